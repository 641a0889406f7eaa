using System.Collections.Generic;


namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    /// <summary>
    /// Container class for a list of receiver files. 
    /// </summary>
    public class ReceiverFileListContainer
    {
        /// <summary>
        /// Constructor of ReceiverFileListContainer
        /// </summary>
        /// <param name="receiverFiles">List of receiver files</param>
        /// <param name="availableMemory">Available receiver memory in bytes</param>
        public ReceiverFileListContainer(IEnumerable<IReceiverFileInfo> receiverFiles, ulong availableMemory)
        {
            // The memory size is a ulong in bytes, so it can hold values past the int and long
            // ranges but never a negative amount.
            AvailableMemory = availableMemory;
            // The file sequence is kept by reference without a copy, so later changes to the
            // source are seen here.
            ReceiverFiles = receiverFiles;
        }

        /// <summary>
        /// Gets a list of receiver files 
        /// </summary>
        public IEnumerable<IReceiverFileInfo> ReceiverFiles { get; private set; }

        /// <summary>
        /// Available receiver memory in bytes
        /// </summary>
        public ulong AvailableMemory { get; private set; }
    }
}
