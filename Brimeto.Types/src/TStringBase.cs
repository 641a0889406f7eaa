/*
 * String value types. TStringBase holds the text, truncates it to MaxLength and tracks its byte
 * size. It writes the text as a 32-bit byte count followed by ASCII or UTF-16 bytes and reads it
 * back through a TU32 length. TStringA and TStringW fix the encoding and the type id. EnumHelper
 * lists enum values or names by reflection, StringHelper splits on several separators, and the
 * attribute classes that follow take arguments and keep nothing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Brimeto.Types
{

  /// <summary>
  /// T is the concrete subclass itself, which lets the conversions and Equals create and recognise
  /// the right type.
  /// </summary>
  [DebuggerDisplay("Value = {m_value}")]
  public abstract class TStringBase<T> : CalrivoType
    where T : TStringBase<T>, new()
  {

    public override Type SystemType
    {
      get { return typeof(string); }
    }

    public virtual bool IsUnicode
    {
      get { return false; }
    }

    /// <summary>
    /// -1 means no limit; a subclass that overrides this makes the Value setter truncate.
    /// </summary>
    public virtual int MaxLength
    {
      get { return -1; }
    }

    protected string m_value = String.Empty;
    [System.Xml.Serialization.XmlIgnoreAttribute]
    public string Value
    {
      get
      {
        return m_value;
      }
      // value must not be null, because either the length check or CalculateSize dereferences it.
      // With MaxLength 5, "abcdefg" is stored as "abcde" and the size is recomputed.
      set
      {   
        if(MaxLength != -1 && value.Length > MaxLength)
          this.m_value = value.Substring(0, MaxLength);
        else
        this.m_value = value;
        CalculateSize();
      }
    }
    /// <summary>
    /// Used to XML serialization.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Value")]
    public string ValueEscaped
    {
      // XmlConvert.EncodeName escapes characters not allowed in XML names as _xHHHH_ sequences,
      // and spaces are then put back. "a b" therefore stays "a b", while other escapes remain for
      // DecodeName in the setter to undo.
      get
      {
        string str = System.Xml.XmlConvert.EncodeName(Value);
        if (str == null)
          return "";
        return str.Replace("_x0020_", " ");
        
      }
      set
      {
        Value = System.Xml.XmlConvert.DecodeName(value);
      }
    }
    
    protected TStringBase()
      : base(0)
    { }

    /// <summary>
    /// Goes through the Value setter, so truncation and size calculation apply.
    /// </summary>
    protected TStringBase(string s) : base(0)
    {
      this.Value = s;
    }

    /// <summary>
    /// Size is the character count for ASCII and twice that for UTF-16, so "abc" gives 3 or 6
    /// bytes.
    /// </summary>
    public long CalculateSize()
    {
      if(IsUnicode)
        m_nSizeInBytes = m_value.Length * 2;
      else
        m_nSizeInBytes = m_value.Length;

      return m_nSizeInBytes;
    }

    /// <summary>
    /// Assigns the field directly, which bypasses MaxLength truncation and leaves TypeSize at its
    /// previous value.
    /// </summary>
    public override void ParseString(string sValue)
    {
      try
      {
        this.m_value = sValue;
      }
      catch(Exception e)
      {
        throw new ArgumentException("Could not parse the input string", e);
      }

    }

    /// <summary>
    /// The prefix is the byte count, not the character count: a TStringW holding "ab" writes 4 and
    /// then four bytes. ASCII encoding turns each non-ASCII character into '?'.
    /// </summary>
    public override void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      Encoding enc = Encoding.ASCII;

      if (IsUnicode)
        enc = Encoding.Unicode;

      byte[] data = enc.GetBytes(m_value);
      writer.Write((int)(TU32)data.Length);
      writer.Write(data);
    }

    /// <summary>
    /// count is not used, because the length comes from the stream; assigning through Value applies
    /// truncation and updates the size.
    /// </summary>
    public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
    {
      TU32 nLength = new TU32();
      nLength.ParseBinaryStream(reader, 1);

      byte[] data = ReadPrefixedBytes(reader, (int)nLength);

      if (IsUnicode)
        Value = Encoding.Unicode.GetString(data, 0, data.Length);
      else
        Value = Encoding.ASCII.GetString(data, 0, data.Length);
    }

    /// <summary>
    /// Up to 4096 bytes are read in one call, and longer lengths in 4096-byte chunks, so 10000
    /// becomes reads of 4096, 4096 and 1808. An empty chunk means the stream ended, and whatever
    /// was gathered so far is returned.
    /// </summary>
    private static byte[] ReadPrefixedBytes(System.IO.BinaryReader reader, int count)
    {
      const int chunkSize = 4096;
      if (count <= chunkSize)
        return reader.ReadBytes(count);

      MemoryStream buffer = new MemoryStream();
      while (count > 0)
      {
        byte[] chunk = reader.ReadBytes(Math.Min(count, chunkSize));
        if (chunk.Length == 0)
          break;
        buffer.Write(chunk, 0, chunk.Length);
        count -= chunk.Length;
      }
      return buffer.ToArray();
    }

    public override string ToString()
    {
      return m_value.ToString();
    }

    /// <summary>
    /// Compares text ordinally and case-sensitively against another T or a plain string. Null
    /// returns false, and any other type falls back to reference equality.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return base.Equals(obj);

      if (obj is T || obj.GetType().IsSubclassOf(typeof(T)))
      {
        return this.m_value.Equals((obj as TStringBase<T>).m_value);
      }
      else if (obj is string)
      {
        return this.m_value.Equals((string)obj);

      }
      return base.Equals(obj);
    }

    public override int GetHashCode()
    {
      return m_value.GetHashCode();
    }

    public static bool operator ==(TStringBase<T> a, TStringBase<T> b)
    {
      if ((object)a == null)
      {
        if ((object)b == null)
          return true;
        return false;
      }
      return (a.Equals(b));
    }

    public static bool operator !=(TStringBase<T> a, TStringBase<T> b)
    {
      if ((object)a == null)
      {
        if ((object)b == null)
          return false;
        return true;
      }
      return !(a.Equals(b));
    }

    /// <summary>
    /// other must not be null, because the field is read without a check.
    /// </summary>
    public static implicit operator string(TStringBase<T> other)
    {
      return other.m_value;
    }

    /// <summary>
    /// Sets the field directly on a new T, so nothing is truncated and TypeSize stays 0.
    /// </summary>
    public static explicit operator TStringBase<T>(string other)
    {
      T retval = new T();
      retval.m_value = other;
      return retval;
    }
  }

  /// <summary>
  /// Narrow string: one byte per character on the wire.
  /// </summary>
  [Data]
  [DebuggerDisplay("Value = {m_value}")]
  [TypeConverter(typeof(BrimetoConverter))]
  public class TStringA : TStringBase<TStringA>, ICalrivoTypeParseString
  {
    public TStringA()
    { }

    public TStringA(string s) : base(s)
    { }

    public override UInt16 Type_Id
    {
      get { return Globals.TypeId_TStringA; }
    }


    public override bool IsUnicode
    {
      get { return false; }
    }

	public static implicit operator string(TStringA other) 
	{
	  return other.m_value;
	}

	/// <summary>
	/// Builds through the string constructor, so Value's truncation and size rules apply.
	/// </summary>
	public static implicit operator TStringA(string other) 
	{
	  return new TStringA(other);
	}

	/// <summary>
	/// Redeclared so that comparing two TStringA values binds here; the logic matches the base
	/// operators.
	/// </summary>
	public static bool operator==(TStringA a, TStringA b) 
	{
	  if((object)a==null)
	  {
		if((object)b==null)
		  return true;
		return false;
	  }
	  return (a.Equals(b));
	}

	public static bool operator!=(TStringA a, TStringA b) 
	{
	  if((object)a==null)
	  {
		if((object)b==null)
		  return false;
		return true;
	  }
	  return !(a.Equals(b));
	}

    public static TStringA FromBinaryStream(System.IO.BinaryReader reader)
    {
      TStringA retval = new TStringA();
      retval.ParseBinaryStream(reader, 1);
      return retval;
    }

    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }

  /// <summary>
  /// Wide string: UTF-16 little-endian, two bytes per character.
  /// </summary>
  [Data]
  [DebuggerDisplay("Value = {m_value}")]
  [TypeConverter(typeof(BrimetoConverter))]
  public class TStringW : TStringBase<TStringW>, ICalrivoTypeParseString
  {
    public TStringW()
    { }

    public TStringW(string s) : base(s)
    { }

    public override UInt16 Type_Id
    {
      get { return Globals.TypeId_TStringW; }
    }
    
    public override bool IsUnicode
    {
      get { return true; }
    }

	public static implicit operator string(TStringW other) 
	{
	  return other.m_value;
	}

	public static implicit operator TStringW(string other) 
	{
	  return new TStringW(other);
	}

	public static bool operator==(TStringW a, TStringW b) 
	{
	  if((object)a==null)
	  {
		if((object)b==null)
		  return true;
		return false;
	  }
	  return (a.Equals(b));
	}

	public static bool operator!=(TStringW a, TStringW b) 
	{
	  if((object)a==null)
	  {
		if((object)b==null)
		  return false;
		return true;
	  }
	  return !(a.Equals(b));
	}

    public static TStringW FromBinaryStream(System.IO.BinaryReader reader)
    {
      TStringW retval = new TStringW();
      retval.ParseBinaryStream(reader, 1);
      return retval;
    }

    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }
  }

  public static class EnumHelper
  {
    /// <summary>
    /// Reads every public field except special-name ones, which drops an enum's hidden instance
    /// value field, then removes duplicates, so enum E { A = 1, B = 1, C = 2 } yields two values.
    /// For a non-enum T, public instance fields are read from a default or new instance.
    /// </summary>
    public static T[] GetValues<T>() 
      where T : new ()
    {
      // Value types use default(T), which is never null once boxed; reference types get new T() so
      // that instance fields can be read.
      T val = (object)default(T) != null ? default(T) : new T();
      IEnumerable<FieldInfo> fields = typeof(T).GetFields();
      return fields
        .Where(fieldInfo => !fieldInfo.IsSpecialName)
        .Select<FieldInfo, T>(fieldInfo => (T)fieldInfo.GetValue(val))
        .Distinct()
        .ToArray();
    }
    /// <summary>
    /// Names are never duplicated, so aliases such as A and B above both appear.
    /// </summary>
    public static string[] GetNames<T>()
    {
      IEnumerable<FieldInfo> fields = typeof(T).GetFields();
      return fields
        .Where(info => !info.IsSpecialName)
        .Select<FieldInfo, string>(info => info.Name)
        .Distinct()
        .ToArray();
    }
  }

  public class StringHelper
  {
    /// <summary>
    /// Each step finds the earliest match of any separator, ignoring case under the invariant
    /// culture; when two match at the same position, the one listed first wins. Empty pieces are
    /// dropped: Split("a, b;;c", ",", ";") returns "a", " b" and "c".
    /// </summary>
    static public string[] Split(string sOrginal, params string[] collection)
    {
      List<string> retval = new List<string>();

      int nIndex = 0;
      int nPos = 0;
      while (true)
      {
        int nMinPos = -1;
        int nFoundPos = 0;
        int nCurPos = -1;
        foreach (string sValue in collection)
        {
          nCurPos = sOrginal.IndexOf(sValue, nIndex, StringComparison.InvariantCultureIgnoreCase);
          if (nCurPos >= 0)
          {
            if (nMinPos == -1)
            {
              nMinPos = nCurPos;
              nFoundPos = sValue.Length;
            }
            else if (nMinPos > nCurPos)
            {
              nMinPos = nCurPos;
              nFoundPos = sValue.Length;
            }
          }
        }
        if (nMinPos == -1)
          break;


        string sVal = sOrginal.Substring(nIndex, nMinPos - nIndex);
        if (!String.IsNullOrEmpty(sVal))
          retval.Add(sVal);

        // Go pass this number..
        nIndex = nMinPos + nFoundPos;
        nPos++;
      }
      // The text after the last separator is a token too.
      if (nIndex < sOrginal.Length)
        retval.Add(sOrginal.Substring(nIndex));

      return retval.ToArray();
    }
  }

  /// <summary>
  /// Takes its argument and keeps nothing, so reading this attribute back yields no data; the
  /// attribute classes below work the same way.
  /// </summary>
  class DebuggerDisplayAttribute : Attribute
  {
    public DebuggerDisplayAttribute(string sValue)
    { }
  }

  class BrowsableAttribute : Attribute
  {
    public BrowsableAttribute(bool bIsBowsable)
    {}
  }

  [AttributeUsage(AttributeTargets.All)]
  class DescriptionAttribute : Attribute
  {

    /// <summary>
    /// Initializes a new instance of the <see cref="T:DescriptionAttribute"/> class with no parameters.
    /// </summary>
    public DescriptionAttribute()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:DescriptionAttribute"/> class with the specified description string.
    /// </summary>
    /// <param name="description">The description text.</param>
    public DescriptionAttribute(string description)
    { }
  }

  class ReadOnlyAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="T:ReadOnlyAttribute"/> class.
    /// </summary>
    /// <param name="bReadOnly">if set to <c>true</c> [read only].</param>
    public ReadOnlyAttribute(bool bReadOnly)
    { }
  }

  [AttributeUsage(AttributeTargets.All)]
  class CategoryAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="T:CategoryAttribute"/> class using no parameter, which categorizes the property or event as "Misc".
    /// </summary>
    public CategoryAttribute()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:CategoryAttribute"/> class using the specified category name.
    /// </summary>
    /// <param name="category">The name of the category in which to place the property or event the attribute is bound to.</param>
    public CategoryAttribute(string category)
    { }
  }

  [AttributeUsage(AttributeTargets.All)]
  class TypeConverterAttribute : Attribute
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="T:TypeConverterAttribute"/> class.
    /// </summary>
    public TypeConverterAttribute(Type type)
    { }
  }

}
