using System.Xml.Serialization;
using Teigha.Runtime;
using Microsoft.Win32;

using System.Windows;  // For Orientation
using System.Windows.Controls;  // For Orientation

namespace Teigha.Customization
{
  //
  // Summary:
  //      A RibbonToggleButton is the Ribbon UI equivalent of a Menu ToolBarButton
  // Represents:
  //      A button that can be toggled on and off.
  //
  public class RibbonToggleButton : RibbonItem
  {
      /// <summary>
      /// The parent argument is not passed on; the base receives null.
      /// </summary>
      public RibbonToggleButton(CustomizationElement parent)
        : base(null)
      {
      }

      /// <summary>
      /// ButtonStyle always reads LargeWithHorizontalText and assignments are discarded.
      /// </summary>
      public RibbonButtonStyle ButtonStyle { get { return RibbonButtonStyle.LargeWithHorizontalText; } set { } }
      public string KeyTip { get { return null; } set { } }

      private void CopyProperties(RibbonItem source)
      {}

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
