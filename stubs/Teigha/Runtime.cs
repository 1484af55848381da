// Stand-in for the Teigha runtime layer: only what the project calls.
using System;

namespace Teigha.Runtime
{
    public class Exception : System.Exception
    {
        public Exception()
        {
        }
    }

    /// <summary>A managed wrapper of a native object; it deletes the object on Dispose if it owns it.</summary>
    public abstract class DisposableWrapper : IDisposable
    {
        private IntPtr m_UnmanagedObject;
        private bool m_AutoDelete;

        protected DisposableWrapper()
        {
        }

        protected DisposableWrapper(IntPtr unmanagedObject, bool autoDelete)
        {
            m_UnmanagedObject = unmanagedObject;
            m_AutoDelete = autoDelete;
        }

        public IntPtr UnmanagedObject
        {
            get { return m_UnmanagedObject; }
        }

        protected virtual void DeleteUnmanagedObject()
        {
        }

        public void Dispose()
        {
            if (m_AutoDelete && m_UnmanagedObject != IntPtr.Zero)
                DeleteUnmanagedObject();
            m_UnmanagedObject = IntPtr.Zero;
            GC.SuppressFinalize(this);
        }
    }

    public class RXObject : DisposableWrapper
    {
        protected RXObject(IntPtr unmanagedObject, bool autoDelete)
            : base(unmanagedObject, autoDelete)
        {
        }
    }

    public class RXClass
    {
    }
}
