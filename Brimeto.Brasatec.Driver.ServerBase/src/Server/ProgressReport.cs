/*
 * Implements the library's progress-report callback by answering each report from the wrapper's
 * cancel flag.
 */
using EvreMex;
using _IProgressReport = EvreMex._IProgressReport;

namespace Brimeto.Brasatec.Driver.ServerBase.Server
{
    internal class ProgressReport : _IProgressReport
    {
        private readonly CarpoWrapper _wrapper;
        private ProgressReportTypes _progressReportType;

        public ProgressReport(CarpoWrapper wrapper)
        {
            _wrapper = wrapper;
        }

        public bool OnProgressReport(int Progress)
        {
            // Returns false once the wrapper reports cancellation and true otherwise; the Progress
            // value itself is not used.
            return !_wrapper.GetCancel();
        }

        public void OnProgressReportType(ProgressReportTypes Type)
        {
            _progressReportType = Type;
        }
    }
}
