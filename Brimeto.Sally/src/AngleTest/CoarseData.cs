/*
 * Carries one record under type id 0x0C05 that mixes TU32 values with a SensorRow and a TArray of
 * LightPeak entries. ToBinaryStream writes the six fields in declaration order and
 * ParseBinaryStream reads them back in that order through the matching Types.Globals.UnPack
 * overloads, then sets Parsed to Complete or Failed. Equals compares every field, and the == and
 * != operators go through it.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.AngleTest
{
  [Types.Data]
  public class CoarseData : DeviceValueType
  {
    public const ushort TypeId = 0x0C05;
    private Types.TU32 timeFromOrder;
    private Types.TU32 fpgaStatus;
    private SensorRow line;
    private TArray<LightPeak> peaks;
    private Types.TU32 sector;
    private Types.TU32 coarseAngle;

    /// <summary>
    /// Every field, including the row and the peak list, gets its own instance, so Equals and
    /// ToBinaryStream can call methods on each field of a default-built record.
    /// </summary>
    public CoarseData()
    {
      timeFromOrder = new Types.TU32();
      fpgaStatus = new Types.TU32();
      line = new SensorRow();
      peaks = new TArray<LightPeak>();
      sector = new Types.TU32();
      coarseAngle = new Types.TU32();
    }

    public CoarseData(Types.TU32 timeFromOrder, Types.TU32 fpgaStatus, SensorRow line, TArray<LightPeak> peaks, Types.TU32 sector, Types.TU32 coarseAngle)
    {
      this.timeFromOrder = timeFromOrder;
      this.fpgaStatus = fpgaStatus;
      this.line = line;
      this.peaks = peaks;
      this.sector = sector;
      this.coarseAngle = coarseAngle;
    }
    public Types.TU32 TimeFromOrder
    {
      set { timeFromOrder = value; }
      get { return timeFromOrder; }
    }

    public Types.TU32 FpgaStatus
    {
      set { fpgaStatus = value; }
      get { return fpgaStatus; }
    }

    public SensorRow Line
    {
      set { line = value; }
      get { return line; }
    }

    /// <summary>
    /// Casts in both directions between the stored TArray&lt;LightPeak&gt; and LightPeak[]. Callers
    /// work with plain arrays, while the field keeps the TArray form that Equals and serialization
    /// use.
    /// </summary>
    public LightPeak[] Peaks
    {
      set { peaks = (TArray<LightPeak>)value; }
      get { return (LightPeak[])peaks; }
    }

    public Types.TU32 Sector
    {
      set { sector = value; }
      get { return sector; }
    }

    public Types.TU32 CoarseAngle
    {
      set { coarseAngle = value; }
      get { return coarseAngle; }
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
      if (obj.GetType() == typeof(CoarseData))
      {
        var a = (CoarseData)obj;
        if(!timeFromOrder.Equals(a.timeFromOrder)) { return false; }
        if (!fpgaStatus.Equals(a.fpgaStatus)) { return false; }
        if (!line.Equals(a.line)) { return false; }
        // The result rests on the Equals of TArray<LightPeak>. If that type does not override it,
        // two separate lists with the same peaks compare unequal.
        if (!peaks.Equals(a.peaks)) { return false; }
        if (!sector.Equals(a.sector)) { return false; }
        if (!coarseAngle.Equals(a.coarseAngle)) { return false; }
        return true;
      }
      else
        return base.Equals(obj);
    }

    public static bool operator ==(CoarseData a, CoarseData b)
    {
      if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;
      if (ReferenceEquals(a, null)) return false;
      return a.Equals(b);
    }

    public static bool operator !=(CoarseData a, CoarseData b)
    {
      return !(a == b);
    }

    /// <summary>
    /// The row and the peak list sit between fpgaStatus and sector. Writing order must match
    /// ParseBinaryStream, or sector and coarseAngle are read from the wrong place.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      try
      {
        timeFromOrder.ToBinaryStream(writer);
        fpgaStatus.ToBinaryStream(writer);
        line.ToBinaryStream(writer);
        peaks.ToBinaryStream(writer);
        sector.ToBinaryStream(writer);
        coarseAngle.ToBinaryStream(writer);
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
        Types.Globals.UnPack(reader, out timeFromOrder);
        Types.Globals.UnPack(reader, out fpgaStatus);
        Types.Globals.UnPack(reader, out line);
        // UnPack has overloads for SensorRow and TArray<LightPeak> as well as for the scalar
        // types, so each field is read according to its declared type.
        Types.Globals.UnPack(reader, out peaks);
        Types.Globals.UnPack(reader, out sector);
        Types.Globals.UnPack(reader, out coarseAngle);
        Parsed = Types.ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // On a failure the status becomes Failed before the rethrow, and fields read earlier keep
        // their new values.
        Parsed = Types.ParsedStatus.Failed;
        throw;
      }
    }
  }
}
