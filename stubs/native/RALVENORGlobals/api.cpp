// Stand-in for the program's native API (CFxAPI): the command line, the screens, the progress bar,
// and an in-memory drawing whose entities and selection sets the calls walk, read and change.
#include "glue.h"
#include <algorithm>
#include <cmath>
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <cwctype>
#include <map>
#include <vector>

enum { RTNONE = 5000, RTREAL = 5001, RTPOINT = 5002, RTSHORT = 5003, RTSTR = 5005, RTENAME = 5006,
       RT3DPOINT = 5009, RTNORM = 5100, RTERROR = -5001 };

// A name (of an entity or a selection set) is a pair of 64-bit values: the id, and 0.
template <class C> struct resbuf {
  resbuf *rbnext;
  short restype;
  union { double rreal; double rpoint[3]; short rint; C *rstring; uint64_t rlname[2]; } resval;
  bool ownsString; // rstring was copied in, and is freed with the node or when another value replaces it
};
typedef resbuf<char> fdt_resbufA;
typedef resbuf<char16_t> fdt_resbufW;

// The result type of a DXF group code, by the ranges of the DXF format; result types stand for
// themselves.
static int norm(int code) {
  static const short ranges[][3] = {
    { -2, -1, RTENAME }, { 0, 9, RTSTR }, { 10, 39, RT3DPOINT }, { 40, 59, RTREAL }, { 60, 79, RTSHORT },
    { 100, 109, RTSTR }, { 110, 139, RT3DPOINT }, { 140, 149, RTREAL }, { 170, 179, RTSHORT },
    { 210, 239, RT3DPOINT }, { 270, 299, RTSHORT }, { 300, 309, RTSTR }, { 330, 369, RTENAME },
    { 370, 389, RTSHORT }, { 1000, 1009, RTSTR }, { 1010, 1039, RT3DPOINT }, { 1040, 1042, RTREAL },
    { 1070, 1070, RTSHORT } };
  for (auto &r : ranges)
    if (code >= r[0] && code <= r[1]) return r[2];
  return RTNONE;
}
static int kind(int code) { return code >= RTNONE && code <= RT3DPOINT ? code : norm(code); }

// One group of an entity, kept in UTF-8.
struct Item { short code; std::string s; double v[3]; short i; uint64_t name[2]; };

static void put(char *&p, const std::string &s) { p = ret(s); }
static void put(char16_t *&p, const std::string &s) { p = ret(to16(s)); }

template <class C> static std::vector<Item> items(const resbuf<C> *rb) {
  std::vector<Item> out;
  for (; rb; rb = rb->rbnext) {
    Item it = { rb->restype };
    switch (kind(rb->restype)) {
      case RTSTR: it.s = to8(rb->resval.rstring); break;
      case RTREAL: it.v[0] = rb->resval.rreal; break;
      case RTPOINT: case RT3DPOINT: memcpy(it.v, rb->resval.rpoint, sizeof it.v); break;
      case RTSHORT: it.i = rb->resval.rint; break;
      case RTENAME: memcpy(it.name, rb->resval.rlname, sizeof it.name); break;
    }
    out.push_back(it);
  }
  return out;
}

template <class C> static void clearString(resbuf<C> *rb) {
  if (rb->ownsString) free(rb->resval.rstring);
  rb->ownsString = false;
}
template <class C> static void freeNode(resbuf<C> *rb) {
  clearString(rb);
  delete rb;
}

template <class C> static resbuf<C> *chain(const std::vector<Item> &in) {
  resbuf<C> *head = nullptr, **tail = &head;
  for (const Item &it : in) {
    resbuf<C> *rb = *tail = new resbuf<C>();
    rb->restype = it.code;
    switch (kind(it.code)) {
      case RTSTR: put(rb->resval.rstring, it.s), rb->ownsString = true; break;
      case RTREAL: rb->resval.rreal = it.v[0]; break;
      case RTPOINT: case RT3DPOINT: memcpy(rb->resval.rpoint, it.v, sizeof it.v); break;
      case RTSHORT: rb->resval.rint = it.i; break;
      case RTENAME: memcpy(rb->resval.rlname, it.name, sizeof it.name); break;
    }
    tail = &rb->rbnext;
  }
  return head;
}

