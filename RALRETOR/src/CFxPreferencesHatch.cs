/*
 * Wraps a native hatch preferences object whose one setting, the default gradient color, is a
 * ushort. It is read by value and written through a ref parameter, and lifetime and
 * pending-exception handling match the other preference wrappers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace RALRETOR {

public class CFxPreferencesHatch : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public CFxPreferencesHatch(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(CFxPreferencesHatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CFxPreferencesHatch() {
    Dispose();
  }

  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_CFxPreferencesHatch(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }

  public virtual ushort GetDefaultGradientColor() {
    // A pending native exception is thrown here instead of returning ret.
    ushort ret = RALVENORGlobalsPINVOKE.CFxPreferencesHatch_GetDefaultGradientColor(swigCPtr);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void SetDefaultGradientColor(ref ushort value) {
    // With ref, the native call gets the address of the caller's variable, so that variable may
    // hold a different value afterward.
    RALVENORGlobalsPINVOKE.CFxPreferencesHatch_SetDefaultGradientColor(swigCPtr, ref value);
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
