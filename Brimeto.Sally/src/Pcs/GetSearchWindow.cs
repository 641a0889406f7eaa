/*
 * Defines the GetSearchWindow command, id 0x1d on interface 3. The request has no body. The reply
 * holds four TD64 angles bounding the search window, in the order top, bottom, left, right.
 * ToBinaryStream and ParseBinaryStream walk the fields in that same order, so the layout is four
 * consecutive TD64 values, and any reordering must be made in both methods together. The reply is
 * marked complete only after all four reads succeed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs {
  /// <summary>GetSearchWindow_Request."</summary>
  [RequestAttribute()]
  public class GetSearchWindow_Request : DeviceRequest<GetSearchWindow_Request>
  {
    /// <summary>
    /// Same value as Func_Id in both classes below; change all of them together.
    /// </summary>
    public const byte Id = 0x1d;
  
    public GetSearchWindow_Request() {
    }
  
  
    /// <summary>IsInternal property.</summary>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public override bool IsInternal {
      get {
        return false;
      }
    }
  

    /// <summary>Func_Id property.</summary>
    public override byte Func_Id { get { return 0x1d; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "GetSearchWindow"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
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
        // There is no request body to read.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
  /// <summary>GetSearchWindow_Response."</summary>
  [ResponseAttribute]
  public class GetSearchWindow_Response : DeviceResponse<GetSearchWindow_Response> {
  
    public const byte Id = 0x1d;
  
    /// <summary>
    /// Every angle begins as a default TD64, giving defined values before a reply is parsed.
    /// </summary>
    public GetSearchWindow_Response() {
      this.top = new TD64();
      this.bottom = new TD64();
      this.left = new TD64();
      this.right = new TD64();
    }
    /// <summary>
    /// Arguments follow the wire order top, bottom, left, right; they are stored without any check
    /// on how the four angles relate.
    /// </summary>
    public GetSearchWindow_Response(TD64 top, TD64 bottom, TD64 left, TD64 right) {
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
    /// These are plain fields rather than auto-properties because ParseBinaryStream fills them
    /// through out arguments.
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
    public override byte Func_Id { get { return 0x1d; } }
  
    /// <summary>Func_Name property.</summary>
    public override string Func_Name { get { return "GetSearchWindow"; } }
  
    /// <summary>Func_InterfaceId property.</summary>
    public override byte Func_InterfaceId { get { return 3; } }
  
    /// <summary>DefaultTimeOut property. value=0</summary>
    public override TU16 DefaultTimeOut { get { return (TU16) 0; } }
  

    /// <summary>Serialize this class to binary output.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      // This order fixes the byte layout: top first, right last.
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
        // Must match the write order in ToBinaryStream; swapping two lines, such as left and
        // right, would exchange those angles without raising any error.
        Globals.UnPack<TD64>(reader, out this.top);
        Globals.UnPack<TD64>(reader, out this.bottom);
        Globals.UnPack<TD64>(reader, out this.left);
        Globals.UnPack<TD64>(reader, out this.right);
        // Reached only after all four values were read.
        this.Parsed = ParsedStatus.Complete;
      }
      catch (System.Exception) {
        // A throw during, say, the third read leaves top and bottom already replaced while later
        // fields may keep older values, so Failed marks that mix as unusable.
        this.Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
  
}
