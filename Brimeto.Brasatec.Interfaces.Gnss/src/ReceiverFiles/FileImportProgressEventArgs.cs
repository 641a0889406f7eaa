using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// Contains a class for file import progress information.
    /// </summary>
    public class FileImportProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor of FileImportEventArgs
        /// </summary>
        /// <param name="progress">Progress in %</param>
        public FileImportProgressEventArgs(int progress)
        {
            // The progress is kept unchecked, so a handler sees values outside 0 to 100 if the
            // sender raises them.
            Progress = progress;
        }

        /// <summary>
        /// Gets the progress in %.
        /// </summary>
        public int Progress { get; private set; }
    }
}
