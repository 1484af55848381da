using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Xml.Serialization;

using Teigha.Core;

namespace Teigha.Customization
{
  /// <summary>
  /// Base collection class for cuix file, which stores list of file names with paths.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  [DefaultMember("Item")]
  public class CuiFileCollectionBase : StringCollection
  {
    /// <summary>
    /// The owning element. It stays null unless a derived class sets it through Owner.
    /// </summary>
    private ElementBase m_Owner;
    internal bool m_IsModified;

    /// <exclude/>
    public CuiFileCollectionBase()
    {
      // A new collection starts unmodified and has no owner until Owner is set.
      m_IsModified = false;
      m_Owner = null;
    }

    /// <exclude/>
    protected ElementBase Owner
    {
      get { return m_Owner;}
      set { m_Owner = value;}
    }

    /// <exclude/>
    protected void OnValidate(object value)
    {
    }

    /// <exclude/>
    protected virtual void OnModified()
    {
    }

    /// <summary>
    /// Inserts the specified file name in the collection before the
    /// supplied filename.
    /// </summary>
    /// <param name="fileName">File name to be inserted.</param>
    /// <param name="insertBefore">File name which 'fileName' parameter is
    /// inserted before.</param>
    public void Add(string fileName, Object insertBefore)
    {
      int nIndex;
      // A null insertBefore appends. Otherwise the name is inserted only when insertBefore is
      // present, and dropped when it is not. The cast throws if insertBefore is a non-string object.
      if (insertBefore == null)
        Add(fileName);
      else if ((nIndex = IndexOf((string)insertBefore)) >= 0)
      {
        // The new name takes the index of insertBefore, which shifts insertBefore and everything
        // after it one place later.
        Insert(nIndex, fileName);
      }
    }


    /// <summary>
    /// Add the specified file name to the collection.
    /// </summary>
    /// <param name="fileName">File name to be added to the collection.</param>
    /// <returns></returns>
    public new int Add(string fileName)
    {
      return base.Add(fileName);
    }

    /// <summary>
    /// Shadow the StringCollection Insert method.
    /// </summary>
    /// <param name="index">Index of inserting position.</param>
    /// <param name="fileName">File name to be inserted.</param>
    public new void Insert(int index, string fileName)
    {
      base.Insert(index, fileName);
    }

    /// <summary>
    /// Shadow the StringCollection IndexOf method.
    /// </summary>
    /// <param name="fileName">File name to be searched.</param>
    /// <returns>Index of the file name in the collection.</returns>
    public new int IndexOf(string fileName)
    {
      return base.IndexOf(fileName);
    }

    /// <summary>
    /// Removes the element with the specified file name from the collection.
    /// </summary>
    /// <param name="fileName">File name to be removed.</param>
    public new void Remove(string fileName)
    {
      base.Remove(fileName);
    }

    /// <overrides>
    /// Replaces a particular file name in the collection with the specified
    /// file name.
    /// </overrides>
    /// <summary>
    /// Replaces a particular file name in the collection with the specified
    /// file name.
    /// </summary>
    /// <param name="newFile">New file name to be replaced in the collection.</param>
    /// <param name="oldFile">Old file name to be removed from the collection.</param>
    public void Replace(string newFile, string oldFile)
    {
      // StringCollection matching is ordinal and case-sensitive, so an old name that differs only
      // in case is not replaced. Duplicates are allowed, and only the first occurrence is
      // replaced.
      int nIndex = IndexOf(oldFile);
      if (nIndex >= 0)
      {
        this[nIndex] = newFile;
      }
    }

    /// <summary>
    /// Tests whether the collection contains the specified file name.
    /// </summary>
    /// <param name="fileName">File name to be tested.</param>
    /// <returns>true, if the collection contains the specified file, false otherwise.</returns>
    public new bool Contains(string fileName)
    {
      return base.Contains(fileName);
    }

    /// <exclude/>
    public string GetFileNameByIndex(int index)
    {
      // Negative indices return null. Indices at or beyond Count still throw
      // ArgumentOutOfRangeException from the indexer.
      if(index >= 0)
        return this[index];
      return null;
    }
  }

  /// <exclude/>
  [DefaultMember("Item")]
  public class PartialCuiFileCollection : CuiFileCollectionBase
  {
    /// <exclude/>
    public PartialCuiFileCollection()
    {
    }
  }

  /// <summary>
  /// Class Customization Section represents the section of an CUI file that
  /// contains the menu macro data.
  /// </summary>
  /// <remarks>
  /// The Customization Section includes both the customized and non-customized
  /// macros. This enables you to merge one Customization Section into another.
  /// The initial Customization Section contains the macros from the currently
  /// loaded CUI file, which range from fully customized to unmodified macros.
  /// Since current CUI files only contain changes from Cui file ACAD.
  /// Creating a Customization Section that loads the ACAD.CUI file gives you
  /// the ACAD.CUI plus everything loaded into your current CUI file.
  /// </remarks>
  /// <threadsafety static="true" instance="false"/>
  [XmlType]
  [XmlRoot(IsNullable=false)]
  public partial class CustomizationSection : ElementBase
  {
    private MenuGroup m_MenuGroup;
    private PartialCuiFileCollection m_PartialCuiFiles;

    /// <exclude/>
    internal static Dictionary<string, WeakReference> GetCustomizations()
    {
      // Created lazily with no locking. Two threads calling this at the same time can each create
      // and return a different dictionary.
      if (m_CustomizationSections == null)
      {
        m_CustomizationSections = new Dictionary<string, WeakReference>();
      }
      return m_CustomizationSections;
    }

    /// <summary>
    /// Holds WeakReference values so that registered sections can still be garbage collected.
    /// Callers must check each reference's target before use.
    /// </summary>
    static Dictionary<string, WeakReference> m_CustomizationSections = null;


    /// <summary>
    /// Class Customization Section represents the section of an CUI file that
    /// contains the menu macro data.
    /// </summary>
    /// <param name="fileName"> Name of CUI or CUIX file.</param>
    /// <param name="menuGroupName"> Name of MenuGroup.</param>
    /// <param name="readOnly"> Whether open file readonly.</param>
    /// <param name="showMessageBox">Whether show message box.</param>
    /// <param name="partsToLoad">Array of strings ..</param>
    /// <param name="itemsToSkip">Array of string..</param>
    public CustomizationSection(string fileName, string menuGroupName,
                                bool readOnly, bool showMessageBox,
                                string[] partsToLoad, string[] itemsToSkip)
    {
      // get the root element for the cui file implementation.
      m_CustomizationSection = this;
      m_MenuGroup = GetCustomizationGroup(fileName, true, menuGroupName);
    }


    /// <summary>
    /// Initializes a new instance of the CustomizationSection class and loads
    /// the CUI file specified and reads in the specified menu group.
    /// </summary>
    /// <param name="fileName">Name of CUI or CUIX file.</param>
    /// <param name="partsToLoad">Array of parts (strings) to be loaded from
    /// the file.</param>
    /// <remarks>The fileName parameter may be a full path name or a file name
    /// without a path. If the path isn't specified, the environment is
    /// searched for the specified file and menu group.</remarks>
    public CustomizationSection(string fileName, string[] partsToLoad)
    {
      // The section reference is set before loading because GetCustomizationGroup may need to
      // reach this section through it during the load.
      m_CustomizationSection = this;  // Must first set m_CustomizationSection
      m_MenuGroup = GetCustomizationGroup(fileName, false, null);
    }

