/*
 * Carries one raw distance record and reads and writes it as a flat binary record. The record
 * holds a reference pulse, two target pulses, a TSyncTime timestamp and nine TU32 words named
 * notUsed. Each RawPulseData serializes its own seven words inside this record. ToBinaryStream and
 * ParseBinaryStream must keep the same field order, and ParseBinaryStream sets Parsed to show
 * whether the whole record was read. Equals compares every field, including the nested pulses and
 * all nine notUsed words.
 */
namespace Brimeto.Sally.EdmTest
{
  using System;
  using System.IO;
  using Brimeto.Types;
  using Brimeto.Types.Devices;
  using Brimeto.Core.CommonTypes;
  using Brimeto.Core;
  using Brimeto.Sally.Mx35Test;

  /// <summary>
  /// Raw distance container.
  /// </summary>
  [Data]
  public class RawDistanceData : DeviceValueType
  {
    /// <summary>
    /// Returned by Type_Id for every instance; it is a different value from the TypeId that
    /// RawPulseData reports for the nested pulses.
    /// </summary>
    public const ushort TypeId = 34766; 

    private RawPulseData referencePulse;
    private RawPulseData firstTargetPulse;
    private RawPulseData secondTargetPulse;
    private TSyncTime timeStamp;
    /// <summary>
    /// The nine notUsed words are still written, read and compared. They keep their place in the
    /// record layout, and two records that differ only in these words are not equal.
    /// </summary>
    private TU32 notUsed1;
    private TU32 notUsed2;
    private TU32 notUsed3;
    private TU32 notUsed4;
    private TU32 notUsed5;
    private TU32 notUsed6;
    private TU32 notUsed7;
    private TU32 notUsed8;
    private TU32 notUsed9;

    /// <summary>
    /// Gives every field a fresh object, so ToBinaryStream and Equals can call into each field of a
    /// default instance.
    /// </summary>
    public RawDistanceData()
    {
      referencePulse = new RawPulseData();
      firstTargetPulse = new RawPulseData();
      secondTargetPulse = new RawPulseData();
      timeStamp = new TSyncTime();
      notUsed1 = new TU32();
      notUsed2 = new TU32();
      notUsed3 = new TU32();
      notUsed4 = new TU32();
      notUsed5 = new TU32();
      notUsed6 = new TU32();
      notUsed7 = new TU32();
      notUsed8 = new TU32();
      notUsed9 = new TU32();
    }

    /// <summary>
    /// The thirteen parameters follow the order in which the fields are serialized, and each is
    /// stored as passed in.
    /// </summary>
    public RawDistanceData(RawPulseData referencePulse, RawPulseData firstTargetPulse, RawPulseData secondTargetPulse, TSyncTime timeStamp, TU32 notUsed1, TU32 notUsed2, TU32 notUsed3, TU32 notUsed4, TU32 notUsed5, TU32 notUsed6, TU32 notUsed7, TU32 notUsed8, TU32 notUsed9)
    {
          this.referencePulse = referencePulse;
          this.firstTargetPulse = firstTargetPulse;
          this.secondTargetPulse = secondTargetPulse;
          this.timeStamp = timeStamp;
          this.notUsed1 = notUsed1;
          this.notUsed2 = notUsed2;
          this.notUsed3 = notUsed3;
          this.notUsed4 = notUsed4;
          this.notUsed5 = notUsed5;
          this.notUsed6 = notUsed6;
          this.notUsed7 = notUsed7;
          this.notUsed8 = notUsed8;
          this.notUsed9 = notUsed9;
    }


    public RawPulseData ReferencePulse
    {
      get { return referencePulse; }
      set { referencePulse = value; }
    }
    public RawPulseData FirstTargetPulse
    {
      get { return firstTargetPulse; }
      set { firstTargetPulse = value; }
    }
    public RawPulseData SecondTargetPulse
    {
      get { return secondTargetPulse; }
      set { secondTargetPulse = value; }
    }
    public TSyncTime TimeStamp
    {
      get { return timeStamp; }
      set { timeStamp = value; }
    }
    public TU32 NotUsed1
    {
      get { return notUsed1; }
      set { notUsed1 = value; }
    }
    public TU32 NotUsed2
    {
      get { return notUsed2; }
      set { notUsed2 = value; }
    }
    public TU32 NotUsed3
    {
      get { return notUsed3; }
      set { notUsed3 = value; }
    }
    public TU32 NotUsed4
    {
      get { return notUsed4; }
      set { notUsed4 = value; }
    }
    public TU32 NotUsed5
    {
      get { return notUsed5; }
      set { notUsed5 = value; }
    }
    public TU32 NotUsed6
    {
      get { return notUsed6; }
      set { notUsed6 = value; }
    }
    public TU32 NotUsed7
    {
      get { return notUsed7; }
      set { notUsed7 = value; }
    }
    public TU32 NotUsed8
    {
      get { return notUsed8; }
      set { notUsed8 = value; }
    }
    public TU32 NotUsed9
    {
      get { return notUsed9; }
      set { notUsed9 = value; }
    }