// The API object keeps the chains it hands out (entity data, selection details) until it is deleted.
struct CFxAPI {
  std::vector<fdt_resbufA *> chainsA;
  std::vector<fdt_resbufW *> chainsW;
  template <class C> resbuf<C> *keep(resbuf<C> *rb);
  ~CFxAPI() {
    for (auto rb : chainsA) while (rb) { auto next = rb->rbnext; freeNode(rb); rb = next; }
    for (auto rb : chainsW) while (rb) { auto next = rb->rbnext; freeNode(rb); rb = next; }
  }
};
template <> fdt_resbufA *CFxAPI::keep(fdt_resbufA *rb) { if (rb) chainsA.push_back(rb); return rb; }
template <> fdt_resbufW *CFxAPI::keep(fdt_resbufW *rb) { if (rb) chainsW.push_back(rb); return rb; }

EXPORT void *new_CFxAPI() { return make(new CFxAPI()); }
EXPORT void delete_CFxAPI(void *p) { drop<CFxAPI>(p); }

// Both forms of each call: A with UTF-8 text and narrow result buffers, W with UTF-16 and wide ones.
#define AW(X) X(A, char) X(W, char16_t)

// ---- Numbers and text ----

// A decimal number at s (strtod also reads hex, inf and nan, which are none); the end of it, or null.
static const char *decimal(const char *s, double &v) {
  char *end;
  v = strtod(s, &end);
  return end > s && strspn(s, " 0123456789+-.eE") >= (size_t)(end - s) ? end : nullptr;
}

// A number at s, decimal or, with fractions, also "1/2" and "3 1/2"; s moves past it.
static bool number(const char *&s, bool fractions, double &v) {
  const char *end = decimal(s, v), *e;
  if (!end) return false;
  s = end;
  double n, d;
  if (fractions && *s == '/') {
    if (!(e = decimal(s + 1, d)) || d == 0) return false;
    v /= d;
    s = e;
  } else if (fractions && *s == ' ' && (end = decimal(s + 1, n)) && *end == '/' && (e = decimal(end + 1, d)) && d != 0) {
    v += (v < 0 ? -n : n) / d;
    s = e;
  }
  return true;
}

// Unit formats: 1 scientific, 2 decimal, 3 engineering (feet and decimal inches), 4 architectural
// (feet and fractional inches), 5 fractional; a length in feet and inches comes back in inches, the
// sign of the feet holding for the inches too.
static int distof(const std::string &text, int format, double *value) {
  const char *s = text.c_str();
  double v = 0, feet = 0;
  *value = 0;
  if (format < 1 || format > 5 || !number(s, format >= 4, v)) return RTERROR;
  if (format == 3 || format == 4) {
    if (*s == '\'') {
      feet = v, v = 0, s++;
      if (*s == '-') s++;
      if (*s && !number(s, format == 4, v)) return RTERROR;
    }
    if (*s == '"') s++;
    v = 12 * feet + (std::signbit(feet) ? -v : v);
  }
  if (*s) return RTERROR;
  *value = v;
  return RTNORM;
}

static int atof(const std::string &text, double *value) {
  const char *s = text.c_str();
  double v;
  *value = 0;
  if (!number(s, false, v) || *s) return RTERROR;
  *value = v;
  return RTNORM;
}

// One alternative of a wildcard pattern: # digit, @ letter, . neither, * any run, ? any character,
// [...] and [~...] a class with ranges, ` escapes the next character.
static bool matchOne(const char16_t *s, const char16_t *p, const char16_t *end) {
  for (; p < end; s++) {
    char16_t c = *p++;
    if (c == '*') {
      for (;; s++) {
        if (matchOne(s, p, end)) return true;
        if (!*s) return false;
      }
    }
    if (!*s) return false;
    switch (c) {
      case '?': break;
      case '#': if (!iswdigit(*s)) return false; break;
      case '@': if (!iswalpha(*s)) return false; break;
      case '.': if (iswalnum(*s)) return false; break;
      case '[': {
        bool neg = *p == '~', in = false;
        for (p += neg; p < end && *p != ']'; p++) {
          if (p + 2 < end && p[1] == '-' && p[2] != ']') in |= *s >= *p && *s <= p[2], p += 2;
          else in |= *s == *p;
        }
        p++;
        if (in == neg) return false;
        break;
      }
      case '`': if (p < end) c = *p++; // fall through
      default: if (*s != c) return false;
    }
  }
  return !*s;
}

