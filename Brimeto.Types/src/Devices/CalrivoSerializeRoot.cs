/*
 * Shared base for serializable device objects. It tracks parse status and offers static helpers
 * that read and write an enum at the width of its underlying integer type, so a byte-backed enum
 * takes one byte and a long-backed one takes eight.
 */
using System;
using System.IO;

namespace Brimeto.Types.Devices
{
  public abstract class CalrivoSerializeRoot : MarshalByRefObject
  {
    #region CalrivoSerializeRoot Members

    /// <summary>
    /// Only subclasses can change it, through the protected setter; ParsedOk is true only while it
    /// equals Complete.
    /// </summary>
    private ParsedStatus _parsed = ParsedStatus.Unknown;
    [System.Xml.Serialization.XmlIgnoreAttribute]
    [Browsable(false)]
    public ParsedStatus Parsed
    {
      get { return _parsed; }
      protected set { _parsed = value; }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute]
    [Browsable(false)]
    public bool ParsedOk { get { return Parsed == ParsedStatus.Complete; } }
    #endregion

    /// <summary>
    /// Turns the out parameter of Globals.UnPack into a return value.
    /// </summary>
    public static T UnPack<T>(BinaryReader reader)
    {
      T retval;
      Globals.UnPack<T>(reader, out retval);
      return retval;
    }

    /// <summary>
    /// Reads as many bytes as the enum's underlying type holds, little-endian as BinaryReader
    /// always reads; an enum backed by ushort, for example, consumes two bytes. A non-enum T
    /// returns default(T) without touching the stream.
    /// </summary>
    public static T ReadEnum<T>(System.IO.BinaryReader reader)
    {
      Type valueType = typeof(T);

      if (!valueType.IsEnum)
        return default(T);

      Type underType = Enum.GetUnderlyingType(valueType);

      if (underType == typeof(byte))
        return (T)Enum.ToObject(valueType, reader.ReadByte());

      if (underType == typeof(sbyte))
        return (T)Enum.ToObject(valueType, reader.ReadSByte());

      if (underType == typeof(Int16))
        return (T)Enum.ToObject(valueType, reader.ReadInt16());

      if (underType == typeof(UInt16))
        return (T)Enum.ToObject(valueType, reader.ReadUInt16());

      if (underType == typeof(Int32))
        return (T)Enum.ToObject(valueType, reader.ReadInt32());

      if (underType == typeof(UInt32))
        return (T)Enum.ToObject(valueType, reader.ReadUInt32());

      if (underType == typeof(Int64))
        return (T)Enum.ToObject(valueType, reader.ReadInt64());

      if (underType == typeof(UInt64))
        return (T)Enum.ToObject(valueType, reader.ReadUInt64());

      return default(T);
    }
    
    /// <summary>
    /// Each cast unboxes value, so it must be boxed as T or as T's exact underlying type, otherwise
    /// InvalidCastException is thrown; a non-enum T writes nothing.
    /// </summary>
    public static void WriteEnum<T>(object value, System.IO.BinaryWriter writer)
    {
      Type valueType = typeof(T);

      if (!valueType.IsEnum)
        return;

      Type underType = Enum.GetUnderlyingType(valueType);

      if (underType == typeof(byte))
        writer.Write((byte)value);

      else if (underType == typeof(sbyte))
        writer.Write((sbyte)value);

      else if (underType == typeof(Int16))
        writer.Write((Int16)value);

      else if (underType == typeof(UInt16))
        writer.Write((UInt16)value);

      else if (underType == typeof(Int32))
        writer.Write((Int32)value);

      else if (underType == typeof(UInt32))
        writer.Write((UInt32)value);

      else if (underType == typeof(Int64))
        writer.Write((Int64)value);

      else if (underType == typeof(UInt64))
        writer.Write((UInt64)value);
    }

    /// <summary>
    /// For callers that give no type argument: the width comes from the value's own enum type.
    /// </summary>
    public static void WriteEnum(Enum value, System.IO.BinaryWriter writer)
    {
      value.WriteEnum(writer);
    }
  }
}
