using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    /// <summary>
    /// Gnss Progress callback handler for the Gnss driver.
    /// </summary>
    internal class GnssPogressCallback : _IProgressReport
    {
        #region Private Members

        private readonly GnssWrapper _brimetoGnssWrapper;
        private ProgressReportTypes _currentProgressReportType;
        private readonly Operation _operation;
        #endregion

        #region Construction

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="brimetoGnssWrapper">The Gnss wrapper</param>
        /// <param name="operation">the operation object</param>
        internal GnssPogressCallback(GnssWrapper brimetoGnssWrapper, Operation operation)
        {
            _brimetoGnssWrapper = brimetoGnssWrapper;
            _operation = operation;
        }

        #endregion

        #region Callbacks from Device
        /// <summary>
        /// Called when a progress report is taking place
        /// </summary>
        /// <param name="progress">Progress</param>
        /// <returns></returns>
        public bool OnProgressReport(int progress)
        {
            // Progress defaults to continuing when no operation is attached or the report is of
            // another type than the operation follows.
            bool @continue = true;
            // Reports whose type differs from the one last set by OnProgressReportType are not
            // forwarded, so an operation sees only its own phase of progress.
            if (_operation != null && _operation.ProgressReportType == _currentProgressReportType)
            {
                @continue = _operation.OnProgress(progress);
            }
            // Returning false asks the receiver to stop; either the operation or a user cancel on
            // the wrapper ends the work.
            return @continue && !_brimetoGnssWrapper.GetCancel();
        }
        /// <summary>
        /// Called to set the type of progress report which is taking place
        /// </summary>
        /// <param name="type">Type</param>
        public void OnProgressReportType(ProgressReportTypes type)
        {
            // The receiver announces the report type before the reports of that type follow, so
            // this value gates the reports after it.
            _currentProgressReportType = type;
        }
        #endregion
    }
}
