/*
 * Dictionary with reference-type values that adds an insert-or-replace method reporting whether it
 * changed anything.
 */
using System.Collections.Generic;

namespace Brimeto.Types
{
  public class MyMap<TKey, TValue> : Dictionary<TKey, TValue>
    where TValue : class
  {

    #region Constructors
    public MyMap() : base()
    { }

    public MyMap(IDictionary<TKey, TValue> dictionary)
      : base(dictionary)
    { }

    public MyMap(IEqualityComparer<TKey> comparer)
      : base(comparer)
    { }

    public MyMap(int capacity)
      : base(capacity)
    { }

    public MyMap(IDictionary<TKey, TValue> dictionary, IEqualityComparer<TKey> comparer)
      : base(dictionary, comparer)
    { }

    public MyMap(int capacity, IEqualityComparer<TKey> comparer)
      : base(capacity, comparer)
    { }
    #endregion

    #region Methods
    public bool AddOrAssign(TKey key, TValue value)
    {
      return AddOrAssign(key, value, true);
    }
    /// <summary>
    /// Returns true when the key was new and got added, or when it existed with replace true and
    /// its value was overwritten; returns false only for an existing key with replace false, which
    /// keeps the old value.
    /// </summary>
    public bool AddOrAssign(TKey key, TValue value, bool replace)
    {
      if (this.ContainsKey(key))
      {
        if (replace)
        {
          this[key] = value;
          return true;
        }
      }
      else
      {
        this.Add(key, value);
        return true;
      }
      return false;
    }
    /// <summary>
    /// Hides Dictionary's Remove with the same result: true only if the key was present.
    /// </summary>
    public bool Remove(TKey key)
    {
      return base.Remove(key);
    }
    #endregion
  }
}
