/*
 * Holds one menu group's customization collections and its ribbon root, and keeps macro lookups
 * and modification flags current. Collections and elements report changes through the On...
 * methods: macro changes rebuild each macro group's ID index and mark the macro groups,
 * accelerator changes mark the accelerator collection, and every change marks this group and its
 * ancestors. AnyModified combines the per-collection flags, and FindMacro resolves an ID through
 * the rebuilt indexes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Teigha.Customization
{
  [XmlType]
  public class MenuGroup : ElementBase
  {
    internal PopMenuCollection m_PopMenus;
    internal PopMenu m_Menu;
    internal ToolbarCollection m_Toolbars;
    internal RibbonRoot m_RibbonRoot;
    internal MacroGroupCollection m_MacroGroups;
    internal DoubleClickCollection m_DoubleClicks;
    internal AcceleratorCollection m_Accelerators;
    internal unsafe CFxUIGroup* m_pImpl;
    internal bool m_AnyModified;

    /// <summary>
    /// A group made this way has no section and no parent.
    /// </summary>
    public MenuGroup()
      : this(null)
    {
    }

    /// <summary>
    /// Creates the collections and the ribbon root. The section comes first, so that the root and
    /// every element made under it share it.
    /// </summary>
    internal MenuGroup(CustomizationSection section)
    {
      // Assigned directly because the Parent setter reads the parent's section and would fail when
      // the section is null.
      this.m_Parent = section;
      this.SetCustomizationSection(section);
      this.m_PopMenus = new PopMenuCollection(this);
      this.m_Toolbars = new ToolbarCollection(this);
      // Unlike the other collections, the macro group collection gets no owner.
      this.m_MacroGroups = new MacroGroupCollection();
      this.m_DoubleClicks = new DoubleClickCollection(this);
      this.m_Accelerators = new AcceleratorCollection(this);
      this.m_RibbonRoot = new RibbonRoot(this);
    }

    internal unsafe CFxUIGroup* getImpl()
    {
      return this.m_pImpl;
    }

    public MacroGroupCollection MacroGroups
    {
      get
      {
        return this.m_MacroGroups;
      }
    }

    public string Name
    {
      set
      {
      }
    }

    public DoubleClickCollection DoubleClickActions
    {
      get
      {
        return this.m_DoubleClicks;
      }
    }

    public AcceleratorCollection Accelerators
    {
      get
      {
        return this.m_Accelerators;
      }
    }

    public PopMenuCollection PopMenus
    {
      get
      {
        return this.m_PopMenus;
      }
    }

    public ToolbarCollection Toolbars
    {
      get
      {
        return this.m_Toolbars;
      }
    }

    public RibbonRoot RibbonRoot
    {
      get
      {
        return this.m_RibbonRoot;
      }
    }

    public bool AnyModified
    {
      [return: MarshalAs(UnmanagedType.U1)] get
      {
        // Only the macro group, double-click and accelerator flags count, so adding a pop menu
        // marks the group itself but leaves this false unless one of these three changed. The
        // result is also cached in m_AnyModified.
        bool anyModified = this.m_MacroGroups.m_IsModified || this.m_DoubleClicks.m_IsModified || this.m_Accelerators.m_IsModified;
        this.m_AnyModified = anyModified;
        return anyModified;
      }
    }

    internal MenuMacro FindMacro(string id)
    {
      // Groups are searched in order, and the first whose index holds the ID decides: if its macro
      // has been collected, null is returned without trying later groups. The index holds weak
      // references, so it does not keep macros alive.
      foreach (MacroGroup macroGroup in this.m_MacroGroups)
      {
        if (macroGroup.m_MacroDictionary.ContainsKey(id))
        {
          WeakReference weakReference = macroGroup.m_MacroDictionary[id];
          if (weakReference.IsAlive)
            return (MenuMacro) weakReference.Target;
          return null;
        }
      }
      return null;
    }

    internal void OnMenuMacroAdded(MenuMacro menuMacro)
    {
      this.OnMenuMacrosChanged();
    }

    internal void OnMenuMacroRemoved(MenuMacro menuMacro)
    {
      this.OnMenuMacrosChanged();
    }

    /// <summary>
    /// Re-indexes the macros of every macro group that keeps an index, and marks the macro groups
    /// and this group modified.
    /// </summary>
    private void OnMenuMacrosChanged()
    {
      foreach (MacroGroup macroGroup in this.m_MacroGroups)
      {
        if (macroGroup.m_MacroDictionary == null)
          continue;
        // Rebuilt from m_MenuMacros so removed macros and changed IDs drop out. Macros without an
        // ID are left out, and with a duplicate ID the indexer lets the later macro overwrite the
        // earlier: two macros with ID "A" leave only the second.
        macroGroup.m_MacroDictionary.Clear();
        foreach (MenuMacro menuMacro in macroGroup.m_MenuMacros)
        {
          if (menuMacro.ElementID != null)
            macroGroup.m_MacroDictionary[menuMacro.ElementID] = new WeakReference(menuMacro);
        }
      }
      // Sets the collection flag that AnyModified reads, then marks this group and its ancestors.
      this.m_MacroGroups.m_IsModified = true;
      this.SetIsModified();
    }

    internal void OnAcceleratorAdded(MenuAccelerator accelerator)
    {
      // Sets the flag AnyModified reads; the accelerator's own SetIsModified does nothing, so
      // accelerator changes are recorded here.
      this.m_Accelerators.m_IsModified = true;
      this.SetIsModified();
    }

    internal void OnAcceleratorRemoved(MenuAccelerator accelerator)
    {
      this.m_Accelerators.m_IsModified = true;
      this.SetIsModified();
    }

    internal void OnDoubleClickActionAdded(DoubleClickAction doubleClickAction)
    {
      this.SetIsModified();
    }

    internal void OnDoubleClickActionRemoved(DoubleClickAction doubleClickAction)
    {
      this.SetIsModified();
    }

    internal void OnToolbarItemAdded(Toolbar toolbar)
    {
      this.SetIsModified();
    }

    internal void OnToolbarItemRemoved(Toolbar toolbar)
    {
      this.SetIsModified();
    }

    internal void OnToolbarItemInsert(int index, Toolbar toolbar)
    {
      this.SetIsModified();
    }

    internal void OnPopMenuAdded(PopMenu popMenu)
    {
      this.SetIsModified();
    }

    internal void OnPopMenuRemoved(PopMenu popMenu)
    {
      this.SetIsModified();
    }

    internal void OnPopMenuRemoved(int index)
    {
      this.SetIsModified();
    }

    internal void OnPopMenuInsert(int index, PopMenu popMenu)
    {
      this.SetIsModified();
    }
  }
}
