/*
 * Wraps a native struct holding a short named clen and a string named buf, with ownership-aware
 * release. Each property is one native call followed by a pending-exception rethrow.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class fdt_binaryA : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public fdt_binaryA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this object reachable during P/Invoke calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(fdt_binaryA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~fdt_binaryA() {
    Dispose();
  }

  /// <summary>
  /// Double-checked under the lock so only one caller deletes an owned struct. Every call zeroes
  /// the handle.
  /// </summary>
  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_fdt_binaryA(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Range is that of short, -32768 to 32767. The managed side does not check it against buf.
  /// </summary>
  public short clen {
    set {
      RALVENORGlobalsPINVOKE.fdt_binaryA_clen_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = RALVENORGlobalsPINVOKE.fdt_binaryA_clen_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string buf {
    set {
      RALVENORGlobalsPINVOKE.fdt_binaryA_buf_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.fdt_binaryA_buf_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native struct, released by Dispose or the finalizer.
  /// </summary>
  public fdt_binaryA() : this(RALVENORGlobalsPINVOKE.new_fdt_binaryA(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
