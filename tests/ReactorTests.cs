/*
 * Tests that a managed subclass of CFxEditorReactor receives editor events fired from native code,
 * with native arguments wrapped as managed objects. stub_defaults_run counts how often the native
 * default handler ran for a reactor in a given slot. Overrides that call base add one run,
 * overrides that do not add none, and events with no override always run the default. Modifier
 * begin and end on an input context reactor are checked too, as are native failures and disposed
 * wrappers raising managed exceptions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests
{
    // Inside the namespace, so RALRETOR.CFxString wins over the host's native-struct CFxString.
    using RALRETOR;
    using Teigha.Core;
    using Teigha.TD;

    public class ReactorTests
    {
        // The stand-in host's hooks: it fires editor events on a reactor, counts the native defaults
        // that ran, and hands out its drawing, an input context reactor and the user input.
        [DllImport("RALVENORGlobals")]
        static extern void stub_fire_sysVarChanged(HandleRef reactor, IntPtr db, [MarshalAs(UnmanagedType.LPWStr)] string name);
        [DllImport("RALVENORGlobals")]
        static extern void stub_fire_beginSaveEx(HandleRef reactor, IntPtr db, HandleRef fileName, int type, int version);
        [DllImport("RALVENORGlobals")]
        static extern void stub_fire_windowStateChanged(HandleRef reactor, int type, int state);
        [DllImport("RALVENORGlobals")]
        static extern void stub_fire_undoSubcommandAuto(HandleRef reactor, int activity, bool undoAuto);
        [DllImport("RALVENORGlobals")]
        static extern void stub_fire_appActivated(HandleRef reactor);
        [DllImport("RALVENORGlobals")]
        static extern void stub_fire_beginQuit(HandleRef reactor);
        /// <summary>
        /// Slot numbers are the constants below.
        /// </summary>
        [DllImport("RALVENORGlobals")]
        static extern int stub_defaults_run(HandleRef reactor, int slot);
        [DllImport("RALVENORGlobals")]
        static extern IntPtr stub_database();
        [DllImport("RALVENORGlobals")]
        static extern IntPtr stub_input_context_reactor();
        [DllImport("RALVENORGlobals")]
        static extern IntPtr stub_user_io();
        /// <summary>
        /// Returns the last modifier set on the reactor, or null if none.
        /// </summary>
        [DllImport("RALVENORGlobals")]
        [return: MarshalAs(UnmanagedType.LPWStr)]
        static extern string stub_modifier(HandleRef reactor);

        const int IsA = 1, SysVarChanged = 71, BeginQuit = 66, AppActivated = 75;

        /// <summary>
        /// appActivated and isA call base, so their native defaults still run. The other overrides
        /// do not call base.
        /// </summary>
        class Recorder : CFxEditorReactor
        {
            public readonly List<string> Calls = new List<string>();

            /// <summary>
            /// Records the database's wrapper type and whether it wraps the same pointer the host
            /// hands out.
            /// </summary>
            public override void sysVarChanged(OdDbDatabase pDb, string varName) =>
                Calls.Add($"{varName} {pDb.GetType().Name} {OdDbDatabase.getCPtr(pDb).Handle == stub_database()}");
            public override void beginSaveEx(CFxDatabase pDb, CFxString sFileName, CFxFileData.FileType iFileType, int iFileVersion) =>
                Calls.Add($"{sFileName} {(int)iFileType} {iFileVersion} {CFxDatabase.getCPtr(pDb).Handle == stub_database()}");
            /// <summary>
            /// Formatting with "D" prints the state as a decimal, so 0x0A shows as 10.
            /// </summary>
            public override void windowStateChanged(WindowType type, WindowState state) => Calls.Add($"{type} {state:D}");
            public override void undoSubcommandAuto(int activity, bool undoAuto) => Calls.Add($"{activity} {undoAuto}");

            public override void appActivated()
            {
                Calls.Add("appActivated");
                base.appActivated();
            }

            public override OdRxClass isA()
            {
                Calls.Add("isA");
                return base.isA();
            }
        }

        [Fact]
        public void EditorEventsRunTheOverridesWithWrappedArguments()
        {
            using (var reactor = new Recorder())
            using (var name = new CFxString("a.dwg"))
            {
                HandleRef self = CFxEditorReactor.getCPtr(reactor);
                stub_fire_sysVarChanged(self, stub_database(), "CLAYER");
                stub_fire_beginSaveEx(self, stub_database(), CFxString.getCPtr(name), 3, 32);
                stub_fire_windowStateChanged(self, 1, 0x0A);
                stub_fire_undoSubcommandAuto(self, 2, true);
                Assert.Equal(new[] { "CLAYER CFxDatabase True", "a.dwg 3 32 True", "eAppWindow 10", "2 True" }, reactor.Calls);
                // The sysVarChanged override never calls base, so no default ran.
                Assert.Equal(0, stub_defaults_run(self, SysVarChanged));
            }
        }

        [Fact]
        public void ClassInformationAndBaseHandlersReachTheNativeSide()
        {
            using (var reactor = new Recorder())
            {
                HandleRef self = CFxEditorReactor.getCPtr(reactor);
                IntPtr cls = OdRxClass.getCPtr(CFxEditorReactor.desc()).Handle;
                Assert.Equal(cls, OdRxClass.getCPtr(reactor.isA()).Handle);
                var found = Assert.IsType<CFxEditorReactor>(reactor.queryX(CFxEditorReactor.desc()));
                Assert.Equal(self.Handle, CFxEditorReactor.getCPtr(found).Handle);
                // queryX asks the overriding isA, whose base call runs the native default.
                Assert.Equal(new[] { "isA", "isA" }, reactor.Calls);
                Assert.Equal(2, stub_defaults_run(self, IsA));
                // Querying with a null class returns null.
                Assert.Null(reactor.queryX(null));
            }
        }

        [Fact]
        public void BaseCallFromAnOverrideRunsTheNativeDefaultOnce()
        {
            using (var reactor = new Recorder())
            {
                stub_fire_appActivated(CFxEditorReactor.getCPtr(reactor));
                Assert.Equal(new[] { "appActivated" }, reactor.Calls);
                // The override and its base call together run the default exactly once.
                Assert.Equal(1, stub_defaults_run(CFxEditorReactor.getCPtr(reactor), AppActivated));
            }
        }

        [Fact]
        public void EventsWithoutAnOverrideRunTheNativeDefault()
        {
            using (var reactor = new Recorder())
            using (var plain = new CFxEditorReactor())
            {
                HandleRef self = CFxEditorReactor.getCPtr(reactor);
                stub_fire_beginQuit(self);
                // The Recorder has no beginQuit override, so nothing is recorded and only the
                // default runs.
                Assert.Empty(reactor.Calls);
                Assert.Equal(1, stub_defaults_run(self, BeginQuit));
                // A call made from managed code on a plain reactor also runs the native default.
                plain.appActivated();
                Assert.Equal(1, stub_defaults_run(CFxEditorReactor.getCPtr(plain), AppActivated));
            }
        }

        [Fact]
        public void InputContextModifiersBeginAndEnd()
        {
            // The reactor wrapper owns its native object, while the user input below is borrowed.
            using (var reactor = new CFxInputContextReactorExtended(stub_input_context_reactor(), true))
            using (var mid = new CFxString("MID"))
            {
                var input = new CFxUserIO(stub_user_io(), false);
                HandleRef self = CFxInputContextReactorExtended.getCPtr(reactor);
                reactor.BeginModifier(input);
                // BeginModifier sets no modifier name; only EndModifier stores the given string.
                Assert.Null(stub_modifier(self));
                reactor.EndModifier(input, mid);
                Assert.Equal("MID", stub_modifier(self));
            }
        }

        [Fact]
        public void NativeErrorsRaiseTheParkedException()
        {
            var input = new CFxUserIO(stub_user_io(), false);
            using (var reactor = new CFxInputContextReactorExtended(stub_input_context_reactor(), true))
            using (var mid = new CFxString("MID"))
            {
                // Ending a modifier that was never begun fails. Passing null, and calling after
                // Dispose, throw as shown.
                Assert.Throws<ApplicationException>(() => reactor.EndModifier(input, mid));
                reactor.BeginModifier(input);
                Assert.Throws<ArgumentNullException>(() => reactor.EndModifier(input, null));
                reactor.Dispose();
                Assert.Throws<NullReferenceException>(() => reactor.BeginModifier(input));
            }
            var editor = new Recorder();
            editor.Dispose();
            // A disposed editor reactor also throws when its events are called from managed code.
            Assert.Throws<NullReferenceException>(() => editor.beginModalState());
        }
    }
}
