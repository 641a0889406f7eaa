/*
 * Defines the AbandonSession request, whose only payload is a 32-bit session identifier.
 * ToBinaryStream writes that value and ParseBinaryStream reads it back into the field, so the two
 * must keep the same shape. The Id 29 is shared with AbandonSession_Response, which pairs the two.
 */
using System;
using System.ComponentModel;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.Supervisor
{
  [global::Brimeto.Types.Request]
  public class AbandonSession_Request : DeviceRequest<AbandonSession_Request>
  {
    /// <summary>
    /// Returned as Func_Id. The response class declares the same 29, so changing one without the
    /// other breaks the pairing.
    /// </summary>
    public const byte	Id		      = 29;
    
    private TU32 sessionId;
    
    
    /// <summary>
    /// Starts with a fresh TU32, so a message built without arguments still has a value to
    /// serialize.
    /// </summary>
    public AbandonSession_Request()
    {
      sessionId = new TU32 ();
    }

    public AbandonSession_Request(TU32 sessionId)
    {
      this.sessionId = sessionId;
    }

    public TU32 SessionId
    {
      get
      {
        return this.sessionId;
      }
      set
      {
        this.sessionId = value;
      }
    }
    
    
    /// <summary>
    /// The DefaultValue of false matches what the getter returns, so tools that honor
    /// ComponentModel defaults see the property as unchanged.
    /// </summary>
    [DefaultValue(false)]
    public override bool IsInternal
    {
            get
      {
        return false;
      }
    }

    public override byte Func_Id
    {
      get
      {
        return Id;
      }
    }
    
    public override string Func_Name
    {
      get
      {
        return "AbandonSession";
      }
    }
    
    public override byte Func_InterfaceId {
      get {
        return 255;
      }
    }
    
        public override TU16 DefaultTimeOut {
      get {
        return 3;
      }
    }

    #region ToBinaryStream function (Serialization)
    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      try
      {
        this.sessionId.ToBinaryStream (writer);
        
      }
      catch(Exception)
      {
      throw;
      }
    }
    #endregion

    #region ParseBinaryStream function (Deserialization)
    /// <summary>
    /// Reads the single TU32 and only then marks Parsed Complete. Any read error marks it Failed
    /// and rethrows with the original stack.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count )
    {
      try
      {
        Globals.UnPack<TU32> (reader, out this.sessionId);
        
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // AbandonSession_Request
} // Namespace
