/*
 * Encodes the GetCapabilitiesEx request: a TBool flag, a CapabilityType enum and an array of
 * 16-bit capability ids. ToBinaryStream writes them in that order, using CalrivoSerializeRoot for
 * the enum, and ParseBinaryStream reads them back in the same order. Code 32 pairs it with
 * GetCapabilitiesEx_Response, which returns a CapabilityV2 array.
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
  public class GetCapabilitiesEx_Request : DeviceRequest<GetCapabilitiesEx_Request>
  {
    public const byte Id = 32;
    
    private TBool actual;
    private CapabilityType type;
    private TArray<TU16> capIds;
    
    public GetCapabilitiesEx_Request()
    {
      actual = new TBool ();
      // Defaults to None, so a request that was never configured still has a defined enum value to
      // write.
      type = Brimeto.Core.CommonTypes.CapabilityType.None;
      capIds = new TArray<TU16> ();
    }

    public GetCapabilitiesEx_Request(TBool actual,CapabilityType type,TArray<TU16> capIds)
    {
      this.actual = actual;
      this.type = type;
      this.capIds = capIds;
    }

    public TBool Actual
    {
      get
      {
        return this.actual;
      }
      set
      {
        this.actual = value;
      }
    }
    
    public CapabilityType Type
    {
      get
      {
        return this.type;
      }
      set
      {
        this.type = value;
      }
    }
    
    /// <summary>
    /// The public type is TU16[] while the field is TArray&lt;TU16&gt;. Both the getter and the
    /// setter therefore rely on the conversions TArray defines between itself and arrays.
    /// </summary>
    public TU16[] CapIds
    {
      get
      {
        return this.capIds;
      }
      set
      {
        this.capIds = value;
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
        this.actual.ToBinaryStream (writer);
        
        // An enum has no ToBinaryStream of its own, so the helper writes it. The ReadEnum call in
        // ParseBinaryStream must use the same encoding.
        CalrivoSerializeRoot.WriteEnum<CapabilityType> (type, writer);
        this.capIds.ToBinaryStream (writer);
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
        Globals.UnPack<TBool> (reader, out this.actual);
        
        // ReadEnum's result is cast back to CapabilityType. The enum sits between the flag and the
        // array on the wire, so it must be read exactly at this point.
        this.type = (Brimeto.Core.CommonTypes.CapabilityType)CalrivoSerializeRoot.ReadEnum<Brimeto.Core.CommonTypes.CapabilityType>(reader);
        Globals.UnPack<TArray<TU16>> (reader, out this.capIds);
        
        Parsed = ParsedStatus.Complete;
      }
      catch(Exception)
      {
                Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  } // GetCapabilitiesEx_Request
} // Namespace
