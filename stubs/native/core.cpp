// Stand-in for the host program's native map library (MapApi): the records, the generic exports the
// managed platform stand-in uses, the SWIG registrations, events and person actions, and the entry
// points that only release, up-cast or identify a record.
#include "host.h"
#include <cstring>
#include <mutex>

struct ClassRow { int id; const char* ns; const char* name; };
#define C(id, ns, name) {id, ns, name},
static const ClassRow classes[] = {
#include "classes.inc"
};
#undef C

static const ClassRow* row(int id) {
  for (const ClassRow& r : classes) if (r.id == id) return &r;
  return nullptr;
}
int classId(const char* name) {
  for (const ClassRow& r : classes) if (!strcmp(r.name, name)) return r.id;
  return 0;
}
const char* className(int id) { const ClassRow* r = row(id); return r ? r->name : ""; }
const char* nameSpace(int id) { const ClassRow* r = row(id); return r ? r->ns : ""; }

void addref(Obj* o) { if (o) o->refs++; }
void release(Obj* o) { if (o && --o->refs == 0) delete o; }
Obj* mk(int id) { return new Obj(id); }
Obj* mk(const char* name) { return new Obj(classId(name)); }
bool is(Obj* o, const char* name) { return o && o->id == classId(name); }

ustr S(const char16_t* p) { return p ? ustr(p) : ustr(); }
ustr W(const std::string& a) { return ustr(a.begin(), a.end()); }
std::string N(const ustr& u) { std::string s; for (char16_t c : u) s += c < 128 ? (char)c : '?'; return s; }
char16_t* out(const ustr& u) {
  char16_t* p = (char16_t*)malloc((u.size() + 1) * sizeof(char16_t));
  memcpy(p, u.c_str(), (u.size() + 1) * sizeof(char16_t));
  return p;
}
ustr xmlValue(const ustr& xml, const char* tag) {
  ustr open = W(std::string("<") + tag + ">"), close = W(std::string("</") + tag + ">");
  size_t a = xml.find(open);
  if (a == ustr::npos) return ustr();
  a += open.size();
  size_t b = xml.find(close, a);
  return b == ustr::npos ? ustr() : xml.substr(a, b - a);
}
std::vector<ustr> xmlBlocks(const ustr& xml, const char* tag) {
  std::vector<ustr> found;
  ustr open = W(std::string("<") + tag + ">"), close = W(std::string("</") + tag + ">");
  for (size_t a = xml.find(open), b; a != ustr::npos && (b = xml.find(close, a)) != ustr::npos; a = xml.find(open, b))
    found.push_back(xml.substr(a + open.size(), b - a - open.size()));
  return found;
}

static const Val none;
static const Val& get(Obj* o, const char* name) {
  if (!o) return none;
  auto it = o->vals.find(name);
  return it == o->vals.end() ? none : it->second;
}
bool has(Obj* o, const char* name) { return get(o, name).k != Val::None; }
ustr gs(Obj* o, const char* name) { return get(o, name).s; }
double gn(Obj* o, const char* name) { return get(o, name).num(); }
int64_t gi(Obj* o, const char* name) { return get(o, name).integer(); }
Obj* go(Obj* o, const char* name) { return get(o, name).o; }
void set(Obj* o, const char* name, const Val& v) { if (o) o->vals[name] = v; }

// SWIG error callbacks, in the order MapApiPINVOKE registers them.
typedef void (*ErrCb)(const char*);
typedef void (*ArgErrCb)(const char*, const char*);
static ErrCb errCbs[11];
static ArgErrCb argErrCbs[3];
EXPORT void SWIGRegisterExceptionCallbacks_MapApi(ErrCb a, ErrCb b, ErrCb c, ErrCb d, ErrCb e, ErrCb f, ErrCb g,
                                                  ErrCb h, ErrCb i, ErrCb j, ErrCb k) {
  ErrCb all[] = {a, b, c, d, e, f, g, h, i, j, k};
  memcpy(errCbs, all, sizeof all);
}
EXPORT void SWIGRegisterExceptionArgumentCallbacks_MapApi(ArgErrCb a, ArgErrCb b, ArgErrCb c) {
  argErrCbs[0] = a; argErrCbs[1] = b; argErrCbs[2] = c;
}
// The Std registrations name the same handlers; the first registration stays in use.
EXPORT void SWIGStdRegisterExceptionCallbacks_MapApi(ErrCb, ErrCb, ErrCb, ErrCb, ErrCb, ErrCb, ErrCb, ErrCb, ErrCb,
                                                     ErrCb, ErrCb) {}
