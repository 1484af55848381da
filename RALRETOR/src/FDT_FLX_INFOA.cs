/*
 * Gives managed access to a native struct with the same two date fields and seven string fields as
 * FDT_FLX_INFO, but every accessor goes through its own FDT_FLX_INFOA_* entry points. Ownership
 * decides whether Dispose, or the finalizer that calls it, invokes the native delete. Each
 * property is a single native get or set followed by a pending-exception check, and nothing is
 * cached on the managed side, so every read goes back to the native struct.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class FDT_FLX_INFOA : IDisposable {
  /// <summary>
  /// Pairs the native address with this object. Dispose resets it to a zero handle whether or not
  /// the memory was owned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Owning wrappers come from the default constructor. Wrappers built from an existing pointer own
  /// it only when told to.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Each instance has its own lock, so releases of different objects never contend.
  /// </summary>
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FDT_FLX_INFOA(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(FDT_FLX_INFOA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only reached if Dispose never ran, because Dispose suppresses finalization.
  /// </summary>
  ~FDT_FLX_INFOA() {
    Dispose();
  }

  /// <summary>
  /// A repeated call is harmless: the handle is already zero, so the only effect is another
  /// SuppressFinalize. swigCMemOwn is cleared before delete, so the delete call runs at most once.
  /// </summary>
  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_FDT_FLX_INFOA(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Reads never return null here: each get wraps whatever pointer comes back, including zero, in a
  /// new object with ownership argument true.
  /// </summary>
  public SWIGTYPE_p_time_t First_Date {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_First_Date_set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      // Turns an error recorded by the native setter into a managed exception. Without this check
      // the failure would pass silently.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_First_Date_get(swigCPtr);
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(cPtr, true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter follows the same path as First_Date, and a null value sends a zero pointer.
  /// </summary>
  public SWIGTYPE_p_time_t Save_Date {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_Save_Date_set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_Save_Date_get(swigCPtr);
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(cPtr, true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szProjName {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szProjName_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szProjName_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szDrNumber {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDrNumber_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDrNumber_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szDrName {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDrName_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDrName_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szDraftsman {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDraftsman_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szDraftsman_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Three fields of the same shape, each with its own native getter and setter. No length or
  /// content checks are made on the managed side.
  /// </summary>
  public string szBem1 {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem1_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem1_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szBem2 {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem2_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem2_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szBem3 {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem3_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFOA_szBem3_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of the newly created native struct. Callers should dispose it rather than rely
  /// on the finalizer thread to release it.
  /// </summary>
  public FDT_FLX_INFOA() : this(RALVENORGlobalsPINVOKE.new_FDT_FLX_INFOA(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
