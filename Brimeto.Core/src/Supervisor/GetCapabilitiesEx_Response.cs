/*
 * Returns capability descriptions as one TArray of CapabilityV2 entries, written and read as a
 * single unit. Code 32 pairs it with GetCapabilitiesEx_Request.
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
  public class GetCapabilitiesEx_Response : DeviceResponse<GetCapabilitiesEx_Response>
  {
    public const byte Id = 32;
    
    private TArray<CapabilityV2> caps;
    
    public GetCapabilitiesEx_Response()
    {
      caps = new TArray<CapabilityV2> ();
    }

    public GetCapabilitiesEx_Response(TArray<CapabilityV2> caps)
    {
      this.caps = caps;
    }

    /// <summary>
    /// Exposes the array as CapabilityV2[] through TArray's conversions. The setter replaces the
    /// whole collection rather than editing entries.
    /// </summary>
    public CapabilityV2[] Caps
    {
      get
      {
        return this.caps;
      }
      set
      {
        this.caps = value;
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
        return "GetCapabilitiesEx";
      }
    }
    
    public override byte Func_InterfaceId {
      get {
        return 255;
      }
    }
    
        /// <summary>
        /// Uses the same fixed timeout of 3 as its request.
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
        this.caps.ToBinaryStream (writer);
        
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
        // Handling of the individual elements is left to UnPack for TArray<CapabilityV2>. This
        // method only records Complete after it returns, or Failed if it throws.
        Globals.UnPack<TArray<CapabilityV2>> (reader, out this.caps);
        
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // GetCapabilitiesEx_Response
} // Namespace
