/*
 * Defines the GetSessionInfo request, which has no payload: ToBinaryStream writes nothing,
 * ParseBinaryStream reads nothing and still marks the message Complete, and code 28 pairs it with
 * GetSessionInfo_Response.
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
  public class GetSessionInfo_Request : DeviceRequest<GetSessionInfo_Request>
  {
    public const byte	Id		      = 28;
    
    
    public GetSessionInfo_Request()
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
    /// <summary>
    /// Nothing is written because the request has no fields. Func_Id 28 and the interface code are
    /// its only identifying data in this class.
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
    /// Sets Complete without touching the reader, so an empty payload parses successfully.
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

  } // GetSessionInfo_Request
} // Namespace
