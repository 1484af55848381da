/*
 * Declares ribbon tooltip types whose properties hold no state: every getter returns null or false
 * and every setter discards the value, so reading right after assigning still gives the default.
 * RibbonToolTip adds ExpandedContent and IsProgressive with the same behavior.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Windows;
using Teigha.Internal;
using Teigha.Windows;
using Teigha.Runtime;

namespace Teigha.Windows {
    public abstract class RibbonToolTipBase {
        protected RibbonToolTipBase() { }
        
        public object Content {
            get {
                return null;
            }
            set { }
        }

        public Uri HelpSource {
            get {
                return null;
            }
            set {}
        }

        public string HelpTopic {
            get {
                return null;
            }
            set {}
        }

        public bool IsHelpEnabled {
            get {
                return false;
            }
            set {}
        }

        public string Title {
            get {
                return null;
            }
            set {}
        }

        /// <summary>
        /// Reachable from derived types and from this assembly; the body is empty, so no change
        /// notification is sent.
        /// </summary>
        protected internal void NotiFyPropertyChanged(string propertyname) {}
    }

    public class RibbonToolTip : RibbonToolTipBase {
        public RibbonToolTip() {}

        public object ExpandedContent {
            get {
                return null;
            }
            set {}
        }

        public bool IsProgressive {
            get {
                return false;
            }
            set {}
        }
    }
}
