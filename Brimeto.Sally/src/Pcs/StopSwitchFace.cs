/*
 * Defines the StopSwitchFace command, id 0x11 on interface 3, as a request and reply with no body.
 * Writing produces no bytes, and parsing reads no bytes before marking the object complete. If an
 * exception occurs, the object is marked failed and the exception rethrown. Both classes repeat
 * the same identity values, which must stay in agreement.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>StopSwitchFace_Request."</summary>
  [RequestAttribute()]
  public class StopSwitchFace_Request : DeviceRequest<StopSwitchFace_Request>
  {
    /// <summary>
    /// Equal to Func_Id; edit the two together.
    /// </summary>
    public const byte Id = 0x11;
  
    /// <summary>
    /// There are no parameters, so nothing to set.
    /// </summary>
    public StopSwitchFace_Request() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x11; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopSwitchFace"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // The request serializes to zero bytes.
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
        // Completes without reading from reader.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // The failure is recorded on the object ahead of the rethrow.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>StopSwitchFace_Response."</summary>
  [ResponseAttribute]
  public class StopSwitchFace_Response : DeviceResponse<StopSwitchFace_Response> {
  
    /// <summary>
    /// Shares the request's id so the reply carries the same identity.
    /// </summary>
    public const byte Id = 0x11;
  
    /// <summary>
    /// The reply holds no fields either.
    /// </summary>
    public StopSwitchFace_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x11; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopSwitchFace"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // There is no data to write for the reply.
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
        // The reply is complete without consuming any input.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Status is set to Failed before the exception leaves the method.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
