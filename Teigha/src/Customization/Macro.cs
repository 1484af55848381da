/*
 * Defines the customization containers for macro groups and double-click actions, an empty macro
 * collection, and the Macro element that wraps a native item definition. MacroGroupCollection and
 * DoubleClickCollection keep their items in the list inherited from MenuGroupItemsCollection,
 * whose insert, remove, set and clear hooks set m_IsModified, the flag that MenuGroup.AnyModified
 * reads. DoubleClickCollection also reports each Add, Insert and Remove to the MenuGroup it was
 * built with. Macro reads and writes Name and HelpString through its native pointer, while its
 * type and tooltip live only in the managed object.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Teigha.Customization
{
  /// <summary>
  /// Untyped list of macro groups. Negative indexes are ignored or return null instead of throwing.
  /// </summary>
  public class MacroGroupCollection : MenuGroupItemsCollection
  {
    /// <summary>
    /// Chains to the parameterless base constructor, so Owner is null and changes are recorded only
    /// in the inherited m_IsModified.
    /// </summary>
    internal MacroGroupCollection()
    {
    }

    public MacroGroup this[int index]
    {
      get
      {
        if (index >= 0)
          return (MacroGroup) this.List[index];
        return null;
      }
      set
      {
        if (index < 0)
          return;
        this.List[index] = value;
      }
    }

    public void Add(MacroGroup macroGroup)
    {
      // The inherited OnValidate throws ArgumentNullException for null, and OnInsertComplete then
      // sets m_IsModified.
      this.List.Add(macroGroup);
    }

    public void Remove(int index)
    {
      // Only negative values are filtered; an index equal to or past Count throws
      // ArgumentOutOfRangeException.
      if (index < 0)
        return;
      this.List.RemoveAt(index);
    }

    public void Insert(int index, MacroGroup value)
    {
      // Inserting at Count appends; a larger index throws ArgumentOutOfRangeException.
      if (index < 0)
        return;
      this.List.Insert(index, value);
    }

    public int IndexOf(MacroGroup value)
    {
      return this.List.IndexOf(value);
    }

    /// <summary>
    /// True when a stored macro group has this name.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(string name)
    {
      foreach (MacroGroup macroGroup in this.List)
      {
        // String == is ordinal and case-sensitive, so a group named "Custom" does not match
        // "custom"; the first equal name ends the scan.
        if (macroGroup.Name == name)
          return true;
      }
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(MacroGroup value)
    {
      return this.List.Contains(value);
    }

    public void CopyTo(MacroGroup[] array, int index)
    {
      // Unlike DoubleClickCollection.CopyTo, a null array or an index past the end is not filtered
      // here, so the inner list's copy throws for them.
      if (index < 0)
        return;
      this.List.CopyTo(array, index);
    }
  }

  /// <summary>
  /// When created with a menu group, each change also notifies that group; the parameterless form
  /// only changes the list.
  /// </summary>
  public class DoubleClickCollection : MenuGroupItemsCollection
  {
    /// <summary>
    /// Null when the parameterless constructor was used; each notifying method then stops right
    /// after changing the list.
    /// </summary>
    internal MenuGroup m_MenuGroup;

    internal DoubleClickCollection(MenuGroup menugroup)
    {
      this.m_MenuGroup = menugroup;
    }

    internal DoubleClickCollection()
    {
    }

    /// <summary>
    /// Adds the action without notifying the menu group, for filling the collection during load.
    /// </summary>
    internal void AddInternal(DoubleClickAction doubleclickAction)
    {
      // The group is not told, but the inherited OnInsertComplete still sets m_IsModified, so
      // loading through here makes MenuGroup.AnyModified true.
      this.List.Add(doubleclickAction);
    }

    public DoubleClickAction this[int index]
    {
      get
      {
        if (index >= 0)
          return (DoubleClickAction) this.List[index];
        return null;
      }
      set
      {
        if (index < 0)
          return;
        this.List[index] = value;
      }
    }

    public void Add(DoubleClickAction doubleclickAction)
    {
      // Sets m_IsModified through the inherited hook, then OnDoubleClickActionAdded marks the
      // group itself modified.
      this.List.Add(doubleclickAction);
      MenuGroup menuGroup = this.m_MenuGroup;
      if (menuGroup == null)
        return;
      menuGroup.OnDoubleClickActionAdded(doubleclickAction);
    }

    public void Remove(DoubleClickAction element)
    {
      // List.Remove throws ArgumentException for an element not in the list, before the group is
      // notified.
      this.List.Remove(element);
      MenuGroup menuGroup = this.m_MenuGroup;
      if (menuGroup == null)
        return;
      menuGroup.OnDoubleClickActionRemoved(element);
    }

    /// <summary>
    /// Unlike Remove(element), this marks the group modified without sending the removal
    /// notification.
    /// </summary>
    public void Remove(int index)
    {
      if (index < 0)
        return;
      // RemoveAt still reaches the inherited OnRemoveComplete, so m_IsModified is set on this path
      // as well.
      this.List.RemoveAt(index);
      MenuGroup menuGroup = this.m_MenuGroup;
      if (menuGroup == null)
        return;
      menuGroup.SetIsModified();
    }

    public void Insert(int index, DoubleClickAction value)
    {
      if (index < 0)
        return;
      this.List.Insert(index, value);
      MenuGroup menuGroup = this.m_MenuGroup;
      if (menuGroup == null)
        return;
      menuGroup.OnDoubleClickActionAdded(value);
    }

    public int IndexOf(DoubleClickAction value)
    {
      return this.List.IndexOf(value);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(DoubleClickAction value)
    {
      return this.List.Contains(value);
    }

    /// <summary>
    /// Copies into array. Returns early when index is past the end of the array.
    /// </summary>
    public void CopyTo(DoubleClickAction[] array, int index)
    {
      // Example: two actions copied into an array of length 2 at index 1 pass the guard but need
      // two slots, so the list's copy throws ArgumentException.
      if (array == null || index < 0 || index >= array.Length)
        return;
      this.List.CopyTo(array, index);
    }

    public DoubleClickAction Clone(DoubleClickAction sourceDoubleClickAction, DoubleClickAction insertBefore)
    {
      return null;
    }

    public override CustomizationElement Clone(CustomizationElement source, CustomizationElement insertBefore, ref ContainerCloneAction action)
    {
      return null;
    }

    protected virtual void PostProcessCollection(MenuGroup owner)
    {
    }
  }

  /// <summary>
  /// Every member returns a default value: Count is 0, lookups return null, and enumeration returns
  /// null, so a foreach over it throws.
  /// </summary>
  public class MacroCollection : ICollection, IEnumerable
  {
    public MacroCollection()
    {
    }

    public Macro this[int index]
    {
      get
      {
        return null;
      }
    }

    public virtual int Count
    {
      get
      {
        return 0;
      }
    }

    public virtual bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        return false;
      }
    }

    public virtual object SyncRoot
    {
      get
      {
        // A caller that locks on SyncRoot gets ArgumentNullException, since lock rejects a null
        // object.
        return null;
      }
    }

    public int Add(Macro macro)
    {
      return 0;
    }

    public void Remove(int index)
    {
    }

    public int IndexOf(Macro value)
    {
      return 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool Contains(Macro value)
    {
      return false;
    }

    public virtual void CopyTo(Array array, int index)
    {
    }

    public virtual IEnumerator GetEnumerator()
    {
      return null;
    }
  }

  [XmlType]
  public class Macro : VersionableElement, IImageContainer
  {
    /// <summary>
    /// Kept only in the managed object; the copy constructor does not copy it, so a copy starts at
    /// the enum's default value.
    /// </summary>
    internal MacroType m_MacType;
    internal ToolTip m_ToolTip;
    internal unsafe CFxUIItemDefinition* m_pImpl;

    /// <summary>
    /// Shares macIn's native pointer; the two macros then refer to the same native definition.
    /// </summary>
    public unsafe Macro(Macro macIn, MenuMacro parent) : base(parent)
    {
      this.m_pImpl = macIn.m_pImpl;
      // The tooltip is a new object bound to this macro, not the one held by macIn.
      this.m_ToolTip = new ToolTip(this);
    }

    internal unsafe Macro(CFxUIItemDefinition* pUIItemDef, MenuMacro parent) : base(parent)
    {
      this.m_pImpl = pUIItemDef;
      this.m_ToolTip = new ToolTip(this);
    }

    /// <summary>
    /// Kept in the native definition, so macros that share it see the same name.
    /// </summary>
    public unsafe string Name
    {
      get
      {
        return CFxUIObject.Of(this.m_pImpl)["Name"];
      }
      set
      {
        CFxUIObject.Of(this.m_pImpl)["Name"] = value;
      }
    }

    /// <summary>
    /// Kept in the native definition, like Name.
    /// </summary>
    public unsafe string HelpString
    {
      get
      {
        return CFxUIObject.Of(this.m_pImpl)["HelpString"];
      }
      set
      {
        CFxUIObject.Of(this.m_pImpl)["HelpString"] = value;
      }
    }

    public StringCollection Tags
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    public ToolTip ToolTip
    {
      get
      {
        // Both constructors set a tooltip, so this is null only after a caller assigns null
        // through the setter.
        return this.m_ToolTip;
      }
      set
      {
        this.m_ToolTip = value;
      }
    }

    public Bitmap SmallImageBitmap
    {
      get
      {
        return null;
      }
    }

    public Bitmap LargeImageBitmap
    {
      get
      {
        return null;
      }
    }

    public MacroType type
    {
      get
      {
        return this.m_MacType;
      }
      set
      {
        this.m_MacType = value;
      }
    }

    public MenuMacro Parent
    {
      get
      {
        // The cast throws InvalidCastException if the base parent holds something other than a
        // MenuMacro; a null parent returns null.
        return (MenuMacro) base.Parent;
      }
      set
      {
        base.Parent = value;
      }
    }

    private void SetImageHelper(string value, string oldValue, [MarshalAs(UnmanagedType.U1)] bool small)
    {
    }

    private Bitmap GetImageBitmapHelper([MarshalAs(UnmanagedType.U1)] bool small)
    {
      return null;
    }

    private void FireImageUpdated(string oldImage, string newImage)
    {
    }

    public void prepForUpdate()
    {
    }

    protected override void PostProcess(Teigha.Customization.ElementBase mmac)
    {
    }

    public void addCommandProperty(IPropertyBag bag, [MarshalAs(UnmanagedType.U1)] bool isShortcut, [MarshalAs(UnmanagedType.U1)] bool isDownKey)
    {
    }

    public void addToolTipProperty(IPropertyBag bag)
    {
    }

    public void addProperties(IPropertyBag bag, [MarshalAs(UnmanagedType.U1)] bool includeImages, [MarshalAs(UnmanagedType.U1)] bool includeName)
    {
    }

    public void Kill()
    {
    }
  }
}
