// Stand-in for the program's native data structs: drawing-file info (W and A), the dialog callback
// packet and the binary chunk, holding their fields. Wide text is UTF-16.
#include "glue.h"
#include <cstdlib>
#include <ctime>

// Fixed-size text fields take a copy, cut to their size; pointer text fields own a malloc'd copy.
template <class C, size_t N> static void copy(C (&field)[N], const C *text) {
  size_t n = 0;
  for (; text && text[n] && n + 1 < N; n++) field[n] = text[n];
  field[n] = 0;
}
template <class C> static void copy(C *&field, const C *text) {
  free(field);
  field = text ? ret(std::basic_string<C>(text)) : nullptr;
}
template <class C> static C *get(const C *field) { return field ? ret(std::basic_string<C>(field)) : nullptr; }

#define STRUCT(S) \
  EXPORT void *new_##S() { return make(new S()); } \
  EXPORT void delete_##S(void *p) { drop<S>(p); }
#define FIELD(S, T, F) \
  EXPORT void S##_##F##_set(S *p, T value) { SELF(S, p, ) p->F = value; } \
  EXPORT T S##_##F##_get(S *p) { SELF(S, p, 0) return p->F; }
#define TEXT(S, C, F) \
  EXPORT void S##_##F##_set(S *p, const C *value) { SELF(S, p, ) copy(p->F, value); } \
  EXPORT C *S##_##F##_get(S *p) { SELF(S, p, nullptr) return get(p->F); }
// A date is handed out as the address of the field, and set from the time_t that a pointer names.
#define DATE(S, F) \
  EXPORT void S##_##F##_set(S *p, time_t *value) { \
    SELF(S, p, ) \
    if (!value) return SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, "Attempt to dereference null time_t", "value"); \
    p->F = *value; \
  } \
  EXPORT time_t *S##_##F##_get(S *p) { SELF(S, p, nullptr) return &p->F; }

template <class C> struct FlxInfo {
  time_t First_Date, Save_Date;
  C szProjName[256], szDrNumber[256], szDrName[256], szDraftsman[256], szBem1[256], szBem2[256], szBem3[256];
};
typedef FlxInfo<char16_t> FDT_FLX_INFO;
typedef FlxInfo<char> FDT_FLX_INFOA;
#define INFO(S, C) STRUCT(S) DATE(S, First_Date) DATE(S, Save_Date) TEXT(S, C, szProjName) TEXT(S, C, szDrNumber) \
  TEXT(S, C, szDrName) TEXT(S, C, szDraftsman) TEXT(S, C, szBem1) TEXT(S, C, szBem2) TEXT(S, C, szBem3)
INFO(FDT_FLX_INFO, char16_t)
INFO(FDT_FLX_INFOA, char)

struct dlg_callback_packetW {
  void *dialog, *tile;
  char16_t *key, *value;
  void *client_data;
  int reason, x, y;
  ~dlg_callback_packetW() { free(value); }
};
STRUCT(dlg_callback_packetW)
FIELD(dlg_callback_packetW, void *, dialog)
FIELD(dlg_callback_packetW, void *, tile)
FIELD(dlg_callback_packetW, char16_t *, key)
TEXT(dlg_callback_packetW, char16_t, value)
FIELD(dlg_callback_packetW, void *, client_data)
FIELD(dlg_callback_packetW, int, reason)
FIELD(dlg_callback_packetW, int, x)
FIELD(dlg_callback_packetW, int, y)

template <class C> struct binary {
  short clen;
  C *buf;
  ~binary() { free(buf); }
};
typedef binary<char> fdt_binaryA;
typedef binary<char16_t> fdt_binaryW;
#define BINARY(S, C) STRUCT(S) FIELD(S, short, clen) TEXT(S, C, buf)
BINARY(fdt_binaryA, char)
BINARY(fdt_binaryW, char16_t)
