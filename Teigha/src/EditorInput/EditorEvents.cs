/*
 * Declares one delegate and one EventArgs class per editor event stored in EditorEventImpl. Every
 * args class is sealed, and its constructor is internal, so only code of this assembly creates it.
 * Its payload sits in a get-only property fixed at construction.
 */
using System;

namespace Teigha.EditorInput
{
    // Events of the editor. The sender is the editor; the arguments carry the options of a prompt
    // that starts, or the result of one that ends. Point monitor, rollover and selection removal
    // are caused by the host alone, so their arguments carry nothing.
    public delegate void DraggingEventHandler(object sender, DraggingEventArgs e);
    /// <summary>
    /// Holds the drag options. DraggingEnded later reports a plain PromptResult rather than a
    /// drag-specific one.
    /// </summary>
    public sealed class DraggingEventArgs : EventArgs
    {
        internal DraggingEventArgs(PromptDragOptions options)
        {
            Options = options;
        }

        /// <summary>
        /// Get-only, so a handler cannot swap the reference, and later handlers reading the same
        /// args instance see the same options object.
        /// </summary>
        public PromptDragOptions Options { get; }
    }

    public delegate void DraggingEndedEventHandler(object sender, DraggingEndedEventArgs e);
    /// <summary>
    /// The dragging result arrives as a plain PromptResult.
    /// </summary>
    public sealed class DraggingEndedEventArgs : EventArgs
    {
        internal DraggingEndedEventArgs(PromptResult result)
        {
            Result = result;
        }

        public PromptResult Result { get; }
    }

    public delegate void PointMonitorEventHandler(object sender, PointMonitorEventArgs e);
    /// <summary>
    /// No members, so handlers learn only that the event happened and which object sent it.
    /// </summary>
    public sealed class PointMonitorEventArgs : EventArgs
    {
    }

    public delegate void PromptDoubleResultEventHandler(object sender, PromptDoubleResultEventArgs e);
    /// <summary>
    /// Shared by the angle, distance and double result events, so a handler cannot tell them apart
    /// from the argument type alone.
    /// </summary>
    public sealed class PromptDoubleResultEventArgs : EventArgs
    {
        internal PromptDoubleResultEventArgs(PromptDoubleResult result)
        {
            Result = result;
        }

        public PromptDoubleResult Result { get; }
    }

    public delegate void PromptPointResultEventHandler(object sender, PromptPointResultEventArgs e);
    /// <summary>
    /// Used for both corner and point results.
    /// </summary>
    public sealed class PromptPointResultEventArgs : EventArgs
    {
        internal PromptPointResultEventArgs(PromptPointResult result)
        {
            Result = result;
        }

        public PromptPointResult Result { get; }
    }

    public delegate void PromptEntityResultEventHandler(object sender, PromptEntityResultEventArgs e);
    public sealed class PromptEntityResultEventArgs : EventArgs
    {
        internal PromptEntityResultEventArgs(PromptEntityResult result)
        {
            Result = result;
        }

        public PromptEntityResult Result { get; }
    }

    public delegate void PromptIntegerResultEventHandler(object sender, PromptIntegerResultEventArgs e);
    public sealed class PromptIntegerResultEventArgs : EventArgs
    {
        internal PromptIntegerResultEventArgs(PromptIntegerResult result)
        {
            Result = result;
        }

        public PromptIntegerResult Result { get; }
    }

    public delegate void PromptStringResultEventHandler(object sender, PromptStringResultEventArgs e);
    /// <summary>
    /// Takes a plain PromptResult rather than a string-specific type, and serves both the string
    /// and the keyword result events.
    /// </summary>
    public sealed class PromptStringResultEventArgs : EventArgs
    {
        internal PromptStringResultEventArgs(PromptResult result)
        {
            Result = result;
        }

        public PromptResult Result { get; }
    }

    public delegate void PromptNestedEntityResultEventHandler(object sender, PromptNestedEntityResultEventArgs e);
    public sealed class PromptNestedEntityResultEventArgs : EventArgs
    {
        internal PromptNestedEntityResultEventArgs(PromptNestedEntityResult result)
        {
            Result = result;
        }

        public PromptNestedEntityResult Result { get; }
    }

    public delegate void PromptSelectionResultEventHandler(object sender, PromptSelectionResultEventArgs e);
    public sealed class PromptSelectionResultEventArgs : EventArgs
    {
        internal PromptSelectionResultEventArgs(PromptSelectionResult result)
        {
            Result = result;
        }

        public PromptSelectionResult Result { get; }
    }

    public delegate void PromptForEntityEndingEventHandler(object sender, PromptForEntityEndingEventArgs e);
    /// <summary>
    /// Carries the same result type as PromptEntityResultEventArgs but belongs to a separate
    /// delegate, so handlers of the two events are not interchangeable.
    /// </summary>
    public sealed class PromptForEntityEndingEventArgs : EventArgs
    {
        internal PromptForEntityEndingEventArgs(PromptEntityResult result)
        {
            Result = result;
        }

        public PromptEntityResult Result { get; }
    }

    public delegate void PromptForSelectionEndingEventHandler(object sender, PromptForSelectionEndingEventArgs e);
    /// <summary>
    /// Carries the SelectionSet of the ending prompt rather than a PromptSelectionResult.
    /// </summary>
    public sealed class PromptForSelectionEndingEventArgs : EventArgs
    {
        internal PromptForSelectionEndingEventArgs(SelectionSet selection)
        {
            Selection = selection;
        }

