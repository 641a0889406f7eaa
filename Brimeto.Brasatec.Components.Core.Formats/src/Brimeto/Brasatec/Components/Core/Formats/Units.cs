/*
 * Converts numbers between one base unit per quantity and a chosen display unit, and formats or
 * parses them as culture-aware text with a unit suffix. Each class derived from Units picks one
 * UnitConverter at construction. Format runs the value through that converter's FromBase, rounds
 * it to Precision decimals and appends the converter's suffix. Parse goes the other way:
 * DetectSpecificUnitConverter picks a converter from the suffix found in the text, falling back to
 * the constructed one, then strips the suffix, parses with the stored culture, applies ToBase and
 * rounds in base units. Units also exposes one shared default instance per quantity, built by its
 * static constructor.
 */
namespace Brimeto.Brasatec.Components.Core.Formats
{
using System;
using System.Globalization;

public enum AngleTypes
{
Rad,
Deg,
Gon
}

public enum AngularVelocityTypes
{
RadianPerSecond,
DegreePerSecond,
GonPerSecond,
CyclesPerSecond
}

public enum ByteTypes
{
Bit,
Byte,
KiloByte,
MegaByte,
GigaByte
}

public enum DistanceTypes
{
Meter,

///     <summary>
///         US Survey Foot
///     </summary>
UsSurveyFeet
}

/// <summary>
/// MilliBar converts exactly like HectoPascal, so the two differ only in the suffix they print and
/// recognise.
/// </summary>
public enum PressureTypes
{
HectoPascal,

/// <summary>
///     mbar
/// </summary>
MilliBar,
InchMercury,

/// <summary>
///     mmhg
/// </summary>
MillimeterMercury
}

/// <summary>
/// Selects how Format and Parse cut a value to Precision decimals: Round uses Math.Round's default
/// midpoint handling (to even), Floor goes toward negative infinity and Ceiling toward positive
/// infinity.
/// </summary>
public enum Rounding
{
Round,
Floor,
Ceiling
}

public enum SpeedTypes
{
MetersPerSecond,
KilometresPerHour,
InchesPerSecond,
MilesPerHour
}

public enum TemperatureTypes
{
Celsius,
Fahrenheit
}

/// <summary>
/// Base for every quantity formatter. Format dereferences SpecificUnitConverter, and Parse falls
/// back to it when no suffix is recognised, so each derived constructor sets it.
/// </summary>
public abstract class Units
{
/// <summary>
/// Builds the shared default formatters, each with its own default unit and precision and with the
/// culture that is current when it is built. The setters are private, so these instances can't be
/// replaced from outside.
/// </summary>
static Units()
{
Angles = new UnitsAngle();
Distances = new UnitsDistance();
Speed = new UnitsSpeed();
AngularVelocity = new UnitsAngularVelocity();
StandardDeviations = new UnitsStdDev();
Pressure = new UnitsPressure();
Temperature = new UnitsTemperature();
Percentage = new UnitsPercentage();
DOP = new UnitsDop();
Bytes = new UnitsByte();
}

/// <summary>
/// Precision is the number of decimals used both by the F format specifier and by the rounding
/// factor 10^Precision.
/// </summary>
protected Units(CultureInfo ci, int precision)
{
CI = ci;
Precision = precision;
}

public virtual string Format(double value)
{
return Format(value, false, Rounding.Round);
}

public string Format(double value, Rounding rounding)
{
return Format(value, false, rounding);
}

/// <summary>
/// Converts the base-unit value to the display unit, rounds it, then formats it. Example with the
/// shared angle formatter (degrees, precision 5): Math.PI gives dp = 180 and f = 100000, so the
/// text is 180.00000° with the culture's decimal separator, or 180.00000 when withoutUnitExtension
/// is true.
/// </summary>
public string Format(double value, bool withoutUnitExtension, Rounding rounding
= Rounding.Round)
{
var dp = SpecificUnitConverter.FromBase(value);

double rounded;
// Scaling by 10^Precision before rounding keeps Precision decimals: with precision 2 and 1.2345,
// 123.45 rounds to 123 and divides back to 1.23, while Floor and Ceiling give 1.23 and 1.24.
var f = Math.Pow(10, Precision);
switch (rounding)
{
case Rounding.Floor:
rounded = Math.Floor(dp * f) / f;
break;
case Rounding.Ceiling:
rounded = Math.Ceiling(dp * f) / f;
break;
case Rounding.Round:
rounded = Math.Round(dp * f) / f;
break;
// An undefined Rounding value skips rounding, but the F specifier in the format string still
// limits the printed decimals.
default:
rounded = dp;
break;
}

// The stored culture decides the decimal separator, and Parse reads numbers with the same culture.
return string.Format(CI,
SpecificUnitConverter.GetFormatString(Precision, withoutUnitExtension), rounded);
}

public virtual double Parse(string text)
{
return Parse(text, Rounding.Round);
}

public double Parse(string text, Rounding rounding = Rounding.Round)
{
// The converter comes from the suffix in the text, not from this formatter's own unit, so a degree
// formatter still reads 1.5rad as radians.
var converter = DetectSpecificUnitConverter(text);
// Removing the suffix leaves only the number for double.Parse. Whitespace left behind, such as the
// space in 2 kB, is accepted by double.Parse's default number style.
text = converter.RemoveUnitExtension(text);
var f = Math.Pow(10, Precision);
// Rounding happens in base units here, unlike Format, which rounds in the display unit. With the
// byte formatter's precision 0, 1.5 kB parses to 1536 while 3 bit parses to 0.375 and rounds to 0.
switch (rounding)
{
case Rounding.Round:
return Math.Round(converter.ToBase(double.Parse(text, CI)) * f) / f;
case Rounding.Floor:
return Math.Floor(converter.ToBase(double.Parse(text, CI)) * f) / f;
case Rounding.Ceiling:
return Math.Ceiling(converter.ToBase(double.Parse(text, CI)) * f) / f;
default:
// An undefined Rounding value returns the converted number without rounding.
return converter.ToBase(double.Parse(text, CI));
}
}

/// <summary>
/// Non-throwing variant: any exception from Parse, such as a format error or a null text, is caught
/// and reported as false with value set to 0.
/// </summary>
public bool Parse(string text, out double value, Rounding rounding = Rounding.Round)
{
try
{
value = Parse(text, rounding);
}
catch (Exception)
{
value = 0;
return false;
}

return true;
}

/// <summary>
/// Each derived class maps text to a converter by testing suffixes in a fixed order and returning
/// the first match, so the order matters wherever one suffix contains another.
/// </summary>
internal abstract UnitConverter DetectSpecificUnitConverter(string text);

/// <summary>
/// ToBase maps a display value to its quantity's base unit and FromBase maps back. UnitExtension is
/// both the suffix Format appends and the marker Parse searches for.
/// </summary>
internal abstract class UnitConverter
{
internal abstract string UnitExtension();

internal abstract double ToBase(double value);

internal abstract double FromBase(double value);

/// <summary>
/// Builds a composite format string with a fixed-point specifier: precision 3 and suffix m give
/// {0:F3}m, so 1.5 prints as 1.500m with no space between number and suffix.
/// </summary>
internal string GetFormatString(int precision, bool withoutUnitExtension)
{
if (withoutUnitExtension)
{
return
"{0:F" + precision + "}";
}

return
"{0:F" + precision + "}" + UnitExtension();
}

internal string RemoveUnitExtension(string value)
{
// The guard is needed because string.Replace throws ArgumentException when asked to replace an
// empty string, which would happen for converters with an empty suffix.
if (string.IsNullOrEmpty(UnitExtension()))
{
return value;
}

// Every occurrence of the suffix is removed, wherever it sits in the text.
return
value.Replace(UnitExtension(), "");
}
}

#region Singleton Objects

