/*
 * Acknowledges ResumeSession with an empty body under code 25, the same code as the request.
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
  public class ResumeSession_Response : DeviceResponse<ResumeSession_Response>
  {
    public const byte Id = 25;
    
    
    public ResumeSession_Response()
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
    /// <summary>
    /// There are no fields, so nothing is written. Within this class the reply is identified only
    /// through Func_Id and Func_Name.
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
    /// Marks Complete immediately and leaves the reader untouched.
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

  } // ResumeSession_Response
} // Namespace
