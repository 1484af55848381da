using System;
using System.Runtime.InteropServices;

namespace Teigha.Windows
{
  public class RibbonControl : IDisposable
  {
    private RibbonTabCollection m_Tabs;
    private unsafe CFxUIWorkspace* m_pCurrentWorkSpace;

    /// <summary>
    /// Resets the shared ribbon state flag to zero whenever a control is created.
    /// </summary>
    internal unsafe RibbonControl()
    {
      m_pCurrentWorkSpace = null;
      *(sbyte*)NativeHost.GetRibbonStateFlag() = 0;
    }

    /// <summary>
    /// The tab of this ribbon with the given title, else null (also while it has no tabs).
    /// </summary>
    public RibbonTab FindTab(string title)
    {
      if (m_Tabs == null)
        return null;
      foreach (RibbonTab tab in m_Tabs)
      {
        if (tab.Title == title)
          return tab;
      }
      return null;
    }

    private void DisposeManaged()
    {
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        DisposeManaged();
    }

    /// <summary>
    /// Disposal releases nothing: the managed step is empty and the workspace pointer is left as
    /// is.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
