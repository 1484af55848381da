/*
 * Turns a customization file into a managed MenuGroup: the host parses the file into a tree of
 * native UI objects, and each node is read through CFxUIObject, which exposes its Kind, its named
 * string properties and its children. GetCustomizationGroup walks the top level twice, first
 * building macro groups and then menus, toolbars, accelerators, double-click actions and the
 * ribbon, each through its own loader. The ribbon loaders recurse into rows and split buttons.
 * Every managed element keeps the pointer of the native node it was read from, and menu references
 * are linked to their menus only after all menus exist.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Teigha.Customization
{
  public partial class CustomizationSection
  {
    /// <summary>
    /// Has the host read the customization file and builds its menu group from the native objects.
    /// Returns null when the file is missing or unreadable, or when useMenuGroupName is set and
    /// the file's menu group has another name.
    /// </summary>
    internal unsafe MenuGroup GetCustomizationGroup(string fileName, bool useMenuGroupName, string menuGroupName)
    {
      // A null pointer from the host means the file could not be read, and nothing is built.
      CFxUIGroup* pGroup = NativeHost.ReadCustomizationFile(fileName);
      if (pGroup == null)
        return null;
      CFxUIObject group = CFxUIObject.Of(pGroup);
      // Only checked when useMenuGroupName is set. The comparison is an exact string match.
      if (useMenuGroupName && group["Name"] != menuGroupName)
        return null;

      MenuGroup mg = new MenuGroup(this);
      mg.m_pImpl = pGroup;
      // The group and its ribbon root share one native group pointer.
      mg.m_RibbonRoot.m_pUIGroupImpl = pGroup;
      // Macro groups come first, so that the other elements find the macros they run.
      foreach (IntPtr p in group.Children)
      {
        if (CFxUIObject.Of((void*) p).Kind == "MacroGroup")
          LoadMacroGroup((CFxUIItemDefinitionCollection*) p, mg);
      }
      // LoadPopMenu fills this with every PopMenuRef it creates, and the references are resolved
      // after the loop below.
      List<PopMenuRef> menuRefs = new List<PopMenuRef>();
      foreach (IntPtr p in group.Children)
      {
        CFxUIObject data = CFxUIObject.Of((void*) p);
        // Kinds without a case, including MacroGroup, which was handled above, are skipped in this
        // pass.
        switch (data.Kind)
        {
          case "PopMenu":
            mg.m_PopMenus.AddInternal(LoadPopMenu((CFxUIMenuItem*) p, mg, menuRefs));
            break;
          case "Toolbar":
            mg.m_Toolbars.AddInternal(LoadToolbar((CFxUIToolbarItem*) p, mg));
            break;
          case "MenuAccelerator":
            // The macro is looked up by MacroID among the macro groups built in the first pass. An
            // accelerator without a MacroID gets null.
            MenuAccelerator accelerator = new MenuAccelerator((CFxUIAccelerator*) p, mg, FindMacro(mg, data));
            accelerator.ElementID = data["ElementID"];
            mg.m_Accelerators.AddInternal(accelerator);
            break;
          case "DoubleClickAction":
            mg.m_DoubleClicks.AddInternal(LoadDoubleClickAction((CFxUIDoubleClickAction*) p, mg));
            break;
          case "RibbonRoot":
            LoadRibbon(data, mg.m_RibbonRoot);
            break;
        }
      }
      // A menu reference may name a menu that comes after it.
      foreach (PopMenuRef menuRef in menuRefs)
      {
        // Looks up the referenced menu by the MenuReference property of the reference's native
        // node.
        int index = mg.m_PopMenus.IndexOf(CFxUIObject.Of(menuRef.m_pImpl)["MenuReference"]);
        menuRef.m_ChildMenu = mg.m_PopMenus[index];
      }

      // Filling the collections marked them modified; a file just read is not.
      mg.m_MacroGroups.m_IsModified = mg.m_PopMenus.m_IsModified = mg.m_Toolbars.m_IsModified = mg.m_DoubleClicks.m_IsModified = false;
      // Registers this section under the absolute path, so relative and absolute spellings of one
      // file share a key. The WeakReference does not keep the section alive.
      GetCustomizations()[Path.GetFullPath(fileName)] = new WeakReference(this);
      return mg;
    }

    private static MenuMacro FindMacro(MenuGroup mg, CFxUIObject data)
    {
      string id = data["MacroID"];
      // Returns null without a lookup when the node has no MacroID.
      return id == null ? null : mg.FindMacro(id);
    }

    private static unsafe void LoadMacroGroup(CFxUIItemDefinitionCollection* p, MenuGroup mg)
    {
      CFxUIObject data = CFxUIObject.Of(p);
      MacroGroup macroGroup = new MacroGroup();
      macroGroup.Parent = mg;
      macroGroup.m_Name = data["Name"];
      macroGroup.m_pImpl = p;
      macroGroup.m_MacroDictionary = new Dictionary<string, WeakReference>();
      macroGroup.m_MenuMacros = new MenuMacroCollection(mg);
      // Every child of a macro group is read as a macro, in native order.
      foreach (IntPtr c in data.Children)
      {
        MenuMacro menuMacro = new MenuMacro((CFxUIItemDefinition*) c, macroGroup);
        menuMacro.ElementID = CFxUIObject.Of((void*) c)["ElementID"];
        macroGroup.AddMacroInternal(menuMacro, false);
      }
      mg.m_MacroGroups.Add(macroGroup);
    }

    private static unsafe PopMenu LoadPopMenu(CFxUIMenuItem* p, MenuGroup mg, List<PopMenuRef> menuRefs)
    {
      CFxUIObject data = CFxUIObject.Of(p);
      PopMenu popMenu = new PopMenu(p, mg);
      popMenu.ElementID = data["ElementID"];
      // A missing name becomes an empty string, while ElementID may stay null.
      popMenu.Name = data["Name"] ?? string.Empty;
      foreach (IntPtr c in data.Children)
      {
        CFxUIObject itemData = CFxUIObject.Of((void*) c);
        PopMenuItemBase item;
        // Only PopMenuRef children become references and are recorded for later linking. Every
        // other kind becomes a plain PopMenuItem.
        if (itemData.Kind == "PopMenuRef")
        {
          PopMenuRef menuRef = new PopMenuRef((CFxUIMenuItem*) c, popMenu);
          menuRefs.Add(menuRef);
          item = menuRef;
        }
        else
          item = new PopMenuItem((CFxUIMenuItem*) c, popMenu);
        item.ElementID = itemData["ElementID"];
        popMenu.m_coll.AddInternal(item);
      }
      return popMenu;
    }

    private static unsafe Toolbar LoadToolbar(CFxUIToolbarItem* p, MenuGroup mg)
    {
      CFxUIObject data = CFxUIObject.Of(p);
      Toolbar toolbar = new Toolbar(p, mg);
      toolbar.ElementID = data["ElementID"];
      toolbar.Name = data["Name"] ?? string.Empty;
      foreach (IntPtr c in data.Children)
      {
        // Every child is read as a button, whatever its kind.
        ToolbarButton button = new ToolbarButton((CFxUIToolbarItem*) c, toolbar);
        button.ElementID = CFxUIObject.Of((void*) c)["ElementID"];
        toolbar.m_Coll.AddInternal(button);
      }
      return toolbar;
    }

    private static unsafe DoubleClickAction LoadDoubleClickAction(CFxUIDoubleClickAction* p, MenuGroup mg)
    {
      CFxUIObject data = CFxUIObject.Of(p);
      DoubleClickAction action = new DoubleClickAction(mg, 0);
      action.m_pImpl = p;
      action.ElementID = data["ElementID"];
      foreach (IntPtr c in data.Children)
        action.m_DoubleClickCmd = new DoubleClickCmd(action, FindMacro(mg, CFxUIObject.Of((void*) c)));
      return action;
    }

    private static unsafe void LoadRibbon(CFxUIObject data, RibbonRoot root)
    {
      foreach (IntPtr p in data.Children)
      {
        CFxUIObject itemData = CFxUIObject.Of((void*) p);
        // Top-level ribbon children other than panel and tab sources are ignored.
        if (itemData.Kind == "RibbonPanelSource")
        {
          RibbonPanelSource panel = new RibbonPanelSource((CFxUIRibbonPanel*) p, root);
          panel.Name = itemData["Name"];
          SetItem(panel, itemData);
          LoadRibbonItems(itemData, panel, panel.Items);
          root.m_RibbonPanelSources.AddInternal(panel);
          // Runs after SetItem has set ElementID. Panels without one stay in the list but not in
          // the dictionary, which holds them only weakly.
          if (panel.ElementID != null)
            root.m_RibbonPanelDictionary[panel.ElementID] = new WeakReference(panel);
        }
        else if (itemData.Kind == "RibbonTabSource")
        {
          RibbonTabSource tab = new RibbonTabSource((CFxUIRibbonTab*) p, root);
          tab.Name = itemData["Name"];
          // True only for the exact text true. A missing value or any other spelling gives false.
          tab.DefaultDisplay = itemData["DefaultDisplay"] == "true";
          SetItem(tab, itemData);
          // Each child of a tab is read as a panel reference whatever its kind, with its PanelId
          // copied as text.
          foreach (IntPtr c in itemData.Children)
          {
            RibbonPanelSourceReference reference = new RibbonPanelSourceReference(tab);
            reference.PanelId = CFxUIObject.Of((void*) c)["PanelId"];
            SetItem(reference, CFxUIObject.Of((void*) c));
            tab.AddInternal(reference);
          }
          root.m_RibbonTabSources.AddInternal(tab);
        }
      }
    }

    /// <summary>
    /// Reads the native children of parent into items.
    /// </summary>
    private static unsafe void LoadRibbonItems(CFxUIObject data, RibbonItem parent, RibbonItemCollection items)
    {
      foreach (IntPtr p in data.Children)
      {
        CFxUIObject itemData = CFxUIObject.Of((void*) p);
        RibbonItem item;
        switch (itemData.Kind)
        {
          case "RibbonRow":
            RibbonRow row = new RibbonRow((CFxUIRibbonRow*) p, parent);
            // Rows and split buttons recurse with themselves as parent, so nested items keep the
            // tree shape of the native data.
            LoadRibbonItems(itemData, row, row.Items);
            item = row;
            break;
          case "RibbonSplitButton":
            RibbonSplitButton split = new RibbonSplitButton((CFxUIRibbonSplitButton*) p, parent);
            split.ButtonStyle = Value(itemData, "ButtonStyle", split.ButtonStyle);
            split.Behavior = Value(itemData, "Behavior", split.Behavior);
            LoadRibbonItems(itemData, split, split.Items);
            item = split;
            break;
          case "RibbonButton":
            RibbonButton button = new RibbonButton((CFxUIRibbonButton*) p, parent);
            button.ButtonStyle = Value(itemData, "ButtonStyle", button.ButtonStyle);
            item = button;
            break;
          case "RibbonCommandButton":
            RibbonCommandButton command = new RibbonCommandButton((CFxUIRibbonCommandButton*) p, parent);
            command.ButtonStyle = Value(itemData, "ButtonStyle", command.ButtonStyle);
            command.MacroID = itemData["MacroID"];
            item = command;
            break;
          case "RibbonSeparator":
            RibbonSeparator separator = new RibbonSeparator((CFxUIRibbonRowItem*) p, parent);
            separator.SeparatorStyle = Value(itemData, "SeparatorStyle", separator.SeparatorStyle);
            item = separator;
            break;
          default:
            // Unknown kinds skip SetItem and AddInternal, so they leave no entry in items.
            continue;
        }
        SetItem(item, itemData);
        items.AddInternal(item);
      }
    }

    private static void SetItem(RibbonItem item, CFxUIObject data)
    {
      item.ElementID = data["ElementID"];
      // Text defaults to an empty string, while ElementID may stay null.
      item.Text = data["Text"] ?? string.Empty;
    }

    /// <summary>
    /// The enum value named name, or dflt when the object has none.
    /// </summary>
    private static T Value<T>(CFxUIObject data, string name, T dflt)
    {
      string value = data[name];
      // Enum.Parse is case-sensitive here and throws for a name the enum lacks. Example: a
      // ButtonStyle of LargeWithText gives RibbonButtonStyle.LargeWithText, and a missing
      // ButtonStyle property keeps the value the new object already had.
      return value == null ? dflt : (T) Enum.Parse(typeof(T), value);
    }
  }
}
