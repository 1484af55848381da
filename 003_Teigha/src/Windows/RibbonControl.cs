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
      *(sbyte*)Module1.GetRibbonStateFlag() = 0;
    }

    private void DisposeManaged()
    {
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
    {
      if (A_0)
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
