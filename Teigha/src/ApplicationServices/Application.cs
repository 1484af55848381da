/*
 * Adds WinForms dialog helpers on top of the core application class. Each helper parents the form
 * to the given owner or, when none is given, to a window wrapper built from the GetMainFrame
 * handle. A static property looks up a running COM automation object by ProgID and returns null
 * when the lookup fails.
 */
using System;
using System.Runtime.InteropServices;

using System.Windows.Forms;
using Teigha.Windows;
using Teigha.Runtime;

namespace Teigha.ApplicationServices
{
  /// <summary>
  /// Inherits the core events, document manager and WPF window helpers, and adds WinForms overloads
  /// and automation lookups.
  /// </summary>
  public abstract class Application : Core.Application
  {
    /// <summary>
    /// A null owner falls back to the main frame, so the dialog always gets a parent. ShowDialog
    /// blocks until the form closes and then returns its DialogResult.
    /// </summary>
    public unsafe static DialogResult ShowModalDialog(IWin32Window owner, Form formToShow, [MarshalAs(UnmanagedType.U1)] bool persistSizeAndPosition)
    {
      IWin32Window win32Window = owner;
      if (owner == null)
      {
        win32Window = new Win32WindowImpl((IntPtr) GetMainFrame());
      }
      return formToShow.ShowDialog(win32Window);
    }

    public unsafe static DialogResult ShowModalDialog(IWin32Window owner, Form formToShow)
    {
      IWin32Window win32Window = owner;
      if (owner == null)
      {
        win32Window = new Win32WindowImpl((IntPtr) GetMainFrame());
      }
      return formToShow.ShowDialog(win32Window);
    }

    /// <summary>
    /// Always parents to the main frame; use the overloads above to pick another owner.
    /// </summary>
    public unsafe static DialogResult ShowModalDialog(Form formToShow)
    {
      return formToShow.ShowDialog(new Win32WindowImpl((IntPtr) GetMainFrame()));
    }

    /// <summary>
    /// Show returns at once. Because the form is owned by the resolved window, WinForms keeps it
    /// above that owner and closes or hides it along with the owner.
    /// </summary>
    public unsafe static void ShowModelessDialog(IWin32Window owner, Form formToShow, [MarshalAs(UnmanagedType.U1)] bool persistSizeAndPosition)
    {
      IWin32Window win32Window = owner;
      if (owner == null)
      {
        win32Window = new Win32WindowImpl((IntPtr) GetMainFrame());
      }
      formToShow.Show(win32Window);
    }

    public unsafe static void ShowModelessDialog(IWin32Window owner, Form formToShow)
    {
      IWin32Window win32Window = owner;
      if (owner == null)
      {
        win32Window = new Win32WindowImpl((IntPtr) GetMainFrame());
      }
      formToShow.Show(win32Window);
    }

    public unsafe static void ShowModelessDialog(Form formToShow)
    {
      formToShow.Show(new Win32WindowImpl((IntPtr) GetMainFrame()));
    }
    
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ShowModalWindow(IntPtr owner, Uri hmtlPage, [MarshalAs(UnmanagedType.U1)] bool persistSizeAndPosition)
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool ShowModalWindow(IntPtr owner, Uri hmtlPage)
    {
      return false;
    }

    public static void ShowModelessWindow(Uri hmtlPage)
    {
    }

    public static void ShowModelessWindow(IntPtr owner, Uri hmtlPage, [MarshalAs(UnmanagedType.U1)] bool persistSizeAndPosition)
    {
    }

    public static void ShowModelessWindow(IntPtr owner, Uri hmtlPage)
    {
    }

    public static void AddDefaultContextMenuExtension(ContextMenuExtension menuExtension)
    {
      return;
    }

    public static void RemoveDefaultContextMenuExtension(ContextMenuExtension menuExtension)
    {
      return;
    }

    public static void AddObjectContextMenuExtension(RXClass runtimeClass, ContextMenuExtension menuExtension)
    {
      return;
    }

    public static void RemoveObjectContextMenuExtension(RXClass runtimeclass, ContextMenuExtension menuextension)
    {
      return;
    }

    /// <summary>
    /// <para>Gets the running AcadApplication automation object.</para>
    /// </summary>
    /// 
    /// <value>Type: Object. Returns null if no such object is running.</value>
    /// 
    public static object AcadApplication
    {
      get
      {
        // Any failure of the lookup, such as no object being registered under that ProgID in the
        // running object table, is caught and turned into a null result instead of an exception.
        object obj = null;

        try
        {
          string application = "RALVENOR_AC_X.AcadApplication";
          obj = System.Runtime.InteropServices.Marshal.GetActiveObject(application);
        }
        catch (System.Exception)
        {
          return null;
        }
        return obj;
      }
    }

    /// <summary>
    /// <para>Gets AutoCAD Application's MenuGroups object.</para>
    /// </summary>
    /// 
    /// <value>Returns null.</value>
    /// 
    public static object MenuGroups
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// <para>Gets the Preferences object.</para>
    /// </summary>
    /// 
    /// <value>Returns null.</value>
    /// 
    public static object Preferences
    {
      get
      {
        return null;
      }
    }
  }
  
}
