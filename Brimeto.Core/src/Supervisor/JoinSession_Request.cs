/*
 * Asks to join a session by sending a TU32 session id followed by a TU32 timeout. Both fields
 * share one type, so the compiler would not catch a swap, and ToBinaryStream and ParseBinaryStream
 * must keep the id first and the timeout second. Code 26 pairs it with JoinSession_Response, which
 * carries no payload.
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
  public class JoinSession_Request : DeviceRequest<JoinSession_Request>
  {
    public const byte	Id		      = 26;
    
    private TU32 sessionId;
    private TU32 sessionTimeout;
    
    
    public JoinSession_Request()
    {
      sessionId = new TU32 ();
      sessionTimeout = new TU32 ();
    }

    /// <summary>
    /// The argument order is id then timeout, the same as the wire layout. With two TU32 arguments
    /// they are easy to pass the wrong way round.
    /// </summary>
    public JoinSession_Request(TU32 sessionId,TU32 sessionTimeout)
    {
      this.sessionId = sessionId;
      this.sessionTimeout = sessionTimeout;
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
    
    public TU32 SessionTimeout
    {
      get
      {
        return this.sessionTimeout;
      }
      set
      {
        this.sessionTimeout = value;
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
        return "JoinSession";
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
        
        this.sessionTimeout.ToBinaryStream (writer);
        
      }
      catch(Exception)
      {
      throw;
      }
    }
    #endregion

    #region ParseBinaryStream function (Deserialization)
    /// <summary>
    /// For example, a stream holding id 7 and then timeout 60 yields SessionId 7 and SessionTimeout
    /// 60. Complete is set only after both reads succeed.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count )
    {
      try
      {
        Globals.UnPack<TU32> (reader, out this.sessionId);
        
        Globals.UnPack<TU32> (reader, out this.sessionTimeout);
        
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // JoinSession_Request
} // Namespace
