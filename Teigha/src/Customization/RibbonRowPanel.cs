/*
 * Row-panel ribbon element holding a native row-panel pointer, which getUIImpl returns as a
 * generic ribbon item pointer. ResizeStyle always reads DoNotResize and ignores writes,
 * IsValidChildType accepts no item, and Items returns the m_Coll field. The copy, replace and
 * property-bag overrides change nothing.
 */
#region Imports


#endregion

namespace Teigha.Customization
{
  public class RibbonRowPanel : AbstractRibbonSubPanel
  {
    internal unsafe CFxUIRibbonRowPanel* m_pImpl;
    internal unsafe CFxUIRibbonRowPanel* getImpl()
    {
      return this.m_pImpl;
    }

    internal override unsafe CFxUIRibbonItem* getUIImpl()
    {
      return (CFxUIRibbonItem*)(m_pImpl);
    }

    public RibbonRowPanelResizeStyle ResizeStyle
    {
      get { return RibbonRowPanelResizeStyle.DoNotResize; }
      set { }
    }

    internal RibbonItemCollection m_Coll;
    public RibbonItemCollection Items
    {
      get
      {
        return m_Coll;
      }
    }


    public static bool IsValidChildType(RibbonItem item)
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
  }
}