EXPORT void SWIGStdRegisterExceptionArgumentCallbacks_MapApi(ArgErrCb, ArgErrCb, ArgErrCb) {}
typedef const char* (*StrCb)(const char*);
static StrCb stringCb;
EXPORT void SWIGRegisterStringCallback_MapApi(StrCb cb) { stringCb = cb; }

void fail(ErrKind kind, const std::string& message, const char* param) {
  if (kind >= eArgument) { if (argErrCbs[kind - eArgument]) argErrCbs[kind - eArgument](message.c_str(), param); }
  else if (errCbs[kind]) errCbs[kind](message.c_str());
}

// Event callbacks by "Class_Event" name.
static std::map<std::string, void*>& callbacks() { static std::map<std::string, void*> m; return m; }
EXPORT BOOL RegisterEventCallback(const char* name, void* callback) { callbacks()[name] = callback; return 1; }
bool fire(const char* event, void* source, Obj* args) {
  auto it = callbacks().find(event);
  if (it == callbacks().end()) return false;
  addref(args);
  ((void (*)(void*, Obj*))it->second)(source, args);
  return true;
}

static std::map<std::string, Action>& actions() { static std::map<std::string, Action> m; return m; }
ActionRegistrar::ActionRegistrar(const char* name, Action a) { actions()[name] = a; }
// The one door through which a test or the example acts as the person at the drawing.
EXPORT int64_t Host_PersonAction(const char* action, Obj* subject, Obj* args) {
  auto it = actions().find(action);
  if (it == actions().end()) { fail(eArgument, std::string("unknown action ") + action, "action"); return 0; }
  return it->second(subject, args);
}

// Item lists.
bool itemInRange(Obj* list, int i, bool end) {
  if (list && i >= 0 && i < (int)list->items.size() + (end ? 1 : 0)) return true;
  fail(eArgumentOutOfRange, "index out of range", "index");
  return false;
}
Obj* itemRecord(Obj* list, int i) { return itemInRange(list, i) ? ret(list->items[i].o) : nullptr; }
int itemWhere(Obj* list, const std::function<bool(const Val&)>& match) {
  for (size_t i = 0; list && i < list->items.size(); i++) if (match(list->items[i])) return (int)i;
  return -1;
}
int itemOf(Obj* list, Obj* record) { return itemWhere(list, [record](const Val& v) { return v.o == record; }); }
int itemNamed(Obj* list, const char* key, const ustr& name) {
  return itemWhere(list, [&](const Val& v) { return gs(v.o, key) == name; });
}
bool itemInsert(Obj* list, int i, const Val& v) {
  if (!itemInRange(list, i, true)) return false;
  list->items.insert(list->items.begin() + i, v);
  return true;
}
bool itemRemoveAt(Obj* list, int i) {
  if (!itemInRange(list, i)) return false;
  list->items.erase(list->items.begin() + i);
  return true;
}
bool itemRemove(Obj* list, Obj* record) {
  int i = itemOf(list, record);
  return i >= 0 && itemRemoveAt(list, i);
}

