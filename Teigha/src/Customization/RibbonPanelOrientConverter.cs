/*
 * Dropdown-list converter for ribbon panel orientation. ConvertTo and ConvertFrom return null for
 * every value, culture and destination type, so callers get no converted value in either
 * direction.
 */
namespace Teigha.Customization
{
  using System;
  using System.ComponentModel;
  using System.Globalization;

  public class RibbonPanelOrientConverter : DropdownListConvert
  {
    public RibbonPanelOrientConverter()
    {
    }

    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
    {
      return  null;
    }

    public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
      return null;
    }
  }
}
