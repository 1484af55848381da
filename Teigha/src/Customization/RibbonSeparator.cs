/*
 * Separator ribbon item, declared partial, built from a native row-item pointer and a parent
 * element; getUIImpl passes that pointer on as a generic ribbon item pointer.
 */
namespace Teigha.Customization
{
  using System.Windows;

  public partial class RibbonSeparator : RibbonItem
  {

    internal unsafe CFxUIRibbonRowItem* m_pUIImpl;
    internal unsafe CFxUIRibbonRowItem* getImpl()
    {
      return this.m_pUIImpl;
    }

    internal override unsafe CFxUIRibbonItem* getUIImpl()
    {
      return (CFxUIRibbonItem*)(m_pUIImpl);
    }

    internal unsafe RibbonSeparator(CFxUIRibbonRowItem* pUISeparator, CustomizationElement parent)
        : base(parent)
    {
      m_pUIImpl = pUISeparator;
    }

    public override void FillPropertyBag(IPropertyBag bag)
    {
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    public override void CopyFrom(RibbonItem source)
    {
      // Exact type match only: SeparatorStyle is the one property copied, and any other source
      // type, subclasses included, leaves this separator unchanged.
      if (source.GetType() == typeof(RibbonSeparator))
      {
        RibbonSeparator ribbonSeparator = (RibbonSeparator)source;
        SeparatorStyle = ribbonSeparator.SeparatorStyle;

      }
    }

    public override void Replace(CustomizationElement element)
    {
    }

  }
}
