using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>SetPredictiveTrackingTime_Request."</summary>
  [RequestAttribute()]
  public class SetPredictiveTrackingTime_Request : DeviceRequest<SetPredictiveTrackingTime_Request>
  {
    /// <summary>
    /// Id 0x03 on interface 3. The request carries one TU32 interval, and the response is empty.
    /// </summary>
    public const byte Id = 0x03;
  
    public SetPredictiveTrackingTime_Request() {
      // The default TU32 is sent when no time is set.
      this.time = new TU32();
    }
    public SetPredictiveTrackingTime_Request(TU32 time) {
      // The value is stored as given. This class does not check it against the documented
      // 100…15000 ms range or the 0 value.
      this.time = time;
    }
  
    /// <summary>Time between two automatic measurement triggers.<para>This time interval can adopt values of 100…15000ms<br/>Value 0 returned means that the predictive tracking is disabled.<br/>Predictive tracking is automatically disabled:<list type="bullet"><item>If the interrupt mode is selected.</item><item>If the predict value is smaller than the default time on the instrument.<br/>(After a change of the measurement mode from measure tracking to measure standard mode<br/>the default times become valid).</item><item>The prediction time is set to 0 if one of the commands<see ref="Brimeto.Sally.Pcs.SwitchOn_Request"/><br/>Brimeto.Sally.Pcs.SwitchOff_Request"/> is called.<br/>( For the end-user the effect is the same as STOP_TRACK,<br/>for example, Tracking is Off).</item></list></para></summary>
    public TU32 Time {
      get { return this.time; }
      set { this.time = value; }
    }
    TU32 time;
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x03; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "SetPredictiveTrackingTime"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // The payload is the single TU32 time, which must be read back as TU32 on the other side.
      try {
        ((DeviceValueType)this.time).ToBinaryStream(writer);
      }
      catch (System.Exception) {
        throw;
      }
    }
  
    /// <summary>Parse binary input and fetch values for the class.</summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try {
        // Time is the only field read. On failure Parsed is set to Failed and the exception is
        // rethrown.
        Globals.UnPack<TU32>(reader, out this.time);
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>SetPredictiveTrackingTime_Response."</summary>
  [ResponseAttribute]
  public class SetPredictiveTrackingTime_Response : DeviceResponse<SetPredictiveTrackingTime_Response> {
  
    /// <summary>
    /// This must match the request id 0x03.
    /// </summary>
    public const byte Id = 0x03;
  
    public SetPredictiveTrackingTime_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x03; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "SetPredictiveTrackingTime"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try {
      }
      catch (System.Exception) {
        throw;
      }
    }
  
    /// <summary>Parse binary input and fetch values for the class.</summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try {
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
