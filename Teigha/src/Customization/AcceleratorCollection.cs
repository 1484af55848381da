/*
 * Holds a menu group's keyboard accelerators and forwards Add, Insert and Remove(element) to the
 * owning MenuGroup, whose OnAcceleratorAdded and OnAcceleratorRemoved set this collection's
 * m_IsModified and mark the group modified. AddInternal fills the list during load without sending
 * that notification. Because the hooks are emptied, list edits alone leave the flag unset, except
 * replacement through the indexer, which still reaches the inherited OnSetComplete.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Teigha.Customization
{
  /// <summary>
  /// Keyboard accelerators of a menu group. The base-class change hooks are overridden with empty
  /// bodies, so list edits do not set m_IsModified here.
  /// </summary>
  public class AcceleratorCollection : MenuGroupItemsCollection
  {
    internal unsafe CFxUIAcceleratorsCollection* m_pImpl;
    internal MenuGroup m_MenuGroup;

    /// <summary>
    /// Chains to the parameterless base constructor, so the inherited Owner stays null and
    /// m_MenuGroup is the only link used for notifications.
    /// </summary>
    internal AcceleratorCollection(MenuGroup menugroup)
    {
      this.m_MenuGroup = menugroup;
    }

    /// <summary>
    /// Adds without notifying the menu group; used while loading.
    /// </summary>
    internal void AddInternal(MenuAccelerator mAccl)
    {
      this.List.Add(mAccl);
    }

    public MenuAccelerator this[int index]
    {
      get
      {
        if (index >= 0)
          return (MenuAccelerator) this.List[index];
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
    /// With this empty override, the CollectionBase check that rejects null is skipped, so a null
    /// accelerator can be added.
    /// </summary>
    protected override void OnValidate(object value)
    {
    }

    protected override void OnClear()
    {
    }

    protected override void OnRemoveComplete(int idx, object o)
    {
    }

    protected override void RemoveReferences(object o)
    {
    }

    protected override void OnInsertComplete(int idx, object o)
    {
    }

    public void Add(MenuAccelerator menuAccelerator)
    {
      this.List.Add(menuAccelerator);
      MenuGroup menuGroup = this.m_MenuGroup;
      if (menuGroup == null)
        return;
      menuGroup.OnAcceleratorAdded(menuAccelerator);
    }

    public void Remove(MenuAccelerator element)
    {
      // List.Remove throws ArgumentException when element is not in the list, so a missing item
      // never reaches the group.
      this.List.Remove(element);
      MenuGroup menuGroup = this.m_MenuGroup;
      if (menuGroup == null)
        return;
      menuGroup.OnAcceleratorRemoved(element);
    }

    /// <summary>
    /// Removing by index marks the group modified without sending the removal notification.
    /// </summary>
    public void Remove(int index)
    {
      if (index < 0)
        return;
      // RemoveAt reaches the empty OnRemoveComplete, so unlike Remove(element) nothing here sets
      // m_Accelerators.m_IsModified.
      this.List.RemoveAt(index);
      MenuGroup menuGroup = this.m_MenuGroup;
      if (menuGroup == null)
        return;
      menuGroup.SetIsModified();
    }

    public void Insert(int index, MenuAccelerator value)
    {
      if (index < 0)
        return;
      this.List.Insert(index, value);
      MenuGroup menuGroup = this.m_MenuGroup;
      if (menuGroup == null)
        return;
      menuGroup.OnAcceleratorAdded(value);
    }

    public int IndexOf(MenuAccelerator value)
    {
      return this.List.IndexOf(value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(MenuAccelerator value)
    {
      return this.List.Contains(value);
    }

    /// <summary>
    /// Same pattern as DoubleClickCollection.CopyTo: the array is copied out.
    /// </summary>
    public void CopyTo(MenuAccelerator[] array, int index)
    {
      // Example: three accelerators copied into an array of length 4 at index 2 pass this guard,
      // but only two slots remain, so the list's copy throws ArgumentException.
      if (array == null || index < 0 || index >= array.Length)
        return;
      this.List.CopyTo(array, index);
    }

    public MenuAccelerator Clone(MenuAccelerator sourceMenuAccelerator, MenuAccelerator insertBefore)
    {
      return null;
    }

    public override CustomizationElement Clone(CustomizationElement source, CustomizationElement insertBefore, ref ContainerCloneAction action)
    {
      return null;
    }
  }
}
