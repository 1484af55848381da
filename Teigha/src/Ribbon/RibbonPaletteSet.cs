/*
 * Exposes a workspace-loaded event on a ribbon palette set: subscriptions are folded into one
 * multicast delegate field, and code inside the assembly fires it through raise_WorkspaceLoaded.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using HWND = System.IntPtr;
using Teigha.Internal;
using Teigha.Runtime;
using Teigha.UI;
using Teigha.Ribbon;
using Utility;
using Teigha.Windows;

namespace Teigha.Ribbon
{
    public class RibbonPaletteSet
    {
        private EventHandler<EventArgs> m_pWorkspaceLoaded;
        
        static RibbonPaletteSet()
        {}
        
        public event EventHandler<EventArgs> WorkspaceLoaded
        {
            add
            {
                m_pWorkspaceLoaded = (EventHandler<EventArgs>)Delegate.Combine(m_pWorkspaceLoaded, value);
            }
            remove
            {
                m_pWorkspaceLoaded = (EventHandler<EventArgs>)Delegate.Remove(m_pWorkspaceLoaded, value);
            }
        }
        
        internal void raise_WorkspaceLoaded(object sender, System.EventArgs e)
        {
            // The field is null when no handler is attached, so the check skips the call instead
            // of throwing.
            if (m_pWorkspaceLoaded != null)
                m_pWorkspaceLoaded(sender, e);
        }
    }
}
