/*
 * Defines the response to the I2cScan function, id 3 on interface 40, whose payload is one array
 * of TU8 device addresses. ParseBinaryStream replaces the array from the stream and sets Parsed to
 * Complete, or to Failed before rethrowing.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CtcPcaTest {
  [Response]
  public class I2cScan_Response : DeviceResponse<I2cScan_Response> {
    public const byte Id = 3;
    TArray<TU8> deviceAddressArray;
    public I2cScan_Response() {
      deviceAddressArray = new TArray<TU8>();
    }
    public I2cScan_Response(TArray<TU8> deviceAddressArray) {
      this.deviceAddressArray = deviceAddressArray;
    }
    /// <summary>
    /// Exposes the stored TArray&lt;TU8&gt; as a plain TU8[] through explicit conversions in both
    /// directions, so callers handle arrays while the field keeps the type the serializer reads and
    /// writes.
    /// </summary>
    public TU8[] DeviceAddressArray {
      get {
        return (TU8[])deviceAddressArray;
      }
      set {
        this.deviceAddressArray = (TArray<TU8>)value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 3; }
    }

    public override string Func_Name {
      get { return "I2cScan"; }
    }

    public override byte Func_InterfaceId {
      get { return 40; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        // Unlike the other messages, this calls ToBinaryStream on the field directly, without a
        // cast to DeviceValueType.
        deviceAddressArray.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TArray<TU8>>(out deviceAddressArray);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
