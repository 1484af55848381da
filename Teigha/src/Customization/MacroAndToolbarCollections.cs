/*
 * Holds the macro and toolbar lists of a menu group and keeps that group informed of changes.
 * MenuMacroCollection and ToolbarCollection write to the inherited List and then, when a MenuGroup
 * was given, call its added, inserted or removed handlers. AddInternal writes only the list, plus
 * the name index for toolbars, and sends no notification. ToolbarCollection also keeps a
 * name-to-WeakReference dictionary, which Add, Insert, the indexer and Remove maintain and which
 * FindToolbarWithName and FindToolbar read; MacroGroup looks up macros by ID the same way. These
 * lookups give null when the key is absent or its object has been garbage collected.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Teigha.Runtime;

namespace Teigha.Customization
{
  public class MenuMacroCollection : MenuGroupItemsCollection
  {
    #region Constructor/Destructor
    #region MenuMacroCollection
    /// <summary>
    /// Null when the parameterless constructor is used; every notifying member below checks it and
    /// then updates only the list.
    /// </summary>
    internal MenuGroup m_MenuGroup;
    public MenuMacroCollection(MenuGroup menugroup)
    {
      m_MenuGroup = menugroup;
    }

    public MenuMacroCollection()
    {
    }
    #endregion
    #endregion

    #region Members
    public void AddInternal(MenuMacro menuMacro)
    {
      this.List.Add(menuMacro);
    }

    /// <summary>
    /// Setting a slot reports the new macro to the group as added, but the macro it replaces is not
    /// reported as removed.
    /// </summary>
    public new MenuMacro this[int index]
    {
      get
      {
        return (MenuMacro)this.List[index];
      }
      set
      {
        this.List[index] = value;
        MenuGroup menugroup = this.m_MenuGroup;
        if (menugroup != null)
        {
          menugroup.OnMenuMacroAdded(value);
        }
      }
    }

    /// <summary>
    /// A null macro is ignored entirely: nothing is stored and the group is not told.
    /// </summary>
    public void Add(MenuMacro menuMacro)
    {
      if (menuMacro != null)
      {
        this.List.Add(menuMacro);
        MenuGroup menugroup = this.m_MenuGroup;
        if (menugroup != null)
        {
          menugroup.OnMenuMacroAdded(menuMacro);
        }
      }
    }

    public void Remove(MenuMacro element)
    {
      if (element != null)
      {
        List.Remove(element);
        MenuGroup menugroup = this.m_MenuGroup;
        if (menugroup != null)
        {
          menugroup.OnMenuMacroRemoved(element);
        }
      }
    }

    /// <summary>
    /// Removing by index reports the macro that went, as Remove(element) does.
    /// </summary>
    public void Remove(int index)
    {
      // Out-of-range indexes do nothing. The macro is read before RemoveAt so that the group can
      // be told which one went.
      if (index >= 0 && index < this.List.Count)
      {
        MenuMacro removed = (MenuMacro)this.List[index];
        this.List.RemoveAt(index);
        MenuGroup menugroup = this.m_MenuGroup;
        if (menugroup != null)
        {
          menugroup.OnMenuMacroRemoved(removed);
        }
      }
    }

    public void Insert(int index, MenuMacro value)
    {
      // Negative indexes and null macros are ignored; the upper bound is left to List.Insert.
      if (((index >= 0) && (value != null)))
      {
        this.List.Insert(index, value);
        MenuGroup menugroup = this.m_MenuGroup;
        if (menugroup != null)
        {
          menugroup.OnMenuMacroAdded(value);
        }
      }
    }

    /// <summary>
    /// Searches the macros by ElementID.
    /// </summary>
    public override int IndexOf(string macroID)
    {
      return base.IndexOf(macroID);
    }

    public int IndexOf(MenuMacro item)
    {
      return List.IndexOf(item);
    }

    public bool Contains(MenuMacro value)
    {
      if (value != null)
      {
        return List.Contains(value);
      }
      else return false;
    }

    public void CopyTo(MenuMacro[] array, int index)
    {
      // The copy is attempted only for a non-null array and a start index inside it; whether the
      // remaining space is large enough is left to List.CopyTo.
      if ((array != null) && (index >= 0) && (index < array.Length))
      {
        this.List.CopyTo(array, index);
      }
    }
    #endregion
    /// <summary>
    /// These overrides have empty bodies, so clear, insert and remove in this class run no hook
    /// work; group notification happens only in the public methods above.
    /// </summary>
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
  }

  /// <summary category="Customization">
  /// The interface for a macro group.
  /// </summary>
  [System.Xml.Serialization.XmlType("MacroGroup")]
  public partial class MacroGroup : ElementBase
  {
    #region MacroGroup Members, Constructors, Methods
    /// <summary>
    /// Starts null. While it is null, AddMacro and both CreateMenuMacro overloads neither register
    /// the macro nor mark the group modified, and FindMacro returns null.
    /// </summary>
    internal unsafe System.Collections.Generic.Dictionary<string, WeakReference> m_MacroDictionary = null;
    internal unsafe CFxUIItemDefinitionCollection* m_pImpl;
    internal MenuMacroCollection m_MenuMacros;

    public string Name
    {
      get { return m_Name; } 
      set { m_Name = value ; } 
    }
    
    internal string m_Name;
    internal string m_Citizen;
    internal WeakReference m_Owner;

    protected string Citizen
    {
      get { return m_Citizen;} 
      set { m_Citizen = value; } 
    }

    #endregion

    #region Properties
    #region Parent
    public new MenuGroup Parent
    {
      get
      {
        return (MenuGroup)base.Parent;
      }
      set
      {
        base.Parent = value;
      }
    }
    #endregion
    #endregion
    #region MenuMacros
    public MenuMacroCollection MenuMacros
    {
      get { return this.m_MenuMacros; }
    }
    #endregion

    #region Methods
    public override void SetIsModified()
    {
      base.SetIsModified();
    }

    #region AddMacro
    public void AddMacro(MenuMacro menuMac)
    {
      if (m_MacroDictionary != null)
      {
        AddMacroInternal(menuMac, true);
        SetIsModified();
      }
    }
    #endregion

    /// <summary>
    /// The macro type is written straight into the inner macro, and Parent is set to this group
    /// whether or not a dictionary exists to register it in.
    /// </summary>
    public MenuMacro CreateMenuMacro(string name, string command, string tag, string help, MacroType macroType, string smallImage, string largeImage, string labelId)
    {
      MenuMacro menuMac = new MenuMacro(tag, name, command, help, smallImage, largeImage);
      // labelId is not used.
      menuMac.m_mac.m_MacType = macroType;
      menuMac.Parent = this;

      if (m_MacroDictionary != null)
      {
        AddMacroInternal(menuMac, true);
        SetIsModified();
      }
      return menuMac;
    }

    #region CreateMenuMacro
    /// <summary>
    /// Unlike the longer overload, this one passes the group to the MenuMacro constructor instead
    /// of assigning Parent afterwards.
    /// </summary>
    public MenuMacro CreateMenuMacro(string name, string command, string tag)
    {
      MenuMacro menuMac = new MenuMacro(this, name, command, tag);
      if (m_MacroDictionary != null)
      {
        AddMacroInternal(menuMac, true);
        SetIsModified();
      }
      return menuMac;
    }

    #endregion

    #region IsClassA
    public bool IsClassA()
    {
      return false;
    }
    #endregion
    #endregion
    protected override void PostProcess(ElementBase mg) { }
    #region FindMacro
    /// <summary>
    /// The native id is turned into a string key, then looked up with ContainsKey and TryGetValue;
    /// a collected target gives null, just as an unknown ID does.
    /// </summary>
    internal unsafe MenuMacro FindMacro(CFxString * id)
    {
      WeakReference weakRef = null;

      if (m_MacroDictionary != null)
      {
        string macID = new string(id->igb());
        if (m_MacroDictionary.ContainsKey(macID))
        {
          weakRef = null;
          m_MacroDictionary.TryGetValue(macID, out weakRef);
          if (weakRef.IsAlive)
          {
            return (MenuMacro)weakRef.Target;
          }
        }
        return null;
      }
      return null;
    }
    #endregion
  }

  #region ToolbarCollection

  [System.Xml.Serialization.XmlType("ToolbarCollection")]
  public class ToolbarCollection : MenuGroupItemsCollection
  {
    /// <summary>
    /// Unlike MenuMacroCollection, this type always gets a name index, but menugroup may still be
    /// null.
    /// </summary>
    internal ToolbarCollection(MenuGroup menugroup)
    {
      m_MenuGroup = menugroup;
      m_ToolbarDictionary = new Dictionary<string, WeakReference>();
    }

    internal MenuGroup m_MenuGroup;
    internal ToolbarItemCollection m_ToolbarItem;
    internal Dictionary<string, WeakReference> m_ToolbarDictionary;

    /// <summary>
    /// Indexes the toolbar by name without notifying the group. A later toolbar with the same name
    /// replaces the earlier one in the index while both stay in the list, and a null Name throws
    /// ArgumentNullException from the dictionary.
    /// </summary>
    internal void AddInternal(Toolbar toolbar)
    {
      this.List.Add(toolbar);
      m_ToolbarDictionary[toolbar.Name] = new WeakReference(toolbar);
    }

    public new Toolbar this[int index]
    {
      get
      {
        // A negative index gives null instead of an exception; an index past the end is left to
        // List.
        if (index >= 0)
          return (Toolbar)List[index];
        else return null;
      }
      // Replacing a slot does not notify the group; the name index follows the new toolbar.
      set
      {
        if (index >= 0)
        {
          // The old entry is dropped only while the index still maps that name to the replaced
          // toolbar, so another toolbar sharing the name keeps its entry. value must not be null,
          // since its Name is read.
          Toolbar old = (Toolbar)List[index];
          List[index] = value;
          if (old != null && FindToolbarWithName(old.Name) == old)
            m_ToolbarDictionary.Remove(old.Name);
          m_ToolbarDictionary[value.Name] = new WeakReference(value);
        }
      }
    }

    /// <summary>
    /// AllAliases is always a new empty collection; AddToolbar and IsNameFree return false for
    /// every input, and FindToolbarWithAlias returns null.
    /// </summary>
    public StringCollection AllAliases
    {
      get { return new StringCollection(); }
    }

    public bool AddToolbar(Toolbar toolbar, object obj)
    {
      return false;
    }

    public bool IsNameFree(string toolbarName)
    {
      return false;
    }

    /// <summary>
    /// The index holds only weak references, so it does not keep toolbars alive. An unknown name or
    /// a reclaimed toolbar gives null, and a null toolbarName throws ArgumentNullException from
    /// ContainsKey.
    /// </summary>
    public Toolbar FindToolbarWithName(string toolbarName)
    {
      WeakReference weakRef = null;
      if (this.m_ToolbarDictionary != null)
      {
        if (this.m_ToolbarDictionary.ContainsKey(toolbarName))
        {
          m_ToolbarDictionary.TryGetValue(toolbarName, out weakRef);
          if (weakRef.IsAlive)
          {
            return (Toolbar)weakRef.Target;
          }
        }
        return null;
      }
      return null;
    }

    public Toolbar FindToolbarWithAlias(string toolbarAlias)
    {
      return null;
    }

    protected virtual void PostProcessCollection(MenuGroup owner) { }

    /// <summary>
    /// The toolbar is always appended, but the group is told and the name indexed only when a group
    /// is set; with no group, FindToolbarWithName does not see the toolbar.
    /// </summary>
    public void Add(Toolbar toolbar)
    {
      this.List.Add(toolbar);

      MenuGroup menugroup = this.m_MenuGroup;
      if (menugroup != null)
      {
        menugroup.OnToolbarItemAdded(toolbar);
        this.m_ToolbarDictionary[toolbar.Name] = new WeakReference(toolbar);
      }
    }

    /// <summary>
    /// Example: X1 and X2 are both named "Draw" and X2 was added last, so the index maps "Draw" to
    /// X2. Removing X1 then leaves "Draw" mapped to X2.
    /// </summary>
    public void Remove(Toolbar toolbar)
    {
      this.List.Remove(toolbar);
      MenuGroup menugroup = this.m_MenuGroup;
      if (menugroup != null)
      {
        menugroup.OnToolbarItemRemoved(toolbar);
        // The name stays indexed when it leads to another toolbar of the same name.
        if (toolbar != null && FindToolbarWithName(toolbar.Name) == toolbar)
        {
          this.m_ToolbarDictionary.Remove(toolbar.Name);
        }
      }
    }

    public void Insert(int index, Toolbar value)
    {
      // Negative indexes are ignored. The group receives the position through OnToolbarItemInsert,
      // and the inserted toolbar replaces any earlier same-named toolbar in the index.
      if (index >= 0)
      {
        this.List.Insert(index, value);
        MenuGroup menugroup = this.m_MenuGroup;
        if (menugroup != null)
        {
          menugroup.OnToolbarItemInsert(index, value);
          this.m_ToolbarDictionary[value.Name] = new WeakReference(value);
        }
      }
    }

    public int IndexOf(Toolbar value)
    {
      return List.IndexOf(value);
    }

    public bool Contains(Toolbar value)
    {
      return this.List.Contains(value);
    }

    public void CopyTo(Toolbar[] array, int index)
    {
      List.CopyTo(array, index);
    }

    /// <summary>
    /// Both Clone overloads and CloneFromPopmenu return null without changing the list.
    /// </summary>
    public Toolbar Clone(Toolbar sourceToolbar, Toolbar insertBefore, ref ContainerCloneAction action)
    {
      return null;
    }

    public override CustomizationElement Clone(CustomizationElement source, CustomizationElement insertBefore
      , ref ContainerCloneAction action)
    {
      return null;
    }

    private Toolbar CloneFromPopmenu(PopMenu sourceMenu, Toolbar insertBefore, ref ContainerCloneAction action)
    {
      return null;
    }

    void stripDuplicateAliases(AliasCollection aliases)
    { }

    #region FindToolbar
    /// <summary>
    /// Same lookup as FindToolbarWithName, but the key is built from a native string.
    /// </summary>
    internal unsafe Toolbar FindToolbar(CFxString * name)
    {
      WeakReference weakRef = null;
      if (m_ToolbarDictionary != null)
      {
        string toolbarName = new string(name->igb());
        if (m_ToolbarDictionary.ContainsKey(toolbarName))
        {
          weakRef = null;
          m_ToolbarDictionary.TryGetValue(toolbarName, out weakRef);
          if (weakRef.IsAlive)
          {
            return (Toolbar)weakRef.Target;
          }
        }
        return null;
      }
      return null;
    }
    #endregion
  }
  #endregion
}
