/*
 * Ribbon row element that pairs a native row pointer with a RibbonItemCollection created in the
 * constructor. Items and ContainerCollection return that same collection, so an edit through
 * either one is an edit to both. getUIImpl passes the native pointer on as a generic ribbon item
 * pointer.
 */
namespace Teigha.Customization
{
  using System.Collections.ObjectModel;

  public class RibbonRow : RibbonItem, ICustomizationContainer
  {
    internal unsafe CFxUIRibbonRow* m_pImpl;

    internal unsafe CFxUIRibbonRow* getImpl()
    {
      return this.m_pImpl;
    }

    internal override unsafe CFxUIRibbonItem* getUIImpl()
    {
      return (CFxUIRibbonItem*)(m_pImpl);
    }

    internal unsafe RibbonRow(CFxUIRibbonRow* pRibbonRow, RibbonItem ribbonItem)
      : base(ribbonItem)
    {
      m_pImpl = pRibbonRow;
      m_Coll = new RibbonItemCollection(this);
    }


    /// <summary>
    /// Public construction passes a null native pointer, so getImpl and getUIImpl return null for
    /// rows built this way.
    /// </summary>
    public unsafe RibbonRow(RibbonItem ribbonItem)
      : this((CFxUIRibbonRow*)null, ribbonItem)
    {
    }

    internal RibbonItemCollection m_Coll;
    public RibbonItemCollection Items
    {
      get
      {
        return m_Coll;
      }
    }


    public virtual CustomizationCollection ContainerCollection
    {
      get { return m_Coll; }
    }

    protected bool IsInSlideoutPanel
    {
      set { }
      get { return true; }
    }

    private void CopyProperties(RibbonItem source)
    {
    }

    public override void CopyFrom(RibbonItem source)
    {
      // Matches only the exact RibbonRow type, and even then copies no properties.
      if (source.GetType() == typeof(RibbonRow))
      {
      }
    }

    public override void Replace(CustomizationElement element)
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
