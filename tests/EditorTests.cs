/*
 * Tests for an Editor that takes its prompt answers from Console.In and writes its prompts and
 * messages to Console.Out. For each test, the constructor writes three entities to a temporary
 * drawing, opens it and sends console output to a StringWriter, so assertions can compare the
 * exact prompt text. Each line of that drawing names an entity by hex handle and position: 1A at
 * (0,0,0), 2B at (10,0,0) and 3C at (5,5,0). The selection and handle assertions depend on those
 * positions. Type must be called before a prompt, because it replaces the input that the prompt
 * will read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Teigha.ApplicationServices;
using Teigha.DatabaseServices;
using Teigha.EditorInput;
using Teigha.Geometry;
using Xunit;
using Application = Teigha.ApplicationServices.Application;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so the constructor and Dispose wrap each test,
    /// and output starts out empty each time.
    /// </summary>
    public class EditorTests : IDisposable
    {
        private readonly string drawing = Path.GetTempFileName();
        /// <summary>
        /// Console streams are process-wide, so the originals are kept here and put back in
        /// Dispose; otherwise later tests would write into a stale redirect.
        /// </summary>
        private readonly TextReader stdin = Console.In;
        private readonly TextWriter stdout = Console.Out;
        private readonly StringWriter output = new StringWriter();
        /// <summary>
        /// Tests attach handlers to this document's editor but prompt through the active document's
        /// editor, so events must reach both.
        /// </summary>
        private readonly Document doc;

        public EditorTests()
        {
            // Closes any documents left open, so the drawing opened below is the only open
            // document.
            Application.DocumentManager.CloseAll();
            File.WriteAllLines(drawing, new[] { "1A 0,0,0", "2B 10,0,0", "3C 5,5,0" });
            doc = Application.DocumentManager.Open(drawing);
            Console.SetOut(output);
        }

        public void Dispose()
        {
            Console.SetIn(stdin);
            Console.SetOut(stdout);
            Application.DocumentManager.CloseAll();
            // The temporary file is deleted only after every document has been closed.
            File.Delete(drawing);
        }

        /// <summary>The editor of the active document, with the lines as the user's input.</summary>
        private static Editor Type(params string[] lines)
        {
            // Lines are joined without a trailing newline. Type() with no lines gives an empty
            // reader, which prompts treat as end of input (see the Cancel cases below).
            Console.SetIn(new StringReader(string.Join("\n", lines)));
            return Application.DocumentManager.MdiActiveDocument.Editor;
        }

        private static long[] Handles(PromptSelectionResult result)
        {
            // Handles come back in the order the selection set holds them.
            return result.Value.GetObjectIds().Select(id => id.Handle).ToArray();
        }

        [Fact]
        public void PromptsReadTypedValues()
        {
            // Each line answers the prompt at the same position below. "90" is read in degrees and
            // returned as π/2 radians, "-3e1" becomes -30, and the handle "2b" is accepted in
            // lower case.
            Editor ed = Type("1.5,2", "90", "2.5", "-3e1", "42", "some text", "2b", "3C", drawing, "out.dwg", "4,5,6", "No");
            Assert.Equal(new Point3d(1.5, 2, 0), ed.GetPoint("Point").Value);
            Assert.Equal(Math.PI / 2, ed.GetAngle("Angle").Value, 12);
            Assert.Equal(2.5, ed.GetDistance(new PromptDistanceOptions("Distance")).Value);
            Assert.Equal(-30.0, ed.GetDouble("Double").Value);
            Assert.Equal(42, ed.GetInteger("Integer").Value);
            Assert.Equal("some text", ed.GetString("Text").StringResult);
            Assert.Equal(0x2B, ed.GetEntity("Entity").ObjectId.Handle);
            Assert.Equal(0x3C, ed.GetNestedEntity("Nested").ObjectId.Handle);
            Assert.Equal(drawing, ed.GetFileNameForOpen("Open").StringResult);
            Assert.Equal("out.dwg", ed.GetFileNameForSave("Save").StringResult);
            // DoPrompt returns the base result type, so the cast is needed. The corner keeps the
            // typed z of 6, while the two-value point above gets z 0.
            PromptPointResult corner = (PromptPointResult)ed.DoPrompt(new PromptCornerOptions("Corner", new Point3d()));
            Assert.Equal(new Point3d(4, 5, 6), corner.Value);
            PromptResult keyword = ed.GetKeywords("Continue", "Yes", "No");
            Assert.Equal(PromptStatus.OK, keyword.Status);
            Assert.Equal("No", keyword.StringResult);
            // Every prompt is printed with ": " after it, and Replace strips that. For example,
            // "Point: " becomes "Point", and keywords are shown as " [Yes/No]".
            Assert.Equal("PointAngleDistanceDoubleIntegerTextEntityNestedOpenSaveCornerContinue [Yes/No]",
                output.ToString().Replace(": ", ""));
        }

        [Fact]
        public void RefusedInputIsAskedAgain()
        {
            // "1,2,3,4" has too many coordinates and "x,1" is not a number, so both are refused
            // before "7,8" is accepted.
            Editor ed = Type("1,2,3,4", "x,1", "7,8");
            Assert.Equal(new Point3d(7, 8, 0), ed.GetPoint("Point").Value);
            // Splitting on the message gives one more part than there are messages: 2 refusals
            // make 3 parts.
            Assert.Equal(2, output.ToString().Split(new[] { "Invalid input." }, StringSplitOptions.None).Length - 1);
            // FF is not a handle in the drawing and a file path is not a handle, so only the third
            // line, 1a, selects 0x1A.
            Assert.Equal(0x1A, Type("FF", drawing, "1a").GetEntity("Entity").ObjectId.Handle);
            Assert.Equal(drawing, Type(drawing + ".missing", drawing).GetFileNameForOpen("Open").StringResult);
            // "Maybe" is no keyword. "yes" matches case-insensitively and comes back in the
            // keyword's own spelling, "Yes".
            Assert.Equal("Yes", Type("Maybe", "yes").GetKeywords("Continue", "Yes", "No").StringResult);
        }

        [Fact]
        public void EndOfInputCancelsAndAnEmptyLineGivesNone()
        {
            // No input at all cancels the prompt.
            Assert.Equal(PromptStatus.Cancel, Type().GetInteger("Integer").Status);
            // "abc" is refused and the prompt asks again, so it reaches end of input and cancels.
            Assert.Equal(PromptStatus.Cancel, Type("abc").GetDouble("Double").Status);
            // An empty line ends the prompt with None before "5" is read.
            Assert.Equal(PromptStatus.None, Type("", "5").GetDouble("Double").Status);
            Assert.Equal(PromptStatus.Cancel, Type().GetSelection().Status);
        }

        [Fact]
        public void KeywordEndsAValuePrompt()
        {
            PromptPointOptions options = new PromptPointOptions("Point");
            // The arguments are global name, local name, display name, visible and enabled. "off"
            // is refused because Off is disabled. "zurueck" matches the local name and returns the
            // global name "Undo".
            options.Keywords.Add("Undo", "Zurueck", "Zurueck", true, true);
            options.Keywords.Add("Hidden", "Hidden", "Hidden", false, true);
            options.Keywords.Add("Off", "Off", "Off", true, false);
            PromptPointResult result = Type("off", "zurueck").GetPoint(options);
            Assert.Equal(PromptStatus.Keyword, result.Status);
            Assert.Equal("Undo", result.StringResult);
            // Hidden is invisible but enabled, so typing its name still selects it.
            Assert.Equal("Hidden", Type("HIDDEN").GetPoint(options).StringResult);
            // Only keywords that are visible and enabled are listed, by display name, so the
            // prompt shows just [Zurueck].
            Assert.StartsWith("Point [Zurueck]: ", output.ToString());
        }

        [Fact]
        public void PromptEventsReachHandlersOfEveryEditorOfTheDocument()
        {
            List<string> events = new List<string>();
            doc.Editor.PromptingForPoint += (s, e) => events.Add("Prompting " + e.Options.Keywords.GetType().Name);
            doc.Editor.PromptedForPoint += (s, e) => events.Add("Prompted " + e.Result.Value);
            doc.Editor.PromptingForEntity += (s, e) => events.Add("PromptingForEntity");
            doc.Editor.PromptForEntityEnding += (s, e) => events.Add("Ending " + e.Result.ObjectId.Handle);
            doc.Editor.PromptedForEntity += (s, e) => events.Add("PromptedForEntity " + e.Result.Status);
            Type("1,1", "1A").GetPoint("Point");
            Application.DocumentManager.MdiActiveDocument.Editor.GetEntity("Entity");
            // "Ending 26" is handle 0x1A printed in decimal. Ending is raised before
            // PromptedForEntity.
            Assert.Equal(new[] { "Prompting KeywordCollection", "Prompted (1,1,0)", "PromptingForEntity", "Ending 26", "PromptedForEntity OK" }, events);
        }

        [Fact]
        public void SelectionPicksEntitiesByHandleOrPosition()
        {
            List<string> events = new List<string>();
            doc.Editor.SelectionAdded += (s, e) => events.Add("Added " + e.Selection.GetObjectIds().Length);
            doc.Editor.PromptForSelectionEnding += (s, e) => events.Add("Ending");
            doc.Editor.PromptedForSelection += (s, e) => events.Add("Prompted " + e.Result.Status);
            // The first prompt yields 3C and then 1A in typed order, with the repeated 1A counted
            // once and added in a single event of two. The third line, "all", answers the second
            // prompt.
            Editor ed = Type("3c, 9", "3C 1a 1A", "all");
            SelectionSet picked = ed.GetSelection(new PromptSelectionOptions()).Value;
            Assert.Equal(new long[] { 0x3C, 0x1A }, picked.Cast<SelectedObject>().Select(o => o.ObjectId.Handle).ToArray());
            Assert.Equal(3, Handles(ed.GetSelection()).Length);
            Assert.Equal(new[] { "Added 2", "Ending", "Prompted OK", "Added 3", "Ending", "Prompted OK" }, events);

            // Reads the values as x,y pairs with z = 0, so it expects an even count.
            Point3dCollection polygon(params double[] xy)
            {
                Point3dCollection points = new Point3dCollection();
                for (int i = 0; i < xy.Length; i += 2)
                    points.Add(new Point3d(xy[i], xy[i + 1], 0));
                return points;
            }
            Assert.Equal(new long[] { 0x1A, 0x2B, 0x3C }, Handles(ed.SelectAll()));
            // The corners are given high first. The window (-1..6, -1..6) holds 1A at (0,0) and 3C
            // at (5,5), but not 2B at (10,0).
            Assert.Equal(new long[] { 0x1A, 0x3C }, Handles(ed.SelectWindow(new Point3d(6, 6, 0), new Point3d(-1, -1, 0))));
            // The crossing window spans y 4..6, which takes 3C at (5,5) and misses 2B at y 0.
            Assert.Equal(new long[] { 0x3C }, Handles(ed.SelectCrossingWindow(new Point3d(4, 4, 0), new Point3d(11, 6, 0))));
            // At x = 10 the triangle's slanted edge is at y ≈ 0.08, so 2B at (10,0) is inside. At
            // x = 5 the edge is at y ≈ 2.77, so 3C at (5,5) is outside.
            Assert.Equal(new long[] { 0x1A, 0x2B }, Handles(ed.SelectWindowPolygon(polygon(-1, -1, 12, -1, -1, 6))));
            Assert.Equal(new long[] { 0x2B }, Handles(ed.SelectCrossingPolygon(polygon(9, -1, 11, -1, 11, 1, 9, 1))));
            // The first fence segment runs along y = x and passes through 1A and 3C. The second
            // segment stays at y = 10.
            Assert.Equal(new long[] { 0x1A, 0x3C }, Handles(ed.SelectFence(polygon(-5, -5, 10, 10, 20, 10))));
            PromptSelectionResult none = ed.SelectWindow(new Point3d(20, 20, 0), new Point3d(30, 30, 0));
            // A selection that finds nothing reports Error and has a null set.
            Assert.Equal(PromptStatus.Error, none.Status);
            Assert.Null(none.Value);
        }

        [Fact]
        public void ImpliedSelectionChangeIsAnnounced()
        {
            int changes = 0;
            doc.ImpliedSelectionChanged += (s, e) => changes++;
            doc.Editor.SetImpliedSelection(doc.Editor.SelectAll().Value);
            doc.Editor.SetImpliedSelection((SelectionSet)null);
            // Both setting a set and clearing it with null count as a change.
            Assert.Equal(2, changes);
        }

        [Fact]
        public void MessagesPointsAndDragUseTheCommandLine()
        {
            Editor ed = Type("3,4");
            ed.WriteMessage("\n{0} of {1}", 1, "2");
            // WriteMessage formats like string.Format. Type only replaced input, so this message
            // is the only output.
            Assert.Equal("\n1 of 2", output.ToString());
            Assert.Equal(new Point3d(3, 4, 0), ed.PointToWorld(new System.Windows.Point(3, 4)));
            Assert.Equal(new Point3d(3, 4, 0), ed.PointToWorld(new System.Windows.Point(3, 4), 1));

            List<string> events = new List<string>();
            ed.Dragging += (s, e) => events.Add("Dragging");
            ed.DraggingEnded += (s, e) => events.Add("Ended " + e.Result.Status);
            // Drag reads the point "3,4" from input and hands it to the callback between Dragging
            // and DraggingEnded.
            PromptResult result = ed.Drag(ed.SelectAll().Value, "Move to", point => events.Add("Callback " + point));
            Assert.Equal(PromptStatus.OK, result.Status);
            Assert.Equal(new[] { "Dragging", "Callback (3,4,0)", "Ended OK" }, events);
        }
    }
}
