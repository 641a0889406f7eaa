using System;
using System.IO;

namespace Brimeto.Types.Devices
{
  /// <summary>
  /// Extension forms of Globals.UnPack and CalrivoSerializeRoot.ReadEnum/WriteEnum, used by the
  /// newer generated messages (reader.UnPack(out x), reader.ReadEnum&lt;T&gt;(), value.WriteEnum(w)).
  /// </summary>
  public static class SerializeExtensions
  {
    public static void UnPack<T>(this BinaryReader reader, out T obj)
    {
      Globals.UnPack(reader, out obj);
    }

    /// <summary>
    /// Reads the enum at the width of its underlying type.
    /// </summary>
    public static T ReadEnum<T>(this BinaryReader reader)
    {
      return CalrivoSerializeRoot.ReadEnum<T>(reader);
    }

    /// <summary>
    /// Writes the enum at the width of its underlying type.
    /// </summary>
    public static void WriteEnum(this Enum value, BinaryWriter writer)
    {
      switch (value.GetTypeCode())
      {
        case TypeCode.Byte: writer.Write(Convert.ToByte(value)); break;
        case TypeCode.SByte: writer.Write(Convert.ToSByte(value)); break;
        case TypeCode.Int16: writer.Write(Convert.ToInt16(value)); break;
        case TypeCode.UInt16: writer.Write(Convert.ToUInt16(value)); break;
        case TypeCode.Int32: writer.Write(Convert.ToInt32(value)); break;
        case TypeCode.UInt32: writer.Write(Convert.ToUInt32(value)); break;
        case TypeCode.Int64: writer.Write(Convert.ToInt64(value)); break;
        case TypeCode.UInt64: writer.Write(Convert.ToUInt64(value)); break;
      }
    }
  }
}
