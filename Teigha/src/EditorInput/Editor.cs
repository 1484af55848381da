/*
 * Routes interactive requests such as angles, points, entities, file names and keywords to
 * prompt-options objects, and returns the result each options object produces. Each Get* method
 * except GetSelection either wraps a bare message in the matching options type or takes
 * caller-built options, then goes through DoPrompt. DoPrompt records this editor in a
 * thread-static slot, runs the options' DoIt and clears the slot; GetSelection and Drag repeat
 * that bracket around Select and DoIt. The Select* shortcuts, SetImpliedSelection and WriteMessage
 * forward to sibling overloads of this partial class. Events keep no delegates on the editor:
 * every accessor and raise_ method looks up a per-editor EditorEventImpl and stores or reads the
 * handlers there.
 */
using System;
using Teigha.Geometry;
using Teigha.DatabaseServices;
using Teigha.ApplicationServices;
using Teigha.Runtime;
using System.Windows.Forms;
using Teigha.Core;

namespace Teigha.EditorInput
{
    /// <summary>
    /// The Editor class is used to perform all interaction with the user.
    /// E.g asking the user to pick an entity, get a distance and so on.
    /// </summary>
    public sealed partial class Editor : MarshalByRefObject
    {
        /// <summary>
        /// The document this editor was created for; the constructor sets it and the Document
        /// property hands it out.
        /// </summary>
        internal Document m_doc;
        /// <summary>
        /// Names the editor whose prompt, selection or drag is running on the current thread:
        /// DoPrompt, GetSelection and Drag set it to this before delegating and back to null
        /// afterwards. Because the field is ThreadStatic, each thread has its own slot, and a
        /// setting made on one thread is invisible on any other. The null initializer runs only
        /// once, but every thread still starts at null because null is the default value.
        /// </summary>
        [System.ThreadStatic]
        internal static Editor g_CurrentEditor = null;

        /// <summary>
        /// Raw pointer into native memory; being an unsafe pointer, the garbage collector neither
        /// tracks nor frees what it points to, so its lifetime is governed entirely on the native
        /// side.
        /// </summary>
        internal unsafe CFxUnmdgInputContextReactor* m_pInputContextReactor;

        /// <summary>
        /// Internal, so only code inside this assembly can create an editor; the document passed in
        /// is what the Document property later returns.
        /// </summary>
        internal Editor(Document doc)
        {
            m_doc = doc;
        }

        /// <summary>
        /// The shared path for the typed Get* methods. The options object decides what is asked and
        /// builds the result, so the concrete result type is whatever opt.DoIt returns; this method
        /// itself returns it as the base PromptResult.
        /// </summary>
        public PromptResult DoPrompt(PromptOptions opt)
        {
            // Publish this editor on the current thread before the options run, so the slot is
            // filled for the whole of DoIt.
            g_CurrentEditor = this;
            PromptResult res = opt.DoIt();
            // Reset once DoIt has returned, so after the request the slot no longer names this
            // editor.
            g_CurrentEditor = null;
            return res;
        }

        /// <summary>
        /// Message-only form: builds default PromptAngleOptions around the text. The cast assumes
        /// DoIt for those options yields a PromptDoubleResult; any other subtype makes this line
        /// throw InvalidCastException.
        /// </summary>
        public PromptDoubleResult GetAngle(String message)
        {
            PromptAngleOptions opt = new PromptAngleOptions(message);
            return (PromptDoubleResult)DoPrompt(opt);
        }

        /// <summary>
        /// Caller-built options go to DoPrompt as they are, so every setting on them, including the
        /// message, is used as given.
        /// </summary>
        public PromptDoubleResult GetAngle(PromptAngleOptions options)
        {
            return (PromptDoubleResult)DoPrompt(options);
        }

        /// <summary>
        /// The base point is stored in the options together with the message; the picked corner
        /// comes back as a PromptPointResult, the same result type GetPoint returns.
        /// </summary>
        public PromptPointResult GetCorner(String message, Point3d basePoint)
        {
            PromptCornerOptions opt = new PromptCornerOptions(message, basePoint);
            return (PromptPointResult)DoPrompt(opt);
        }

        public PromptPointResult GetCorner(PromptCornerOptions options)
        {
            return (PromptPointResult)DoPrompt(options);
        }

