/*
 * List wrapper that keeps each item's Parent pointing at the owner passed to the constructor.
 * Adding, inserting or assigning through the indexer sets Parent on items that implement
 * ICollectableBase, and the Remove methods set it back to null. Optional InsertModifyer callbacks
 * run once per item right after it is attached, and Refresh walks every item with a callback.
 * Storage is an inner List<T>, so ordering, index rules and exceptions follow List<T>.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Types
{
  public class RelationList<T> : IList<T>
    where T : class
  {
    #region Types
    public delegate void Refreshed(object sender, object item);
    public delegate void InsertModifyer(object sender, object item);
    #endregion

    protected ICollectableBase parent;
    protected List<T> theList;

    public RelationList(ICollectableBase parent)
    {
      this.parent = parent;
      this.theList = new List<T>();
    }

    public RelationList(ICollectableBase parent, IEnumerable<T> collection)
    {
      this.parent = parent;
      this.theList = new List<T>(collection);
    }

    public RelationList(ICollectableBase parent, int capacity)
    {
      this.parent = parent;
      this.theList = new List<T>(capacity);
    }

    /// <summary>
    /// Null items and items that do not implement ICollectableBase are skipped silently; SetParent
    /// behaves the same way.
    /// </summary>
    protected void ClearParent(T item)
    {
      if (item == null)
        return;

      ICollectableBase cf = item as ICollectableBase;
      if (cf != null)
        cf.Parent = null;

    }

    protected void SetParent(T item)
    {
      if (item == null)
        return;

      ICollectableBase cf = item as ICollectableBase;
      if (cf != null)
        cf.Parent = parent;
    }

    public virtual void Sort(IComparer<T> comparer)
    {
      theList.Sort(0, theList.Count, comparer);
    }

    public virtual void Sort(int index, int count, IComparer<T> comparer)
    {
      theList.Sort(index, count, comparer);
    }

    /// <summary>
    /// Does nothing for an empty list or a null callback; otherwise calls refresh(this, item) for
    /// each item in list order.
    /// </summary>
    public virtual void Refresh(Refreshed refresh) 
    {
      if (theList == null || theList.Count <= 0)
        return;


      if (refresh != null)
      {
        foreach (T item in theList)
        {
          refresh(this, item);
        }
      }
    }

    /// <summary>
    /// The item is stored before its Parent is set, so the modifyer always sees it already
    /// attached.
    /// </summary>
    public virtual void Add(T item, InsertModifyer modifyer)
    {
      theList.Add(item);
      SetParent(item);
      if (modifyer != null)
        modifyer(this, item);
    }

    /// <summary>
    /// The collection is copied first, so it is enumerated only once and the items stored are
    /// exactly the items attached.
    /// </summary>
    public virtual void AddRange(IEnumerable<T> collection, InsertModifyer modifyer)
    {
      List<T> items = new List<T>(collection);
      theList.AddRange(items);

      foreach (T item in items)
      {
        SetParent(item);
        if (modifyer != null)
          modifyer(this, item);
      }
    }

    public virtual void Insert(int index, T item, InsertModifyer modifyer)
    {
      theList.Insert(index, item);
      SetParent(item);
      if (modifyer != null)
        modifyer(this, item);
    }

    public virtual void InsertRange(int index, IEnumerable<T> collection, InsertModifyer modifyer)
    {
      List<T> items = new List<T>(collection);
      theList.InsertRange(index, items);
      foreach (T item in items)
      {
        SetParent(item);

        if (modifyer != null)
          modifyer(this, item);
      }
    }

    #region IList<T> Members

    /// <summary>
    /// ClearParent runs even when the item was not in the list, so an item held elsewhere still
    /// gets detached.
    /// </summary>
    public virtual bool Remove(T item)
    {
      bool retval = theList.Remove(item);
      ClearParent(item);
      return retval;
    }

    /// <summary>
    /// Matches are collected before removal because RemoveAll returns only a count; each collected
    /// item then has its Parent cleared.
    /// </summary>
    public virtual int RemoveAll(Predicate<T> match)
    {
      List<T> items = theList.FindAll(match);
      int retval = theList.RemoveAll(match);

      foreach (T item in items)
        ClearParent(item);

      return retval;
    }

    /// <summary>
    /// The item is read first because it can no longer be reached by index after RemoveAt.
    /// </summary>
    public virtual void RemoveAt(int index)
    {
      T item = theList[index];
      theList.RemoveAt(index);
      ClearParent(item);
    }

    public virtual void RemoveRange(int index, int count)
    {
      List<T> items = theList.GetRange(index, count);
      theList.RemoveRange(index, count);

      foreach (T item in items)
        ClearParent(item);
    }

    public virtual T[] ToArray()
    {
      return theList.ToArray();
    }

    #region ICollection<T> Members

    public void Add(T item)
    {
      Add(item, null);
    }

    /// <summary>
    /// Unlike the Remove methods, clearing leaves every item's Parent as it was.
    /// </summary>
    public void Clear()
    {
      theList.Clear();
    }

    public bool Contains(T item)
    {
      return theList.Contains(item);
    }

    public void CopyTo(T[] array, int arrayIndex)
    {
      theList.CopyTo(array, arrayIndex);
    }

    public int Count
    {
      get { return theList.Count; }
    }

    public bool IsReadOnly
    {
      get { return ((ICollection<T>)theList).IsReadOnly; }
    }

    #endregion

    #region IEnumerable<T> Members

    public IEnumerator<T> GetEnumerator()
    {
      return theList.GetEnumerator();
    }

    #endregion

    #region IEnumerable Members

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return theList.GetEnumerator();
    }

    #endregion


    public int IndexOf(T item)
    {
      return theList.IndexOf(item);
    }

    public void Insert(int index, T item)
    {
      Insert(index, item, null);
    }

    /// <summary>
    /// Setting attaches the new item but leaves the replaced item's Parent unchanged.
    /// </summary>
    public T this[int index]
    {
      get
      {
        return theList[index];
      }
      set
      {
        theList[index] = value;
        SetParent(value);
      }
    }

    #endregion
  }
}
