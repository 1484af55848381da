/*
 * Ribbon item created under a RibbonPanelSource parent; it adds no members of its own.
 */
#region Imports


#endregion

namespace Teigha.Customization
{
  public class RibbonPanelBreak : RibbonItem
  {
    public RibbonPanelBreak(RibbonPanelSource parent) : base(parent)
    {
    }
  }
};