        /// <summary>
        /// Shares PromptDoubleResult with GetAngle and GetDouble; only the options type differs, so
        /// what kind of value is asked for is decided by PromptDistanceOptions.
        /// </summary>
        public PromptDoubleResult GetDistance(String message)
        {
            PromptDistanceOptions opt = new PromptDistanceOptions(message);
            return (PromptDoubleResult)DoPrompt(opt);
        }

        public PromptDoubleResult GetDistance(PromptDistanceOptions options)
        {
            return (PromptDoubleResult)DoPrompt(options);
        }

        /// <summary>
        /// Same pattern as the angle and distance requests; the result cast is again to
        /// PromptDoubleResult.
        /// </summary>
        public PromptDoubleResult GetDouble(string message)
        {
            PromptDoubleOptions opt = new PromptDoubleOptions(message);
            return (PromptDoubleResult)DoPrompt(opt);
        }

        public PromptDoubleResult GetDouble(PromptDoubleOptions options)
        {
            return (PromptDoubleResult)DoPrompt(options);
        }

        /// <summary>
        /// Entity picking returns a PromptEntityResult, filled in by the options' DoIt.
        /// </summary>
        public PromptEntityResult GetEntity(String message)
        {
            PromptEntityOptions opt = new PromptEntityOptions(message);
            return (PromptEntityResult)DoPrompt(opt);
        }

        public PromptEntityResult GetEntity(PromptEntityOptions options)
        {
            return (PromptEntityResult)DoPrompt(options);
        }

        /// <summary>
        /// Open and save requests differ only in their options class; both are cast to
        /// PromptFileNameResult.
        /// </summary>
        public PromptFileNameResult GetFileNameForOpen(String message)
        {
            PromptOpenFileOptions opt = new PromptOpenFileOptions(message);
            return (PromptFileNameResult)DoPrompt(opt);
        }

        public PromptFileNameResult GetFileNameForOpen(PromptOpenFileOptions options)
        {
            return (PromptFileNameResult)DoPrompt(options);
        }

        public PromptFileNameResult GetFileNameForSave(String message)
        {
            PromptSaveFileOptions opt = new PromptSaveFileOptions(message);
            return (PromptFileNameResult)DoPrompt(opt);
        }

        public PromptFileNameResult GetFileNameForSave(PromptSaveFileOptions options)
        {
            return (PromptFileNameResult)DoPrompt(options);
        }

        /// <summary>
        /// Integer requests get their own result type, PromptIntegerResult, rather than sharing the
        /// double one.
        /// </summary>
        public PromptIntegerResult GetInteger(String message)
        {
            PromptIntegerOptions opt = new PromptIntegerOptions(message);
            return (PromptIntegerResult)DoPrompt(opt);
        }

        public PromptIntegerResult GetInteger(PromptIntegerOptions options)
        {
            return (PromptIntegerResult)DoPrompt(options);
        }

        /// <summary>
        /// Turns a plain list of words into keyword options and defers to the options overload.
        /// Example: GetKeywords("Continue?", "Yes", "No") adds two entries, "Yes" then "No", in the
        /// order given. With no extra arguments the array is empty and no keywords are added;
        /// passing an explicit null array makes the Length check throw NullReferenceException.
        /// </summary>
        public PromptResult GetKeywords(String message, params String[] globalKeywords)
        {
            PromptKeywordOptions opt = new PromptKeywordOptions(message);
            for(int i=0; i<globalKeywords.Length; i++)
            {
                string kw = globalKeywords[i];
                // Each word is passed for all three string arguments and both flags are true for
                // every entry; duplicate words are handed to Add as they come.
                opt.Keywords.Add(kw, kw, kw, true, true);    	
            }
            // Going through the options overload keeps one path into DoPrompt for both forms.
            return GetKeywords(opt);
        }

        /// <summary>
        /// Returns the base PromptResult without a cast, so no InvalidCastException can arise here,
        /// whatever DoIt returns.
        /// </summary>
        public PromptResult GetKeywords(PromptKeywordOptions options)
        {
            return DoPrompt(options);
        }

        /// <summary>
        /// Like keywords, strings come back as the base PromptResult; no narrower result type is
        /// cast to.
        /// </summary>
        public PromptResult GetString(String message)
        {
            PromptStringOptions opt = new PromptStringOptions(message);
            return DoPrompt(opt);
        }

