using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// Contains progress for delete receiver files action
    /// </summary>
    /// <remarks>This event is used as an argument in the DeleteFilesProgressChanged-event.</remarks>
    public class DeleteFilesProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor of DeleteFilesEventArgs
        /// </summary>
        /// <param name="progress">Progress in %</param>
        public DeleteFilesProgressEventArgs(int progress)
        {
            // The value is stored without clamping to a 0 to 100 range, so handlers get exactly
            // what the sender passed.
            Progress = progress;
        }

        /// <summary>
        /// Gets the progress in %
        /// </summary>
        public int Progress { get; private set; }
    }
}
