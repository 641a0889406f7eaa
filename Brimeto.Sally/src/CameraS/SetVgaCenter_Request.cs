using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Sets the top left corner of the zoomed frame within the original frame, for a zoom step.
  /// </summary>
  [Request]
  public class SetVgaCenter_Request : DeviceRequest<SetVgaCenter_Request> {
    public const byte Id = 13;
    CameraId cameraId;
    TU16 column;
    TU16 row;
    TU32 zoom;
    public SetVgaCenter_Request() {
      cameraId = CameraId.IllegalCameraId;
      column = new TU16();
      row = new TU16();
      zoom = new TU32();
    }
    public SetVgaCenter_Request(CameraId cameraId, TU16 column, TU16 row, TU32 zoom) {
      this.cameraId = cameraId;
      this.column = column;
      this.row = row;
      this.zoom = zoom;
    }
    public CameraId CameraId {
      get {
        return cameraId;
      }
      set {
        this.cameraId = value;
      }
    }
    public TU16 Column {
      get {
        return column;
      }
      set {
        this.column = value;
      }
    }
    public TU16 Row {
      get {
        return row;
      }
      set {
        this.row = value;
      }
    }
    public TU32 Zoom {
      get {
        return zoom;
      }
      set {
        this.zoom = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 13; }
    }

    public override string Func_Name {
      get { return "SetVgaCenter"; }
    }

    public override byte Func_InterfaceId {
      get { return 27; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        CalrivoSerializeRoot.WriteEnum<CameraId>(this.cameraId, writer);
        column.ToBinaryStream(writer);
        row.ToBinaryStream(writer);
        zoom.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        reader.UnPack<TU16>(out column);
        reader.UnPack<TU16>(out row);
        reader.UnPack<TU32>(out zoom);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
