/*
 * Defines the StopSearch command, id 0x1c on interface 3, as a request and reply that carry no
 * data. Neither class writes bytes. Each parse leaves the reader untouched while setting the
 * status to Complete, or to Failed before a rethrow. The identity values are duplicated across
 * both classes and must be changed in step.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>StopSearch_Request."</summary>
  [RequestAttribute()]
  public class StopSearch_Request : DeviceRequest<StopSearch_Request>
  {
    /// <summary>
    /// Kept equal to Func_Id; the const form needs no instance.
    /// </summary>
    public const byte Id = 0x1c;
  
    /// <summary>
    /// Stateless, so there is nothing to initialize.
    /// </summary>
    public StopSearch_Request() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x1c; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopSearch"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // The body is empty because the command takes no arguments.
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
        // Nothing is read before completion.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Failed is set first so a caller catching the exception sees a matching status.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>StopSearch_Response."</summary>
  [ResponseAttribute]
  public class StopSearch_Response : DeviceResponse<StopSearch_Response> {
  
    /// <summary>
    /// Same id as the request, so both halves of the exchange share it.
    /// </summary>
    public const byte Id = 0x1c;
  
    public StopSearch_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x1c; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopSearch"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // There is no reply payload to write.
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
        // Parsing consumes no bytes and marks the reply complete.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Status records the failure before the exception is passed on.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
