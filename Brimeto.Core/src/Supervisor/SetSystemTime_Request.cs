/*
 * Sends a system time to set, as one TSyncTime value that serializes itself and is rebuilt by
 * UnPack on parsing. Code 33 pairs it with SetSystemTime_Response, which returns no fields.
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
  public class SetSystemTime_Request : DeviceRequest<SetSystemTime_Request>
  {
    public const byte	Id		      = 33;
    
    /// <summary>
    /// How the time is encoded is left to TSyncTime. This class only places it as the entire
    /// payload.
    /// </summary>
    private TSyncTime systemTime;

        /// <summary>
        /// A request built this way carries whatever time a new TSyncTime holds until SystemTime is
        /// set.
        /// </summary>
        public SetSystemTime_Request()
    {
      systemTime = new TSyncTime ();
    }

    public SetSystemTime_Request(TSyncTime systemTime)
    {
      this.systemTime = systemTime;
    }

    public TSyncTime SystemTime
    {
      get
      {
        return this.systemTime;
      }
      set
      {
        this.systemTime = value;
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
        return "SetSystemTime";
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
        this.systemTime.ToBinaryStream (writer);
        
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
        // Replaces systemTime with the unpacked value. If that throws, Parsed is recorded as
        // Failed.
        Globals.UnPack<TSyncTime> (reader, out this.systemTime);
        
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // SetSystemTime_Request
} // Namespace
