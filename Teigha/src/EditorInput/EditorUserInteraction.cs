/*
 * Disposal for a user-interaction object that holds a native interaction pointer. Dispose() runs
 * DisposeManaged through Dispose(true) and then stops the finalizer. Dispose(false) does nothing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;

using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.Geometry;

namespace Teigha.EditorInput
{
	public sealed partial class EditorUserInteraction : IDisposable
	{
    internal unsafe CFxUserIOInteraction* m_pUserIOInteraction;

    protected  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        this.DisposeManaged();
    }

    public unsafe void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
	}
} // namespace Teigha.EditorInput
