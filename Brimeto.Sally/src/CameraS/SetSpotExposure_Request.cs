using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.CameraS {
  /// <summary>
  /// Sets the window used by the automatic exposure: its centre (normalized column and row) and
  /// its share of the image.
  /// </summary>
  [Request]
  public class SetSpotExposure_Request : DeviceRequest<SetSpotExposure_Request> {
    public const byte Id = 12;
    CameraId cameraId;
    TD64 normalizedColumn;
    TD64 normalizedRow;
    TD64 percentage;
    public SetSpotExposure_Request() {
      cameraId = CameraId.IllegalCameraId;
      normalizedColumn = new TD64();
      normalizedRow = new TD64();
      percentage = new TD64();
    }
    public SetSpotExposure_Request(CameraId cameraId, TD64 normalizedColumn, TD64 normalizedRow, TD64 percentage) {
      this.cameraId = cameraId;
      this.normalizedColumn = normalizedColumn;
      this.normalizedRow = normalizedRow;
      this.percentage = percentage;
    }
    public CameraId CameraId {
      get {
        return cameraId;
      }
      set {
        this.cameraId = value;
      }
    }
    public TD64 NormalizedColumn {
      get {
        return normalizedColumn;
      }
      set {
        this.normalizedColumn = value;
      }
    }
    public TD64 NormalizedRow {
      get {
        return normalizedRow;
      }
      set {
        this.normalizedRow = value;
      }
    }
    public TD64 Percentage {
      get {
        return percentage;
      }
      set {
        this.percentage = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 12; }
    }

    public override string Func_Name {
      get { return "SetSpotExposure"; }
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
        normalizedColumn.ToBinaryStream(writer);
        normalizedRow.ToBinaryStream(writer);
        percentage.ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
        reader.UnPack<TD64>(out normalizedColumn);
        reader.UnPack<TD64>(out normalizedRow);
        reader.UnPack<TD64>(out percentage);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
