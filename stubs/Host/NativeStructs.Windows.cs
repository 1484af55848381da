// Stand-ins for the CAD host's native classes that the ribbon and palette code holds only by
// pointer. The host's real objects are opaque here.
using System;

public struct CFxUIWorkspace { }
public struct CFxRibbonItemHandlerContext { }
public struct CFxPalette { }
public struct CFxPaletteSet { }
public struct CFxPaletteSetNofityReactor { }

public struct CFxMainFrame
{
    [Flags]
    public enum _DockWidgetArea
    {
        _NoDockWidgetArea = 0,
        _TopDockWidgetArea = 1,
        _BottomDockWidgetArea = 2,
        _LeftDockWidgetArea = 4,
        _RightDockWidgetArea = 8
    }
}

// Win32 helper types named by using-aliases of the palette code.
public struct WHandle { }
public struct WinRect { }
public struct WinSize { }
public struct WinMessage { }
public struct WinPoint { }
public struct WinMonitor { }
public delegate void WinTimerProc();
public struct WinDragData { }
