/*
 * Holds a generic data record as a DeviceValueType with type id 12037: part and serial numbers,
 * revision and manufacturing strings, a manufacturing date as year, month and day bytes, a part
 * name, production and spare flags, and several revision and interface bytes. The default
 * constructor gives some strings a "-" placeholder and sets some numbers to 0. The full
 * constructor and the properties replace fields as given. Equals compares all fifteen fields one
 * by one. ToBinaryStream and ParseBinaryStream share one fifteen-field order that defines the
 * binary layout, so a change in either method must be made in both.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test {
  [DataAttribute]
  public class OneWireGenericDataV2 : DeviceValueType {
    public const UInt16 TypeId = 12037;
    public override UInt16 Type_Id {
      get { return 12037; }
    }
    #region Members
    private TU32 partNumber;
    private TU32 serialNumber;
    private TStringA hwRevision;
    private TStringA manufacturingId;
    private TU8 manufacturingDateYear;
    private TU8 manufacturingDateMonth;
    private TU8 manufacturingDateDay;
    private TStringA partName;
    private TBool flagProductionPart;
    private TBool flagSparePart;
    private TU8 formatRevision;
    private TU8 hwIncrement;
    private TStringA pcbRev;
    private TStringA pcbaRev;
    private TU8 hwInterface;
    #endregion

    #region Constructors
    /// <summary>
    /// hwRevision, manufacturingId and partName start as "-", and partNumber, serialNumber, the
    /// three date bytes, formatRevision and hwIncrement start at 0. The flags, pcbRev, pcbaRev and
    /// hwInterface use their wrappers' parameterless constructors instead.
    /// </summary>
    public OneWireGenericDataV2() {
      partNumber = new TU32(0);
      serialNumber = new TU32(0);
      hwRevision = new TStringA("-");
      manufacturingId = new TStringA("-");
      manufacturingDateYear = new TU8(0);
      manufacturingDateMonth = new TU8(0);
      manufacturingDateDay = new TU8(0);
      partName = new TStringA("-");
      flagProductionPart = new TBool();
      flagSparePart = new TBool();
      formatRevision = new TU8(0);
      hwIncrement = new TU8(0);
      pcbRev = new TStringA();
      pcbaRev = new TStringA();
      hwInterface = new TU8();
    }

    /// <summary>
    /// Takes all fifteen fields in the same order as the binary layout and stores each one
    /// unchecked. For example, nothing stops a month byte of 13 or a production and a spare flag
    /// that are both set.
    /// </summary>
    public OneWireGenericDataV2(TU32 partNumber, TU32 serialNumber,
      TStringA hwRevision, TStringA manufacturingId, TU8 manufacturingDateYear,
      TU8 manufacturingDateMonth, TU8 manufacturingDateDay, TStringA partName,
      TBool flagProductionPart, TBool flagSparePart, TU8 formatRevision,
      TU8 hwIncrement, TStringA pcbRev, TStringA pcbaRev, TU8 hwInterface) {
      this.partNumber = partNumber;
      this.serialNumber = serialNumber;
      this.hwRevision = hwRevision;
      this.manufacturingId = manufacturingId;
      this.manufacturingDateYear = manufacturingDateYear;
      this.manufacturingDateMonth = manufacturingDateMonth;
      this.manufacturingDateDay = manufacturingDateDay;
      this.partName = partName;
      this.flagProductionPart = flagProductionPart;
      this.flagSparePart = flagSparePart;
      this.formatRevision = formatRevision;
      this.hwIncrement = hwIncrement;
      this.pcbRev = pcbRev;
      this.pcbaRev = pcbaRev;
      this.hwInterface = hwInterface;
    }
    #endregion

    #region Properties
    public TU32 PartNumber {
      get { return this.partNumber; }
      set { this.partNumber = value; }
    }

    public TU32 SerialNumber {
      get { return this.serialNumber; }
      set { this.serialNumber = value; }
    }

    public TStringA HwRevision {
      get { return this.hwRevision; }
      set { this.hwRevision = value; }
    }

    public TStringA ManufacturingId {
      get { return this.manufacturingId; }
      set { this.manufacturingId = value; }
    }

    public TU8 ManufacturingDateYear {
      get { return this.manufacturingDateYear; }
      set { this.manufacturingDateYear = value; }
    }

    public TU8 ManufacturingDateMonth {
      get { return this.manufacturingDateMonth; }
      set { this.manufacturingDateMonth = value; }
    }

    public TU8 ManufacturingDateDay {
      get { return this.manufacturingDateDay; }
      set { this.manufacturingDateDay = value; }
    }

    public TStringA PartName {
      get { return this.partName; }
      set { this.partName = value; }
    }

    public TBool FlagProductionPart {
      get { return this.flagProductionPart; }
      set { this.flagProductionPart = value; }
    }

    public TBool FlagSparePart {
      get { return this.flagSparePart; }
      set { this.flagSparePart = value; }
    }

    public TU8 FormatRevision {
      get { return this.formatRevision; }
      set { this.formatRevision = value; }
    }

    public TU8 HwIncrement {
      get { return this.hwIncrement; }
      set { this.hwIncrement = value; }
    }

    public TStringA PcbRev {
      get { return this.pcbRev; }
      set { this.pcbRev = value; }
    }

    public TStringA PcbaRev {
      get { return this.pcbaRev; }
      set { this.pcbaRev = value; }
    }

    public TU8 HwInterface {
      get { return this.hwInterface; }
      set { this.hwInterface = value; }
    }
    #endregion

    #region Basic Object Methods
    /// <summary>
    /// All instances share one hash value, so records that Equals treats as equal always hash
    /// alike, whatever their settable fields hold.
    /// </summary>
    public override int GetHashCode() {
      return 0;
    }

    /// <summary>
    /// Only an object of exactly type OneWireGenericDataV2 is compared field by field. Any other
    /// runtime type, including a derived one, is passed to base.Equals. The checks run in
    /// declaration order and stop at the first difference, so two records differing only in
    /// hwInterface pass fourteen checks before returning false.
    /// </summary>
    public override bool Equals(object obj) {
      if (obj == null) { return false; }
      if (obj.GetType() == typeof(OneWireGenericDataV2)) {
        OneWireGenericDataV2 eq = (OneWireGenericDataV2)obj;
        if (!this.partNumber.Equals(eq.partNumber)) { return false; }
        if (!this.serialNumber.Equals(eq.serialNumber)) { return false; }
        if (!this.hwRevision.Equals(eq.hwRevision)) { return false; }
        if (!this.manufacturingId.Equals(eq.manufacturingId)) {
          return false;
        }
        if (!this.manufacturingDateYear.Equals(eq.manufacturingDateYear)) {
          return false;
        }
        if (!this.manufacturingDateMonth.Equals(eq.manufacturingDateMonth)) {
          return false;
        }
        if (!this.manufacturingDateDay.Equals(eq.manufacturingDateDay)) {
          return false;
        }
        if (!this.partName.Equals(eq.partName)) { return false; }
        if (!this.flagProductionPart.Equals(eq.flagProductionPart)) {
          return false;
        }
        if (!this.flagSparePart.Equals(eq.flagSparePart)) { return false; }
        if (!this.formatRevision.Equals(eq.formatRevision)) { return false; }
        if (!this.hwIncrement.Equals(eq.hwIncrement)) { return false; }
        if (!this.pcbRev.Equals(eq.pcbRev)) { return false; }
        if (!this.pcbaRev.Equals(eq.pcbaRev)) { return false; }
        if (!this.hwInterface.Equals(eq.hwInterface)) { return false; }
        return true;
      }
      return base.Equals(obj);
    }

    /// <summary>
    /// The null checks use ReferenceEquals so they do not call this operator again. If only b is
    /// null, a.Equals(b) returns false at its first line.
    /// </summary>
    public static bool operator ==(OneWireGenericDataV2 a,
      OneWireGenericDataV2 b) {

      if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) {
        return true;
      }

      // If one is null, but not both, return false.
      if (ReferenceEquals(a, null)) { return false; }
      return (a.Equals(b));
    }

    public static bool operator !=(OneWireGenericDataV2 a,
      OneWireGenericDataV2 b) {
      return !(a == b);
    }
    #endregion

    #region Serialization Methods
    /// <summary>
    /// The layout is partNumber, serialNumber, hwRevision, manufacturingId, the year, month and day
    /// bytes, partName, the production and spare flags, formatRevision, hwIncrement, pcbRev,
    /// pcbaRev and hwInterface. ParseBinaryStream reads the fields in this same sequence.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer) {
      try {
        this.partNumber.ToBinaryStream(writer);
        this.serialNumber.ToBinaryStream(writer);
        this.hwRevision.ToBinaryStream(writer);
        this.manufacturingId.ToBinaryStream(writer);
        // The date is stored as three separate TU8 fields, written year, month, day, and read back
        // in that order.
        this.manufacturingDateYear.ToBinaryStream(writer);
        this.manufacturingDateMonth.ToBinaryStream(writer);
        this.manufacturingDateDay.ToBinaryStream(writer);
        this.partName.ToBinaryStream(writer);
        this.flagProductionPart.ToBinaryStream(writer);
        this.flagSparePart.ToBinaryStream(writer);
        this.formatRevision.ToBinaryStream(writer);
        this.hwIncrement.ToBinaryStream(writer);
        this.pcbRev.ToBinaryStream(writer);
        this.pcbaRev.ToBinaryStream(writer);
        this.hwInterface.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    /// <summary>
    /// Reads the fifteen fields in write order and sets Parsed to Complete only once hwInterface
    /// has been read. The count argument does not affect what is read.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count) {
      try {
        Globals.UnPack<TU32>(reader, out this.partNumber);
        Globals.UnPack<TU32>(reader, out this.serialNumber);
        Globals.UnPack<TStringA>(reader, out this.hwRevision);
        Globals.UnPack<TStringA>(reader, out this.manufacturingId);
        Globals.UnPack<TU8>(reader, out this.manufacturingDateYear);
        Globals.UnPack<TU8>(reader, out this.manufacturingDateMonth);
        Globals.UnPack<TU8>(reader, out this.manufacturingDateDay);
        Globals.UnPack<TStringA>(reader, out this.partName);
        Globals.UnPack<TBool>(reader, out this.flagProductionPart);
        Globals.UnPack<TBool>(reader, out this.flagSparePart);
        Globals.UnPack<TU8>(reader, out this.formatRevision);
        Globals.UnPack<TU8>(reader, out this.hwIncrement);
        Globals.UnPack<TStringA>(reader, out this.pcbRev);
        Globals.UnPack<TStringA>(reader, out this.pcbaRev);
        Globals.UnPack<TU8>(reader, out this.hwInterface);
        // Reached only when every read succeeded. A failure anywhere jumps to the catch, which
        // sets Failed and rethrows, and fields read before the failure keep their new values.
        this.Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion
  }
}
