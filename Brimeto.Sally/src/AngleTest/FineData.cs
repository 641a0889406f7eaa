/*
 * Carries one record under type id 0x0C01 made of two cosine, sine and angle triples, one suffixed
 * FromFpga and one FromRow. ToBinaryStream writes the FromFpga triple and then the FromRow triple,
 * and ParseBinaryStream reads them back in that order before setting Parsed to Complete or Failed.
 * Equals compares all six fields, and the == and != operators go through it.
 */
using System;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
  [Types.Data]
  public class FineData : DeviceValueType
  {
    public const ushort TypeId = 0x0C01;
    private Types.TS32 cosFromFpga;
    private Types.TS32 sinFromFpga;
    private Types.TU32 angleFromFpga;
    private Types.TS32 cosFromRow;
    private Types.TS32 sinFromRow;
    private Types.TU32 angleFromRow;

    /// <summary>
    /// Every field gets its own instance, so Equals and ToBinaryStream can call methods on each
    /// field of a default-built record.
    /// </summary>
    public FineData()
    {
      cosFromFpga = new Types.TS32();
      sinFromFpga = new Types.TS32();
      angleFromFpga = new Types.TU32();
      cosFromRow = new Types.TS32();
      sinFromRow = new Types.TS32();
      angleFromRow = new Types.TU32();
    }

    /// <summary>
    /// Parameters follow field order. A swapped cos and sin pair compiles because both are TS32.
    /// Values are stored as given, with no null check.
    /// </summary>
    public FineData(Types.TS32 cosFromFpga, Types.TS32 sinFromFpga, Types.TU32 angleFromFpga, Types.TS32 cosFromRow, Types.TS32 sinFromRow, Types.TU32 angleFromRow)
    {
      this.cosFromFpga = cosFromFpga;
      this.sinFromFpga = sinFromFpga;
      this.angleFromFpga = angleFromFpga;
      this.cosFromRow = cosFromRow;
      this.sinFromRow = sinFromRow;
      this.angleFromRow = angleFromRow;
    }
    
    public Types.TS32 CosFromFpga
    {
      set { cosFromFpga = value; }
      get { return cosFromFpga; }
    }

    public Types.TS32 SinFromFpga
    {
      set { sinFromFpga = value; }
      get { return sinFromFpga; }
    }

    public Types.TU32 AngleFromFpga
    {
      set { angleFromFpga = value; }
      get { return angleFromFpga; }
    }

    public Types.TS32 CosFromRow
    {
      set { cosFromRow = value; }
      get { return cosFromRow; }
    }

    public Types.TS32 SinFromRow
    {
      set { sinFromRow = value; }
      get { return sinFromRow; }
    }

    public Types.TU32 AngleFromRow
    {
      set { angleFromRow = value; }
      get { return angleFromRow; }
    }

    public override ushort Type_Id
    {
      get { return TypeId; }
    }

    /// <summary>
    /// A constant hash stays consistent with the field-wise Equals, even when setters change fields
    /// later.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }

    public override bool Equals(Object obj)
    {
      if (obj == null) return false;
      // Only an exact FineData is compared field by field; derived types and other objects fall
      // back to base.Equals.
      if (obj.GetType() == typeof(FineData))
      {
        var a = (FineData)obj;
        if(!cosFromFpga.Equals(a.cosFromFpga)) { return false; }
        if (!sinFromFpga.Equals(a.sinFromFpga)) { return false; }
        if (!angleFromFpga.Equals(a.angleFromFpga)) { return false; }
        if (!cosFromRow.Equals(a.cosFromRow)) { return false; }
        if (!sinFromRow.Equals(a.sinFromRow)) { return false; }
        if (!angleFromRow.Equals(a.angleFromRow)) { return false; }
        return true;
      }
      else
        return base.Equals(obj);
    }

    /// <summary>
    /// Two nulls are equal and a null left side is unequal to anything else. Otherwise Equals
    /// decides, and it returns false for a null right side.
    /// </summary>
    public static bool operator ==(FineData a, FineData b)
    {
      if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;
      if (ReferenceEquals(a, null)) return false;
      return a.Equals(b);
    }

    public static bool operator !=(FineData a, FineData b)
    {
      return !(a == b);
    }

    /// <summary>
    /// The FromFpga triple is written before the FromRow triple. ParseBinaryStream relies on this
    /// order, so a change here must be made there too.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      try
      {
        cosFromFpga.ToBinaryStream(writer);
        sinFromFpga.ToBinaryStream(writer);
        angleFromFpga.ToBinaryStream(writer);
        cosFromRow.ToBinaryStream(writer);
        sinFromRow.ToBinaryStream(writer);
        angleFromRow.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
    {
      try
      {
        Types.Globals.UnPack(reader, out cosFromFpga);
        Types.Globals.UnPack(reader, out sinFromFpga);
        Types.Globals.UnPack(reader, out angleFromFpga);
        Types.Globals.UnPack(reader, out cosFromRow);
        Types.Globals.UnPack(reader, out sinFromRow);
        Types.Globals.UnPack(reader, out angleFromRow);

        // Reached only after all six reads succeed.
        Parsed = Types.ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // On a failure the status becomes Failed before the rethrow, and fields read before the
        // failure keep their new values.
        Parsed = Types.ParsedStatus.Failed;
        throw;
      }
    }
  }
}