    /// <summary>
    /// Initializes a new instance of the CustomizationSection class and loads
    /// the CUI file specified and reads in the specified menu group.
    /// </summary>
    /// <param name="fileName">Name of CUI or CUIX file.</param>
    /// <param name="menuGroupName">Name of menu group</param>
    /// <remarks>The fileName parameter may be a full path name or a file name
    /// without a path. If the path isn't specified, the environment is
    /// searched for the specified file and menu group.</remarks>
    public CustomizationSection(string fileName, string menuGroupName)
    {
      m_CustomizationSection = this;  // Must first set m_CustomizationSection
      m_MenuGroup = GetCustomizationGroup(fileName, true, menuGroupName);
    }

    /// <summary>
    /// Initializes a new instance of the CustomizationSection class and loads
    /// the CUI file specified and loads all the menu groups, toolbars, and
    /// workspaces.
    /// </summary>
    /// <param name="fileName">Name of CUI or CUIX file.</param>
    /// <param name="readOnly">Whether the file will be opened in read-only mode</param>
    /// <param name="showMessageBox">Whether to display a warning dialog box
    /// if the file fails to load.</param>
    /// <remarks>The fileName parameter may be a full path name or a file name
    /// without a path. If the path isn't specified, the environment is
    /// searched for the specified file.</remarks>
    public CustomizationSection(string fileName, bool readOnly, bool showMessageBox)
    {
      m_CustomizationSection = this;  // Must first set m_CustomizationSection
      m_MenuGroup = GetCustomizationGroup(fileName, false, null);
    }



    /// <summary>
    /// Initializes a new instance of the CustomizationSection class and loads
    /// the CUI file specified and loads all the menu groups, toolbars, and
    /// workspaces.
    /// </summary>
    /// <param name="fileName">Name of CUI or CUIX file.</param>
    /// <param name="readOnly">Whether the file will be opened in read-only mode</param>
    /// <remarks>The fileName parameter may be a full path name or a file name
    /// without a path. If the path isn't specified, the environment is
    /// searched for the specified file.</remarks>
    public CustomizationSection(string fileName, bool readOnly)
    {
      m_CustomizationSection = this;  // Must first set m_CustomizationSection
      m_MenuGroup = GetCustomizationGroup(fileName, false, null);
    }

    /// <summary>
    /// Initializes a new instance of the CustomizationSection class and loads
    /// the CUI file specified and loads all the menu groups, toolbars, and
    /// workspaces.
    /// </summary>
    /// <param name="fileName">Name of CUI or CUIX file.</param>
    /// <remarks>The fileName parameter may be a full path name or a file name
    /// without a path. If the path isn't specified, the environment is
    /// searched for the specified file.</remarks>
    public CustomizationSection(string fileName)
    {
      m_CustomizationSection = this;  // Must first set m_CustomizationSection
      m_MenuGroup = GetCustomizationGroup(fileName, false, null);
    }

    /// <summary>
    /// Initializes a new instance of the CustomizationSection class.
    /// </summary>
    public CustomizationSection()
    {
      m_CustomizationSection = this;  // Must first set m_CustomizationSection
    }

    /// <summary>
    /// Gets the menu group associated with this customization section.
    /// </summary>
    /// <value>The menu group.</value>
    public MenuGroup MenuGroup
    {
      get { return m_MenuGroup;}
    }

    /// <summary>
    ///  Saves the associated customization section to the specified CUI file.
    /// </summary>
    /// <param name="fileName">File Name to saved to. The extension should be
    /// .cuia file.</param>
    /// <returns>Always returns false.</returns>
    public bool SaveAs(string fileName)
    {
      // Nothing is written, and false is returned for every file name.
      return false;
    }

    /// <summary> 
    /// Gets or sets the name of the customization section.
    /// </summary>
    /// <remarks>
    /// Indicates the name identifying this customization section.
    /// </remarks>
    /// <value>The name of the menu group associated with the customization
    /// section.</value>
    public virtual string MenuGroupName
    {
      get { return null;}
      set 
      { 
      }
    }

    /// <summary> 
    /// Gets or sets the display name of the customization section.
    /// </summary>
    public virtual string MenuGroupDisplayName
    {
      get { return null;}
      set 
      { 
      }
    }

    /// <summary>
    /// Returns whether the customization section has been modified.
    /// </summary>
    public bool IsModified
    {
      get 
      { bool ret = false;
        // The result combines this section's own flag with its menu group's flag, so a change in
        // either one reports the section as modified. A null group counts as unmodified.
        MenuGroup mg = MenuGroup;

        if(mg != null)
          ret = mg.m_IsModified;
        // Non-short-circuit OR on bools. Both operands have already been computed, so the result
        // is simply true when either flag is set.
        return m_IsModified | ret;}
    }
    /// <exclude/>
    public override void SetIsModified()
    {
      base.SetIsModified();
    }
  }

  /// <summary>
  /// PopMenuItemBase class defines the member fields, properties and
  /// methods inherited by the popup menu items, including
  /// <see cref="PopMenuItem">PopMenuItem</see>,
  /// <see  cref="PopMenuRef">PopMenuRef</see>, and
  /// </summary>
  /// <see cref="PopMenuSeparatorItem">PopMenuSeparatorItem</see>
  /// <seealso cref="PopMenu">PopMenu Class</seealso>
  /// <threadsafety static="true" instance="false"/>
  public abstract class PopMenuItemBase : CustomizationElement
  {
    /// <exclude/>
    internal virtual unsafe CFxUIMenuItem *getUIImpl()
    {
      return null;
    }

    /// <exclude/>
    internal PopMenuItemBase(ElementBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the PopMenu that the PopMenuItem resides.
    /// </summary>
    public PopMenu Parent
    {
      get { return (PopMenu)base.Parent;}
      set { base.Parent = value;}
    }
  }

  /// <summary>
  /// PopMenuItem represents an interactive user-defined item on the menu bar.
  /// </summary>
  /// <remarks> A PopMenu can contain zero or more PopMenuItem objects.
  /// PopMenuItems cannot contain any other objects of the CUI File API.
  /// Most macro menu item is defined in MenuMacro.PopMenuMacro when it is
  /// NULL it is a separator item.  Icon images are specified within the popup
  /// item instead of from the MacroMenu.ToolbarMacroButton's large and small
  /// images.  The text for the popup can be derived from the background
  /// VBAMacro, CommandMenuMacro Name.
  /// </remarks>
  /// <seealso cref="PopMenuItemBase">PopMenuItemBase Class</seealso>
  /// <seealso cref="PopMenuSeparatorItem">PopMenuSeparatorItem Class</seealso>
  /// <seealso cref="PopMenu.PopMenuItems">PopMenuItems Collection</seealso>
  [XmlType]
  public class PopMenuItem : PopMenuItemBase, IReference
  {
    /// <summary>
    /// Pointer to the underlying UI menu item. It is set only by the internal constructor and is
    /// null for instances built through the public constructors.
    /// </summary>
    internal unsafe CFxUIMenuItem *m_pImpl;

    /// <exclude/>
    public PopMenuItem(PopMenuItem source,PopMenu parent,int index) : base(parent)
    {
    }

