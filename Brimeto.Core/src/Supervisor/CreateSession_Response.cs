/*
 * Carries the answer to CreateSession: a single TU32 session id, serialized on its own and parsed
 * back into the field. It shares code 24 with the request. The other session requests here carry a
 * TU32 field with the same name.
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
  [global::Brimeto.Types.Response]
  public class CreateSession_Response : DeviceResponse<CreateSession_Response>
  {
    public const byte Id = 24;
    
    /// <summary>
    /// The parameterless constructor supplies a default instance. ParseBinaryStream overwrites it
    /// through the out parameter of UnPack.
    /// </summary>
    private TU32 sessionId;
    
    
    public CreateSession_Response()
    {
      sessionId = new TU32 ();
    }

    public CreateSession_Response(TU32 sessionId)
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
    /// IsInternal is false for every message in this group, and the DefaultValue attribute records
    /// that same value.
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
        return "CreateSession";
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
    /// Marks Complete after the one read. On error it marks Failed and rethrows, so a half-read
    /// message is never reported as complete.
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

  } // CreateSession_Response
} // Namespace
