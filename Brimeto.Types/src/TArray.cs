/*
 * Serializable list of reference-type elements. ToBinaryStream writes a uint element count
 * followed by each element's own encoding. ParseBinaryStream reads a TU32 count, then creates each
 * element with new T() and lets it read itself. Equality is element by element, and implicit
 * conversions move between TArray<T> and T[].
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Types
{
  [TypeConverter(typeof(BrimetoConverter))]
  public class TArray<T> : List<T>, ICalrivoTypeSerialize 
    where T : class, new ()
  {
    public TArray()
    { }

    public TArray(int capacity)
      : base(capacity)
    { }

    /// <summary>
    /// Capacity matches the array length, and a null array gives an empty list.
    /// </summary>
    public TArray(T[] values)
      : base(values != null ? values.Length : 0)
    {
      if(values != null)
        AddRange(values);
    }

    public TArray(int capacity, T[] values) : base(capacity)
    {
      if (values != null)
        AddRange(values);
    }

    #region CalrivoType Members

    /// <summary>
    /// Determines if a Type has been successfully Parsed
    /// </summary>
    [Browsable(false)]
    public ParsedStatus Parsed { get; protected set; }

    [Browsable(false)]
    public bool ParsedOk { get { return Parsed == ParsedStatus.Complete; } }

    #endregion

    /// <summary>
    /// Returns null rather than an empty array when length is zero or negative; elements that do
    /// not implement ICalrivoTypeSerialize are added as freshly constructed, unparsed objects.
    /// </summary>
    protected static T[] UnArray(System.IO.BinaryReader reader, int length)
    {
      if (length <= 0)
        return null;

      List<T> values = new List<T>();

      for (int i = 0; i < length; i++)
      {
        T value = new T();

        ICalrivoTypeSerialize data = value as ICalrivoTypeSerialize;
        if (data != null)
          data.ParseBinaryStream(reader, 1);

        values.Add(value);
      }

      return values.ToArray();
    }

    /// <summary>
    /// Parsed items are appended to whatever the list already holds. A zero count marks the parse
    /// Complete at once, and any exception marks it Failed before it is rethrown.
    /// </summary>
    public void ParseBinaryStream(System.IO.BinaryReader reader, int count)
    {
      try
      {
        TU32 dataCount = new TU32();
        dataCount.ParseBinaryStream(reader, 1);

        if (dataCount == 0)
        {
          Parsed = ParsedStatus.Complete;
          return;
        }

        T[] values = UnArray(reader, (int)dataCount);
        if (values != null)
        {
          if (values.Length > 0)
          {
            AddRange(values);
            Parsed = ParsedStatus.Complete;
          }
        }
      }
      catch (Exception)
      {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }

    /// <summary>
    /// The count is written even when zero, so an empty list takes four bytes. The direct cast
    /// throws InvalidCastException for an element without ICalrivoTypeSerialize, while a null
    /// element is skipped.
    /// </summary>
    public void ToBinaryStream(System.IO.BinaryWriter writer)
    {
      writer.Write((uint)Count);

      if (Count <= 0)
        return;

      foreach (T data in this)
      {
        ICalrivoTypeSerialize orgData = (ICalrivoTypeSerialize)data;
        if (orgData != null)
          orgData.ToBinaryStream(writer);
      }
    }

    public override bool Equals(object obj)
    {
      if (!(obj is TArray<T>))
        return false;
      return this.SequenceEqual(obj as TArray<T>);
    }

    public static implicit operator T[](TArray<T> other)
    {
      if (other == null)
        return null;

      return other.ToArray();
    }

    public static implicit operator TArray<T>(T[] other)
    {
      if (other == null)
        return null;
      return new TArray<T>(other.Length, other);
    }

    public static bool operator ==(TArray<T> a, TArray<T> b)
    {
      if ((object)a == null)
      {
        if ((object)b == null)
          return true;
        return false;
      }
      return (a.Equals(b));
    }

    public static bool operator !=(TArray<T> a, TArray<T> b)
    {
      if ((object)a == null)
      {
        if ((object)b == null)
          return false;
        return true;
      }
      return !(a.Equals(b));
    }

    public static TArray<T> FromBinaryStream(System.IO.BinaryReader reader)
    {
      TArray<T> retval;
      Globals.UnPack<TArray<T>>(reader, out retval);
      return retval;
    }

    public bool Equals(TArray<T> other)
    {
      if (ReferenceEquals(null, other))
      {
        return false;
      }
      if (ReferenceEquals(this, other))
      {
        return true;
      }
      return this.SequenceEqual(other);
    }

    /// <summary>
    /// Static fields exist once per closed generic type, so all TArray&lt;X&gt; instances share one
    /// hash taken from the type name of the first caller; equal sequences therefore always hash
    /// equally.
    /// </summary>
    private static int s_hash = 0;

    public override int GetHashCode()
    {
      if (s_hash == 0)
        s_hash = this.GetType().FullName.GetHashCode();
      return s_hash;
    }
  }

}
