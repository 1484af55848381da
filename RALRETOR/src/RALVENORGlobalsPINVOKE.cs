/*
 * Declares the native entry points of the RALVENORGlobals library that the wrapper classes call,
 * together with the channel that turns native errors into managed exceptions. Each instance call
 * takes the wrapper's HandleRef as its first argument, which keeps the wrapper reachable for the
 * duration of the call. Native code reports a failure by calling a registered callback, and that
 * callback stores a pending exception for the calling thread. The wrapper then tests
 * SWIGPendingException.Pending and throws whatever Retrieve() returns. A-variant entries marshal
 * strings as ANSI (LPStr), while W-variant entries and FDT_FLX_INFO marshal them as UTF-16
 * (LPWStr).
 */
namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

class RALVENORGlobalsPINVOKE {

  /// <summary>
  /// Registers the managed error callbacks with the native library once, from its static
  /// constructor, and holds the delegates it registered.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// These are the signatures the native library calls back with: a message, plus a parameter
    /// name in the argument-null case, both arriving as marshaled managed strings.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// The delegates are kept in static fields for the life of the process, so the garbage
    /// collector never reclaims a delegate whose function pointer the native library still holds.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Hands the native library the callbacks for general failures and for null references; this
    /// has to happen before any native call can fail.
    /// </summary>
    [DllImport("RALVENORGlobals", EntryPoint="SWIGRegisterExceptionCallbacks_RALVENORGlobals")]
    public static extern void SWIGRegisterExceptionCallbacks_RALVENORGlobals(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate nullReferenceDelegate);

