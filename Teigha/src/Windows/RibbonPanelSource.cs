namespace Teigha.Windows
{
  public class RibbonPanelSource
  {
    internal unsafe CFxUIRibbonPanel* m_Panel;
    internal RibbonItemCollection m_Items;

    /// <summary>
    /// A source with no native panel, as a new RibbonPanel makes.
    /// </summary>
    internal unsafe RibbonPanelSource()
    {
      m_Panel = null;
    }

    /// <summary>
    /// Keeps the native panel pointer without taking ownership; m_Items stays null until set.
    /// </summary>
    internal unsafe RibbonPanelSource(CFxUIRibbonPanel* pImpl)
    {
      m_Panel = pImpl;
    }
  }
}
