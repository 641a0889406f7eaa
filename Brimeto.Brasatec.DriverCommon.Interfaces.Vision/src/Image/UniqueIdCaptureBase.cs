using System;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using CaptureType = Brimeto.Brasatec.Interfaces.Vision.Image.CaptureType;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// The default implementation of IUniqueIdCapture.
    /// </summary>
    public class UniqueIdCaptureBase : IUniqueIdCapture
    {
        /// <summary>
        /// Initializes a new instance of class UniqueIdCaptureBase.
        /// </summary>
        public UniqueIdCaptureBase(Guid uniqueId)
        {
            // An empty Guid is rejected because it cannot identify a capture.
            if (uniqueId == Guid.Empty)
                throw new ArgumentException("UniqueId must not be empty", "uniqueId");
            UniqueId = uniqueId;
        }

        #region IUniqueIdCapture Members

        /// <summary>
        /// Gets the type of the capture.
        /// </summary>
        public CaptureType CaptureType
        {
            get { return CaptureType.UniqueId; }
        }

        /// <summary>
        /// Gets the unique id.
        /// </summary>
        public Guid UniqueId { get; private set; }

        #endregion
    }
}
