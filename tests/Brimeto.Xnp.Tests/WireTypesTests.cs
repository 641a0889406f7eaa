using System;
using System.Collections.Generic;
using Brimeto.Types;
using Xunit;

namespace Brimeto.Xnp.Tests
{
    public class WireTypesTests
    {
        [Fact]
        public void EveryWireKindPacksAndUnpacksToAnEqualValue()
        {
            var values = new ICalrivoTypeSerialize[]
            {
                new TU8((byte)0xFE), new TS8(-2), new TU16(0xFEDC), new TS16(-300),
                new TU32(0xFEDCBA98u), new TS32(-70000), new TU64(0xFEDCBA9876543210ul), new TS64(-1L << 40),
                new TD32(1.5f), new TD64(-2.25), new TBool(true),
                new TStringA("abc"), new TStringW("Zürich 30°"), new TBlob(new byte[] { 1, 2, 3 }),
                new TArray<TU16>(new TU16[] { 7, 65535 }),
            };

            foreach (var v in values)
            {
                var copy = Wire.Unpack(Wire.Pack(v), (ICalrivoTypeSerialize)Activator.CreateInstance(v.GetType()));
                Assert.Equal<object>(v, copy);
            }
        }

        [Fact]
        public void EmptyAndOddValuesFollowTheWireRules()
        {
            // A null blob goes out as a zero length and comes back empty.
            Assert.Equal("00-00-00-00", Wire.Hex(new TBlob()));
            Assert.Empty(Wire.Unpack(new byte[4], new TBlob()).Data);

            // An empty array is a zero count and still parses complete.
            var empty = Wire.Unpack(Wire.Pack(new TArray<TU8>()), new TArray<TU8>());
            Assert.True(empty.ParsedOk);
            Assert.Empty(empty);

            // Any nonzero byte is true; true is written as 0x01.
            Assert.True(Wire.Unpack(new byte[] { 2 }, new TBool()).Value);
            Assert.Equal("01", Wire.Hex(new TBool(true)));
        }

        [Fact]
        public void BlobsParseAnUnseparatedHexRunAndTheirOwnText()
        {
            var blob = new TBlob();
            blob.ParseString("0x0A1B2C");
            Assert.Equal(new byte[] { 0x0A, 0x1B, 0x2C }, blob.Data);
            blob.ParseString(new TBlob(new byte[] { 1, 2, 3 }).ToString());
            Assert.Equal(new byte[] { 1, 2, 3 }, blob.Data);
        }

        [Fact]
        public void BlobsWithEqualBytesFindEachOtherInASet()
        {
            var set = new HashSet<TBlob> { new TBlob(new byte[] { 1, 2, 3 }), new TBlob() };
            Assert.True(set.Contains(new TBlob(new byte[] { 1, 2, 3 })));
        }
    }
}
