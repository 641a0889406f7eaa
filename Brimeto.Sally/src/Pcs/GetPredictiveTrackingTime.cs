/*
 * Defines the GetPredictiveTrackingTime command, id 0x05 on interface 3. The request has no body
 * in either direction. The reply carries one TU32, described as the time between two automatic
 * measurement triggers. On the reply, ParseBinaryStream reads that value into its backing field
 * and only then flags the object complete, while ToBinaryStream writes the same single value back
 * out, so one TU32 is the whole layout.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>GetPredictiveTrackingTime_Request."</summary>
  [RequestAttribute()]
  public class GetPredictiveTrackingTime_Request : DeviceRequest<GetPredictiveTrackingTime_Request>
  {
    /// <summary>
    /// Equal to Func_Id in both classes here; keep all of them in step.
    /// </summary>
    public const byte Id = 0x05;
  
    public GetPredictiveTrackingTime_Request() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x05; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "GetPredictiveTrackingTime"; } }
  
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
        // An empty request has nothing to read, so the status goes straight to Complete.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>GetPredictiveTrackingTime_Response."</summary>
  [ResponseAttribute]
  public class GetPredictiveTrackingTime_Response : DeviceResponse<GetPredictiveTrackingTime_Response> {
  
    public const byte Id = 0x05;
  
    public GetPredictiveTrackingTime_Response() {
      // Starts from a default TU32 so Time is defined before any reply is parsed or assigned.
      this.time = new TU32();
    }
    /// <summary>
    /// Stores the value as given; no range check is made here or in the setter.
    /// </summary>
    public GetPredictiveTrackingTime_Response(TU32 time) {
      this.time = time;
    }
  
    /// <summary>Time between two automatic measurement triggers.</summary>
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
    public override byte Func_Id { get { return 0x05; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "GetPredictiveTrackingTime"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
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
        // Reads one TU32 straight into the backing field through an out argument, which a property
        // could not receive.
        Globals.UnPack<TU32>(reader, out this.time);
        // Set only after the read returns, so Complete implies the field holds the received value.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // If unpacking throws, the failure is recorded before the exception continues to the
        // caller.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
