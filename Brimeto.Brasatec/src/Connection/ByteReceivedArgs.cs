using System;

namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Event argument to deliver a byte.
    /// </summary>
    public class ByteReceivedArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets a byte.
        /// </summary>
        /// <value>A byte.</value>
        public byte Byte { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ByteReceivedArgs"/> class.
        /// </summary>
        /// <param name="b">A byte.</param>
        public ByteReceivedArgs(byte b)
        {
            this.Byte = b;
        }
    }
} // namespace Brimeto.Brasatec.Connection
