/*
 * Asks to terminate a session identified by one TU32 session id, the only value on the wire. Code
 * 27 pairs it with TryTerminateSession_Response, whose body is empty, so these classes return no
 * outcome data beyond the reply itself.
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
  public class TryTerminateSession_Request : DeviceRequest<TryTerminateSession_Request>
  {
    public const byte	Id		      = 27;
    
    /// <summary>
    /// Has the same field name and type as in the other session requests here. Only the message
    /// code and name differ.
    /// </summary>
    private TU32 sessionId;
    
    
    public TryTerminateSession_Request()
    {
      sessionId = new TU32 ();
    }

    public TryTerminateSession_Request(TU32 sessionId)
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
        return "TryTerminateSession";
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
    /// Reads the id and marks Complete, or marks Failed and rethrows.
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

  } // TryTerminateSession_Request
} // Namespace
