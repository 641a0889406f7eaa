/*
 * Defines the StopPositionToAngle command, id 0x0b on interface 3, as a request and reply without
 * data. Both sides write nothing and complete on parse without reading input. Unlike the other
 * commands here, both classes report IsInternal as true, so any code that branches on that
 * property handles this pair differently from the rest.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>StopPositionToAngle_Request."</summary>
  [RequestAttribute()]
  public class StopPositionToAngle_Request : DeviceRequest<StopPositionToAngle_Request>
  {
    /// <summary>
    /// Mirrors Func_Id; change them together.
    /// </summary>
    public const byte Id = 0x0b;
  
    public StopPositionToAngle_Request() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        // Returns true for this command, and the reply class returns the same, keeping both sides
        // consistent.
        return true;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x0b; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopPositionToAngle"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // The request has no parameters, so nothing is written.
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
        // Nothing to read, so the request completes immediately.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Failed is recorded before the exception is passed on.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>StopPositionToAngle_Response."</summary>
  [ResponseAttribute]
  public class StopPositionToAngle_Response : DeviceResponse<StopPositionToAngle_Response> {
  
    public const byte Id = 0x0b;
  
    /// <summary>
    /// There are no fields, so nothing to set up.
    /// </summary>
    public StopPositionToAngle_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        // Also true on the reply, matching the request.
        return true;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x0b; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopPositionToAngle"; } }
  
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
        // The reply carries no data and completes without consuming bytes.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Status reflects the failure before the rethrow reaches the caller.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
