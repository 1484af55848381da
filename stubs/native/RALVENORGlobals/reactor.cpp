// Stand-in for the program's native editor reactors. A CFxEditorReactor runs, for each editor event,
// the managed handler that director_connect gave it for the event's slot, else its native default,
// which counts its runs; class descriptors answer desc, isA and queryX. A CFxInputContextReactorExtended
// keeps the modifier its input is in. The stub_ hooks play the host: they fire the events and hand out
// what the events and modifiers carry.
#include "glue.h"
#include <cstring>

// An object of the Teigha layer begins with the name of its class, by which the managed side wraps it;
// a class descriptor names the class it describes and that class's parent.
struct OdRxClass { const char *type; const char *name; const OdRxClass *parent; };
static const OdRxClass rxObject{ "OdRxClass", "OdRxObject", nullptr }, rxEventReactor{ "OdRxClass", "OdRxEventReactor", &rxObject },
  editorReactor{ "OdRxClass", "OdEditorReactor", &rxEventReactor }, fxEditorReactor{ "OdRxClass", "CFxEditorReactor", &editorReactor };

struct CFxDatabase { const char *type = "CFxDatabase"; };

// One object, whose Teigha base (OdEditorReactor) is at its own address.
struct CFxEditorReactor {
  const char *type = "CFxEditorReactor";
  void *handlers[85] = {}; // the managed overrides, by slot; null where there is none
  int defaults[85] = {};   // how often each slot's native default ran
};

EXPORT void *new_CFxEditorReactor() { return make(new CFxEditorReactor()); }
EXPORT void delete_CFxEditorReactor(void *p) { drop<CFxEditorReactor>(p); }
EXPORT void *CFxEditorReactor_SWIGUpcast(void *p) { return p; }

#define P10(c) void *c##0, void *c##1, void *c##2, void *c##3, void *c##4, void *c##5, void *c##6, void *c##7, void *c##8, void *c##9
#define A10(c) c##0, c##1, c##2, c##3, c##4, c##5, c##6, c##7, c##8, c##9
EXPORT void CFxEditorReactor_director_connect(void *p, P10(c), P10(c1), P10(c2), P10(c3), P10(c4), P10(c5), P10(c6), P10(c7),
                                              void *c80, void *c81, void *c82, void *c83, void *c84) {
  SELF(CFxEditorReactor, p, )
  void *handlers[] = { A10(c), A10(c1), A10(c2), A10(c3), A10(c4), A10(c5), A10(c6), A10(c7), c80, c81, c82, c83, c84 };
  memcpy(self->handlers, handlers, sizeof handlers);
}

// An event on one reactor: the connected handler, else the native default.
struct Event {
  CFxEditorReactor *self;
  int slot;
  template <class... A> void operator()(A... args) const {
    if (self->handlers[slot]) ((void (*)(A...))self->handlers[slot])(args...);
    else self->defaults[slot]++;
  }
};

