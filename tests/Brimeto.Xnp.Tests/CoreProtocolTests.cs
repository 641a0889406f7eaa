using System;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Variables;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Xunit;

namespace Brimeto.Xnp.Tests
{
    public class CoreProtocolTests
    {
        const string VarGetBytes = "44-33-22-11-00-00-D0-01-04-00-19-04-02-03-00-00-00-01-02-03";

        static TVarGet_Response VarGet()
        {
            return new TVarGet_Response(new TSyncTime(0x11223344u, 0x01D00000u), (TU16)4,
                new TVariable((TU8)25, (TU16)516, new TBlob(new byte[] { 1, 2, 3 })));
        }

        [Fact]
        public void VarGetResponseSerialisesAndParsesBack()
        {
            byte[] data = Wire.Pack(VarGet());
            Assert.Equal(VarGetBytes, BitConverter.ToString(data));

            var back = Wire.Unpack(data, new TVarGet_Response());
            Assert.True(back.ParsedOk);
            Assert.Equal(0x11223344u, (uint)back.StoreTime.Low);
            Assert.Equal(0x01D00000u, (uint)back.StoreTime.High);
            Assert.Equal(4, (ushort)back.Category);
            Assert.Equal(25, (byte)back.Variable.Type);
            Assert.Equal(516, (ushort)back.Variable.Id);
            Assert.Equal(new byte[] { 1, 2, 3 }, back.Variable.Data.Data);
        }

        [Fact]
        public void FiHeaderWritesItsEightBytesAndParsesBack()
        {
            var header = new FiHeader((TU8)255, FiMessageType.ClientRequest, (TU8)9, (TU16)3, (TU8)7, RequestStatus.Ok, (TU8)0);
            byte[] data = Wire.Pack(header);
            Assert.Equal("FF-01-09-03-00-07-00-00", BitConverter.ToString(data));

            var back = Wire.Unpack(data, new FiHeader());
            Assert.True(back.ParsedOk);
            Assert.Equal(FiMessageType.Request, back.MessageType);
            Assert.Equal(3, (ushort)back.Timeout);
            Assert.Equal(7, (byte)back.CommandHandle);
        }

        [Fact]
        public void TruncatedStreamThrowsAndMarksTheParseFailed()
        {
            // Cut inside the variable id: the nested read runs out of bytes.
            byte[] cut = new byte[12];
            Array.Copy(Wire.Pack(VarGet()), cut, cut.Length);
            var response = new TVarGet_Response();
            Assert.Throws<EndOfStreamException>(() => response.ParseBinaryStream(new BinaryReader(new MemoryStream(cut)), cut.Length));
            Assert.Equal(ParsedStatus.Failed, response.Parsed);
            Assert.False(response.ParsedOk);

            // An array whose count promises more elements than the stream holds.
            var array = new TArray<TU16>();
            Assert.Throws<EndOfStreamException>(() => array.ParseBinaryStream(new BinaryReader(new MemoryStream(new byte[] { 2, 0, 0, 0, 7, 0, 9 })), 7));
            Assert.Equal(ParsedStatus.Failed, array.Parsed);
        }
    }
}
