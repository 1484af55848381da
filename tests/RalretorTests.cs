/*
 * Tests the CFxAPI wrapper over the native RALVENORGlobals library, which returns RTNORM on
 * success and RTERROR on failure. Entity names and selection sets travel as two-element ulong
 * arrays passed by ref, and entity data travels as chains of result buffers linked through rbnext.
 * Entities are put into the host drawing directly with stub_entmake, from chains built by Chain.
 * Each test owns its api object and every chain node, and Dispose releases them after the test.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RALRETOR;
using Xunit;

namespace Tests
{
    public class RalretorTests : IDisposable
    {
        /// <summary>
        /// Status codes returned by nearly every api call in these tests.
        /// </summary>
        const int RTNORM = 5100, RTERROR = -5001;

        // The stand-in host's hooks: its drawing, the preference objects it hands out, and the
        // count of live native objects.
        [DllImport("RALVENORGlobals")]
        static extern ulong stub_entmake(HandleRef chain);
        [DllImport("RALVENORGlobals")]
        static extern IntPtr stub_preferences(string name);
        [DllImport("RALVENORGlobals")]
        static extern int stub_live_objects();

        readonly CFxAPI api = new CFxAPI();
        /// <summary>
        /// Every node Chain creates is kept here, so Dispose can release each one individually.
        /// </summary>
        readonly List<fdt_resbufA> nodes = new List<fdt_resbufA>();

        public void Dispose()
        {
            api.Dispose();
            // The api is released first, then the chain nodes in creation order.
            nodes.ForEach(n => n.Dispose());
        }

        // A chain of result buffers from code/value pairs; the nodes live as long as the test.
        fdt_resbufA Chain(params object[] groups)
        {
            fdt_resbufA head = null, tail = null;
            for (int i = 0; i < groups.Length; i += 2)
            {
                // groups alternates a group code and its value, so an odd count would index past
                // the end. Convert.ToInt16 accepts the plain int codes written in the tests.
                fdt_resbufA rb = new fdt_resbufA { restype = Convert.ToInt16(groups[i]) };
                // The value's runtime type picks the union field. A plain int matches no case and
                // leaves the node without a value, which is why the tests pass (short) casts.
                switch (groups[i + 1])
                {
                    case string s: rb.rstring = s; break;
                    case double d: rb.rreal = d; break;
                    case double[] p: rb.rpoint = p; break;
                    case short n: rb.rint = n; break;
                    case ulong[] name: rb.rlname = name; break;
                }
                nodes.Add(rb);
                // The first node becomes the head, and each later node is linked after the current
                // tail.
                if (tail == null) head = rb; else tail.rbnext = rb;
                tail = rb;
            }
            return head;
        }

        /// <summary>
        /// Makes a POINT entity on the given layer at (x, y, 0) and returns its name with a zero
        /// second element.
        /// </summary>
        ulong[] Make(string layer, double x, double y) =>
            new ulong[] { stub_entmake(fdt_resbufA.getCPtr(Chain(0, "POINT", 8, layer, 10, new[] { x, y, 0.0 }))), 0 };

        /// <summary>
        /// Looks up the native preference object by the wrapper type's name and wraps it as owned,
        /// so disposing the wrapper releases it.
        /// </summary>
        static T Preferences<T>(Func<IntPtr, bool, T> wrap) => wrap(stub_preferences(typeof(T).Name), true);

        [Fact]
        public void ParsesDistancesAndNumbers()
        {
            // The second argument is the unit mode: 2 decimal, 5 fractional, 4 architectural.
            Assert.Equal(RTNORM, api.fdt_distofA("2.5", 2, out double value));
            Assert.Equal(2.5, value);
            Assert.Equal(RTNORM, api.fdt_distofW("3 1/2", 5, out value));
            Assert.Equal(3.5, value);
            // Architectural input: -(1 foot = 12 inches + 6 1/2 inches) gives -18.5.
            Assert.Equal(RTNORM, api.fdt_distofA("-1'-6 1/2\"", 4, out value));
            Assert.Equal(-18.5, value);
            Assert.Equal(RTNORM, api.fdt_atofW("-1e3", out value));
            Assert.Equal(-1000, value);
        }

        [Theory]
        [InlineData("2.5x", 2)]
        [InlineData("1/0", 5)]
        [InlineData("2.5", 6)]
        [InlineData("0x1A", 2)]
        public void DistofRefusesWhatItCannotRead(string text, int format)
        {
            // Each case is refused and leaves value at 0. "2.5x" has trailing text, "1/0" divides
            // by zero, mode 6 is out of range, and hex is not read as a decimal number.
            Assert.Equal(RTERROR, api.fdt_distofA(text, format, out double value));
            Assert.Equal(0, value);
            // A second decimal point makes atof refuse the text.
            Assert.Equal(RTERROR, api.fdt_atofA("2.5.1", out value));
        }

        [Theory]
        [InlineData("Layer12", "Layer##", RTNORM)]
        [InlineData("Wand", "X*,W[a-c]?d", RTNORM)]
        [InlineData("Wind", "X*,W[a-c]?d", RTERROR)]
        [InlineData("Wall", "~W*", RTERROR)]
        [InlineData("Tür 1", "T@r.#", RTNORM)]
        [InlineData("a*", "a`*", RTNORM)]
        [InlineData("ab", "a`*", RTERROR)]
        public void MatchesWildcards(string text, string pattern, int status)
        {
            // The A and W forms must agree. # is a digit, @ a letter, . a non-alphanumeric, ? one
            // character and [a-c] one of a range. A comma separates alternatives, ~ negates and `
            // escapes the next character. "Wind" fails because i is outside a-c. In "Tür 1", ü
            // counts as a letter and the space as ".".
            Assert.Equal(status, api.fdt_wcmatchA(text, pattern));
            Assert.Equal(status, api.fdt_wcmatchW(text, pattern));
        }

        [Fact]
        public void PromptsAndSwitchesScreens()
        {
            Assert.Equal(RTNORM, api.fdt_promptA("Select objects: "));
            Assert.Equal(RTNORM, api.fdt_promptW("Objekte wählen:\n"));
            Assert.Equal(RTNORM, api.fdt_textscr());
            Assert.Equal(RTNORM, api.fdt_cleartextscr());
            Assert.Equal(RTNORM, api.fdt_textpage());
            Assert.Equal(RTNORM, api.fdt_graphscr());
        }

        [Fact]
        public void ProgressBarUpdatesOnlyWhileShown()
        {
            Assert.Equal(RTNORM, api.fdt_activate_progress_barW("Regenerating"));
            // 50 is accepted while the bar is shown, but 101 is out of range.
            Assert.Equal(RTNORM, api.fdt_set_progress_state(50));
            Assert.Equal(RTERROR, api.fdt_set_progress_state(101));
            Assert.Equal(RTNORM, api.fdt_hide_progress_bar());
            // Once the bar is hidden, state updates are refused, and so is hiding it again.
            Assert.Equal(RTERROR, api.fdt_set_progress_state(60));
            Assert.Equal(RTERROR, api.fdt_hide_progress_bar());
        }

        [Fact]
        public void SelectionSetsCollectAndChangeEntities()
        {
            // The three points lie at (1,1), (5,5) and (9,9) on layer SS. The filter layer S?
            // matches that name.
            ulong[] a = Make("SS", 1, 1), b = Make("SS", 5, 5), c = Make("SS", 9, 9), ss = null, name = null;
            Assert.Equal(RTNORM, api.fdt_ssgetA("X", IntPtr.Zero, null, Chain(8, "S?"), ref ss));
            Assert.Equal(RTNORM, api.fdt_sslength(ref ss, out long length));
            Assert.Equal(3, length);
            // Members keep creation order, so index 2 is c and index 3 is past the end.
            Assert.Equal(RTNORM, api.fdt_ssname(ref ss, 2, ref name));
            Assert.Equal(c, name);
            Assert.Equal(RTERROR, api.fdt_ssname(ref ss, 3, ref name));
            Assert.Equal(RTNORM, api.fdt_ssdel(ref b, ref ss));
            Assert.Equal(RTERROR, api.fdt_ssmemb(ref ss, ref b));
            // Adding to an existing set returns that same set as the result name.
            Assert.Equal(RTNORM, api.fdt_ssadd(ref b, ref ss, ref name));
            Assert.Equal(ss, name);
            Assert.Equal(RTNORM, api.fdt_ssmemb(ref ss, ref b));
            Assert.Equal(RTNORM, api.fdt_ssdbnr(ref ss, out int db));

            // Moving by (10, 0, 0) takes the window (10..12, 0..2) from no entity to a.
            double[] from = { 10, 0, 0 }, to = { 12, 2, 0 };
            // 24 bytes hold three doubles. Only the first corner is passed as a raw pointer.
            IntPtr corner = Marshal.AllocHGlobal(24);
            Marshal.Copy(from, 0, corner, 3);
            ulong[] window = null;
            // Before the move, no entity lies inside the window (10..12, 0..2).
            Assert.Equal(RTERROR, api.fdt_ssgetW("W", corner, to, null, ref window));
            // 128 bytes hold sixteen doubles, a row-major 4×4 matrix whose first row carries the x
            // translation of 10. a moves from (1,1) to (11,1), inside the window; b and c land at
            // x 15 and x 19, outside it.
            IntPtr matrix = Marshal.AllocHGlobal(128);
            Marshal.Copy(new double[] { 1, 0, 0, 10, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 }, 0, matrix, 16);
            Assert.Equal(RTNORM, api.fdt_xformss(ref ss, new SWIGTYPE_p_a_4__double(matrix, false)));
            Assert.Equal(RTNORM, api.fdt_ssgetW("W", corner, to, null, ref window));
            Assert.Equal(RTNORM, api.fdt_ssname(ref window, 0, ref name));
            Assert.Equal(a, name);

            // ssnamex tells how a member was selected (2: by window) and which it is.
            IntPtr slot = Marshal.AllocHGlobal(IntPtr.Size);
            // ssnamex writes a pointer to its result chain into slot. That pointer is read back
            // and wrapped without ownership.
            Assert.Equal(RTNORM, api.fdt_ssnamexW(new SWIGTYPE_p_p_fdt_resbufW(slot, false), ref window, 0));
            fdt_resbufW how = new fdt_resbufW(Marshal.ReadIntPtr(slot), false);
            Assert.Equal(2, how.rint);
            Assert.Equal(a, how.rbnext.rlname);
            // The window holds one member, so index 1 is refused.
            Assert.Equal(RTERROR, api.fdt_ssnamexA(new SWIGTYPE_p_p_fdt_resbufA(slot, false), ref window, 1, 0));
            Marshal.FreeHGlobal(slot);
            Marshal.FreeHGlobal(matrix);
            Marshal.FreeHGlobal(corner);

            // Removing a from every set also takes it out of window.
            Assert.Equal(RTNORM, api.fdt_ssdel_all(ref a));
            Assert.Equal(RTERROR, api.fdt_ssmemb(ref window, ref a));
            // After ssinc, the first ssfree leaves the set usable and only the second one releases
            // it, so each ssinc needs an extra ssfree.
            Assert.Equal(RTNORM, api.fdti_ssinc(ref ss));
            Assert.Equal(RTNORM, api.fdt_ssfree(ref ss));
            Assert.Equal(RTNORM, api.fdt_sslength(ref ss, out length));
            Assert.Equal(RTNORM, api.fdt_ssfree(ref ss));
            Assert.Equal(RTERROR, api.fdt_sslength(ref ss, out length));
        }

        [Fact]
        public void SsaddMakesSetsAndChecksTheOwner()
        {
            ulong[] none = null, set = null, ghost = { ulong.MaxValue, 0 }, last = Make("ADD", 0, 0);
            // A null entity and a null set create a new, empty set.
            Assert.Equal(RTNORM, api.fdt_ssadd(ref none, ref none, ref set));
            Assert.Equal(RTNORM, api.fdt_sslength(ref set, out long length));
            Assert.Equal(0, length);
            // ghost names no entity, so it is refused. With the final argument false, the same
            // call succeeds, so that argument controls the check that refused it.
            Assert.Equal(RTERROR, api.fdt_ssadd(ref ghost, ref set, ref none));
            Assert.Equal(RTNORM, api.fdt_ssadd(ref ghost, ref set, ref none, false));
            // "L" selects the entity made last, which is last.
            Assert.Equal(RTNORM, api.fdt_ssgetA("L", IntPtr.Zero, null, null, ref set));
            Assert.Equal(RTNORM, api.fdt_ssname(ref set, 0, ref none));
            Assert.Equal(last, none);
            // "Q" is refused.
            Assert.Equal(RTERROR, api.fdt_ssgetA("Q", IntPtr.Zero, null, null, ref set));
            // A filter that matches nothing also reports RTERROR.
            Assert.Equal(RTERROR, api.fdt_ssgetA("X", IntPtr.Zero, null, Chain(8, "NO SUCH LAYER"), ref set));
        }

        [Fact]
        public void EntitiesAreWalkedReadModifiedAndDeleted()
        {
            ulong[] first = Make("ENT", 1, 2), name = Make("ENT", 3, 4), next = null, last = null;
            // name was made right after first, so it follows it. Stepping past the last entity is
            // refused.
            Assert.Equal(RTNORM, api.fdt_entnext(ref first, ref next));
            Assert.Equal(name, next);
            Assert.Equal(RTNORM, api.fdt_entlast(ref last));
            Assert.Equal(name, last);
            Assert.Equal(RTERROR, api.fdt_entnext(ref last, ref next));

            // The chain starts with -1 and the name, followed by 0 type, 8 layer and 10 point, in
            // the order Make built them.
            fdt_resbufA data = api.fdt_entgetA(ref name);
            Assert.Equal(-1, data.restype);
            Assert.Equal(name, data.rlname);
            Assert.Equal("POINT", data.rbnext.rstring);
            Assert.Equal(new[] { 3.0, 4.0, 0.0 }, data.rbnext.rbnext.rbnext.rpoint);
            // The chain replaces the entity with a CIRCLE, giving it a new layer, radius 40 and
            // color 62.
            Assert.Equal(RTNORM, api.fdt_entmodA(Chain(-1, name, 0, "CIRCLE", 8, "Träger", 10, new[] { 3.0, 4.0, 0.0 }, 40, 2.5, 62, (short)1)));
            // The wide chain reads back in the same order, -1, 0, 8, 10, 40, 62.
            fdt_resbufW wide = api.fdt_entgetW(ref name);
            Assert.Equal("Träger", wide.rbnext.rbnext.rstring);
            Assert.Equal(2.5, wide.rbnext.rbnext.rbnext.rbnext.rreal);
            Assert.Equal(1, wide.rbnext.rbnext.rbnext.rbnext.rbnext.rint);

            // entdel on a deleted entity restores it. While it is deleted, entget returns null
            // unless its second argument is true, and entmod and selcheck are refused.
            Assert.Equal(RTNORM, api.fdt_entdel(ref name));
            Assert.Null(api.fdt_entgetA(ref name));
            Assert.NotNull(api.fdt_entgetA(ref name, true));
            Assert.Equal(RTERROR, api.fdt_entmodA(Chain(-1, name, 8, "0")));
            Assert.Equal(RTERROR, api.fdt_selcheck(ref name));
            Assert.Equal(RTNORM, api.fdt_entdel(ref name));
            Assert.Equal(RTNORM, api.fdt_selcheck(ref name));
        }

        [Fact]
        public void EntgetxAddsTheExtendedDataOfTheNamedApplications()
        {
            // A LINE with extended data for two applications: APP1 with a 1000 string, and OTHER
            // with a 1070 short.
            ulong[] name = { stub_entmake(fdt_resbufA.getCPtr(Chain(0, "LINE", 1001, "APP1", 1000, "one", 1001, "OTHER", 1070, (short)2))), 0 };
            // The chain had no layer group, so plain entget ends after the 0 group and leaves out
            // the extended data.
            Assert.Null(api.fdt_entgetA(ref name).rbnext.rbnext);
            fdt_resbufW x = api.fdt_entgetxW(ref name, null);
            Assert.Null(x.rbnext.rbnext);
            // "APP#" matches APP1 but not OTHER. After -1 and 0, the chain holds the -3 marker,
            // APP1 and its string, then ends.
            fdt_resbufA apps = api.fdt_entgetxA(ref name, Chain(1, "APP#"));
            Assert.Equal(-3, apps.rbnext.rbnext.restype);
            Assert.Equal("APP1", apps.rbnext.rbnext.rbnext.rstring);
            Assert.Equal("one", apps.rbnext.rbnext.rbnext.rbnext.rstring);
            Assert.Null(apps.rbnext.rbnext.rbnext.rbnext.rbnext);
            // Changing the entity type keeps its extended data. "*" matches every application.
            Assert.Equal(RTNORM, api.fdt_entmodA(Chain(-1, name, 0, "ARC")));
            Assert.Equal("one", api.fdt_entgetxA(ref name, Chain(1, "*")).rbnext.rbnext.rbnext.rbnext.rstring);
        }

        [Theory]
        [InlineData(15, 5009)]
        [InlineData(80, 5000)]
        public void NormalizesDxfCodesToResultTypes(int code, int type)
        {
            // Each group code is mapped to the result type given in the data.
            Assert.Equal(type, api.fdt_norm_dxfcode(code));
        }

        [Fact]
        public void PreferencesKeepTheirValues()
        {
            // Every call to Preferences gets a new native object, so values read through the
            // second wrapper were kept beyond the first one.
            using (var drafting = Preferences((p, own) => new CFxPreferencesDrafting(p, own)))
            {
                int v = 3;
                // The setters take an out reference, so each value is placed in v before the call.
                drafting.SetDynaSnapMarkerColor(out v);
                v = 4; drafting.SetDynaSnapMarkerSize(out v);
                v = 1; drafting.SetAlignmentPointAcquisition(out v);
                v = 2; drafting.SetModelAnnoautoscaleValue(out v);
                v = 5; drafting.SetSheetAnnoautoscaleValue(out v);
            }
            using (var drafting = Preferences((p, own) => new CFxPreferencesDrafting(p, own)))
                Assert.Equal(new[] { 3, 4, 1, 2, 5 }, new[] { drafting.GetDynaSnapMarkerColor(), drafting.GetDynaSnapMarkerSize(),
                    drafting.GetAlignmentPointAcquisition(), drafting.GetModelAnnoautoscaleValue(), drafting.GetSheetAnnoautoscaleValue() });
            using (var hatch = Preferences((p, own) => new CFxPreferencesHatch(p, own)))
            {
                ushort color = 0xABCD;
                hatch.SetDefaultGradientColor(ref color);
                Assert.Equal(0xABCD, hatch.GetDefaultGradientColor());
            }
            using (var standards = Preferences((p, own) => new CFxPreferencesDwgStandards(p, own)))
            using (var file = new RALRETOR.CFxString("/std/Büro.dws"))
            {
                standards.SetIsAutomaticallyFixedOn(true);
                standards.SetIsShowIgnoredIssuesOn(false);
                // The path contains a non-ASCII character and must come back unchanged.
                standards.SetPreferredDwsFile(file);
                Assert.True(standards.GetIsAutomaticallyFixedOn() && !standards.GetIsShowIgnoredIssuesOn());
                using (RALRETOR.CFxString preferred = standards.GetPreferredDwsFile())
                    Assert.Equal("/std/Büro.dws", preferred.ToString());
            }
            using (var inputs = Preferences((p, own) => new CFxPreferencesDynamicInputs(p, own)))
            {
                inputs.SetTooltipsTransparency(40);
                inputs.SetTooltipsSize(-2);
                // A negative size is stored as given.
                Assert.Equal((40, -2), (inputs.GetTooltipsTransparency(), inputs.GetTooltipsSize()));
            }
            using (var enter = Preferences((p, own) => new CFxPreferencesEnterpoint(p, own)))
            {
                enter.SetRemainOnScreen(true);
                enter.SetAngDistTogether(false);
                enter.SetPresetRelativePoint(true);
                Assert.Equal((true, false, true), (enter.GetRemainOnScreen(), enter.GetAngDistTogether(), enter.GetPresetRelativePoint()));
            }
            using (var move = Preferences((p, own) => new CFxPreferencesEntityMove(p, own)))
            using (var hud = Preferences((p, own) => new CFxPreferencesHeadsUpDisplay(p, own)))
            using (var history = Preferences((p, own) => new CFxPreferencesInputHistory(p, own)))
            using (var layers = Preferences((p, own) => new CFxPreferencesLayerPallete(p, own)))
            using (var plot = Preferences((p, own) => new CFxPreferencesPlotSettings2(p, own)))
            {
                move.SetEntityMoveEnabled(true);
                hud.SetHeadsUpDisplayEnabled(true);
                history.SetEnabled(true);
                layers.SetIsolateLayerBehavior(true);
                layers.SetIsoLayerBehaviorViewPort(false);
                plot.SetUseLayersPDF(true);
                Assert.True(move.GetEntityMoveEnabled() && hud.GetHeadsUpDisplayEnabled() && history.GetEnabled()
                    && layers.GetIsolateLayerBehavior() && !layers.GetIsoLayerBehaviorViewPort() && plot.GetUseLayersPDF());
                // A true setting can be turned back to false.
                plot.SetUseLayersPDF(false);
                Assert.False(plot.GetUseLayersPDF());
            }
        }

        [Fact]
        public void StructsHoldTheirFields()
        {
            using (FDT_FLX_INFO info = new FDT_FLX_INFO())
            using (FDT_FLX_INFOA infoA = new FDT_FLX_INFOA())
            {
                info.szProjName = "Brücke ∑";
                // The field keeps at most 255 of the 300 characters.
                info.szBem3 = new string('x', 300);
                infoA.szDraftsman = "Müller";
                Assert.Equal(("Brücke ∑", 255, "Müller"), (info.szProjName, info.szBem3.Length, infoA.szDraftsman));
                // The time value is written through the raw pointer as 64 bits, and assigning the
                // field makes infoA read the same value.
                Marshal.WriteInt64(SWIGTYPE_p_time_t.getCPtr(info.First_Date).Handle, 1700000000);
                infoA.Save_Date = info.First_Date;
                Assert.Equal(1700000000, Marshal.ReadInt64(SWIGTYPE_p_time_t.getCPtr(infoA.Save_Date).Handle));
                // Assigning null to a time field is refused.
                Assert.Throws<ArgumentNullException>(() => info.Save_Date = null);
            }
            using (dlg_callback_packetW packet = new dlg_callback_packetW())
            {
                // The key string is allocated natively and wrapped without ownership, so it is
                // freed here only after packet.key is cleared.
                IntPtr key = Marshal.StringToHGlobalUni("ok");
                packet.dialog = (IntPtr)1;
                packet.tile = (IntPtr)2;
                packet.client_data = (IntPtr)3;
                packet.key = new SWIGTYPE_p_wchar_t(key, false);
                packet.value = "Ja ✓";
                packet.reason = 4;
                packet.x = 5;
                packet.y = 6;
                Assert.Equal(((IntPtr)1, (IntPtr)2, (IntPtr)3, "Ja ✓", 4, 5, 6),
                    (packet.dialog, packet.tile, packet.client_data, packet.value, packet.reason, packet.x, packet.y));
                Assert.Equal("ok", Marshal.PtrToStringUni(SWIGTYPE_p_wchar_t.getCPtr(packet.key).Handle));
                packet.key = null;
                Assert.Null(packet.key);
                Marshal.FreeHGlobal(key);
            }
            // clen is set to each string's length.
            using (fdt_binaryA a = new fdt_binaryA { clen = 3, buf = "abc" })
            using (fdt_binaryW w = new fdt_binaryW { clen = 2, buf = "äö" })
                Assert.Equal(((short)3, "abc", (short)2, "äö"), (a.clen, a.buf, w.clen, w.buf));
        }

        [Fact]
        public void NativeObjectsAreReleasedOnce()
        {
            // Pending finalizers from earlier tests run first, so they cannot change the count
            // measured next.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            int live = stub_live_objects();
            fdt_binaryW chunk = new fdt_binaryW();
            Assert.Equal(live + 1, stub_live_objects());
            chunk.Dispose();
            // A second Dispose must not release the native object again.
            chunk.Dispose();
            Assert.Equal(live, stub_live_objects());
            // An owned wrapper releases its object, but one made with false leaves it behind,
            // adding 1.
            new CFxPreferencesPlotSettings2(stub_preferences("CFxPreferencesPlotSettings2"), true).Dispose();
            Assert.Equal(live, stub_live_objects());
            new CFxPreferencesHatch(stub_preferences("CFxPreferencesHatch"), false).Dispose();
            Assert.Equal(live + 1, stub_live_objects());
            // The wrappers made there are unreachable. After finalizers run, the count is
            // unchanged, so finalization released them.
            MakeGarbage();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(live + 1, stub_live_objects());
        }

        /// <summary>
        /// Not inlining keeps the dropped objects out of the caller's frame, so the collection
        /// below can reclaim them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void MakeGarbage()
        {
            new FDT_FLX_INFOA();
            new RALRETOR.CFxString("dropped");
        }

        [Fact]
        public void NullOrDisposedObjectsRaiseTheParkedException()
        {
            // A wrapper around a zero pointer throws on its first use.
            var history = new CFxPreferencesInputHistory(IntPtr.Zero, false);
            Assert.Throws<NullReferenceException>(() => history.GetEnabled());
            api.Dispose();
            ulong[] ss = null;
            // The call on the disposed api throws, yet ss has been given a value.
            Assert.Throws<NullReferenceException>(() => api.fdt_sslength(ref ss, out long length));
            Assert.NotNull(ss);
            using (var standards = Preferences((p, own) => new CFxPreferencesDwgStandards(p, own)))
                Assert.Throws<ArgumentNullException>(() => standards.SetPreferredDwsFile(null));
        }
    }
}
