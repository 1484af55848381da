/*
 * Releases a document lock through IDisposable, so a using block frees it on exit; ReleaseLock
 * runs only on explicit disposal, and finalization is then suppressed.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.ApplicationServices
{
  public sealed partial class DocumentLock : IDisposable
  {
    private Document m_pDoc;
    private bool m_bLockedByThis;

    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.ReleaseLock();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
