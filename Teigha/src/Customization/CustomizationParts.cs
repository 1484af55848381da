using System;

namespace Teigha.Customization
{
  public partial class MenuMacro
  {
    /// <summary>
    /// Makes the native definition that holds the macro's values; the id also becomes this
    /// macro's ElementID.
    /// </summary>
    internal unsafe CFxUIItemDefinition* CreateItemDefinition(string id, string name, string command, string helpStr, string smlImage, string lgImage)
    {
      this.ElementID = id;
      CFxUIObject def = new CFxUIObject("MenuMacro");
      def["ElementID"] = id;
      def["Name"] = name;
      def["Command"] = command;
      def["HelpString"] = helpStr;
      def["SmallImage"] = smlImage;
      def["LargeImage"] = lgImage;
      return (CFxUIItemDefinition*) def.Create();
    }
  }

  public partial class MacroGroup
  {
    /// <summary>
    /// Indexes the macro by its id and adds it; notify tells the menu group, otherwise (while
    /// loading) it is added quietly.
    /// </summary>
    internal void AddMacroInternal(MenuMacro menuMac, bool notify)
    {
      m_MacroDictionary[menuMac.ElementID] = new WeakReference(menuMac);
      if (notify)
        m_MenuMacros.Add(menuMac);
      else
        m_MenuMacros.AddInternal(menuMac);
    }
  }

  public partial class PopMenu
  {
    /// <summary>
    /// The menu's name; the menu collection indexes menus by it.
    /// </summary>
    public string Name { get; set; }

    // This menu's own SetIsModified does nothing, so changes to its items are reported to its
    // menu group.
    internal void OnPopMenuItemAdded(PopMenuItemBase item) { OnPopMenuItemsChanged(); }
    internal void OnPopMenuItemRemoved(PopMenuItemBase item) { OnPopMenuItemsChanged(); }
    internal void OnPopMenuItemRemoved(int index) { OnPopMenuItemsChanged(); }
    internal void OnPopMenuItemInserted(int index, PopMenuItemBase item) { OnPopMenuItemsChanged(); }

    private void OnPopMenuItemsChanged()
    {
      if (Parent != null)
        Parent.SetIsModified();
    }
  }

  public partial class RibbonButton
  {
    public unsafe RibbonButton(CustomizationElement parent) : this((CFxUIRibbonButton*) null, parent)
    {
    }

    public RibbonButtonStyle ButtonStyle { get; set; }
  }

  public partial class RibbonCommandButton
  {
    public unsafe RibbonCommandButton(CustomizationElement parent) : this((CFxUIRibbonCommandButton*) null, parent)
    {
    }

    public RibbonButtonStyle ButtonStyle { get; set; }

    /// <summary>
    /// The id of the macro the button runs.
    /// </summary>
    public virtual string MacroID { get; set; }
  }

  public partial class RibbonSplitButton
  {
    public unsafe RibbonSplitButton(CustomizationElement parent) : this((CFxUIRibbonSplitButton*) null, parent)
    {
    }

    public RibbonButtonStyle ButtonStyle { get; set; }

    public RibbonSplitButtonBehavior Behavior { get; set; }
  }

  public partial class RibbonSeparator
  {
    public unsafe RibbonSeparator(CustomizationElement parent) : this((CFxUIRibbonRowItem*) null, parent)
    {
    }

    public RibbonSeparatorStyle SeparatorStyle { get; set; }
  }

  public partial class RibbonPanelSource
  {
    public unsafe RibbonPanelSource(RibbonRoot ribbonRoot) : this((CFxUIRibbonPanel*) null, ribbonRoot)
    {
    }

    public string Name { get; set; }
  }

  public partial class RibbonTabSource
  {
    public unsafe RibbonTabSource(RibbonRoot root) : this((CFxUIRibbonTab*) null, root)
    {
    }

    public string Name { get; set; }

    /// <summary>
    /// Whether the tab is shown by default.
    /// </summary>
    public bool DefaultDisplay { get; set; }
  }
}
