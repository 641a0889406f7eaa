/*
 * Holds one temperature reading as a DeviceValueType with type id 23624: a TU16 raw value, a TD32
 * value, a name, a unit label and an alert flag. The constructors and properties set the fields,
 * and Equals compares them one by one. ToBinaryStream and ParseBinaryStream use one fixed field
 * order, so a reading written by one is rebuilt by the other.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
  [DataAttribute]
  public class I2cTemperatureData : DeviceValueType {
    public const UInt16 TypeId = 23624;
    public override UInt16 Type_Id {
      get { return 23624; }
    }
    #region Members
    private TU16 rawValue;
    private TD32 value;
    private TStringA name;
    private TStringA unitLabel;
    private TBool alerted;
    #endregion

    #region Constructors
    /// <summary>
    /// Every field gets a new wrapper, and the alert flag starts explicitly false.
    /// </summary>
    public I2cTemperatureData() {
      rawValue = new TU16();
      value = new TD32();
      name = new TStringA();
      unitLabel = new TStringA();
      alerted = new TBool(false);
    }

    /// <summary>
    /// Arguments are stored as given, with no checks.
    /// </summary>
    public I2cTemperatureData(TU16 rawValue, TD32 value, TStringA name,
      TStringA unitLabel, TBool alerted) {
      this.rawValue = rawValue;
      this.value = value;
      this.name = name;
      this.unitLabel = unitLabel;
      this.alerted = alerted;
    }
    #endregion

    #region Properties
    public TU16 RawValue {
      get { return this.rawValue; }
      set { this.rawValue = value; }
    }

    public TD32 Value {
      get { return this.value; }
      set { this.value = value; }
    }

    public TStringA Name {
      get { return this.name; }
      set { this.name = value; }
    }

    public TStringA UnitLabel {
      get { return this.unitLabel; }
      set { this.unitLabel = value; }
    }

    public TBool Alerted {
      get { return this.alerted; }
      set { this.alerted = value; }
    }
    #endregion

    #region Basic Object Methods
    /// <summary>
    /// Returns one constant for all instances, which keeps equal readings hashing alike even though
    /// every field can be replaced.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Field-wise comparison runs only when obj is exactly an I2cTemperatureData. Otherwise
    /// base.Equals decides, and the first differing field returns false.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if (obj.GetType() == typeof(I2cTemperatureData)) {
        I2cTemperatureData eq = (I2cTemperatureData)obj;
        if (!this.rawValue.Equals(eq.rawValue)) { return false; }
        if (!this.value.Equals(eq.value)) { return false; }
        if (!this.name.Equals(eq.name)) { return false; }
        if (!this.unitLabel.Equals(eq.unitLabel)) { return false; }
        if (!this.alerted.Equals(eq.alerted)) { return false; }
        return true;
      }
      return base.Equals(obj);
    }

    /// <summary>
    /// ReferenceEquals keeps the null tests from calling this operator again, and a lone null b is
    /// caught by the null check in Equals.
    /// </summary>
    public static bool operator ==(I2cTemperatureData a,
      I2cTemperatureData b) {

      if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) {
        return true;
      }

      // If one is null, but not both, return false.
      if (ReferenceEquals(a, null)) { return false; }
      return (a.Equals(b));
    }

    public static bool operator !=(I2cTemperatureData a,
      I2cTemperatureData b) {
      return !(a == b);
    }
    #endregion

    #region Serialization Methods
    /// <summary>
    /// Writes rawValue, value, name, unitLabel and alerted, in the order ParseBinaryStream reads
    /// them back.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer) {
      try {
        this.rawValue.ToBinaryStream(writer);
        this.value.ToBinaryStream(writer);
        this.name.ToBinaryStream(writer);
        this.unitLabel.ToBinaryStream(writer);
        this.alerted.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    /// <summary>
    /// Rebuilds the fields in write order and sets Parsed to Complete only after alerted is read.
    /// Any exception sets Failed and is rethrown, leaving earlier fields with their newly read
    /// values.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count) {
      try {
        Globals.UnPack<TU16>(reader, out this.rawValue);
        Globals.UnPack<TD32>(reader, out this.value);
        Globals.UnPack<TStringA>(reader, out this.name);
        Globals.UnPack<TStringA>(reader, out this.unitLabel);
        Globals.UnPack<TBool>(reader, out this.alerted);
        this.Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
}
