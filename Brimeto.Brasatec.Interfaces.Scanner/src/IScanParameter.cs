using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Scanner.Points;
using Brimeto.Brasatec.Interfaces.Utilities.Frame;
using Brimeto.Brasatec.Interfaces.Utilities.Types;

namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// This interface defines the parameters of a scan
    /// </summary>
    public interface IScanParameter
    {
        /// <summary>
        /// Gets or sets the scan resolution
        /// </summary>
        /// <value>
        /// The resolution.
        /// </value>
        IScanResolution Resolution { get; set; }

        /// <summary>
        /// Gets or sets the frame.
        /// </summary>
        /// <value>
        /// The frame.
        /// </value>
        IFrame Frame { get; set; }

        /// <summary>
        /// Gets or sets the format of the point.
        /// </summary>
        /// <value>
        /// The format of the point.
        /// </value>
        PointFormatType PointFormatType { get; set; }

        /// <summary>
        /// Gets or sets the manager.
        /// </summary>
        /// <value>
        /// The manager.
        /// </value>
        IScanManagement Manager { get; set; }

        /// <summary>
        /// Lists all scan resolution types supported by the BRASATEC scanner
        /// </summary>
        /// <returns></returns>
        IEnumerable<ResolutionType> ListAllScanResolutionTypes();

        /// <summary>
        /// Creates a new scan resolution.
        /// </summary>
        /// <param name="resolutionType">The resolution type.</param>
        /// <returns></returns>
        IScanResolution CreateScanResolution(ResolutionType resolutionType);

        /// <summary>
        /// Creates a scan management
        /// </summary>
        /// <param name="manageType">The type of scan management</param>
        /// <returns></returns>
        IScanManagement CreateScanManager(ScanManageType manageType);

        /// <summary>
        /// List of the supported types of scan managers
        /// </summary>
        /// <returns></returns>
        IEnumerable<ScanManageType> ListSupportedScanManageTypes();

        /// <summary>
        /// List all of the scan frame types
        /// </summary>
        /// <returns></returns>
        IEnumerable<FrameType> ListAllFrameTypes();

        /// <summary>
        /// Creates a new instance of IFrame of the specified type
        /// </summary>
        /// <param name="scanFrameType">Type of the scan frame.</param>
        /// <returns></returns>
        IFrame CreateScanFrame(FrameType scanFrameType);

        /// <summary>
        /// List all of the point format types of a scan
        /// </summary>
        /// <returns></returns>
        IEnumerable<PointFormatType> ListAllPointFormatTypes();


        /// <summary>
        /// Begins the estimate scan.
        /// </summary>
        /// <param name="callback">The callback to be called once the estimate is finished.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        IAsyncResult BeginEstimateScan(AsyncCallback callback, object state);

        /// <summary>
        /// Ends the estimate scan.
        /// </summary>
        /// <param name="asyncResult">The asynchronous result.</param>
        /// <returns></returns>
        IScanEstimate EndEstimateScan(IAsyncResult asyncResult);

        /// <summary>
        /// Returns a scan estimate based on the current scan parameter
        /// </summary>
        /// <returns>The scan estimate</returns>
        IScanEstimate EstimateScan();

        /// <summary>
        /// Saves the parameter.
        /// </summary>
        /// <returns></returns>
        bool SaveParameter();
    }
}