    /// <exclude/>
    public PopMenuItem(MenuMacro menuMacro, string name, PopMenuItemBase insertBefore,
                PopMenu parent,int index) : base(parent)
    {
    }

    /// <exclude/>
    public PopMenuItem(MenuMacro menuMacro, string name,
                PopMenu parent,int index) : base(parent)
    {
    }

    /// <exclude/>
    internal unsafe PopMenuItem(CFxUIMenuItem *menuitem, PopMenu parent) : base(parent)
    {
      // The pointer is stored as given. It is not checked or copied, so its lifetime is managed
      // elsewhere.
      m_pImpl = menuitem;
    }

    internal unsafe CFxUIMenuItem *getImpl()
    {
      return m_pImpl;
    }

    /// <exclude/>
    internal override unsafe CFxUIMenuItem *getUIImpl()
    {
      return m_pImpl;
    }

    /// <summary>
    /// True if this element is a separator bar
    /// </summary>
    public bool IsSeparator
    {
      get { return false;}
    }

    /// <summary>
    /// In a PopMenuItem, if the contained MenuMacro is a VBAMacro, True if the
    /// containing footer script file contains text, or just an empty/skeleton file.
    /// </summary>
    public bool HasDiesel
    {
      get { return false;}
    }

    /// <summary>
    /// Get or Set the Script file that runs Diesel on this PopMenuItem
    /// </summary>
    public string Loader
    {
      get { return null;}
      set
      {
      }
    }

    /// <summary>
    /// Returns the MenuMacro associated to this PopMenuItem
    /// </summary>
    public virtual MenuMacro MenuMacroReference
    {
      get
      {
        return null;
      }
    }

    /// <exclude/>
    public string DisplayName
    {
      get
      {
        return null;
      }
    }

    /// <exclude/>
    public override void Replace(CustomizationElement item)
    {
    }

    /// <summary>
    /// PostProcess method.
    /// </summary>
    /// <param name="pm">PopMenu object.</param>
    protected override void PostProcess(ElementBase pm)
    {
    }

    /// <exclude/>
    protected override string GetUIDPrefix()
    {
      return null;
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    /// <exclude/>
    protected void addProperties(IPropertyBag bag, bool includeImages, bool includeName)
    {
    }
  }

  /// <summary>
  /// Class PopMenuItemCollection represents a collection of PopMenuItem
  /// objects.
  /// </summary>
  ///<threadsafety static="true" instance="false"/>
  public class PopMenuItemCollection : CustomizationCollection
  {
    internal unsafe CFxUIMenuItemCollection* m_pImpl;

    internal unsafe CFxUIMenuItemCollection* getImpl()
    {
      return m_pImpl;
    }

    internal void AddInternal (PopMenuItemBase item)
    {
      List.Add(item);
    }

    /// <summary>
    /// Initializes a new instance of the PopMenuItemCollection class.
    /// </summary>
    /// <param name="owner">Parent CustomizationElement.</param>
    public PopMenuItemCollection(CustomizationElement owner) : base(owner)
    {
      Owner = owner;
    }

    /// <summary>
    /// Gets the PopMenuItem element at the specified zero-based index.
    /// </summary>
    /// <param name="index">The zero-based index.</param>
    /// <value>The <see cref="PopMenuItemBase"/> element at specified index.</value>
    public new PopMenuItemBase this[int index]
    {
      get
      {
        // Negative indices return null instead of throwing. Indices past the end still throw from
        // the inner list.
        if(index >= 0)
          return (PopMenuItemBase) List[index];
        return null;
      }
      set
      {
        if (index >= 0)
        {
          // Replacing an item notifies the owner as an addition. The Owner cast assumes a PopMenu,
          // so an owner of another type throws InvalidCastException after the list has already
          // changed.
          List[index] = value;
          ((PopMenu)Owner).OnPopMenuItemAdded(value);
        }
      }
    }

    /// <exclude/>
    protected override void OnValidate(object value)
    {
    }

    /// <summary>
    /// Inserts an object at the end of the collection.
    /// </summary>
    /// <param name="popMenuItem">PopMenuItemBase object.</param>
    /// <exception cref="System.ArgumentNullException">Raised when trying to add
    /// null into PopMenuItemCollection.</exception>
    public void Add(PopMenuItemBase popMenuItem)
    {
      // The list is updated before the owner is notified, so the owning PopMenu sees the new item
      // already in place.
      List.Add(popMenuItem);
      ((PopMenu)Owner).OnPopMenuItemAdded(popMenuItem);
    }

    /// <summary>
    /// Removes the element with specific type and name from the collection.
    /// </summary>
    /// <param name="element">An element.</param>
    /// <exception cref="System.ArgumentNullException">Raised when trying to remove
    /// null from PopMenuItemCollection.</exception>
    public void Remove(PopMenuItemBase element)
    {
      // The owner is notified even when the element was absent, because List.Remove gives no
      // result.
      List.Remove(element);
      ((PopMenu) Owner).OnPopMenuItemRemoved(element);
    }

    /// <summary>
    /// Removes the element with specific index from the collection.
    /// </summary>
    /// <param name="index">An index.</param>
    public void Remove(int index)
    {
      // Negative indices are ignored without notifying the owner. Indices at or past Count throw
      // from RemoveAt before any notification.
      if(index >= 0)
      {
        List.RemoveAt(index);
        ((PopMenu) Owner).OnPopMenuItemRemoved(index);
      }
    }
    
    /// <summary>
    /// Inserts an object at the position before a item.
    /// </summary>
    /// <param name="index">An index in the collection.</param>
    /// <param name="element">PopMenuItemBase object.</param>
    /// <exception cref="System.ArgumentNullException">Raised when trying to insert
    /// null into PopMenuItemCollection.</exception>
    public void Insert(int index, PopMenuItemBase element)
    {
      // A negative index means append. That path raises the add notification instead of the insert
      // notification.
      if (index >= 0)
      {
        List.Insert(index, element);
        ((PopMenu)Owner).OnPopMenuItemInserted(index, element);
      }
      else
      {
        List.Add(element);
        ((PopMenu)Owner).OnPopMenuItemAdded(element);
      }
    }

    /// <summary>
    /// Replaces an element with a new element
    /// </summary>
    /// <param name="existElement"> Element to be replaced</param>
    /// <param name="newElement">A new element</param>
    public void Replace(PopMenuItemBase existElement, PopMenuItemBase newElement)
    {
    }

    /// <summary>
    /// Returns the index of a PopMenuItemBase within the collection
    /// </summary>
    /// <param name="element">Element need to be searched for the index</param>
    /// <returns></returns>
    public int IndexOf(PopMenuItemBase element)
    {
      return List.IndexOf(element);
    }
    
    /// <summary>
    /// Returns true if the element present in the collection.
    /// </summary>
    /// <param name="element">Element need to be searched for the index</param>
    public bool Contains(PopMenuItemBase element)
    {
      return List.Contains(element);
    }

    /// <summary>
    /// Copies this collection to a specified array
    /// </summary>
    /// <param name="array">Array into which the collection is to be copied</param>
    /// <param name="index">Index in the array to star copying</param>
    public void CopyTo(PopMenuItemBase[] array, int index)
    {
      List.CopyTo(array, index);
    }

