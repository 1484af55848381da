/*
 * Wraps a native string. The text constructor creates an owned native copy through new_CFxString,
 * ToString reads the text back through CFxString_ToString, and Dispose or the finalizer deletes an
 * owned native string once. Both native calls are followed at once by a check for a pending
 * exception, which is rethrown on the calling thread.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native string of the program: made from text, and giving its text back.
/// </summary>
public class CFxString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CFxString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxString() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxString(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The text is marshaled as UTF-16 (LPWStr), and ownership is set to true, so this wrapper's
  /// Dispose deletes the native string it gets back.
  /// </summary>
  public CFxString(string text) : this(RALVENORGlobalsPINVOKE.new_CFxString(text), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string ToString() {
    // The returned text is copied into a new managed string on every call, so a later change to
    // the native string does not affect a value already returned.
    string ret = RALVENORGlobalsPINVOKE.CFxString_ToString(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
