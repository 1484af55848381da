namespace Teigha.Windows
{
  public partial class RibbonTab
  {
    internal string m_Title;

    /// <summary>
    /// The tab's title; the shared ribbon finds its tabs by it.
    /// </summary>
    public string Title
    {
      get { return m_Title; }
      set { m_Title = value; }
    }
  }
}
