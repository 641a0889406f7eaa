/*
 * Holds one reading taken from an Ad7997Channel as a DeviceValueType with type id 60248: high and
 * low alert flags, the channel, a TU16 raw value, a TD64 value, a name and a unit label. The
 * constructors fill the fields, and the properties read and replace them. Equals compares the
 * fields one by one. ToBinaryStream and ParseBinaryStream move the fields into and out of a binary
 * stream, and both use one fixed field order, so a value written by one is read back into the same
 * fields by the other.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
  [DataAttribute]
  public class Ad7997ChannelData : DeviceValueType {
    /// <summary>
    /// Holds the same number that Type_Id returns, so changing one without the other makes the two
    /// disagree.
    /// </summary>
    public const UInt16 TypeId = 60248;
    public override UInt16 Type_Id {
      get { return 60248; }
    }
    #region Members
    private TBool alertedHigh;
    private TBool alertedLow;
    private Ad7997Channel channel;
    private TU16 rawValue;
    private TD64 value;
    private TStringA name;
    private TStringA unitLabel;
    #endregion

    #region Constructors
    /// <summary>
    /// Gives every wrapper field a new instance and sets the channel to Vin1, so a default-built
    /// object has no null field.
    /// </summary>
    public Ad7997ChannelData() {
      alertedHigh = new TBool();
      alertedLow = new TBool();
      channel = Ad7997Channel.Vin1;
      rawValue = new TU16();
      value = new TD64();
      name = new TStringA();
      unitLabel = new TStringA();
    }

    /// <summary>
    /// Stores each argument as given, with no checks.
    /// </summary>
    public Ad7997ChannelData(TBool alertedHigh, TBool alertedLow,
      Ad7997Channel channel, TU16 rawValue, TD64 value, TStringA name,
      TStringA unitLabel) {
      this.alertedHigh = alertedHigh;
      this.alertedLow = alertedLow;
      this.channel = channel;
      this.rawValue = rawValue;
      this.value = value;
      this.name = name;
      this.unitLabel = unitLabel;
    }
    #endregion

    #region Properties
    public TBool AlertedHigh {
      get { return this.alertedHigh; }
      set { this.alertedHigh = value; }
    }

    public TBool AlertedLow {
      get { return this.alertedLow; }
      set { this.alertedLow = value; }
    }

    public Ad7997Channel Channel {
      get { return this.channel; }
      set { this.channel = value; }
    }

    public TU16 RawValue {
      get { return this.rawValue; }
      set { this.rawValue = value; }
    }

    public TD64 Value {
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
    #endregion

    #region Basic Object Methods
    /// <summary>
    /// Returns the same value for every instance, so two instances that Equals treats as equal
    /// always hash alike, whatever their settable fields hold.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Fields are compared only when obj has exactly this runtime type; any other type, derived
    /// ones included, goes to base.Equals. Fields are checked in the order shown, and the first
    /// mismatch returns false.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if (obj.GetType() == typeof(Ad7997ChannelData)) {
        Ad7997ChannelData eq = (Ad7997ChannelData)obj;
        if (!this.alertedHigh.Equals(eq.alertedHigh)) { return false; }
        if (!this.alertedLow.Equals(eq.alertedLow)) { return false; }
        if (!this.channel.Equals(eq.channel)) { return false; }
        if (!this.rawValue.Equals(eq.rawValue)) { return false; }
        if (!this.value.Equals(eq.value)) { return false; }
        if (!this.name.Equals(eq.name)) { return false; }
        if (!this.unitLabel.Equals(eq.unitLabel)) { return false; }
        return true;
      }
      return base.Equals(obj);
    }

    /// <summary>
    /// The null tests use ReferenceEquals, so they do not call this operator again. When only b is
    /// null, a.Equals(b) returns false at its own null check.
    /// </summary>
    public static bool operator ==(Ad7997ChannelData a, Ad7997ChannelData b) {
      if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) {
        return true;
      }

      // If one is null, but not both, return false.
      if (ReferenceEquals(a, null)) { return false; }
      return (a.Equals(b));
    }

    public static bool operator !=(Ad7997ChannelData a, Ad7997ChannelData b) {
      return !(a == b);
    }
    #endregion

    #region Serialization Methods
    /// <summary>
    /// Writes alertedHigh, alertedLow, channel, rawValue, value, name and unitLabel in that order,
    /// and ParseBinaryStream reads them back in the same order. Reordering, adding or removing a
    /// field here must be matched there.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer) {
      try {
        this.alertedHigh.ToBinaryStream(writer);
        this.alertedLow.ToBinaryStream(writer);
        // The enum is not a wrapper with its own ToBinaryStream, so it goes through WriteEnum,
        // which pairs with ReadEnum in ParseBinaryStream.
        CalrivoSerializeRoot.WriteEnum<Ad7997Channel>(this.channel, writer);
        this.rawValue.ToBinaryStream(writer);
        this.value.ToBinaryStream(writer);
        this.name.ToBinaryStream(writer);
        this.unitLabel.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    /// <summary>
    /// Reads each field in write order and marks the object Complete only after the last one. If
    /// any read throws, Parsed becomes Failed and the exception is rethrown, and fields read before
    /// the failure keep their new values.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count) {
      try {
        Globals.UnPack<TBool>(reader, out this.alertedHigh);
        Globals.UnPack<TBool>(reader, out this.alertedLow);
        this.channel = (Ad7997Channel)CalrivoSerializeRoot.ReadEnum<Ad7997Channel>(
          reader);
        Globals.UnPack<TU16>(reader, out this.rawValue);
        Globals.UnPack<TD64>(reader, out this.value);
        Globals.UnPack<TStringA>(reader, out this.name);
        Globals.UnPack<TStringA>(reader, out this.unitLabel);
        this.Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
}
