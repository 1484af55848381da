/*
 * Holds customization elements in a CollectionBase list and records in m_IsModified whether its
 * contents changed. Every insert, removal, set or clear through List runs the CollectionBase
 * hooks, which call OnModified. In the code shown only the constructors reset the flag to false,
 * and MenuGroup reads these flags to compute AnyModified.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Teigha.Customization
{
  public class CustomizationCollection : CollectionBase
  {
    internal CustomizationElement m_Owner;
    internal bool m_IsModified;

    protected CustomizationCollection(CustomizationElement owner)
    {
      this.Owner = owner;
      this.m_IsModified = false;
    }

    internal CustomizationCollection()
    {
      this.Owner = null;
      this.m_IsModified = false;
    }

    protected CustomizationElement Owner
    {
      get
      {
        return this.m_Owner;
      }
      set
      {
        this.m_Owner = value;
      }
    }

    public CustomizationElement this[int index]
    {
      get
      {
        // A negative index yields null instead of throwing; an index at or past Count still throws
        // from the list.
        if (index >= 0)
          return (CustomizationElement) this.List[index];
        return null;
      }
      set
      {
        this.List[index] = value;
      }
    }

    public void BeginUpdate()
    {
    }

    public void EndUpdate()
    {
    }

    /// <summary>
    /// Runs before the list empties, so the flag is set even when the collection was already empty.
    /// </summary>
    protected override void OnClear()
    {
      this.OnModified();
    }

    protected override void OnRemoveComplete(int idx, object o)
    {
      this.OnModified();
    }

    protected virtual void RemoveReferences(object o)
    {
      this.OnModified();
    }

    protected override void OnInsertComplete(int idx, object o)
    {
      this.OnModified();
    }

    protected override void OnSetComplete(int idx, object oldObject, object newObject)
    {
      this.OnModified();
    }

    protected virtual void OnModified()
    {
      this.m_IsModified = true;
    }

    protected virtual void PostProcessCollection(CustomizationElement owner)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Contains(CustomizationElement customElement)
    {
      return this.List.Contains(customElement);
    }

    public virtual int IndexOf(string elementId)
    {
      // Linear scan by ElementID with ordinal string equality; the first match wins, so with
      // duplicate IDs the later elements are never found, and -1 means none matched.
      for (int index = 0; index < this.Count; ++index)
      {
        if (((CustomizationElement) this.List[index]).ElementID == elementId)
          return index;
      }
      return -1;
    }

    protected virtual void OnInsert(int index, CustomizationElement element)
    {
      base.OnInsert(index, element);
    }

    public virtual void Replace(CustomizationElement existElement, CustomizationElement newElement)
    {
      // An element not in the list leaves everything untouched; otherwise removing and inserting
      // at the same index keeps its position, and both steps fire the hooks that mark the
      // collection modified.
      if (!this.List.Contains(existElement))
        return;
      int index = this.List.IndexOf(existElement);
      if (index < 0)
        return;
      this.List.RemoveAt(index);
      this.List.Insert(index, newElement);
    }

    protected void MoveItems(object tabItemInsertBefore, System.Collections.ArrayList movedItems)
    {
    }
  }
}
