/*
 * Dropdown-list converter for ribbon panel resize styles. ConvertTo and ConvertFrom return null
 * for every value, culture and destination type, so callers get no converted value either way.
 */
namespace Teigha.Customization
{
  using System;
  using System.ComponentModel;
  using System.Globalization;

  public class RibbonPanelResizeStyleConverter : DropdownListConvert
  {
    public RibbonPanelResizeStyleConverter()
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
