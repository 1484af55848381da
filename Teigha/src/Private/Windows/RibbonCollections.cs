/*
 * ObservableCollection subclass, so adding, removing, replacing or moving entries raises
 * CollectionChanged. The three typed collections for ribbon tabs, panels and items reuse it and
 * add no members of their own.
 */
using System.Collections.ObjectModel;

namespace Teigha.Private.Windows
{
  /// <summary>
  /// Any behaviour shared by all ribbon collections belongs here, since the tab, panel and item
  /// collections inherit it.
  /// </summary>
  public class RibbonObservableCollection<T> : ObservableCollection<T>
  {
    public RibbonObservableCollection()
    {
    }
  }
}

namespace Teigha.Windows
{
  public class RibbonTabCollection : Teigha.Private.Windows.RibbonObservableCollection<RibbonTab>
  {
    public RibbonTabCollection()
    {
    }
  }

  public class RibbonPanelCollection : Teigha.Private.Windows.RibbonObservableCollection<RibbonPanel>
  {
    public RibbonPanelCollection()
    {
    }
  }

  public class RibbonItemCollection : Teigha.Private.Windows.RibbonObservableCollection<RibbonItem>
  {
    public RibbonItemCollection()
    {
    }
  }
}
