using System;

namespace Brimeto.Brasatec.Interfaces.Diagnostics
{
    public class RawMessageArgs : EventArgs
    {
        public RawMessageArgs(uint id, byte[] message)
        {
            Id = id;
            Message = message;
        }

        public uint Id { get; private set; }

        public byte[] Message { get; private set; }
    }
}