    #region Angle
    /// <summary>
    /// Gets or sets internal units angles.
    /// </summary>
    public static UnitsAngle Angles { get; private set; }
    #endregion
    #region Lenght/Distance

    /// <summary>
    /// Gets or sets internal units distances.
    /// </summary>
    public static UnitsDistance Distances { get; private set; }

    #region Speed

    /// <summary>
    /// Gets or sets internal units Speed.
    /// </summary>
    public static UnitsSpeed Speed { get; private set; }

    #region Angular Velocity

    /// <summary>
    /// Gets or sets internal units Angular Velocity.
    /// </summary>
    public static UnitsAngularVelocity AngularVelocity { get; private set; }
    #endregion

    #endregion
    #endregion
    #region StdDev

    /// <summary>
    /// Gets or sets the std dev.
    /// </summary>
    public static UnitsStdDev StandardDeviations { get; private set; }
    #endregion
    #region Pressure

    /// <summary>
    /// Gets or sets internal units Pressure.
    /// </summary>
    public static UnitsPressure Pressure { get; private set; }
    #endregion
    #region Temperature

    /// <summary>
    /// Gets or sets internal units Temperature.
    /// </summary>
    public static UnitsTemperature Temperature { get; private set; }
    #endregion
    #region Percentage

    /// <summary>
    /// Gets or sets internal units Percentage.
    /// </summary>
    public static UnitsPercentage Percentage { get; private set; }
    #endregion