// The events by slot, with the reactor and the event's native arguments: pointers to the host's
// objects, UTF-16 strings, ints and 4-byte bools.
#define EVENTS(X) \
  X(2, dwgFileOpened, (void *p, void *pDb, const char16_t *filename), (pDb, filename)) \
  X(3, initialDwgFileOpenComplete, (void *p, void *pDb), (pDb)) \
  X(4, databaseConstructed, (void *p, void *pDb), (pDb)) \
  X(5, databaseToBeDestroyed, (void *p, void *pDb), (pDb)) \
  X(6, beginSave, (void *p, void *pDb, const char16_t *intendedName), (pDb, intendedName)) \
  X(7, saveComplete, (void *p, void *pDb, const char16_t *actualName), (pDb, actualName)) \
  X(8, abortSave, (void *p, void *pDb), (pDb)) \
  X(9, beginDxfIn, (void *p, void *pDb), (pDb)) \
  X(10, abortDxfIn, (void *p, void *pDb), (pDb)) \
  X(11, dxfInComplete, (void *p, void *pDb), (pDb)) \
  X(12, beginDxfOut, (void *p, void *pDb), (pDb)) \
  X(13, abortDxfOut, (void *p, void *pDb), (pDb)) \
  X(14, dxfOutComplete, (void *p, void *pDb), (pDb)) \
  X(15, beginInsert__SWIG_0, (void *p, void *pToDb, const char16_t *blockName, void *pFromDb), (pToDb, blockName, pFromDb)) \
  X(16, beginInsert__SWIG_1, (void *p, void *pToDb, void *xfm, void *pFromDb), (pToDb, xfm, pFromDb)) \
  X(17, otherInsert, (void *p, void *pToDb, void *idMap, void *pFromDb), (pToDb, idMap, pFromDb)) \
  X(18, abortInsert, (void *p, void *pToDb), (pToDb)) \
  X(19, endInsert, (void *p, void *pToDb), (pToDb)) \
  X(20, wblockNotice, (void *p, void *pFromDb), (pFromDb)) \
  X(21, beginWblock__SWIG_0, (void *p, void *pToDb, void *pFromDb, void *insertionPoint), (pToDb, pFromDb, insertionPoint)) \
  X(22, beginWblock__SWIG_1, (void *p, void *pToDb, void *pFromDb, void *blockId), (pToDb, pFromDb, blockId)) \
  X(23, beginWblock__SWIG_2, (void *p, void *pToDb, void *pFromDb), (pToDb, pFromDb)) \
  X(24, otherWblock, (void *p, void *pToDb, void *idMap, void *pFromDb), (pToDb, idMap, pFromDb)) \
  X(25, abortWblock, (void *p, void *pToDb), (pToDb)) \
  X(26, endWblock, (void *p, void *pToDb), (pToDb)) \
  X(27, beginWblockObjects, (void *p, void *pFromDb, void *idMap), (pFromDb, idMap)) \
  X(28, beginDeepClone, (void *p, void *pToDb, void *idMap), (pToDb, idMap)) \
  X(29, beginDeepCloneXlation, (void *p, void *idMap), (idMap)) \
  X(30, abortDeepClone, (void *p, void *idMap), (idMap)) \
  X(31, endDeepClone, (void *p, void *idMap), (idMap)) \
  X(32, partialOpenNotice, (void *p, void *pDb), (pDb)) \
  X(33, beginDwgOpen, (void *p, const char16_t *filename), (filename)) \
  X(34, endDwgOpen, (void *p, const char16_t *filename), (filename)) \
  X(35, beginClose, (void *p, void *pDb), (pDb)) \
  X(36, beginAttach, (void *p, void *pToDb, const char16_t *filename, void *pFromDb), (pToDb, filename, pFromDb)) \
  X(37, otherAttach, (void *p, void *pToDb, void *pFromDb), (pToDb, pFromDb)) \
  X(38, abortAttach, (void *p, void *pFromDb), (pFromDb)) \
  X(39, endAttach, (void *p, void *pToDb), (pToDb)) \
  X(40, redirected, (void *p, void *newId, void *oldId), (newId, oldId)) \
  X(41, comandeered, (void *p, void *pToDb, void *id, void *pFromDb), (pToDb, id, pFromDb)) \
  X(42, beginRestore, (void *p, void *pToDb, const char16_t *filename, void *pFromDb), (pToDb, filename, pFromDb)) \
  X(43, abortRestore, (void *p, void *pToDb), (pToDb)) \
  X(44, endRestore, (void *p, void *pToDb), (pToDb)) \
  X(45, xrefSubcommandBindItem, (void *p, int activity, void *blockId), (activity, blockId)) \
  X(46, xrefSubcommandAttachItem, (void *p, int activity, const char16_t *xrefPath), (activity, xrefPath)) \
  X(47, xrefSubcommandOverlayItem, (void *p, int activity, const char16_t *xrefPath), (activity, xrefPath)) \
  X(48, xrefSubcommandDetachItem, (void *p, int activity, void *blockId), (activity, blockId)) \
  X(49, xrefSubcommandPathItem, (void *p, int activity, void *blockId, const char16_t *newPath), (activity, blockId, newPath)) \
  X(50, xrefSubcommandReloadItem, (void *p, int activity, void *blockId), (activity, blockId)) \
  X(51, xrefSubcommandUnloadItem, (void *p, int activity, void *blockId), (activity, blockId)) \
  X(52, undoSubcommandAuto, (void *p, int activity, unsigned undoAuto), (activity, undoAuto)) \
  X(53, undoSubcommandControl, (void *p, int activity, int option), (activity, option)) \
  X(54, undoSubcommandBegin, (void *p, int activity), (activity)) \
  X(55, undoSubcommandEnd, (void *p, int activity), (activity)) \
  X(56, undoSubcommandMark, (void *p, int activity), (activity)) \
  X(57, undoSubcommandBack, (void *p, int activity), (activity)) \
  X(58, undoSubcommandNumber, (void *p, int activity, int numSteps), (activity, numSteps)) \
  X(59, pickfirstModified, (void *p), ()) \
  X(60, layoutSwitched, (void *p, const char16_t *newLayoutName), (newLayoutName)) \
  X(61, beginDoubleClick, (void *p, void *clickPoint), (clickPoint)) \
  X(62, beginRightClick, (void *p, void *clickPoint), (clickPoint)) \
  X(63, toolbarBitmapSizeWillChange, (void *p, unsigned largeBitmaps), (largeBitmaps)) \
  X(64, toolbarBitmapSizeChanged, (void *p, unsigned largeBitmaps), (largeBitmaps)) \
  X(65, objectsLazyLoaded, (void *p, void *objectIds), (objectIds)) \
  X(66, beginQuit, (void *p), ()) \
  X(67, quitAborted, (void *p), ()) \
  X(68, quitWillStart, (void *p), ()) \
  X(69, modelessOperationWillStart, (void *p, const char16_t *contextString), (contextString)) \
  X(70, modelessOperationEnded, (void *p, const char16_t *contextString), (contextString)) \
  X(71, sysVarChanged, (void *p, void *pDb, const char16_t *varName), (pDb, varName)) \
  X(72, sysVarWillChange, (void *p, void *pDb, const char16_t *varName), (pDb, varName))
