/*
 * Dropdown-list converter for ribbon image sizes. ConvertTo and ConvertFrom both return null for
 * every value, culture and destination type, so callers never receive a converted value.
 */
namespace Teigha.Customization
{
  using System;
  using System.Globalization;

  public class RibbonImageSizeConverter : DropdownListConvert
  {
    public RibbonImageSizeConverter()
    {

    }
    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
      return null;
    }

    public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
      return null;
    }
  }
}
