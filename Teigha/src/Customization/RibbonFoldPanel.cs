/*
 * Fold-panel ribbon element whose size and resize properties read back fixed values: DefaultSize,
 * MinimumSize and MaximumSize always return Large, ResizeStyle returns DoNotResize, and none of
 * their setters store anything. IsValidChildType, ValidateMinMaxDefaultSize and IsAllowedChildType
 * return false for every input, so no child type is accepted. The copy, replace and property-bag
 * overrides leave the object unchanged.
 */
namespace Teigha.Customization
{
  public class RibbonFoldPanel : AbstractRibbonSubPanel
  {
    public RibbonFoldPanelItemSize DefaultSize
    {
      get { return RibbonFoldPanelItemSize.Large; }
      set{}
    }

    public RibbonFoldPanelItemSize MinimumSize
    {
      get { return RibbonFoldPanelItemSize.Large; }
      set{}
    }

    public RibbonFoldPanelItemSize MaximumSize
    {
      get { return RibbonFoldPanelItemSize.Large; }
      set{}
    }

    public RibbonFoldPanelResizeStyle ResizeStyle
    {
      get { return RibbonFoldPanelResizeStyle.DoNotResize; }
      set {}
    }

    public static bool IsValidChildType(RibbonItem item)
    {
      return false;
    }

    protected static bool ValidateMinMaxDefaultSize(RibbonFoldPanelItemSize minSize, RibbonFoldPanelItemSize maxSize, RibbonFoldPanelItemSize defaultSize)
    {
      return false;
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    public override void CopyFrom(RibbonItem source)
    {
    }

    public override void Replace(CustomizationElement element)
    {
    }

    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    public override bool IsAllowedChildType(RibbonItem itemCandidate)
    {
      return false;
    }
  }
}
