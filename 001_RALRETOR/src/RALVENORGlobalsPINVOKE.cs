namespace RALRETOR {

using System;
using System.Runtime.InteropServices;

class RALVENORGlobalsPINVOKE {

  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    [DllImport("RALVENORGlobals", EntryPoint="SWIGRegisterExceptionCallbacks_RALVENORGlobals")]
    public static extern void SWIGRegisterExceptionCallbacks_RALVENORGlobals(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate nullReferenceDelegate);

    [DllImport("RALVENORGlobals", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_RALVENORGlobals")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_RALVENORGlobals(
                                ExceptionArgumentDelegate argumentNullDelegate);

    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_RALVENORGlobals(applicationDelegate, nullReferenceDelegate);
      SWIGRegisterExceptionCallbacksArgument_RALVENORGlobals(argumentNullDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;
    private static int numExceptionsPending = 0;
    private static object exceptionsLock = new object();

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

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

  static RALVENORGlobalsPINVOKE() {
  }

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_distofA")]
  public static extern int CFxAPI_fdt_distofA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string arg0, int format, out double value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_distofW")]
  public static extern int CFxAPI_fdt_distofW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string arg0, int format, out double value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_atofA")]
  public static extern int CFxAPI_fdt_atofA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string arg0, out double value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_atofW")]
  public static extern int CFxAPI_fdt_atofW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string arg0, out double value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_wcmatchA")]
  public static extern int CFxAPI_fdt_wcmatchA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string strSource, [MarshalAs(UnmanagedType.LPStr)]string strPattern);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_wcmatchW")]
  public static extern int CFxAPI_fdt_wcmatchW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string strSource, [MarshalAs(UnmanagedType.LPWStr)]string strPattern);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_promptA")]
  public static extern int CFxAPI_fdt_promptA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string lpszPrompt);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_promptW")]
  public static extern int CFxAPI_fdt_promptW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string lpszPrompt);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_graphscr")]
  public static extern int CFxAPI_fdt_graphscr(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_textscr")]
  public static extern int CFxAPI_fdt_textscr(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_textpage")]
  public static extern int CFxAPI_fdt_textpage(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_cleartextscr")]
  public static extern int CFxAPI_fdt_cleartextscr(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_activate_progress_barA")]
  public static extern int CFxAPI_fdt_activate_progress_barA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string lpszMessage);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_activate_progress_barW")]
  public static extern int CFxAPI_fdt_activate_progress_barW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string lpszMessage);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_hide_progress_bar")]
  public static extern int CFxAPI_fdt_hide_progress_bar(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_set_progress_state")]
  public static extern int CFxAPI_fdt_set_progress_state(HandleRef swigCPtr, int iProgress);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_selcheck")]
  public static extern int CFxAPI_fdt_selcheck(HandleRef swigCPtr, IntPtr serializedename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssgetA")]
  public static extern int CFxAPI_fdt_ssgetA(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPStr)]string mode, IntPtr point1, double[] pt2, HandleRef filter, IntPtr serializedsname);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssgetW")]
  public static extern int CFxAPI_fdt_ssgetW(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string mode, IntPtr point1, double[] pt2, HandleRef filter, IntPtr serializedsname);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssfree")]
  public static extern int CFxAPI_fdt_ssfree(HandleRef swigCPtr, IntPtr serializedsname);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_sslength")]
  public static extern int CFxAPI_fdt_sslength(HandleRef swigCPtr, IntPtr serializedsname, out long length);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssadd__SWIG_0")]
  public static extern int CFxAPI_fdt_ssadd__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, IntPtr serializedselset, IntPtr serializedsresult, bool check_owner);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssadd__SWIG_1")]
  public static extern int CFxAPI_fdt_ssadd__SWIG_1(HandleRef swigCPtr, IntPtr serializedename, IntPtr serializedselset, IntPtr serializedsresult);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssname")]
  public static extern int CFxAPI_fdt_ssname(HandleRef swigCPtr, IntPtr serializedsname, int n, IntPtr serializedename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssnamexA__SWIG_0")]
  public static extern int CFxAPI_fdt_ssnamexA__SWIG_0(HandleRef swigCPtr, HandleRef rbpp, IntPtr serializedss, int i, uint flags);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssnamexA__SWIG_1")]
  public static extern int CFxAPI_fdt_ssnamexA__SWIG_1(HandleRef swigCPtr, HandleRef rbpp, IntPtr serializedss, int i);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssnamexW__SWIG_0")]
  public static extern int CFxAPI_fdt_ssnamexW__SWIG_0(HandleRef swigCPtr, HandleRef rbpp, IntPtr serializedss, int i, uint flags);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssnamexW__SWIG_1")]
  public static extern int CFxAPI_fdt_ssnamexW__SWIG_1(HandleRef swigCPtr, HandleRef rbpp, IntPtr serializedss, int i);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssdbnr")]
  public static extern int CFxAPI_fdt_ssdbnr(HandleRef swigCPtr, IntPtr serializedsname, out int nDbNo);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssmemb")]
  public static extern int CFxAPI_fdt_ssmemb(HandleRef swigCPtr, IntPtr serializedsname, IntPtr serializedename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssdel")]
  public static extern int CFxAPI_fdt_ssdel(HandleRef swigCPtr, IntPtr serializedename, IntPtr serializedsname);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_ssdel_all")]
  public static extern int CFxAPI_fdt_ssdel_all(HandleRef swigCPtr, IntPtr serializedename);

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

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetA__SWIG_0")]
  public static extern IntPtr CFxAPI_fdt_entgetA__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, bool openErased);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetA__SWIG_1")]
  public static extern IntPtr CFxAPI_fdt_entgetA__SWIG_1(HandleRef swigCPtr, IntPtr serializedename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetW__SWIG_0")]
  public static extern IntPtr CFxAPI_fdt_entgetW__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, bool openErased);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetW__SWIG_1")]
  public static extern IntPtr CFxAPI_fdt_entgetW__SWIG_1(HandleRef swigCPtr, IntPtr serializedename);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetxA__SWIG_0")]
  public static extern IntPtr CFxAPI_fdt_entgetxA__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, HandleRef applic_name, bool openErased);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetxA__SWIG_1")]
  public static extern IntPtr CFxAPI_fdt_entgetxA__SWIG_1(HandleRef swigCPtr, IntPtr serializedename, HandleRef applic_name);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetxW__SWIG_0")]
  public static extern IntPtr CFxAPI_fdt_entgetxW__SWIG_0(HandleRef swigCPtr, IntPtr serializedename, HandleRef applic_name, bool openErased);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entgetxW__SWIG_1")]
  public static extern IntPtr CFxAPI_fdt_entgetxW__SWIG_1(HandleRef swigCPtr, IntPtr serializedename, HandleRef applic_name);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entmodA")]
  public static extern int CFxAPI_fdt_entmodA(HandleRef swigCPtr, HandleRef rbuffer);

  [DllImport("RALVENORGlobals", EntryPoint="CFxAPI_fdt_entmodW")]
  public static extern int CFxAPI_fdt_entmodW(HandleRef swigCPtr, HandleRef rbuffer);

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

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_GetIsAutomaticallyFixedOn")]
  public static extern bool CFxPreferencesDwgStandards_GetIsAutomaticallyFixedOn(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_SetIsAutomaticallyFixedOn")]
  public static extern void CFxPreferencesDwgStandards_SetIsAutomaticallyFixedOn(HandleRef swigCPtr, bool value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_GetIsShowIgnoredIssuesOn")]
  public static extern bool CFxPreferencesDwgStandards_GetIsShowIgnoredIssuesOn(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_SetIsShowIgnoredIssuesOn")]
  public static extern void CFxPreferencesDwgStandards_SetIsShowIgnoredIssuesOn(HandleRef swigCPtr, bool value);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_GetPreferredDwsFile")]
  public static extern IntPtr CFxPreferencesDwgStandards_GetPreferredDwsFile(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesDwgStandards_SetPreferredDwsFile")]
  public static extern void CFxPreferencesDwgStandards_SetPreferredDwsFile(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesDynamicInputs")]
  public static extern void delete_CFxPreferencesDynamicInputs(HandleRef swigCPtr);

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

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesHatch_GetDefaultGradientColor")]
  public static extern ushort CFxPreferencesHatch_GetDefaultGradientColor(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesHatch_SetDefaultGradientColor")]
  public static extern void CFxPreferencesHatch_SetDefaultGradientColor(HandleRef swigCPtr, out ushort value);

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

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesPlotSettings2_SWIGUpcast")]
  public static extern IntPtr CFxPreferencesPlotSettings2_SWIGUpcast(IntPtr cPtr);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesPlotSettings2")]
  public static extern void delete_CFxPreferencesPlotSettings2(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesPlotSettings2_GetUseLayersPDF")]
  public static extern bool CFxPreferencesPlotSettings2_GetUseLayersPDF(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxPreferencesPlotSettings2_SetUseLayersPDF")]
  public static extern void CFxPreferencesPlotSettings2_SetUseLayersPDF(HandleRef swigCPtr, bool value);

  [DllImport("RALVENORGlobals", EntryPoint="delete_FDT_FLX_INFO")]
  public static extern void delete_FDT_FLX_INFO(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_First_Date_set")]
  public static extern void FDT_FLX_INFO_First_Date_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_First_Date_get")]
  public static extern IntPtr FDT_FLX_INFO_First_Date_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_Save_Date_set")]
  public static extern void FDT_FLX_INFO_Save_Date_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_Save_Date_get")]
  public static extern IntPtr FDT_FLX_INFO_Save_Date_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="FDT_FLX_INFO_szProjName_set")]
  public static extern void FDT_FLX_INFO_szProjName_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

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

  [DllImport("RALVENORGlobals", EntryPoint="delete_fdt_binaryA")]
  public static extern void delete_fdt_binaryA(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryA_clen_set")]
  public static extern void fdt_binaryA_clen_set(HandleRef swigCPtr, short value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryA_clen_get")]
  public static extern short fdt_binaryA_clen_get(HandleRef swigCPtr);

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

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryW_buf_set")]
  public static extern void fdt_binaryW_buf_set(HandleRef swigCPtr, [MarshalAs(UnmanagedType.LPWStr)]string value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_binaryW_buf_get")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string fdt_binaryW_buf_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="new_fdt_binaryW")]
  public static extern IntPtr new_fdt_binaryW();

  [DllImport("RALVENORGlobals", EntryPoint="new_CFxAPI")]
  public static extern IntPtr new_CFxAPI();

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxAPI")]
  public static extern void delete_CFxAPI(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="new_CFxString")]
  public static extern IntPtr new_CFxString([MarshalAs(UnmanagedType.LPWStr)]string text);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxString")]
  public static extern void delete_CFxString(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="CFxString_ToString")]
  [return: MarshalAs(UnmanagedType.LPWStr)]
  public static extern string CFxString_ToString(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxInputContextReactor")]
  public static extern void delete_CFxInputContextReactor(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="delete_CFxPreferencesPlotSettings")]
  public static extern void delete_CFxPreferencesPlotSettings(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="new_fdt_resbufA")]
  public static extern IntPtr new_fdt_resbufA();

  [DllImport("RALVENORGlobals", EntryPoint="delete_fdt_resbufA")]
  public static extern void delete_fdt_resbufA(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rbnext_set")]
  public static extern void fdt_resbufA_rbnext_set(HandleRef swigCPtr, HandleRef value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rbnext_get")]
  public static extern IntPtr fdt_resbufA_rbnext_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_restype_set")]
  public static extern void fdt_resbufA_restype_set(HandleRef swigCPtr, short value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_restype_get")]
  public static extern short fdt_resbufA_restype_get(HandleRef swigCPtr);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rreal_set")]
  public static extern void fdt_resbufA_rreal_set(HandleRef swigCPtr, double value);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rreal_get")]
  public static extern double fdt_resbufA_rreal_get(HandleRef swigCPtr);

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

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rlname_set")]
  public static extern void fdt_resbufA_rlname_set(HandleRef swigCPtr, IntPtr serializedvalue);

  [DllImport("RALVENORGlobals", EntryPoint="fdt_resbufA_rlname_get")]
  public static extern IntPtr fdt_resbufA_rlname_get(HandleRef swigCPtr);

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
}

}