// Alternatives are separated by commas; a leading ~ matches what the rest does not.
static int wcmatch(const std::u16string &str, const std::u16string &pattern) {
  const char16_t *a = pattern.c_str(), *e = a + pattern.size();
  for (;;) {
    const char16_t *b = a;
    for (bool cls = false; b < e && (cls || *b != ','); b++) {
      if (*b == '`' && b + 1 < e) b++;
      else if (*b == '[') cls = true;
      else if (*b == ']') cls = false;
    }
    bool neg = *a == '~' && b > a + 1;
    if (matchOne(str.c_str(), a + neg, b) != neg) return RTNORM;
    if (b == e) return RTERROR;
    a = b + 1;
  }
}

static std::u16string text16(const char *s) { return to16(to8(s)); }
static std::u16string text16(const char16_t *s) { return s ? s : u""; }

#define TEXT(V, C) \
  EXPORT int CFxAPI_fdt_distof##V(void *p, const C *s, int format, double *value) { SELF(CFxAPI, p, RTERROR) return distof(to8(s), format, value); } \
  EXPORT int CFxAPI_fdt_atof##V(void *p, const C *s, double *value) { SELF(CFxAPI, p, RTERROR) return atof(to8(s), value); } \
  EXPORT int CFxAPI_fdt_wcmatch##V(void *p, const C *s, const C *pattern) { SELF(CFxAPI, p, RTERROR) return wcmatch(text16(s), text16(pattern)); }
AW(TEXT)

// ---- Command line, screens and progress bar (the host's, one of each) ----

enum Screen { GRAPHICS, TEXT };
static Screen screen = GRAPHICS;
static std::string textScreen;
static bool progressShown;
static int progress;

static int prompt(const std::string &text) {
  fputs(text.c_str(), stdout);
  fflush(stdout);
  textScreen += text;
  return RTNORM;
}

static int showProgress(const std::string &message) {
  progressShown = true, progress = 0;
  return prompt(message + "\n");
}

#define LINE(V, C) \
  EXPORT int CFxAPI_fdt_prompt##V(void *p, const C *s) { SELF(CFxAPI, p, RTERROR) return prompt(to8(s)); } \
  EXPORT int CFxAPI_fdt_activate_progress_bar##V(void *p, const C *s) { SELF(CFxAPI, p, RTERROR) return showProgress(to8(s)); }
AW(LINE)

EXPORT int CFxAPI_fdt_graphscr(void *p) { SELF(CFxAPI, p, RTERROR) screen = GRAPHICS; return RTNORM; }
EXPORT int CFxAPI_fdt_textscr(void *p) { SELF(CFxAPI, p, RTERROR) screen = TEXT; return RTNORM; }
EXPORT int CFxAPI_fdt_textpage(void *p) { SELF(CFxAPI, p, RTERROR) screen = TEXT; textScreen.clear(); return RTNORM; }
EXPORT int CFxAPI_fdt_cleartextscr(void *p) { SELF(CFxAPI, p, RTERROR) textScreen.clear(); return RTNORM; }

// The progress runs from 0 to 100 while the bar is shown.
EXPORT int CFxAPI_fdt_set_progress_state(void *p, int value) {
  SELF(CFxAPI, p, RTERROR)
  if (!progressShown || value < 0 || value > 100) return RTERROR;
  progress = value;
  return RTNORM;
}

EXPORT int CFxAPI_fdt_hide_progress_bar(void *p) {
  SELF(CFxAPI, p, RTERROR)
  if (!progressShown) return RTERROR;
  progressShown = false;
  return RTNORM;
}

// ---- The drawing ----

struct Entity { uint64_t id; bool erased; std::vector<Item> data; };
static std::vector<Entity> drawing;
static uint64_t lastId;

static Entity *entity(const uint64_t *name) {
  for (Entity &e : drawing)
    if (e.id == name[0]) return &e;
  return nullptr;
}
static Entity *live(const uint64_t *name) {
  Entity *e = entity(name);
  return e && !e->erased ? e : nullptr;
}
static int found(const Entity *e, uint64_t *name) {
  name[0] = e ? e->id : 0, name[1] = 0;
  return e ? RTNORM : RTERROR;
}

