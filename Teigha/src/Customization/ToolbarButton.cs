using Teigha.Runtime;

namespace Teigha.Customization
{
  /// <summary category="Customization">
  /// The interface for a toolbar button.
  /// </summary>
  [System.Xml.Serialization.XmlType("ToolbarButton")]
  public class ToolbarButton : ToolbarItemBase, IReference
  {
    /// <summary>
    /// Native item backing this button, set only by the pointer constructor.
    /// </summary>
    internal unsafe CFxUIToolbarItem* m_pImpl;

    internal unsafe CFxUIToolbarItem* getImpl()
    {
      return m_pImpl;
    }

    /// <summary>
    /// Lets code that holds a ToolbarItemBase reach the native item of a button.
    /// </summary>
    internal override unsafe CFxUIToolbarItem* getUIImpl()
    {
      return m_pImpl;
    }

    internal unsafe ToolbarButton(CFxUIToolbarItem* pButton, Toolbar parent) : base(parent)
    {
      this.m_pImpl = pButton;
    }

    /// <summary>
    /// Always false for this class, even when DrawSeparator is set.
    /// </summary>
    public bool IsSeparator
    {
      get { return false; }
    }

    // Gets or sets a bool value indicating if an item is a row break
    public bool IsRowBreak
    {
      get { return false; }
      set { }
    }

    // Gets or sets the loader string for the toolbar
    public string Loader
    {
      get { return null; }
      set { }
    }

    // Gets or sets a bool value indicating if a separator icon is drawn
    public bool DrawSeparator
    {
      get { return false; }
      set { }
    }

    /// <summary>
    /// Always null here, so a button does not expose its macro through this property.
    /// </summary>
    public virtual MenuMacro MenuMacroReference
    {
      get { return null; }
    }

    public override void Replace(CustomizationElement item) { }

    public override void FillPropertyBag(IPropertyBag bag) { }

    protected void addProperties(IPropertyBag bag, bool includeImages, bool includeName) { }
  }
}
