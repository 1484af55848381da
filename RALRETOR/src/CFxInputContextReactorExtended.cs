/*
 * Wraps a native input-context reactor through SWIG P/Invoke calls, keeping its raw native pointer
 * in a HandleRef while the base class holds the upcast pointer. Dispose, called directly or by the
 * finalizer, deletes the native object only if this wrapper owns it, then clears the pointer and
 * chains to the base. Each forwarding method rethrows any exception the native call left pending.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class CFxInputContextReactorExtended : CFxInputContextReactor {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxInputContextReactorExtended(IntPtr cPtr, bool cMemoryOwn) : base(RALVENORGlobalsPINVOKE.CFxInputContextReactorExtended_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxInputContextReactorExtended obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxInputContextReactorExtended() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          // Rechecked under the lock so two concurrent Dispose calls cannot both delete the native
          // object.
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxInputContextReactorExtended(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public virtual void BeginModifier(CFxUserIO arg0) {
    RALVENORGlobalsPINVOKE.CFxInputContextReactorExtended_BeginModifier(swigCPtr, CFxUserIO.getCPtr(arg0));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void EndModifier(CFxUserIO arg0, CFxString modifier) {
    RALVENORGlobalsPINVOKE.CFxInputContextReactorExtended_EndModifier(swigCPtr, CFxUserIO.getCPtr(arg0), CFxString.getCPtr(modifier));
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
