/*
 * Requests an unlock access code for an InstrumentAccessLevel. The level is the only payload and
 * is written and read with the CalrivoSerializeRoot enum helpers. Code 31 pairs it with
 * GetUnlockAccessCode_Response, which returns a TU32 code.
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
  public class GetUnlockAccessCode_Request : DeviceRequest<GetUnlockAccessCode_Request>
  {
    public const byte	Id		      = 31;
    
    private InstrumentAccessLevel level;
    
    
    public GetUnlockAccessCode_Request()
    {
      // Defaults to Locked, so a request built without arguments asks for that level unless Level
      // is set before sending.
      level = Brimeto.Core.CommonTypes.InstrumentAccessLevel.Locked;
    }

    public GetUnlockAccessCode_Request(InstrumentAccessLevel level)
    {
      this.level = level;
    }

    public InstrumentAccessLevel Level
    {
      get
      {
        return this.level;
      }
      set
      {
        this.level = value;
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
        return "GetUnlockAccessCode";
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
        // WriteEnum here and ReadEnum in ParseBinaryStream must agree on the encoding, since the
        // level is the whole payload.
        CalrivoSerializeRoot.WriteEnum<InstrumentAccessLevel> (level, writer);
        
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
        // The cast turns ReadEnum's result back into InstrumentAccessLevel. If the read throws,
        // the assignment never happens, so the previous level stays and Parsed is marked Failed.
        this.level = (Brimeto.Core.CommonTypes.InstrumentAccessLevel)CalrivoSerializeRoot.ReadEnum<Brimeto.Core.CommonTypes.InstrumentAccessLevel>(reader);
        
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // GetUnlockAccessCode_Request
} // Namespace