// Stand-in hook: the host's drawing gets an entity with the groups of the chain (its name given
// by a -1 group is ignored); returns the new entity's id.
EXPORT uint64_t stub_entmake(const fdt_resbufA *rb) {
  Entity e = { ++lastId, false };
  for (const Item &it : items(rb))
    if (it.code != -1) e.data.push_back(it);
  drawing.push_back(e);
  return e.id;
}

// The first entity after name (from the start for a zero name), then the last one, and the one at a
// position counted from the start; erased entities are skipped.
EXPORT int CFxAPI_fdt_entnext(void *p, uint64_t *name, uint64_t *next) {
  SELF(CFxAPI, p, RTERROR)
  size_t i = 0;
  if (name[0]) {
    while (i < drawing.size() && drawing[i].id != name[0]) i++;
    if (i++ == drawing.size()) return found(nullptr, next);
  }
  while (i < drawing.size() && drawing[i].erased) i++;
  return found(i < drawing.size() ? &drawing[i] : nullptr, next);
}

EXPORT int CFxAPI_fdt_entlast(void *p, uint64_t *name) {
  SELF(CFxAPI, p, RTERROR)
  for (auto e = drawing.rbegin(); e != drawing.rend(); e++)
    if (!e->erased) return found(&*e, name);
  return found(nullptr, name);
}

EXPORT int CFxAPI_fdt_entpos(void *p, int position, uint64_t *name) {
  SELF(CFxAPI, p, RTERROR)
  for (Entity &e : drawing)
    if (!e.erased && position-- == 0) return found(&e, name);
  return found(nullptr, name);
}

// Deleting an erased entity brings it back.
EXPORT int CFxAPI_fdt_entdel(void *p, uint64_t *name) {
  SELF(CFxAPI, p, RTERROR)
  Entity *e = entity(name);
  if (!e) return RTERROR;
  e->erased = !e->erased;
  return RTNORM;
}

// The groups of an entity, its name first; its extended data (groups from 1000, each application's
// block opened by a 1001 group) only for the applications that apps names, by wildcard, after a -3
// group.
template <class C> static resbuf<C> *entget(void *p, const uint64_t *name, const resbuf<C> *apps, bool erased) {
  SELF(CFxAPI, p, nullptr)
  Entity *e = entity(name);
  if (!e || (e->erased && !erased)) return nullptr;
  std::vector<Item> out = { { -1 } }, wanted = items(apps);
  out[0].name[0] = e->id;
  bool xdata = false, take = false;
  for (const Item &it : e->data) {
    if (it.code == 1001) {
      take = false;
      for (const Item &app : wanted) take |= wcmatch(to16(it.s), to16(app.s)) == RTNORM;
      if (take && !xdata) out.push_back({ -3 }), xdata = true;
    }
    if (it.code < 1000 || take) out.push_back(it);
  }
  return self->keep(chain<C>(out));
}

// Sets the groups of the entity that the chain's -1 group names to those of the chain; without a -3
// group the entity keeps its extended data.
template <class C> static int entmod(void *p, const resbuf<C> *rb) {
  SELF(CFxAPI, p, RTERROR)
  std::vector<Item> in = items(rb), data;
  Entity *e = nullptr;
  bool xdata = false;
  for (const Item &it : in)
    if (it.code == -1 && !e) e = live(it.name);
    else if (it.code == -3) xdata = true;
    else if (it.code != -1) data.push_back(it);
  if (!e) return RTERROR;
  for (const Item &it : e->data)
    if (!xdata && it.code >= 1000) data.push_back(it);
  e->data = data;
  return RTNORM;
}

#define ENTITIES(V, C) \
  EXPORT resbuf<C> *CFxAPI_fdt_entget##V##__SWIG_0(void *p, uint64_t *name, unsigned erased) { return entget<C>(p, name, nullptr, erased); } \
  EXPORT resbuf<C> *CFxAPI_fdt_entget##V##__SWIG_1(void *p, uint64_t *name) { return entget<C>(p, name, nullptr, false); } \
  EXPORT resbuf<C> *CFxAPI_fdt_entgetx##V##__SWIG_0(void *p, uint64_t *name, resbuf<C> *apps, unsigned erased) { return entget(p, name, apps, erased); } \
  EXPORT resbuf<C> *CFxAPI_fdt_entgetx##V##__SWIG_1(void *p, uint64_t *name, resbuf<C> *apps) { return entget(p, name, apps, false); } \
  EXPORT int CFxAPI_fdt_entmod##V(void *p, resbuf<C> *rb) { return entmod(p, rb); }
