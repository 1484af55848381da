/*
 * Holds a native input-context reactor by pointer. When the wrapper owns that pointer, Dispose
 * deletes the reactor through delete_CFxInputContextReactor, whether Dispose is called explicitly
 * or from the finalizer. A borrowed pointer is only forgotten.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxInputContextReactor : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for a pointer this wrapper must delete; it is set from the constructor argument and
  /// cleared before the deletion call.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxInputContextReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxInputContextReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxInputContextReactor() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxInputContextReactor(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      // Zeroing the handle makes any later Dispose a no-op, and any later getCPtr then yields a
      // zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }

}

}
