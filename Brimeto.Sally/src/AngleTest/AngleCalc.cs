/*
 * Carries one angle record of six TU32 and TS32 values as a DeviceValueType with type id 0x0C03.
 * ToBinaryStream writes the fields in declaration order and ParseBinaryStream reads them back in
 * that same order through Types.Globals.UnPack, then records the outcome in Parsed. Equals
 * compares all six fields, and the == and != operators go through it.
 */
using System;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
  [Types.Data]
  public class AngleCalc : DeviceValueType
  {
    /// <summary>
    /// Reported through Type_Id; the sibling AngleTest records use 0x0C01, 0x0C04 and 0x0C05.
    /// </summary>
    public const ushort TypeId = 0x0C03;
    private Types.TU32 fineAngle;
    private Types.TU32 n;
    private Types.TS32 speed;
    private Types.TU32 absAngle;
    private Types.TS32 sin;
    private Types.TS32 cos;

    /// <summary>
    /// Every field gets its own instance, so Equals and ToBinaryStream can call methods on each
    /// field of a default-built record.
    /// </summary>
    public AngleCalc()
    {
      fineAngle = new Types.TU32();
      n = new Types.TU32();
      speed = new Types.TS32();
      absAngle = new Types.TU32();
      sin = new Types.TS32();
      cos = new Types.TS32();
    }

    public AngleCalc(Types.TU32 fineAngle, Types.TU32 n, Types.TS32 speed, Types.TU32 absAngle, Types.TS32 sin, Types.TS32 cos)
    {
      this.fineAngle = fineAngle;
      this.n = n;
      this.speed = speed;
      this.absAngle = absAngle;
      this.sin = sin;
      this.cos = cos;
    }

    public Types.TU32 FineAngle
    {
      set { fineAngle = value; }
      get { return fineAngle; }
    }

    public Types.TU32 N
    {
      set { n = value; }
      get { return n; }
    }

    public Types.TS32 Speed
    {
      set { speed = value; }
      get { return speed; }
    }

    public Types.TU32 AbsAngle
    {
      set { absAngle = value; }
      get { return absAngle; }
    }

    public Types.TS32 Sin
    {
      set { sin = value; }
      get { return sin; }
    }

    public Types.TS32 Cos
    {
      set { cos = value; }
      get { return cos; }
    }

    public override ushort Type_Id
    {
      get { return TypeId; }
    }

    /// <summary>
    /// A constant hash stays consistent with the field-wise Equals, even after setters change
    /// fields.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }

    public override bool Equals(Object obj)
    {
      if (obj == null) return false;
      // Only an exact AngleCalc is compared field by field; derived types and other objects fall
      // back to base.Equals.
      if (obj.GetType() == typeof(AngleCalc))
      {
        var a = (AngleCalc)obj;
        if (!fineAngle.Equals(a.fineAngle)) { return false; }
        if (!n.Equals(a.n)) { return false; }
        if (!speed.Equals(a.speed)) { return false; }
        if (!absAngle.Equals(a.absAngle)) { return false; }
        if (!sin.Equals(a.sin)) { return false; }
        if (!cos.Equals(a.cos)) { return false; }
        return true;
      }
      else
        return base.Equals(obj);
    }

    public static bool operator ==(AngleCalc a, AngleCalc b)
    {
      if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;
      if (ReferenceEquals(a, null)) return false;
      return a.Equals(b);
    }

    public static bool operator !=(AngleCalc a, AngleCalc b)
    {
      return !(a == b);
    }

    /// <summary>
    /// The write order must match the read order in ParseBinaryStream; reordering one method
    /// without the other shifts every later value.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      try
      {
        fineAngle.ToBinaryStream(writer);
        n.ToBinaryStream(writer);
        speed.ToBinaryStream(writer);
        absAngle.ToBinaryStream(writer);
        sin.ToBinaryStream(writer);
        cos.ToBinaryStream(writer);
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
        Types.Globals.UnPack(reader, out fineAngle);
        Types.Globals.UnPack(reader, out n);
        Types.Globals.UnPack(reader, out speed);
        Types.Globals.UnPack(reader, out absAngle);
        Types.Globals.UnPack(reader, out sin);
        Types.Globals.UnPack(reader, out cos);
        Parsed = Types.ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // On a read failure the status becomes Failed before the rethrow, and fields read before
        // the failure keep their new values.
        Parsed = Types.ParsedStatus.Failed;
        throw;
      }
    }
  }
}
