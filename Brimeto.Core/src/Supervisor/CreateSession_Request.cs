/*
 * Builds the CreateSession request, which carries a session description string and a 32-bit
 * timeout. Serialization writes the description first and the timeout second, and parsing reads
 * them in that same order. Swapping either side would misread the stream. Its code 24 matches
 * CreateSession_Response, which carries a session id back.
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
  public class CreateSession_Request : DeviceRequest<CreateSession_Request>
  {
    public const byte	Id		      = 24;
    
    /// <summary>
    /// The string travels in TStringA's own wire form. How its length is encoded is left to
    /// TStringA.ToBinaryStream and to UnPack.
    /// </summary>
    private TStringA sessionDescription;
    private TU32 sessionTimeout;
    
    
    public CreateSession_Request()
    {
      sessionDescription = new TStringA ();
      sessionTimeout = new TU32 ();
    }

    /// <summary>
    /// Stores both arguments as given. Nothing here checks the timeout range or the description
    /// length.
    /// </summary>
    public CreateSession_Request(TStringA sessionDescription,TU32 sessionTimeout)
    {
      this.sessionDescription = sessionDescription;
      this.sessionTimeout = sessionTimeout;
    }

    public TStringA SessionDescription
    {
      get
      {
        return this.sessionDescription;
      }
      set
      {
        this.sessionDescription = value;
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
        return "CreateSession";
      }
    }
    
    /// <summary>
    /// Interface code 255 is the same for every request and response in this group.
    /// </summary>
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
        this.sessionDescription.ToBinaryStream (writer);
        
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
    /// The fields are read positionally, so the description must be consumed before the timeout.
    /// Parsed becomes Complete only after both reads succeed, and a failure in either marks it
    /// Failed.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count )
    {
      try
      {
        Globals.UnPack<TStringA> (reader, out this.sessionDescription);
        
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

  } // CreateSession_Request
} // Namespace