    /// <exclude/>
    public PopMenuItemBase Clone(PopMenuItemBase sourceMenuItem, PopMenuItemBase insertBefore)
    {
      return null;
    }
  }

  /// <summary>
  ///  PopMenu represents an interactive user-defined menu on the menu bar.
  /// </summary>
  /// <remarks> 
  /// A PopMenu, the parent object for PopMenuItems, is a child of a MenuGroup.
  /// MenuGroups can contain zero or more PopMenus. Iterating through the PopMenus
  /// in a MenuGroup is the same way as iterating through the total number of menus
  /// on the menu bar. A PopMenu can contain zero or more PopMenu items.
  /// </remarks>
  /// <threadsafety static="true" instance="false"/>
  [DefaultMember("Item")]
  [XmlType]
  public partial class PopMenu : CustomizationElement, ICustomizationContainer
  {
    internal unsafe CFxUIMenuItem *m_pImpl;
    internal unsafe CFxUIMenuItem *getImpl()
    {
      return m_pImpl;
    }

    internal PopMenuItemCollection m_coll;

    /// <exclude/>
    internal unsafe PopMenu(CFxUIMenuItem *pmenuitem, MenuGroup parent) : base(parent)
    {
      m_pImpl = pmenuitem;
      // The item collection is owned by this menu. Its notifications cast the owner to PopMenu,
      // which holds only for collections created here.
      m_coll = new PopMenuItemCollection(this);
    }

    /// <summary>
    /// A PopMenuItemCollection containing the PopMenuItem's contained within this PopMenu
    /// </summary>
    public PopMenuItemCollection PopMenuItems
    {
      get
      {
        return m_coll;
      }
    }
  
    /// <summary>
    /// True if any of the PopMenuItems has diesel code
    /// </summary>
    public bool HasDiesel
    {
      get { return false;}
    }

    /// <summary>
    /// If this PopMenu is a toplevel popmenus for its parent MenuGroup
    /// </summary>
    public bool TopLevelMenu
    {
      get { return false;}
    }

    /// <summary>
    /// The MenuGroup to which this PopMenu belongs
    /// </summary>
    public new MenuGroup Parent
    {
      get { return (MenuGroup)base.Parent;}
      set { base.Parent = value;}
    }
    /// <summary>
    /// The display name of the menu.
    /// </summary>
    /// <remarks>
    /// The display name used to identify the PopMenu within the CUI file.
    /// This is the name used for the Text property of PopMenuRef objects that
    /// point to this PopMenu.
    /// </remarks>
    public string DisplayName
    {
      get
      {
        return " ";
      }
    }
    /// <exclude/>
    public string PopAlias
    {
      get
      {
        return "";
      }
    }
    /// <exclude/>
    public string ShortcutAlias
    {
      get
      {
        return "";
      }
    }

    /// <exclude/>
    public bool IsShortcut
    {
      get { return false;}
    }

    /// <summary>
    /// Returns parent collection
    /// </summary>
    public virtual CustomizationCollection ContainerCollection
    {
      get
      {
        return null;
      }
    }

    /// <exclude/>
    public override void SetIsModified()
    {
    }
    /// <summary>
    /// Replace method.
    /// </summary>
    public override void Replace(CustomizationElement element)
    {
    }

    /// <exclude/>
    protected override void PostProcess(ElementBase menuGroup)
    {
    }

    /// <exclude/>
    protected override string GetUIDPrefix()
    {
      return null;
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    /// <exclude/>
    public void GetPropertyBagForSubMenu(IPropertyBag bag)
    {
    }
  }

  /// <summary>
  /// PopMenuRef represents a reference to a PopMenu
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  [XmlType]
  [XmlRoot(IsNullable=false)]
  public class PopMenuRef : PopMenuItemBase
  {
    internal PopMenu m_ChildMenu;
    internal unsafe CFxUIMenuItem *m_pImpl;

    internal unsafe PopMenuRef(CFxUIMenuItem *popmenuref, PopMenu parent) : base(parent)
    {
      m_pImpl = popmenuref;
    }

    /// <exclude/>
    internal override unsafe CFxUIMenuItem *getUIImpl()
    {
      return m_pImpl;
    }

    /// <summary>
    /// Sets the reference to a PopMenu.
    /// </summary>
    /// <remarks>
    /// If you set a PopMenuRef's Added to attribute to NONE, neither the
    /// referenced menu, nor the PopMenuRef object will not be displayed the
    /// menu bar. However, the PopMenuRef object and the referenced PopMenu
    /// will still exist in the CUI File's memory.
    /// </remarks>
    public string MenuReference
    {
      set
      {
      }
    }

    /// <exclude/>
    public override void Replace(CustomizationElement item)
    {
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }
  }