    #region DOP

    /// <summary>
    /// Gets or sets internal units DOP.
    /// </summary>
    public static UnitsDop DOP { get; private set; }
    #endregion

    #region Byte

    /// <summary>
    /// Gets or sets internal units Byte.
    /// </summary>
    public static UnitsByte Bytes { get; private set; }
    #endregion
#endregion Singleton Objects

#region private properties
    /// <summary>
    /// Gets or sets the ci. The Culture Info.
    /// </summary>
    protected CultureInfo CI { get; set; }

    /// <summary>
    /// Gets or sets the precision. THe Precision of the result
    /// </summary>
    protected int Precision { get; set; }
    #endregion
    #region internal Properties

    /// <summary>
    /// Gets or sets internal UnitConverter SpecificUnitConverter.
    /// </summary>
    internal abstract UnitConverter SpecificUnitConverter { get; set; }

    #endregion
}

/// <summary>
/// Angle formatter with radians as base unit. It defaults to degrees at five decimals.
/// </summary>
public class UnitsAngle : Units
{
    #region private fields
    /// <summary>
    /// The converters hold no state and are shared by all instances of this class.
    /// </summary>
    private static readonly UnitConverter Deg = new UnitConverterDeg();
    private static readonly UnitConverter Gon = new UnitConverterGon();
    private static readonly UnitConverter Rad = new UnitConverterRad();
    #endregion
    #region constructors

