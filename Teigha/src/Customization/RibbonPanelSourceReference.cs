/*
 * Ribbon item placed under a tab source that carries a panel id string in m_PanelId. CopyFrom
 * copies only that id, and only when the source's runtime type is exactly
 * RibbonPanelSourceReference, so subclasses and other items copy nothing. ResizeStyle always reads
 * CollapseLast and discards writes.
 */
namespace Teigha.Customization
{
  using System.Windows;

  public class RibbonPanelSourceReference : RibbonItem
  {
    internal string m_PanelId;
    public RibbonPanelSourceReference(RibbonTabSource tabSource)
       : base(tabSource)
    {
    }

    public string PanelId
    {
      set { m_PanelId = value; }
      get { return m_PanelId; }
    }

    public RibbonPanelResizeStyle ResizeStyle
    {
      get { return RibbonPanelResizeStyle.CollapseLast; }
      set {}
    }

    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    private void CopyProperties(RibbonItem source)
    {
    }
    public override void CopyFrom(RibbonItem source)
    {
      if (source.GetType() == typeof(RibbonPanelSourceReference))
      {
        RibbonPanelSourceReference ribbonPanelSourceRef = (RibbonPanelSourceReference)source;
        m_PanelId = ribbonPanelSourceRef.m_PanelId;
      }
    }

    public override void Replace(CustomizationElement element)
    {
    }

  }
}
