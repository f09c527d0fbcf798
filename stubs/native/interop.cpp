// Stand-in for the host program's native map library: the display manager's ids of layers, groups and
// maps, and the drawing entities that stand for features (feature entities, bulk entities, sub-entity
// markers) with the drawing's selection sets.
//
// Every id handed out is a drawing object id of the map's drawing (newObjectId), kept in a table here
// (and on its record: "DMElementId" on a layer, "DMGroupId" on a group, "BulkEntityId" on a layer; a
// map's "DMMapId" is made by maps.cpp), so an id gives back the record it was made for. Ids are compared
// by {drawing, serial}. A layer of a map is drawn as one bulk entity; a feature entity stands for one
// feature of a layer (made when the features are put in a selection set). A sub-entity of a bulk entity
// is a feature of its layer by its position among the layer's features: a cache marker is the position,
// a graphics marker the position + 1. Selection sets cross as an address whose first word is a malloc'd
// block of int64 [count, id0, id1, ...]. Highlighted features are kept on their layer, "Highlighted"
// (items: identity values).
#include "host.h"
#include <cstring>

typedef std::pair<int64_t, int64_t> Key;
static Key key(int64_t id) { return Key(drawingOfId(id), serialOfId(id)); }

// What an id stands for: a display-manager layer or group, a bulk entity (a layer's features drawn as
// one entity) or a feature entity (one feature of a layer, "fid" its identity value).
enum Kind { DMLayer = 10, DMGroup = 11, FeatureEntity = 1, BulkEntity = 2 };
struct Ent { int64_t id = 0; int kind = 0; Val rec; Val fid; };
static std::map<Key, Ent>& ents() { static std::map<Key, Ent> m; return m; }
static Ent* entAt(int64_t id) { auto it = ents().find(key(id)); return id && it != ents().end() ? &it->second : nullptr; }
// A new id of the drawing of the record's map, standing for the record (and feature).
static int64_t made(int kind, Obj* rec, const Val& fid = Val()) {
  Ent e;
  e.id = newObjectId(gi(mapOf(rec), "Drawing"));
  e.kind = kind;
  e.rec = Val(rec);
  e.fid = fid;
  ents()[key(e.id)] = e;
  return e.id;
}

// The id kept under `name` on a layer or group of a map, made on first use (and again when the record
// moved to another drawing or holds an id copied from another record). 0 when it is in no map.
static int64_t idOf(Obj* rec, const char* name, int kind) {
  Obj* map = mapOf(rec);
  if (!map) return 0;
  int64_t id = gi(rec, name);
  Ent* e = entAt(id);
  if (!e || e->rec.o != rec || drawingOfId(id) != gi(map, "Drawing")) set(rec, name, id = made(kind, rec));
  return id;
}
// The record an id of that kind was made for, while it is still in a map.
static Obj* recOf(int64_t id, int kind) {
  Ent* e = entAt(id);
  return e && e->kind == kind && mapOf(e->rec.o) ? e->rec.o : nullptr;
}
static Obj* named(Obj* map, const char* collection, const char16_t* name) { return byName(go(map, collection), S(name)); }
static Obj* current() {
  Obj* map = currentMap();
  if (!map) fail(eInvalidOperation, "no current map");
  return map;
}

