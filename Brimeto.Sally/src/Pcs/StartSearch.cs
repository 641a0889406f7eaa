/*
 * Defines the StartSearch command, id 0x1b on interface 3, as a request and a reply that carry no
 * data. Each class writes nothing. When parsed, each consumes no bytes and marks itself complete,
 * or failed if an exception escapes. With no fields, every instance of either class is equivalent;
 * only the type and its identity properties distinguish it.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>StartSearch_Request."</summary>
  [RequestAttribute()]
  public class StartSearch_Request : DeviceRequest<StartSearch_Request>
  {
    /// <summary>
    /// Matches Func_Id; both values have to be edited as a pair.
    /// </summary>
    public const byte Id = 0x1b;
  
    /// <summary>
    /// Nothing to initialize, because the command takes no parameters.
    /// </summary>
    public StartSearch_Request() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x1b; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StartSearch"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // This method contributes zero bytes, since the request has no arguments.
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
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>StartSearch_Response."</summary>
  [ResponseAttribute]
  public class StartSearch_Response : DeviceResponse<StartSearch_Response> {
  
    public const byte Id = 0x1b;
  
    /// <summary>
    /// The reply is also stateless, so the constructor has nothing to set.
    /// </summary>
    public StartSearch_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x1b; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StartSearch"; } }
  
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
        // There is no payload to read, so the reply is marked complete directly.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Failed is recorded ahead of the rethrow so the object's status matches the error.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
