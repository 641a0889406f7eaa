using System;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.Gnss
{
    /// <summary>
    /// Server for Gnss Receiver File
    /// </summary>
    internal class GnssReceiverFile
    {
        /// <summary>
        /// One entry of the receiver file list, which arrives one file at a time.
        /// </summary>
        public string File { get; set; }
        public UInt32 Created { get; set; }
        public UInt32 Size { get; set; }
        /// <summary>
        /// Set on the final entry so the receiver of the list knows it is complete.
        /// </summary>
        public bool Last { get; set; }
    }
}
