// Stand-in for the CAD host's native core (NativeHost, the global class of host functions):
// the ribbon state flag and the palette windows. Other parts of NativeHost sit beside this file.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public static unsafe partial class NativeHost
{
    private static readonly IntPtr s_RibbonStateFlag = Marshal.AllocHGlobal(1);
    private static readonly Dictionary<IntPtr, Form> s_Windows = new Dictionary<IntPtr, Form>();

    /// <summary>The host's one-byte ribbon state flag.</summary>
    public static sbyte* GetRibbonStateFlag()
    {
        return (sbyte*)s_RibbonStateFlag;
    }

    /// <summary>Makes the palette window named name (a tool-window Form) and returns its handle.</summary>
    public static IntPtr CreatePaletteWindow(string name)
    {
        Form form = new Form();
        form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
        form.ShowInTaskbar = false;
        form.Text = name;
        IntPtr handle = form.Handle;
        s_Windows[handle] = form;
        return handle;
    }

    /// <summary>The window the host made for handle, or null once it is released.</summary>
    public static Form FindWindow(IntPtr handle)
    {
        Form form;
        return s_Windows.TryGetValue(handle, out form) ? form : null;
    }

    /// <summary>Releases a window the host made.</summary>
    public static void ReleaseWindow(IntPtr handle)
    {
        Form form = FindWindow(handle);
        if (form == null)
            return;
        s_Windows.Remove(handle);
        form.Dispose();
    }
}