  /// <summary>
  /// RibbonItem class is the base class inherited by all the RibbonItem objects.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public abstract class RibbonItem : CustomizationElement
  {
    private string m_Text;
    // Indicates if this item is hidden in Workspace editor.
    private bool m_IsHiddenInEditor;

    // Gets specific impl of ribbon item.
    internal virtual unsafe CFxUIRibbonItem *getUIImpl()
    {
      return null;
    }

    /// <summary>
    /// Initializes a new instance of the RibbonItem class.
    /// </summary>
    /// <param name="parent">Parent ribbon item.</param>
    public RibbonItem(CustomizationElement parent) : base(parent)
    {
      // Text starts as an empty string, not null, so reading Text on a new item never yields null.
      m_Text = "";
      m_IsHiddenInEditor = false;
    }

    /// <summary>
    /// Gets or sets the ID for the RibbonItem.
    /// </summary>
    ///<value> User ID String</value>
    public string Id
    {
      get { return ElementID;}
      set { ElementID = value;}
    }

    /// <summary>
    /// Gets or sets the text to be displayed on the RibbonItem.
    /// </summary>
    public virtual string Text
    {
      // The value is returned as stored. Setting null makes this return null.
      get { return this.m_Text;}
      set
      {
        m_Text = value;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the RibbonItem is hidden in Workspace editor.
    /// </summary>
    /// <value>True indicates the RibbonItem is hidden else it is false.</value>
    public bool IsHiddenInEditor
    {
      get { return m_IsHiddenInEditor;}
      set { m_IsHiddenInEditor = value;}
    }

    /// <exclude/>
    protected void SetTextNoUpdate(string value)
    {
    }

    /// <exclude/>
    protected virtual RibbonItem MigrateClone(CustomizationElement parent, bool bCloneElementID)
    {
      return null;
    }

    /// <exclude/>
    public virtual bool IsAllowedChildType(RibbonItem itemCandidate)
    {
      return false;
    }

    /// <exclude/>
    public RibbonItem Clone()
    {
      // Only the eight concrete types tested below are cloned. Any other RibbonItem subclass,
      // including subclasses of these types, gets null back, because the test is on the exact
      // runtime type.
      RibbonItem ret = null;
      if (GetType() == typeof(RibbonButton))
      {
        // The clone is created with the same parent as the source, but it is not added to that
        // parent's collection here. The caller decides where it goes.
        ret = new RibbonButton((CustomizationElement)Parent);
      }
      else if (GetType() == typeof(RibbonCommandButton))
      {
        ret = new RibbonCommandButton((CustomizationElement)Parent);
      }
      else if (GetType() == typeof(RibbonPanelSource))
      {
        // The casts assume the parent type each constructor expects. A RibbonPanelSource whose
        // parent is not a RibbonRoot throws InvalidCastException here instead of returning null.
        ret = new RibbonPanelSource((RibbonRoot)Parent);
      }
      else if (GetType() == typeof(RibbonPanelSourceReference))
      {
        ret = new RibbonPanelSourceReference((RibbonTabSource)Parent);
      }
      else if (GetType() == typeof(RibbonRow))
      {
        ret = new RibbonRow((RibbonItem)Parent);
      }
      else if (GetType() == typeof(RibbonSeparator))
      {
        ret = new RibbonSeparator((CustomizationElement)Parent);
      }
      else if (GetType() == typeof(RibbonSplitButton))
      {
        ret = new RibbonSplitButton((CustomizationElement)Parent);
      }
      else if (GetType() == typeof(RibbonTabSource))
      {
        ret = new RibbonTabSource((RibbonRoot)Parent);
      }
      if (ret != null)
      {
        // ElementID is assigned twice with the same value. Text is set through the virtual setter,
        // so a subclass override of Text takes part in the copy.
        ret.ElementID = ElementID;
        ret.Text = Text;
        ret.ElementID = this.ElementID;
        ret.m_IsHiddenInEditor = m_IsHiddenInEditor;
        // CopyFrom runs last so that subclass overrides can overwrite the common fields set above.
        // ElementID is copied, so the clone and the source share one id.
        ret.CopyFrom(this);
      }
      return ret;
    }

    private void CopyProperties(RibbonItem item)
    {

    }

    /// <exclude/>
    public virtual void CopyFrom(RibbonItem item)
    {
    }

    /// <exclude/>
    public override void Replace(CustomizationElement element)
    {
    }

    /// <exclude/>
    public virtual MenuMacro GetMenuMacro()
    {
      return null;
    }

    /// <exclude/>
    public override void SetIsModified()
    {
    }

    /// <exclude/>
    protected virtual void GetMenuMacros(Collection<MenuMacro> menuMacros)
    {
    }

    /// <exclude/>
    protected override string GetUIDPrefix()
    {
      return null;
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    /// <exclude/>
    protected override void PostProcess(ElementBase parent)
    {
    }

    /// <exclude/>
    protected void IssueUID()
    {
    }

    /// <exclude/>
    protected MenuMacro CloneMenuMacro(string macroId, RibbonItem item)
    {
      return null;
    }

    internal virtual void OnChildItemAdd(RibbonItem item)
    {
      OnChildItemsChanged();
    }

    internal virtual void OnChildItemInsert(int index, RibbonItem item)
    {
      OnChildItemsChanged();
    }

    internal virtual void OnChildItemRemove(RibbonItem item)
    {
      OnChildItemsChanged();
    }

    internal virtual void OnChildItemRemove(int index)
    {
      OnChildItemsChanged();
    }

    /// <summary>
    /// A ribbon item's own SetIsModified does nothing, nor does the ribbon root's, so the change
    /// is reported to the menu group above them.
    /// </summary>
    private void OnChildItemsChanged()
    {
      ElementBase parent = Parent;
      while (parent != null && !(parent is MenuGroup))
        parent = parent.Parent;
      if (parent != null)
        parent.SetIsModified();
    }
  }

  /// <summary>
  /// RibbonButton class represents a ribbon panel button.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public partial class RibbonButton : RibbonItem
  {
    internal unsafe CFxUIRibbonButton *m_pImpl;

    internal unsafe CFxUIRibbonButton *getImpl()
    {
      return m_pImpl;
    }

    /// <exclude/>
    internal override unsafe CFxUIRibbonItem *getUIImpl()
    {
      // Exposes the button's pointer as the common ribbon item type, so the base getUIImpl works
      // the same way for every subclass.
      return (CFxUIRibbonItem *) m_pImpl;
    }

    internal unsafe RibbonButton(CFxUIRibbonButton *pButton, CustomizationElement parent)
      : base(parent)
    {
      m_pImpl = pButton;
    }

    /// <summary>
    /// Keyboard shortcut
    /// </summary>
    public string KeyTip
    {
      get
      {
        return null;
      }
      set	
      {
      }
    }

    /// <summary>
    /// The group name associated with this button
    /// </summary>
    public string GroupName
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    /// <exclude/>
    public override void CopyFrom(RibbonItem source)
    {
      // Exact type match only. A source of a derived or unrelated type leaves this button
      // unchanged.
      if(source.GetType() == typeof(RibbonButton))
      {
        RibbonButton srcButton = (RibbonButton) source;
        ButtonStyle = srcButton.ButtonStyle;
      }
    }

    /// <exclude/>
    public override void Replace(CustomizationElement element)
    {
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }
  }

  /// <summary>
  /// DropdownListConvert class is used for converting value to a string.
  /// </summary>
  public abstract class DropdownListConvert : System.ComponentModel.TypeConverter
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public DropdownListConvert()
    {
    }

    /// <summary>
    /// Determines if this type supports a standard set of value
    /// objects that can be selected from a list.
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
    {
      return false;
    }

    /// <summary>
    /// Method for retrieving a collection of standard values
    /// which will be the members of dropdown list
    /// </summary>
    /// <param name="context"></param>
    /// <returns></returns>
    public override StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context) 
    {
      return null;
    }     

    /// <summary>
    /// Determines if this type can convert from a specified type.
    /// It can convert from Enum and String
    /// </summary>
    /// <param name="context"></param>
    /// <param name="sourceType"></param>
    /// <returns></returns>
    public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
    {
      return false;
    }

    /// <summary>
    /// Converts a provided source type to this instance's type
    /// </summary>
    /// <param name="context"></param>
    /// <param name="culture"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
      return null;
    }

    /// <summary>
    /// Converts a provided instance to the value of this type
    /// </summary>
    /// <param name="context"></param>
    /// <param name="culture"></param>
    /// <param name="value"></param>
    /// <param name="destinationType"></param>
    /// <returns></returns>
    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, 
      object value, Type destinationType)
    {
      return null;
    }
  }

  /// <summary>
  /// RibbonButtonStyleConverter class is a drop-down list for ButtonStyle attribute.
  /// </summary>
  public class RibbonButtonStyleConverter : DropdownListConvert
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public RibbonButtonStyleConverter()
    {
    }

    /// <summary>
    /// Converts a provided instance to the value of this type
    /// </summary>
    /// <param name="context"></param>
    /// <param name="culture"></param>
    /// <param name="value"></param>
    /// <param name="destinationType"></param>
    /// <returns></returns>
    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, 
      object value, Type destinationType)
    {
      return null;
    }

