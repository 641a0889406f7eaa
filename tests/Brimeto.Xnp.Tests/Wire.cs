using System;
using System.IO;
using Brimeto.Types;

namespace Brimeto.Xnp.Tests
{
    // Pack and unpack through the types' own ToBinaryStream / ParseBinaryStream.
    static class Wire
    {
        public static byte[] Pack(ICalrivoTypeSerialize value)
        {
            var ms = new MemoryStream();
            value.ToBinaryStream(new BinaryWriter(ms));
            return ms.ToArray();
        }

        public static string Hex(ICalrivoTypeSerialize value)
        {
            return BitConverter.ToString(Pack(value));
        }

        // Parses into a new instance and checks that exactly the whole buffer was consumed.
        public static T Unpack<T>(byte[] data, T copy) where T : ICalrivoTypeSerialize
        {
            var ms = new MemoryStream(data);
            copy.ParseBinaryStream(new BinaryReader(ms), data.Length);
            if (ms.Position != data.Length)
                throw new InvalidDataException(copy.GetType().Name + " read " + ms.Position + " of " + data.Length + " bytes");
            return copy;
        }
    }
}
