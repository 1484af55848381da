/*
 * Event data naming the ribbon item an event concerns; disposing it runs the standard dispose
 * pattern with nothing to release.
 */
using System;

namespace Teigha.Windows
{
    public class RibbonItemEventArgs : EventArgs, IDisposable
    {
        private Teigha.Windows.RibbonItem m_Item;

        public RibbonItemEventArgs()
        {
        }

        private void ReleaseResources()
        {
        }

        public RibbonItem Item
        {
            get
            {
                return this.m_Item;
            }
            set
            {
                // Reference comparison: assigning the current item is a no-op, while any other
                // value throws Teigha.Runtime.Exception.
                if (value != m_Item)
                    throw new Teigha.Runtime.Exception();
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }
    }    
}
