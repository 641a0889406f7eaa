/*
 * Defines binary-serializable data records and device event messages: four DeviceValueType records
 * that carry a type id and compare by value, and ten DeviceEventFromServer events that each report
 * a function id, a name and interface id 21. Each type's ToBinaryStream writes its fields to a
 * BinaryWriter in a fixed order, and its ParseBinaryStream reads them back in that same order, so
 * the two methods must stay in step field for field. Enumeration fields go through
 * CalrivoSerializeRoot.WriteEnum and ReadEnum, and every other field uses its own ToBinaryStream
 * and Globals.UnPack. Parsing sets Parsed to Complete on success, or to Failed and rethrows on any
 * exception.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;
using System.IO;

namespace Brimeto.Sally.EdmTest
{ 
  #region Datatypes ********************************************************************************** 

  /// <summary>
  /// Record whose byte layout is visible, color, headingLabel and text, in that order, reported
  /// under type id 0x1515.
  /// </summary>
  [Data]
  public class AnalysisBtnControl : DeviceValueType
  {
    /// <summary>
    /// Type_Id returns this constant, so changing it changes the id that every instance reports.
    /// </summary>
    public const ushort TypeId = 0x1515;
    TBool visible;
    AnalysisColor color;
    TStringA headingLabel;
    TStringA text;



    /// <summary>
    /// A default instance gets fresh TBool and TStringA objects and Red as its color, so Equals and
    /// ToBinaryStream can call into every field without a null check.
    /// </summary>
    public AnalysisBtnControl()
    {
      visible = new TBool();
      color = AnalysisColor.Red;
      headingLabel = new TStringA();
      text = new TStringA();
    }

    /// <summary>
    /// Stores the given values as they are, with no validation or copying done here.
    /// </summary>
    public AnalysisBtnControl(TBool visible, AnalysisColor color, TStringA headingLabel, TStringA text)
    {
      this.visible = visible;
      this.color = color;
      this.headingLabel = headingLabel;
      this.text = text;
    }


    // Primitives
    public TBool Visible
    {
      get { return visible; }
      set { visible = value; }
    }

    // Enumerations
    public AnalysisColor Color
    {
      get { return color; }
      set { color = value; }
    }

    // Primitives
    public TStringA HeadingLabel
    {
      get { return headingLabel; }
      set { headingLabel = value; }
    }

    // Primitives
    public TStringA Text
    {
      get { return text; }
      set { text = value; }
    }


    public override UInt16 Type_Id
    {
      get { return TypeId; }
    }


    /// <summary>
    /// Returns the same value for every instance, which keeps the rule that any two objects Equals
    /// calls equal also share a hash code, whatever their field values.
    /// </summary>
    public override Int32 GetHashCode()
    {
      // hashkoden finns endast för att inte getheck ska klaga
      return 0;
    }

    /// <summary>
    /// Compares field by field in the same order as the byte layout and returns false at the first
    /// mismatch. Only an object whose exact runtime type is AnalysisBtnControl takes the field
    /// path, because GetType is compared with ==.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }
      if (obj.GetType() == typeof(AnalysisBtnControl))
      {
        AnalysisBtnControl a = (AnalysisBtnControl)obj;

        if (!visible.Equals(a.visible))
        {
          return false;
        }

        if (!color.Equals(a.color))
        {
          return false;
        }

        if (!headingLabel.Equals(a.headingLabel))
        {
          return false;
        }

        if (!text.Equals(a.text))
        {
          return false;
        }

        return true;
      }
      else
      {
        // Any other type, a subclass included, is judged by DeviceValueType.Equals instead of by
        // these fields.
        return base.Equals(obj);
      }

    }
    /// <summary>
    /// The casts to object keep the null tests from calling this operator again. Traced cases: both
    /// null gives true, a null with b set gives false, and a set with b null reaches Equals, which
    /// returns false on null.
    /// </summary>
    public static bool operator ==(AnalysisBtnControl a, AnalysisBtnControl b)
    {
      if ((object)a == null && (object)b == null)
      {
        return true;
      }
      if ((object)a == null)
      {
        return false;
      }
      return a.Equals(b);
    }
    /// <summary>
    /// Defined as the negation of == so the two operators can never disagree.
    /// </summary>
    public static bool operator !=(AnalysisBtnControl a, AnalysisBtnControl b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Writes the four fields back to back with no prefix of its own. The color goes through
    /// WriteEnum because it is an enum rather than a value object with its own ToBinaryStream.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        visible.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<AnalysisColor>(color, writer);
        headingLabel.ToBinaryStream(writer);
        text.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        // Rethrows unchanged; bytes already written for earlier fields stay in the writer.
        throw;
      }
    }

    /// <summary>
    /// Reads in the order ToBinaryStream writes: visible, color, headingLabel, text. Parsed becomes
    /// Complete only after all four have been read.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack(reader, out visible);
        color = (AnalysisColor)(CalrivoSerializeRoot.ReadEnum<AnalysisColor>(reader));
        Globals.UnPack(reader, out headingLabel);
        Globals.UnPack(reader, out text);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // Set before the rethrow so a caller that catches the exception can still read the failed
        // status; fields read before the failure keep their new values.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Record of three TD64 values, laid out as xvalues, y1Values, y2Values, reported under type id
  /// 0x1516.
  /// </summary>
  [Data]
  public class AnalysisValues : DeviceValueType
  {
    public const ushort TypeId = 0x1516;
    TD64 xvalues;
    TD64 y1Values;
    TD64 y2Values;



    /// <summary>
    /// All three fields start as new TD64 objects, so none is null in a default instance.
    /// </summary>
    public AnalysisValues()
    {
      xvalues = new TD64();
      y1Values = new TD64();
      y2Values = new TD64();
    }

    public AnalysisValues(TD64 xvalues, TD64 y1Values, TD64 y2Values)
    {
      this.xvalues = xvalues;
      this.y1Values = y1Values;
      this.y2Values = y2Values;
    }


    // Primitives
    public TD64 Xvalues
    {
      get { return xvalues; }
      set { xvalues = value; }
    }

    // Primitives
    public TD64 Y1Values
    {
      get { return y1Values; }
      set { y1Values = value; }
    }

    // Primitives
    public TD64 Y2Values
    {
      get { return y2Values; }
      set { y2Values = value; }
    }


    public override UInt16 Type_Id
    {
      get { return TypeId; }
    }


    /// <summary>
    /// Same constant as the other records, so equal instances always share a hash code.
    /// </summary>
    public override Int32 GetHashCode()
    {
      // hashkoden finns endast för att inte getheck ska klaga
      return 0;
    }

    /// <summary>
    /// Returns false at the first of the three fields that differs; only the exact AnalysisValues
    /// type is compared field by field.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }
      if (obj.GetType() == typeof(AnalysisValues))
      {
        AnalysisValues a = (AnalysisValues)obj;

        if (!xvalues.Equals(a.xvalues))
        {
          return false;
        }

        if (!y1Values.Equals(a.y1Values))
        {
          return false;
        }

        if (!y2Values.Equals(a.y2Values))
        {
          return false;
        }

        return true;
      }
      else
      {
        return base.Equals(obj);
      }

    }
    /// <summary>
    /// Both null gives true, a null left side with a set right side gives false, and otherwise
    /// Equals decides.
    /// </summary>
    public static bool operator ==(AnalysisValues a, AnalysisValues b)
    {
      if ((object)a == null && (object)b == null)
      {
        return true;
      }
      if ((object)a == null)
      {
        return false;
      }
      return a.Equals(b);
    }
    public static bool operator !=(AnalysisValues a, AnalysisValues b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Write order here defines the layout that ParseBinaryStream expects.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        xvalues.ToBinaryStream(writer);
        y1Values.ToBinaryStream(writer);
        y2Values.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Must read xvalues, y1Values, y2Values in exactly the write order, since the stream carries
    /// no field names.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack(reader, out xvalues);
        Globals.UnPack(reader, out y1Values);
        Globals.UnPack(reader, out y2Values);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // Marks the record Failed, then lets the exception reach the caller.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Record of two TS16 values, k then m, reported under type id 0x1517.
  /// </summary>
  [Data]
  public class LinearCoeffS16 : DeviceValueType
  {
    public const ushort TypeId = 0x1517;
    TS16 k;
    TS16 m;



    /// <summary>
    /// Both fields start as new TS16 objects.
    /// </summary>
    public LinearCoeffS16()
    {
      k = new TS16();
      m = new TS16();
    }

    public LinearCoeffS16(TS16 k, TS16 m)
    {
      this.k = k;
      this.m = m;
    }


    // Primitives
    public TS16 K
    {
      get { return k; }
      set { k = value; }
    }

    // Primitives
    public TS16 M
    {
      get { return m; }
      set { m = value; }
    }


    public override UInt16 Type_Id
    {
      get { return TypeId; }
    }


    /// <summary>
    /// Constant hash, as in the other records, consistent with the field-wise Equals.
    /// </summary>
    public override Int32 GetHashCode()
    {
      // hashkoden finns endast för att inte getheck ska klaga
      return 0;
    }

    /// <summary>
    /// Equal only when k and m both match on an object of exactly this type.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }
      if (obj.GetType() == typeof(LinearCoeffS16))
      {
        LinearCoeffS16 a = (LinearCoeffS16)obj;

        if (!k.Equals(a.k))
        {
          return false;
        }

        if (!m.Equals(a.m))
        {
          return false;
        }

        return true;
      }
      else
      {
        return base.Equals(obj);
      }

    }
    public static bool operator ==(LinearCoeffS16 a, LinearCoeffS16 b)
    {
      if ((object)a == null && (object)b == null)
      {
        return true;
      }
      if ((object)a == null)
      {
        return false;
      }
      return a.Equals(b);
    }
    public static bool operator !=(LinearCoeffS16 a, LinearCoeffS16 b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Writes k before m; swapping these lines would swap the two values when read back.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        k.ToBinaryStream(writer);
        m.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Reads k then m, matching the write order.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack(reader, out k);
        Globals.UnPack(reader, out m);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Record of a TU32 time followed by two TD64 values, sample and filteredSample, reported under
  /// type id 0x1519.
  /// </summary>
  [Data]
  public class SampleTimeAdjusted : DeviceValueType
  {
    public const ushort TypeId = 0x1519;
    TU32 time;
    TD64 sample;
    TD64 filteredSample;



    /// <summary>
    /// All three fields start as new objects.
    /// </summary>
    public SampleTimeAdjusted()
    {
      time = new TU32();
      sample = new TD64();
      filteredSample = new TD64();
    }

    public SampleTimeAdjusted(TU32 time, TD64 sample, TD64 filteredSample)
    {
      this.time = time;
      this.sample = sample;
      this.filteredSample = filteredSample;
    }


    // Primitives
    public TU32 Time
    {
      get { return time; }
      set { time = value; }
    }

    // Primitives
    public TD64 Sample
    {
      get { return sample; }
      set { sample = value; }
    }

    // Primitives
    public TD64 FilteredSample
    {
      get { return filteredSample; }
      set { filteredSample = value; }
    }


    public override UInt16 Type_Id
    {
      get { return TypeId; }
    }


    public override Int32 GetHashCode()
    {
      // hashkoden finns endast för att inte getheck ska klaga
      return 0;
    }

    /// <summary>
    /// Compares time, sample and filteredSample in turn; any mismatch returns false at once.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }
      if (obj.GetType() == typeof(SampleTimeAdjusted))
      {
        SampleTimeAdjusted a = (SampleTimeAdjusted)obj;

        if (!time.Equals(a.time))
        {
          return false;
        }

        if (!sample.Equals(a.sample))
        {
          return false;
        }

        if (!filteredSample.Equals(a.filteredSample))
        {
          return false;
        }

        return true;
      }
      else
      {
        return base.Equals(obj);
      }

    }
    public static bool operator ==(SampleTimeAdjusted a, SampleTimeAdjusted b)
    {
      if ((object)a == null && (object)b == null)
      {
        return true;
      }
      if ((object)a == null)
      {
        return false;
      }
      return a.Equals(b);
    }
    public static bool operator !=(SampleTimeAdjusted a, SampleTimeAdjusted b)
    {
      return !(a == b);
    }

    /// <summary>
    /// Layout is time, sample, filteredSample.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        time.ToBinaryStream(writer);
        sample.ToBinaryStream(writer);
        filteredSample.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Reads time, sample, filteredSample in that order and marks Complete only when all three
    /// succeed.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack(reader, out time);
        Globals.UnPack(reader, out sample);
        Globals.UnPack(reader, out filteredSample);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }



  #endregion

  #region function structures **********************************************************************

  /// <summary>
  /// Event whose whole payload is one SrxPowerState, encoded by WriteEnum.
  /// </summary>
  [DeviceEvent]
  public class SrxPowerStateEv_Event : DeviceEventFromServer<SrxPowerStateEv_Event>
  {
    /// <summary>
    /// Func_Id returns the literal 100 rather than this constant, so a change here must be made
    /// there as well.
    /// </summary>
    public const byte Id = 100;
    SrxPowerState state;




    /// <summary>
    /// A new event starts in the Off state.
    /// </summary>
    public SrxPowerStateEv_Event()
    {
      state = SrxPowerState.Off;
    }

    public SrxPowerStateEv_Event(SrxPowerState state)
    {
      this.state = state;
    }

    // Enumerations
    public SrxPowerState State
    {
      get { return state; }
      set { state = value; }
    }


    public override byte Func_Id
    {
      get { return 100; }
    }

    /// <summary>
    /// The DefaultValue attribute tells component-model tooling that false is the default, which
    /// matches the constant getter.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "SrxPowerStateEv"; }
    }

    /// <summary>
    /// Returns 21, the same interface id as every other event class here.
    /// </summary>
    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    /// <summary>
    /// Only the enum is written; the event adds no other bytes here.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        CalrivoSerializeRoot.WriteEnum<SrxPowerState>(state, writer);
      }
      catch (Exception)
      {
        throw;
      }
    }

    /// <summary>
    /// Reads the single enum back and marks the event Complete; a failure marks it Failed and
    /// rethrows.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        state = (SrxPowerState)(CalrivoSerializeRoot.ReadEnum<SrxPowerState>(reader));

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Event whose whole payload is one FatPowerState.
  /// </summary>
  [DeviceEvent]
  public class FatPowerStateEv_Event : DeviceEventFromServer<FatPowerStateEv_Event>
  {
    /// <summary>
    /// Func_Id repeats this value as the literal 101; keep the two equal.
    /// </summary>
    public const byte Id = 101;
    FatPowerState state;




    /// <summary>
    /// A new event starts in the Off state.
    /// </summary>
    public FatPowerStateEv_Event()
    {
      state = FatPowerState.Off;
    }

    public FatPowerStateEv_Event(FatPowerState state)
    {
      this.state = state;
    }

    // Enumerations
    public FatPowerState State
    {
      get { return state; }
      set { state = value; }
    }


    public override byte Func_Id
    {
      get { return 101; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "FatPowerStateEv"; }
    }

    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // Writes only the enum value through WriteEnum.
        CalrivoSerializeRoot.WriteEnum<FatPowerState>(state, writer);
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
        // Reads the enum with ReadEnum, the counterpart of the write above.
        state = (FatPowerState)(CalrivoSerializeRoot.ReadEnum<FatPowerState>(reader));

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Event carrying an array of RawDistanceData structures in a TArray wrapper.
  /// </summary>
  [DeviceEvent]
  public class RawDistanceDataEv_Event : DeviceEventFromServer<RawDistanceDataEv_Event>
  {
    /// <summary>
    /// Func_Id repeats this value as the literal 117.
    /// </summary>
    public const byte Id = 117;
    TArray<RawDistanceData> rawDistanceData;




    public RawDistanceDataEv_Event()
    {
      // Starts with a new, empty TArray so ToBinaryStream has an object to call.
      rawDistanceData = new TArray<RawDistanceData>();
    }

    public RawDistanceDataEv_Event(TArray<RawDistanceData> rawDistanceData)
    {
      this.rawDistanceData = rawDistanceData;
    }

    // Structures
    public RawDistanceData[] RawDistanceData
    {
      // The cast relies on a conversion from TArray to an array defined on TArray.
      get 
        {
          return (RawDistanceData[])rawDistanceData; 
        }
      set 
        {
          // Assigning an array to the TArray field relies on a conversion from an array to TArray.
          rawDistanceData = value; 
        }
    }


    public override byte Func_Id
    {
      get { return 117; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "RawDistanceDataEv"; }
    }

    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The TArray writes its own contents, so the element layout is decided by TArray and
        // RawDistanceData.
        rawDistanceData.ToBinaryStream(writer);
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
        // Globals.UnPack replaces the field with the array it reads.
        Globals.UnPack(reader, out rawDistanceData);

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Event whose payload is a single TBlob holding raw distance data.
  /// </summary>
  [DeviceEvent]
  public class RawDistanceDataBlob_Event : DeviceEventFromServer<RawDistanceDataBlob_Event>
  {
    /// <summary>
    /// Func_Id repeats this value as the literal 118.
    /// </summary>
    public const byte Id = 118;
    TBlob rawDistanceData;




    public RawDistanceDataBlob_Event()
    {
      rawDistanceData = new TBlob();
    }

    public RawDistanceDataBlob_Event(TBlob rawDistanceData)
    {
      this.rawDistanceData = rawDistanceData;
    }

    // Blobs
    public TBlob RawDistanceData
    {
      get { return rawDistanceData; }
      set { rawDistanceData = value; }
    }


    public override byte Func_Id
    {
      get { return 118; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "RawDistanceDataBlob"; }
    }

    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The blob writes itself, so the byte layout is whatever TBlob defines.
        rawDistanceData.ToBinaryStream(writer);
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
        // Replaces the blob with the one read from the stream.
        Globals.UnPack(reader, out rawDistanceData);

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Event carrying an array of TU16 samples.
  /// </summary>
  [DeviceEvent]
  public class SampleData_Event : DeviceEventFromServer<SampleData_Event>
  {
    /// <summary>
    /// Func_Id repeats this value as the literal 130.
    /// </summary>
    public const byte Id = 130;
    TArray<TU16> samples;




    public SampleData_Event()
    {
      samples = new TArray<TU16>();
    }

    public SampleData_Event(TArray<TU16> samples)
    {
      this.samples = samples;
    }

    // Primitives
    public TU16[] Samples
    {
      // The getter and setter convert between the TArray field and a plain TU16 array, relying on
      // conversions defined on TArray.
      get { return (TU16[])samples; }
      set { samples = value; }
    }


    public override byte Func_Id
    {
      get { return 130; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "SampleData"; }
    }

    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The whole payload is the TU16 array as TArray writes it.
        samples.ToBinaryStream(writer);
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
        // Reads the sample array back and marks the event Complete.
        Globals.UnPack(reader, out samples);

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Event whose whole payload is one RfePowerState.
  /// </summary>
  [DeviceEvent]
  public class RfePowerStateEv_Event : DeviceEventFromServer<RfePowerStateEv_Event>
  {
    /// <summary>
    /// Func_Id repeats this value as the literal 1.
    /// </summary>
    public const byte Id = 1;
    RfePowerState state;




    public RfePowerStateEv_Event()
    {
      // A new event starts in the Off state.
      state = RfePowerState.Off;
    }

    public RfePowerStateEv_Event(RfePowerState state)
    {
      this.state = state;
    }

    // Enumerations
    public RfePowerState State
    {
      get { return state; }
      set { state = value; }
    }


    public override byte Func_Id
    {
      get { return 1; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "RfePowerStateEv"; }
    }

    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        CalrivoSerializeRoot.WriteEnum<RfePowerState>(state, writer);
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
        // The cast turns ReadEnum's result back into RfePowerState.
        state = (RfePowerState)(CalrivoSerializeRoot.ReadEnum<RfePowerState>(reader));

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Event carrying an array of RawDistanceData2 structures.
  /// </summary>
  [DeviceEvent]
  public class RawDistanceDataEv2_Event : DeviceEventFromServer<RawDistanceDataEv2_Event>
  {
    /// <summary>
    /// Func_Id repeats this value as the literal 2.
    /// </summary>
    public const byte Id = 2;
    TArray<RawDistanceData2> rawDistanceData;




    public RawDistanceDataEv2_Event()
    {
      rawDistanceData = new TArray<RawDistanceData2>();
    }

    public RawDistanceDataEv2_Event(TArray<RawDistanceData2> rawDistanceData)
    {
      this.rawDistanceData = rawDistanceData;
    }

    // Structures
    public RawDistanceData2[] RawDistanceData
    {
      // The property keeps the name RawDistanceData while its elements are RawDistanceData2; the
      // getter casts from TArray to an array.
      get 
        {
          return (RawDistanceData2[])rawDistanceData; 
        }
      set 
        {
          // Depends on a conversion from RawDistanceData2[] to TArray<RawDistanceData2>.
          rawDistanceData = value; 
        }
    }


    public override byte Func_Id
    {
      get { return 2; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "RawDistanceDataEv2"; }
    }

    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        rawDistanceData.ToBinaryStream(writer);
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
        // Reads the array back and marks the event Complete.
        Globals.UnPack(reader, out rawDistanceData);

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Event whose payload is a single TBlob.
  /// </summary>
  [DeviceEvent]
  public class RawDistanceDataBlob2_Event : DeviceEventFromServer<RawDistanceDataBlob2_Event>
  {
    /// <summary>
    /// Func_Id repeats this value as the literal 3.
    /// </summary>
    public const byte Id = 3;
    TBlob rawDistanceData;




    public RawDistanceDataBlob2_Event()
    {
      rawDistanceData = new TBlob();
    }

    public RawDistanceDataBlob2_Event(TBlob rawDistanceData)
    {
      this.rawDistanceData = rawDistanceData;
    }

    // Blobs
    public TBlob RawDistanceData
    {
      get { return rawDistanceData; }
      set { rawDistanceData = value; }
    }


    public override byte Func_Id
    {
      get { return 3; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "RawDistanceDataBlob2"; }
    }

    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        rawDistanceData.ToBinaryStream(writer);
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
        // Reads the blob back; a failure marks the event Failed and rethrows.
        Globals.UnPack(reader, out rawDistanceData);

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Event with five fields whose byte layout is measureTime, distance, amplitude, stdDeviation,
  /// partDistance, in that order.
  /// </summary>
  [DeviceEvent]
  public class StdDistance_Event : DeviceEventFromServer<StdDistance_Event>
  {
    /// <summary>
    /// Func_Id repeats this value as the literal 27.
    /// </summary>
    public const byte Id = 27;
    TSyncTime measureTime;
    TU32 distance;
    TU32 amplitude;
    TD64 stdDeviation;
    TBool partDistance;




    /// <summary>
    /// Every field starts as a new object, so ToBinaryStream can write a default event without null
    /// checks.
    /// </summary>
    public StdDistance_Event()
    {
      measureTime = new TSyncTime();
      distance = new TU32();
      amplitude = new TU32();
      stdDeviation = new TD64();
      partDistance = new TBool();
    }

    public StdDistance_Event(TSyncTime measureTime, TU32 distance, TU32 amplitude, TD64 stdDeviation, TBool partDistance)
    {
      this.measureTime = measureTime;
      this.distance = distance;
      this.amplitude = amplitude;
      this.stdDeviation = stdDeviation;
      this.partDistance = partDistance;
    }

    // Structures
    public TSyncTime MeasureTime
    {
      get { return measureTime; }
      set { measureTime = value; }
    }

    // Primitives
    public TU32 Distance
    {
      get { return distance; }
      set { distance = value; }
    }

    // Primitives
    public TU32 Amplitude
    {
      get { return amplitude; }
      set { amplitude = value; }
    }

    // Primitives
    public TD64 StdDeviation
    {
      get { return stdDeviation; }
      set { stdDeviation = value; }
    }

    // Primitives
    public TBool PartDistance
    {
      get { return partDistance; }
      set { partDistance = value; }
    }


    public override byte Func_Id
    {
      get { return 27; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "StdDistance"; }
    }

    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    /// <summary>
    /// The write order here defines the layout that ParseBinaryStream must follow.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        measureTime.ToBinaryStream(writer);
        distance.ToBinaryStream(writer);
        amplitude.ToBinaryStream(writer);
        stdDeviation.ToBinaryStream(writer);
        partDistance.ToBinaryStream(writer);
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
        // Reads the fields in the same order they are written; reordering either side would shift
        // every following field.
        Globals.UnPack(reader, out measureTime);
        Globals.UnPack(reader, out distance);
        Globals.UnPack(reader, out amplitude);
        Globals.UnPack(reader, out stdDeviation);
        Globals.UnPack(reader, out partDistance);

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // Fields read before the failure keep their new values.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  /// <summary>
  /// Event carrying an array of FineSample structures.
  /// </summary>
  [DeviceEvent]
  public class SampleDataFine_Event : DeviceEventFromServer<SampleDataFine_Event>
  {
    /// <summary>
    /// Func_Id repeats this value as the literal 4.
    /// </summary>
    public const byte Id = 4;
    TArray<FineSample> sample;




    public SampleDataFine_Event()
    {
      sample = new TArray<FineSample>();
    }

    public SampleDataFine_Event(TArray<FineSample> sample)
    {
      this.sample = sample;
    }

    // Structures
    public FineSample[] Sample
    {
      // The getter converts the TArray field to a FineSample array; the setter converts back.
      get 
        {
          return (FineSample[])sample; 
        }
      set 
        {
          sample = value; 
        }
    }


    public override byte Func_Id
    {
      get { return 4; }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal
    {
      get { return false; }
    }

    public override string Func_Name
    {
      get { return "SampleDataFine"; }
    }

    public override byte Func_InterfaceId
    {
      get { return 21; }
    }

    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        sample.ToBinaryStream(writer);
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
        // Reads the array back and marks the event Complete; a failure marks it Failed and
        // rethrows.
        Globals.UnPack(reader, out sample);

        this.Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }



  #endregion
}
