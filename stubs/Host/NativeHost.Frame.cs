// Stand-in for the CAD host's native core (NativeHost): its main frame and its command line. The main
// frame is a hidden WinForms Form; Win32 messages sent to it through user32's SendMessageW (the
// native stand-in in stubs/native/user32) come back here. The command line reads standard input
// and writes standard output.
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public static unsafe partial class NativeHost
{
    private delegate IntPtr MessageHandler(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam);

    private const uint WM_CLOSE = 16;
    private static Form s_MainFrame;
    private static readonly MessageHandler s_MessageHandler = OnMessage;

    [DllImport("user32.dll")]
    private static extern void SetMessageHandler(MessageHandler handler);

    /// <summary>The main frame's handle; the frame is made on first use, and again once it is closed.</summary>
    public static HWND__* GetMainFrame()
    {
        if (s_MainFrame == null || s_MainFrame.IsDisposed)
        {
            SetMessageHandler(s_MessageHandler);
            s_MainFrame = new Form();
            s_MainFrame.ShowInTaskbar = false;
        }
        return (HWND__*)s_MainFrame.Handle;
    }

    private static IntPtr OnMessage(IntPtr hWnd, uint msg, UIntPtr wParam, IntPtr lParam)
    {
        Form form = Control.FromHandle(hWnd) as Form;
        if (msg == WM_CLOSE && form != null)
            form.Close();
        return IntPtr.Zero;
    }

    /// <summary>One line of the user's input, or null at the end of input.</summary>
    public static string ReadCommandLine()
    {
        return Console.In.ReadLine();
    }

    /// <summary>Writes text to the command line as it is.</summary>
    public static void WriteCommandLine(string text)
    {
        Console.Out.Write(text);
        Console.Out.Flush();
    }
}