AW(ENTITIES)

// ---- Selection sets ----

// How each set was made (for fdt_ssnamex: 0 by mode X or L or added, 2 by window, 3 by crossing),
// its members and its reference count.
struct SelectionSet { int method; std::vector<uint64_t> members; int refs; };
static std::map<uint64_t, SelectionSet> sets;
static uint64_t lastSet;

static SelectionSet *set(const uint64_t *name) {
  auto s = sets.find(name[0]);
  return s == sets.end() ? nullptr : &s->second;
}
static int newSet(const SelectionSet &s, uint64_t *name) {
  sets[++lastSet] = s;
  name[0] = lastSet, name[1] = 0;
  return RTNORM;
}

// An entity passes a filter when it has each of the filter's groups with an equal value (strings
// by wildcard).
static bool passes(const Entity &e, const std::vector<Item> &filter) {
  for (const Item &f : filter) {
    bool has = false;
    for (const Item &it : e.data) {
      if (it.code != f.code) continue;
      switch (kind(f.code)) {
        case RTSTR: has |= wcmatch(to16(it.s), to16(f.s)) == RTNORM; break;
        case RTSHORT: has |= it.i == f.i; break;
        case RTENAME: has |= !memcmp(it.name, f.name, sizeof f.name); break;
        default: has |= !memcmp(it.v, f.v, sizeof f.v);
      }
    }
    if (!has) return false;
  }
  return true;
}

// Whether the entity's points (groups 10 to 18) lie in the box of corners a and b: all of them for
// a window, any for a crossing.
static bool inBox(const Entity &e, const double *a, const double *b, bool crossing) {
  bool all = true, any = false;
  for (const Item &it : e.data) {
    if (it.code < 10 || it.code > 18) continue;
    bool in = true;
    for (int k = 0; k < 3; k++) in &= it.v[k] >= std::min(a[k], b[k]) && it.v[k] <= std::max(a[k], b[k]);
    all &= in, any |= in;
  }
  return crossing ? any : all && any;
}

// Modes: X all entities, L the last one, W and C the window or crossing between two points; the
// modes that ask the user have no user here. An empty selection makes no set.
template <class C> static int ssget(void *p, const C *mode, const double *a, const double *b, const resbuf<C> *filter, uint64_t *name) {
  SELF(CFxAPI, p, RTERROR)
  std::string m = to8(mode);
  std::vector<Item> f = items(filter);
  SelectionSet s = { m == "W" ? 2 : m == "C" ? 3 : 0, {}, 1 };
  if ((m == "W" || m == "C") && !(a && b)) return RTERROR;
  for (const Entity &e : drawing)
    if (!e.erased && passes(e, f) && (m == "X" || (s.method && inBox(e, a, b, m == "C")))) s.members.push_back(e.id);
  if (m == "L") {
    uint64_t last[2];
    if (CFxAPI_fdt_entlast(p, last) == RTNORM && passes(*entity(last), f)) s.members.push_back(last[0]);
  } else if (m != "X" && !s.method) return RTERROR;
  return s.members.empty() ? RTERROR : newSet(s, name);
}

// Selection details of member i: how it was selected, then its name.
template <class C> static int ssnamex(void *p, resbuf<C> **rbpp, const uint64_t *ss, int i) {
  SELF(CFxAPI, p, RTERROR)
  SelectionSet *s = set(ss);
  if (!rbpp || !s || i < 0 || i >= (int)s->members.size()) return RTERROR;
  std::vector<Item> out = { { RTSHORT }, { RTENAME } };
  out[0].i = s->method, out[1].name[0] = s->members[i];
  *rbpp = self->keep(chain<C>(out));
  return RTNORM;
}

