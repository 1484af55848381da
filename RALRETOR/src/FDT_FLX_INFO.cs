/*
 * Wraps a native struct behind a HandleRef so managed code can read and write its two date fields
 * and seven string fields through RALVENORGlobalsPINVOKE entry points. An instance either owns the
 * native memory (default constructor, or the pointer constructor with true) or only views memory
 * owned elsewhere, and only owners call the native delete in Dispose. Every accessor makes one
 * native call, then checks SWIGPendingException and rethrows any error recorded during that call.
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

public class FDT_FLX_INFO : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each P/Invoke call it is passed to,
  /// so the finalizer cannot release the struct mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this instance must release the native struct, and cleared before delete so the
  /// release happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FDT_FLX_INFO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(FDT_FLX_INFO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FDT_FLX_INFO() {
    Dispose();
  }

  /// <summary>
  /// Double-checked release: the outer tests skip the lock for non-owners or disposed wrappers, and
  /// the retest under the lock lets only one caller, for example an explicit call racing the
  /// finalizer, reach delete.
  /// </summary>
  public virtual void Dispose() {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        lock(locker) {
          if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
            swigCMemOwn = false;
            RALVENORGlobalsPINVOKE.delete_FDT_FLX_INFO(swigCPtr);
          }
        }
        swigCMemOwn = false;
      }
      // Reached by owners and non-owners alike, so after Dispose every accessor passes a zero
      // handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The setter passes value's native pointer, or zero for null. Each get builds a new wrapper with
  /// ownership argument true, so two reads give two distinct objects.
  /// </summary>
  public SWIGTYPE_p_time_t First_Date {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFO_First_Date_set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      // The check comes after the native call because the error is only recorded there; this
      // rethrows it before the setter returns.
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.FDT_FLX_INFO_First_Date_get(swigCPtr);
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(cPtr, true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public SWIGTYPE_p_time_t Save_Date {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFO_Save_Date_set(swigCPtr, SWIGTYPE_p_time_t.getCPtr(value));
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = RALVENORGlobalsPINVOKE.FDT_FLX_INFO_Save_Date_get(swigCPtr);
      SWIGTYPE_p_time_t ret = new SWIGTYPE_p_time_t(cPtr, true);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Strings cross as marshalled copies, so a string already read will not reflect later writes.
  /// </summary>
  public string szProjName {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szProjName_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szProjName_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szDrNumber {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szDrNumber_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szDrNumber_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szDrName {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szDrName_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szDrName_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szDraftsman {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szDraftsman_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szDraftsman_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szBem1 {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szBem1_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szBem1_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szBem2 {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szBem2_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szBem2_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string szBem3 {
    set {
      RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szBem3_set(swigCPtr, value);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = RALVENORGlobalsPINVOKE.FDT_FLX_INFO_szBem3_get(swigCPtr);
      if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and owns it, so Dispose or the finalizer frees it. The
  /// exception check runs only after the chained constructor has stored the pointer.
  /// </summary>
  public FDT_FLX_INFO() : this(RALVENORGlobalsPINVOKE.new_FDT_FLX_INFO(), true) {
    if (RALVENORGlobalsPINVOKE.SWIGPendingException.Pending) throw RALVENORGlobalsPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