Obj* setOwned(Obj* o, const char* name, Obj* v) { set(o, name, v); release(v); return v; }
Obj* addOwned(Obj* list, Obj* v) { add(list, v); release(v); return v; }
Obj* deepCopy(Obj* o) {
  if (!o) return nullptr;
  Obj* c = mk(o->id);
  for (auto& kv : o->vals) if (kv.second.k == Val::Ref) setOwned(c, kv.first.c_str(), deepCopy(kv.second.o)); else c->vals[kv.first] = kv.second;
  for (Val& v : o->items) if (v.k == Val::Ref) addOwned(c, deepCopy(v.o)); else add(c, v);
  return c;
}
Obj* byName(Obj* list, const ustr& name) {
  int i = itemWhere(list, [&](const Val& v) { return v.o && gs(v.o, "Name") == name; });
  return i < 0 ? nullptr : list->items[i].o;
}
Val valueOf(Obj* o, const char* name) { return get(o, name); }
bool notNull(Obj* o, const char* param) {
  if (o) return true;
  fail(eArgumentNull, std::string(param) + " is null", param);
  return false;
}

// Generic exports for the managed platform stand-in.
static const Val& item(Obj* o, int i) { return itemInRange(o, i) ? o->items[i] : none; }
static void insert(Obj* o, int i, const Val& v) { if (i < 0) add(o, v); else itemInsert(o, i, v); }
EXPORT Obj* Host_New(int id) { return mk(id); }
EXPORT void Host_AddRef(Obj* o) { addref(o); }
EXPORT void Host_Release(Obj* o) { release(o); }
EXPORT int Host_ClassId(Obj* o) { return o ? o->id : 0; }
EXPORT BOOL Host_Has(Obj* o, const char* n) { return has(o, n); }
EXPORT char16_t* Host_GetStr(Obj* o, const char* n) { return get(o, n).k == Val::Str ? out(gs(o, n)) : nullptr; }
EXPORT void Host_SetStr(Obj* o, const char* n, const char16_t* v) { set(o, n, v ? Val(S(v)) : Val()); }
EXPORT double Host_GetNum(Obj* o, const char* n) { return gn(o, n); }
EXPORT void Host_SetNum(Obj* o, const char* n, double v) { set(o, n, v); }
EXPORT int64_t Host_GetInt(Obj* o, const char* n) { return gi(o, n); }
EXPORT void Host_SetInt(Obj* o, const char* n, int64_t v) { set(o, n, v); }
EXPORT Obj* Host_GetObj(Obj* o, const char* n) { return ret(go(o, n)); }
EXPORT void Host_SetObj(Obj* o, const char* n, Obj* v) { set(o, n, Val(v)); }
EXPORT int Host_Count(Obj* o) { return itemCount(o); }
EXPORT char16_t* Host_ItemStr(Obj* o, int i) { const Val& v = item(o, i); return v.k == Val::Str ? out(v.s) : nullptr; }
EXPORT double Host_ItemNum(Obj* o, int i) { return item(o, i).num(); }
EXPORT int64_t Host_ItemInt(Obj* o, int i) { return item(o, i).integer(); }
EXPORT Obj* Host_ItemObj(Obj* o, int i) { return itemRecord(o, i); }
EXPORT void Host_InsertStr(Obj* o, int i, const char16_t* v) { insert(o, i, S(v)); }
EXPORT void Host_InsertNum(Obj* o, int i, double v) { insert(o, i, v); }
EXPORT void Host_InsertInt(Obj* o, int i, int64_t v) { insert(o, i, v); }
EXPORT void Host_InsertObj(Obj* o, int i, Obj* v) { insert(o, i, Val(v)); }
EXPORT void Host_SetItemStr(Obj* o, int i, const char16_t* v) { if (itemInRange(o, i)) o->items[i] = S(v); }
EXPORT void Host_SetItemNum(Obj* o, int i, double v) { if (itemInRange(o, i)) o->items[i] = v; }
EXPORT void Host_SetItemInt(Obj* o, int i, int64_t v) { if (itemInRange(o, i)) o->items[i] = v; }
EXPORT void Host_SetItemObj(Obj* o, int i, Obj* v) { if (itemInRange(o, i)) o->items[i] = Val(v); }
EXPORT void Host_RemoveAt(Obj* o, int i) { itemRemoveAt(o, i); }
EXPORT void Host_Clear(Obj* o) { if (o) o->items.clear(); }