#define SETS(V, C) \
  EXPORT int CFxAPI_fdt_ssget##V(void *p, const C *mode, double *a, double *b, resbuf<C> *filter, uint64_t *name) { return ssget(p, mode, a, b, filter, name); } \
  EXPORT int CFxAPI_fdt_ssnamex##V##__SWIG_0(void *p, resbuf<C> **rbpp, uint64_t *ss, int i, unsigned) { return ssnamex(p, rbpp, ss, i); } \
  EXPORT int CFxAPI_fdt_ssnamex##V##__SWIG_1(void *p, resbuf<C> **rbpp, uint64_t *ss, int i) { return ssnamex(p, rbpp, ss, i); }
AW(SETS)

// A set lives until it is freed as often as it was made or incremented.
EXPORT int CFxAPI_fdti_ssinc(void *p, uint64_t *ss) {
  SELF(CFxAPI, p, RTERROR)
  SelectionSet *s = set(ss);
  if (!s) return RTERROR;
  s->refs++;
  return RTNORM;
}

EXPORT int CFxAPI_fdt_ssfree(void *p, uint64_t *ss) {
  SELF(CFxAPI, p, RTERROR)
  SelectionSet *s = set(ss);
  if (!s) return RTERROR;
  if (--s->refs == 0) sets.erase(ss[0]);
  return RTNORM;
}

EXPORT int CFxAPI_fdt_sslength(void *p, uint64_t *ss, long long *length) {
  SELF(CFxAPI, p, RTERROR)
  SelectionSet *s = set(ss);
  *length = s ? s->members.size() : 0;
  return s ? RTNORM : RTERROR;
}

// With no set, a new one (holding the entity, if one is named); else the entity joins the set. With
// check_owner the entity must be in the drawing.
EXPORT int CFxAPI_fdt_ssadd__SWIG_0(void *p, uint64_t *name, uint64_t *ss, uint64_t *result, unsigned check_owner) {
  SELF(CFxAPI, p, RTERROR)
  if (name[0] && check_owner && !live(name)) return RTERROR;
  if (!ss[0]) return newSet({ 0, std::vector<uint64_t>(name[0] ? 1 : 0, name[0]), 1 }, result);
  SelectionSet *s = set(ss);
  if (!s) return RTERROR;
  if (name[0] && std::find(s->members.begin(), s->members.end(), name[0]) == s->members.end()) s->members.push_back(name[0]);
  result[0] = ss[0], result[1] = ss[1];
  return RTNORM;
}

EXPORT int CFxAPI_fdt_ssadd__SWIG_1(void *p, uint64_t *name, uint64_t *ss, uint64_t *result) {
  return CFxAPI_fdt_ssadd__SWIG_0(p, name, ss, result, true);
}

EXPORT int CFxAPI_fdt_ssname(void *p, uint64_t *ss, int i, uint64_t *name) {
  SELF(CFxAPI, p, RTERROR)
  SelectionSet *s = set(ss);
  if (!s || i < 0 || i >= (int)s->members.size()) return RTERROR;
  name[0] = s->members[i], name[1] = 0;
  return RTNORM;
}

// The drawing a set belongs to: the stand-in has one, number 0.
EXPORT int CFxAPI_fdt_ssdbnr(void *p, uint64_t *ss, int *db) {
  SELF(CFxAPI, p, RTERROR)
  *db = 0;
  return set(ss) ? RTNORM : RTERROR;
}

EXPORT int CFxAPI_fdt_ssmemb(void *p, uint64_t *ss, uint64_t *name) {
  SELF(CFxAPI, p, RTERROR)
  SelectionSet *s = set(ss);
  return s && std::find(s->members.begin(), s->members.end(), name[0]) != s->members.end() ? RTNORM : RTERROR;
}

static bool remove(SelectionSet &s, uint64_t id) {
  auto m = std::find(s.members.begin(), s.members.end(), id);
  if (m == s.members.end()) return false;
  s.members.erase(m);
  return true;
}

EXPORT int CFxAPI_fdt_ssdel(void *p, uint64_t *name, uint64_t *ss) {
  SELF(CFxAPI, p, RTERROR)
  SelectionSet *s = set(ss);
  return s && remove(*s, name[0]) ? RTNORM : RTERROR;
}

