/*
 * Defines the request and response messages for the I2cRead function, id 4 on interface 40. The
 * request carries a switch position, a device address, a read address and a length, and the
 * response carries a single blob. Each class writes its fields in a fixed order with
 * ToBinaryStream and reads them back in the same order with ParseBinaryStream, so the two methods
 * of a class must change together. ParseBinaryStream records Complete in Parsed when it finishes,
 * or Failed before it rethrows a read error.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CtcPcaTest {
  [Request]
  public class I2cRead_Request : DeviceRequest<I2cRead_Request> {
    /// <summary>
    /// Must stay equal to Func_Id below and to I2cRead_Response.Id, since all of them use 4 for
    /// this function.
    /// </summary>
    public const byte Id = 4;
    TBool switchPosition;
    TU8 deviceAddress;
    TU8 readAddress;
    TU16 length;
    /// <summary>
    /// Gives every field a fresh value object, so ToBinaryStream has something to cast and write
    /// even when no property has been set.
    /// </summary>
    public I2cRead_Request() {
      switchPosition = new TBool();
      deviceAddress = new TU8();
      readAddress = new TU8();
      length = new TU16();
    }
    /// <summary>
    /// Stores the given objects as they are, with no copy and no check for null.
    /// </summary>
    public I2cRead_Request(TBool switchPosition, TU8 deviceAddress, TU8 readAddress, TU16 length) {
      this.switchPosition = switchPosition;
      this.deviceAddress = deviceAddress;
      this.readAddress = readAddress;
      this.length = length;
    }
    public TBool SwitchPosition {
      get {
        return switchPosition;
      }
      set {
        this.switchPosition = value;
      }
    }
    public TU8 DeviceAddress {
      get {
        return deviceAddress;
      }
      set {
        this.deviceAddress = value;
      }
    }
    public TU8 ReadAddress {
      get {
        return readAddress;
      }
      set {
        this.readAddress = value;
      }
    }
    public TU16 Length {
      get {
        return length;
      }
      set {
        this.length = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 4; }
    }

    public override string Func_Name {
      get { return "I2cRead"; }
    }

    public override byte Func_InterfaceId {
      get { return 40; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        ((DeviceValueType)switchPosition).ToBinaryStream(writer);
        ((DeviceValueType)deviceAddress).ToBinaryStream(writer);
        ((DeviceValueType)readAddress).ToBinaryStream(writer);
        ((DeviceValueType)length).ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        // Reads in exactly the order ToBinaryStream writes; swapping a line on either side moves
        // each later field onto the wrong bytes without any error.
        reader.UnPack<TBool>(out switchPosition);
        reader.UnPack<TU8>(out deviceAddress);
        reader.UnPack<TU8>(out readAddress);
        reader.UnPack<TU16>(out length);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        // Marks the request Failed before rethrowing, so a caller that catches the exception can
        // see that the fields read before the failure were overwritten and the rest were not.
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }

  [Response]
  public class I2cRead_Response : DeviceResponse<I2cRead_Response> {
    public const byte Id = 4;
    TBlob data;
    public I2cRead_Response() {
      data = new TBlob();
    }
    public I2cRead_Response(TBlob data) {
      this.data = data;
    }
    public TBlob Data {
      get {
        return data;
      }
      set {
        this.data = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 4; }
    }

    public override string Func_Name {
      get { return "I2cRead"; }
    }

    public override byte Func_InterfaceId {
      get { return 40; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        ((DeviceValueType)data).ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        // The whole payload is one blob, so parsing reads just that and then marks the response
        // Complete.
        reader.UnPack<TBlob>(out data);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