#define FX_EVENTS(X) \
  X(73, mainFrameCreated, (void *p, void *pWidget), (pWidget)) \
  X(74, mainFrameDestroyed, (void *p, void *pWidget), (pWidget)) \
  X(75, appActivated, (void *p), ()) \
  X(76, appDeactivated, (void *p), ()) \
  X(77, windowStateChanged, (void *p, int type, int state), (type, state)) \
  X(78, selectionSetCreated, (void *p, void *pSS), (pSS)) \
  X(79, selectionSetDestroyed, (void *p, void *pSS), (pSS)) \
  X(80, beginSaveEx, (void *p, void *pDb, void *sFileName, int iFileType, int iFileVersion), (pDb, sFileName, iFileType, iFileVersion)) \
  X(81, cancelDwgOpen, (void *p, void *sFileName), (sFileName)) \
  X(82, closeAborted, (void *p, void *pDb), (pDb)) \
  X(83, beginModalState, (void *p), ()) \
  X(84, endModalState, (void *p), ())

// Stand-in hooks: the host fires an event on a reactor.
#define FIRE(N, NAME, PARAMS, ARGS) EXPORT void stub_fire_##NAME PARAMS { SELF(CFxEditorReactor, p, ) Event{ self, N } ARGS; }
EVENTS(FIRE)
FX_EVENTS(FIRE)

// The program's own handlers: the virtual call, and the explicit one that runs the native default.
#define FX(N, NAME, PARAMS, ARGS) \
  EXPORT void CFxEditorReactor_##NAME PARAMS { SELF(CFxEditorReactor, p, ) Event{ self, N } ARGS; } \
  EXPORT void CFxEditorReactor_##NAME##SwigExplicitCFxEditorReactor PARAMS { SELF(CFxEditorReactor, p, ) self->defaults[N]++; }
