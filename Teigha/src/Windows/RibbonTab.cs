/*
 * Managed ribbon tab around a native tab pointer. It holds a panel collection, an id, a data value
 * and two events. RibbonControl and IsVisible both go through the global
 * ComponentManager.m_Ribbon. Disposing releases the panel collection only when its runtime type is
 * disposable.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Internal.Windows;

namespace Teigha.Windows
{
  public partial class RibbonTab : IDisposable
  {
    internal unsafe CFxUIRibbonTab* m_pImpl;
    internal RibbonPanelCollection m_Panels;
    internal string m_Id;
    internal int m_Data;
    internal EventHandler m_pActivated;
    internal EventHandler<HostEventArgs> m_pHostEvent;

    internal unsafe RibbonTab(CFxUIRibbonTab* pImpl)
    {
      m_pImpl = pImpl;
    }

    private void DisposeManaged()
    {
      // The as-cast yields null both for a null m_Panels and for a collection type that does not
      // implement IDisposable, and either way the Dispose call is skipped.
      IDisposable panels = m_Panels as IDisposable;
      if (panels != null)
        panels.Dispose();
    }

    public RibbonControl RibbonControl
    {
      get { return ComponentManager.m_Ribbon; }
    }

    public bool IsVisible
    {
      // Visibility is computed by looking up this tab's Title in the global ribbon, so any tab
      // there with an equal title counts. A null m_Ribbon throws NullReferenceException. The
      // setter does nothing.
      get { return ComponentManager.m_Ribbon.FindTab(Title) != null; }
      set { }
    }

    public event EventHandler Activated
    {
      add { m_pActivated += value; }
      remove { m_pActivated -= value; }
    }

    internal void raise_Activated(object sender, EventArgs e)
    {
      // The null check keeps raising safe when no handler has subscribed. Without it, invoking the
      // empty delegate would throw.
      if (m_pActivated != null)
        m_pActivated(sender, e);
    }

    public event EventHandler<HostEventArgs> HostEvent
    {
      add { m_pHostEvent += value; }
      remove { m_pHostEvent -= value; }
    }

    internal void raise_HostEvent(object sender, HostEventArgs e)
    {
      if (m_pHostEvent != null)
        m_pHostEvent(sender, e);
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        DisposeManaged();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
