/*
 * Base collection for menu-group item lists, built on CollectionBase so that its hooks run on
 * every change made through List. The clear, insert, set and remove hooks, and RemoveReferences,
 * each call OnModified, which sets m_IsModified; a subclass can override any of them to stop that.
 * MenuGroup.AnyModified reads this flag on its macro-group, double-click and accelerator
 * collections.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Teigha.Customization
{
  /// <summary>
  /// Base for menu-group item lists; any list mutation sets m_IsModified.
  /// </summary>
  public class MenuGroupItemsCollection : CollectionBase
  {
    internal bool m_IsModified;
    internal MenuGroup m_Owner;

    internal MenuGroupItemsCollection(MenuGroup owner)
    {
      this.Owner = owner;
      // The flag starts false, so a new collection reports no change until its first list edit.
      this.m_IsModified = false;
    }

    internal MenuGroupItemsCollection()
    {
      this.Owner = null;
      this.m_IsModified = false;
    }

    public MenuGroup Owner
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
        if (index >= 0)
          return (CustomizationElement) this.List[index];
        return null;
      }
    }

    protected override void OnClear()
    {
      // CollectionBase calls OnClear before clearing, even for an empty list, so Clear on zero
      // items still sets m_IsModified.
      this.OnModified();
    }

    protected override void OnRemoveComplete(int index, object menuGroup)
    {
      this.OnModified();
    }

    protected virtual void RemoveReferences(object o)
    {
      this.OnModified();
    }

    protected override void OnInsertComplete(int index, object menuGroup)
    {
      this.OnModified();
    }

    protected override void OnSetComplete(int index, object oldValue, object newValue)
    {
      // Reached when an item is replaced through List[index], as the derived indexer setters do.
      this.OnModified();
    }

    protected virtual void OnModified()
    {
      this.m_IsModified = true;
    }

    /// <summary>
    /// Every branch returns null, so no clone is ever produced whatever the action.
    /// </summary>
    public virtual CustomizationElement Clone(CustomizationElement source, CustomizationElement insertBefore, ref ContainerCloneAction action)
    {
      if (this.List.IndexOf(insertBefore) >= 0)
      {
        switch (action)
        {
          case ContainerCloneAction.InsertBefore:
            return null;
          case ContainerCloneAction.Add:
            return null;
          case ContainerCloneAction.ReplaceExisting:
            return null;
        }
      }
      return null;
    }

    /// <summary>
    /// Linear scan by ElementID, like CustomizationCollection.IndexOf; returns -1 when nothing
    /// matches.
    /// </summary>
    public virtual int IndexOf(string elementId)
    {
      for (int index = 0; index < this.Count; ++index)
      {
        // Entries that are not CustomizationElement are skipped; a null elementId matches an
        // element whose ElementID is null.
        CustomizationElement element = this.List[index] as CustomizationElement;
        if (element != null && element.ElementID == elementId)
          return index;
      }
      return -1;
    }
  }
}
