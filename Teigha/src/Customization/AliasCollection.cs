/*
 * Treats the inherited List as a list of alias strings. A negative index makes reads return null
 * and makes writes, removals and inserts do nothing, while lookups by alias use the first equal
 * entry.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.Customization
{
  /// <summary>
  /// List of alias strings; negative indexes are ignored.
  /// </summary>
  public class AliasCollection : CustomizationCollection
  {
    internal AliasCollection()
    {
    }

    public new string this[int index]
    {
      get
      {
        if (index >= 0)
          return (string) this.List[index];
        return null;
      }
      set
      {
        if (index < 0)
          return;
        this.List[index] = value;
      }
    }

    /// <summary>
    /// Left empty, so this class adds no check on the values it stores.
    /// </summary>
    protected override void OnValidate(object value)
    {
    }

    /// <summary>
    /// Inserts alias before insertBefore. When insertBefore is absent, nothing happens.
    /// </summary>
    public void Add(string alias, string insertBefore)
    {
      // Example: with A, B, Add(X, B) gives A, X, B; Add(X, C) changes nothing; Add(X, null)
      // appends, giving A, B, X.
      if (insertBefore != null)
      {
        int index = this.List.IndexOf(insertBefore);
        if (index < 0)
          return;
        this.List.Insert(index, alias);
      }
      else
        this.List.Add(alias);
    }

    public void Add(string alias)
    {
      this.List.Add(alias);
    }

    public void Remove(string alias)
    {
      this.List.Remove(alias);
    }

    public void Remove(int index)
    {
      if (index < 0)
        return;
      this.List.RemoveAt(index);
    }

    public void Insert(int index, string alias)
    {
      if (index < 0)
        return;
      this.List.Insert(index, alias);
    }

    public override int IndexOf(string alias)
    {
      return this.List.IndexOf(alias);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(string alias)
    {
      return this.List.Contains(alias);
    }

    public void CopyTo(string[] array, int index)
    {
      this.List.CopyTo(array, index);
    }

    /// <summary>
    /// Replaces the first occurrence in place; does nothing when oldAlias is absent.
    /// </summary>
    public void Replace(string newAlias, string oldAlias)
    {
      // Example: with A, B, A, Replace(C, A) gives C, B, A.
      int index = this.List.IndexOf(oldAlias);
      if (index < 0)
        return;
      this.List[index] = newAlias;
    }
  }
}
