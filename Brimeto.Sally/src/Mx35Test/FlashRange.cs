/*
 * Holds a flash address range as a DeviceValueType with type id 12804: start and end addresses, a
 * TU16 block count, and a used flag. The constructors and properties set these fields, and Equals
 * compares them one by one. ToBinaryStream and ParseBinaryStream write and read the fields in one
 * shared order, so the two methods must change together.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
  [DataAttribute]
  public class FlashRange : DeviceValueType {
    public const UInt16 TypeId = 12804;
    public override UInt16 Type_Id {
      get { return 12804; }
    }
    #region Members
    private TU32 addressStart;
    private TU32 addressEnd;
    private TU16 numberOfBlocks;
    private TBool used;
    #endregion

    #region Constructors
    /// <summary>
    /// Starts both addresses and the block count at 0 and used at false.
    /// </summary>
    public FlashRange() {
      addressStart = new TU32(0);
      addressEnd = new TU32(0);
      numberOfBlocks = new TU16(0);
      used = new TBool(false);
    }

    /// <summary>
    /// Stores the arguments as given and checks nothing about how the start address, end address
    /// and block count relate.
    /// </summary>
    public FlashRange(TU32 addressStart, TU32 addressEnd, TU16 numberOfBlocks,
      TBool used) {
      this.addressStart = addressStart;
      this.addressEnd = addressEnd;
      this.numberOfBlocks = numberOfBlocks;
      this.used = used;
    }
    #endregion

    #region Properties
    public TU32 AddressStart {
      get { return this.addressStart; }
      set { this.addressStart = value; }
    }

    public TU32 AddressEnd {
      get { return this.addressEnd; }
      set { this.addressEnd = value; }
    }

    public TU16 NumberOfBlocks {
      get { return this.numberOfBlocks; }
      set { this.numberOfBlocks = value; }
    }

    public TBool Used {
      get { return this.used; }
      set { this.used = value; }
    }
    #endregion

    #region Basic Object Methods
    /// <summary>
    /// A constant hash for every instance keeps equal ranges hashing alike, whatever their fields
    /// hold.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Compares field by field only when obj is exactly a FlashRange, and any other runtime type
    /// goes to base.Equals. For example, ranges whose used flags differ are unequal even when both
    /// addresses and the block count match.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if (obj.GetType() == typeof(FlashRange)) {
        FlashRange eq = (FlashRange)obj;
        if (!this.addressStart.Equals(eq.addressStart)) { return false; }
        if (!this.addressEnd.Equals(eq.addressEnd)) { return false; }
        if (!this.numberOfBlocks.Equals(eq.numberOfBlocks)) { return false; }
        if (!this.used.Equals(eq.used)) { return false; }
        return true;
      }
      return base.Equals(obj);
    }

    public static bool operator ==(FlashRange a, FlashRange b) {
      if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) {
        return true;
      }

      // If one is null, but not both, return false.
      if (ReferenceEquals(a, null)) { return false; }
      return (a.Equals(b));
    }

    public static bool operator !=(FlashRange a, FlashRange b) {
      return !(a == b);
    }
    #endregion

    #region Serialization Methods
    /// <summary>
    /// The order addressStart, addressEnd, numberOfBlocks, used is the layout ParseBinaryStream
    /// expects.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer) {
      try {
        this.addressStart.ToBinaryStream(writer);
        this.addressEnd.ToBinaryStream(writer);
        this.numberOfBlocks.ToBinaryStream(writer);
        this.used.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    /// <summary>
    /// Reads the four fields in write order, then marks the object Complete. On an exception,
    /// Parsed becomes Failed and the exception is rethrown, and fields already read stay
    /// overwritten.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count) {
      try {
        Globals.UnPack<TU32>(reader, out this.addressStart);
        Globals.UnPack<TU32>(reader, out this.addressEnd);
        Globals.UnPack<TU16>(reader, out this.numberOfBlocks);
        Globals.UnPack<TBool>(reader, out this.used);
        this.Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
}
