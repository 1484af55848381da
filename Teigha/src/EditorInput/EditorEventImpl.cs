/*
 * Stores the handlers of every editor event in one object per document, reached through a static
 * table that GetEventImpl fills on first use. Each event forwards add and remove to an internal
 * delegate field that raising code can read directly, and the field is null while no handler is
 * attached. Because every Editor of a document resolves to the same object, a handler added
 * through one Editor is raised for prompts run through another.
 */
using System;
using System.Collections.Generic;
using Teigha.ApplicationServices;

namespace Teigha.EditorInput
{
    /// <summary>
    /// The handlers of the editor events of one document. Document.Editor makes a new Editor on
    /// every read, so the handlers are kept per document and not per Editor.
    /// </summary>
    internal sealed class EditorEventImpl
    {
        /// <summary>
        /// Keyed by Document, with one entry per document, created on first request.
        /// </summary>
        private static readonly Dictionary<Document, EditorEventImpl> s_Impls = new Dictionary<Document, EditorEventImpl>();

        /// <summary>
        /// Never returns null: a missing entry is created and stored before it is returned.
        /// </summary>
        internal static EditorEventImpl GetEventImpl(Editor editor)
        {
            EditorEventImpl impl;
            // The lookup goes by the editor's Document, so two Editor objects read from one
            // document get the same instance. Example: doc.Editor.PointMonitor += h, then a later
            // doc.Editor raises m_pPointMonitorEvent and h runs.
            if (!s_Impls.TryGetValue(editor.Document, out impl))
            {
                impl = new EditorEventImpl();
                s_Impls.Add(editor.Document, impl);
            }
            return impl;
        }

