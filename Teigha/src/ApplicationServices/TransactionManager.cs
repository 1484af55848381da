/*
 * Exposes the database transaction manager to the application layer over a native object, passing
 * ownership of the native handle to the base class.
 */
using System;
using System.Runtime.InteropServices;

using Teigha;
using Teigha.Runtime;
using Teigha.DatabaseServices;
using Teigha.GraphicsInterface;
using Teigha.GraphicsSystem;

namespace Teigha.ApplicationServices
{
  public sealed class TransactionManager : Teigha.DatabaseServices.TransactionManager
  {
    /// <summary>
    /// The flag is marshalled as a one-byte boolean and, with the native pointer, goes unchanged to
    /// the base constructor.
    /// </summary>
    internal TransactionManager(IntPtr unmanagedObject, [MarshalAs(UnmanagedType.U1)] bool bAutoDelete) : base(unmanagedObject, bAutoDelete)
    {
    }
    /// <summary>
    /// Native cleanup is left entirely to the base class.
    /// </summary>
    protected sealed override void DeleteUnmanagedObject()
    {
      base.DeleteUnmanagedObject();
    }
  public void EnableGraphicsFlush([MarshalAs(UnmanagedType.U1)]bool doEnable)
  {
  }

  public void FlushGraphics()
  {
  }
  }
}
