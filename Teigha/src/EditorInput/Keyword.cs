/*
 * Holds one keyword's display, global and local names and its enabled and visible flags, and is
 * built only by its keyword collection. Every setter checks the read-only flag first and throws
 * InvalidOperationException when it is set, so once IsReadOnly turns true the keyword is frozen.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.EditorInput
{
    public sealed class Keyword
    {
        // Fields
        KeywordCollection m_col;
        string m_displayName;
        bool m_enabled;
        string m_globalName;
        string m_localName;
        bool m_readOnly;
        bool m_visible;

        // Methods
        internal Keyword(KeywordCollection parent)
        {
            // Other fields keep their defaults: the names start null, and Enabled and Visible
            // start false until set.
            m_readOnly = false;
            m_col = parent;
        }

        // Properties
        public string DisplayName
        {
            get
            {
                return m_displayName;
            }
            set
            {
                // This is the same guard every setter here uses, so a frozen keyword keeps its
                // display name.
                if (m_readOnly)
                {
                    throw new InvalidOperationException();
                }
                m_displayName = value;
            }
        }

        public bool Enabled
        {
            // U1 marshals the bool as a single byte when it crosses to native code.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_enabled;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (m_readOnly)
                {
                    throw new InvalidOperationException();
                }
                m_enabled = value;
            }
        }

        public string GlobalName
        {
            get
            {
                return m_globalName;
            }
            set
            {
                if (m_readOnly)
                {
                    throw new InvalidOperationException();
                }
                m_globalName = value;
            }
        }

        public bool IsReadOnly
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_readOnly;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The check runs before the assignment, so setting IsReadOnly to true succeeds
                // once and any later set throws, even one to false; the lock only goes one way.
                if (m_readOnly)
                {
                    throw new InvalidOperationException();
                }
                m_readOnly = value;
            }
        }

        public string LocalName
        {
            get
            {
                return m_localName;
            }
            set
            {
                if (m_readOnly)
                {
                    throw new InvalidOperationException();
                }
                m_localName = value;
            }
        }

        public bool Visible
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_visible;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (m_readOnly)
                {
                    throw new InvalidOperationException();
                }
                m_visible = value;
            }
        }
    }
}
