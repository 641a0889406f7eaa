/*
 * Replies to TryTerminateSession with an empty body under code 27.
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
  public class TryTerminateSession_Response : DeviceResponse<TryTerminateSession_Response>
  {
    public const byte Id = 27;
    
    
    public TryTerminateSession_Response()
    {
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
    /// <summary>
    /// There are no fields to write, so the reply carries no data.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      try
      {
      }
      catch(Exception)
      {
      throw;
      }
    }
    #endregion

    #region ParseBinaryStream function (Deserialization)
    /// <summary>
    /// Sets Complete without reading from the stream.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count )
    {
      try
      {
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // TryTerminateSession_Response
} // Namespace
