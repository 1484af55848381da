/*
 * WPF types for a panel-selection list. RibbonPanelListItem is a dependency object for one panel,
 * RibbonPanelListItemCollection is an observable list of them, and RibbonPanelListWindow is a
 * window that exposes such a list, a label and four routed commands. Every property returns a
 * fixed value: IsSelected returns true and all the others return null, and writes are ignored. The
 * command handlers, CloseWindow, CheckPanelListItems, InitializeComponent and Connect run no code,
 * so no state passes between the types.
 */
#region Imports

using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;


#endregion

namespace Teigha.Customization
{
  public class RibbonPanelListItem : DependencyObject
  {
    public RibbonPanelListItem() : base()
    {
    }

    /// <summary>
    /// Reads true for every item, so a caller sees each panel as selected whatever was assigned.
    /// </summary>
    public bool IsSelected
    {
      get
      {
        return true;
      }

      set
      {
      }
    }

    public string PanelName
    {
      get
      {
        return null;
      }

      set
      {
      }
    }

    public string RibbonPanelId
    {
      get
      {
        return null;
      }

      set
      {
      }
    }
  }

  public class RibbonPanelListItemCollection : ObservableCollection<RibbonPanelListItem>
  {
    public RibbonPanelListItemCollection() : base()
    {
    }
  }

  public class RibbonPanelListWindow : Window, System.Windows.Markup.IComponentConnector
  {
    public RibbonPanelListWindow() : base()
    {
    }

    public RibbonPanelListItemCollection PanelListItems
    {
      get
      {
        return null;
      }
    }

    public string TextBlockLabel
    {
      get
      {
        return null;
      }

      set
      {
      }
    }

    public RoutedCommand OK
    {
      get
      {
        return null;
      }
    }

    public RoutedCommand Cancel
    {
      get
      {
        return null;
      }
    }

    public RoutedCommand CheckAll
    {
      get
      {
        return null;
      }
    }

    public RoutedCommand UncheckAll
    {
      get
      {
        return null;
      }
    }

    private static void OnOkCommand(object sender, ExecutedRoutedEventArgs args)
    {
    }

    private static void OnCancelCommand(object sender, ExecutedRoutedEventArgs args)
    {
    }

    private static void OnCheckAllCommand(object sender, ExecutedRoutedEventArgs args)
    {
    }

    private static void OnUncheckAllCommand(object sender, ExecutedRoutedEventArgs args)
    {
    }

    private void CloseWindow(bool bResult)
    {
    }

    private void CheckPanelListItems(bool bCheck)
    {
    }

    public virtual void InitializeComponent()
    {
    }

    /// <summary>
    /// Connect comes from IComponentConnector, the interface WPF markup loading calls to attach
    /// named elements; here it attaches nothing.
    /// </summary>
    public void Connect(int connectionId, object target)
    {
    }
  }
}