// ---- AcMapDisplayManagementService ----
EXPORT int64_t AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_0(Obj* layer) {
  return notNull(layer, "pPlatformLayer") ? idOf(layer, "DMElementId", DMLayer) : 0;
}
EXPORT int64_t AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_2(Obj* map, const char16_t* name) {
  return notNull(map, "pPlatformMap") ? idOf(named(map, "Layers", name), "DMElementId", DMLayer) : 0;
}
EXPORT int64_t AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_1(const char16_t* name) {
  Obj* map = current();
  return map ? AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_2(map, name) : 0;
}
EXPORT int64_t AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_0(Obj* group) {
  return notNull(group, "pPlatformGroup") ? idOf(group, "DMGroupId", DMGroup) : 0;
}
EXPORT int64_t AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_2(Obj* map, const char16_t* name) {
  return notNull(map, "pPlatformMap") ? idOf(named(map, "LayerGroups", name), "DMGroupId", DMGroup) : 0;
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

// ---- Features of a layer and their entities ----
EXPORT Obj* new_AcMapSelection__SWIG_0(Obj* map);   // layers.cpp

static bool same(const Val& a, const Val& b) {
  if (a.k == Val::Str || b.k == Val::Str) return a.k == b.k && a.s == b.s;
  return a.k != Val::None && b.k != Val::None && a.num() == b.num();
}
// The identity values of the layer's features (as it shows them) that pass the filter, in order;
// false (and an error) when the layer can't read them.
static bool fids(Obj* layer, const ustr& filter, std::vector<Val>& out) {
  Obj* r = layerFeatures(layer, filter);
  if (!r) return false;
  ustr name = gs(go(r, "ClassDefinition"), "IdentityProperty");
  for (Val& row : r->items) {
    Val fid;
    for (Val& p : row.o->items)
      if (gs(p.o, "Name") == name && p.o->vals.count("Value")) fid = p.o->vals["Value"];
    out.push_back(fid);
  }
  release(r);
  return true;
}
static int64_t featureEntity(Obj* layer, const Val& fid) {
  int64_t drawing = gi(mapOf(layer), "Drawing");
  for (auto& e : ents())
    if (e.second.kind == FeatureEntity && e.second.rec.o == layer && same(e.second.fid, fid) && drawingOfId(e.second.id) == drawing)
      return e.second.id;
  return made(FeatureEntity, layer, fid);
}
// The feature or bulk entity an id names, while its layer is in a map; null for any other id.
static Ent* entity(int64_t id) {
  Ent* e = entAt(id);
  return e && (e->kind == FeatureEntity || e->kind == BulkEntity) && mapOf(e->rec.o) ? e : nullptr;
}
static Ent* bulk(int64_t id) {
  Ent* e = entity(id);
  if (e && e->kind == BulkEntity) return e;
  fail(eArgument, "not a bulk entity", "bulkEntityId");
  return nullptr;
}
// The identity value of the feature a marker of a bulk entity names; false (and an error) if none.
static bool featureAt(Ent* b, int64_t marker, bool isCacheMarker, Val& fid) {
  std::vector<Val> all;
  if (!fids(b->rec.o, ustr(), all)) return false;
  int64_t i = isCacheMarker ? marker : marker - 1;
  if (i < 0 || i >= (int64_t)all.size()) { fail(eArgumentOutOfRange, "no feature at that marker", "marker"); return false; }
  fid = all[i];
  return true;
}
// A new selection on the map (the current map when none is given).
static Obj* selection(Obj* map) {
  if (!map && !(map = current())) return nullptr;
  return new_AcMapSelection__SWIG_0(map);
}

static int64_t* block(int64_t ss) { return ss ? ((int64_t**)ss)[0] : nullptr; }
// Puts the features the entities of the selection set stand for, that pass the filter, in the selection:
// a feature entity its feature, a bulk entity all its layer's features. Entities of layers of other maps
// and other drawing objects are left out.
static void fromSelectionSet(Obj* sel, int64_t ss, const ustr& filter) {
  if (!notNull(sel, "pSelection")) return;
  int64_t* b = block(ss);
  for (int64_t i = 0; b && i < b[0]; i++) {
    Ent* e = entity(b[i + 1]);
    if (!e || mapOf(e->rec.o) != go(sel, "Map")) continue;
    std::vector<Val> hit;
    if (!fids(e->rec.o, filter, hit)) return;
    for (Val& fid : hit)
      if (e->kind == BulkEntity || same(fid, e->fid)) selectFeature(sel, e->rec.o, fid);
  }
}

// ---- AcMapFeatureEntityService ----
EXPORT void AcMapFeatureEntityService_GetSelectionInternal(Obj* sel, int64_t ss) { fromSelectionSet(sel, ss, ustr()); }
EXPORT void AcMapFeatureEntityService_GetFilteredSelectionInternal(Obj* sel, int64_t ss, Obj* options) {
  fromSelectionSet(sel, ss, gs(options, "Filter"));
}
// The selection set gets the feature entities of the selected features it doesn't hold yet.
EXPORT void AcMapFeatureEntityService_AddFeaturesToSelectionSetInternal(int64_t ss, Obj* sel) {
  if (!notNull(sel, "pSelection")) return;
  std::vector<int64_t> ids;
  int64_t* old = block(ss);
  for (int64_t i = 0; old && i < old[0]; i++) ids.push_back(old[i + 1]);
  for (Val& s : sel->items) {
    Obj* layer = go(s.o, "Layer");
    std::vector<Val> all;
    if (!mapOf(layer) || !fids(layer, ustr(), all)) continue;
    for (Val& fid : s.o->items) {
      bool shown = false;
      for (Val& f : all) shown = shown || same(f, fid);
      int64_t id = shown ? featureEntity(layer, fid) : 0;
      bool held = !id;
      for (int64_t h : ids) held = held || sameObjectId(h, id);
      if (!held) ids.push_back(id);
    }
  }
  int64_t* b = (int64_t*)malloc((ids.size() + 1) * sizeof(int64_t));
  b[0] = (int64_t)ids.size();
  if (!ids.empty()) memcpy(b + 1, ids.data(), ids.size() * sizeof(int64_t));
  free(old);
  ((int64_t**)ss)[0] = b;
}
EXPORT void AcMapFeatureEntityService_FreeAdsNameInternal(int64_t ss) {
  free(block(ss));
  if (ss) ((int64_t**)ss)[0] = nullptr;
}
EXPORT int AcMapFeatureEntityService_GetEntityTypeInternal(int64_t id) {
  if (!id) { fail(eArgument, "the id is null", "entityId"); return 0; }
  Ent* e = entity(id);
  return e ? e->kind : 0;
}
EXPORT Obj* AcMapFeatureEntityService_GetLayerInternal(int64_t id) {
  if (!id) { fail(eArgument, "the id is null", "entityId"); return nullptr; }
  Ent* e = entity(id);
  return e ? ret(e->rec.o) : nullptr;
}
EXPORT int64_t AcMapFeatureEntityService_GetBulkEntityIdInternal(Obj* layer) {
  return notNull(layer, "pLayer") ? idOf(layer, "BulkEntityId", BulkEntity) : 0;
}
// Feature entities of one map (that of the first); other ids are left out.
EXPORT Obj* AcMapFeatureEntityService_GetFeaturesForFeatureEntitiesInternal(Obj* entityIds) {
  if (!notNull(entityIds, "pEntityIds")) return nullptr;
  std::vector<Ent*> found;
  for (Val& p : entityIds->items) {
    Ent* e = entity(gi(p.o, "Value"));
    if (e && e->kind == FeatureEntity && (found.empty() || mapOf(e->rec.o) == mapOf(found[0]->rec.o))) found.push_back(e);
  }
  Obj* sel = selection(found.empty() ? nullptr : mapOf(found[0]->rec.o));
  for (Ent* e : found) if (sel) selectFeature(sel, e->rec.o, e->fid);
  return sel;
}
EXPORT Obj* AcMapFeatureEntityService_GetFeaturesForSubObjectsInternal(int64_t bulkId, Obj* cacheIds) {
  if (!bulkId) return selection(nullptr);
  Ent* b = bulk(bulkId);
  Obj* sel = b ? selection(mapOf(b->rec.o)) : nullptr;
  Val fid;
  for (size_t i = 0; sel && cacheIds && i < cacheIds->items.size(); i++) {
    if (!featureAt(b, cacheIds->items[i].integer(), true, fid)) { release(sel); return nullptr; }
    selectFeature(sel, b->rec.o, fid);
  }
  return sel;
}
EXPORT Obj* AcMapFeatureEntityService_GetFeaturesForFullSubEntityPathsInternal(Obj* bulkIds, Obj* markers, Obj* isCacheMarker) {
  if (!notNull(bulkIds, "bulkEntityIds") || !notNull(markers, "gsMarkers") || !notNull(isCacheMarker, "isCacheMarkerColl")) return nullptr;
  size_t n = bulkIds->items.size();
  if (markers->items.size() != n || isCacheMarker->items.size() != n) {
    fail(eArgument, "the collections differ in length", "gsMarkers");
    return nullptr;
  }
  Obj* sel = nullptr;
  Val fid;
  for (size_t i = 0; i < n; i++) {
    Ent* b = bulk(gi(bulkIds->items[i].o, "Value"));
    if (b && !sel) sel = selection(mapOf(b->rec.o));
    if (!b || !sel || !featureAt(b, gi(markers->items[i].o, "Value"), isCacheMarker->items[i].integer() != 0, fid)
        || !selectFeature(sel, b->rec.o, fid)) {
      release(sel);
      return nullptr;
    }
  }
  return sel ? sel : selection(nullptr);
}
EXPORT int64_t AcMapFeatureEntityService_GetFIDFromFullSubEntityPathInternal(int64_t bulkId, int64_t marker, BOOL isCacheMarker) {
  Ent* b = bulk(bulkId);
  Val fid;
  return b && featureAt(b, marker, isCacheMarker, fid) ? fid.integer() : 0;
}
// Highlighting marks the selected features on their layers.
static void highlight(Obj* sel, bool on) {
  if (!notNull(sel, "pSelection")) return;
  for (Val& s : sel->items) {
    Obj* layer = go(s.o, "Layer");
    Obj* lit = go(layer, "Highlighted");
    if (!lit) { lit = mk(0); set(layer, "Highlighted", lit); release(lit); }
    for (Val& fid : s.o->items) {
      size_t i = 0;
      while (i < lit->items.size() && !same(lit->items[i], fid)) i++;
      if (on && i == lit->items.size()) add(lit, fid);
      if (!on && i < lit->items.size()) lit->items.erase(lit->items.begin() + i);
    }
  }
}
EXPORT void AcMapFeatureEntityService_HighlightFeaturesInternal(Obj* sel) { highlight(sel, true); }
EXPORT void AcMapFeatureEntityService_UnhighlightFeaturesInternal(Obj* sel) { highlight(sel, false); }
