/*
 * Exposes a native struct of seven fields to managed code: three raw pointers, one wide-character
 * pointer, one string and three ints. Each property is a single native get or set, and every call
 * is followed by a pending-exception check that rethrows errors recorded natively. Memory is
 * released only when this wrapper owns the struct, either through Dispose or through the finalizer
 * that calls it.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class dlg_callback_packetW : IDisposable {
  /// <summary>
  /// HandleRef ties the native address to this wrapper so it stays alive through each P/Invoke
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor. Cleared inside the lock before the native delete so the struct is
  /// released once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public dlg_callback_packetW(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(dlg_callback_packetW obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~dlg_callback_packetW() {
    Dispose();
  }

  /// <summary>
  /// Skips the lock when not owning or already disposed, rechecks under it, and always zeroes the
  /// handle at the end.
  /// </summary>
  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_dlg_callback_packetW(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Raw address copied in and out unchanged. No wrapper or ownership applies to it, so its
  /// lifetime is the caller's concern.
  /// </summary>
  public IntPtr dialog {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_dialog_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_dialog_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public IntPtr tile {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_tile_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_tile_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the pointer fields, this goes through a typed wrapper. A null value on set sends a zero
  /// pointer.
  /// </summary>
  public SWIGTYPE_p_wchar_t key {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_key_set(swigCPtr, SWIGTYPE_p_wchar_t.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = RALVENORGlobalsPINVOKE.dlg_callback_packetW_key_get(swigCPtr);
      // A zero pointer gives null. Otherwise the new wrapper is built with ownership argument
      // false, so the pointer is not treated as its own.
      SWIGTYPE_p_wchar_t ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_wchar_t(cPtr, false);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Inside the setter, value is the incoming parameter, not a read of this property.
  /// </summary>
  public string value {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_value_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_value_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a bare IntPtr, like dialog and tile.
  /// </summary>
  public IntPtr client_data {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_client_data_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_client_data_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// reason, x and y are plain ints copied through the native getters and setters, with no range
  /// check here.
  /// </summary>
  public int reason {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_reason_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_reason_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int x {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_x_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_x_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int y {
    set {
      RALVENORGlobalsPINVOKE.dlg_callback_packetW_y_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = RALVENORGlobalsPINVOKE.dlg_callback_packetW_y_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native struct and takes ownership of it, with the exception check after the
  /// pointer is stored.
  /// </summary>
  public dlg_callback_packetW() : this(RALVENORGlobalsPINVOKE.new_dlg_callback_packetW(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