FX_EVENTS(FX)

EXPORT const void *CFxEditorReactor_desc() { return &fxEditorReactor; }

EXPORT const void *CFxEditorReactor_isASwigExplicitCFxEditorReactor(void *p) {
  SELF(CFxEditorReactor, p, nullptr)
  self->defaults[1]++;
  return &fxEditorReactor;
}

EXPORT const void *CFxEditorReactor_isA(void *p) {
  SELF(CFxEditorReactor, p, nullptr)
  return self->handlers[1] ? ((const void *(*)())self->handlers[1])() : CFxEditorReactor_isASwigExplicitCFxEditorReactor(p);
}

// The reactor itself when its class (as isA gives it) is the protocol class or derives from it.
EXPORT void *CFxEditorReactor_queryXSwigExplicitCFxEditorReactor(void *p, const OdRxClass *protocolClass) {
  SELF(CFxEditorReactor, p, nullptr)
  self->defaults[0]++;
  for (const OdRxClass *c = (const OdRxClass *)CFxEditorReactor_isA(p); c; c = c->parent)
    if (c == protocolClass) return self;
  return nullptr;
}

EXPORT void *CFxEditorReactor_queryX(void *p, const OdRxClass *protocolClass) {
  SELF(CFxEditorReactor, p, nullptr)
  return self->handlers[0] ? ((void *(*)(const void *))self->handlers[0])(protocolClass) : CFxEditorReactor_queryXSwigExplicitCFxEditorReactor(p, protocolClass);
}

// Stand-in hooks: how often a slot's native default ran on a reactor; the host's drawing database.
EXPORT int stub_defaults_run(void *p, int slot) { SELF(CFxEditorReactor, p, 0) return self->defaults[slot]; }
EXPORT void *stub_database() { static CFxDatabase drawing; return &drawing; }

// An input context reactor of the host: a modifier (an object snap typed into a prompt, say) begins
// on a user input and ends with its text.
struct CFxUserIO {};
struct CFxInputContextReactor { virtual ~CFxInputContextReactor() {} };
struct CFxInputContextReactorExtended : CFxInputContextReactor {
  CFxUserIO *input = nullptr; // the input whose modifier has begun and not ended
  std::u16string modifier;    // the modifier that ended last
};

EXPORT void delete_CFxInputContextReactor(void *p) { drop<CFxInputContextReactor>(p); }
EXPORT void delete_CFxInputContextReactorExtended(void *p) { drop<CFxInputContextReactorExtended>(p); }
EXPORT void *CFxInputContextReactorExtended_SWIGUpcast(void *p) { return (CFxInputContextReactor *)(CFxInputContextReactorExtended *)p; }

EXPORT void CFxInputContextReactorExtended_BeginModifier(void *p, CFxUserIO *input) {
  SELF(CFxInputContextReactorExtended, p, )
  if (!input) return SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, "CFxUserIO & type is null", "arg0");
  self->input = input;
}

EXPORT void CFxInputContextReactorExtended_EndModifier(void *p, CFxUserIO *input, CFxString *modifier) {
  SELF(CFxInputContextReactorExtended, p, )
  if (!input || !modifier)
    return SWIG_CSharpSetPendingExceptionArgument(SWIG_CSharpArgumentNullException, "argument is null", input ? "modifier" : "arg0");
  if (input != self->input) return SWIG_CSharpSetPendingException(SWIG_CSharpApplicationException, "No modifier has begun on this input");
  self->input = nullptr;
  self->modifier = modifier->text;
}

// Stand-in hooks: an input context reactor and the user input, as the host hands them out; the
// modifier that ended last (null while one is open).
EXPORT void *stub_input_context_reactor() { return make(new CFxInputContextReactorExtended()); }
EXPORT void *stub_user_io() { static CFxUserIO input; return &input; }
EXPORT char16_t *stub_modifier(void *p) { SELF(CFxInputContextReactorExtended, p, nullptr) return self->input ? nullptr : ret(self->modifier); }