        public SelectionSet Selection { get; }
    }

    public delegate void PromptAngleOptionsEventHandler(object sender, PromptAngleOptionsEventArgs e);
    public sealed class PromptAngleOptionsEventArgs : EventArgs
    {
        internal PromptAngleOptionsEventArgs(PromptAngleOptions options)
        {
            Options = options;
        }

        public PromptAngleOptions Options { get; }
    }

    public delegate void PromptPointOptionsEventHandler(object sender, PromptPointOptionsEventArgs e);
    /// <summary>
    /// Shared by the corner and point prompts, so both use the same options type.
    /// </summary>
    public sealed class PromptPointOptionsEventArgs : EventArgs
    {
        internal PromptPointOptionsEventArgs(PromptPointOptions options)
        {
            Options = options;
        }

        public PromptPointOptions Options { get; }
    }

    public delegate void PromptDistanceOptionsEventHandler(object sender, PromptDistanceOptionsEventArgs e);
    /// <summary>
    /// Distance prompts get their own options type, although their result shares the double args.
    /// </summary>
    public sealed class PromptDistanceOptionsEventArgs : EventArgs
    {
        internal PromptDistanceOptionsEventArgs(PromptDistanceOptions options)
        {
            Options = options;
        }

        public PromptDistanceOptions Options { get; }
    }

    public delegate void PromptDoubleOptionsEventHandler(object sender, PromptDoubleOptionsEventArgs e);
    /// <summary>
    /// Double prompts likewise have their own options type.
    /// </summary>
    public sealed class PromptDoubleOptionsEventArgs : EventArgs
    {
        internal PromptDoubleOptionsEventArgs(PromptDoubleOptions options)
        {
            Options = options;
        }

        public PromptDoubleOptions Options { get; }
    }

    public delegate void PromptEntityOptionsEventHandler(object sender, PromptEntityOptionsEventArgs e);
    /// <summary>
    /// Entity options are paired with PromptEntityResultEventArgs for the result and
    /// PromptForEntityEndingEventArgs for the end.
    /// </summary>
    public sealed class PromptEntityOptionsEventArgs : EventArgs
    {
        internal PromptEntityOptionsEventArgs(PromptEntityOptions options)
        {
            Options = options;
        }

        public PromptEntityOptions Options { get; }
    }

    public delegate void PromptIntegerOptionsEventHandler(object sender, PromptIntegerOptionsEventArgs e);
    public sealed class PromptIntegerOptionsEventArgs : EventArgs
    {
        internal PromptIntegerOptionsEventArgs(PromptIntegerOptions options)
        {
            Options = options;
        }

        public PromptIntegerOptions Options { get; }
    }

    public delegate void PromptKeywordOptionsEventHandler(object sender, PromptKeywordOptionsEventArgs e);
    /// <summary>
    /// Keyword prompts have their own options args, even though their result uses the string args.
    /// </summary>
    public sealed class PromptKeywordOptionsEventArgs : EventArgs
    {
        internal PromptKeywordOptionsEventArgs(PromptKeywordOptions options)
        {
            Options = options;
        }

        public PromptKeywordOptions Options { get; }
    }

    public delegate void PromptNestedEntityOptionsEventHandler(object sender, PromptNestedEntityOptionsEventArgs e);
    /// <summary>
    /// Nested entity prompts have matching options and result args, one for each side of the
    /// prompt.
    /// </summary>
    public sealed class PromptNestedEntityOptionsEventArgs : EventArgs
    {
        internal PromptNestedEntityOptionsEventArgs(PromptNestedEntityOptions options)
        {
            Options = options;
        }

        public PromptNestedEntityOptions Options { get; }
    }

    public delegate void PromptSelectionOptionsEventHandler(object sender, PromptSelectionOptionsEventArgs e);
    /// <summary>
    /// Selection options are paired with PromptSelectionResultEventArgs and
    /// PromptForSelectionEndingEventArgs.
    /// </summary>
    public sealed class PromptSelectionOptionsEventArgs : EventArgs
    {
        internal PromptSelectionOptionsEventArgs(PromptSelectionOptions options)
        {
            Options = options;
        }

        public PromptSelectionOptions Options { get; }
    }

    public delegate void PromptStringOptionsEventHandler(object sender, PromptStringOptionsEventArgs e);
    public sealed class PromptStringOptionsEventArgs : EventArgs
    {
        internal PromptStringOptionsEventArgs(PromptStringOptions options)
        {
            Options = options;
        }

        public PromptStringOptions Options { get; }
    }

    public delegate void RolloverEventHandler(object sender, RolloverEventArgs e);
    public sealed class RolloverEventArgs : EventArgs
    {
    }

    public delegate void SelectionAddedEventHandler(object sender, SelectionAddedEventArgs e);
    /// <summary>
    /// The only selection args with a payload; SelectionRemovedEventArgs below is empty.
    /// </summary>
    public sealed class SelectionAddedEventArgs : EventArgs
    {
        internal SelectionAddedEventArgs(SelectionSet selection)
        {
            Selection = selection;
        }

        public SelectionSet Selection { get; }
    }

    public delegate void SelectionRemovedEventHandler(object sender, SelectionRemovedEventArgs e);
    public sealed class SelectionRemovedEventArgs : EventArgs
    {
    }
}