// Services the factory hands out, one record per service type: 0 resource, 1 feature,
// 2 display management, 3 feature entity, 4 editing.
static const char* serviceClasses[] = {"AcMapResourceService", "AcMapFeatureService", "AcMapDisplayManagementService",
                                       "AcMapFeatureEntityService", "AcMapEditingService"};
Obj* service(int type) {
  static Obj* made[5];
  if (type < 0 || type >= 5) return nullptr;
  if (!made[type]) made[type] = mk(serviceClasses[type]);
  return made[type];
}
EXPORT Obj* AcMapServiceFactory_GetServiceInternal(int type) { return ret(service(type)); }
EXPORT Obj* AcMapEditingService_GetInstanceInternal() { return ret(service(4)); }

// Entry points that release a record, up-cast it (the same pointer) or report its class id.
#define DEL(X) EXPORT void delete_##X(Obj* o) { release(o); }
#define UP(X, Y) EXPORT Obj* X##To##Y(Obj* o) { return o; }
#define CID(X) EXPORT int X##_GetClassId(Obj* o) { return o ? o->id : 0; }
DEL(AcMapActionHandledEventArgs) DEL(AcMapAsyncLayerLoadingTask) DEL(AcMapBulkCommandEventArgs)
DEL(AcMapBulkFeaturesToBeErasedEventArgs) DEL(AcMapCloningCancelHandledEventArgs) DEL(AcMapCloningEventArgs)
DEL(AcMapCommandInvokedEventArgs) DEL(AcMapContextMenuItemEventArgs) DEL(AcMapDisplayManagementService)
DEL(AcMapEditingCloningSupportedEventArgs) DEL(AcMapEditingDigitizeAddPromptArgs) DEL(AcMapEditingEventArgs)
DEL(AcMapEditingKeyWordSelectedArgs) DEL(AcMapEditingService) DEL(AcMapFeature)
DEL(AcMapFeatureAcquisitionOptions) DEL(AcMapFeatureCollection) DEL(AcMapFeatureEntityService)
DEL(AcMapFeatureEventArgs) DEL(AcMapFeatureService) DEL(AcMapFeatureToBeEventArgs)
DEL(AcMapFeatureTransaction) DEL(AcMapGripEditEventArgs) DEL(AcMapIdentityCollection) DEL(AcMapLabelInfo)
DEL(AcMapLabelInfoCollection) DEL(AcMapLayer) DEL(AcMapLayerGroup) DEL(AcMapLayerOrientationProperties)
DEL(AcMapLegend) DEL(AcMapLegendItem) DEL(AcMapLongTransactionEventArgs)
DEL(AcMapLongTransactionToBeEventArgs) DEL(AcMapMap) DEL(AcMapMapChangeEventArgs) DEL(AcMapMapCollection)
DEL(AcMapMapManagementService) DEL(AcMapMapObjectModifiedEventArgs) DEL(AcMapMapViewport)
DEL(AcMapMappingEventArgs) DEL(AcMapNorthArrow) DEL(AcMapPrintLayout) DEL(AcMapPrintLayoutElementEventArgs)
DEL(AcMapPrintLayoutElementModifiedEventArgs) DEL(AcMapPrintLayoutService) DEL(AcMapResourceEventArgs)
DEL(AcMapResourceService) DEL(AcMapScaleBar) DEL(AcMapSelection) DEL(AcMapServiceFactory)
DEL(AcMapSqlDataReader) DEL(AllLayerLoadingFinishedEventArgs) DEL(FeatureInstanceAddedEventArgs)
DEL(FeatureInstanceModifiedEventArgs) DEL(FeatureInstanceRemovedEventArgs)
DEL(FeatureInstanceToBeAddedEventArgs) DEL(FeatureInstanceToBeModifiedEventArgs)
DEL(FeatureInstanceToBeRemovedEventArgs) DEL(LayerCacheLoadingEndedEventArgs)
DEL(LayerCacheLoadingStartedEventArgs) DEL(MgAsyncTask) DEL(MgDoubleCollection) DEL(MgLegendItemCollection)
DEL(MgLockFeatures) DEL(MgPrintLayoutCollection) DEL(MgPrintLayoutElementCollection) DEL(MgUnlockFeatures)
DEL(SchemaEditorOpeningEventArgs)
UP(AcMapActionHandledEventArgs, AcMapEventArgs) UP(AcMapAsyncLayerLoadingTask, MgAsyncTask)
UP(AcMapBulkCommandEventArgs, AcMapEventArgs) UP(AcMapBulkFeaturesToBeErasedEventArgs, AcMapEventArgs)
UP(AcMapCloningCancelHandledEventArgs, AcMapCloningEventArgs) UP(AcMapCloningEventArgs, AcMapEventArgs)
UP(AcMapCommandInvokedEventArgs, AcMapActionHandledEventArgs)
UP(AcMapContextMenuItemEventArgs, AcMapActionHandledEventArgs) UP(AcMapDisplayManagementService, MgService)
UP(AcMapEditingCloningSupportedEventArgs, AcMapEventArgs)
UP(AcMapEditingDigitizeAddPromptArgs, AcMapEventArgs) UP(AcMapEditingEventArgs, AcMapEventArgs)
UP(AcMapEditingKeyWordSelectedArgs, AcMapEventArgs) UP(AcMapEditingService, MgService)
UP(AcMapFeatureAcquisitionOptions, MgGuardDisposable) UP(AcMapFeatureCollection, MgGuardDisposable)
UP(AcMapFeatureEntityService, MgService) UP(AcMapFeatureEventArgs, AcMapEventArgs)
UP(AcMapFeatureService, MgFeatureService) UP(AcMapFeatureToBeEventArgs, AcMapFeatureEventArgs)
UP(AcMapFeature, MgGuardDisposable) UP(AcMapFeatureTransaction, MgTransaction)
UP(AcMapGripEditEventArgs, AcMapEditingEventArgs) UP(AcMapIdentityCollection, MgPropertyCollection)
UP(AcMapLabelInfoCollection, MgGuardDisposable) UP(AcMapLabelInfo, MgGuardDisposable)
UP(AcMapLayerGroup, MgLayerGroup) UP(AcMapLayerOrientationProperties, MgGuardDisposable)
UP(AcMapLayer, MgLayerBase) UP(AcMapLegendItem, MgLegendItemBase) UP(AcMapLegend, MgLegendBase)
UP(AcMapLongTransactionEventArgs, AcMapEventArgs)
UP(AcMapLongTransactionToBeEventArgs, AcMapLongTransactionEventArgs)
UP(AcMapMapChangeEventArgs, AcMapMappingEventArgs) UP(AcMapMapCollection, MgGuardDisposable)
UP(AcMapMapManagementService, MgService) UP(AcMapMapObjectModifiedEventArgs, AcMapMappingEventArgs)
UP(AcMapMap, MgMapBase) UP(AcMapMapViewport, MgMapViewportBase) UP(AcMapMappingEventArgs, AcMapEventArgs)
UP(AcMapNorthArrow, MgNorthArrowBase) UP(AcMapPrintLayoutElementEventArgs, AcMapEventArgs)
UP(AcMapPrintLayoutElementModifiedEventArgs, AcMapPrintLayoutElementEventArgs)
UP(AcMapPrintLayoutService, MgPrintLayoutServiceBase) UP(AcMapPrintLayout, MgPrintLayoutBase)
UP(AcMapResourceEventArgs, AcMapEventArgs) UP(AcMapResourceService, MgResourceService)
UP(AcMapScaleBar, MgScaleBarBase) UP(AcMapSelection, MgSelectionBase) UP(AcMapSqlDataReader, MgSqlDataReader)
UP(AllLayerLoadingFinishedEventArgs, AcMapEventArgs) UP(FeatureInstanceAddedEventArgs, AcMapEventArgs)
UP(FeatureInstanceModifiedEventArgs, AcMapEventArgs) UP(FeatureInstanceRemovedEventArgs, AcMapEventArgs)
UP(FeatureInstanceToBeAddedEventArgs, AcMapEventArgs)
UP(FeatureInstanceToBeModifiedEventArgs, AcMapEventArgs)
UP(FeatureInstanceToBeRemovedEventArgs, AcMapEventArgs) UP(LayerCacheLoadingEndedEventArgs, AcMapEventArgs)
UP(LayerCacheLoadingStartedEventArgs, AcMapEventArgs) UP(MgAsyncTask, MgDisposable)
UP(MgDoubleCollection, MgCollection) UP(MgLegendBase, MgPrintLayoutElementBase)
UP(MgLegendItemBase, MgNamedSerializable) UP(MgLegendItemCollection, MgGuardDisposable)
UP(MgLockFeatures, MgFeatureCommand) UP(MgMapView, MgSerializable)
UP(MgMapViewportBase, MgPrintLayoutElementBase) UP(MgNorthArrowBase, MgPrintLayoutElementBase)
UP(MgPrintLayoutBase, MgResource) UP(MgPrintLayoutCollection, MgGuardDisposable)
UP(MgPrintLayoutElementBase, MgNamedSerializable) UP(MgPrintLayoutElementCollection, MgCollection)
UP(MgPrintLayoutElementFactoryBase, MgDisposable) UP(MgPrintLayoutServiceBase, MgService)
UP(MgPropertyMappingCollection, MgCollection) UP(MgPropertyMapping, MgSerializable)
UP(MgScaleBarBase, MgPrintLayoutElementBase) UP(MgUnlockFeatures, MgFeatureCommand)
UP(SchemaEditorOpeningEventArgs, AcMapEventArgs)
CID(AcMapActionHandledEventArgs) CID(AcMapBulkCommandEventArgs) CID(AcMapBulkFeaturesToBeErasedEventArgs)
CID(AcMapCloningCancelHandledEventArgs) CID(AcMapCloningEventArgs) CID(AcMapCommandInvokedEventArgs)
CID(AcMapContextMenuItemEventArgs) CID(AcMapEditingCloningSupportedEventArgs)
CID(AcMapEditingDigitizeAddPromptArgs) CID(AcMapEditingEventArgs) CID(AcMapEditingKeyWordSelectedArgs)
CID(AcMapFeatureAcquisitionOptions) CID(AcMapFeatureEventArgs) CID(AcMapFeatureToBeEventArgs)
CID(AcMapFeature) CID(AcMapGripEditEventArgs) CID(AcMapIdentityCollection)
CID(AcMapLayerOrientationProperties) CID(AcMapLongTransactionEventArgs)
CID(AcMapLongTransactionToBeEventArgs) CID(AcMapMapChangeEventArgs) CID(AcMapMapManagementService)
CID(AcMapMapObjectModifiedEventArgs) CID(AcMapMappingEventArgs) CID(AcMapPrintLayoutElementEventArgs)
CID(AcMapPrintLayoutElementModifiedEventArgs) CID(AcMapResourceEventArgs)
CID(AllLayerLoadingFinishedEventArgs) CID(FeatureInstanceAddedEventArgs)
CID(FeatureInstanceModifiedEventArgs) CID(FeatureInstanceRemovedEventArgs)
CID(FeatureInstanceToBeAddedEventArgs) CID(FeatureInstanceToBeModifiedEventArgs)
CID(FeatureInstanceToBeRemovedEventArgs) CID(LayerCacheLoadingEndedEventArgs)
CID(LayerCacheLoadingStartedEventArgs) CID(MgAsyncTask) CID(SchemaEditorOpeningEventArgs)
