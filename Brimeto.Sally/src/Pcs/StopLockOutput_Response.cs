/*
 * Defines the reply to the StopLockOutput command, id 0x0a on interface 3. It carries no data:
 * writing emits no bytes, and parsing reads none before marking the object complete, or failed if
 * an exception is raised.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>StopLockOutput_Response."</summary>
  [ResponseAttribute]
  public class StopLockOutput_Response : DeviceResponse<StopLockOutput_Response> {
  
    /// <summary>
    /// Same value as Func_Id; keep the two equal.
    /// </summary>
    public const byte Id = 0x0a;
  
    public StopLockOutput_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x0a; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "StopLockOutput"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // There is no payload, so nothing is written.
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
        // Completes without reading the stream.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // Status is set before rethrowing so callers see the failure on the object too.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
