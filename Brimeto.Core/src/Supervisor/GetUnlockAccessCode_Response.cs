/*
 * Returns the unlock access code as one TU32, serialized alone and read back by UnPack. Code 31
 * matches GetUnlockAccessCode_Request.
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
  public class GetUnlockAccessCode_Response : DeviceResponse<GetUnlockAccessCode_Response>
  {
    public const byte Id = 31;
    
    /// <summary>
    /// Holds the code as received or set. Nothing in this class checks it against the level that
    /// was requested.
    /// </summary>
    private TU32 code;
    
    
    public GetUnlockAccessCode_Response()
    {
      code = new TU32 ();
    }

    public GetUnlockAccessCode_Response(TU32 code)
    {
      this.code = code;
    }

    public TU32 Code
    {
      get
      {
        return this.code;
      }
      set
      {
        this.code = value;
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
        this.code.ToBinaryStream (writer);
        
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
        // On success Parsed becomes Complete. If the stream is too short or UnPack fails for
        // another reason, Parsed becomes Failed and the exception goes to the caller.
        Globals.UnPack<TU32> (reader, out this.code);
        
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // GetUnlockAccessCode_Response
} // Namespace
