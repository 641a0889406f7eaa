/*
 * Defines the StopRelativePosToAngle command, id 0x16 on interface 3, with a request and reply
 * that have no body. Serializing either writes nothing. Parsing either reads nothing and sets
 * Parsed to Complete, switching to Failed and rethrowing if an exception occurs. The pair shares
 * its identity values, which must be kept equal when edited.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>StopRelativePosToAngle_Request."</summary>
  [RequestAttribute()]
  public class StopRelativePosToAngle_Request : DeviceRequest<StopRelativePosToAngle_Request>
  {
    /// <summary>
    /// Equal to Func_Id; as a const it serves code that has no instance at hand.
    /// </summary>
    public const byte Id = 0x16;
  
    /// <summary>
    /// This is a stateless request with no fields to initialize.
    /// </summary>
    public StopRelativePosToAngle_Request() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x16; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopRelativePosToAngle"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // This method produces zero bytes because the command has no arguments.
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
        // No input is consumed before completion.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // The failure is recorded first, and then the original exception is rethrown unchanged.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>StopRelativePosToAngle_Response."</summary>
  [ResponseAttribute]
  public class StopRelativePosToAngle_Response : DeviceResponse<StopRelativePosToAngle_Response> {
  
    /// <summary>
    /// Must stay equal to the request's Id and to Func_Id.
    /// </summary>
    public const byte Id = 0x16;
  
    public StopRelativePosToAngle_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x16; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopRelativePosToAngle"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // The reply serializes to nothing.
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
        // An empty reply is complete as soon as parsing is requested.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Marks the object failed so its status agrees with the propagating exception.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
