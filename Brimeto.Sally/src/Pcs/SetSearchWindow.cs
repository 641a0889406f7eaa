/*
 * Defines the SetSearchWindow command, id 0x19 on interface 3. Here the request carries the four
 * TD64 angles top, bottom, left and right, and the reply has no body. The request writes the
 * angles in that order and parses them back in the same order. GetSearchWindow returns the same
 * layout, so values read there can be passed to this request's constructor field by field. The
 * empty reply simply marks itself complete when parsed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>SetSearchWindow_Request."</summary>
  [RequestAttribute()]
  public class SetSearchWindow_Request : DeviceRequest<SetSearchWindow_Request>
  {
    /// <summary>
    /// Matches Func_Id in both classes; the two values must move together.
    /// </summary>
    public const byte Id = 0x19;
  
    /// <summary>
    /// Each angle gets a default TD64, so a request sent without setting them transmits these
    /// defaults.
    /// </summary>
    public SetSearchWindow_Request() {
      this.top = new TD64();
      this.bottom = new TD64();
      this.left = new TD64();
      this.right = new TD64();
    }
    /// <summary>
    /// Parameter order equals the order written to the stream; nothing checks that the angles form
    /// a sensible window.
    /// </summary>
    public SetSearchWindow_Request(TD64 top, TD64 bottom, TD64 left, TD64 right) {
      this.top = top;
      this.bottom = bottom;
      this.left = left;
      this.right = right;
    }
  
    /// <summary>Top angle (degrees/gons).</summary>
    public TD64 Top {
      get { return this.top; }
      set { this.top = value; }
    }
  
    /// <summary>Bottom angle (degrees/gons).</summary>
    public TD64 Bottom {
      get { return this.bottom; }
      set { this.bottom = value; }
    }
  
    /// <summary>Left angle (degrees/gons).</summary>
    public TD64 Left {
      get { return this.left; }
      set { this.left = value; }
    }
  
    /// <summary>Right angle (degrees/gons).</summary>
    public TD64 Right {
      get { return this.right; }
      set { this.right = value; }
    }
    /// <summary>
    /// These are fields, not auto-properties, because parsing assigns them through out arguments.
    /// </summary>
    TD64 top;
    TD64 bottom;
    TD64 left;
    TD64 right;
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x19; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "SetSearchWindow"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // The write order top, bottom, left, right is the wire layout, and ParseBinaryStream relies
      // on it.
      try {
        ((DeviceValueType)this.top).ToBinaryStream(writer);
        ((DeviceValueType)this.bottom).ToBinaryStream(writer);
        ((DeviceValueType)this.left).ToBinaryStream(writer);
        ((DeviceValueType)this.right).ToBinaryStream(writer);
      }
      catch (System.Exception) {
        throw;
      }
    }
  
    /// <summary>Parse binary input and fetch values for the class.</summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try {
        // Reads the angles back in exactly the write order, one TD64 per call.
        Globals.UnPack<TD64>(reader, out this.top);
        Globals.UnPack<TD64>(reader, out this.bottom);
        Globals.UnPack<TD64>(reader, out this.left);
        Globals.UnPack<TD64>(reader, out this.right);
        // Set only when every angle was read.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // A failure part way through leaves earlier angles already overwritten; the status tells
        // callers not to trust any of them.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>SetSearchWindow_Response."</summary>
  [ResponseAttribute]
  public class SetSearchWindow_Response : DeviceResponse<SetSearchWindow_Response> {
  
    public const byte Id = 0x19;
  
    public SetSearchWindow_Response() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x19; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "SetSearchWindow"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // The empty reply writes no bytes.
      try {
      }
      catch (System.Exception) {
        throw;
      }
    }
  
    /// <summary>Parse binary input and fetch values for the class.</summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try {
        // The reply has nothing to read, so it completes at once.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
