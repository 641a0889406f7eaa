/*
 * Defines the Open function, id 1 on interface 8, as a request and a response. The request names a
 * storage type, a folder, a file and a mode, along with a total size held in TotalSizeLw and
 * TotalSizeHw. The response returns a file name and the same pair of size fields. In both classes
 * ParseBinaryStream reads the fields in the order ToBinaryStream writes them, setting Parsed to
 * Complete at the end or to Failed before rethrowing.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Sally.DataTransfer {
  [Request]
  public class Open_Request : DeviceRequest<Open_Request> {
    public const byte Id = 1;
    /// <summary>
    /// StorageType and Mode are enums, so unlike the other fields they cannot be null and need no
    /// object to be created.
    /// </summary>
    StorageType storageType;
    TStringA folder;
    TStringA file;
    Mode mode;
    TU32 totalSizeLw;
    TU32 totalSizeHw;
    /// <summary>
    /// Defaults to Internal storage and Read mode, with new string and size objects for the rest.
    /// </summary>
    public Open_Request() {
      storageType = StorageType.Internal;
      folder = new TStringA();
      file = new TStringA();
      mode = Mode.Read;
      totalSizeLw = new TU32();
      totalSizeHw = new TU32();
    }
    /// <summary>
    /// The parameter order is the same as the wire order that ToBinaryStream uses.
    /// </summary>
    public Open_Request(StorageType storageType, TStringA folder, TStringA file, Mode mode, TU32 totalSizeLw, TU32 totalSizeHw) {
      this.storageType = storageType;
      this.folder = folder;
      this.file = file;
      this.mode = mode;
      this.totalSizeLw = totalSizeLw;
      this.totalSizeHw = totalSizeHw;
    }
    public StorageType StorageType {
      get {
        return storageType;
      }
      set {
        this.storageType = value;
      }
    }
    public TStringA Folder {
      get {
        return folder;
      }
      set {
        this.folder = value;
      }
    }
    public TStringA File {
      get {
        return file;
      }
      set {
        this.file = value;
      }
    }
    public Mode Mode {
      get {
        return mode;
      }
      set {
        this.mode = value;
      }
    }
    public TU32 TotalSizeLw {
      get {
        return totalSizeLw;
      }
      set {
        this.totalSizeLw = value;
      }
    }
    public TU32 TotalSizeHw {
      get {
        return totalSizeHw;
      }
      set {
        this.totalSizeHw = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 1; }
    }

    public override string Func_Name {
      get { return "Open"; }
    }

    public override byte Func_InterfaceId {
      get { return 8; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    /// <summary>
    /// The enum fields go through the CalrivoSerializeRoot enum helpers, while the other fields
    /// serialize themselves. Fields are written as storage type, folder, file, mode, size low word,
    /// then size high word.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        CalrivoSerializeRoot.WriteEnum<StorageType>(this.storageType, writer);
        ((DeviceValueType)folder).ToBinaryStream(writer);
        ((DeviceValueType)file).ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<Mode>(this.mode, writer);
        ((DeviceValueType)totalSizeLw).ToBinaryStream(writer);
        ((DeviceValueType)totalSizeHw).ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        // Reads the storage type first, at the position where WriteEnum wrote it, before the
        // folder string.
        this.storageType = (StorageType)CalrivoSerializeRoot.ReadEnum<StorageType>(reader);
        reader.UnPack<TStringA>(out folder);
        reader.UnPack<TStringA>(out file);
        // Mode sits between the file name and the size fields, so both strings must be fully
        // consumed by UnPack before it is read.
        this.mode = (Mode)CalrivoSerializeRoot.ReadEnum<Mode>(reader);
        reader.UnPack<TU32>(out totalSizeLw);
        reader.UnPack<TU32>(out totalSizeHw);
        // Complete is set only after the last size field, so an exception in any earlier step
        // leaves the request marked Failed instead.
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }

  [Response]
  public class Open_Response : DeviceResponse<Open_Response> {
    public const byte Id = 1;
    TStringA file;
    TU32 totalSizeLw;
    TU32 totalSizeHw;
    /// <summary>
    /// Starts the response with new objects for all three fields, so it can be serialized before
    /// any property is set.
    /// </summary>
    public Open_Response() {
      file = new TStringA();
      totalSizeLw = new TU32();
      totalSizeHw = new TU32();
    }
    public Open_Response(TStringA file, TU32 totalSizeLw, TU32 totalSizeHw) {
      this.file = file;
      this.totalSizeLw = totalSizeLw;
      this.totalSizeHw = totalSizeHw;
    }
    public TStringA File {
      get {
        return file;
      }
      set {
        this.file = value;
      }
    }
    public TU32 TotalSizeLw {
      get {
        return totalSizeLw;
      }
      set {
        this.totalSizeLw = value;
      }
    }
    public TU32 TotalSizeHw {
      get {
        return totalSizeHw;
      }
      set {
        this.totalSizeHw = value;
      }
    }

    [System.ComponentModel.DefaultValue(false)]
    public override bool IsInternal {
      get { return false; }
    }

    public override byte Func_Id {
      get { return 1; }
    }

    public override string Func_Name {
      get { return "Open"; }
    }

    public override byte Func_InterfaceId {
      get { return 8; }
    }

    public override TU16 DefaultTimeOut {
      get { return 0; }
    }

    public override void ToBinaryStream(System.IO.BinaryWriter writer) {
      try {
        ((DeviceValueType)file).ToBinaryStream(writer);
        ((DeviceValueType)totalSizeLw).ToBinaryStream(writer);
        ((DeviceValueType)totalSizeHw).ToBinaryStream(writer);
      } catch (Exception) {
        throw;
      }
    }

    /// <summary>
    /// The response layout is file, TotalSizeLw, TotalSizeHw, without the storage type, folder or
    /// mode that the request carries.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count) {
      try {
        reader.UnPack<TStringA>(out file);
        reader.UnPack<TU32>(out totalSizeLw);
        reader.UnPack<TU32>(out totalSizeHw);
        Parsed = ParsedStatus.Complete;
      } catch (Exception) {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
