// Stand-in for the host program's native map library: the display manager's ids of layers, groups and
// maps, and the drawing entities that stand for features (feature entities, bulk entities, sub-entity
// markers) with the drawing's selection sets.
//
// Every id handed out is a drawing object id of the map's drawing (newObjectId), kept on its record
// ("DMElementId" on a layer, "DMGroupId" on a group; a map's "DMMapId" is made by maps.cpp) and in a
// table here, so an id gives back the record it was made for. Ids are compared by {drawing, serial}.
#include "host.h"

typedef std::pair<int64_t, int64_t> Key;
static Key key(int64_t id) { return id ? Key(((int64_t*)id)[0], ((int64_t*)id)[1]) : Key(0, 0); }

// What an id stands for: a display-manager layer or group, a bulk entity (a layer's features drawn as
// one entity) or a feature entity (one feature of a layer, "Fid" its identity value).
enum Kind { DMLayer = 10, DMGroup = 11, FeatureEntity = 1, BulkEntity = 2 };
struct Ent { int kind = 0; Val rec; Val fid; };
static std::map<Key, Ent>& ents() { static std::map<Key, Ent> m; return m; }
static Ent* entAt(int64_t id) { auto it = ents().find(key(id)); return id && it != ents().end() ? &it->second : nullptr; }

static bool given(Obj* o, const char* param) {
  if (o) return true;
  fail(eArgumentNull, std::string(param) + " is null", param);
  return false;
}
// The id kept under `name` on a layer or group of a map, made on first use (and again when the record
// moved to another drawing or holds an id copied from another record). 0 when it is in no map.
static int64_t idOf(Obj* rec, const char* name, int kind) {
  Obj* map = mapOf(rec);
  if (!map) return 0;
  int64_t id = gi(rec, name);
  Ent* e = entAt(id);
  if (!e || e->rec.o != rec || drawingOfId(id) != gi(map, "Drawing")) {
    id = newObjectId(gi(map, "Drawing"));
    set(rec, name, id);
    Ent made;
    made.kind = kind;
    made.rec = Val(rec);
    ents()[key(id)] = made;
  }
  return id;
}
// The record an id of that kind was made for, while it is still in a map.
static Obj* recOf(int64_t id, int kind) {
  Ent* e = entAt(id);
  return e && e->kind == kind && mapOf(e->rec.o) ? e->rec.o : nullptr;
}
static Obj* named(Obj* map, const char* collection, const char16_t* name) {
  for (Val& v : go(map, collection) ? go(map, collection)->items : std::vector<Val>())
    if (gs(v.o, "Name") == S(name)) return v.o;
  return nullptr;
}
static Obj* current() {
  Obj* map = currentMap();
  if (!map) fail(eInvalidOperation, "no current map");
  return map;
}

// ---- AcMapDisplayManagementService ----
EXPORT int64_t AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_0(Obj* layer) {
  return given(layer, "pPlatformLayer") ? idOf(layer, "DMElementId", DMLayer) : 0;
}
EXPORT int64_t AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_2(Obj* map, const char16_t* name) {
  return given(map, "pPlatformMap") ? idOf(named(map, "Layers", name), "DMElementId", DMLayer) : 0;
}
EXPORT int64_t AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_1(const char16_t* name) {
  Obj* map = current();
  return map ? AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_2(map, name) : 0;
}
EXPORT int64_t AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_0(Obj* group) {
  return given(group, "pPlatformGroup") ? idOf(group, "DMGroupId", DMGroup) : 0;
}
EXPORT int64_t AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_2(Obj* map, const char16_t* name) {
  return given(map, "pPlatformMap") ? idOf(named(map, "LayerGroups", name), "DMGroupId", DMGroup) : 0;
}
EXPORT int64_t AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_1(const char16_t* name) {
  Obj* map = current();
  return map ? AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_2(map, name) : 0;
}
EXPORT Obj* AcMapDisplayManagementService_GetLayerFromDMElementInternal(int64_t id) {
  Obj* layer = recOf(id, DMLayer);
  return layer ? ret(layer) : nullptr;
}
EXPORT Obj* AcMapDisplayManagementService_GetGroupFromDMGroupInternal(int64_t id) {
  Obj* group = recOf(id, DMGroup);
  return group ? ret(group) : nullptr;
}
// The display manager's enhanced mode is the current map's draw order (AcMapMap.ActivateDrawOrder);
// the groups view gives it up.
EXPORT void AcMapDisplayManagementService_DisableGroupsViewDrawOrderInternal() {
  if (Obj* map = current()) set(map, "DrawOrderActive", 0);
}
EXPORT BOOL AcMapDisplayManagementService_IsEnhancedModeInternal() { return gi(currentMap(), "DrawOrderActive") != 0; }
