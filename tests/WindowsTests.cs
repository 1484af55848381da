/*
 * xUnit tests that check the Teigha.Windows ribbon and palette wrappers against a native host. The
 * ribbon tests reset a host flag and inspect it through a pointer. The palette tests create host
 * windows, look them up by handle, and check whether disposal removes them. They also raise the
 * palette state event through its delegate field.
 */
using System;
using System.Collections;
using Teigha.Windows;
using Xunit;

namespace Tests
{
    public unsafe class WindowsTests
    {
        [Fact]
        public void RibbonIsSharedAndResetsTheHostFlag()
        {
            Assert.Same(ComponentManager.Ribbon, ComponentManager.Ribbon);
            *NativeHost.GetRibbonStateFlag() = 7;
            // nonPublic: true lets Activator reach the constructor even when it is not public.
            Activator.CreateInstance(typeof(RibbonControl), nonPublic: true);
            Assert.Equal(0, *NativeHost.GetRibbonStateFlag());
            Assert.Null(ComponentManager.ApplicationMenu);
        }

        [Fact]
        public void NewPanelHasItsOwnSource()
        {
            RibbonPanel panel = new RibbonPanel();
            Assert.IsType<RibbonPanelSource>(panel.Source);
            Assert.NotSame(panel.Source, new RibbonPanel().Source);
        }

        [Fact]
        public void PaletteSetOwnsAHostWindowUntilDisposed()
        {
            PaletteSet[] sets = { new PaletteSet("Props"), new PaletteSet("Props", 1), new PaletteSet("Props", "PROPS", 2) };
            foreach (PaletteSet set in sets)
            {
                // The handle is saved before Dispose so the test can still look the window up once
                // the set is gone.
                IntPtr handle = set.Handle;
                Assert.Equal("Props", NativeHost.FindWindow(handle).Text);
                set.Style = (PaletteSetStyles)3;
                Assert.Equal((PaletteSetStyles)3, set.Style);
                Assert.Empty(set);
                Assert.Equal(0, set.Count);
                Assert.False(set.GetEnumerator().MoveNext());
                set.Dispose();
                Assert.Null(NativeHost.FindWindow(handle));
            }
        }

        [Fact]
        public void StateChangedReachesSubscribersUntilRemoved()
        {
            using (PaletteSet set = new PaletteSet("States"))
            {
                StateEventIndex seen = 0;
                PaletteSetStateEventHandler handler = (sender, e) => seen = e.NewState;
                set.StateChanged += handler;
                // The backing delegate is called directly to raise the event.
                set.m_pStateChanged(set, new PaletteSetStateEventArgs((StateEventIndex)4));
                Assert.Equal((StateEventIndex)4, seen);
                set.StateChanged -= handler;
                // Removing the only subscriber must leave the delegate field null.
                Assert.Null(set.m_pStateChanged);
            }
        }

        [Fact]
        public void NonFinalizableWindowNeverReleasesTheHandle()
        {
            IntPtr handle = NativeHost.CreatePaletteWindow("Frame");
            new NonFinalizableWindow(handle).Dispose();
            Assert.NotNull(NativeHost.FindWindow(handle));
            // The wrapper kept the window alive, so the test releases it itself.
            NativeHost.ReleaseWindow(handle);
        }
    }
}
