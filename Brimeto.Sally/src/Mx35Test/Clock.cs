/*
 * Holds a clock's TU32 frequency and TStringA name as a DeviceValueType with type id 12805.
 * Equality compares the fields one by one, and the binary form is the frequency followed by the
 * name.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
  [DataAttribute]
  public class Clock : DeviceValueType {
    public const UInt16 TypeId = 12805;
    public override UInt16 Type_Id {
      get { return 12805; }
    }
    #region Members
    private TU32 frequency;
    private TStringA name;
    #endregion

    #region Constructors
    public Clock() {
      frequency = new TU32();
      name = new TStringA();
    }

    public Clock(TU32 frequency, TStringA name) {
      this.frequency = frequency;
      this.name = name;
    }
    #endregion

    #region Properties
    public TU32 Frequency {
      get { return this.frequency; }
      set { this.frequency = value; }
    }

    public TStringA Name {
      get { return this.name; }
      set { this.name = value; }
    }
    #endregion

    #region Basic Object Methods
    /// <summary>
    /// Every instance hashes to the same value, so instances that Equals treats as equal always
    /// share a hash.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Only an object of exactly type Clock is compared by frequency and then name, and any other
    /// type falls to base.Equals.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if (obj.GetType() == typeof(Clock)) {
        Clock eq = (Clock)obj;
        if (!this.frequency.Equals(eq.frequency)) { return false; }
        if (!this.name.Equals(eq.name)) { return false; }
        return true;
      }
      return base.Equals(obj);
    }

    public static bool operator ==(Clock a, Clock b) {
      if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) {
        return true;
      }

      // If one is null, but not both, return false.
      if (ReferenceEquals(a, null)) { return false; }
      return (a.Equals(b));
    }

    public static bool operator !=(Clock a, Clock b) {
      return !(a == b);
    }
    #endregion

    #region Serialization Methods
    public override void ToBinaryStream(BinaryWriter writer) {
      try {
        this.frequency.ToBinaryStream(writer);
        this.name.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    /// <summary>
    /// Reads frequency then name, the order ToBinaryStream writes them. A throwing read sets Parsed
    /// to Failed and rethrows, and a successful parse sets it to Complete.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count) {
      try {
        Globals.UnPack<TU32>(reader, out this.frequency);
        Globals.UnPack<TStringA>(reader, out this.name);
        this.Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
}
