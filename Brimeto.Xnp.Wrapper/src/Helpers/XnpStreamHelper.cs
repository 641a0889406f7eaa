using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Brimeto.Types;

namespace Brimeto.Xnp.Wrapper.Helpers
{
    /// <summary>
    /// Stateless helpers for protocol checksums and for turning serializable segments into bytes or
    /// streams.
    /// </summary>
    public static class XnpStreamHelper
    {
        /// <summary>
        /// Only the starting capacity of the MakeStream buffer. The MemoryStream grows past it if
        /// the segments need more room, so it is not a size limit.
        /// </summary>
        private const int PackageMax = 65535;

        /// <summary>
        ///		Calculate simple sum of bytes array (byte-wide).
        /// </summary>
        /// <param name="data">Input data array.</param>
        /// <returns>Calculated sum.</returns>
        public static uint CalculateChecksum (ref byte[] data)
		{			
			// An unsigned 32-bit sum of every byte, with an empty array giving 0. For example,
			// {0x10, 0xF0, 0x05} gives 0x105 (261) rather than a value folded into one byte.
			uint sum = 0;
			foreach (byte b in data)
				sum += b;
			
            return sum;
        }

        /// <summary>
        ///		Calculate simple sum of <see cref="TBlob"/> array (byte-wide).
        /// </summary>
        /// <param name="data">Input data array.</param>
        /// <returns>Calculated sum.</returns>
        public static uint CalculateChecksum(TBlob data)
        {
            // Same sum as the byte array overload, taken over the blob's Data bytes.
            uint sum = 0;
            foreach (byte b in data.Data)
                sum += b;

            return sum;
        } // CalculateChecksum
        
        /// <summary>
        ///		Retrieve make a copy of requested segment and regress stream position to the original value.
        /// </summary>
        /// <param name="stream">Stream object to perform copy from.</param>
        /// <param name="offset">Offset found the requested segment.</param>
        /// <param name="count">Length of the requested segment.</param>
		/// <returns>Created memory stream.</returns>
		public static MemoryStream MakeStreamCopy (Stream stream, int offset, int count)
		{			
			// The caller's position is saved here and restored after the read, so the source
			// stream looks untouched afterwards.
			long pos = stream.Position;
			stream.Seek (offset, System.IO.SeekOrigin.Begin);
			// The array is offset + count long. The bytes read start at index offset and the first
			// offset bytes stay zero. For example, offset 4 and count 10 give a 14-byte stream
			// with data from index 4.
			var data = new byte[offset + count];
			stream.Read (data, offset, count);
			stream.Seek (pos, System.IO.SeekOrigin.Begin);
			
            return new MemoryStream(data);
        }

        /// <summary>
        ///		Convert <see cref="ICalrivoTypeSerialize"/> interface into <see cref="byte"/> array.
        /// </summary>
        /// <param name="data">Input <see cref="ICalrivoTypeSerialize"/> interface.</param>
        /// <returns>Output <see cref="byte"/> array.</returns>
        public static byte[] ToByteArray(ICalrivoTypeSerialize data)
        {
            // The array is taken before the finally block closes the writer and the stream.
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            try
            {
                data.ToBinaryStream(writer);
                writer.Flush();
                return stream.ToArray();
            }
            finally
            {
                writer.Close();
                stream.Close();
            }
        }

        /// <summary>
        ///		Create stream of data from set of <see cref="ICalrivoTypeSerialize"/>.
        /// </summary>
        /// <param name="segments"><see cref="ICalrivoTypeSerialize"/> enumeration.</param>
        /// <returns>Created memory stream.</returns>
        public static MemoryStream MakeStream(IEnumerable<ICalrivoTypeSerialize> segments)
        {
            BinaryWriter writer = null;
            try
            {
                // The stream is returned open and positioned at its end. Callers must seek to 0
                // before reading it back.
                MemoryStream output = new MemoryStream(PackageMax);
                writer = new BinaryWriter(output);

                // Null segments are skipped and add no bytes.
                foreach (ICalrivoTypeSerialize segment in segments)
                    if (segment != null)
                        segment.ToBinaryStream(writer);

                return output;
            }
            catch (Exception)
            {
            }
            finally
            {
                // The flush in finally pushes any buffered writer data into the stream before the
                // caller uses it.
                if (writer != null)
                    writer.Flush();
            }

            // Reached only when a segment's serialization throws. The caller gets null instead of
            // the exception.
            return null;
        }
    }
}
