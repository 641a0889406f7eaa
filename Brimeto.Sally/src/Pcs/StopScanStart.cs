/*
 * Defines the StopScanStart command, id 0x0c on interface 3, as a pair of messages without
 * payload. Each writes no bytes. Each parse reads no bytes before setting its status to Complete,
 * or to Failed followed by a rethrow when an exception escapes. Request and reply carry identical
 * Id, Func_Id, Func_Name and Func_InterfaceId values.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>StopScanStart_Request."</summary>
  [RequestAttribute()]
  public class StopScanStart_Request : DeviceRequest<StopScanStart_Request>
  {
    /// <summary>
    /// Same as Func_Id; the const lets callers use it without creating the object.
    /// </summary>
    public const byte Id = 0x0c;
  
    /// <summary>
    /// No fields exist, so construction sets nothing.
    /// </summary>
    public StopScanStart_Request() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x0c; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopScanStart"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // Nothing to serialize for a command without parameters.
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
        // Completes at once, and reader is left where it was.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Recorded before the rethrow so the object's status matches the error.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>StopScanStart_Response."</summary>
  [ResponseAttribute]
  public class StopScanStart_Response : DeviceResponse<StopScanStart_Response> {
  
    /// <summary>
    /// Mirrors the request's Id and this class's Func_Id.
    /// </summary>
    public const byte Id = 0x0c;
  
    public StopScanStart_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x0c; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopScanStart"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // The reply also writes no bytes.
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
        // There is no reply data to read, so parsing just marks completion.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // The failure is flagged on the object, and then the exception continues upward.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
