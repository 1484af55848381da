// Stand-in for the program's native API library: exception callbacks, object tracking, text.
#include "glue.h"
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <mutex>
#include <unordered_set>

typedef void (*SWIG_CSharpExceptionCallback_t)(const char *);
typedef void (*SWIG_CSharpExceptionArgumentCallback_t)(const char *, const char *);
static SWIG_CSharpExceptionCallback_t exceptionCallbacks[2];
static SWIG_CSharpExceptionArgumentCallback_t exceptionArgumentCallbacks[1];

EXPORT void SWIGRegisterExceptionCallbacks_RALVENORGlobals(SWIG_CSharpExceptionCallback_t applicationCallback,
                                                           SWIG_CSharpExceptionCallback_t nullReferenceCallback) {
  exceptionCallbacks[SWIG_CSharpApplicationException] = applicationCallback;
  exceptionCallbacks[SWIG_CSharpNullReferenceException] = nullReferenceCallback;
}

EXPORT void SWIGRegisterExceptionArgumentCallbacks_RALVENORGlobals(SWIG_CSharpExceptionArgumentCallback_t argumentNullCallback) {
  exceptionArgumentCallbacks[SWIG_CSharpArgumentNullException] = argumentNullCallback;
}

void SWIG_CSharpSetPendingException(SWIG_CSharpExceptionCodes code, const char *msg) {
  exceptionCallbacks[code](msg);
}

void SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpExceptionArgumentCodes code, const char *msg, const char *param_name) {
  exceptionArgumentCallbacks[code](msg, param_name);
}

// Finalizers run on their own thread: the live set is locked.
static std::mutex liveLock;
static std::unordered_set<void *> live;

void track(void *p) {
  std::lock_guard<std::mutex> guard(liveLock);
  live.insert(p);
}

void untrack(void *p) {
  std::lock_guard<std::mutex> guard(liveLock);
  if (live.erase(p)) return;
  fprintf(stderr, "native object %p released twice\n", p);
  abort();
}

// Stand-in hook: how many tracked native objects are live.
EXPORT int stub_live_objects() {
  std::lock_guard<std::mutex> guard(liveLock);
  return (int)live.size();
}

std::string to8(const char16_t *s) {
  std::string out;
  for (; s && *s; s++) {
    unsigned c = *s;
    if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
    if (c < 0x80) out += (char)c;
    else if (c < 0x800) out += { (char)(0xC0 | c >> 6), (char)(0x80 | (c & 0x3F)) };
    else if (c < 0x10000) out += { (char)(0xE0 | c >> 12), (char)(0x80 | (c >> 6 & 0x3F)), (char)(0x80 | (c & 0x3F)) };
    else out += { (char)(0xF0 | c >> 18), (char)(0x80 | (c >> 12 & 0x3F)), (char)(0x80 | (c >> 6 & 0x3F)), (char)(0x80 | (c & 0x3F)) };
  }
  return out;
}

std::u16string to16(const std::string &s) {
  std::u16string out;
  for (size_t i = 0; i < s.size();) {
    unsigned char b = s[i];
    int n = b < 0x80 ? 0 : b < 0xE0 ? 1 : b < 0xF0 ? 2 : 3;
    unsigned c = n ? b & (0x3F >> n) : b;
    for (int k = 1; k <= n && i + k < s.size(); k++) c = c << 6 | (s[i + k] & 0x3F);
    i += n + 1;
    if (c >= 0x10000) out += { (char16_t)(0xD800 + ((c - 0x10000) >> 10)), (char16_t)(0xDC00 + (c & 0x3FF)) };
    else out += (char16_t)c;
  }
  return out;
}

char *ret(const std::string &s) {
  return (char *)memcpy(malloc(s.size() + 1), s.c_str(), s.size() + 1);
}

char16_t *ret(const std::u16string &s) {
  return (char16_t *)memcpy(malloc(2 * (s.size() + 1)), s.c_str(), 2 * (s.size() + 1));
}
