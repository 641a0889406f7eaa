using System.Globalization;
using System.Threading;
using Brimeto.Brasatec.Components.Core.Formats;
using Xunit;

namespace Brimeto.Tests.Formats
{
    public class UnitsTests
    {
        public UnitsTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void DopFormatsWithTwoDecimalsAndParsesBack()
        {
            var dop = new UnitsDOP();

            Assert.Equal("1.50", dop.Format(1.5));
            Assert.Equal(1.5, dop.Parse(dop.Format(1.5)));
        }

        [Fact]
        public void VelocityFormatsInMetersPerSecondAndParsesBack()
        {
            var velocity = new UnitsVelocity();

            Assert.Equal("2.5000 m/s", velocity.Format(2.5));
            Assert.Equal(2.5, velocity.Parse("2.5000 m/s"));
        }

        [Fact]
        public void BitsAreEightPerByte()
        {
            var bits = new UnitsByte(ByteTypes.Bit);

            Assert.Equal("16bit", bits.Format(2));
            Assert.Equal(2, bits.Parse("16bit"));
        }

        [Fact]
        public void InchesPerSecondUse39InchesPerMetre()
        {
            var speed = new UnitsSpeed(SpeedTypes.InchesPerSecond, 2);

            Assert.Equal("39.37in/s", speed.Format(1));
            Assert.Equal(1, speed.Parse("39.3701in/s"));
        }
    }
}
