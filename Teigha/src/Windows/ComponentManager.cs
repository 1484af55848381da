/*
 * Keeps application-wide ribbon state in static members: one RibbonControl is created by the
 * static constructor and handed out through Ribbon, and an ItemInitialized event collects
 * subscribers that code in the assembly notifies via raise_ItemInitialized. ApplicationMenu
 * returns null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Teigha.Windows;
using Teigha.Internal;
using Teigha.Runtime;
using Utility;

namespace Teigha.Windows
{
    public class ComponentManager
    {
        private static EventHandler<RibbonItemEventArgs> m_pItemInitialized = null;

        /// <summary>
        /// Internal rather than read-only, so assembly code can swap the instance that Ribbon
        /// returns.
        /// </summary>
        internal static RibbonControl m_Ribbon = null;

        public static RibbonControl Ribbon
        {
            get
            {
                return ComponentManager.m_Ribbon;
            }
        }

        public static ApplicationMenu ApplicationMenu
        {
            get
            {
                return null;
            }
        }

        static ComponentManager()
        {
            m_Ribbon = new RibbonControl();
        }

        public static event EventHandler<RibbonItemEventArgs> ItemInitialized
        {
            add
            {
                m_pItemInitialized = (EventHandler<RibbonItemEventArgs>)Delegate.Combine(m_pItemInitialized, value);
            }
            remove
            {
                m_pItemInitialized = (EventHandler<RibbonItemEventArgs>)Delegate.Remove(m_pItemInitialized, value);
            }
        }

        internal static void raise_ItemInitialized(object sender, RibbonItemEventArgs e)
        {
            // Null means no subscribers; otherwise handlers run in subscription order.
            if (m_pItemInitialized != null)
                m_pItemInitialized(sender, e);
        }
    }
}