    /// <summary>
    /// Converts a provided source type to this instance's type
    /// </summary>
    /// <param name="context"></param>
    /// <param name="culture"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
      return null;
    }
  }

  /// <summary>
  /// Class RibbonCommandButton represents a RibbonPanels MacroID/CommandID to
  /// MenuMacro association but is also the base class of RibbonButton and
  /// RibbonSplitButton, a RibbonPanelsRibbonPanelItem on a RibbonPanel
  /// with a background command or script source of any type that inherits a MenuMacro.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public partial class RibbonCommandButton : RibbonItem, IImageContainer, IReference
  {
    internal unsafe CFxUIRibbonCommandButton *m_pImpl;

    internal unsafe CFxUIRibbonCommandButton *getImpl()
    {
      return m_pImpl;
    }

    /// <exclude/>
    internal override unsafe CFxUIRibbonItem *getUIImpl()
    {
      // Exposes the command button's pointer as the common ribbon item type.
      return (CFxUIRibbonItem *) m_pImpl;
    }

    internal unsafe RibbonCommandButton(CFxUIRibbonCommandButton *pCmdButton,
        CustomizationElement parent) : base(parent)
    {
      m_pImpl = pCmdButton;
    }

    /// <exclude/>
    public virtual MenuMacro MenuMacroReference
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Keytip is a keyboard shortcut text
    /// </summary>
    public string KeyTip
    {
      get
      {
        return null;
      }
      set	
      {
      }
    }

    /// <summary>
    /// The group name associated with this button
    /// </summary>
    public string GroupName
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    /// <summary>
    /// Return the display Name of the ribbonCommandButton
    /// </summary>
    public string DisplayName
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Used to set both text and Text Name with one call to the data store
    /// </summary>
    public string TooltipTitle
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    /// <exclude/>
    protected void FireImageUpdated(string oldImage, string newImage, Macro macro)
    {
    }

    /// <exclude/>
    private void FireImageUpdated(string oldImage, string newImage)
    {
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    private void CopyProperties(RibbonItem source)
    {

    }

    /// <summary>
    /// Copy properties of a Macro.
    /// </summary>
    /// <param name="macro">A macro.</param>
    public void CopyFrom(Macro macro)
    {
    }

    /// <exclude/>
    public override void CopyFrom(RibbonItem source)
    {
      // Exact type match only. ButtonStyle is copied before MacroID, and a source of any other
      // type copies nothing.
      if(source.GetType() == typeof(RibbonCommandButton))
      {
        RibbonCommandButton cmdButton = (RibbonCommandButton) source;

        ButtonStyle = cmdButton.ButtonStyle;
        MacroID = cmdButton.MacroID;
      }
    }

    /// <exclude/>
    public override void Replace(CustomizationElement element)
    {
    }

    /// <summary>
    /// Gets the menu macro associated with this RibbonItem.
    /// </summary>
    /// <returns>A MenuMacro instance.</returns>
    public override MenuMacro GetMenuMacro()
    {
      return null;
    }

    /// <exclude/>
    protected override void GetMenuMacros(Collection<MenuMacro> menuMacros)
    {
    }

    /// <exclude/>
    protected override void PostProcess(ElementBase parent)
    {
    }

  }

  /// <summary>
  /// RibbonCommandHolder class represents the base class for
  /// RibbonCommandButton and RibbonDialogBoxLauncher classes.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public abstract class RibbonCommandHolder : RibbonItem, IReference
  {
    /// <exclude/>
    public RibbonCommandHolder(CustomizationElement parent) : base(parent)
    {
    }

    /// <exclude/>
    public virtual MenuMacro MenuMacroReference
    {
      get
      {
        return null;
      }
    }

    /// <exclude/>
    public virtual string MacroID
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    /// <summary>
    /// CommandID is the CommandName for the editor to display to the user in a property grid
    /// </summary>
    public string CommandID
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    /// <exclude/>
    public void CopyFrom(MenuMacro macro)
    {
    }

    /// <exclude/>
    public override void CopyFrom(RibbonItem source)
    {
    }

    /// <exclude/>
    public override void Replace(CustomizationElement element)
    {
    }

    /// <exclude/>
    protected override void PostProcess(ElementBase parent)
    {
    }
    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    /// <exclude/>
    public override void SetIsModified()
    {
    }
  }

  /// <summary>
  /// Class RibbonControlBase represents the base class of RibbonControl and
  /// the IRibbonControl controls.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public class RibbonControlBase : RibbonItem
  {
    /// <exclude/>
    public RibbonControlBase(CustomizationElement parent) : base(parent)
    {
    }

    /// <exclude/>
    public RibbonControlBase() : base(null)
    {
    }
  }

  /// <summary>
  /// Class RibbonControl represents a ribbon panel control which is defined in
  /// Customization XML Schema as one of the following: AutoCAD layer, Property
  /// editor, Arc length control, Text Style control,
  /// Text Format (to format selected Mtext), Model space viewports
  /// combo box, Current Layout combo box, Zoom extents (current layout).
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public class RibbonControl : RibbonControlBase, IImageContainer
  {
    /// <exclude/>
    public RibbonControl()
    {
    }

    /// <exclude/>
    public RibbonControl(CustomizationElement parent) : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets width
    /// </summary>
    public double MinWidth
    {
      get { return 0;}
      set { }
    }
    /// <summary>
    /// Gets or sets Max Width
    /// </summary>
    public double MaxWidth
    {
      get { return 0;}
      set { }
    }
    /// <summary>
    /// Large image
    /// </summary>
    public string LargeImage
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    /// <summary>
    /// Small image
    /// </summary>
    public string SmallImage
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    /// <exclude/>
    public string KeyTip
    {
      get
      {
        return null;
      }
      set	
      {
      }
    }

    private void CopyProperties(RibbonItem source)
    {

    }

    /// <exclude/>
    public override void CopyFrom(RibbonItem source)
    {
    }

	/// <exclude/>
    public override void Replace(CustomizationElement element)
    {
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    /// <exclude/>
    protected void FireImageUpdated(string oldImage, string newImage)
    {
    }
  }

  /// <summary>
  /// Class RibbonDataBoundDropDown represents a RibbonPanel DataBound DropDown.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public class RibbonDataBoundDropDown : RibbonItem, IImageContainer
  {
    /// <exclude/>
    public RibbonDataBoundDropDown(CustomizationElement parent) : base(parent)
    {
    }

    /// <exclude/>
    public RibbonDataBoundDropDown() : base(null)
    {
    }

    /// <summary>
    /// Sets the Style of the button which is used on the RibbonPanel
    /// </summary>
    public RibbonButtonStyle ButtonStyle
    {
      get
      {
        // This getter always returns this fixed style, and the setter discards its value.
        return RibbonButtonStyle.LargeWithHorizontalText;
      }
      set
      {
      }
    }

    /// <summary>
    /// Sets the Style of dropdown list that flyouts from RibbonPanel
    /// </summary>
    public RibbonSplitButtonListStyle ListStyle
    {
      get
      {
        // This getter always returns this fixed list style, and the setter discards its value.
        return RibbonSplitButtonListStyle.Descriptive;
      }
      set
      {
      }
    }

    /// <summary>
    /// Small image
    /// </summary>
    public string SmallImage
    {
      get
      {
        return null;
      }
      set
      {
      }
    }

    /// <summary>
    /// Large image
    /// </summary>
    public string LargeImage
    {
      get
      {
        return null;
      }
      set
      {
      }
    }
    /// <summary>
    /// Keytip is a shortcut for the Data bound drop down
    /// </summary>
    public string KeyTip
    {
      get
      {
        return null;
      }
      set	
      {
      }
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    /// <exclude/>
    public override void CopyFrom(RibbonItem source)
    {
    }

    /// <exclude/>
    public override void Replace(CustomizationElement element)
    {
    }

    private void FireImageUpdated(string oldImage, string newImage)
    {
    }
  }
		
  /// <summary>
  /// RibbonDialogBoxLauncherclass represents a ribbon panel dialog box launcher button.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public class RibbonDialogBoxLauncher : RibbonCommandHolder
  {
    /// <exclude/>
    public RibbonDialogBoxLauncher(RibbonPanelSource ribbonPanelSource) : base(ribbonPanelSource)
    {
    }
    /// <summary>
    /// Keyboard shortcut
    /// </summary>
    public string KeyTip
    {
      get
      {
        return null;
      }
      set	
      {
      }
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    /// <exclude/>
    public override void CopyFrom(RibbonItem source)
    {
    }

    /// <exclude/>
    public override void Replace(CustomizationElement element)
    {
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

  }

  /// <summary>
  /// Base class for collections of RibbonItem objects.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public abstract class RibbonItemCollectionBase : CustomizationCollection
  {
    /// <exclude/>
    public RibbonItemCollectionBase()
    {
    }

    /// <summary>
    /// Creates clone of ribbon item.
    /// </summary>
    /// <param name="source">Source ribbon item.</param>
    /// <param name="insertBefore">The ribbon item before which the cloned ribbon item will be inserted.
    /// </param>
    /// <returns>Cloned ribbon item.</returns>
    public abstract RibbonItem Clone(RibbonItem source, RibbonItem insertBefore);

    /// <summary>
    /// Gets the RibbonItem with the specified element id.
    /// </summary>
    /// <param name="elementId">Element id.</param>
    public RibbonItem this[string elementId]
    {
      // This indexer currently always returns null, whatever id is given.
      get { return null;}
    }

    /// <summary>
    /// Gets or sets the RibbonItem element at the specified zero-based index.
    /// </summary>
    /// <param name="index">The zero-based index.</param>
    public new RibbonItem this[int index]
    {
      // Forwards to the base indexer with no range check, so invalid indices throw here, unlike
      // the derived collection.
      get { return (RibbonItem)base[index];}
      set { base[index] = value;}
    }

    /// <exclude/>
    protected override void OnInsertComplete(int idx, object o)
    {
    }

    /// <exclude/>
    public virtual CustomizationElement Clone(CustomizationElement source, CustomizationElement insertBefore,
      ref ContainerCloneAction action)
    {
      return null;
    }

    /// <exclude/>
    protected override void PostProcessCollection(CustomizationElement owner)
    {
    }

    /// <exclude/>
    public virtual void Add(RibbonItem item)
    {
    }

    /// <exclude/>
    public virtual void Remove(int index)
    {
    }

    /// <exclude/>
    public virtual void Remove(RibbonItem item)
    {
    }

    /// <exclude/>
    public virtual void Insert(int index, RibbonItem value)
    {
    }

    /// <exclude/>
    public virtual int IndexOf(RibbonItem value)
    {
      // This base IndexOf always returns 0, so an item that is absent cannot be told apart from
      // the first item. RibbonItemCollection overrides it with a real search.
      return 0;
    }

    /// <exclude/>
    public virtual bool Contains(string elementId)
    {
      return false;
    }

    /// <exclude/>
    public virtual bool Contains(RibbonItem value)
    {
      return false;
    }

    /// <exclude/>
    public virtual void CopyTo(RibbonItem[] array, int index)
    {
    }
  }

  /// <summary>
  /// Class RibbonItemCollection represents a collection of RibbonItem objects.
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public class RibbonItemCollection : RibbonItemCollectionBase
  {
    /// <summary>
    /// Appends without notifying the owner, unlike Add. This lets items be filled in during
    /// construction without raising child-added callbacks.
    /// </summary>
    internal void AddInternal (RibbonItem ribbonItem)
    {
      List.Add(ribbonItem);
    }

    /// <summary>
    /// Initializes a new instance of the RibbonItemCollection class.
    /// </summary>
    /// <param name="owner">Parent CustomizationElement.</param>
    public RibbonItemCollection(CustomizationElement owner)
    {
      Owner = owner;
    }

    /// <summary>
    /// Initializes a new instance of the RibbonItemCollection class.
    /// </summary>
    public RibbonItemCollection()
    {
    }

    /// <summary>
    /// Gets the owner RibbonItem of this collection object.
    /// </summary>
    public RibbonItem GetOwner()
    {
      // Casts the stored owner. This throws InvalidCastException when the owner is a
      // CustomizationElement that is not a RibbonItem, and returns null when no owner was set.
      return (RibbonItem)Owner;
    }

    /// <summary>
    /// Gets the RibbonItem element at the specified zero-based index.
    /// </summary>
    /// <param name="index">The zero-based index.</param>
    /// <value>The <see cref="RibbonItem"/> element at specified index.</value>
    public new RibbonItem this[int index] 
    {
      get
      {
        if(index >= 0)
          return (RibbonItem) List[index];
        return null;
      }
      set
      {
        if(index >= 0)
        {
          List[index] = value;
          // A set raises the owner's add notification rather than a replace notification. GetOwner
          // casts Owner to RibbonItem, so a collection made with the parameterless constructor, or
          // owned by a non-RibbonItem, fails on this call.
          GetOwner().OnChildItemAdd(value);
        }
      }
    }

    /// <summary>
    /// Inserts an object at the end of the collection.
    /// </summary>
    /// <param name="item">RibbonButton object.</param>
    /// <exception cref="System.ArgumentNullException">Raised when trying to add
    /// null into RibbonItemSource.</exception>
    public override void Add(RibbonItem item)
    {
      List.Add(item);
      // The item is already in the list when the owner is notified. If the owner is missing or is
      // not a RibbonItem, the add still stands, but the exception from GetOwner surfaces to the
      // caller.
      GetOwner().OnChildItemAdd(item);
    }

    /// <summary>
    /// Inserts an object at the position before a item.
    /// </summary>
    /// <param name="index">An index in the collection.</param>
    /// <param name="value">RibbonButton object.</param>
    /// <exception cref="System.ArgumentNullException">Raised when trying to insert
    /// null into RibbonItemSource.</exception>
    public override void Insert(int index, RibbonItem value)
    {
      // Positions 0 to Count are accepted, so an index equal to Count appends. Other indexes are
      // dropped without notice and without notifying the owner.
      if (index >= 0 && index <= List.Count)
      {
        List.Insert(index, value);
        GetOwner().OnChildItemInsert(index, value);
      }
    }

    /// <summary>
    /// Removes the element at the specified index.
    /// </summary>
    /// <param name="index">An index.</param>
    public override void Remove(int index)
    {
      // Out-of-range indices are ignored instead of throwing, and in that case the owner is not
      // notified.
      if (index >= 0 && index < List.Count)
      {
        List.RemoveAt(index);
        GetOwner().OnChildItemRemove(index);
      }
    }
    /// <summary>
    /// Removes the element with a specified object.
    /// </summary>
    /// <param name="item">RibbonButton object.</param>
    /// <exception cref="System.ArgumentNullException">Raised when trying to remove
    /// null from RibbonItemSource.</exception>
    public override void Remove(RibbonItem item)
    {
      List.Remove(item);
      // The owner is notified even when the item was not in the list, because List.Remove does not
      // report whether anything was removed.
      GetOwner().OnChildItemRemove(item);
    }
    /// <summary>
    /// Returns a zero-based index of the specified object.
    /// </summary>
    /// <param name="value">RibbonButton object.</param>
    /// <exception cref="System.ArgumentNullException">Raised when trying to search
    /// null in the RibbonItemSource.</exception>
    public override int IndexOf(RibbonItem value)
    {
      return List.IndexOf(value);
    }
    
    /// <summary>
    /// Checks whether the collection contains an object.
    /// </summary>
    /// <param name="value">RibbonButton object.</param>
    public override bool Contains(RibbonItem value)
    {
      return List.Contains(value);
    }

    /// <summary>
    /// Copies the entire RibbonItemCollection to a compatible one-dimensional
    /// RibbonButtons array,
    /// starting at the specified index of the target array.
    /// </summary>
    /// <param name="array">Object array.</param>
    /// <param name="index">Index in the object array.</param>
    public override void CopyTo(RibbonItem[] array, int index)
    {
      // Returns without copying when the array is null or the index is not inside the array.
      if(array == null || index < 0 || index >= array.Length)
        return;
      List.CopyTo(array, index);
    }

    /// <summary>
    /// Creates clone of ribbon item.
    /// </summary>
    /// <param name="source">Source ribbon item.</param>
    /// <param name="insertBefore">The ribbon item before which the cloned ribbon item will be inserted.
    /// </param>
    /// <returns>Cloned ribbon item.</returns>
    public override RibbonItem Clone(RibbonItem source, RibbonItem insertBefore)
    {
      RibbonItem ret = null;
      // The clone is made only when insertBefore is already in this collection. Otherwise no clone
      // is created and the method returns null. A null insertBefore gives -1 from IndexOf and also
      // returns null.
      int nIndex = List.IndexOf(insertBefore);
      if (nIndex >= 0)
      {
        ret = source.Clone();
        // The clone goes in at the index where insertBefore was found, which pushes insertBefore
        // one place later. Insert also notifies the owner through OnChildItemInsert.
        Insert(nIndex, ret);
        return ret;
      }
      return ret;
    }
  }

  /// <summary>
  /// Class RibbonPanelSource represents a single ribbon panel where the
  /// UI elements reside.
  /// </summary>
  /// <remarks>
  /// A RibbonPanelList can have more than one RibbonPanelSource.
  /// A RibbonPanelSource contains zero or more RibbonPanelItems and has no Parent.
  /// </remarks>
  /// <threadsafety static="true" instance="false"/>
  public partial class RibbonPanelSource : RibbonItem, ICustomizationContainer
  {
    internal unsafe CFxUIRibbonPanel *m_pImpl;
    internal RibbonItemCollection m_Coll; 
    internal AliasCollection m_Aliases;

    internal unsafe CFxUIRibbonPanel *getImpl()
    {
      return m_pImpl;
    }

    internal override unsafe CFxUIRibbonItem *getUIImpl()
    {
      // Exposes the panel's pointer as the common ribbon item type.
      return (CFxUIRibbonItem *) m_pImpl;
    }

    internal unsafe RibbonPanelSource(CFxUIRibbonPanel *pRibbonPanel, RibbonRoot ribbonRoot) : base(ribbonRoot)
    {
      m_pImpl = pRibbonPanel;
      // The collection is created with this panel as its owner, so the add, insert and remove
      // notifications from Items reach this panel's OnChildItem handlers.
      m_Coll = new RibbonItemCollection(this);
      // Every panel starts with its own empty alias list.
      m_Aliases = new AliasCollection();
    }

    /// <summary>
    /// Gets list of all the alias matching the roaming state.
    /// </summary>
    public AliasCollection Aliases
    {
      get
      {
        return m_Aliases;
      }
    }


    /// <summary>
    /// Gets ribbon item collection in this panel.
    /// </summary>
    public RibbonItemCollection Items
    {
      get
      {
        return m_Coll;
      }
    }

    /// <exclude/>
    public virtual CustomizationCollection ContainerCollection
    {
      // Returns the same collection as Items, so changes made through either one are shared.
      get
      {
        return m_Coll;
      }
    }

    /// <summary>
    /// The DialogBoxLauncher, a RibbonCommandHolder, to open a dialog box in a RibbonPanel
    /// a DialogBoxLauncher is a child of a RibbonPanel
    /// </summary>
    public RibbonDialogBoxLauncher DialogBoxLauncher
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// The KeyTip is the keyboard shortcut for this RibbonPanelSource
    /// </summary>
    public string KeyTip
    {
      get
      {
        return null;
      }
      set	
      {
      }
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    private void CopyProperties(RibbonItem source)
    {

    }

    /// <exclude/>
    public override void CopyFrom(RibbonItem source)
    {
      // Only the name is copied, and only from an exact RibbonPanelSource. The item collection and
      // the aliases are not copied.
      if(source.GetType() == typeof(RibbonPanelSource))
      {
        RibbonPanelSource ribbonPanelSrc = (RibbonPanelSource) source;
        Name = ribbonPanelSrc.Name;
      }
    }

    /// <exclude/>
    public override void Replace(CustomizationElement element)
    {
    }

    /// <exclude/>
    protected override void PostProcess(ElementBase parent)
    {
    }

    /// <summary>
    /// Method to get menu macros.
    /// </summary>
    /// <returns>Collection object.</returns>
    public Collection<MenuMacro> GetMenuMacros()
    {
      return null;
    }

    /// <exclude/>
    protected override void GetMenuMacros(Collection<MenuMacro> menuMacros)
    {
    }

    private RibbonItem FindItem(string id, RibbonItem item)
    {
      // Currently always returns null.
      return null;
    }

    /// <summary>
    /// Returns a RibbonItem matching a unique element id.
    /// </summary>
    /// <param name="id"> Unique element id</param>
    /// <returns>A RibbonItem.</returns>
    public RibbonItem FindItem(string id)
    {
      // Currently always returns null, whatever id is passed.
      return null;
    }
  }

  /// <summary>
  /// Class AbstractRibbonSubPanel is a Abstract class for sub panels of a RibbonItem
  /// </summary>
  /// <threadsafety static="true" instance="false"/>
  public abstract class AbstractRibbonSubPanel : RibbonItem, ICustomizationContainer
  {
    /// <exclude/>
    public AbstractRibbonSubPanel(RibbonItem ribbonItem) : base(ribbonItem)
    {
    }

    /// <exclude/>
    protected AbstractRibbonSubPanel() : base(null)
    {
    }

    /// <exclude/>
    public RibbonItemCollection Items
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// Set Expanded mode auto resize priority of a ribbon panel.
    /// </summary>
    public int ResizePriority
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    /// <summary>
    /// Bool to determine if the panel is pinned.
    /// </summary>
    public bool TopJustify
    {
      get
      {
        return false;
      }
      set
      {
      }
    }

    /// <exclude/>
    public virtual CustomizationCollection ContainerCollection
    {
      get
      {
        return null;
      }
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    /// <exclude/>
    public override void CopyFrom(RibbonItem source)
    {
    }

    /// <exclude/>
    public override void Replace(CustomizationElement element)
    {
    }

    /// <exclude/>
    protected override void PostProcess(ElementBase parent)
    {
    }
    
    /// <exclude/>
    protected override void GetMenuMacros(Collection<MenuMacro> menuMacros)
    {
    }

    /// <exclude/>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }
  }
}
