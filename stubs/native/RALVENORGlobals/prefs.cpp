// Stand-in for the program's native preferences and strings: each preference object is a view of the
// host's settings, which keep their values for as long as the library is loaded.
#include "glue.h"
#include <cstring>

#define FLAT(X) X(CFxPreferencesDrafting) X(CFxPreferencesDwgStandards) X(CFxPreferencesDynamicInputs) \
  X(CFxPreferencesEnterpoint) X(CFxPreferencesEntityMove) X(CFxPreferencesHatch) X(CFxPreferencesHeadsUpDisplay) \
  X(CFxPreferencesInputHistory) X(CFxPreferencesLayerPallete) X(CFxPreferencesPlotSettings)
#define GROUPS(X) FLAT(X) X(CFxPreferencesPlotSettings2)
#define GROUP(CLS) struct CLS {}; EXPORT void delete_##CLS(void *p) { drop<CLS>(p); }
FLAT(GROUP)
struct CFxPreferencesPlotSettings2 : CFxPreferencesPlotSettings {};
EXPORT void delete_CFxPreferencesPlotSettings2(void *p) { drop<CFxPreferencesPlotSettings2>(p); }
EXPORT void *CFxPreferencesPlotSettings2_SWIGUpcast(void *p) { return (CFxPreferencesPlotSettings *)(CFxPreferencesPlotSettings2 *)p; }

// Stand-in hook: a new preference object of the named class, as the host hands them out.
EXPORT void *stub_preferences(const char *name) {
#define MAKE(CLS) if (!strcmp(name, #CLS)) return make(new CLS());
  GROUPS(MAKE)
  return nullptr;
}

// A setting, read and written by value (bools as 4-byte unsigned ints) or, where the setter takes its
// argument by address, read through the pointer.
#define VALUE(CLS, T, NAME) static T CLS##_##NAME; \
  EXPORT T CLS##_Get##NAME(void *p) { SELF(CLS, p, 0) return CLS##_##NAME; } \
  EXPORT void CLS##_Set##NAME(void *p, T value) { SELF(CLS, p, ) CLS##_##NAME = value; }
#define BYREF(CLS, T, NAME) static T CLS##_##NAME; \
  EXPORT T CLS##_Get##NAME(void *p) { SELF(CLS, p, 0) return CLS##_##NAME; } \
  EXPORT void CLS##_Set##NAME(void *p, const T *value) { SELF(CLS, p, ) CLS##_##NAME = *value; }
#define BOOL(CLS, NAME) VALUE(CLS, unsigned, NAME)

BYREF(CFxPreferencesDrafting, int, DynaSnapMarkerColor)
BYREF(CFxPreferencesDrafting, int, DynaSnapMarkerSize)
BYREF(CFxPreferencesDrafting, int, AlignmentPointAcquisition)
BYREF(CFxPreferencesDrafting, int, ModelAnnoautoscaleValue)
BYREF(CFxPreferencesDrafting, int, SheetAnnoautoscaleValue)
BOOL(CFxPreferencesDwgStandards, IsAutomaticallyFixedOn)
BOOL(CFxPreferencesDwgStandards, IsShowIgnoredIssuesOn)
VALUE(CFxPreferencesDynamicInputs, int, TooltipsTransparency)
VALUE(CFxPreferencesDynamicInputs, int, TooltipsSize)
BOOL(CFxPreferencesEnterpoint, RemainOnScreen)
BOOL(CFxPreferencesEnterpoint, AngDistTogether)
BOOL(CFxPreferencesEnterpoint, PresetRelativePoint)
BOOL(CFxPreferencesEntityMove, EntityMoveEnabled)
BYREF(CFxPreferencesHatch, unsigned short, DefaultGradientColor)
BOOL(CFxPreferencesHeadsUpDisplay, HeadsUpDisplayEnabled)
BOOL(CFxPreferencesInputHistory, Enabled)
BOOL(CFxPreferencesLayerPallete, IsolateLayerBehavior)
BOOL(CFxPreferencesLayerPallete, IsoLayerBehaviorViewPort)
BOOL(CFxPreferencesPlotSettings2, UseLayersPDF)

// The preferred standards file comes back as a new string that the caller owns.
static std::u16string preferredDwsFile;

EXPORT void *CFxPreferencesDwgStandards_GetPreferredDwsFile(void *p) {
  SELF(CFxPreferencesDwgStandards, p, nullptr)
  return make(new CFxString{ preferredDwsFile });
}

EXPORT void CFxPreferencesDwgStandards_SetPreferredDwsFile(void *p, CFxString *value) {
  SELF(CFxPreferencesDwgStandards, p, )
  if (!value) return SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, "CFxString const & type is null", "value");
  preferredDwsFile = value->text;
}

EXPORT void *new_CFxString(const char16_t *text) { return make(new CFxString{ text ? text : u"" }); }
EXPORT void delete_CFxString(void *p) { drop<CFxString>(p); }
EXPORT char16_t *CFxString_ToString(void *p) { SELF(CFxString, p, nullptr) return ret(self->text); }