        /// <summary>
        /// Each event below pairs an internal delegate field with an event whose add and remove
        /// combine handlers into that field and remove them from it. The field is null until the
        /// first handler is added and again after the last one is removed.
        /// </summary>
        internal DraggingEventHandler m_pDraggingEvent;
        /// <summary>
        /// Adding the same handler twice makes it run twice, and removing it takes out only the
        /// last occurrence.
        /// </summary>
        internal event DraggingEventHandler Dragging { add { m_pDraggingEvent += value; } remove { m_pDraggingEvent -= value; } }
        internal DraggingEndedEventHandler m_pDraggingEndedEvent;
        internal event DraggingEndedEventHandler DraggingEnded { add { m_pDraggingEndedEvent += value; } remove { m_pDraggingEndedEvent -= value; } }
        /// <summary>
        /// The quiescent-state pair uses plain EventHandler, so its arguments are typed only as
        /// EventArgs.
        /// </summary>
        internal EventHandler m_pEnteringQuiescentStateEvent;
        internal event EventHandler EnteringQuiescentState { add { m_pEnteringQuiescentStateEvent += value; } remove { m_pEnteringQuiescentStateEvent -= value; } }
        internal EventHandler m_pLeavingQuiescentStateEvent;
        internal event EventHandler LeavingQuiescentState { add { m_pLeavingQuiescentStateEvent += value; } remove { m_pLeavingQuiescentStateEvent -= value; } }
        internal PointMonitorEventHandler m_pPointMonitorEvent;
        internal event PointMonitorEventHandler PointMonitor { add { m_pPointMonitorEvent += value; } remove { m_pPointMonitorEvent -= value; } }
        /// <summary>
        /// The Prompted events carry the result of a finished prompt. Angle, distance and double
        /// share PromptDoubleResultEventHandler, so one handler method can serve all three.
        /// </summary>
        internal PromptDoubleResultEventHandler m_pPromptedForAngleEvent;
        internal event PromptDoubleResultEventHandler PromptedForAngle { add { m_pPromptedForAngleEvent += value; } remove { m_pPromptedForAngleEvent -= value; } }
        /// <summary>
        /// Corner and point results share PromptPointResultEventHandler.
        /// </summary>
        internal PromptPointResultEventHandler m_pPromptedForCornerEvent;
        internal event PromptPointResultEventHandler PromptedForCorner { add { m_pPromptedForCornerEvent += value; } remove { m_pPromptedForCornerEvent -= value; } }
        internal PromptDoubleResultEventHandler m_pPromptedForDistanceEvent;
        internal event PromptDoubleResultEventHandler PromptedForDistance { add { m_pPromptedForDistanceEvent += value; } remove { m_pPromptedForDistanceEvent -= value; } }
        internal PromptDoubleResultEventHandler m_pPromptedForDoubleEvent;
        internal event PromptDoubleResultEventHandler PromptedForDouble { add { m_pPromptedForDoubleEvent += value; } remove { m_pPromptedForDoubleEvent -= value; } }
        internal PromptEntityResultEventHandler m_pPromptedForEntityEvent;
        internal event PromptEntityResultEventHandler PromptedForEntity { add { m_pPromptedForEntityEvent += value; } remove { m_pPromptedForEntityEvent -= value; } }
        internal PromptIntegerResultEventHandler m_pPromptedForIntegerEvent;
        internal event PromptIntegerResultEventHandler PromptedForInteger { add { m_pPromptedForIntegerEvent += value; } remove { m_pPromptedForIntegerEvent -= value; } }
        /// <summary>
        /// Keyword results use the string-result handler, the same type as PromptedForString.
        /// </summary>
        internal PromptStringResultEventHandler m_pPromptedForKeywordEvent;
        internal event PromptStringResultEventHandler PromptedForKeyword { add { m_pPromptedForKeywordEvent += value; } remove { m_pPromptedForKeywordEvent -= value; } }
        internal PromptNestedEntityResultEventHandler m_pPromptedForNestedEntityEvent;
        internal event PromptNestedEntityResultEventHandler PromptedForNestedEntity { add { m_pPromptedForNestedEntityEvent += value; } remove { m_pPromptedForNestedEntityEvent -= value; } }
        internal PromptPointResultEventHandler m_pPromptedForPointEvent;
        internal event PromptPointResultEventHandler PromptedForPoint { add { m_pPromptedForPointEvent += value; } remove { m_pPromptedForPointEvent -= value; } }
        internal PromptSelectionResultEventHandler m_pPromptedForSelectionEvent;
        internal event PromptSelectionResultEventHandler PromptedForSelection { add { m_pPromptedForSelectionEvent += value; } remove { m_pPromptedForSelectionEvent -= value; } }
        internal PromptStringResultEventHandler m_pPromptedForStringEvent;
        internal event PromptStringResultEventHandler PromptedForString { add { m_pPromptedForStringEvent += value; } remove { m_pPromptedForStringEvent -= value; } }
        /// <summary>
        /// The two Ending events carry an entity result and a selection set respectively.
        /// </summary>
        internal PromptForEntityEndingEventHandler m_pPromptForEntityEndingEvent;
        internal event PromptForEntityEndingEventHandler PromptForEntityEnding { add { m_pPromptForEntityEndingEvent += value; } remove { m_pPromptForEntityEndingEvent -= value; } }
        internal PromptForSelectionEndingEventHandler m_pPromptForSelectionEndingEvent;
        internal event PromptForSelectionEndingEventHandler PromptForSelectionEnding { add { m_pPromptForSelectionEndingEvent += value; } remove { m_pPromptForSelectionEndingEvent -= value; } }
        /// <summary>
        /// The Prompting events carry the options of a prompt about to start. Each prompt kind has
        /// its own options handler except corner, which shares the point one.
        /// </summary>
        internal PromptAngleOptionsEventHandler m_pPromptingForAngleEvent;
        internal event PromptAngleOptionsEventHandler PromptingForAngle { add { m_pPromptingForAngleEvent += value; } remove { m_pPromptingForAngleEvent -= value; } }
        internal PromptPointOptionsEventHandler m_pPromptingForCornerEvent;
        internal event PromptPointOptionsEventHandler PromptingForCorner { add { m_pPromptingForCornerEvent += value; } remove { m_pPromptingForCornerEvent -= value; } }
        internal PromptDistanceOptionsEventHandler m_pPromptingForDistanceEvent;
        internal event PromptDistanceOptionsEventHandler PromptingForDistance { add { m_pPromptingForDistanceEvent += value; } remove { m_pPromptingForDistanceEvent -= value; } }
        internal PromptDoubleOptionsEventHandler m_pPromptingForDoubleEvent;
        internal event PromptDoubleOptionsEventHandler PromptingForDouble { add { m_pPromptingForDoubleEvent += value; } remove { m_pPromptingForDoubleEvent -= value; } }
        internal PromptEntityOptionsEventHandler m_pPromptingForEntityEvent;
        internal event PromptEntityOptionsEventHandler PromptingForEntity { add { m_pPromptingForEntityEvent += value; } remove { m_pPromptingForEntityEvent -= value; } }
        internal PromptIntegerOptionsEventHandler m_pPromptingForIntegerEvent;
        internal event PromptIntegerOptionsEventHandler PromptingForInteger { add { m_pPromptingForIntegerEvent += value; } remove { m_pPromptingForIntegerEvent -= value; } }
        internal PromptKeywordOptionsEventHandler m_pPromptingForKeywordEvent;
        internal event PromptKeywordOptionsEventHandler PromptingForKeyword { add { m_pPromptingForKeywordEvent += value; } remove { m_pPromptingForKeywordEvent -= value; } }
        internal PromptNestedEntityOptionsEventHandler m_pPromptingForNestedEntityEvent;
        internal event PromptNestedEntityOptionsEventHandler PromptingForNestedEntity { add { m_pPromptingForNestedEntityEvent += value; } remove { m_pPromptingForNestedEntityEvent -= value; } }
        internal PromptPointOptionsEventHandler m_pPromptingForPointEvent;
        internal event PromptPointOptionsEventHandler PromptingForPoint { add { m_pPromptingForPointEvent += value; } remove { m_pPromptingForPointEvent -= value; } }
        internal PromptSelectionOptionsEventHandler m_pPromptingForSelectionEvent;
        internal event PromptSelectionOptionsEventHandler PromptingForSelection { add { m_pPromptingForSelectionEvent += value; } remove { m_pPromptingForSelectionEvent -= value; } }
        internal PromptStringOptionsEventHandler m_pPromptingForStringEvent;
        internal event PromptStringOptionsEventHandler PromptingForString { add { m_pPromptingForStringEvent += value; } remove { m_pPromptingForStringEvent -= value; } }
        /// <summary>
        /// Rollover, SelectionAdded and SelectionRemoved close the list. Of these, only
        /// SelectionAdded has arguments with a payload.
        /// </summary>
        internal RolloverEventHandler m_pRolloverEvent;
        internal event RolloverEventHandler Rollover { add { m_pRolloverEvent += value; } remove { m_pRolloverEvent -= value; } }
        internal SelectionAddedEventHandler m_pSelectionAddedEvent;
        internal event SelectionAddedEventHandler SelectionAdded { add { m_pSelectionAddedEvent += value; } remove { m_pSelectionAddedEvent -= value; } }
        internal SelectionRemovedEventHandler m_pSelectionRemovedEvent;
        internal event SelectionRemovedEventHandler SelectionRemoved { add { m_pSelectionRemovedEvent += value; } remove { m_pSelectionRemovedEvent -= value; } }
    }
}