        public PromptResult GetString(PromptStringOptions options)
        {
            return DoPrompt(options);
        }

        /// <summary>
        /// Nested picks use their own options and result types, separate from GetEntity.
        /// </summary>
        public PromptNestedEntityResult GetNestedEntity(String message)
        {
            PromptNestedEntityOptions opt = new PromptNestedEntityOptions(message);
            return (PromptNestedEntityResult)DoPrompt(opt);
        }

        public PromptNestedEntityResult GetNestedEntity(PromptNestedEntityOptions options)
        {
            return (PromptNestedEntityResult)DoPrompt(options);
        }

        /// <summary>
        /// Point requests are cast to PromptPointResult, the same type GetCorner returns.
        /// </summary>
        public PromptPointResult GetPoint(String message)
        {
            PromptPointOptions opt = new PromptPointOptions(message);
            return (PromptPointResult)DoPrompt(opt);
        }

        public PromptPointResult GetPoint(PromptPointOptions options)
        {
            return (PromptPointResult)DoPrompt(options);
        }

        /// <summary>
        /// Selection does not use DoPrompt: PromptSelectionOptions is run through Select(filter)
        /// instead of DoIt, so the same set-and-clear bracket of g_CurrentEditor is repeated here
        /// around that call. A null filter is passed on to Select unchanged.
        /// </summary>
        public PromptSelectionResult GetSelection(PromptSelectionOptions options, SelectionFilter filter)
        {
            g_CurrentEditor = this;
            PromptSelectionResult res = options.Select(filter);
            g_CurrentEditor = null;
            return res;
        }

        /// <summary>
        /// Forwards the options with a null filter.
        /// </summary>
        public PromptSelectionResult GetSelection(PromptSelectionOptions options)
        {
            return GetSelection(options, null /* filter */);
        }

        /// <summary>
        /// The cast binds the call to the overload taking a SelectionFilter; a bare null would
        /// match both that overload and the PromptSelectionOptions one, which the compiler rejects
        /// as ambiguous.
        /// </summary>
        public PromptSelectionResult GetSelection()
        {
            return GetSelection((SelectionFilter)null /* filter */);
        }

        /// <summary>
        /// This shortcut and the window, crossing, fence and polygon ones below each forward their
        /// arguments to the overload that also takes a filter, passing null for it.
        /// </summary>
        public PromptSelectionResult SelectAll()
        {
            return SelectAll(null /* filter */);
        }

        /// <summary>
        /// The polygon collection is passed on as it is; its vertices are not checked or copied
        /// here.
        /// </summary>
        public PromptSelectionResult SelectCrossingPolygon(Point3dCollection polygon)
        {
            return SelectCrossingPolygon(polygon, null /* filter */);
        }

        /// <summary>
        /// Both corners are forwarded unchanged, so pt1 and pt2 are not reordered or normalized by
        /// this method.
        /// </summary>
        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2)
        {
            return SelectCrossingWindow(pt1, pt2, null /* filter */);
        }

        /// <summary>
        /// The fence points are forwarded as one collection, in their existing order.
        /// </summary>
        public PromptSelectionResult SelectFence(Point3dCollection fence)
        {
            return SelectFence(fence, null /* filter */);
        }

        /// <summary>
        /// Window counterpart of SelectCrossingWindow; the corners likewise reach the filter-taking
        /// overload in the order given.
        /// </summary>
        public PromptSelectionResult SelectWindow(Point3d pt1, Point3d pt2)
        {
            return SelectWindow(pt1, pt2, null /* filter */);
        }

