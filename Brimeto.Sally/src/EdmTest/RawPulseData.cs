/*
 * Holds one raw pulse as seven TU32 words and moves them between memory and a binary stream. No
 * code here splits those words into the sub-fields their names describe. RawDistanceData embeds
 * three of these, so the word order written here is also part of that larger record.
 * ParseBinaryStream reads the seven words back in the same order and reports its outcome through
 * Parsed. Equality compares all seven words.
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
  /// Raw pulse container.
  /// </summary>
  [Data]
  public class RawPulseData : DeviceValueType
  {
    public const ushort TypeId = 59623; 

    /// <summary>
    /// The seven words are kept whole; no method in this class extracts the bit ranges that the
    /// later names mention.
    /// </summary>
    private TU32 chunkAndSample;
    private TU32 centerOfGravity;
    private TU32 positionWidthSampleA0to9B0to5;
    private TU32 sampleB6to9C0to9D0to9E0to7;
    private TU32 sampleE8to9F0to9G0to9H0to9;
    private TU32 sampleI0to9J0to9DivRestL0to11;
    private TU32 divRestH12to21Flags;

    /// <summary>
    /// Each word starts as a new TU32, so a default pulse can be serialized and compared;
    /// RawDistanceData's default constructor builds three of these.
    /// </summary>
    public RawPulseData()
    {
      chunkAndSample = new TU32();
      centerOfGravity = new TU32();
      positionWidthSampleA0to9B0to5 = new TU32();
      sampleB6to9C0to9D0to9E0to7 = new TU32();
      sampleE8to9F0to9G0to9H0to9 = new TU32();
      sampleI0to9J0to9DivRestL0to11 = new TU32();
      divRestH12to21Flags = new TU32();
    }

    /// <summary>
    /// Parameters follow the serialized word order, from chunkAndSample through
    /// divRestH12to21Flags.
    /// </summary>
    public RawPulseData(TU32 chunkAndSample, TU32 centerOfGravity, TU32 positionWidthSampleA0to9B0to5, TU32 sampleB6to9C0to9D0to9E0to7, TU32 sampleE8to9F0to9G0to9H0to9, TU32 sampleI0to9J0to9DivRestL0to11, TU32 divRestH12to21Flags)
    {
          this.chunkAndSample = chunkAndSample;
          this.centerOfGravity = centerOfGravity;
          this.positionWidthSampleA0to9B0to5 = positionWidthSampleA0to9B0to5;
          this.sampleB6to9C0to9D0to9E0to7 = sampleB6to9C0to9D0to9E0to7;
          this.sampleE8to9F0to9G0to9H0to9 = sampleE8to9F0to9G0to9H0to9;
          this.sampleI0to9J0to9DivRestL0to11 = sampleI0to9J0to9DivRestL0to11;
          this.divRestH12to21Flags = divRestH12to21Flags;
    }


    public TU32 ChunkAndSample
    {
      get { return chunkAndSample; }
      set { chunkAndSample = value; }
    }
    public TU32 CenterOfGravity
    {
      get { return centerOfGravity; }
      set { centerOfGravity = value; }
    }
    public TU32 PositionWidthSampleA0to9B0to5
    {
      get { return positionWidthSampleA0to9B0to5; }
      set { positionWidthSampleA0to9B0to5 = value; }
    }
    public TU32 SampleB6to9C0to9D0to9E0to7
    {
      get { return sampleB6to9C0to9D0to9E0to7; }
      set { sampleB6to9C0to9D0to9E0to7 = value; }
    }
    public TU32 SampleE8to9F0to9G0to9H0to9
    {
      get { return sampleE8to9F0to9G0to9H0to9; }
      set { sampleE8to9F0to9G0to9H0to9 = value; }
    }
    public TU32 SampleI0to9J0to9DivRestL0to11
    {
      get { return sampleI0to9J0to9DivRestL0to11; }
      set { sampleI0to9J0to9DivRestL0to11 = value; }
    }
    public TU32 DivRestH12to21Flags
    {
      get { return divRestH12to21Flags; }
      set { divRestH12to21Flags = value; }
    }

    public override UInt16 Type_Id
    {
      get { return TypeId; }
    }

    /// <summary>
    /// Returns 0 for every instance, so two pulses that Equals treats as equal always share a hash
    /// code.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      // Only an exact RawPulseData matches. The words are compared in declaration order, and the
      // method returns false at the first word that differs.
      if(obj.GetType() == typeof(RawPulseData))
      {
        RawPulseData o = (RawPulseData)obj;
          if (!chunkAndSample.Equals(o.chunkAndSample))
            return false;
          if (!centerOfGravity.Equals(o.centerOfGravity))
            return false;
          if (!positionWidthSampleA0to9B0to5.Equals(o.positionWidthSampleA0to9B0to5))
            return false;
          if (!sampleB6to9C0to9D0to9E0to7.Equals(o.sampleB6to9C0to9D0to9E0to7))
            return false;
          if (!sampleE8to9F0to9G0to9H0to9.Equals(o.sampleE8to9F0to9G0to9H0to9))
            return false;
          if (!sampleI0to9J0to9DivRestL0to11.Equals(o.sampleI0to9J0to9DivRestL0to11))
            return false;
          if (!divRestH12to21Flags.Equals(o.divRestH12to21Flags))
            return false;
        return true;
      }
      else
        return base.Equals(obj);
    }
    
    public static bool operator ==(RawPulseData a, RawPulseData b)
    {
      // Two nulls are equal and a null left side never equals a pulse; a null right side reaches
      // Equals, which returns false.
      if ((object)a == null && (object)b == null)
        return true;
      if ((object)a == null)
        return false;
      return a.Equals(b);
    }

    public static bool operator !=(RawPulseData a, RawPulseData b)
    {
      return !(a == b);
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The word order here defines the pulse layout; changing it breaks both this class's
        // ParseBinaryStream and RawDistanceData's records, which embed three pulses.
        chunkAndSample.ToBinaryStream(writer);
        centerOfGravity.ToBinaryStream(writer);
        positionWidthSampleA0to9B0to5.ToBinaryStream(writer);
        sampleB6to9C0to9D0to9E0to7.ToBinaryStream(writer);
        sampleE8to9F0to9G0to9H0to9.ToBinaryStream(writer);
        sampleI0to9J0to9DivRestL0to11.ToBinaryStream(writer);
        divRestH12to21Flags.ToBinaryStream(writer);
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
        // Reads the seven words back in exactly the order ToBinaryStream writes them.
        reader.UnPack(out chunkAndSample);
        reader.UnPack(out centerOfGravity);
        reader.UnPack(out positionWidthSampleA0to9B0to5);
        reader.UnPack(out sampleB6to9C0to9D0to9E0to7);
        reader.UnPack(out sampleE8to9F0to9G0to9H0to9);
        reader.UnPack(out sampleI0to9J0to9DivRestL0to11);
        reader.UnPack(out divRestH12to21Flags);
        // Complete is set only after all seven words are read; any exception sets Parsed to Failed
        // and is rethrown to the caller, including when the caller is
        // RawDistanceData.ParseBinaryStream.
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
