// Stand-in for the program's native API library (libRALVENORGlobals.so): the glue its files share.
// Entry points are exported under the names of RALVENORGlobalsPINVOKE's methods; bool crosses as a
// 4-byte unsigned int, A strings as UTF-8 and W strings as UTF-16 (char16_t: wchar_t is 4 bytes here).
#pragma once
#include <string>

#define EXPORT extern "C"

// SWIG's pending exceptions: native code parks an error, and the wrapper throws it after the call.
typedef enum { SWIG_CSharpApplicationException, SWIG_CSharpNullReferenceException } SWIG_CSharpExceptionCodes;
typedef enum { SWIG_CSharpArgumentNullException } SWIG_CSharpExceptionArgumentCodes;
void SWIG_CSharpSetPendingException(SWIG_CSharpExceptionCodes code, const char *msg);
void SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpExceptionArgumentCodes code, const char *msg, const char *param_name);

// The objects handed to the managed side are tracked, so that each is released once: releasing one
// that is not live aborts, as a double free would.
void track(void *p);
void untrack(void *p);
template <class T> T *make(T *p) { track(p); return p; }
template <class T> void drop(void *p) { untrack(p); delete (T *)p; }

// The object a wrapper call runs on; a null one (a disposed or null wrapper) parks a
// NullReferenceException and returns the rest of the arguments.
#define SELF(T, ptr, ...) T *self = (T *)(ptr); \
  if (!self) { SWIG_CSharpSetPendingException(SWIG_CSharpNullReferenceException, "Attempt to use a null " #T); return __VA_ARGS__; }

// The program's own string class.
struct CFxString { std::u16string text; };

// Text conversion; returned strings are malloc'd copies, which the marshaller frees.
std::string to8(const char16_t *s);
inline std::string to8(const char *s) { return s ? s : ""; }
std::u16string to16(const std::string &s);
char *ret(const std::string &s);
char16_t *ret(const std::u16string &s);