        /// <summary>
        /// Window-polygon form; like the crossing polygon, the collection is handed on as is.
        /// </summary>
        public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon)
        {
            return SelectWindowPolygon(polygon, null /* filter */);
        }

        /// <summary>
        /// Converts a SelectionSet into its ObjectId array for the array-taking overload.
        /// </summary>
        public void SetImpliedSelection(SelectionSet selectionSet)
        {
            // Stays null when no set is given, so a null selectionSet reaches the array overload
            // as a null array rather than an empty one.
            ObjectId[] ssetIds = null;
            if(selectionSet != null)
                ssetIds = selectionSet.GetObjectIds();
            SetImpliedSelection(ssetIds);
        }

        public Point3d Snap(string snapMode, Point3d input)
        {
            return input;
        }

        public EditorUserInteraction StartUserInteraction(Control modalForm)
        {
            return new EditorUserInteraction();
        }

        public void UpdateTiledViewportsFromDatabase()
        {
        }

        public void UpdateTiledViewportsInDatabase()
        {
        }

        public int GetCommandVersion()
        {
            return 0;
        }

        public int InitCommandVersion(int nVersion)
        {
            return 0;
        }

        /// <summary>
        /// Composite formatting uses the current thread's culture, so numbers follow it:
        /// WriteMessage("Length {0}", 2.5) produces "Length 2.5" under en-US and "Length 2,5" under
        /// de-DE. The formatted text is then written through the single-string overload. Since
        /// String.Format parses the message, literal braces must be doubled, as in "{{", and a
        /// placeholder index beyond the supplied parameters throws FormatException.
        /// </summary>
        public void WriteMessage(String message, params Object[] parameter)
        {
            WriteMessage(
                String.Format(System.Threading.Thread.CurrentThread.CurrentCulture, 
                message, parameter));
        }

        /// <summary>
        /// Bundles the selection set, prompt text and callback into PromptDragOptions and uses the
        /// options overload, so both drag entry points share one path.
        /// </summary>
        public PromptResult Drag(SelectionSet ss, String msg, DragCallback cb)
        {
            PromptDragOptions opt = new PromptDragOptions(ss, msg, cb);
            return Drag(opt);        
        }
        /// <summary>
        /// Calls dragOptions.DoIt directly rather than DoPrompt, but keeps the same bracket:
        /// g_CurrentEditor names this editor only while the drag runs. The result stays the base
        /// PromptResult, with no cast.
        /// </summary>
        public PromptResult Drag(PromptDragOptions dragOptions)
        {
            g_CurrentEditor = this;
            PromptResult res = dragOptions.DoIt();
            g_CurrentEditor = null;
            return res;
        }

        /* EVENTS */
        #region Events

        // We use explicit Add/Remove and store the event delegates
        // in the EditorEventImpl object.
        public event DraggingEventHandler Dragging
        {
            // Subscriptions are kept on the EditorEventImpl that GetEventImpl returns for this
            // editor, not on the Editor. If that lookup yields null, the handler is dropped
            // without any error or exception.
            add
            {
                // The lookup is repeated on every add, remove and raise rather than being cached
                // in a field of the editor.
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.Dragging += value;
            }
            // Removal goes through the same lookup; when it yields null, nothing happens.
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.Dragging -= value;
            }
        }

        /// <summary>
        /// Internal entry point that fires Dragging. It reads the backing delegate m_pDraggingEvent
        /// on the EditorEventImpl and invokes it synchronously on the caller's thread, so all
        /// handlers run before this method returns and an exception thrown by a handler propagates
        /// to the caller.
        /// </summary>
        internal void raise_Dragging(Object sender, DraggingEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            // Both checks guard the call: with no EditorEventImpl, or with a null delegate field,
            // the method returns without doing anything instead of throwing
            // NullReferenceException.
            if (eei != null && eei.m_pDraggingEvent != null)
                eei.m_pDraggingEvent(sender, e);
        }

        /// <summary>
        /// Same lookup-and-store scheme as Dragging, with handlers kept under EditorEventImpl's
        /// DraggingEnded.
        /// </summary>
        public event DraggingEndedEventHandler DraggingEnded
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.DraggingEnded += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.DraggingEnded -= value;
            }
        }

        /// <summary>
        /// Fires only the DraggingEnded handlers, through m_pDraggingEndedEvent; Dragging handlers
        /// are not invoked from here.
        /// </summary>
        internal void raise_DraggingEnded(Object sender, DraggingEndedEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pDraggingEndedEvent != null)
                eei.m_pDraggingEndedEvent(sender, e);
        }

        /// <summary>
        /// Uses the plain EventHandler signature, so handlers receive bare EventArgs with no extra
        /// data.
        /// </summary>
        public event EventHandler EnteringQuiescentState
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.EnteringQuiescentState += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.EnteringQuiescentState -= value;
            }
        }

        /// <summary>
        /// The sender is passed through unchanged, so handlers get whatever the caller supplies,
        /// which need not be this editor.
        /// </summary>
        internal void raise_EnteringQuiescentState(Object sender, EventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pEnteringQuiescentStateEvent != null)
                eei.m_pEnteringQuiescentStateEvent(sender, e);
        }

        /// <summary>
        /// Counterpart of EnteringQuiescentState, also with plain EventHandler and EventArgs.
        /// </summary>
        public event EventHandler LeavingQuiescentState
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.LeavingQuiescentState += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.LeavingQuiescentState -= value;
            }
        }

        internal void raise_LeavingQuiescentState(Object sender, EventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pLeavingQuiescentStateEvent != null)
                eei.m_pLeavingQuiescentStateEvent(sender, e);
        }

        /// <summary>
        /// Point-monitor handlers receive PointMonitorEventArgs, passed to them as the raiser
        /// supplies them.
        /// </summary>
        public event PointMonitorEventHandler PointMonitor
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PointMonitor += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PointMonitor -= value;
            }
        }

        internal void raise_PointMonitor(Object sender, PointMonitorEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPointMonitorEvent != null)
                eei.m_pPointMonitorEvent(sender, e);
        }

        /// <summary>
        /// The PromptedFor events carry result event args and the PromptingFor events carry options
        /// event args. Angle, distance and double results all use PromptDoubleResultEventHandler,
        /// so one handler method can be attached to all three.
        /// </summary>
        public event PromptDoubleResultEventHandler PromptedForAngle
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForAngle += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForAngle -= value;
            }
        }

        internal void raise_PromptedForAngle(Object sender, PromptDoubleResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForAngleEvent != null)
                eei.m_pPromptedForAngleEvent(sender, e);
        }

        /// <summary>
        /// Corner and point results share PromptPointResultEventHandler and
        /// PromptPointResultEventArgs.
        /// </summary>
        public event PromptPointResultEventHandler PromptedForCorner
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForCorner += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForCorner -= value;
            }
        }

        internal void raise_PromptedForCorner(Object sender, PromptPointResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForCornerEvent != null)
                eei.m_pPromptedForCornerEvent(sender, e);
        }

        public event PromptDoubleResultEventHandler PromptedForDistance
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForDistance += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForDistance -= value;
            }
        }

        internal void raise_PromptedForDistance(Object sender, PromptDoubleResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForDistanceEvent != null)
                eei.m_pPromptedForDistanceEvent(sender, e);
        }

        public event PromptDoubleResultEventHandler PromptedForDouble
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForDouble += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForDouble -= value;
            }
        }

        internal void raise_PromptedForDouble(Object sender, PromptDoubleResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForDoubleEvent != null)
                eei.m_pPromptedForDoubleEvent(sender, e);
        }

        /// <summary>
        /// Entity results use PromptEntityResultEventArgs, separate from the nested-entity args
        /// below.
        /// </summary>
        public event PromptEntityResultEventHandler PromptedForEntity
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForEntity += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForEntity -= value;
            }
        }

        internal void raise_PromptedForEntity(Object sender, PromptEntityResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForEntityEvent != null)
                eei.m_pPromptedForEntityEvent(sender, e);
        }

        /// <summary>
        /// Integer results have their own handler type, not the double one.
        /// </summary>
        public event PromptIntegerResultEventHandler PromptedForInteger
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForInteger += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForInteger -= value;
            }
        }

        internal void raise_PromptedForInteger(Object sender, PromptIntegerResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForIntegerEvent != null)
                eei.m_pPromptedForIntegerEvent(sender, e);
        }

        /// <summary>
        /// Keyword and string results share PromptStringResultEventHandler, so keyword answers
        /// arrive in the same args type as free text.
        /// </summary>
        public event PromptStringResultEventHandler PromptedForKeyword
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForKeyword += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForKeyword -= value;
            }
        }

        internal void raise_PromptedForKeyword(Object sender, PromptStringResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForKeywordEvent != null)
                eei.m_pPromptedForKeywordEvent(sender, e);
        }

        public event PromptNestedEntityResultEventHandler PromptedForNestedEntity
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForNestedEntity += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForNestedEntity -= value;
            }
        }

        internal void raise_PromptedForNestedEntity(Object sender, PromptNestedEntityResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForNestedEntityEvent != null)
                eei.m_pPromptedForNestedEntityEvent(sender, e);
        }

        public event PromptPointResultEventHandler PromptedForPoint
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForPoint += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForPoint -= value;
            }
        }

        internal void raise_PromptedForPoint(Object sender, PromptPointResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForPointEvent != null)
                eei.m_pPromptedForPointEvent(sender, e);
        }

        /// <summary>
        /// Selection results arrive as PromptSelectionResultEventArgs, raised through
        /// m_pPromptedForSelectionEvent.
        /// </summary>
        public event PromptSelectionResultEventHandler PromptedForSelection
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForSelection += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForSelection -= value;
            }
        }

        internal void raise_PromptedForSelection(Object sender, PromptSelectionResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForSelectionEvent != null)
                eei.m_pPromptedForSelectionEvent(sender, e);
        }

        public event PromptStringResultEventHandler PromptedForString
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForString += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptedForString -= value;
            }
        }

        internal void raise_PromptedForString(Object sender, PromptStringResultEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptedForStringEvent != null)
                eei.m_pPromptedForStringEvent(sender, e);
        }

        /// <summary>
        /// Uses its own handler and args type, PromptForEntityEndingEventArgs, distinct from the
        /// PromptedForEntity result args.
        /// </summary>
        public event PromptForEntityEndingEventHandler PromptForEntityEnding
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptForEntityEnding += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptForEntityEnding -= value;
            }
        }

        internal void raise_PromptForEntityEnding(Object sender, PromptForEntityEndingEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptForEntityEndingEvent != null)
                eei.m_pPromptForEntityEndingEvent(sender, e);
        }

        /// <summary>
        /// Selection counterpart of PromptForEntityEnding, with its own
        /// PromptForSelectionEndingEventArgs.
        /// </summary>
        public event PromptForSelectionEndingEventHandler PromptForSelectionEnding
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptForSelectionEnding += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptForSelectionEnding -= value;
            }
        }

        internal void raise_PromptForSelectionEnding(Object sender, PromptForSelectionEndingEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptForSelectionEndingEvent != null)
                eei.m_pPromptForSelectionEndingEvent(sender, e);
        }

        /// <summary>
        /// The PromptingFor handlers receive options event args; angle, distance, double, integer,
        /// entity, keyword, nested entity, selection and string each have their own handler type.
        /// </summary>
        public event PromptAngleOptionsEventHandler PromptingForAngle
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForAngle += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForAngle -= value;
            }
        }

        internal void raise_PromptingForAngle(Object sender, PromptAngleOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForAngleEvent != null)
                eei.m_pPromptingForAngleEvent(sender, e);
        }

        /// <summary>
        /// Corner requests reuse PromptPointOptionsEventHandler, the same type PromptingForPoint
        /// uses, so one handler method fits both.
        /// </summary>
        public event PromptPointOptionsEventHandler PromptingForCorner
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForCorner += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForCorner -= value;
            }
        }

        internal void raise_PromptingForCorner(Object sender, PromptPointOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForCornerEvent != null)
                eei.m_pPromptingForCornerEvent(sender, e);
        }

        public event PromptDistanceOptionsEventHandler PromptingForDistance
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForDistance += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForDistance -= value;
            }
        }

        internal void raise_PromptingForDistance(Object sender, PromptDistanceOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForDistanceEvent != null)
                eei.m_pPromptingForDistanceEvent(sender, e);
        }

        public event PromptDoubleOptionsEventHandler PromptingForDouble
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForDouble += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForDouble -= value;
            }
        }

        internal void raise_PromptingForDouble(Object sender, PromptDoubleOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForDoubleEvent != null)
                eei.m_pPromptingForDoubleEvent(sender, e);
        }

        public event PromptEntityOptionsEventHandler PromptingForEntity
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForEntity += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForEntity -= value;
            }
        }

        internal void raise_PromptingForEntity(Object sender, PromptEntityOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForEntityEvent != null)
                eei.m_pPromptingForEntityEvent(sender, e);
        }

        public event PromptIntegerOptionsEventHandler PromptingForInteger
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForInteger += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForInteger -= value;
            }
        }

        internal void raise_PromptingForInteger(Object sender, PromptIntegerOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForIntegerEvent != null)
                eei.m_pPromptingForIntegerEvent(sender, e);
        }

        /// <summary>
        /// Keyword requests use PromptKeywordOptionsEventArgs, while the matching result event
        /// shares string result args.
        /// </summary>
        public event PromptKeywordOptionsEventHandler PromptingForKeyword
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForKeyword += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForKeyword -= value;
            }
        }

        internal void raise_PromptingForKeyword(Object sender, PromptKeywordOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForKeywordEvent != null)
                eei.m_pPromptingForKeywordEvent(sender, e);
        }

        public event PromptNestedEntityOptionsEventHandler PromptingForNestedEntity
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForNestedEntity += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForNestedEntity -= value;
            }
        }

        internal void raise_PromptingForNestedEntity(Object sender, PromptNestedEntityOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForNestedEntityEvent != null)
                eei.m_pPromptingForNestedEntityEvent(sender, e);
        }

        public event PromptPointOptionsEventHandler PromptingForPoint
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForPoint += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForPoint -= value;
            }
        }

        internal void raise_PromptingForPoint(Object sender, PromptPointOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForPointEvent != null)
                eei.m_pPromptingForPointEvent(sender, e);
        }

        public event PromptSelectionOptionsEventHandler PromptingForSelection
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForSelection += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForSelection -= value;
            }
        }

        internal void raise_PromptingForSelection(Object sender, PromptSelectionOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForSelectionEvent != null)
                eei.m_pPromptingForSelectionEvent(sender, e);
        }

        public event PromptStringOptionsEventHandler PromptingForString
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForString += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.PromptingForString -= value;
            }
        }

        internal void raise_PromptingForString(Object sender, PromptStringOptionsEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pPromptingForStringEvent != null)
                eei.m_pPromptingForStringEvent(sender, e);
        }

        /// <summary>
        /// Rollover handlers get RolloverEventArgs; like every event here, nothing is stored when
        /// GetEventImpl yields null.
        /// </summary>
        public event RolloverEventHandler Rollover
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.Rollover += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.Rollover -= value;
            }
        }

        internal void raise_Rollover(Object sender, RolloverEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pRolloverEvent != null)
                eei.m_pRolloverEvent(sender, e);
        }

        /// <summary>
        /// SelectionAdded and SelectionRemoved each have their own handler and args types and their
        /// own backing delegate field.
        /// </summary>
        public event SelectionAddedEventHandler SelectionAdded
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.SelectionAdded += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.SelectionAdded -= value;
            }
        }

        internal void raise_SelectionAdded(Object sender, SelectionAddedEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pSelectionAddedEvent != null)
                eei.m_pSelectionAddedEvent(sender, e);
        }

        public event SelectionRemovedEventHandler SelectionRemoved
        {
            add
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.SelectionRemoved += value;
            }
            remove
            {
                EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
                if (eei != null)
                    eei.SelectionRemoved -= value;
            }
        }

        internal void raise_SelectionRemoved(Object sender, SelectionRemovedEventArgs e)
        {
            EditorEventImpl eei = EditorEventImpl.GetEventImpl(this);
            if (eei != null && eei.m_pSelectionRemovedEvent != null)
                eei.m_pSelectionRemovedEvent(sender, e);
        }

        #endregion
        /* END EVENTS */
        /* PROPERTIES */

        public Document Document
        {
            // Returns the document passed to the constructor.
            get
            {
                return m_doc;
            }
        }

        public bool IsDragging
        {
            get
            {
                return false;
            }
        }

        public bool IsQuiescent
        {
            get
            {
                return false;
            }
        }

        public bool IsQuiescentForTransparentCommand
        {
            get
            {
                return false;
            }
        }

        public bool MouseHasMoved
        {
            get
            {
                return false;
            }
        }

        public bool UseCommandLineInterface
        {
            get
            {
                return false;
            }
        }
        /* END PROPERTIES */

        internal unsafe void OnEntitySelection(OdDbObjectId* id)
        {
        }

        internal unsafe void OnSubEntitySelection(OdDbFullSubentPath* entPicked, OdGePoint3d* pickPoint)
        {
        }
    }
}
