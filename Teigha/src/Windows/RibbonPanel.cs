/*
 * Wrapper holding one RibbonPanelSource, which the constructor creates fresh and Source can
 * replace; IsVisible always reads false and ignores writes.
 */
using Teigha.Customization;

namespace Teigha.Windows
{
  public class RibbonPanel
  {
    private RibbonPanelSource m_PanelSource;

    public RibbonPanel()
    {
      m_PanelSource = new RibbonPanelSource();
    }

    public RibbonPanelSource Source
    {
      get { return m_PanelSource; }
      set { m_PanelSource = value; }
    }

    public bool IsVisible
    {
      get
      {
        return false;
      }
      set
      {
      }
    }
  }
}
