/*
 * Strips RTP headers from H.264 packets and passes byte streams with 00 00 01 start codes to a
 * callback. Process validates the header, tracks sequence numbers and skips CSRC, extension and
 * padding bytes. ProcessPayload then dispatches on NAL type: parameter sets are stored, and single
 * units are emitted at once. ProcessFU_A gathers FU-A fragments in a growable buffer from a start
 * fragment to an end fragment. State spans calls and nothing is locked.
 */
using System;
using System.Net;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Vision
{
    internal class RtpH264StreamDePayloader
    {
        private static readonly byte[] NalStartPrefix = { 0x00, 0x00, 0x01 };

        /// <summary>
        /// Only the first _dataOffset bytes are meaningful; the buffer grows to the largest frame
        /// and never shrinks.
        /// </summary>
        private byte[] _data = new byte[0x4000];
        private ushort _lastSequenceNumber;
        private byte[] _lastSPS;
        private byte[] _lastPPS;
        private int _lastFuaType;

        private int _dataOffset;

        private void AppendData(byte[] chunk)
        {
            AppendData(chunk, 0, chunk.Length);
        }

        private void AppendData(byte[] chunk, int offset, int length)
        {
            // Resizes to the exact length needed, so later overflowing appends copy again.
            if (_dataOffset + length > _data.Length)
            {
                Array.Resize(ref _data, _dataOffset + length);
            }

            Array.Copy(chunk, offset, _data, _dataOffset, length);
            _dataOffset += length;
        }

        private void ClearData()
        {
            // Only resets the write position; capacity and old bytes stay.
            _dataOffset = 0;
        }

        private bool HasData()
        {
            return _dataOffset != 0;
        }

        public void Process(byte[] incomingBytes, Action<byte[]> callback)
        {
            if (incomingBytes == null)
                return;

            // A packet must exceed the 12-byte fixed header. Null and short packets return before
            // the callback is checked.
            if (incomingBytes.Length <= 12)
                return;

            if (callback == null)
                throw new ArgumentNullException("callback");

            // The top two bits hold the RTP version; 128 means version 2.
            if ((incomingBytes[0] & 0xC0) != 128)
                return;

            bool hasPadding = (incomingBytes[0] & 0x20) != 0;
            bool hasExtension = (incomingBytes[0] & 0x10) != 0;
            int csrcCount = (incomingBytes[0] & 0x0F);
            int data_Type = (incomingBytes[1] & 0x7F);

            ushort sequenceNumber = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(incomingBytes, 2));

            // A gap, duplicate or reorder drops the partial frame. The ushort cast makes 65535
            // followed by 0 consecutive.
            if ((ushort)(_lastSequenceNumber + 1) != sequenceNumber)
            {
                ClearData();
            }
            _lastSequenceNumber = sequenceNumber;

            // Sequence numbers are tracked before this filter, so other payload types still count
            // toward continuity.
            if (data_Type != 96)
                return;

            int nextOffset = 12 + csrcCount * 4;

            if (nextOffset >= incomingBytes.Length)
                return;

            if (hasExtension)
            {
                if (nextOffset + 4 > incomingBytes.Length)
                    return;

                // The extension length is read from the header and counts 32-bit words after the
                // 4-byte extension header.
                int extLength = (ushort)IPAddress.NetworkToHostOrder(BitConverter.ToInt16(incomingBytes, nextOffset + 2));

                // extLength counts 32-bit words after the 4-byte extension header: 2 skips 12
                // bytes. An offset still too large leaves length not positive, which is rejected
                // below.
                if (extLength < 0 || extLength >= incomingBytes.Length - nextOffset)
                    return;

                nextOffset += 4 + extLength * 4;
            }

            int length = incomingBytes.Length - nextOffset;

            // The last byte gives how many padding bytes to trim.
            if (hasPadding)
                length -= incomingBytes[incomingBytes.Length - 1];

            if (length <= 0)
                return;

            ProcessPayload(incomingBytes, nextOffset, length, callback);
        }

        private void ProcessPayload(byte[] data, int offset, int length, Action<byte[]> transformedbytesCallback)
        {
            if (data == null)
                throw new ArgumentException("incomingBytes");

            if (offset < 0)
                throw new ArgumentOutOfRangeException("offset");

            if (length < 0)
                throw new ArgumentOutOfRangeException("length");

            if (data.Length < offset + length)
                throw new ArgumentOutOfRangeException("payload outside of data");

            if (length == 0)
                return;

            if ((data[offset] & 0x80) != 0)
                return;

            // The low five bits of the NAL header give the unit type.
            int type = data[offset] & 0x1F;

            switch (type)
            {
                // SPS and PPS are kept for prefixing fragmented frames and are not emitted alone.
                case 7: // Sequence parameter set
                    _lastSPS = new byte[length];
                    Array.Copy(data, offset, _lastSPS, 0, length);
                    break;
                case 8: // Picture parameter set
                    _lastPPS = new byte[length];
                    Array.Copy(data, offset, _lastPPS, 0, length);
                    break;
                case 28: // Frame
                    ProcessFU_A(data, offset, length, transformedbytesCallback);
                    break;
                // Aggregation and FU-B units are dropped.
                case 24: // STAP-A No test cases seen
                case 25: // STAP-B No test cases seen
                case 26: // MTAP16 No test cases seen
                case 27: // MTAP24 No test cases seen
                case 29: // FU-B No test cases seen
                    break;
                default:
                    {
                        // A single NAL unit is emitted with a 3-byte start code: 500 bytes become
                        // 503.
                        var def = new byte[length + NalStartPrefix.Length];
                        Array.Copy(NalStartPrefix, 0, def, 0, NalStartPrefix.Length);
                        Array.Copy(data, offset, def, NalStartPrefix.Length, length);

                        transformedbytesCallback(def);
                        break;
                    }
            }
        }

        private void ProcessFU_A(byte[] data, int offset, int length, Action<byte[]> transformedbytesCallback)
        {
            // The first two bytes are the FU indicator and header, and fragment data starts after
            // them.
            if (length < 2)
            {
                ClearData();
                return;
            }

            bool startBit = (data[offset + 1] & 0x80) != 0;
            bool endBit = (data[offset + 1] & 0x40) != 0;
            bool reservedBit = (data[offset + 1] & 0x20) != 0;
            int fu_type = data[offset + 1] & 0x1F;

            // A malformed header drops any partial frame.
            if (reservedBit || startBit && endBit)
            {
                ClearData();
                return;
            }

            // A new frame starts only once both SPS and PPS are held. The rebuilt NAL header keeps
            // the indicator's top three bits plus the FU type.
            if (startBit && _lastSPS != null && _lastPPS != null)
            {
                _lastFuaType = fu_type;
                ClearData();

                AppendData(NalStartPrefix);
                AppendData(_lastSPS);
                AppendData(NalStartPrefix);
                AppendData(_lastPPS);
                AppendData(NalStartPrefix);
                AppendData(new[] { (byte)((data[offset] & 0xE0) | fu_type) });
                AppendData(data, offset + 2, length - 2);
                return;
            }

            // A continuation needs a frame in progress of the same type; otherwise everything is
            // discarded.
            if (!HasData() || _lastFuaType != fu_type)
            {
                ClearData();
                return;
            }

            AppendData(data, offset + 2, length - 2);

            if (!endBit)
                return;

            // The frame is copied out because the buffer is reused for the next one.
            byte[] buffer = new byte[_dataOffset];
            Array.Copy(_data, 0, buffer, 0, _dataOffset);

            transformedbytesCallback(buffer);
            ClearData();
        }
    }
}
