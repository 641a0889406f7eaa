/*
 * Holds the state of one cancellable operation and passes progress values to an optional handler,
 * returning that handler's boolean answer to the caller.
 */
using System;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    internal class Operation
    {
        public Operation(Func<int, bool> progressHandler)
        {
            ProgressHandler = progressHandler;
            Cancelable = true;
        }

        public bool Cancelable { get; set; }
        public ProgressReportTypes ProgressReportType { get; set; }
        public bool Cancelled { get; set; }

        private Func<int, bool> ProgressHandler { get; set; }

        public bool OnProgress(int progress)
        {
            // With no handler this always returns true; otherwise the handler's result is returned
            // unchanged.
            return ProgressHandler == null || ProgressHandler.Invoke(progress);
        }
    }
}
