// Stand-in for the Teigha core layer (Teigha.Core): the marshalling helpers and the object base
// classes that the native API wrappers call. Only what the project calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Teigha.Core
{
    public static class Helpers
    {
        // A fixed array is a name of the native API: two 64-bit values.
        const int FixedLength = 2;

        // Copies the array into CoTaskMem memory (the callers free it with FreeCoTaskMem); a
        // missing or short array is padded with zeros.
        public static IntPtr MarshalUInt64FixedArray(ulong[] array)
        {
            IntPtr buffer = Marshal.AllocCoTaskMem(FixedLength * sizeof(ulong));
            for (int i = 0; i < FixedLength; i++)
                Marshal.WriteInt64(buffer, i * sizeof(ulong), array != null && i < array.Length ? (long)array[i] : 0);
            return buffer;
        }

        public static ulong[] UnMarshalUInt64FixedArray(IntPtr buffer)
        {
            ulong[] array = new ulong[FixedLength];
            for (int i = 0; i < FixedLength; i++)
                array[i] = (ulong)Marshal.ReadInt64(buffer, i * sizeof(ulong));
            return array;
        }

        // A native object of the stand-in layer begins with a pointer to its class name; the
        // wrapper is the loaded OdRxObject type of that name.
        public static OdRxObject odrxCreateObjectInternal(IntPtr cPtr, bool cMemoryOwn)
        {
            if (cPtr == IntPtr.Zero)
                return null;
            string name = Marshal.PtrToStringAnsi(Marshal.ReadIntPtr(cPtr));
            Type type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(LoadableTypes)
                .First(t => t.Name == name && typeof(OdRxObject).IsAssignableFrom(t));
            return (OdRxObject)Activator.CreateInstance(type, cPtr, cMemoryOwn);
        }

        static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }
    }

    public class OdRxObject : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        public OdRxObject(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(OdRxObject obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        // The stand-in's objects belong to the native side, which releases them.
        public virtual void Dispose()
        {
            swigCMemOwn = false;
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
    }

    public class OdRxClass : OdRxObject
    {
        public OdRxClass(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {
        }

        public static HandleRef getCPtr(OdRxClass obj)
        {
            return OdRxObject.getCPtr(obj);
        }
    }

    public class MemoryManager
    {
        static readonly MemoryManager manager = new MemoryManager();

        public static MemoryManager GetMemoryManager()
        {
            return manager;
        }

        // The stand-in layer starts no memory transactions: wrappers own their objects themselves.
        public MemoryTransaction GetCurrentTransaction()
        {
            return null;
        }
    }

    public class MemoryTransaction
    {
        readonly List<IDisposable> objects = new List<IDisposable>();

        public void AddObject(IDisposable obj)
        {
            objects.Add(obj);
        }
    }
}