    public override UInt16 Type_Id
    {
      get { return TypeId; }
    }

    /// <summary>
    /// Returns 0 for every instance, which keeps hash codes consistent with Equals even though
    /// every field can be replaced through its setter.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      // Requires an exact type match; derived or unrelated types go to base.Equals. The pulse
      // comparisons call RawPulseData.Equals, which checks all seven of each pulse's words.
      if(obj.GetType() == typeof(RawDistanceData))
      {
        RawDistanceData o = (RawDistanceData)obj;
          if (!referencePulse.Equals(o.referencePulse))
            return false;
          if (!firstTargetPulse.Equals(o.firstTargetPulse))
            return false;
          if (!secondTargetPulse.Equals(o.secondTargetPulse))
            return false;
          if (!timeStamp.Equals(o.timeStamp))
            return false;
          if (!notUsed1.Equals(o.notUsed1))
            return false;
          if (!notUsed2.Equals(o.notUsed2))
            return false;
          if (!notUsed3.Equals(o.notUsed3))
            return false;
          if (!notUsed4.Equals(o.notUsed4))
            return false;
          if (!notUsed5.Equals(o.notUsed5))
            return false;
          if (!notUsed6.Equals(o.notUsed6))
            return false;
          if (!notUsed7.Equals(o.notUsed7))
            return false;
          if (!notUsed8.Equals(o.notUsed8))
            return false;
          if (!notUsed9.Equals(o.notUsed9))
            return false;
        return true;
      }
      else
        return base.Equals(obj);
    }
    
    public static bool operator ==(RawDistanceData a, RawDistanceData b)
    {
      // A null left side is handled here without calling Equals; when the left side is not null,
      // Equals returns false for a null right side.
      if ((object)a == null && (object)b == null)
        return true;
      if ((object)a == null)
        return false;
      return a.Equals(b);
    }

    public static bool operator !=(RawDistanceData a, RawDistanceData b)
    {
      return !(a == b);
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // Each pulse writes its seven words in turn, so the stream holds the reference pulse's
        // words first, then those of the first and second target pulses. The timestamp and
        // notUsed1 to notUsed9 follow. ParseBinaryStream depends on this exact order.
        referencePulse.ToBinaryStream(writer);
        firstTargetPulse.ToBinaryStream(writer);
        secondTargetPulse.ToBinaryStream(writer);
        timeStamp.ToBinaryStream(writer);
        notUsed1.ToBinaryStream(writer);
        notUsed2.ToBinaryStream(writer);
        notUsed3.ToBinaryStream(writer);
        notUsed4.ToBinaryStream(writer);
        notUsed5.ToBinaryStream(writer);
        notUsed6.ToBinaryStream(writer);
        notUsed7.ToBinaryStream(writer);
        notUsed8.ToBinaryStream(writer);
        notUsed9.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        // Reads the fields back in the order ToBinaryStream wrote them, with each pulse unpacked
        // as a whole RawPulseData.
        reader.UnPack(out referencePulse);
        reader.UnPack(out firstTargetPulse);
        reader.UnPack(out secondTargetPulse);
        reader.UnPack(out timeStamp);
        reader.UnPack(out notUsed1);
        reader.UnPack(out notUsed2);
        reader.UnPack(out notUsed3);
        reader.UnPack(out notUsed4);
        reader.UnPack(out notUsed5);
        reader.UnPack(out notUsed6);
        reader.UnPack(out notUsed7);
        reader.UnPack(out notUsed8);
        reader.UnPack(out notUsed9);
        // Marked Complete only after notUsed9 has been read; on any exception Parsed becomes
        // Failed and the exception is rethrown.
        Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }

  }
}
