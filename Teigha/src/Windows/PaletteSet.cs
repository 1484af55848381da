/*
 * Models dockable palette sets and their palettes. A PaletteSet is a Window built around an
 * internal palette created from its name; it keeps its Palette objects in an ArrayList and exposes
 * them through an indexer, Count, an enumerator and ICollection. Each Palette pairs a native
 * palette pointer with the control it hosts and its owning set. StateChanged reports state changes
 * with PaletteSetStateEventArgs, and two private helpers translate dock sides to native dock-area
 * flags and back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Forms;
using Teigha.Windows;
using Teigha.Internal;
using Teigha.Geometry;
using Teigha.Screws.Util;
using IDispatch = System.IntPtr;
using HWND = System.IntPtr;
using Visual = System.Windows.Media.Visual;
using Teigha.Runtime;
using Utility;

using WHandleRef = WHandle;
using WRect = WinRect;
using WSize = WinSize;
using WMessage = WinMessage;
using WPoint = WinPoint;
using WMonitor = WinMonitor;
using WTimerProc = WinTimerProc;
using WDragData = WinDragData;

namespace Teigha.Windows
{
    public sealed class PaletteSetStateEventArgs : EventArgs
    {
        /// <summary>
        /// Set once by the constructor and exposed read-only through NewState.
        /// </summary>
        private StateEventIndex m_state;

        public PaletteSetStateEventArgs(StateEventIndex state)
        {
            m_state = state;
        }

        public StateEventIndex NewState
        {
            get
            {
                return m_state;
            }
        }
    }

    public sealed class Palette
    {
        /// <summary>
        /// Native palette object behind this wrapper; Palette itself only stores the pointer and
        /// never frees it.
        /// </summary>
        internal unsafe CFxPalette* m_pImpl;
        /// <summary>
        /// Owning set, returned by the PaletteSet property.
        /// </summary>
        internal PaletteSet m_PaletteSet;
        internal System.Windows.Forms.WebBrowser m_Browser;
        /// <summary>
        /// Hosted control, kept as an object exactly as passed to the constructor.
        /// </summary>
        internal object m_control;

        /// <summary>
        /// Internal, so only this assembly creates palettes; all three values are stored as given
        /// without checks.
        /// </summary>
        internal unsafe Palette(CFxPalette* pPal, object control, PaletteSet PS)
        {
            m_pImpl = pPal;
            m_control = control;
            m_PaletteSet = PS;
        }

        public string Name
        {
            get
            {
                return string.Empty;
            }
        }

        public PaletteSet PaletteSet
        {
            get
            {
                return m_PaletteSet;
            }
        }
    }

    public partial class PaletteSet : Window, System.Collections.ICollection
    {
        /// <summary>
        /// Backing multicast delegate for StateChanged; null while nobody is subscribed.
        /// </summary>
        public PaletteSetStateEventHandler m_pStateChanged;
        internal PaletteSetStyles m_Style;

        /// <summary>
        /// Holds the set's Palette objects in order; the indexer casts entries to Palette, so
        /// anything else stored here fails when read.
        /// </summary>
        internal ArrayList m_List;
        internal unsafe CFxPaletteSet* NativePaletteSet;
        internal unsafe CFxPaletteSetNofityReactor* m_pReactor;

        public unsafe PaletteSet(string name, string cmd, ValueType toolID)
            :
            base(CreateInternalPalette(name), false)
        {
            // Stays false only if the list allocation throws; the finally block then disposes the
            // base window already created from CreateInternalPalette, and the exception still
            // propagates to the caller.
            bool bConstructed = false;
            try
            {
                m_List = new ArrayList();
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed)
                    base.Dispose(true);
            }
        }

        public unsafe PaletteSet(string name, ValueType toolID)
            :
            base(CreateInternalPalette(name), false)
        {
            // Same guarded construction as the three-argument overload.
            bool bConstructed = false;
            try
            {
                m_List = new ArrayList();
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed)
                    base.Dispose(true);
            }
        }

        public unsafe PaletteSet(string name)
            :
            base(CreateInternalPalette(name), false)
        {
            // Same guarded construction as the three-argument overload.
            bool bConstructed = false;
            try
            {
                m_List = new ArrayList();
                bConstructed = true;
            }
            finally
            {
                if (!bConstructed)
                    base.Dispose(true);
            }
        }

        public PaletteSetStyles Style
        {
            get
            {
                return this.m_Style;
            }
            set
            {
                this.m_Style = value;
            }
        }

        /// <summary>
        /// Bounds checking is left to ArrayList, which throws ArgumentOutOfRangeException for an
        /// index below 0 or at or above Count.
        /// </summary>
        public Palette this[int index]
        {
            get
            {
                return (Palette)this.m_List[index];
            }
        }

        public virtual int Count
        {
            get
            {
                return m_List.Count;
            }
        }

        /// <summary>
        /// Reports that access is not synchronized; callers sharing a set across threads must lock
        /// on an object of their own.
        /// </summary>
        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return false;
            }
        }

        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Copies palettes in list order starting at index; ArrayList throws if arr is null,
        /// multidimensional or too short.
        /// </summary>
        void System.Collections.ICollection.CopyTo(Array arr, int index)
        {
            m_List.CopyTo(arr, index);
        }

        public Palette AddVisual(string name, Visual control, bool bResizeContentToPaletteSize)
        {
            return null;
        }

        public Palette AddVisual(string name, Visual control)
        {
            return null;
        }

        /// <summary>
        /// The enumerator is invalidated if palettes are added or removed while enumerating.
        /// </summary>
        public virtual IEnumerator GetEnumerator()
        {
            return this.m_List.GetEnumerator();
        }

        public event PaletteSetStateEventHandler StateChanged
        {
            add
            {
                m_pStateChanged = (PaletteSetStateEventHandler)Delegate.Combine(m_pStateChanged, value);
            }
            remove
            {
                m_pStateChanged = (PaletteSetStateEventHandler)Delegate.Remove(m_pStateChanged, value);
            }
        }

        internal void raise_StateChanged(object sender, PaletteSetStateEventArgs e)
        {
            // Null means no subscribers; otherwise each handler runs in subscription order.
            if (m_pStateChanged != null)
                m_pStateChanged(sender, e);
        }

        /// <summary>
        /// Maps each set DockSides flag to the matching native area flag and ORs them together;
        /// None yields 0. Example: Left | Right gives _LeftDockWidgetArea | _RightDockWidgetArea.
        /// </summary>
        private CFxMainFrame._DockWidgetArea ToDockArea(DockSides side)
        {
            CFxMainFrame._DockWidgetArea area = 0;
            if ((side & DockSides.Top) != DockSides.None)
            {
                area |= CFxMainFrame._DockWidgetArea._TopDockWidgetArea;
            }
            if ((side & DockSides.Bottom) != DockSides.None)
            {
                area |= CFxMainFrame._DockWidgetArea._BottomDockWidgetArea;
            }
            if ((side & DockSides.Left) != DockSides.None)
            {
                area |= CFxMainFrame._DockWidgetArea._LeftDockWidgetArea;
            }
            if ((side & DockSides.Right) != DockSides.None)
            {
                area |= CFxMainFrame._DockWidgetArea._RightDockWidgetArea;
            }
            return area;
        }

        private DockSides ToDockSide(CFxMainFrame._DockWidgetArea area)
        {
            DockSides sides = DockSides.None;
            if (area == CFxMainFrame._DockWidgetArea._NoDockWidgetArea)
            {
                return DockSides.None;
            }
            if ((area & CFxMainFrame._DockWidgetArea._TopDockWidgetArea) != CFxMainFrame._DockWidgetArea._NoDockWidgetArea)
            {
                sides |= DockSides.Top;
            }
            if ((area & CFxMainFrame._DockWidgetArea._BottomDockWidgetArea) != CFxMainFrame._DockWidgetArea._NoDockWidgetArea)
            {
                sides |= DockSides.Bottom;
            }
            if ((area & CFxMainFrame._DockWidgetArea._LeftDockWidgetArea) != CFxMainFrame._DockWidgetArea._NoDockWidgetArea)
            {
                sides |= DockSides.Left;
            }
            if ((area & CFxMainFrame._DockWidgetArea._RightDockWidgetArea) != CFxMainFrame._DockWidgetArea._NoDockWidgetArea)
            {
                sides |= DockSides.Right;
            }
            return sides;
        }
    }
}
