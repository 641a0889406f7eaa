/*
 * Asks to resume a session identified by one TU32 session id, which ToBinaryStream writes and
 * ParseBinaryStream reads back. Code 25 pairs it with ResumeSession_Response, which has no
 * payload.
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
  public class ResumeSession_Request : DeviceRequest<ResumeSession_Request>
  {
    public const byte	Id		      = 25;
    
    /// <summary>
    /// Unlike in JoinSession_Request, no timeout travels with the id.
    /// </summary>
    private TU32 sessionId;
    
    
    public ResumeSession_Request()
    {
      sessionId = new TU32 ();
    }

    /// <summary>
    /// Stores the id as given, whereas the parameterless constructor supplies a new TU32.
    /// </summary>
    public ResumeSession_Request(TU32 sessionId)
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
        return "ResumeSession";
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
    /// Marks Complete after the id is read. On error it marks Failed and rethrows.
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

  } // ResumeSession_Request
} // Namespace
