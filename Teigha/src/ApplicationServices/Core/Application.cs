/*
 * Holds process-wide application state in static fields: one lazily created document collection,
 * one multicast delegate per application event, a map from runtime classes to menu extensions, and
 * an unmanaged reactor pointer. Public events only combine or remove handlers in those fields, and
 * the matching internal raise_ methods invoke them, so a notification passes from the caller of
 * raise_ to every subscriber in subscription order. The WPF window helpers reduce to two
 * IntPtr-based methods that attach the window to an owner handle, defaulting to the main frame
 * from GetMainFrame, and then show it. Quit and the alert dialog also target that main frame
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Teigha.Windows;
using Window = System.Windows.Window;

namespace Teigha.ApplicationServices.Core
{
  public partial class Application
  {
    /// <summary>
    /// Each event's handlers live in one static multicast delegate. Null means no subscribers,
    /// which the raise_ methods check before invoking.
    /// </summary>
    private unsafe static BeginQuitEventHandler m_pBeginQuit;
    private unsafe static EventHandler m_pEnterModal;
    private unsafe static EventHandler m_pIdle;
    private unsafe static EventHandler m_pLeaveModal;
    private unsafe static EventHandler m_pQuitAborted;
    private unsafe static EventHandler m_pQuitWillStart;
    private unsafe static BeginDoubleClickEventHandler m_pBeginDoubleClick;
    private unsafe static PreTranslateMessageEventHandler m_pPreTranslateMessage;
    private unsafe static SystemVariableChangedEventHandler m_pSystemVariableChanged;
    private unsafe static SystemVariableChangingEventHandler m_pSystemVariableChanging;
    /// <summary>
    /// Maps a runtime class to an untyped list of its menu extensions. It is not initialized at
    /// declaration, so it stays null until something assigns it.
    /// </summary>
    internal static System.Collections.Generic.Dictionary<Runtime.RXClass, System.Collections.ArrayList> m_classMenuExts;
    /// <summary>
    /// Raw unmanaged pointer kept in a static field, so one value is shared by the whole process.
    /// </summary>
    internal unsafe static OdUnmgdApplicationReactor* m_EditorReactor;
    /// <summary>
    /// Backing field for DocumentManager, filled on its first read.
    /// </summary>
    internal static DocumentCollection m_DocCollection;

    internal static void InitClass()
    {
    }

    /// <summary>
    /// Unicode Win32 SendMessage import, used by Quit to send a message straight to the main frame
    /// window.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Unicode)]
    private static extern IntPtr SendMessageW(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam);

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsFileLocked(string pathname)
    {
      return false;
    }

    /// <summary>
    /// SendMessageW is synchronous, so Quit returns only after the main frame's window procedure
    /// has handled message 16 with zero wParam and lParam. Anything that handling triggers runs
    /// before this call returns.
    /// </summary>
    public unsafe static void Quit()
    {
      SendMessageW((IntPtr) GetMainFrame(), 16U, UIntPtr.Zero, IntPtr.Zero);
    }

    /// <summary>
    /// The message string serves as both the body and the caption. The box has an OK button and the
    /// Hand icon, and being owned by the main frame keeps it modal to that window.
    /// </summary>
    public unsafe static void ShowAlertDialog(string message)
    {
      System.Windows.Forms.MessageBox.Show(new Win32WindowImpl((IntPtr) GetMainFrame()), message, message, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
    }

    /// <summary>
    /// Resolves the WPF owner to its HWND. A null owner, or one whose handle has not been created
    /// yet (WindowInteropHelper.Handle is then IntPtr.Zero), reaches the IntPtr overload as zero
    /// and ends up owned by the main frame.
    /// </summary>
    public static bool? ShowModalWindow(Window owner, Window formToShow, [MarshalAs(UnmanagedType.U1)] bool persistSizeAndPosition)
    {
      IntPtr ownerHandle = owner != null ? new WindowInteropHelper(owner).Handle : IntPtr.Zero;
      return ShowModalWindow(ownerHandle, formToShow, persistSizeAndPosition);
    }

    public static bool? ShowModalWindow(Window owner, Window formToShow)
    {
      return ShowModalWindow(owner, formToShow, true);
    }

    public static bool? ShowModalWindow(Window formToShow)
    {
      return ShowModalWindow((Window) null, formToShow, true);
    }

    /// <summary>
    /// All modal WPF overloads end here. The owner must be set before ShowDialog, because
    /// ShowDialog does not return until the window closes; the result is the window's DialogResult
    /// as a nullable bool.
    /// </summary>
    [System.Security.SecurityCritical]
    public unsafe static bool? ShowModalWindow(IntPtr owner, Window formToShow, [MarshalAs(UnmanagedType.U1)] bool persistSizeAndPosition)
    {
      // Worked case: ShowModalWindow(myWindow) passes a null owner, which becomes IntPtr.Zero and
      // is replaced here by the GetMainFrame handle.
      if (owner == IntPtr.Zero)
      {
        owner = new IntPtr((void*) GetMainFrame());
      }
      new WindowInteropHelper(formToShow).Owner = owner;
      return formToShow.ShowDialog();
    }

    public static bool? ShowModalWindow(IntPtr owner, Window formToShow)
    {
      return ShowModalWindow(owner, formToShow, true);
    }

    public static void ShowModelessWindow(Window owner, Window formToShow, [MarshalAs(UnmanagedType.U1)] bool persistSizeAndPosition)
    {
      IntPtr ownerHandle = owner != null ? new WindowInteropHelper(owner).Handle : IntPtr.Zero;
      ShowModelessWindow(ownerHandle, formToShow, persistSizeAndPosition);
    }

    public static void ShowModelessWindow(Window owner, Window formToShow)
    {
      ShowModelessWindow(owner, formToShow, true);
    }

    public static void ShowModelessWindow(Window formToShow)
    {
      ShowModelessWindow((Window) null, formToShow, true);
    }

    /// <summary>
    /// All modeless WPF overloads end here. Show returns immediately, and because the owner HWND is
    /// set first, the window stays above its owner and is hidden when the owner is minimized.
    /// </summary>
    public unsafe static void ShowModelessWindow(IntPtr owner, Window formToShow, [MarshalAs(UnmanagedType.U1)] bool persistSizeAndPosition)
    {
      if (owner == IntPtr.Zero)
      {
        owner = new IntPtr((void*) GetMainFrame());
      }
      new WindowInteropHelper(formToShow).Owner = owner;
      formToShow.Show();
    }

    public static void ShowModelessWindow(IntPtr owner, Window formToShow)
    {
      ShowModelessWindow(owner, formToShow, true);
    }

    /// <summary>
    /// <para>Gets the DocCollection object.</para>
    /// </summary>
    public static DocumentCollection DocumentManager
    {
      get
      {
        // The first read creates the collection; later reads return that same instance.
        if (m_DocCollection == null)
          m_DocCollection = new DocumentCollection();
        return m_DocCollection;
      }
    }

    /// <summary>
    /// <para>Gets the MainFrame object.</para>
    /// </summary>
    public unsafe static Teigha.Windows.Window MainWindow
    {
      get
      {
        // Each read wraps the current GetMainFrame handle in a new object, so two reads give
        // distinct instances over the same window.
        return new NonFinalizableWindow((IntPtr) GetMainFrame());
      }
    }

    /// <summary>
    /// <para>Fires just before the Close event in response to the Quit method.</para>
    /// </summary>
    public static event BeginQuitEventHandler BeginQuit
    {
      // Delegate.Combine appends, so adding a handler twice makes it run twice per raise.
      // Delegate.Remove drops the last matching entry and leaves the list unchanged if the handler
      // is absent. Every event below follows the same pattern.
      add
      {
        m_pBeginQuit = (BeginQuitEventHandler) Delegate.Combine(m_pBeginQuit, value);
      }
      remove
      {
        m_pBeginQuit = (BeginQuitEventHandler) Delegate.Remove(m_pBeginQuit, value);
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_BeginQuit(object sender, BeginQuitEventArgs e)
    {
      // Handlers run synchronously in subscription order. An exception from one handler stops the
      // rest and propagates to the caller of raise_BeginQuit.
      if (m_pBeginQuit == null)
        return;
      m_pBeginQuit(sender, e);
    }

    /// <summary>
    /// <para>Fires when a dialog becomes modal.</para>
    /// </summary>
    public static event EventHandler EnterModal
    {
      add
      {
        m_pEnterModal = (EventHandler) Delegate.Combine(m_pEnterModal, value);
      }
      remove
      {
        m_pEnterModal = (EventHandler) Delegate.Remove(m_pEnterModal, value);
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_EnterModal(object sender, EventArgs e)
    {
      if (m_pEnterModal == null)
        return;
      m_pEnterModal(sender, e);
    }

    /// <summary>
    /// <para>Fires when the editor is idle.</para>
    /// </summary>
    public static event EventHandler Idle
    {
      add
      {
        m_pIdle = (EventHandler) Delegate.Combine(m_pIdle, value);
      }
      remove
      {
        m_pIdle = (EventHandler) Delegate.Remove(m_pIdle, value);
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_Idle(object sender, EventArgs e)
    {
      if (m_pIdle == null)
        return;
      m_pIdle(sender, e);
    }

    /// <summary>
    /// <para>Fires when a dialog exits modality.</para>
    /// </summary>
    public static event EventHandler LeaveModal
    {
      add
      {
        m_pLeaveModal = (EventHandler) Delegate.Combine(m_pLeaveModal, value);
      }
      remove
      {
        m_pLeaveModal = (EventHandler) Delegate.Remove(m_pLeaveModal, value);
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_LeaveModal(object sender, EventArgs e)
    {
      if (m_pLeaveModal == null)
        return;
      m_pLeaveModal(sender, e);
    }

    /// <summary>
    /// <para>Fires should the Quit but no Open, New, or MDI changes occur that cause an active MDI document window Close event.</para>
    /// </summary>
    public static event EventHandler QuitAborted
    {
      add
      {
        m_pQuitAborted = (EventHandler) Delegate.Combine(m_pQuitAborted, value);
      }
      remove
      {
        m_pQuitAborted = (EventHandler) Delegate.Remove(m_pQuitAborted, value);
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_QuitAborted(object sender, EventArgs e)
    {
      if (m_pQuitAborted == null)
        return;
      m_pQuitAborted(sender, e);
    }

    /// <summary>
    /// <para>Fires after the last open document's Close event is fired in response to the Quit method.</para>
    /// </summary>
    public static event EventHandler QuitWillStart
    {
      add
      {
        m_pQuitWillStart = (EventHandler) Delegate.Combine(m_pQuitWillStart, value);
      }
      remove
      {
        m_pQuitWillStart = (EventHandler) Delegate.Remove(m_pQuitWillStart, value);
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_QuitWillStart(object sender, EventArgs e)
    {
      if (m_pQuitWillStart == null)
        return;
      m_pQuitWillStart(sender, e);
    }

    /// <summary>
    /// Same null check and synchronous in-order dispatch as the other raise_ methods, but with
    /// PreTranslateMessageEventArgs, so handlers share that one argument object.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_PreTranslateMessage(object sender, PreTranslateMessageEventArgs e)
    {
      if (m_pPreTranslateMessage == null)
        return;
      m_pPreTranslateMessage(sender, e);
    }

    /// <summary>
    /// <para>Fires when a system variables has changed.</para>
    /// </summary>
    public static event SystemVariableChangedEventHandler SystemVariableChanged
    {
      add
      {
        m_pSystemVariableChanged = (SystemVariableChangedEventHandler) Delegate.Combine(m_pSystemVariableChanged, value);
      }
      remove
      {
        m_pSystemVariableChanged = (SystemVariableChangedEventHandler) Delegate.Remove(m_pSystemVariableChanged, value);
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_SystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
    {
      if (m_pSystemVariableChanged == null)
        return;
      m_pSystemVariableChanged(sender, e);
    }

    /// <summary>
    /// <para>Fires when a system variables is about to change.</para>
    /// </summary>
    public static event SystemVariableChangingEventHandler SystemVariableChanging
    {
      add
      {
        m_pSystemVariableChanging = (SystemVariableChangingEventHandler) Delegate.Combine(m_pSystemVariableChanging, value);
      }
      remove
      {
        m_pSystemVariableChanging = (SystemVariableChangingEventHandler) Delegate.Remove(m_pSystemVariableChanging, value);
      }
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_SystemVariableChanging(object sender, SystemVariableChangingEventArgs e)
    {
      if (m_pSystemVariableChanging == null)
        return;
      m_pSystemVariableChanging(sender, e);
    }

    /// <summary>
    /// <para>Fires when the mouse pointer is inside the application's text window and the user double-clicks a mouse button.</para>
    /// </summary>
    public static event BeginDoubleClickEventHandler BeginDoubleClick
    {
      add
      {
        m_pBeginDoubleClick = (BeginDoubleClickEventHandler) Delegate.Combine(m_pBeginDoubleClick, value);
      }
      remove
      {
        m_pBeginDoubleClick = (BeginDoubleClickEventHandler) Delegate.Remove(m_pBeginDoubleClick, value);
      }
    }

    /// <summary>
    /// As with the other raise_ methods, nothing happens when no handler is subscribed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static void raise_BeginDoubleClick(object sender, BeginDoubleClickEventArgs e)
    {
      if (m_pBeginDoubleClick == null)
        return;
      m_pBeginDoubleClick(sender, e);
    }
  }
}
