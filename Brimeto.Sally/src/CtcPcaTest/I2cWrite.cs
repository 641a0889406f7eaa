/*
 * Defines the request and response for the I2cWrite function, id 5 on interface 40. The request
 * sends a device address, a write address, a length, a data blob and a switch position, in that
 * order, and the response has no fields. As in the other messages, ParseBinaryStream must read the
 * fields in the order ToBinaryStream writes them, and it sets Parsed to Failed before rethrowing
 * any read error.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CtcPcaTest {
  [Request]
  public class I2cWrite_Request : DeviceRequest<I2cWrite_Request> {
    public const byte Id = 5;
    TU8 deviceAddress;
    TU8 writeAddress;
    /// <summary>
    /// Length is sent as its own field next to Data; nothing in this class derives one from the
    /// other, so the caller sets both.
    /// </summary>
    TU16 length;
    TBlob data;
    /// <summary>
    /// The switch position comes last in this request, while I2cRead_Request sends it first, so the
    /// two layouts are not interchangeable.
    /// </summary>
    TBool switchPosition;
    public I2cWrite_Request() {
      deviceAddress = new TU8();
      writeAddress = new TU8();
      length = new TU16();
      data = new TBlob();
      switchPosition = new TBool();
    }
    /// <summary>
    /// The parameter order matches the wire order, not the order of the I2cRead_Request
    /// constructor.
    /// </summary>
    public I2cWrite_Request(TU8 deviceAddress, TU8 writeAddress, TU16 length, TBlob data, TBool switchPosition) {
      this.deviceAddress = deviceAddress;
      this.writeAddress = writeAddress;
      this.length = length;
      this.data = data;
      this.switchPosition = switchPosition;
    }
    public TU8 DeviceAddress {
      get {
        return deviceAddress;
      }
      set {
        this.deviceAddress = value;
      }
    }
    public TU8 WriteAddress {
      get {
        return writeAddress;
      }
      set {
        this.writeAddress = value;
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
    public TBlob Data {
      get {
        return data;
      }
      set {
        this.data = value;
      }
    }
    public TBool SwitchPosition {
      get {
        return switchPosition;
      }
      set {
        this.switchPosition = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 5; }
    }

    public override string Func_Name {
      get { return "I2cWrite"; }
    }

    public override byte Func_InterfaceId {
      get { return 40; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        ((DeviceValueType)deviceAddress).ToBinaryStream(writer);
        ((DeviceValueType)writeAddress).ToBinaryStream(writer);
        ((DeviceValueType)length).ToBinaryStream(writer);
        ((DeviceValueType)data).ToBinaryStream(writer);
        ((DeviceValueType)switchPosition).ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        // Mirrors ToBinaryStream field for field: the two addresses, then the length, the data
        // blob and finally the switch position.
        reader.UnPack<TU8>(out deviceAddress);
        reader.UnPack<TU8>(out writeAddress);
        reader.UnPack<TU16>(out length);
        reader.UnPack<TBlob>(out data);
        reader.UnPack<TBool>(out switchPosition);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }

  [Response]
  public class I2cWrite_Response : DeviceResponse<I2cWrite_Response> {
    public const byte Id = 5;
    public I2cWrite_Response() {
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 5; }
    }

    public override string Func_Name {
      get { return "I2cWrite"; }
    }

    public override byte Func_InterfaceId {
      get { return 40; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    /// <summary>
    /// Nothing is written, because the response carries no payload and its serialized form is
    /// empty.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        // No bytes are read, so the response counts as parsed as soon as this runs, whatever the
        // stream holds.
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
