/*
 * Adds drop-down behavior to a ribbon button: an item collection plus DropDownOpened and
 * DropDownClosed events. Each event keeps its subscribers in one multicast delegate field, and
 * code in the assembly raises it through the matching raise_ method, which does nothing when no
 * handler is attached.
 */
using System;
using Teigha.Internal;
using Teigha.Windows;
using Teigha.Runtime;

namespace Teigha.Windows {
    public abstract class RibbonListButton : RibbonButton {
        internal RibbonItemCollection m_Items;
        /// <summary>
        /// Internal backing fields, so assembly code can read them directly; null until the first
        /// handler is added.
        /// </summary>
        internal EventHandler<EventArgs> m_pDropDownOpened;
        internal EventHandler<EventArgs> m_pDropDownClosed;

        public RibbonListButton() 
        {}

        public event EventHandler<EventArgs> DropDownOpened {
            add {
                this.m_pDropDownOpened = (EventHandler<EventArgs>)
                                         Delegate.Combine(this.m_pDropDownOpened, value);
            }
            remove {
                this.m_pDropDownOpened = (EventHandler<EventArgs>)
                                         Delegate.Remove(this.m_pDropDownOpened, value);
            }
        }

        /// <summary>
        /// Handlers run synchronously in subscription order; an exception from one stops the rest.
        /// </summary>
        internal void raise_DropDownOpened(object sender, EventArgs e) {
            if (this.m_pDropDownOpened != null) {
                this.m_pDropDownOpened(sender, e);
            }
        }

        public event EventHandler<EventArgs> DropDownClosed {
            add {
                this.m_pDropDownClosed = (EventHandler<EventArgs>)
                                         Delegate.Combine(this.m_pDropDownClosed, value);
            }
            remove {
                this.m_pDropDownClosed = (EventHandler<EventArgs>)
                                         Delegate.Remove(this.m_pDropDownClosed, value);
            }
        }

        internal void raise_DropDownClosed(object sender, EventArgs e) {
            if (this.m_pDropDownClosed != null) {
                this.m_pDropDownClosed(sender, e);
            }
        }
    }
}
