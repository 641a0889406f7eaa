namespace Brimeto.Sally.DataTransfer {
  /// <summary>
  /// Success is 1 rather than 0, so a zero status matches no member.
  /// </summary>
  public enum CopyStatus : uint {
    Success = 1u,
    MemoryNotPresent = 2u,
    MemoryFull = 3u,
    MemoryRemoved = 4u,
  }
  public enum EventId : byte {
    IssueReadTransfers = 1,
    IssueWriteTransfers = 2,
    ReadTransfer = 3,
    WriteTransfer = 4,
  }
  public enum FunctionId : byte {
    Open = 1,
    Close = 2,
  }
  /// <summary>
  /// These are byte codes that go on the wire, so renumbering them breaks senders built against the
  /// old values.
  /// </summary>
  public enum Mode : byte {
    Read = 0,
    Write = 1,
  }
  public enum StorageType : byte {
    Ram = 1,
    Usb = 2,
    // Older name for the instrument's own storage, as opposed to Usb.
    Internal = Ram,
  }
}
