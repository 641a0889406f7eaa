/*
 * Abstract base for device values that carry a type id. It has empty binary read and write hooks
 * for subclasses to override and a helper that builds an instance from a byte array.
 */
using System;
using System.IO;

namespace Brimeto.Types.Devices
{
  public abstract class DeviceValueType : CalrivoSerializeRoot, ICalrivoTypeSerialize, IValueType
  {

    #region ICalrivoSerializableType Members

    [Category("Static")]
    public abstract UInt16 Type_Id { get; }

    #endregion

    #region ICalrivoTypeSerialize Members
    public virtual void ParseBinaryStream(System.IO.BinaryReader reader, int count)
    {}

    public virtual void ToBinaryStream(System.IO.BinaryWriter writer)
    {}

    #endregion

	/// <summary>
	/// Two nulls are equal and a single null is unequal; otherwise a.Equals(b) decides, which is
	/// reference equality unless a subclass overrides Equals.
	/// </summary>
	public static bool operator==(DeviceValueType a, DeviceValueType b) 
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

	public static bool operator!=(DeviceValueType a, DeviceValueType b) 
	{
	  return !(a==b);
	}

    /// <summary>
    /// A constant hash stays consistent with whatever Equals a subclass defines.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }

    public override bool Equals(object obj)
    {
      return base.Equals(obj);
    }

    static public T ParseByteArray<T>(byte[] data)
      where T : DeviceValueType, new()
    {
      MemoryStream stream = new MemoryStream(data);
      BinaryReader reader = new BinaryReader(stream);

      T result = new T();
      result.ParseBinaryStream(reader, data.Length);
      return result;
    }
  }
}
