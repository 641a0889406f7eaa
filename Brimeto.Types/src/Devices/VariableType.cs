/*
 * Abstract base for device variables that carry a variable id, an interface id and a category and
 * must implement binary reading and writing. It adds null-aware equality operators and a helper
 * that builds an instance from a byte array.
 */
using System;
using System.IO;

namespace Brimeto.Types.Devices
{
  public abstract class VariableType : CalrivoSerializeRoot, ICalrivoTypeSerialize, IVariableType
  {
    #region IVariableType Members

    [Category("Static")]
    public abstract UInt16 Variable_Id { get; }

    [Category("Static")]
    public abstract byte Func_InterfaceId { get; }

    [Category("Static")]
    public abstract UInt16 Category { get; }

    #endregion

    #region ICalrivoSerializableType Members

    public abstract void ParseBinaryStream(System.IO.BinaryReader reader, int count);

    public abstract void ToBinaryStream(System.IO.BinaryWriter writer);

    #endregion

	/// <summary>
	/// Null equals only null; otherwise a.Equals(b) decides, which compares references unless a
	/// subclass overrides Equals.
	/// </summary>
	public static bool operator==(VariableType a, VariableType b) 
	{
	  if(Object.ReferenceEquals(a, null))
	  {
		if(Object.ReferenceEquals(b, null))
		  return true;
		return false;
	  }
	  else if(Object.ReferenceEquals(b, null))
	  {
        return false;
      }
	  return a.Equals(b);
	}

	public static bool operator!=(VariableType a, VariableType b) 
	{
	  return !(a==b);
	}

    public override int GetHashCode()
    {
      return 0;
    }

    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }

    /// <summary>
    /// Creates T with its parameterless constructor and parses it from a stream over data, passing
    /// the array length as count.
    /// </summary>
    static public T ParseByteArray<T>(byte[] data)
      where T : VariableType, new()
    {
      MemoryStream stream = new MemoryStream(data);
      BinaryReader reader = new BinaryReader(stream);

      T result = new T();
      result.ParseBinaryStream(reader, data.Length);
      return result;
    }
  }
}
