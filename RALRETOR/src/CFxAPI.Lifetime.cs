/*
 * Keeps one native CFxAPI object behind a HandleRef. The public constructor creates a new native
 * object and owns it, while the pointer constructor either adopts a pointer or borrows it.
 * Dispose, run directly or by the finalizer, deletes the object only while this wrapper owns it.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public partial class CFxAPI : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxAPI(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxAPI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxAPI() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // The check is repeated under the lock so that an explicit Dispose racing the finalizer
          // calls delete_CFxAPI only once, and clearing the flag before the call makes the losing
          // caller skip it.
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxAPI(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }

  public CFxAPI() : this(RALVENORGlobalsPINVOKE.new_CFxAPI(), true) {
    // The native constructor reports a failure through a pending exception, which is thrown here.
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