       /// <summary>
    /// Initializes a new instance of the <see cref="UnitsAngle"/> class.
    /// </summary>
    /// <param name="culturInfo">
    /// The culture Info. The culture info.
    /// </param>
    /// <param name="type">
    /// The type. The AngleType
    /// </param>
    /// <param name="pressision">
    /// The pressision. The Precision of the AngleType
    /// </param>
    /// <exception cref="ArgumentOutOfRangeException">
    /// unknown angle type.
    /// </exception>
    public UnitsAngle(CultureInfo culturInfo, AngleTypes type = AngleTypes.Deg, int pressision = 5)
      : base(culturInfo, pressision)
    {
      this.Type = type;
      // Any value outside the three defined angle types throws, so this constructor never leaves
      // SpecificUnitConverter unset.
      switch (type)
      {
        case AngleTypes.Deg:
          this.SpecificUnitConverter = Deg;
          break;
        case AngleTypes.Gon:
          this.SpecificUnitConverter = Gon;
          break;
        case AngleTypes.Rad:
          this.SpecificUnitConverter = Rad;
          break;
        default:
          throw new ArgumentOutOfRangeException("type");
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UnitsAngle"/> class.
    /// </summary>
    /// <param name="type">
    /// The type. The special Angle Type
    /// </param>
    /// <param name="pressision">
    /// The pressision. The Precision
    /// </param>
    public UnitsAngle(AngleTypes type = AngleTypes.Deg, int pressision = 5)
      : this(CultureInfo.CurrentCulture, type, pressision)
    {
    }
    #endregion
    /// <summary>
    /// Records the unit chosen at construction. Only the constructor writes it, through the private
    /// setter.
    /// </summary>
    public AngleTypes Type { get; private set; }

    /// <summary>
    /// Suffixes are tested in the order degree, radian, gon. Text with none of them is read in this
    /// formatter's own unit, so a bare 100 means 100 gon for a gon formatter.
    /// </summary>
    internal override UnitConverter DetectSpecificUnitConverter(string text)
    {
      if (text.Contains(Deg.UnitExtension()))
      {
        return Deg;
      }

      if (text.Contains(Rad.UnitExtension()))
      {
        return Rad;
      }

      if (text.Contains(Gon.UnitExtension()))
      {
        return Gon;
      }

      return this.SpecificUnitConverter;
    }

    internal sealed override UnitConverter SpecificUnitConverter { get; set; }

    /// <summary>
    /// 180 degrees equal π radians: 45 gives π/4, about 0.7854.
    /// </summary>
    private class UnitConverterDeg : UnitConverter
    {
      internal override string UnitExtension()
      {
        return "°";
      }

      internal override double ToBase(double value)
      {
        return (value / 180) * Math.PI;
      }

      internal override double FromBase(double value)
      {
        return (value * 180) / Math.PI;
      }
    }

    /// <summary>
    /// 200 gon equal π radians: 100 gon gives π/2, about 1.5708, and π radians format as 200 gon.
    /// </summary>
    private class UnitConverterGon : UnitConverter
    {
      internal override string UnitExtension()
      {
        return "gon";
      }

      internal override double ToBase(double value)
      {
        return (value / 200) * Math.PI;
      }

      internal override double FromBase(double value)
      {
        return (value * 200) / Math.PI;
      }
    }

    private class UnitConverterRad : UnitConverter
    {
      internal override string UnitExtension()
      {
        return "rad";
      }

      internal override double ToBase(double value)
      {
        return value;
      }

      internal override double FromBase(double value)
      {
        return value;
      }
    }
}

/// <summary>
/// Angular velocity formatter with radians per second as base. It defaults to rad/s at four
/// decimals.
/// </summary>
public class UnitsAngularVelocity : Units
{
private static readonly UnitConverter RadianPerSecond = new UnitConverterRadianPerSecond
();
private static readonly UnitConverter CyclesPerSecond = new UnitConverterCyclesPerSecond
();
private static readonly UnitConverter DegreePerSecond = new UnitConverterDegreePerSecond
();
private static readonly UnitConverter GonPerSecond = new UnitConverterGonPerSecond();

public UnitsAngularVelocity(AngularVelocityTypes type = AngularVelocityTypes
.RadianPerSecond, int precision = 4)
: this(CultureInfo.CurrentCulture, type, precision)
{
}

public UnitsAngularVelocity(CultureInfo culturInfo, AngularVelocityTypes type
= AngularVelocityTypes.RadianPerSecond, int precision = 4)
: base(culturInfo, precision)
{
Type = type;
switch (type)
{
case AngularVelocityTypes.RadianPerSecond:
SpecificUnitConverter = RadianPerSecond;
break;
case AngularVelocityTypes.DegreePerSecond:
SpecificUnitConverter = DegreePerSecond;
break;
case AngularVelocityTypes.GonPerSecond:
SpecificUnitConverter = GonPerSecond;
break;
case AngularVelocityTypes.CyclesPerSecond:
SpecificUnitConverter = CyclesPerSecond;
break;
default:
throw new ArgumentOutOfRangeException("type");
}
}

public AngularVelocityTypes Type { get; private set; }

/// <summary>
/// rad/s is tested first; °/s, Gon/s and Hz don't contain it, so each suffix selects its own
/// converter. Matching is case-sensitive, so gon/s isn't recognised and falls back to the
/// constructed unit.
/// </summary>
internal override UnitConverter DetectSpecificUnitConverter(string text)
{
if (text.Contains(RadianPerSecond.UnitExtension()))
{
return RadianPerSecond;
}

if (text.Contains(DegreePerSecond.UnitExtension()))
{
return DegreePerSecond;
}

if (text.Contains(GonPerSecond.UnitExtension()))
{
return GonPerSecond;
}

if (text.Contains(CyclesPerSecond.UnitExtension()))
{
return CyclesPerSecond;
}

return SpecificUnitConverter;
}

internal sealed override UnitConverter SpecificUnitConverter { get; set; }

private class UnitConverterRadianPerSecond : UnitConverter
{
internal override string UnitExtension()
{
return "rad/s";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}

/// <summary>
/// One cycle is 2π radians: 1 Hz gives about 6.2832 rad/s, and π rad/s formats as 0.5000Hz at four
/// decimals.
/// </summary>
private class UnitConverterCyclesPerSecond : UnitConverter
{
internal override string UnitExtension()
{
return "Hz";
}

internal override double ToBase(double value)
{
return value * 2 * Math.PI;
}

internal override double FromBase(double value)
{
return value / 2.0 / Math.PI;
}
}

/// <summary>
/// 180 degrees per second equal π rad/s, so 90°/s parses to about 1.5708.
/// </summary>
private class UnitConverterDegreePerSecond : UnitConverter
{
internal override string UnitExtension()
{
return "°/s";
}

internal override double ToBase(double value)
{
return value / 180 * Math.PI;
}

internal override double FromBase(double value)
{
return value * 180 / Math.PI;
}
}

/// <summary>
/// 200 gon per second equal π rad/s, so 100 Gon/s parses to about 1.5708.
/// </summary>
private class UnitConverterGonPerSecond : UnitConverter
{
internal override string UnitExtension()
{
return "Gon/s";
}

internal override double ToBase(double value)
{
return value / 200 * Math.PI;
}

internal override double FromBase(double value)
{
return value * 200 / Math.PI;
}
}
}

/// <summary>
/// Data size formatter with bytes as base. Precision is fixed at 0, so formatted values are whole
/// numbers, and kB, MB and GB step by a factor of 1024.
/// </summary>
public class UnitsByte : Units
{
private static readonly UnitConverter Bit = new UnitConverterBit();
private static readonly UnitConverter Byte = new UnitConverterByte();
private static readonly UnitConverter KiloByte = new UnitConverterKiloByte();
private static readonly UnitConverter MegaByte = new UnitConverterMegaByte();
private static readonly UnitConverter GigaByte = new UnitConverterGigaByte();

/// <summary>
/// Picks a unit from plain thresholds on the given value: below 8 gives Bit, below 1024 Byte, below
/// 1048576 KiloByte, below 1073741824 MegaByte, and anything else GigaByte. For example, 5000 gives
/// KiloByte. The result can be passed to the constructor to build a matching formatter.
/// </summary>
public static ByteTypes SelectBestUnit(double value)
{
if (value < 8)
{
return ByteTypes.Bit;
}

if (value < 1024)
{
return ByteTypes.Byte;
}

if (value < 1024 * 1024)
{
return ByteTypes.KiloByte;
}

if (value < 1024 * 1024 * 1024)
{
return ByteTypes.MegaByte;
}

return ByteTypes.GigaByte;
}

public UnitsByte(ByteTypes type = ByteTypes.Byte)
: this(CultureInfo.CurrentCulture, type)
{
}

public UnitsByte(CultureInfo cultureInfo, ByteTypes type = ByteTypes.Byte)
: base(cultureInfo, 0)
{
Type = type;
switch (type)
{
case ByteTypes.Bit:
SpecificUnitConverter = Bit;
break;
case ByteTypes.Byte:
SpecificUnitConverter = Byte;
break;
case ByteTypes.KiloByte:
SpecificUnitConverter = KiloByte;
break;
case ByteTypes.MegaByte:
SpecificUnitConverter = MegaByte;
break;
case ByteTypes.GigaByte:
SpecificUnitConverter = GigaByte;
break;
default:
throw new ArgumentOutOfRangeException("type");
}
}

public ByteTypes Type { get; private set; }

/// <summary>
/// Bit is tested first and plain B last, because kB, MB and GB each contain B and would otherwise
/// be read as bytes. The text 3 MB therefore yields 3 × 1048576 = 3145728.
/// </summary>
internal override UnitConverter DetectSpecificUnitConverter(string text)
{
if (text.Contains(Bit.UnitExtension()))
{
return Bit;
}

if (text.Contains(KiloByte.UnitExtension()))
{
return KiloByte;
}

if (text.Contains(MegaByte.UnitExtension()))
{
return MegaByte;
}

if (text.Contains(GigaByte.UnitExtension()))
{
return GigaByte;
}

if (text.Contains(Byte.UnitExtension()))
{
return Byte;
}

return SpecificUnitConverter;
}

internal sealed override UnitConverter SpecificUnitConverter { get; set; }

/// <summary>
/// Eight bits form one byte: 16 bit parses to 2, and a base value of 2 formats as 16bit.
/// </summary>
private class UnitConverterBit : UnitConverter
{
internal override string UnitExtension()
{
return "bit";
}

internal override double ToBase(double value)
{
return value / 8;
}

internal override double FromBase(double value)
{
return value * 8;
}
}

private class UnitConverterByte : UnitConverter
{
internal override string UnitExtension()
{
return "B";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}

/// <summary>
/// One kB is 1024 bytes: 2 kB parses to 2048, and 1536 bytes format as 2kB after rounding at
/// precision 0.
/// </summary>
private class UnitConverterKiloByte : UnitConverter
{
internal override string UnitExtension()
{
return "kB";
}

internal override double ToBase(double value)
{
return value * 1024;
}

internal override double FromBase(double value)
{
return value / 1024;
}
}

private class UnitConverterMegaByte : UnitConverter
{
internal override string UnitExtension()
{
return "MB";
}

internal override double ToBase(double value)
{
return value * 1024 * 1024;
}

internal override double FromBase(double value)
{
return value / 1024 / 1024;
}
}

private class UnitConverterGigaByte : UnitConverter
{
internal override string UnitExtension()
{
return "GB";
}

internal override double ToBase(double value)
{
return value * 1024 * 1024 * 1024;
}

internal override double FromBase(double value)
{
return value / 1024 / 1024 / 1024;
}
}

/// <summary>
/// One TB is 1024 GB, so ToBase multiplies by 1024 four times.
/// </summary>
private class UnitConverterTeraByte : UnitConverter
{
internal override string UnitExtension()
{
return "TB";
}

internal override double ToBase(double value)
{
return value * 1024 * 1024 * 1024 * 1024;
}

internal override double FromBase(double value)
{
return value / 1024 / 1024 / 1024 / 1024;
}
}
}

/// <summary>
/// Distance formatter with meters as base. It defaults to meters at four decimals.
/// </summary>
public class UnitsDistance : Units
{
private static readonly UnitConverter Meter = new UnitConverterMeter();
private static readonly UnitConverter Surveyfeet = new UnitConverterSurveyFeet();

public UnitsDistance(DistanceTypes type = DistanceTypes.Meter, int precision = 4)
: this(CultureInfo.CurrentCulture, type, precision)
{
}

public UnitsDistance(CultureInfo culturInfo, DistanceTypes type = DistanceTypes
.Meter, int precision = 4)
: base(culturInfo, precision)
{
Type = type;
switch (type)
{
case DistanceTypes.Meter:
SpecificUnitConverter = Meter;
break;
case DistanceTypes.UsSurveyFeet:
SpecificUnitConverter = Surveyfeet;
break;
default:
throw new ArgumentOutOfRangeException("type");
}
}

public DistanceTypes Type { get; private set; }

/// <summary>
/// Text containing m is read as meters before ft is checked, so ft selects survey feet only when no
/// m appears in the text.
/// </summary>
internal override UnitConverter DetectSpecificUnitConverter(string text)
{
if (text.Contains(Meter.UnitExtension()))
{
return Meter;
}

if (text.Contains(Surveyfeet.UnitExtension()))
{
return Surveyfeet;
}

return SpecificUnitConverter;
}

internal sealed override UnitConverter SpecificUnitConverter { get; set; }

private class UnitConverterMeter : UnitConverter
{
internal override string UnitExtension()
{
return "m";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}

/// <summary>
/// Uses 3.2808334366796 feet per meter, so 1 meter formats as 3.2808ft at four decimals.
/// </summary>
private class UnitConverterSurveyFeet : UnitConverter
{
internal override string UnitExtension()
{
return "ft";
}

internal override double ToBase(double value)
{
return value / 3.2808334366796;
}

internal override double FromBase(double value)
{
return value * 3.2808334366796;
}
}
}

/// <summary>
/// Dimensionless formatter with no suffix and two decimals by default. Its identity converter means
/// Format only rounds and Parse only reads the number.
/// </summary>
public class UnitsDop : Units
{
private static readonly UnitConverter Standard = new UnitConverterDop();

public UnitsDop(int precision = 2)
: this(CultureInfo.CurrentCulture, precision)
{
}

public UnitsDop(CultureInfo cultureInfo, int precision = 2)
: base(cultureInfo, precision)
{
SpecificUnitConverter = Standard;
}

/// <summary>
/// There is no suffix to detect, so the constructed converter is always returned.
/// </summary>
internal override UnitConverter DetectSpecificUnitConverter(string text)
{
return SpecificUnitConverter;
}

internal sealed override UnitConverter SpecificUnitConverter { get; set; }

private class UnitConverterDop : UnitConverter
{
internal override string UnitExtension()
{
return "";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}
}

/// <summary>
/// Percentage formatter whose values are kept as given, not divided by 100. The suffix has a
/// leading space, so 42 formats as 42 % at the default precision 0.
/// </summary>
public class UnitsPercentage : Units
{
private static readonly UnitConverter Standard = new UnitConverterPercentage();

public UnitsPercentage(int precision = 0)
: this(CultureInfo.CurrentCulture, precision)
{
}

public UnitsPercentage(CultureInfo cultureInfo, int precision = 0)
: base(cultureInfo, precision)
{
SpecificUnitConverter = Standard;
}

/// <summary>
/// Text without the suffix falls back to the same converter, so both branches yield Standard.
/// </summary>
internal override UnitConverter DetectSpecificUnitConverter(string text)
{
if (text.Contains(Standard.UnitExtension()))
{
return Standard;
}

return SpecificUnitConverter;
}

internal sealed override UnitConverter SpecificUnitConverter { get; set; }

private class UnitConverterPercentage : UnitConverter
{
internal override string UnitExtension()
{
return " %";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}
}

/// <summary>
/// Pressure formatter with hectopascals as base. It defaults to whole hPa.
/// </summary>
public class UnitsPressure : Units
{
private static readonly UnitConverter HectoPascal = new UnitConverterHectoPascal();
private static readonly UnitConverter MilliBar = new UnitConverterTypeMilliBar();
private static readonly UnitConverter InchMercury = new UnitConverterInchMercury();
private static readonly UnitConverter MillimeterMercury = new UnitConverterMillimeterMercury
();

public UnitsPressure(PressureTypes type = PressureTypes.HectoPascal, int precision
= 0)
: this(CultureInfo.CurrentCulture, type, precision)
{
}

public UnitsPressure(CultureInfo cultureInfo, PressureTypes type = PressureTypes.HectoPascal
, int precision = 0)
: base(cultureInfo, precision)
{
Type = type;
switch (type)
{
case PressureTypes.HectoPascal:
SpecificUnitConverter = HectoPascal;
break;
case PressureTypes.InchMercury:
SpecificUnitConverter = InchMercury;
break;
case PressureTypes.MilliBar:
SpecificUnitConverter = MilliBar;
break;
case PressureTypes.MillimeterMercury:
SpecificUnitConverter = MillimeterMercury;
break;
default:
throw new ArgumentOutOfRangeException("type");
}
}

public PressureTypes Type { get; private set; }

/// <summary>
/// Matching is case-sensitive: mBar matches but mbar does not. Text without a recognised suffix is
/// read in the constructed unit.
/// </summary>
internal override UnitConverter DetectSpecificUnitConverter(string text)
{
if (text.Contains(HectoPascal.UnitExtension()))
{
return HectoPascal;
}

if (text.Contains(InchMercury.UnitExtension()))
{
return InchMercury;
}

if (text.Contains(MilliBar.UnitExtension()))
{
return MilliBar;
}

if (text.Contains(MillimeterMercury.UnitExtension()))
{
return MillimeterMercury;
}

return SpecificUnitConverter;
}

internal sealed override UnitConverter SpecificUnitConverter { get; set; }

private class UnitConverterHectoPascal : UnitConverter
{
internal override string UnitExtension()
{
return "hPa";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}

private class UnitConverterTypeMilliBar : UnitConverter
{
internal override string UnitExtension()
{
return "mBar";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}

/// <summary>
/// 29.92 inhg gives about 1013.2 hPa through ToBase. FromBase multiplies by 0.0295301 inHg per hPa.
/// </summary>
private class UnitConverterInchMercury : UnitConverter
{
internal override string UnitExtension()
{
return "inhg";
}

internal override double ToBase(double value)
{
return value * 33.863753;
}

internal override double FromBase(double value)
{
return value * 0.0295301;
}
}

/// <summary>
/// 760 mmHg gives about 1013.25 hPa, which is 1013 after rounding at the default precision 0.
/// </summary>
private class UnitConverterMillimeterMercury : UnitConverter
{
internal override string UnitExtension()
{
return "mmHg";
}

internal override double ToBase(double value)
{
return value * 1.33322;
}

internal override double FromBase(double value)
{
return value * 0.75006375541921;
}
}
}

/// <summary>
/// Speed formatter with meters per second as base. It defaults to four decimals.
/// </summary>
public class UnitsSpeed : Units
{
private static readonly UnitConverter MetersPerSecond = new UnitConverterMeterPerSecond
();
private static readonly UnitConverter KilometresPerHour = new UnitConverterKilometresPerHour
();
private static readonly UnitConverter InchesPerSecond = new UnitConverterInchesPerSecond
();
private static readonly UnitConverter MilesPerHour = new UnitConverterMilesPerHour
();

public UnitsSpeed(SpeedTypes type = SpeedTypes.MetersPerSecond, int precision
= 4)
: this(CultureInfo.CurrentCulture, type, precision)
{
}

public UnitsSpeed(CultureInfo cultureInfo, SpeedTypes type = SpeedTypes.MetersPerSecond
, int precision = 4)
: base(cultureInfo, precision)
{
Type = type;
switch (type)
{
case SpeedTypes.MetersPerSecond:
SpecificUnitConverter = MetersPerSecond;
break;
case SpeedTypes.KilometresPerHour:
SpecificUnitConverter = KilometresPerHour;
break;
case SpeedTypes.InchesPerSecond:
SpecificUnitConverter = InchesPerSecond;
break;
case SpeedTypes.MilesPerHour:
SpecificUnitConverter = MilesPerHour;
break;
default:
throw new ArgumentOutOfRangeException("type");
}
}

public SpeedTypes Type { get; private set; }

/// <summary>
/// None of km/h, in/s or mph contains m/s, so each suffix selects its own converter.
/// </summary>
internal override UnitConverter DetectSpecificUnitConverter(string text)
{
if (text.Contains(MetersPerSecond.UnitExtension()))
{
return MetersPerSecond;
}

if (text.Contains(KilometresPerHour.UnitExtension()))
{
return KilometresPerHour;
}

if (text.Contains(InchesPerSecond.UnitExtension()))
{
return InchesPerSecond;
}

if (text.Contains(MilesPerHour.UnitExtension()))
{
return MilesPerHour;
}

return SpecificUnitConverter;
}

internal sealed override UnitConverter SpecificUnitConverter { get; set; }

private class UnitConverterMeterPerSecond : UnitConverter
{
internal override string UnitExtension()
{
return "m/s";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}

/// <summary>
/// 3.6 km/h make one m/s: 36 km/h parses to 10.
/// </summary>
private class UnitConverterKilometresPerHour : UnitConverter
{
internal override string UnitExtension()
{
return "km/h";
}

internal override double ToBase(double value)
{
return value / 3.6;
}

internal override double FromBase(double value)
{
return value * 3.6;
}
}

/// <summary>
/// Uses 39.3701 inches per meter, so 1 m/s formats as 39.3701in/s.
/// </summary>
private class UnitConverterInchesPerSecond : UnitConverter
{
internal override string UnitExtension()
{
return "in/s";
}

internal override double ToBase(double value)
{
return value / 39.3701;
}

internal override double FromBase(double value)
{
return value * 39.3701;
}
}

/// <summary>
/// One mph is 0.44704 m/s: 10 mph parses to 4.4704.
/// </summary>
private class UnitConverterMilesPerHour : UnitConverter
{
internal override string UnitExtension()
{
return "mph";
}

internal override double ToBase(double value)
{
return value * 0.4470400000000000;
}

internal override double FromBase(double value)
{
return value / 0.4470400000000000;
}
}
}

/// <summary>
/// Standard deviation formatter that prints plain numbers without a suffix at four decimals by
/// default. Its nested converter is separate from the percentage formatter's converter of the same
/// name and has an empty suffix.
/// </summary>
public class UnitsStdDev : Units
{
private static readonly UnitConverter Standard = new UnitConverterPercentage();

public UnitsStdDev(int precision = 4)
: this(CultureInfo.CurrentCulture, precision)
{
}

public UnitsStdDev(CultureInfo cultureInfo, int precision = 4)
: base(cultureInfo, precision)
{
SpecificUnitConverter = Standard;
}

/// <summary>
/// string.Contains with an empty string is always true, so this always returns Standard.
/// </summary>
internal override UnitConverter DetectSpecificUnitConverter(string text)
{
if (text.Contains(Standard.UnitExtension()))
{
return Standard;
}

return SpecificUnitConverter;
}

internal sealed override UnitConverter SpecificUnitConverter { get; set; }

private class UnitConverterPercentage : UnitConverter
{
internal override string UnitExtension()
{
return "";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}
}

/// <summary>
/// Temperature formatter with Celsius as base. It defaults to one decimal.
/// </summary>
public class UnitsTemperature : Units
{
private static readonly UnitConverter Celsius = new UnitConverterCelsius();
private static readonly UnitConverter Fahrenheit = new UnitConverterFahrenheit();

public UnitsTemperature(TemperatureTypes type = TemperatureTypes.Celsius, int
precision = 1)
: this(CultureInfo.CurrentCulture, type, precision)
{
}

public UnitsTemperature(CultureInfo cultureInfo, TemperatureTypes type = TemperatureTypes
.Celsius, int precision = 1)
: base(cultureInfo, precision)
{
Type = type;
switch (type)
{
case TemperatureTypes.Celsius:
SpecificUnitConverter = Celsius;
break;
case TemperatureTypes.Fahrenheit:
SpecificUnitConverter = Fahrenheit;
break;
default:
throw new ArgumentOutOfRangeException("type");
}
}

public TemperatureTypes Type { get; private set; }

/// <summary>
/// °C is tested before °F; the two suffixes differ in their last character, so neither matches the
/// other.
/// </summary>
internal override UnitConverter DetectSpecificUnitConverter(string text)
{
if (text.Contains(Celsius.UnitExtension()))
{
return Celsius;
}

if (text.Contains(Fahrenheit.UnitExtension()))
{
return Fahrenheit;
}

return SpecificUnitConverter;
}

internal sealed override UnitConverter SpecificUnitConverter { get; set; }

private class UnitConverterCelsius : UnitConverter
{
internal override string UnitExtension()
{
return "°C";
}

internal override double ToBase(double value)
{
return value;
}

internal override double FromBase(double value)
{
return value;
}
}

/// <summary>
/// Uses F = C × 1.8 + 32: 100 °C formats as 212.0°F at one decimal, and 212°F parses back to 100.
/// </summary>
private class UnitConverterFahrenheit : UnitConverter
{
internal override string UnitExtension()
{
return "°F";
}

internal override double ToBase(double value)
{
return (value - 32) / 1.8;
}

internal override double FromBase(double value)
{
return value * 1.8 + 32;
}
}
}
}
