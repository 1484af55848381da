/*
 * Wraps a native split-button pointer as a ribbon item and pairs it with a command holder type.
 * The constructor stores the pointer, neither owning nor checking it, and builds an item
 * collection owned by the button. Most properties return fixed values and discard assignments, so
 * reading back after a set gives the fixed value: Grouping stays true and the image and text
 * properties stay null.
 */
#region Imports

using System.Collections.ObjectModel;
using System.Windows;

#endregion

namespace Teigha.Customization
{
  /// <summary>
  /// Command holder tied to a split button; copying from another item changes nothing.
  /// </summary>
  public class RibbonSplitButtonCommand : RibbonCommandHolder
  {
    public RibbonSplitButtonCommand(RibbonSplitButton splitbutton)
        : base(splitbutton)
    {
    }
    public override void CopyFrom(RibbonItem source)
    {
    }
  }

  public partial class RibbonSplitButton : RibbonItem, IImageContainer, ICustomizationContainer
  {
    internal unsafe CFxUIRibbonSplitButton* m_pImpl;
    internal unsafe CFxUIRibbonSplitButton* getImpl()
    {
      return this.m_pImpl;
    }

    internal override unsafe CFxUIRibbonItem* getUIImpl()
    {
      // Reinterprets the split-button pointer as the base item pointer; a null pointer stays null.
      return (CFxUIRibbonItem*)(m_pImpl);
    }

    internal unsafe RibbonSplitButton(CFxUIRibbonSplitButton* pSplitButton, CustomizationElement parent)
        : base(parent)
    {
      m_pImpl = pSplitButton;
      // The collection is created only here, so Items and ContainerCollection return the same
      // instance for the button's lifetime.
      m_Coll = new RibbonItemCollection(this);
    }

    /// <summary>
    /// Reads always give Descriptive, whatever was assigned.
    /// </summary>
    public RibbonSplitButtonListStyle ListStyle
    {
      get { return RibbonSplitButtonListStyle.Descriptive; }
      set {}
    }

    internal RibbonItemCollection m_Coll;
    public RibbonItemCollection Items
    {
      get
      {
        return m_Coll;
      }
    }

    /// <summary>
    /// Always null, so callers must handle a split button with no command object.
    /// </summary>
    public RibbonSplitButtonCommand Command
    {
      get
      {
        return null;
      }
    }

    public virtual CustomizationCollection ContainerCollection
    {
      get { return m_Coll; }
    }

    public string SmallImage
    {
      get { return null; }
      set {}
    }

    public string LargeImage
    {
      get { return null; }
      set {}
    }

    public string KeyTip
    {
      get { return null; }
      set {}
    }

    public bool Grouping
    {
      get { return true; }
      set {}
    }

    public string TooltipTitle
    {
      get { return null; }
      set {}
    }

    public virtual string Description
    {
      get { return null; }
      set { }
    }

    /// <summary>
    /// Nothing is added to the bag, so a split button contributes no properties.
    /// </summary>
    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    /// <summary>
    /// Exact-type match only. Description is copied through its setter, which discards the value,
    /// so in effect only ButtonStyle and Behavior carry over.
    /// </summary>
    public override void CopyFrom(RibbonItem source)
    {
      // A null source throws a NullReferenceException here, before any property is copied.
      if (source.GetType() == typeof(RibbonSplitButton))
      {
        RibbonSplitButton splitButton = (RibbonSplitButton)source;
        ButtonStyle = splitButton.ButtonStyle;
        Behavior = splitButton.Behavior;
        // Description is virtual, so a subclass override of it could keep this value.
        Description = splitButton.Description;
      }
    }

    public override void Replace(CustomizationElement element)
    {
    }


    private void FireImageUpdated(string oldImage, string newImage)
    {
    }

    protected override void PostProcess(ElementBase parent)
    {
    }

    protected override void GetMenuMacros(Collection<MenuMacro> menuMacros)
    {
    }

  }
}
