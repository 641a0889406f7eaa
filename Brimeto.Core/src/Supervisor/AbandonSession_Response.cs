/*
 * Holds the reply to AbandonSession, which carries one TU32 named as a new owner address. Its wire
 * form is that single value, written by ToBinaryStream and read back by ParseBinaryStream. It
 * shares message code 29 with the request.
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
  public class AbandonSession_Response : DeviceResponse<AbandonSession_Response>
  {
    public const byte Id = 29;
    
    /// <summary>
    /// Set by either constructor or the setter, or replaced by ParseBinaryStream with the instance
    /// that UnPack produces through its out parameter.
    /// </summary>
    private TU32 newOwnerAddress;
    
    
    public AbandonSession_Response()
    {
      newOwnerAddress = new TU32 ();
    }

    public AbandonSession_Response(TU32 newOwnerAddress)
    {
      this.newOwnerAddress = newOwnerAddress;
    }

    public TU32 NewOwnerAddress
    {
      get
      {
        return this.newOwnerAddress;
      }
      set
      {
        this.newOwnerAddress = value;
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
        return "AbandonSession";
      }
    }
    
    public override byte Func_InterfaceId {
      get {
        return 255;
      }
    }
    
        /// <summary>
        /// Returns the same fixed timeout of 3 as the request; every message class in this group
        /// uses 3.
        /// </summary>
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
        this.newOwnerAddress.ToBinaryStream (writer);
        
      }
      catch(Exception)
      {
      throw;
      }
    }
    #endregion

    #region ParseBinaryStream function (Deserialization)
    /// <summary>
    /// If UnPack throws, for example because the stream ends early, Parsed becomes Failed before
    /// the exception propagates. Callers can then inspect the status after catching it.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count )
    {
      try
      {
        Globals.UnPack<TU32> (reader, out this.newOwnerAddress);
        
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // AbandonSession_Response
} // Namespace
