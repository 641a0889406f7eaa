/*
 * Carries the GetSessionInfo reply as one SessionInfo structure. The structure serializes itself
 * and is rebuilt by UnPack during parsing. Code 28 ties it to GetSessionInfo_Request.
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
  public class GetSessionInfo_Response : DeviceResponse<GetSessionInfo_Response>
  {
    public const byte Id = 28;
    
    /// <summary>
    /// A compound value whose layout is defined by SessionInfo. The bytes of this response change
    /// whenever SessionInfo's serialization does.
    /// </summary>
    private SessionInfo session;
    
    
    public GetSessionInfo_Response()
    {
      session = new SessionInfo ();
    }

    public GetSessionInfo_Response(SessionInfo session)
    {
      this.session = session;
    }

    public SessionInfo Session
    {
      get
      {
        return this.session;
      }
      set
      {
        this.session = value;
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
        return "GetSessionInfo";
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
        this.session.ToBinaryStream (writer);
        
      }
      catch(Exception)
      {
      throw;
      }
    }
    #endregion

    #region ParseBinaryStream function (Deserialization)
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count )
    {
      try
      {
        // Replaces the field with the SessionInfo that UnPack builds. A failure anywhere in that
        // unpacking marks Parsed Failed and lets the exception propagate.
        Globals.UnPack<SessionInfo> (reader, out this.session);
        
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // GetSessionInfo_Response
} // Namespace