EXPORT int CFxAPI_fdt_ssdel_all(void *p, uint64_t *name) {
  SELF(CFxAPI, p, RTERROR)
  for (auto &s : sets) remove(s.second, name[0]);
  return RTNORM;
}

// Moves the points (groups 10 to 18) of the set's entities by the 4x4 matrix.
EXPORT int CFxAPI_fdt_xformss(void *p, uint64_t *ss, double (*m)[4]) {
  SELF(CFxAPI, p, RTERROR)
  SelectionSet *s = set(ss);
  if (!s || !m) return RTERROR;
  for (uint64_t id : s->members) {
    Entity *e = entity(&id);
    if (!e) continue;  // added unchecked and not in the drawing
    for (Item &it : e->data) {
      if (it.code < 10 || it.code > 18) continue;
      double v[3];
      for (int r = 0; r < 3; r++) v[r] = m[r][0] * it.v[0] + m[r][1] * it.v[1] + m[r][2] * it.v[2] + m[r][3];
      memcpy(it.v, v, sizeof v);
    }
  }
  return RTNORM;
}

EXPORT int CFxAPI_fdt_selcheck(void *p, uint64_t *name) {
  SELF(CFxAPI, p, RTERROR)
  return live(name) ? RTNORM : RTERROR;
}

EXPORT int CFxAPI_fdt_norm_dxfcode(void *p, int code) {
  SELF(CFxAPI, p, RTERROR)
  return norm(code);
}

// ---- Result buffers built by the caller ----

#define FIELD(V, C, T, F, CLEAR, M) \
  EXPORT void fdt_resbuf##V##_##F##_set(resbuf<C> *rb, T value) { SELF(fdt_resbuf##V, rb, ) CLEAR rb->M = value; } \
  EXPORT T fdt_resbuf##V##_##F##_get(resbuf<C> *rb) { SELF(fdt_resbuf##V, rb, 0) return rb->M; }
#define RESBUF(V, C) \
  EXPORT resbuf<C> *new_fdt_resbuf##V() { return make(new resbuf<C>()); } \
  EXPORT void delete_fdt_resbuf##V(resbuf<C> *rb) { untrack(rb); freeNode(rb); } \
  EXPORT void fdt_resbuf##V##_rbnext_set(resbuf<C> *rb, resbuf<C> *next) { SELF(fdt_resbuf##V, rb, ) rb->rbnext = next; } \
  EXPORT resbuf<C> *fdt_resbuf##V##_rbnext_get(resbuf<C> *rb) { SELF(fdt_resbuf##V, rb, nullptr) return rb->rbnext; } \
  FIELD(V, C, short, restype, , restype) \
  FIELD(V, C, double, rreal, clearString(rb);, resval.rreal) \
  FIELD(V, C, short, rint, clearString(rb);, resval.rint) \
  EXPORT void fdt_resbuf##V##_rpoint_set(resbuf<C> *rb, const double *v) { SELF(fdt_resbuf##V, rb, ) clearString(rb); memcpy(rb->resval.rpoint, v, 3 * sizeof *v); } \
  EXPORT double *fdt_resbuf##V##_rpoint_get(resbuf<C> *rb) { SELF(fdt_resbuf##V, rb, nullptr) return rb->resval.rpoint; } \
  EXPORT void fdt_resbuf##V##_rlname_set(resbuf<C> *rb, const uint64_t *v) { SELF(fdt_resbuf##V, rb, ) clearString(rb); memcpy(rb->resval.rlname, v, 2 * sizeof *v); } \
  EXPORT uint64_t *fdt_resbuf##V##_rlname_get(resbuf<C> *rb) { SELF(fdt_resbuf##V, rb, nullptr) return rb->resval.rlname; } \
  EXPORT void fdt_resbuf##V##_rstring_set(resbuf<C> *rb, const C *s) { \
    SELF(fdt_resbuf##V, rb, ) \
    clearString(rb); \
    put(rb->resval.rstring, to8(s)), rb->ownsString = true; \
  } \
  EXPORT C *fdt_resbuf##V##_rstring_get(resbuf<C> *rb) { \
    SELF(fdt_resbuf##V, rb, nullptr) \
    return kind(rb->restype) == RTSTR && rb->resval.rstring ? ret(std::basic_string<C>(rb->resval.rstring)) : nullptr; \
  }
AW(RESBUF)
