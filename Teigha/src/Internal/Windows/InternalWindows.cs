/*
 * An argument type for host routed events with no extra data, and a ribbon macro whose two
 * image-string properties are read-only and return null.
 */
using System.Windows;

namespace Teigha.Internal.Windows
{
  public class HostEventArgs : RoutedEventArgs
  {
    public HostEventArgs()
    {
    }
  }

  public class RibbonMenuMacro
  {
    public RibbonMenuMacro()
    {
    }

    public string LargeImageStr
    {
      get { return null; }
    }

    public string SmallImageStr
    {
      get { return null; }
    }
  }
}
