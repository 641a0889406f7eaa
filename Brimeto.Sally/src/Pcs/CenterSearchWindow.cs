/*
 * Defines the request and reply for the CenterSearchWindow command, id 0x1a on interface 3, each
 * deriving from a generic base parameterized by the class itself. Neither message has a body:
 * serializing writes no bytes, and parsing reads none before marking the object complete. Both
 * classes repeat the same Id, Func_Id, Func_Name and Func_InterfaceId values, which have to stay
 * identical across the pair when either class is edited.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>CenterSearchWindow_Request."</summary>
  [RequestAttribute()]
  public class CenterSearchWindow_Request : DeviceRequest<CenterSearchWindow_Request>
  {
    /// <summary>
    /// Holds the same value Func_Id returns; as a const it can be used without an instance, so the
    /// two must be changed together.
    /// </summary>
    public const byte Id = 0x1a;
  
    public CenterSearchWindow_Request() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x1a; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "CenterSearchWindow"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // Nothing is written because the request has no parameters.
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
        // No bytes are taken from reader; an empty body is complete as soon as parsing is asked
        // for.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Recorded before rethrowing, so code that catches the exception can still see that this
        // object holds no valid result.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>CenterSearchWindow_Response."</summary>
  [ResponseAttribute]
  public class CenterSearchWindow_Response : DeviceResponse<CenterSearchWindow_Response> {
  
    public const byte Id = 0x1a;
  
    public CenterSearchWindow_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x1a; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "CenterSearchWindow"; } }
  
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
        // The reply also has no body, so parsing succeeds without touching the stream.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
