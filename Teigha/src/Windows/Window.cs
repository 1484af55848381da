using System;
using System.Runtime.InteropServices;

namespace Teigha.Windows
{
  /// <summary>
  /// Wraps a native window handle. Disposing the wrapper has the host release the window,
  /// unless the window belongs to the host (external), as the main frame does.
  /// </summary>
  public class Window : IDisposable
  {
    private IntPtr m_hWnd;
    private bool m_bExternal;

    protected Window(IntPtr hWnd, [MarshalAs(UnmanagedType.U1)] bool external)
    {
      m_hWnd = hWnd;
      m_bExternal = external;
    }

    ~Window()
    {
      Dispose(false);
    }

    public IntPtr Handle
    {
      get { return m_hWnd; }
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (!m_bExternal && m_hWnd != IntPtr.Zero)
        NativeHost.ReleaseWindow(m_hWnd);
      m_hWnd = IntPtr.Zero;
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Wraps a handle that the host owns; it never releases it, neither on Dispose nor when it is
  /// collected.
  /// </summary>
  public class NonFinalizableWindow : Window
  {
    public NonFinalizableWindow(IntPtr hWnd)
      : base(hWnd, true)
    {
      GC.SuppressFinalize(this);
    }
  }
}
