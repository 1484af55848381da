/*
 * Asks the user for one typed value on the command line and returns a typed result. Each options
 * class supplies a Parse that turns one trimmed line into a result or refuses it, and a
 * CreateResult for outcomes that carry no value. PromptOptions.DoIt runs the loop through
 * ReadInput, checks the KeywordCollection before Parse, raises the editor's prompting event before
 * the first prompt and its prompted event after the last line, and picks the status.
 * PromptSelectionOptions runs its own loop over the same ReadInput. All prompts read the editor in
 * Editor.g_CurrentEditor and, for entities, its document's Entities table, without changing
 * either.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.EditorInput
{
    /// <summary>
    /// DoIt gives OK when Parse accepts a line, Cancel at the end of input, None for an empty or
    /// blank line, and Keyword for a keyword answer, except in a keyword prompt, where a keyword
    /// answer gives OK.
    /// </summary>
    public enum PromptStatus
    {
        OK,
        Cancel,
        None,
        Keyword,
        Error
    }

    /// <summary>
    /// The options of one prompt on the command line. DoIt runs the prompt for the editor in
    /// Editor.g_CurrentEditor: it writes the message and the keywords, reads one line and turns it
    /// into the result type that Editor casts to. End of input cancels, an empty line gives None, a
    /// keyword ends the prompt with that keyword, and any other line that the prompt does not
    /// accept is refused with a message and asked again. Numbers and points are read in the
    /// invariant culture.
    /// </summary>
    public abstract class PromptOptions
    {
        /// <summary>
        /// Written first in the prompt, ahead of the keyword list and the closing ": ".
        /// </summary>
        private string m_message;
        /// <summary>
        /// Each options object has its own collection, so keywords added through Keywords apply to
        /// this prompt only.
        /// </summary>
        private KeywordCollection m_keywords = new KeywordCollection();

        protected PromptOptions(string message)
        {
            m_message = message;
        }

        public KeywordCollection Keywords
        {
            get { return m_keywords; }
        }

        /// <summary>
        /// The predicate tests keywords first and calls Parse only when no keyword matches, keeping
        /// Parse's answer in result. A refused line sets result back to null, and a keyword line
        /// leaves Parse uncalled. So once a non-empty line is accepted, result is null exactly when
        /// that line was a keyword.
        /// </summary>
        internal PromptResult DoIt()
        {
            // The prompt always runs on the editor in this static field, not on one passed in, so
            // that field must be set before DoIt is called.
            Editor editor = Editor.g_CurrentEditor;
            // Runs before the prompt is first written, so handlers see the options before any
            // input is read.
            OnPrompting(editor);
            PromptResult result = null;
            // For example, the message "\nPick" with visible, enabled keywords One and Two gives
            // the prompt "\nPick [One/Two]: ".
            string line = ReadInput(editor, m_message + m_keywords.GetPromptText() + ": ",
                input => m_keywords.Find(input) != null || (result = Parse(input, editor)) != null);
            // End of input gives Cancel, with a null string.
            if (line == null)
                result = CreateResult(PromptStatus.Cancel, null);
            else if (line.Length == 0)
                result = CreateResult(PromptStatus.None, line);
            else if (result == null)
                result = CreateResult(KeywordStatus, m_keywords.Find(line).GlobalName);
            // Every outcome, including Cancel and None, reaches OnPrompted, so the prompted events
            // fire once per DoIt.
            OnPrompted(editor, result);
            return result;
        }

        /// <summary>
        /// Writes the prompt and reads lines until one is empty or accepted, and returns it trimmed;
        /// null at the end of input.
        /// </summary>
        internal static string ReadInput(Editor editor, string prompt, Predicate<string> accepts)
        {
            // Retries have no limit: a refused line writes a note and the prompt again until a
            // line is accepted, is empty or input ends. The line is trimmed before it is tested,
            // so "  3 " is tested as "3", and a line of spaces counts as empty without calling
            // accepts.
            while (true)
            {
                editor.WriteMessage(prompt);
                string line = NativeHost.ReadCommandLine();
                if (line == null || (line = line.Trim()).Length == 0 || accepts(line))
                    return line;
                // The note starts with a newline, and the next pass writes the prompt again after
                // it.
                editor.WriteMessage("\nInvalid input.");
            }
        }

        /// <summary>
        /// The status of a keyword answer; a keyword prompt answers OK.
        /// </summary>
        internal virtual PromptStatus KeywordStatus
        {
            get { return PromptStatus.Keyword; }
        }

        /// <summary>
        /// The result for a line of input, or null when the prompt does not accept it.
        /// </summary>
        internal abstract PromptResult Parse(string input, Editor editor);

        /// <summary>
        /// A result that holds no value.
        /// </summary>
        internal abstract PromptResult CreateResult(PromptStatus status, string stringResult);

        /// <summary>
        /// PromptOpenFileOptions and PromptSaveFileOptions keep these empty hooks, so their prompts
        /// raise no editor events.
        /// </summary>
        internal virtual void OnPrompting(Editor editor)
        {
        }

        internal virtual void OnPrompted(Editor editor, PromptResult result)
        {
        }

        /// <summary>
        /// NumberStyles.Float allows surrounding spaces, a sign, a decimal point and an exponent,
        /// but no thousands separator. So "1e3" gives 1000 and "-2.5" gives -2.5, while "1,5"
        /// fails. The invariant culture also reads "NaN" and "Infinity", so those and any input
        /// that parses to infinity are refused here.
        /// </summary>
        internal static bool TryParseDouble(string input, out double value)
        {
            return double.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                && !double.IsNaN(value) && !double.IsInfinity(value);
        }

        /// <summary>
        /// The number typed, times factor, or null when the input is no number.
        /// </summary>
        internal static PromptResult ParseDouble(string input, double factor)
        {
            // The typed text is kept as StringResult and only Value is scaled. For example, an
            // angle prompt given "90" yields StringResult "90" and Value 90 × π/180 ≈ 1.5708.
            double value;
            return TryParseDouble(input, out value) ? new PromptDoubleResult(PromptStatus.OK, input, value * factor) : null;
        }
    }

    public sealed class PromptDoubleOptions : PromptOptions
    {
        public PromptDoubleOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            // The factor of 1 keeps the number as typed.
            return ParseDouble(input, 1.0);
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            // Cancel, None and keyword answers carry the value 0.
            return new PromptDoubleResult(status, stringResult, 0.0);
        }

        internal override void OnPrompting(Editor editor)
        {
            editor.raise_PromptingForDouble(editor, new PromptDoubleOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            editor.raise_PromptedForDouble(editor, new PromptDoubleResultEventArgs((PromptDoubleResult)result));
        }
    }

    /// <summary>
    /// A distance, typed as a number.
    /// </summary>
    public sealed class PromptDistanceOptions : PromptOptions
    {
        public PromptDistanceOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            // Parsed exactly as a double prompt: any finite number, negative or zero included, is
            // accepted.
            return ParseDouble(input, 1.0);
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptDoubleResult(status, stringResult, 0.0);
        }

        internal override void OnPrompting(Editor editor)
        {
            editor.raise_PromptingForDistance(editor, new PromptDistanceOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            editor.raise_PromptedForDistance(editor, new PromptDoubleResultEventArgs((PromptDoubleResult)result));
        }
    }

    /// <summary>
    /// An angle, typed in degrees; the result is in radians.
    /// </summary>
    public sealed class PromptAngleOptions : PromptOptions
    {
        public PromptAngleOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            // The factor converts degrees to radians, so "180" gives π and "-45" gives -π/4.
            return ParseDouble(input, Math.PI / 180.0);
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptDoubleResult(status, stringResult, 0.0);
        }

        internal override void OnPrompting(Editor editor)
        {
            editor.raise_PromptingForAngle(editor, new PromptAngleOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            editor.raise_PromptedForAngle(editor, new PromptDoubleResultEventArgs((PromptDoubleResult)result));
        }
    }

    public sealed class PromptIntegerOptions : PromptOptions
    {
        public PromptIntegerOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            int value;
            // NumberStyles.Integer allows a sign and surrounding spaces but no decimal point or
            // exponent, so "2.0" and "1e2" are refused. A number outside the int range makes
            // TryParse fail, so it is refused too.
            return int.TryParse(input, NumberStyles.Integer, CultureInfo.InvariantCulture, out value) ? new PromptIntegerResult(PromptStatus.OK, input, value) : null;
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptIntegerResult(status, stringResult, 0);
        }

        internal override void OnPrompting(Editor editor)
        {
            editor.raise_PromptingForInteger(editor, new PromptIntegerOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            editor.raise_PromptedForInteger(editor, new PromptIntegerResultEventArgs((PromptIntegerResult)result));
        }
    }

    /// <summary>
    /// A point, typed as x,y or x,y,z.
    /// </summary>
    public class PromptPointOptions : PromptOptions
    {
        public PromptPointOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            return ParsePoint(input);
        }

        /// <summary>
        /// The point typed, or null when the input is no point.
        /// </summary>
        internal static PromptResult ParsePoint(string input)
        {
            // A new array is all zeros, so "1,2" leaves z at 0 and gives (1, 2, 0). Each part is
            // parsed on its own, which lets spaces follow commas, as in "1, 2, 3".
            string[] parts = input.Split(',');
            double[] xyz = new double[3];
            // "5" and "1,2,3,4" are refused here. An empty part such as the middle of "1,,2" fails
            // TryParseDouble below.
            if (parts.Length < 2 || parts.Length > 3)
                return null;
            for (int i = 0; i < parts.Length; i++)
                if (!TryParseDouble(parts[i], out xyz[i]))
                    return null;
            // StringResult keeps the typed text, not a reformatted point.
            return new PromptPointResult(PromptStatus.OK, input, new Point3d(xyz[0], xyz[1], xyz[2]));
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            // Cancel, None and keyword answers carry the default point.
            return new PromptPointResult(status, stringResult, new Point3d());
        }

        internal override void OnPrompting(Editor editor)
        {
            editor.raise_PromptingForPoint(editor, new PromptPointOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            editor.raise_PromptedForPoint(editor, new PromptPointResultEventArgs((PromptPointResult)result));
        }
    }

    /// <summary>
    /// The opposite corner of a rectangle from the base point; the corner is typed as a point, so
    /// the base point is not kept.
    /// </summary>
    public sealed class PromptCornerOptions : PromptPointOptions
    {
        public PromptCornerOptions(string message, Point3d basePoint) : base(message)
        {
        }

        internal override void OnPrompting(Editor editor)
        {
            // Overriding both hooks means a corner prompt raises the corner events instead of the
            // point events.
            editor.raise_PromptingForCorner(editor, new PromptPointOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            editor.raise_PromptedForCorner(editor, new PromptPointResultEventArgs((PromptPointResult)result));
        }
    }

    /// <summary>
    /// Accepts keywords only.
    /// </summary>
    public sealed class PromptKeywordOptions : PromptOptions
    {
        public PromptKeywordOptions(string message) : base(message)
        {
        }

        internal override PromptStatus KeywordStatus
        {
            get { return PromptStatus.OK; }
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            // Parse refuses everything, so only an enabled keyword or an empty line ends this
            // prompt. Any other line brings "Invalid input." and the prompt again.
            return null;
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptResult(status, stringResult);
        }

        internal override void OnPrompting(Editor editor)
        {
            editor.raise_PromptingForKeyword(editor, new PromptKeywordOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            editor.raise_PromptedForKeyword(editor, new PromptStringResultEventArgs(result));
        }
    }

    public sealed class PromptStringOptions : PromptOptions
    {
        public PromptStringOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            // Keywords are tested before Parse, so a line that names an enabled keyword gives
            // Keyword status, not OK. Any other non-empty line is accepted trimmed, so leading and
            // trailing spaces never reach the result.
            return new PromptResult(PromptStatus.OK, input);
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptResult(status, stringResult);
        }

        internal override void OnPrompting(Editor editor)
        {
            editor.raise_PromptingForString(editor, new PromptStringOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            editor.raise_PromptedForString(editor, new PromptStringResultEventArgs(result));
        }
    }

    /// <summary>
    /// An entity of the editor's drawing, typed as its handle in hex.
    /// </summary>
    public sealed class PromptEntityOptions : PromptOptions
    {
        public PromptEntityOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            ObjectId id;
            return TryFindEntity(input, editor, out id) ? new PromptEntityResult(PromptStatus.OK, input, id) : null;
        }

        /// <summary>
        /// NumberStyles.HexNumber takes hex digits only, with no "0x" prefix, so "1A" gives handle
        /// 26. The id keeps the parsed handle even when false is returned for a handle missing from
        /// the drawing. Callers here ignore id whenever the result is false.
        /// </summary>
        internal static bool TryFindEntity(string input, Editor editor, out ObjectId id)
        {
            long handle;
            id = new ObjectId();
            if (!long.TryParse(input, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out handle))
                return false;
            id = new ObjectId(handle);
            // Only handles present in the current editor's document database count, so a
            // well-formed handle of no entity is refused.
            return editor.Document.Database.Entities.ContainsKey(id);
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptEntityResult(status, stringResult, new ObjectId());
        }

        internal override void OnPrompting(Editor editor)
        {
            editor.raise_PromptingForEntity(editor, new PromptEntityOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            // The ending event is raised before PromptedForEntity, for every outcome including
            // Cancel and None.
            editor.raise_PromptForEntityEnding(editor, new PromptForEntityEndingEventArgs((PromptEntityResult)result));
            editor.raise_PromptedForEntity(editor, new PromptEntityResultEventArgs((PromptEntityResult)result));
        }
    }

    /// <summary>
    /// An entity picked inside its container; the stand-in drawing nests none, so it is picked as
    /// PromptEntityOptions picks it.
    /// </summary>
    public sealed class PromptNestedEntityOptions : PromptOptions
    {
        public PromptNestedEntityOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            ObjectId id;
            // The lookup is shared with PromptEntityOptions; only the result type differs.
            return PromptEntityOptions.TryFindEntity(input, editor, out id) ? new PromptNestedEntityResult(PromptStatus.OK, input, id) : null;
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptNestedEntityResult(status, stringResult, new ObjectId());
        }

        internal override void OnPrompting(Editor editor)
        {
            editor.raise_PromptingForNestedEntity(editor, new PromptNestedEntityOptionsEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            editor.raise_PromptedForNestedEntity(editor, new PromptNestedEntityResultEventArgs((PromptNestedEntityResult)result));
        }
    }

    /// <summary>
    /// The name of an existing file.
    /// </summary>
    public sealed class PromptOpenFileOptions : PromptOptions
    {
        public PromptOpenFileOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            // File.Exists is false for a directory or an invalid path, so such a line is refused
            // and asked again. A relative name is resolved against the process's current
            // directory.
            return File.Exists(input) ? new PromptFileNameResult(PromptStatus.OK, input) : null;
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptFileNameResult(status, stringResult);
        }
    }

    /// <summary>
    /// The name of a file to save to.
    /// </summary>
    public sealed class PromptSaveFileOptions : PromptOptions
    {
        public PromptSaveFileOptions(string message) : base(message)
        {
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            // Any non-empty line is accepted, and the file is neither checked nor created.
            return new PromptFileNameResult(PromptStatus.OK, input);
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptFileNameResult(status, stringResult);
        }
    }

    /// <summary>
    /// Gets the point that a selection set is dragged to, and hands it to the callback. The
    /// stand-in view draws nothing, so the selection set is not kept.
    /// </summary>
    public sealed class PromptDragOptions : PromptOptions
    {
        /// <summary>
        /// Can be null, in which case no callback is made.
        /// </summary>
        private DragCallback m_callback;

        public PromptDragOptions(SelectionSet selection, string message, DragCallback callback) : base(message)
        {
            m_callback = callback;
        }

        internal override PromptResult Parse(string input, Editor editor)
        {
            return PromptPointOptions.ParsePoint(input);
        }

        internal override PromptResult CreateResult(PromptStatus status, string stringResult)
        {
            return new PromptPointResult(status, stringResult, new Point3d());
        }

        internal override void OnPrompting(Editor editor)
        {
            // Raised before the prompt is written, as the other prompts raise their prompting
            // events.
            editor.raise_Dragging(editor, new DraggingEventArgs(this));
        }

        internal override void OnPrompted(Editor editor, PromptResult result)
        {
            // The callback gets the typed point only when the status is OK, and it runs before
            // DraggingEnded is raised. Cancel, None and keyword answers never reach it.
            if (result.Status == PromptStatus.OK && m_callback != null)
                m_callback(((PromptPointResult)result).Value);
            editor.raise_DraggingEnded(editor, new DraggingEndedEventArgs(result));
        }
    }

    /// <summary>
    /// Receives the point that the selection set is dragged to.
    /// </summary>
    public delegate void DragCallback(Point3d currentPoint);

    /// <summary>
    /// Objects typed as their handles in hex, separated by spaces or commas, or "all".
    /// </summary>
    public sealed class PromptSelectionOptions
    {
        /// <summary>
        /// The selection does not go through DoIt, so it has no keywords and no message of its own.
        /// An empty or blank line gives None, end of input gives Cancel, and any other line must
        /// name entities.
        /// </summary>
        internal PromptSelectionResult Select(SelectionFilter filter)
        {
            Editor editor = Editor.g_CurrentEditor;
            // The same dictionary that TryFindEntity checks, so "all" and single handles both draw
            // on the current document's entities.
            Dictionary<ObjectId, Point3d> entities = editor.Document.Database.Entities;
            List<ObjectId> ids = new List<ObjectId>();
            editor.raise_PromptingForSelection(editor, new PromptSelectionOptionsEventArgs(this));
            string line = PromptOptions.ReadInput(editor, "\nSelect objects: ", input =>
            {
                // The predicate runs once per line, and a refused line may already have added
                // handles before failing. Clearing first keeps only the accepted line's ids.
                ids.Clear();
                if (string.Equals(input, "all", StringComparison.OrdinalIgnoreCase))
                {
                    // "All" or "ALL" work too. The ids come in the dictionary's key order.
                    ids.AddRange(entities.Keys);
                    return true;
                }
                // Spaces and commas both separate, and runs of them are skipped, so "1A, 2B" gives
                // two handles. One unknown handle refuses the whole line. A repeated handle, as in
                // "1A 1A", is kept once. A line of separators only, such as ",", is accepted with
                // no ids.
                foreach (string handle in input.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    ObjectId id;
                    if (!PromptEntityOptions.TryFindEntity(handle, editor, out id))
                        return false;
                    if (!ids.Contains(id))
                        ids.Add(id);
                }
                return true;
            });
            PromptSelectionResult result;
            if (line == null)
                result = new PromptSelectionResult(PromptStatus.Cancel, null);
            else if (line.Length == 0)
                result = new PromptSelectionResult(PromptStatus.None, null);
            else
            {
                // The selection events below fire only when the returned result holds a set.
                result = Editor.SelectionResult(ids, SelectionMethod.NonGraphical);
                if (result.Value != null)
                {
                    editor.raise_SelectionAdded(editor, new SelectionAddedEventArgs(result.Value));
                    editor.raise_PromptForSelectionEnding(editor, new PromptForSelectionEndingEventArgs(result.Value));
                }
            }
            // Raised once for every outcome, Cancel and None included.
            editor.raise_PromptedForSelection(editor, new PromptSelectionResultEventArgs(result));
            return result;
        }
    }

    /// <summary>
    /// The outcome of a prompt and the text that gave it (for a keyword, its global name).
    /// </summary>
    public class PromptResult
    {
        /// <summary>
        /// Selection results pass null here, so their StringResult is always null.
        /// </summary>
        internal PromptResult(PromptStatus status, string stringResult)
        {
            Status = status;
            StringResult = stringResult;
        }

        public PromptStatus Status { get; }
        public string StringResult { get; }
    }

    public sealed class PromptDoubleResult : PromptResult
    {
        internal PromptDoubleResult(PromptStatus status, string stringResult, double value) : base(status, stringResult)
        {
            Value = value;
        }

        public double Value { get; }
    }

    public sealed class PromptIntegerResult : PromptResult
    {
        internal PromptIntegerResult(PromptStatus status, string stringResult, int value) : base(status, stringResult)
        {
            Value = value;
        }

        public int Value { get; }
    }

    public sealed class PromptPointResult : PromptResult
    {
        internal PromptPointResult(PromptStatus status, string stringResult, Point3d value) : base(status, stringResult)
        {
            Value = value;
        }

        public Point3d Value { get; }
    }

    public class PromptEntityResult : PromptResult
    {
        internal PromptEntityResult(PromptStatus status, string stringResult, ObjectId objectId) : base(status, stringResult)
        {
            ObjectId = objectId;
        }

        public ObjectId ObjectId { get; }
    }

    public sealed class PromptNestedEntityResult : PromptEntityResult
    {
        internal PromptNestedEntityResult(PromptStatus status, string stringResult, ObjectId objectId) : base(status, stringResult, objectId)
        {
        }
    }

    public sealed class PromptFileNameResult : PromptResult
    {
        internal PromptFileNameResult(PromptStatus status, string stringResult) : base(status, stringResult)
        {
        }
    }

    public sealed class PromptSelectionResult : PromptResult
    {
        internal PromptSelectionResult(PromptStatus status, SelectionSet value) : base(status, null)
        {
            Value = value;
        }

        public SelectionSet Value { get; }
    }

    /// <summary>
    /// The keywords of a prompt.
    /// </summary>
    public sealed class KeywordCollection
    {
        /// <summary>
        /// Keeps the order of Add, which is the order of the prompt text and the order Find
        /// searches. Duplicate names are not refused, and Find returns the first one added.
        /// </summary>
        private List<Keyword> m_keywords = new List<Keyword>();

        public void Add(string globalName, string localName, string displayName, bool visible, bool enabled)
        {
            Keyword keyword = new Keyword(this);
            keyword.GlobalName = globalName;
            keyword.LocalName = localName;
            keyword.DisplayName = displayName;
            keyword.Visible = visible;
            keyword.Enabled = enabled;
            m_keywords.Add(keyword);
        }

        /// <summary>
        /// The visible, enabled keywords as " [One/Two]", or nothing.
        /// </summary>
        internal string GetPromptText()
        {
            // Display names are shown, but Find matches only local and global names. For example,
            // with keywords ("One", "Eins", "One", visible, enabled) and ("Two", "Zwei", "Two",
            // hidden, enabled), the text is " [One]". Yet "Two" and "Zwei" are both still
            // accepted.
            List<string> names = new List<string>();
            foreach (Keyword keyword in m_keywords)
                if (keyword.Visible && keyword.Enabled)
                    names.Add(keyword.DisplayName);
            return names.Count == 0 ? "" : " [" + string.Join("/", names) + "]";
        }

        /// <summary>
        /// The enabled keyword whose local or global name is input, whatever its case, or null.
        /// </summary>
        internal Keyword Find(string input)
        {
            // Disabled keywords never match, while hidden but enabled ones do. A match on either
            // the local or the global name counts, ignoring case.
            return m_keywords.Find(keyword => keyword.Enabled &&
                (string.Equals(keyword.LocalName, input, StringComparison.OrdinalIgnoreCase) ||
                 string.Equals(keyword.GlobalName, input, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
