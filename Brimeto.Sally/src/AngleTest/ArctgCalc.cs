/*
 * Carries one record of twelve values under type id 0x0C04, grouped into four triples named H1,
 * H2, V1 and V2, each a TS32 cosine, a TS32 sine and a TU32 arctg. ToBinaryStream and
 * ParseBinaryStream move the triples through a BinaryWriter and BinaryReader in the same fixed
 * order and set Parsed to Complete or Failed. Equals compares all twelve fields, and the == and !=
 * operators go through it.
 */
using System;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
  [Types.Data]
  public class ArctgCalc : DeviceValueType
  {
    public const ushort TypeId = 0x0C04;
    /// <summary>
    /// The H1, H2, V1, V2 triple order declared here is repeated by the full constructor, Equals,
    /// ToBinaryStream and ParseBinaryStream.
    /// </summary>
    private Types.TS32 cosH1;
    private Types.TS32 sinH1;
    private Types.TU32 arctgH1;
    private Types.TS32 cosH2;
    private Types.TS32 sinH2;
    private Types.TU32 arctgH2;
    private Types.TS32 cosV1;
    private Types.TS32 sinV1;
    private Types.TU32 arctgV1;
    private Types.TS32 cosV2;
    private Types.TS32 sinV2;
    private Types.TU32 arctgV2;

    /// <summary>
    /// Each of the twelve fields gets its own instance, so Equals and ToBinaryStream can call
    /// methods on every field of a default-built record.
    /// </summary>
    public ArctgCalc()
    {
      cosH1 = new Types.TS32();
      sinH1 = new Types.TS32();
      arctgH1 = new Types.TU32();
      cosH2 = new Types.TS32();
      sinH2 = new Types.TS32();
      arctgH2 = new Types.TU32();
      cosV1 = new Types.TS32();
      sinV1 = new Types.TS32();
      arctgV1 = new Types.TU32();
      cosV2 = new Types.TS32();
      sinV2 = new Types.TS32();
      arctgV2 = new Types.TU32();
    }

    /// <summary>
    /// The parameters follow field order. With twelve positional arguments of two alike types, a
    /// swapped pair still compiles. Values are stored as given, with no null check.
    /// </summary>
    public ArctgCalc(Types.TS32 cosH1, Types.TS32 sinH1, Types.TU32 arctgH1, Types.TS32 cosH2, Types.TS32 sinH2, Types.TU32 arctgH2, Types.TS32 cosV1, Types.TS32 sinV1, Types.TU32 arctgV1, Types.TS32 cosV2, Types.TS32 sinV2, Types.TU32 arctgV2)
    {
      this.cosH1 = cosH1;
      this.sinH1 = sinH1;
      this.arctgH1 = arctgH1;
      this.cosH2 = cosH2;
      this.sinH2 = sinH2;
      this.arctgH2 = arctgH2;
      this.cosV1 = cosV1;
      this.sinV1 = sinV1;
      this.arctgV1 = arctgV1;
      this.cosV2 = cosV2;
      this.sinV2 = sinV2;
      this.arctgV2 = arctgV2;
    }
    
    public Types.TS32 CosH1
    {
      set { cosH1 = value; }
      get { return cosH1; }
    }

    public Types.TS32 SinH1
    {
      set { sinH1 = value; }
      get { return sinH1; }
    }

    public Types.TU32 ArctgH1
    {
      set { arctgH1 = value; }
      get { return arctgH1; }
    }

    public Types.TS32 CosH2
    {
      set { cosH2 = value; }
      get { return cosH2; }
    }

    public Types.TS32 SinH2
    {
      set { sinH2 = value; }
      get { return sinH2; }
    }

    public Types.TU32 ArctgH2
    {
      set { arctgH2 = value; }
      get { return arctgH2; }
    }

    public Types.TS32 CosV1
    {
      set { cosV1 = value; }
      get { return cosV1; }
    }

    public Types.TS32 SinV1
    {
      set { sinV1 = value; }
      get { return sinV1; }
    }

    public Types.TU32 ArctgV1
    {
      set { arctgV1 = value; }
      get { return arctgV1; }
    }

    public Types.TS32 CosV2
    {
      set { cosV2 = value; }
      get { return cosV2; }
    }

    public Types.TS32 SinV2
    {
      set { sinV2 = value; }
      get { return sinV2; }
    }

    public Types.TU32 ArctgV2
    {
      set { arctgV2 = value; }
      get { return arctgV2; }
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
      // Only an exact ArctgCalc is compared field by field; derived types and other objects fall
      // back to base.Equals.
      if (obj.GetType() == typeof(ArctgCalc))
      {
        var a = (ArctgCalc)obj;
        // Comparison stops at the first field that differs, so later fields are not examined.
        if(!cosH1.Equals(a.cosH1)) { return false; }
        if (!sinH1.Equals(a.sinH1)) { return false; }
        if (!arctgH1.Equals(a.arctgH1)) { return false; }
        if (!cosH2.Equals(a.cosH2)) { return false; }
        if (!sinH2.Equals(a.sinH2)) { return false; }
        if (!arctgH2.Equals(a.arctgH2)) { return false; }
        if (!cosV1.Equals(a.cosV1)) { return false; }
        if (!sinV1.Equals(a.sinV1)) { return false; }
        if (!arctgV1.Equals(a.arctgV1)) { return false; }
        if (!cosV2.Equals(a.cosV2)) { return false; }
        if (!sinV2.Equals(a.sinV2)) { return false; }
        if (!arctgV2.Equals(a.arctgV2)) { return false; }
        return true;
      }
      else
        return base.Equals(obj);
    }

    /// <summary>
    /// Two nulls are equal and a null left side is unequal to anything else. Otherwise Equals
    /// decides, and it returns false for a null right side.
    /// </summary>
    public static bool operator ==(ArctgCalc a, ArctgCalc b)
    {
      if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;
      if (ReferenceEquals(a, null)) return false;
      return a.Equals(b);
    }

    public static bool operator !=(ArctgCalc a, ArctgCalc b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Emits the fields triple by triple, H1, H2, V1, V2, matching the read order in
    /// ParseBinaryStream. A change to either list must be made in the other as well.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      try
      {
        cosH1.ToBinaryStream(writer);
        sinH1.ToBinaryStream(writer);
        arctgH1.ToBinaryStream(writer);
        cosH2.ToBinaryStream(writer);
        sinH2.ToBinaryStream(writer);
        arctgH2.ToBinaryStream(writer);
        cosV1.ToBinaryStream(writer);
        sinV1.ToBinaryStream(writer);
        arctgV1.ToBinaryStream(writer);
        cosV2.ToBinaryStream(writer);
        sinV2.ToBinaryStream(writer);
        arctgV2.ToBinaryStream(writer);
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
        Types.Globals.UnPack(reader, out cosH1);
        Types.Globals.UnPack(reader, out sinH1);
        Types.Globals.UnPack(reader, out arctgH1);
        Types.Globals.UnPack(reader, out cosH2);
        Types.Globals.UnPack(reader, out sinH2);
        Types.Globals.UnPack(reader, out arctgH2);
        Types.Globals.UnPack(reader, out cosV1);
        Types.Globals.UnPack(reader, out sinV1);
        Types.Globals.UnPack(reader, out arctgV1);
        Types.Globals.UnPack(reader, out cosV2);
        Types.Globals.UnPack(reader, out sinV2);
        Types.Globals.UnPack(reader, out arctgV2);

        // Reached only after all twelve reads succeed.
        Parsed = Types.ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // On a failure the status becomes Failed before the rethrow, and triples read before the
        // failure keep their new values.
        Parsed = Types.ParsedStatus.Failed;
        throw;
      }
    }
  }
}
