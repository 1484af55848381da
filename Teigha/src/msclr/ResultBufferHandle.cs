/*
 * Owning wrapper for a ResultBuffer. op_MemberSelection hands out the wrapped buffer but does not
 * give up ownership, and Dispose disposes the buffer when one is held. Dispose(false) does
 * nothing, so the buffer is released only through an explicit Dispose.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace msclr
{
  internal class ResultBufferHandle : IDisposable
  {
    private ResultBuffer m_handle;

    public ResultBufferHandle(ResultBuffer _ptr)
    {
      m_handle = _ptr;
    }

    /// <summary>
    /// Callers must not dispose the returned buffer themselves, since this handle disposes it
    /// later.
    /// </summary>
    public ResultBuffer op_MemberSelection()
    {
      return m_handle;
    }

    private void DisposeManaged()
    {
      if (m_handle != null)
        m_handle.Dispose();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    private bool valid()
    {
      return m_handle != null;
    }

    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
        DisposeManaged();
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
