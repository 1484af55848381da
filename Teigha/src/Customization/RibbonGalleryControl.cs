/*
 * Gallery control element built under a parent customization element. DisplayMode always reads
 * ComboBox and discards writes, and the copy, replace and property-bag overrides change nothing.
 */
#region Imports


#endregion

namespace Teigha.Customization
{
  public class RibbonGalleryControl : RibbonControl
  {
    public RibbonGalleryControl(CustomizationElement parent)
        : base(parent)
    {
    }

    public GalleryDisplayMode DisplayMode
    {
      set { }
      get { return GalleryDisplayMode.ComboBox; }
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