    /// <summary>
    /// The managed name SWIGRegisterExceptionCallbacksArgument_RALVENORGlobals binds to the export
    /// SWIGRegisterExceptionArgumentCallbacks_RALVENORGlobals, because the EntryPoint, not the
    /// method name, selects the export.
    /// </summary>
    [DllImport("RALVENORGlobals", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_RALVENORGlobals")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_RALVENORGlobals(
                                ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Retrieve() clears any exception already pending on this thread and nests it as the inner
    /// exception, so Set does not throw. Example: two native failures before the wrapper checks
    /// produce an ApplicationException whose InnerException is the first failure, and the shared
    /// count goes 1, then 0, then 1.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Chains an earlier pending exception in the same way as the application case, but the
    /// exception created is a NullReferenceException.
    /// </summary>
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// The ArgumentNullException(paramName, message) constructor used here takes no inner
    /// exception, so an earlier pending exception survives only as text. For example, the message
    /// "x is null" with an earlier message "bad" becomes "x is null Inner Exception: bad".
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Runs once, before the helper is first used; the static swigExceptionHelper field forces that
    /// during RALVENORGlobalsPINVOKE's type initialization.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_RALVENORGlobals(applicationDelegate, nullReferenceDelegate);
      SWIGRegisterExceptionCallbacksArgument_RALVENORGlobals(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Creating this instance is what triggers the helper's static constructor, and with it the
  /// registration of the callbacks.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Carries an exception raised in native code back to the managed caller. Callbacks call Set, and
  /// wrappers test Pending after each native call and throw what Retrieve returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so an error raised on one thread is thrown only on that
    /// thread. The field initializer runs only on the first thread, but null is already the default
    /// on every other thread.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Counts pending exceptions across all threads and changes only under exceptionsLock; when it
    /// is zero, Pending and Retrieve skip reading the thread-static slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static object exceptionsLock = new object();

    /// <summary>
    /// True only when the shared count is above zero and this thread's own slot is set, so an
    /// exception pending on another thread leaves it false here.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// A second Set before Retrieve on the same thread means an earlier exception was never thrown.
    /// In that case an ApplicationException is thrown carrying both, with the new exception as
    /// inner, and the old one stays pending with the count unchanged.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending on this thread. Otherwise it hands back the exception,
    /// clears the slot and decrements the shared count, so each exception is delivered once.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Declaring an explicit static constructor makes the class initialize at the first use of any of
  /// its members, not at a time the runtime chooses. That guarantees the callbacks are registered
  /// before the first native call.
  /// </summary>
  static RALVENORGlobalsPINVOKE() {
  }

  /// <summary>
  /// The native call writes its number through the out parameter value, and the int it returns is
  /// passed back unchanged. The text goes as LPStr here and as LPWStr in the W entry.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_distofA")]
  public static extern int CFxAPI_fdt_distofA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string arg0, int format, out double value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_distofW")]
  public static extern int CFxAPI_fdt_distofW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string arg0, int format, out double value);

  /// <summary>
  /// The atof pair follows the same pattern as distof, without the format argument.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_atofA")]
  public static extern int CFxAPI_fdt_atofA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string arg0, out double value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_atofW")]
  public static extern int CFxAPI_fdt_atofW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string arg0, out double value);

  /// <summary>
  /// strSource and strPattern are converted with the same encoding, LPStr here and LPWStr in the W
  /// entry; a null string reaches native code as a null pointer.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_wcmatchA")]
  public static extern int CFxAPI_fdt_wcmatchA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string strSource, [MarshalAs(UnmanagedType.LPStr)]string strPattern);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_wcmatchW")]
  public static extern int CFxAPI_fdt_wcmatchW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string strSource, [MarshalAs(UnmanagedType.LPWStr)]string strPattern);

  /// <summary>
  /// Each text-taking call here exists twice, A with LPStr and W with LPWStr. Characters outside
  /// the system ANSI code page survive only through the W entry.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_promptA")]
  public static extern int CFxAPI_fdt_promptA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string lpszPrompt);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_promptW")]
  public static extern int CFxAPI_fdt_promptW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string lpszPrompt);

  /// <summary>
  /// These four entries take nothing but the instance handle and return the native int result
  /// unchanged.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_graphscr")]
  public static extern int CFxAPI_fdt_graphscr(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_textscr")]
  public static extern int CFxAPI_fdt_textscr(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_textpage")]
  public static extern int CFxAPI_fdt_textpage(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_cleartextscr")]
  public static extern int CFxAPI_fdt_cleartextscr(HandleRef swigCPtr);

  /// <summary>
  /// Among the progress-bar entries, activate takes a message in A or W encoding,
  /// set_progress_state takes a 32-bit int, and hide takes no argument beyond the handle.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_activate_progress_barA")]
  public static extern int CFxAPI_fdt_activate_progress_barA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string lpszMessage);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_activate_progress_barW")]
  public static extern int CFxAPI_fdt_activate_progress_barW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string lpszMessage);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_hide_progress_bar")]
  public static extern int CFxAPI_fdt_hide_progress_bar(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_set_progress_state")]
  public static extern int CFxAPI_fdt_set_progress_state(HandleRef swigCPtr, int iProgress);

  /// <summary>
  /// Parameters named serialized... are bare IntPtr values that go to native code as they are, with
  /// no HandleRef. Whatever owns that memory must therefore stay alive until the call returns.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_selcheck")]
  public static extern int CFxAPI_fdt_selcheck(HandleRef swigCPtr, IntPtr serializedename);

  /// <summary>
  /// pt2 is a double[] marshaled as a pointer to its first element, with the array pinned during
  /// the call. point1 goes as a raw pointer, and filter as a wrapper's handle.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssgetA")]
  public static extern int CFxAPI_fdt_ssgetA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string mode, IntPtr point1, double[] pt2, HandleRef filter, IntPtr serializedsname);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssgetW")]
  public static extern int CFxAPI_fdt_ssgetW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string mode, IntPtr point1, double[] pt2, HandleRef filter, IntPtr serializedsname);

  /// <summary>
  /// ssfree, sslength, ssdbnr, ssmemb and fdti_ssinc identify the set by a bare pointer, not by a
  /// wrapper's handle.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssfree")]
  public static extern int CFxAPI_fdt_ssfree(HandleRef swigCPtr, IntPtr serializedsname);

  /// <summary>
  /// length is a C# long, which is 64 bits, so the native side has to write an 8-byte value.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_sslength")]
  public static extern int CFxAPI_fdt_sslength(HandleRef swigCPtr, IntPtr serializedsname, out long length);

  /// <summary>
  /// check_owner is a bool, which P/Invoke marshals as a 4-byte Win32 BOOL by default. The __SWIG_1
  /// entry is the same call without that trailing argument.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssadd__SWIG_0")]
  public static extern int CFxAPI_fdt_ssadd__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, IntPtr serializedselset, IntPtr serializedsresult, bool check_owner);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssadd__SWIG_1")]
  public static extern int CFxAPI_fdt_ssadd__SWIG_1(HandleRef swigCPtr, IntPtr serializedename, IntPtr serializedselset, IntPtr serializedsresult);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssname")]
  public static extern int CFxAPI_fdt_ssname(HandleRef swigCPtr, IntPtr serializedsname, int n, IntPtr serializedename);

  /// <summary>
  /// rbpp is passed as a wrapper's handle. The __SWIG_0 and __SWIG_1 entries differ only in the
  /// trailing uint flags, and the A and W pairs reach separate exports with identical managed
  /// signatures.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssnamexA__SWIG_0")]
  public static extern int CFxAPI_fdt_ssnamexA__SWIG_0(HandleRef swigCPtr, HandleRef rbpp, IntPtr serializedss, int i, uint flags);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssnamexA__SWIG_1")]
  public static extern int CFxAPI_fdt_ssnamexA__SWIG_1(HandleRef swigCPtr, HandleRef rbpp, IntPtr serializedss, int i);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssnamexW__SWIG_0")]
  public static extern int CFxAPI_fdt_ssnamexW__SWIG_0(HandleRef swigCPtr, HandleRef rbpp, IntPtr serializedss, int i, uint flags);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssnamexW__SWIG_1")]
  public static extern int CFxAPI_fdt_ssnamexW__SWIG_1(HandleRef swigCPtr, HandleRef rbpp, IntPtr serializedss, int i);

  /// <summary>
  /// nDbNo is a 32-bit int written by native code through the out parameter.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssdbnr")]
  public static extern int CFxAPI_fdt_ssdbnr(HandleRef swigCPtr, IntPtr serializedsname, out int nDbNo);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssmemb")]
  public static extern int CFxAPI_fdt_ssmemb(HandleRef swigCPtr, IntPtr serializedsname, IntPtr serializedename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssdel")]
  public static extern int CFxAPI_fdt_ssdel(HandleRef swigCPtr, IntPtr serializedename, IntPtr serializedsname);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssdel_all")]
  public static extern int CFxAPI_fdt_ssdel_all(HandleRef swigCPtr, IntPtr serializedename);

  /// <summary>
  /// matrix is a wrapper's handle, so the wrapper that holds it stays reachable through the call.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_xformss")]
  public static extern int CFxAPI_fdt_xformss(HandleRef swigCPtr, IntPtr serializedsname, HandleRef matrix);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_norm_dxfcode")]
  public static extern int CFxAPI_fdt_norm_dxfcode(HandleRef swigCPtr, int dxf_code);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdti_ssinc")]
  public static extern int CFxAPI_fdti_ssinc(HandleRef swigCPtr, IntPtr serializedsname);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entnext")]
  public static extern int CFxAPI_fdt_entnext(HandleRef swigCPtr, IntPtr serializedename, IntPtr serializednext_ename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entpos")]
  public static extern int CFxAPI_fdt_entpos(HandleRef swigCPtr, int position, IntPtr serializedename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entlast")]
  public static extern int CFxAPI_fdt_entlast(HandleRef swigCPtr, IntPtr serializedename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entdel")]
  public static extern int CFxAPI_fdt_entdel(HandleRef swigCPtr, IntPtr serializedename);

  /// <summary>
  /// The entget and entgetx entries return a bare IntPtr that is neither wrapped nor freed here;
  /// whoever wraps it decides ownership. The __SWIG_1 variants omit openErased, and the A and W
  /// forms reach separate exports.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetA__SWIG_0")]
  public static extern IntPtr CFxAPI_fdt_entgetA__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, bool openErased);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetA__SWIG_1")]
  public static extern IntPtr CFxAPI_fdt_entgetA__SWIG_1(HandleRef swigCPtr, IntPtr serializedename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetW__SWIG_0")]
  public static extern IntPtr CFxAPI_fdt_entgetW__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, bool openErased);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetW__SWIG_1")]
  public static extern IntPtr CFxAPI_fdt_entgetW__SWIG_1(HandleRef swigCPtr, IntPtr serializedename);

  /// <summary>
  /// applic_name is a wrapper's handle rather than a marshaled string, so no encoding conversion is
  /// applied to it in either the A or the W entry.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetxA__SWIG_0")]
  public static extern IntPtr CFxAPI_fdt_entgetxA__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, HandleRef applic_name, bool openErased);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetxA__SWIG_1")]
  public static extern IntPtr CFxAPI_fdt_entgetxA__SWIG_1(HandleRef swigCPtr, IntPtr serializedename, HandleRef applic_name);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetxW__SWIG_0")]
  public static extern IntPtr CFxAPI_fdt_entgetxW__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, HandleRef applic_name, bool openErased);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetxW__SWIG_1")]
  public static extern IntPtr CFxAPI_fdt_entgetxW__SWIG_1(HandleRef swigCPtr, IntPtr serializedename, HandleRef applic_name);

  /// <summary>
  /// rbuffer is the handle of a wrapper around a native buffer, so only its address crosses; the
  /// buffer is not copied.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entmodA")]
  public static extern int CFxAPI_fdt_entmodA(HandleRef swigCPtr, HandleRef rbuffer);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entmodW")]
  public static extern int CFxAPI_fdt_entmodW(HandleRef swigCPtr, HandleRef rbuffer);

  /// <summary>
  /// Each delete_ entry frees a native object of the named class, and the getters and setters after
  /// it take that object's handle as their first argument.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesDrafting")]
  public static extern void delete_CFxPreferencesDrafting(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_GetDynaSnapMarkerColor")]
  public static extern int CFxPreferencesDrafting_GetDynaSnapMarkerColor(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_SetDynaSnapMarkerColor")]
  public static extern void CFxPreferencesDrafting_SetDynaSnapMarkerColor(HandleRef swigCPtr, out int value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_GetDynaSnapMarkerSize")]
  public static extern int CFxPreferencesDrafting_GetDynaSnapMarkerSize(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_SetDynaSnapMarkerSize")]
  public static extern void CFxPreferencesDrafting_SetDynaSnapMarkerSize(HandleRef swigCPtr, out int value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_GetAlignmentPointAcquisition")]
  public static extern int CFxPreferencesDrafting_GetAlignmentPointAcquisition(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_SetAlignmentPointAcquisition")]
  public static extern void CFxPreferencesDrafting_SetAlignmentPointAcquisition(HandleRef swigCPtr, out int value);

  /// <summary>
  /// The model and sheet values come back from native code as 32-bit ints, and no range check is
  /// made on this side.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_GetModelAnnoautoscaleValue")]
  public static extern int CFxPreferencesDrafting_GetModelAnnoautoscaleValue(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_SetModelAnnoautoscaleValue")]
  public static extern void CFxPreferencesDrafting_SetModelAnnoautoscaleValue(HandleRef swigCPtr, out int value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_GetSheetAnnoautoscaleValue")]
  public static extern int CFxPreferencesDrafting_GetSheetAnnoautoscaleValue(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDrafting_SetSheetAnnoautoscaleValue")]
  public static extern void CFxPreferencesDrafting_SetSheetAnnoautoscaleValue(HandleRef swigCPtr, out int value);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesDwgStandards")]
  public static extern void delete_CFxPreferencesDwgStandards(HandleRef swigCPtr);

  /// <summary>
  /// bool results and arguments are marshaled as a 4-byte Win32 BOOL by default, so any nonzero
  /// native value reads as true.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_GetIsAutomaticallyFixedOn")]
  public static extern bool CFxPreferencesDwgStandards_GetIsAutomaticallyFixedOn(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_SetIsAutomaticallyFixedOn")]
  public static extern void CFxPreferencesDwgStandards_SetIsAutomaticallyFixedOn(HandleRef swigCPtr, bool value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_GetIsShowIgnoredIssuesOn")]
  public static extern bool CFxPreferencesDwgStandards_GetIsShowIgnoredIssuesOn(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_SetIsShowIgnoredIssuesOn")]
  public static extern void CFxPreferencesDwgStandards_SetIsShowIgnoredIssuesOn(HandleRef swigCPtr, bool value);

  /// <summary>
  /// The file is returned as a raw pointer and set from a wrapper's handle. No string marshaling
  /// applies, so no copy is made in either direction.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_GetPreferredDwsFile")]
  public static extern IntPtr CFxPreferencesDwgStandards_GetPreferredDwsFile(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_SetPreferredDwsFile")]
  public static extern void CFxPreferencesDwgStandards_SetPreferredDwsFile(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesDynamicInputs")]
  public static extern void delete_CFxPreferencesDynamicInputs(HandleRef swigCPtr);

  /// <summary>
  /// Transparency and size cross as plain ints, and no range check is made on this side.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDynamicInputs_GetTooltipsTransparency")]
  public static extern int CFxPreferencesDynamicInputs_GetTooltipsTransparency(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDynamicInputs_SetTooltipsTransparency")]
  public static extern void CFxPreferencesDynamicInputs_SetTooltipsTransparency(HandleRef swigCPtr, int value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDynamicInputs_GetTooltipsSize")]
  public static extern int CFxPreferencesDynamicInputs_GetTooltipsSize(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDynamicInputs_SetTooltipsSize")]
  public static extern void CFxPreferencesDynamicInputs_SetTooltipsSize(HandleRef swigCPtr, int value);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesEnterpoint")]
  public static extern void delete_CFxPreferencesEnterpoint(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesEnterpoint_GetRemainOnScreen")]
  public static extern bool CFxPreferencesEnterpoint_GetRemainOnScreen(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesEnterpoint_SetRemainOnScreen")]
  public static extern void CFxPreferencesEnterpoint_SetRemainOnScreen(HandleRef swigCPtr, bool bRemain);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesEnterpoint_GetAngDistTogether")]
  public static extern bool CFxPreferencesEnterpoint_GetAngDistTogether(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesEnterpoint_SetAngDistTogether")]
  public static extern void CFxPreferencesEnterpoint_SetAngDistTogether(HandleRef swigCPtr, bool bTogether);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesEnterpoint_GetPresetRelativePoint")]
  public static extern bool CFxPreferencesEnterpoint_GetPresetRelativePoint(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesEnterpoint_SetPresetRelativePoint")]
  public static extern void CFxPreferencesEnterpoint_SetPresetRelativePoint(HandleRef swigCPtr, bool bPreset);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesEntityMove")]
  public static extern void delete_CFxPreferencesEntityMove(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesEntityMove_GetEntityMoveEnabled")]
  public static extern bool CFxPreferencesEntityMove_GetEntityMoveEnabled(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesEntityMove_SetEntityMoveEnabled")]
  public static extern void CFxPreferencesEntityMove_SetEntityMoveEnabled(HandleRef swigCPtr, bool value);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesHatch")]
  public static extern void delete_CFxPreferencesHatch(HandleRef swigCPtr);

  /// <summary>
  /// The colour is an unsigned 16-bit value from 0 to 65535. The setter passes it by reference, so
  /// native code receives its address and may write through it.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesHatch_GetDefaultGradientColor")]
  public static extern ushort CFxPreferencesHatch_GetDefaultGradientColor(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesHatch_SetDefaultGradientColor")]
  public static extern void CFxPreferencesHatch_SetDefaultGradientColor(HandleRef swigCPtr, ref ushort value);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesHeadsUpDisplay")]
  public static extern void delete_CFxPreferencesHeadsUpDisplay(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesHeadsUpDisplay_GetHeadsUpDisplayEnabled")]
  public static extern bool CFxPreferencesHeadsUpDisplay_GetHeadsUpDisplayEnabled(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesHeadsUpDisplay_SetHeadsUpDisplayEnabled")]
  public static extern void CFxPreferencesHeadsUpDisplay_SetHeadsUpDisplayEnabled(HandleRef swigCPtr, bool value);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesInputHistory")]
  public static extern void delete_CFxPreferencesInputHistory(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesInputHistory_GetEnabled")]
  public static extern bool CFxPreferencesInputHistory_GetEnabled(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesInputHistory_SetEnabled")]
  public static extern void CFxPreferencesInputHistory_SetEnabled(HandleRef swigCPtr, bool bEnable);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesLayerPallete")]
  public static extern void delete_CFxPreferencesLayerPallete(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesLayerPallete_GetIsolateLayerBehavior")]
  public static extern bool CFxPreferencesLayerPallete_GetIsolateLayerBehavior(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesLayerPallete_SetIsolateLayerBehavior")]
  public static extern void CFxPreferencesLayerPallete_SetIsolateLayerBehavior(HandleRef swigCPtr, bool value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesLayerPallete_GetIsoLayerBehaviorViewPort")]
  public static extern bool CFxPreferencesLayerPallete_GetIsoLayerBehaviorViewPort(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesLayerPallete_SetIsoLayerBehaviorViewPort")]
  public static extern void CFxPreferencesLayerPallete_SetIsoLayerBehaviorViewPort(HandleRef swigCPtr, bool value);

  /// <summary>
  /// Upcast entries take and return a bare IntPtr with no HandleRef, so the caller has to keep the
  /// source object alive across the call.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesPlotSettings2_SWIGUpcast")]
  public static extern IntPtr CFxPreferencesPlotSettings2_SWIGUpcast(IntPtr cPtr);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesPlotSettings2")]
  public static extern void delete_CFxPreferencesPlotSettings2(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesPlotSettings2_GetUseLayersPDF")]
  public static extern bool CFxPreferencesPlotSettings2_GetUseLayersPDF(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesPlotSettings2_SetUseLayersPDF")]
  public static extern void CFxPreferencesPlotSettings2_SetUseLayersPDF(HandleRef swigCPtr, bool value);

  /// <summary>
  /// FDT_FLX_INFO and FDT_FLX_INFOA expose the same fields; the first marshals its sz strings as
  /// UTF-16 and the A form marshals them as ANSI.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="delete_FDT_FLX_INFO")]
  public static extern void delete_FDT_FLX_INFO(HandleRef swigCPtr);

  /// <summary>
  /// The date fields are set from a wrapper's handle and read back as a raw pointer, not as a
  /// copied value.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_First_Date_set")]
  public static extern void FDT_FLX_INFO_First_Date_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_First_Date_get")]
  public static extern IntPtr FDT_FLX_INFO_First_Date_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_Save_Date_set")]
  public static extern void FDT_FLX_INFO_Save_Date_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_Save_Date_get")]
  public static extern IntPtr FDT_FLX_INFO_Save_Date_get(HandleRef swigCPtr);

  /// <summary>
  /// The setter marshals the text into a native form that is valid only for the duration of the
  /// call, so the native side has to copy it in order to keep it.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szProjName_set")]
  public static extern void FDT_FLX_INFO_szProjName_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  /// <summary>
  /// Returned strings are copied into a new managed string, and the marshaler then releases the
  /// native buffer with CoTaskMemFree (or the platform's equivalent). The getter therefore has to
  /// return memory allocated that way.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szProjName_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFO_szProjName_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szDrNumber_set")]
  public static extern void FDT_FLX_INFO_szDrNumber_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szDrNumber_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFO_szDrNumber_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szDrName_set")]
  public static extern void FDT_FLX_INFO_szDrName_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szDrName_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFO_szDrName_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szDraftsman_set")]
  public static extern void FDT_FLX_INFO_szDraftsman_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szDraftsman_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFO_szDraftsman_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szBem1_set")]
  public static extern void FDT_FLX_INFO_szBem1_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szBem1_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFO_szBem1_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szBem2_set")]
  public static extern void FDT_FLX_INFO_szBem2_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szBem2_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFO_szBem2_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szBem3_set")]
  public static extern void FDT_FLX_INFO_szBem3_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szBem3_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string FDT_FLX_INFO_szBem3_get(HandleRef swigCPtr);

  /// <summary>
  /// Allocates a new native FDT_FLX_INFO and returns its raw address for a wrapper to hold.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="new_FDT_FLX_INFO")]
  public static extern IntPtr new_FDT_FLX_INFO();

  [DllImport("RALVENORGlobals", EntryPoint="delete_FDT_FLX_INFOA")]
  public static extern void delete_FDT_FLX_INFOA(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_First_Date_set")]
  public static extern void FDT_FLX_INFOA_First_Date_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_First_Date_get")]
  public static extern IntPtr FDT_FLX_INFOA_First_Date_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_Save_Date_set")]
  public static extern void FDT_FLX_INFOA_Save_Date_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_Save_Date_get")]
  public static extern IntPtr FDT_FLX_INFOA_Save_Date_get(HandleRef swigCPtr);

  /// <summary>
  /// Field access is the same as for FDT_FLX_INFO, but with LPStr strings, so characters outside
  /// the ANSI code page do not survive the conversion.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szProjName_set")]
  public static extern void FDT_FLX_INFOA_szProjName_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szProjName_get")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public static extern string FDT_FLX_INFOA_szProjName_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szDrNumber_set")]
  public static extern void FDT_FLX_INFOA_szDrNumber_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szDrNumber_get")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public static extern string FDT_FLX_INFOA_szDrNumber_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szDrName_set")]
  public static extern void FDT_FLX_INFOA_szDrName_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szDrName_get")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public static extern string FDT_FLX_INFOA_szDrName_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szDraftsman_set")]
  public static extern void FDT_FLX_INFOA_szDraftsman_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szDraftsman_get")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public static extern string FDT_FLX_INFOA_szDraftsman_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szBem1_set")]
  public static extern void FDT_FLX_INFOA_szBem1_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szBem1_get")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public static extern string FDT_FLX_INFOA_szBem1_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szBem2_set")]
  public static extern void FDT_FLX_INFOA_szBem2_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szBem2_get")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public static extern string FDT_FLX_INFOA_szBem2_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szBem3_set")]
  public static extern void FDT_FLX_INFOA_szBem3_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFOA_szBem3_get")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public static extern string FDT_FLX_INFOA_szBem3_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="new_FDT_FLX_INFOA")]
  public static extern IntPtr new_FDT_FLX_INFOA();

  /// <summary>
  /// In dlg_callback_packetW, dialog, tile and client_data are raw pointers, key is set from a
  /// handle and read back as a pointer, value is UTF-16 text, and reason, x and y are 32-bit ints.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="delete_dlg_callback_packetW")]
  public static extern void delete_dlg_callback_packetW(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_dialog_set")]
  public static extern void dlg_callback_packetW_dialog_set(HandleRef swigCPtr, IntPtr value);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_dialog_get")]
  public static extern IntPtr dlg_callback_packetW_dialog_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_tile_set")]
  public static extern void dlg_callback_packetW_tile_set(HandleRef swigCPtr, IntPtr value);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_tile_get")]
  public static extern IntPtr dlg_callback_packetW_tile_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_key_set")]
  public static extern void dlg_callback_packetW_key_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_key_get")]
  public static extern IntPtr dlg_callback_packetW_key_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_value_set")]
  public static extern void dlg_callback_packetW_value_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_value_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string dlg_callback_packetW_value_get(HandleRef swigCPtr);

  /// <summary>
  /// client_data is stored and returned as an opaque pointer, and nothing here dereferences it.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_client_data_set")]
  public static extern void dlg_callback_packetW_client_data_set(HandleRef swigCPtr, IntPtr value);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_client_data_get")]
  public static extern IntPtr dlg_callback_packetW_client_data_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_reason_set")]
  public static extern void dlg_callback_packetW_reason_set(HandleRef swigCPtr, int value);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_reason_get")]
  public static extern int dlg_callback_packetW_reason_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_x_set")]
  public static extern void dlg_callback_packetW_x_set(HandleRef swigCPtr, int value);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_x_get")]
  public static extern int dlg_callback_packetW_x_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_y_set")]
  public static extern void dlg_callback_packetW_y_set(HandleRef swigCPtr, int value);

  [DllImport("RALVENORGlobals", EntryPoint="dlg_callback_packetW_y_get")]
  public static extern int dlg_callback_packetW_y_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="new_dlg_callback_packetW")]
  public static extern IntPtr new_dlg_callback_packetW();

  /// <summary>
  /// clen is a signed 16-bit value, from -32768 to 32767.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="delete_fdt_binaryA")]
  public static extern void delete_fdt_binaryA(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryA_clen_set")]
  public static extern void fdt_binaryA_clen_set(HandleRef swigCPtr, short value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryA_clen_get")]
  public static extern short fdt_binaryA_clen_get(HandleRef swigCPtr);

  /// <summary>
  /// buf crosses as null-terminated LPStr text, so on the way back the string ends at the first
  /// zero byte of the native buffer, whatever clen holds.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryA_buf_set")]
  public static extern void fdt_binaryA_buf_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryA_buf_get")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public static extern string fdt_binaryA_buf_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="new_fdt_binaryA")]
  public static extern IntPtr new_fdt_binaryA();

  [DllImport("RALVENORGlobals", EntryPoint="delete_fdt_binaryW")]
  public static extern void delete_fdt_binaryW(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryW_clen_set")]
  public static extern void fdt_binaryW_clen_set(HandleRef swigCPtr, short value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryW_clen_get")]
  public static extern short fdt_binaryW_clen_get(HandleRef swigCPtr);

  /// <summary>
  /// The W form carries buf as UTF-16, so its text ends at the first zero 16-bit unit.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryW_buf_set")]
  public static extern void fdt_binaryW_buf_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryW_buf_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string fdt_binaryW_buf_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="new_fdt_binaryW")]
  public static extern IntPtr new_fdt_binaryW();

  /// <summary>
  /// Creates a native CFxAPI and returns its address; the public CFxAPI constructor wraps that
  /// address as owned.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="new_CFxAPI")]
  public static extern IntPtr new_CFxAPI();

  /// <summary>
  /// CFxAPI.Dispose calls this once, under its lock, while the wrapper still owns the pointer.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxAPI")]
  public static extern void delete_CFxAPI(HandleRef swigCPtr);

  /// <summary>
  /// text is marshaled as UTF-16 for the duration of the call, and CFxString(string) takes
  /// ownership of the object returned.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="new_CFxString")]
  public static extern IntPtr new_CFxString([MarshalAs(UnmanagedType.LPWStr)]string text);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxString")]
  public static extern void delete_CFxString(HandleRef swigCPtr);

  /// <summary>
  /// The marshaler copies the returned UTF-16 text into a managed string and then frees the
  /// returned buffer, so the native side must hand out a separately allocated buffer on each call.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxString_ToString")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string CFxString_ToString(HandleRef swigCPtr);

  /// <summary>
  /// CFxInputContextReactor.Dispose calls this for a pointer the wrapper owns.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxInputContextReactor")]
  public static extern void delete_CFxInputContextReactor(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesPlotSettings")]
  public static extern void delete_CFxPreferencesPlotSettings(HandleRef swigCPtr);

  /// <summary>
  /// fdt_resbufA and fdt_resbufW offer the same set of accessors in two string encodings. Each has
  /// a link to another node, a short type code, and value fields for a real, a point, a short int,
  /// a string and rlname.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="new_fdt_resbufA")]
  public static extern IntPtr new_fdt_resbufA();

  [DllImport("RALVENORGlobals", EntryPoint="delete_fdt_resbufA")]
  public static extern void delete_fdt_resbufA(HandleRef swigCPtr);

  /// <summary>
  /// rbnext is set from another wrapper's handle and read back as a raw IntPtr; reading it creates
  /// no wrapper and takes no ownership.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rbnext_set")]
  public static extern void fdt_resbufA_rbnext_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rbnext_get")]
  public static extern IntPtr fdt_resbufA_rbnext_get(HandleRef swigCPtr);

  /// <summary>
  /// restype is a signed 16-bit value from -32768 to 32767. This side attaches no meaning to it and
  /// does not tie it to any of the value fields.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_restype_set")]
  public static extern void fdt_resbufA_restype_set(HandleRef swigCPtr, short value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_restype_get")]
  public static extern short fdt_resbufA_restype_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rreal_set")]
  public static extern void fdt_resbufA_rreal_set(HandleRef swigCPtr, double value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rreal_get")]
  public static extern double fdt_resbufA_rreal_get(HandleRef swigCPtr);

  /// <summary>
  /// rpoint is set from a double[] passed as a pointer to its first element. Only that pointer
  /// crosses, not a length, so the array must hold at least as many doubles as the native point
  /// field. The getter returns the field's raw address.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rpoint_set")]
  public static extern void fdt_resbufA_rpoint_set(HandleRef swigCPtr, double[] value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rpoint_get")]
  public static extern IntPtr fdt_resbufA_rpoint_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rint_set")]
  public static extern void fdt_resbufA_rint_set(HandleRef swigCPtr, short value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rint_get")]
  public static extern short fdt_resbufA_rint_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rstring_set")]
  public static extern void fdt_resbufA_rstring_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rstring_get")]
  [return: MarshalAs(UnmanagedType.LPStr)]
  public static extern string fdt_resbufA_rstring_get(HandleRef swigCPtr);

  /// <summary>
  /// rlname is set from and read as a raw pointer, with no marshaling applied.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rlname_set")]
  public static extern void fdt_resbufA_rlname_set(HandleRef swigCPtr, IntPtr serializedvalue);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rlname_get")]
  public static extern IntPtr fdt_resbufA_rlname_get(HandleRef swigCPtr);

  /// <summary>
  /// The W node matches the A node except that rstring is marshaled as UTF-16.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="new_fdt_resbufW")]
  public static extern IntPtr new_fdt_resbufW();

  [DllImport("RALVENORGlobals", EntryPoint="delete_fdt_resbufW")]
  public static extern void delete_fdt_resbufW(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rbnext_set")]
  public static extern void fdt_resbufW_rbnext_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rbnext_get")]
  public static extern IntPtr fdt_resbufW_rbnext_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_restype_set")]
  public static extern void fdt_resbufW_restype_set(HandleRef swigCPtr, short value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_restype_get")]
  public static extern short fdt_resbufW_restype_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rreal_set")]
  public static extern void fdt_resbufW_rreal_set(HandleRef swigCPtr, double value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rreal_get")]
  public static extern double fdt_resbufW_rreal_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rpoint_set")]
  public static extern void fdt_resbufW_rpoint_set(HandleRef swigCPtr, double[] value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rpoint_get")]
  public static extern IntPtr fdt_resbufW_rpoint_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rint_set")]
  public static extern void fdt_resbufW_rint_set(HandleRef swigCPtr, short value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rint_get")]
  public static extern short fdt_resbufW_rint_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rstring_set")]
  public static extern void fdt_resbufW_rstring_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rstring_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string fdt_resbufW_rstring_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rlname_set")]
  public static extern void fdt_resbufW_rlname_set(HandleRef swigCPtr, IntPtr serializedvalue);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufW_rlname_get")]
  public static extern IntPtr fdt_resbufW_rlname_get(HandleRef swigCPtr);

  /// <summary>
  /// For each CFxEditorReactor event there is a plain export and one suffixed
  /// SwigExplicitCFxEditorReactor, and both take the same arguments.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_SWIGUpcast")]
  public static extern IntPtr CFxEditorReactor_SWIGUpcast(IntPtr cPtr);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxEditorReactor")]
  public static extern void delete_CFxEditorReactor(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="new_CFxEditorReactor")]
  public static extern IntPtr new_CFxEditorReactor();

  /// <summary>
  /// desc takes no handle, so the call is not tied to any instance.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_desc")]
  public static extern IntPtr CFxEditorReactor_desc();

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_isA")]
  public static extern IntPtr CFxEditorReactor_isA(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_isASwigExplicitCFxEditorReactor")]
  public static extern IntPtr CFxEditorReactor_isASwigExplicitCFxEditorReactor(HandleRef swigCPtr);

  /// <summary>
  /// protocolClass is a wrapper's handle, and the result is a raw pointer that is not wrapped here.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_queryX")]
  public static extern IntPtr CFxEditorReactor_queryX(HandleRef swigCPtr, HandleRef protocolClass);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_queryXSwigExplicitCFxEditorReactor")]
  public static extern IntPtr CFxEditorReactor_queryXSwigExplicitCFxEditorReactor(HandleRef swigCPtr, HandleRef protocolClass);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_mainFrameCreated")]
  public static extern void CFxEditorReactor_mainFrameCreated(HandleRef swigCPtr, HandleRef pWidget);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_mainFrameCreatedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_mainFrameCreatedSwigExplicitCFxEditorReactor(HandleRef swigCPtr, HandleRef pWidget);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_mainFrameDestroyed")]
  public static extern void CFxEditorReactor_mainFrameDestroyed(HandleRef swigCPtr, HandleRef pWidget);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_mainFrameDestroyedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_mainFrameDestroyedSwigExplicitCFxEditorReactor(HandleRef swigCPtr, HandleRef pWidget);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_appActivated")]
  public static extern void CFxEditorReactor_appActivated(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_appActivatedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_appActivatedSwigExplicitCFxEditorReactor(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_appDeactivated")]
  public static extern void CFxEditorReactor_appDeactivated(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_appDeactivatedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_appDeactivatedSwigExplicitCFxEditorReactor(HandleRef swigCPtr);

  /// <summary>
  /// type and state cross as plain 32-bit ints, and this side does not restrict their values.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_windowStateChanged")]
  public static extern void CFxEditorReactor_windowStateChanged(HandleRef swigCPtr, int type, int state);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_windowStateChangedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_windowStateChangedSwigExplicitCFxEditorReactor(HandleRef swigCPtr, int type, int state);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_selectionSetCreated")]
  public static extern void CFxEditorReactor_selectionSetCreated(HandleRef swigCPtr, HandleRef pSS);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_selectionSetCreatedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_selectionSetCreatedSwigExplicitCFxEditorReactor(HandleRef swigCPtr, HandleRef pSS);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_selectionSetDestroyed")]
  public static extern void CFxEditorReactor_selectionSetDestroyed(HandleRef swigCPtr, HandleRef pSS);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_selectionSetDestroyedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_selectionSetDestroyedSwigExplicitCFxEditorReactor(HandleRef swigCPtr, HandleRef pSS);

  /// <summary>
  /// pDb and sFileName are wrappers' handles, which keeps those wrappers reachable during the call;
  /// iFileType and iFileVersion are plain ints.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_beginSaveEx")]
  public static extern void CFxEditorReactor_beginSaveEx(HandleRef swigCPtr, HandleRef pDb, HandleRef sFileName, int iFileType, int iFileVersion);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_beginSaveExSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_beginSaveExSwigExplicitCFxEditorReactor(HandleRef swigCPtr, HandleRef pDb, HandleRef sFileName, int iFileType, int iFileVersion);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_cancelDwgOpen")]
  public static extern void CFxEditorReactor_cancelDwgOpen(HandleRef swigCPtr, HandleRef sFileName);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_cancelDwgOpenSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_cancelDwgOpenSwigExplicitCFxEditorReactor(HandleRef swigCPtr, HandleRef sFileName);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_closeAborted")]
  public static extern void CFxEditorReactor_closeAborted(HandleRef swigCPtr, HandleRef pDb);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_closeAbortedSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_closeAbortedSwigExplicitCFxEditorReactor(HandleRef swigCPtr, HandleRef pDb);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_beginModalState")]
  public static extern void CFxEditorReactor_beginModalState(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_beginModalStateSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_beginModalStateSwigExplicitCFxEditorReactor(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_endModalState")]
  public static extern void CFxEditorReactor_endModalState(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_endModalStateSwigExplicitCFxEditorReactor")]
  public static extern void CFxEditorReactor_endModalStateSwigExplicitCFxEditorReactor(HandleRef swigCPtr);

  /// <summary>
  /// Passes 85 managed delegates, delegate0 to delegate84, to native code as function pointers. The
  /// caller has to keep every delegate reachable for as long as native code may call it, otherwise
  /// the collector can reclaim one whose pointer is still in use.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxEditorReactor_director_connect")]
  public static extern void CFxEditorReactor_director_connect(HandleRef swigCPtr, CFxEditorReactor.SwigDelegateCFxEditorReactor_0 delegate0, CFxEditorReactor.SwigDelegateCFxEditorReactor_1 delegate1, CFxEditorReactor.SwigDelegateCFxEditorReactor_2 delegate2, CFxEditorReactor.SwigDelegateCFxEditorReactor_3 delegate3, CFxEditorReactor.SwigDelegateCFxEditorReactor_4 delegate4, CFxEditorReactor.SwigDelegateCFxEditorReactor_5 delegate5, CFxEditorReactor.SwigDelegateCFxEditorReactor_6 delegate6, CFxEditorReactor.SwigDelegateCFxEditorReactor_7 delegate7, CFxEditorReactor.SwigDelegateCFxEditorReactor_8 delegate8, CFxEditorReactor.SwigDelegateCFxEditorReactor_9 delegate9, CFxEditorReactor.SwigDelegateCFxEditorReactor_10 delegate10, CFxEditorReactor.SwigDelegateCFxEditorReactor_11 delegate11, CFxEditorReactor.SwigDelegateCFxEditorReactor_12 delegate12, CFxEditorReactor.SwigDelegateCFxEditorReactor_13 delegate13, CFxEditorReactor.SwigDelegateCFxEditorReactor_14 delegate14, CFxEditorReactor.SwigDelegateCFxEditorReactor_15 delegate15, CFxEditorReactor.SwigDelegateCFxEditorReactor_16 delegate16, CFxEditorReactor.SwigDelegateCFxEditorReactor_17 delegate17, CFxEditorReactor.SwigDelegateCFxEditorReactor_18 delegate18, CFxEditorReactor.SwigDelegateCFxEditorReactor_19 delegate19, CFxEditorReactor.SwigDelegateCFxEditorReactor_20 delegate20, CFxEditorReactor.SwigDelegateCFxEditorReactor_21 delegate21, CFxEditorReactor.SwigDelegateCFxEditorReactor_22 delegate22, CFxEditorReactor.SwigDelegateCFxEditorReactor_23 delegate23, CFxEditorReactor.SwigDelegateCFxEditorReactor_24 delegate24, CFxEditorReactor.SwigDelegateCFxEditorReactor_25 delegate25, CFxEditorReactor.SwigDelegateCFxEditorReactor_26 delegate26, CFxEditorReactor.SwigDelegateCFxEditorReactor_27 delegate27, CFxEditorReactor.SwigDelegateCFxEditorReactor_28 delegate28, CFxEditorReactor.SwigDelegateCFxEditorReactor_29 delegate29, CFxEditorReactor.SwigDelegateCFxEditorReactor_30 delegate30, CFxEditorReactor.SwigDelegateCFxEditorReactor_31 delegate31, CFxEditorReactor.SwigDelegateCFxEditorReactor_32 delegate32, CFxEditorReactor.SwigDelegateCFxEditorReactor_33 delegate33, CFxEditorReactor.SwigDelegateCFxEditorReactor_34 delegate34, CFxEditorReactor.SwigDelegateCFxEditorReactor_35 delegate35, CFxEditorReactor.SwigDelegateCFxEditorReactor_36 delegate36, CFxEditorReactor.SwigDelegateCFxEditorReactor_37 delegate37, CFxEditorReactor.SwigDelegateCFxEditorReactor_38 delegate38, CFxEditorReactor.SwigDelegateCFxEditorReactor_39 delegate39, CFxEditorReactor.SwigDelegateCFxEditorReactor_40 delegate40, CFxEditorReactor.SwigDelegateCFxEditorReactor_41 delegate41, CFxEditorReactor.SwigDelegateCFxEditorReactor_42 delegate42, CFxEditorReactor.SwigDelegateCFxEditorReactor_43 delegate43, CFxEditorReactor.SwigDelegateCFxEditorReactor_44 delegate44, CFxEditorReactor.SwigDelegateCFxEditorReactor_45 delegate45, CFxEditorReactor.SwigDelegateCFxEditorReactor_46 delegate46, CFxEditorReactor.SwigDelegateCFxEditorReactor_47 delegate47, CFxEditorReactor.SwigDelegateCFxEditorReactor_48 delegate48, CFxEditorReactor.SwigDelegateCFxEditorReactor_49 delegate49, CFxEditorReactor.SwigDelegateCFxEditorReactor_50 delegate50, CFxEditorReactor.SwigDelegateCFxEditorReactor_51 delegate51, CFxEditorReactor.SwigDelegateCFxEditorReactor_52 delegate52, CFxEditorReactor.SwigDelegateCFxEditorReactor_53 delegate53, CFxEditorReactor.SwigDelegateCFxEditorReactor_54 delegate54, CFxEditorReactor.SwigDelegateCFxEditorReactor_55 delegate55, CFxEditorReactor.SwigDelegateCFxEditorReactor_56 delegate56, CFxEditorReactor.SwigDelegateCFxEditorReactor_57 delegate57, CFxEditorReactor.SwigDelegateCFxEditorReactor_58 delegate58, CFxEditorReactor.SwigDelegateCFxEditorReactor_59 delegate59, CFxEditorReactor.SwigDelegateCFxEditorReactor_60 delegate60, CFxEditorReactor.SwigDelegateCFxEditorReactor_61 delegate61, CFxEditorReactor.SwigDelegateCFxEditorReactor_62 delegate62, CFxEditorReactor.SwigDelegateCFxEditorReactor_63 delegate63, CFxEditorReactor.SwigDelegateCFxEditorReactor_64 delegate64, CFxEditorReactor.SwigDelegateCFxEditorReactor_65 delegate65, CFxEditorReactor.SwigDelegateCFxEditorReactor_66 delegate66, CFxEditorReactor.SwigDelegateCFxEditorReactor_67 delegate67, CFxEditorReactor.SwigDelegateCFxEditorReactor_68 delegate68, CFxEditorReactor.SwigDelegateCFxEditorReactor_69 delegate69, CFxEditorReactor.SwigDelegateCFxEditorReactor_70 delegate70, CFxEditorReactor.SwigDelegateCFxEditorReactor_71 delegate71, CFxEditorReactor.SwigDelegateCFxEditorReactor_72 delegate72, CFxEditorReactor.SwigDelegateCFxEditorReactor_73 delegate73, CFxEditorReactor.SwigDelegateCFxEditorReactor_74 delegate74, CFxEditorReactor.SwigDelegateCFxEditorReactor_75 delegate75, CFxEditorReactor.SwigDelegateCFxEditorReactor_76 delegate76, CFxEditorReactor.SwigDelegateCFxEditorReactor_77 delegate77, CFxEditorReactor.SwigDelegateCFxEditorReactor_78 delegate78, CFxEditorReactor.SwigDelegateCFxEditorReactor_79 delegate79, CFxEditorReactor.SwigDelegateCFxEditorReactor_80 delegate80, CFxEditorReactor.SwigDelegateCFxEditorReactor_81 delegate81, CFxEditorReactor.SwigDelegateCFxEditorReactor_82 delegate82, CFxEditorReactor.SwigDelegateCFxEditorReactor_83 delegate83, CFxEditorReactor.SwigDelegateCFxEditorReactor_84 delegate84);

  [DllImport("RALVENORGlobals", EntryPoint="CFxInputContextReactorExtended_SWIGUpcast")]
  public static extern IntPtr CFxInputContextReactorExtended_SWIGUpcast(IntPtr cPtr);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxInputContextReactorExtended")]
  public static extern void delete_CFxInputContextReactorExtended(HandleRef swigCPtr);

  /// <summary>
  /// BeginModifier and EndModifier take wrapper handles for their arguments, so those wrappers stay
  /// reachable until the call returns.
  /// </summary>
  [DllImport("RALVENORGlobals", EntryPoint="CFxInputContextReactorExtended_BeginModifier")]
  public static extern void CFxInputContextReactorExtended_BeginModifier(HandleRef swigCPtr, HandleRef arg0);

  [DllImport("RALVENORGlobals", EntryPoint="CFxInputContextReactorExtended_EndModifier")]
  public static extern void CFxInputContextReactorExtended_EndModifier(HandleRef swigCPtr, HandleRef arg0, HandleRef modifier);
}

}
