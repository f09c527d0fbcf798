// Stand-in for the host program's native map library: layers, layer groups, orientation properties and
// selections (record conventions in host.h, "Layers, layer groups and selections").
//
// A layer reads its feature class through the feature store. In edit-set mode its edits wait in its
// edit set, and reads through the layer see them; the features it changes are locked in the store until
// SaveFeatureChanges writes the changes through the feature service (which raises the feature events)
// or DiscardFeatureChanges drops them. In direct-update mode edits go straight to the feature service.
// Aggregates are taken over the saved features. Labels come from the layer definition's <Label> block
// (<Text>: the property shown, <Height>) at each point feature the layer shows; MText labels are drawn
// in the drawing through the door the drawing stand-in registers (Host_SetTextWriter).
#include "host.h"
#include <algorithm>
#include <cstdio>

// ---- Records ----

static bool same(const Val& a, const Val& b) {
  if (a.k == Val::Str || b.k == Val::Str) return a.k == b.k && a.s == b.s;
  return (a.k == Val::Int || a.k == Val::Num) && (b.k == Val::Int || b.k == Val::Num) && a.num() == b.num();
}
static int indexOf(Obj* coll, const Val& v) { return itemWhere(coll, [&](const Val& x) { return same(x, v); }); }

// ---- The layer's feature class ----

static ustr local(const ustr& c) { size_t i = c.find(':'); return i == ustr::npos ? c : c.substr(i + 1); }
static bool sameClass(const ustr& a, const ustr& b) {
  return a == b || ((a.find(':') == ustr::npos || b.find(':') == ustr::npos) && local(a) == local(b));
}
Obj* layerClass(Obj* layer, bool report) {
  Obj* c = findClass(gs(layer, "FeatureSourceId"), gs(layer, "FeatureClassName"));
  if (!c && report) fail(eInvalidOperation, "the layer has no feature class: " + N(gs(layer, "FeatureClassName")));
  return c;
}
Obj* layerSourceId(Obj* layer) { return newRid(gs(layer, "FeatureSourceId")); }
static ustr identityName(Obj* layer) { return gs(layerClass(layer, false), "IdentityProperty"); }
static Val idOf(Obj* layer, Obj* row) { return valueOf(byName(row, identityName(layer))); }
// The identity value an ID text gives, by the type of the class's identity property.
static Val idValue(Obj* layer, const ustr& text) {
  Obj* def = byName(layerClass(layer, false), identityName(layer));
  return gi(def, "DataType") == 2001 ? Val(text) : Val((int64_t)atoll(N(text).c_str()));
}
static bool hidden(Obj* layer, const Val& id) { return indexOf(go(layer, "HiddenFeatures"), id) >= 0; }

// ---- Edit set ----

static Obj* editSet(Obj* layer) {
  Obj* e = go(layer, "EditSet");
  return e ? e : setOwned(layer, "EditSet", mk(0));
}
static Obj* entryFor(Obj* layer, const Val& id) {
  for (Val& e : editSet(layer)->items) if (same(valueOf(e.o, "Id"), id)) return e.o;
  return nullptr;
}
static bool pending(Obj* layer) { return go(layer, "EditSet") && !go(layer, "EditSet")->items.empty(); }

// The layer's features as edited (rows the caller owns), or false (and an error) without a class.
static bool view(Obj* layer, std::vector<Val>& rows, bool report = true) {
  if (!layerClass(layer, report)) return false;
  Obj* r = selectRows(gs(layer, "FeatureSourceId"), gs(layer, "FeatureClassName"), ustr());
  if (!r) return false;
  for (Val& row : r->items) {
    Obj* e = entryFor(layer, idOf(layer, row.o));
    if (!e) rows.push_back(row);
    else if (gi(e, "Status") == 2) { Obj* c = deepCopy(go(e, "Row")); rows.push_back(c); release(c); }
  }
  release(r);
  for (Val& e : editSet(layer)->items)
    if (gi(e.o, "Status") == 1) { Obj* c = deepCopy(go(e.o, "Row")); rows.push_back(c); release(c); }
  return true;
}
static Obj* featureReader(Obj* layer, const std::vector<Val>& rows) {
  Obj* r = mk("MgFeatureReader");
  set(r, "Position", (int64_t)-1);
  setOwned(r, "ClassDefinition", deepCopy(layerClass(layer, false)));
  for (const Val& row : rows) add(r, row);
  return r;
}
// A filter the feature store takes (it reports one it doesn't).
static bool filterOk(Obj* layer, const ustr& filter) {
  if (filter.empty()) return true;
  Obj* r = selectRows(gs(layer, "FeatureSourceId"), gs(layer, "FeatureClassName"), filter);
  release(r);
  return r != nullptr;
}
Obj* layerFeatures(Obj* layer, const ustr& filter) {
  std::vector<Val> rows, hit;
  if (!view(layer, rows) || !filterOk(layer, filter)) return nullptr;
  for (Val& r : rows) if (matches(r.o, filter)) hit.push_back(r);
  return featureReader(layer, hit);
}

// Runs commands on the layer's feature source through the feature service; returns its result.
static Obj* runCommands(Obj* layer, const std::vector<Obj*>& cmds) {
  Obj* coll = mk("MgFeatureCommandCollection");
  for (Obj* c : cmds) addOwned(coll, c);
  Obj* res = layerSourceId(layer);
  Obj* result = AcMapFeatureService_UpdateFeatures__SWIG_0(service(1), res, coll, 0);
  release(res);
  release(coll);
  return result;
}
static Obj* command(const char* kind, Obj* layer, const ustr& filter, Obj* props = nullptr) {
  Obj* c = mk(kind);
  set(c, "ClassName", gs(layer, "FeatureClassName"));
  set(c, "Filter", filter);
  if (props) setOwned(c, "Properties", deepCopy(props));
  return c;
}
static void lock(Obj* layer, const Val& id, bool on) {
  release(runCommands(layer, {command(on ? "MgLockFeatures" : "MgUnlockFeatures", layer, identityFilter(identityName(layer), id))}));
}

bool layerWritable(Obj* layer) {
  if (!gi(layer, "ReadOnly")) return true;
  fail(eInvalidOperation, "the layer is read-only");
  return false;
}
static bool commandOk(Obj* layer, Obj* cls, Obj* cmd) {
  static const char* kinds[] = {"MgInsertFeatures", "MgUpdateFeatures", "MgDeleteFeatures", "MgLockFeatures", "MgUnlockFeatures"};
  if (std::none_of(kinds, kinds + 5, [&](const char* k) { return is(cmd, k); })) {
    fail(eArgument, "unsupported feature command", "commands");
    return false;
  }
  if (!sameClass(gs(cmd, "ClassName"), gs(layer, "FeatureClassName"))) {
    fail(eArgument, "the command is not for the layer's class: " + N(gs(cmd, "ClassName")), "commands");
    return false;
  }
  Obj* props = go(cmd, "Properties");
  if (props)
    for (Val& p : props->items)
      if (!byName(cls, gs(p.o, "Name"))) { fail(eArgument, "unknown property: " + N(gs(p.o, "Name")), "commands"); return false; }
  ustr idName = gs(cls, "IdentityProperty");
  if (is(cmd, "MgInsertFeatures") && gi(byName(cls, idName), "DataType") == 2001 && !byName(props, idName)) {
    fail(eArgument, "a new feature needs its " + N(idName), "commands");
    return false;
  }
  return is(cmd, "MgInsertFeatures") || filterOk(layer, gs(cmd, "Filter"));
}
// One command kept in the edit set; returns the features it affects.
static int keep(Obj* layer, Obj* cls, Obj* cmd, Obj* insertedRow) {
  std::vector<Val> rows;
  view(layer, rows);
  if (is(cmd, "MgInsertFeatures")) {
    ustr idName = gs(cls, "IdentityProperty");
    Obj* row = deepCopy(go(cmd, "Properties"));
    if (!row) row = mk("MgPropertyCollection");
    if (!byName(row, idName)) {
      int64_t next = 0;
      for (Val& r : rows) next = std::max(next, idOf(layer, r.o).integer());
      Obj* p = mk(gi(byName(cls, idName), "DataType") == 10260 ? 10260 : 10259);
      set(p, "Name", idName);
      set(p, "Value", next + 1);
      addOwned(row, p);
    }
    Obj* e = addOwned(editSet(layer), mk(0));
    set(e, "Id", idOf(layer, row));
    set(e, "Status", 1);
    setOwned(e, "Row", row);
    setProperties(insertedRow, row);
    return 1;
  }
  int n = 0;
  for (Val& r : rows) {
    if (!matches(r.o, gs(cmd, "Filter"))) continue;
    Val id = idOf(layer, r.o);
    Obj* e = entryFor(layer, id);
    bool del = is(cmd, "MgDeleteFeatures");
    if (!e) {
      e = addOwned(editSet(layer), mk(0));
      set(e, "Id", id);
      setOwned(e, "Row", deepCopy(r.o));
      lock(layer, id, true);
    }
    if (del && gi(e, "Status") == 1) itemRemove(editSet(layer), e);
    else {
      set(e, "Status", del ? 4 : gi(e, "Status") ? gi(e, "Status") : 2);
      if (!del) setProperties(go(e, "Row"), go(cmd, "Properties"));
    }
    n++;
  }
  return n;
}

// ---- AcMapLayer ----

EXPORT Obj* AcMapLayer_Create(Obj* layerDefinition, Obj*) { return notNull(layerDefinition, "layerDefinition") ? newLayer(layerDefinition) : nullptr; }
EXPORT void AcMapLayer_SetLayerDefinition(Obj* layer, Obj* layerDefinition, Obj*) {
  if (!notNull(layerDefinition, "layerDefinition")) return;
  if (pending(layer)) { fail(eInvalidOperation, "the layer has unsaved feature changes"); return; }
  Obj* made = newLayer(layerDefinition);
  if (!made) return;
  for (const char* v : {"LayerDefinition", "FeatureSourceId", "FeatureClassName"}) set(layer, v, made->vals[v]);
  release(made);
}
GET_INT(AcMapLayer_IsVisible, "Visible", BOOL)
EXPORT void AcMapLayer_SetVisible(Obj* layer, BOOL visible) {
  if (gi(layer, "Visible") == !!visible) return;
  set(layer, "Visible", visible ? 1 : 0);
  mapObjectModified(layer, 2);
}
EXPORT void AcMapLayer_SetName(Obj* layer, const char16_t* name) {
  if (S(name).empty()) { fail(eArgument, "a layer needs a name", "layerName"); return; }
  if (gs(layer, "Name") == S(name)) return;
  if (Obj* map = mapOf(layer))
    if (byName(go(map, "Layers"), S(name))) { fail(eArgument, "the map already has a layer named " + N(S(name)), "layerName"); return; }
  set(layer, "Name", S(name));
  mapObjectModified(layer, 1);
}
GET_INT(AcMapLayer_GetExpandInLegend, "ExpandInLegend", BOOL)
SET_INT(AcMapLayer_SetExpandInLegend, "ExpandInLegend", BOOL)
// The place in the draw order: the one set, else the place in the map's list.
static int order(Obj* o, const char* list) {
  if (has(o, "Order")) return (int)gi(o, "Order");
  int i = itemOf(go(mapOf(o), list), o);
  return i < 0 ? 0 : i;
}
EXPORT int AcMapLayer_GetOrder(Obj* layer) { return order(layer, "Layers"); }
EXPORT void AcMapLayer_SetOrder(Obj* layer, int value) {
  if (value < 0) { fail(eArgumentOutOfRange, "the draw order can't be negative", "value"); return; }
  set(layer, "Order", value);
}

// A refresh reloads the layer's cache, if it has one.
static void refresh(Obj* layer) {
  set(layer, "Refreshes", gi(layer, "Refreshes") + 1);
  if (gi(layer, "IsCached")) layerCacheLoading(layer);
}
EXPORT void AcMapLayer_ForceRefresh__SWIG_0(Obj* layer) { refresh(layer); }
// Each item names a feature of the layer by its identity property.
static bool featureIds(Obj* layer, Obj* ids, std::vector<Val>& out) {
  if (!notNull(ids, "featureIds")) return false;
  std::vector<Val> rows;
  if (!view(layer, rows)) return false;
  for (Val& item : ids->items) {
    Val id = valueOf(byName(item.o, identityName(layer)));
    if (id.k == Val::None) { fail(eArgument, "a feature id has no " + N(identityName(layer)), "featureIds"); return false; }
    out.push_back(id);
  }
  return true;
}
EXPORT void AcMapLayer_ForceRefresh__SWIG_1(Obj* layer, Obj* ids) {
  std::vector<Val> rows, want;
  if (!featureIds(layer, ids, want)) return;
  view(layer, rows);
  for (Val& id : want)
    if (std::none_of(rows.begin(), rows.end(), [&](const Val& r) { return same(idOf(layer, r.o), id); })) {
      fail(eArgument, "the layer has no feature " + N(id.k == Val::Str ? id.s : W(std::to_string(id.integer()))), "featureIds");
      return;
    }
  refresh(layer);
}

// Points of the layer's shown features.
static bool at(Obj* row, double& x, double& y) {
  for (Val& p : row->items)
    if (pointOf(p.o, x, y)) return true;
  return false;
}
EXPORT Obj* AcMapLayer_GetExtents(Obj* layer) {
  std::vector<Val> rows;
  if (!view(layer, rows, false)) return nullptr;
  bool any = false;
  double x0 = 0, y0 = 0, x1 = 0, y1 = 0, x, y;
  for (Val& r : rows) {
    if (hidden(layer, idOf(layer, r.o)) || !at(r.o, x, y)) continue;
    if (!any) { x0 = x1 = x; y0 = y1 = y; any = true; }
    x0 = std::min(x0, x); y0 = std::min(y0, y); x1 = std::max(x1, x); y1 = std::max(y1, y);
  }
  if (!any) return nullptr;
  Obj* e = mk("MgEnvelope");
  set(e, "MinX", x0); set(e, "MinY", y0); set(e, "MaxX", x1); set(e, "MaxY", y1);
  return e;
}
EXPORT void AcMapLayer_ZoomToLayer(Obj* layer) {
  Obj* map = mapOf(layer);
  if (!map) { fail(eInvalidOperation, "the layer is not in a map"); return; }
  Obj* e = AcMapLayer_GetExtents(layer);
  if (!e) { fail(eInvalidOperation, "the layer shows no features"); return; }
  AcMapMap_ZoomToExtent(map, e);
  release(e);
}

// ---- Reading ----

EXPORT Obj* AcMapLayer_GetSpatialContext(Obj* layer) {
  Obj* res = layerSourceId(layer);
  Obj* r = AcMapFeatureService_GetSpatialContexts(service(1), res, 1);
  release(res);
  return r;
}
// The name of the coordinate system of the layer's feature source: the first quoted text of its WKT.
EXPORT char16_t* AcMapLayer_GetCoordinateSystemId(Obj* layer) {
  if (!resourceAt(gs(layer, "FeatureSourceId"))) return out(ustr());
  Obj* r = AcMapLayer_GetSpatialContext(layer);
  ustr wkt = r && !r->items.empty() ? valueOf(byName(r->items[0].o, W("CoordinateSystemWkt"))).s : ustr();
  release(r);
  size_t a = wkt.find('"'), b = a == ustr::npos ? a : wkt.find('"', a + 1);
  return out(b == ustr::npos ? ustr() : wkt.substr(a + 1, b - a - 1));
}
EXPORT Obj* AcMapLayer_GetClassDefinition(Obj* layer) { return deepCopy(layerClass(layer)); }
EXPORT Obj* AcMapLayer_SelectFeatures(Obj* layer, Obj* options) { return layerFeatures(layer, gs(options, "Filter")); }
EXPORT Obj* AcMapLayer_SelectAggregate(Obj* layer, Obj* options) {
  if (!layerClass(layer)) return nullptr;
  Obj* res = layerSourceId(layer);
  Obj* r = AcMapFeatureService_SelectAggregate(service(1), res, gs(layer, "FeatureClassName").c_str(), options);
  release(res);
  return r;
}
EXPORT Obj* AcMapLayer_GetFeatures(Obj* layer, Obj* ids) {
  std::vector<Val> rows, want, hit;
  if (!featureIds(layer, ids, want)) return nullptr;
  view(layer, rows);
  for (Val& r : rows)
    if (std::any_of(want.begin(), want.end(), [&](const Val& id) { return same(idOf(layer, r.o), id); })) hit.push_back(r);
  return featureReader(layer, hit);
}
EXPORT void AcMapLayer_SetFeatureClassName(Obj* layer, const char16_t* name) {
  if (!findClass(gs(layer, "FeatureSourceId"), S(name))) {
    fail(eArgument, "no feature class " + N(S(name)) + " in " + N(gs(layer, "FeatureSourceId")), "featureClass");
    return;
  }
  if (pending(layer)) { fail(eInvalidOperation, "the layer has unsaved feature changes"); return; }
  set(layer, "FeatureClassName", S(name));
}
static Obj* selectedOf(Obj* selection, Obj* layer, bool make);
EXPORT void AcMapLayer_SetFeatureVisibility(Obj* layer, Obj* selection, BOOL visible) {
  if (!notNull(selection, "selection")) return;
  if (mapOf(layer) != go(selection, "Map")) { fail(eArgument, "the selection is not of the layer's map", "selection"); return; }
  Obj* ids = selectedOf(selection, layer, false);
  Obj* hide = go(layer, "HiddenFeatures");
  if (!hide) hide = setOwned(layer, "HiddenFeatures", mk(0));
  for (Val& id : ids ? ids->items : std::vector<Val>()) {
    int i = indexOf(hide, id);
    if (visible && i >= 0) itemRemoveAt(hide, i);
    if (!visible && i < 0) add(hide, id);
  }
}

// ---- Editing ----

EXPORT int AcMapLayer_GetEditMode(Obj* layer) { return (int)gi(layer, "EditMode"); }
EXPORT void AcMapLayer_SetEditMode(Obj* layer, int mode) {
  if (mode != 0 && mode != 1) { fail(eArgument, "no edit mode " + std::to_string(mode), "editMode"); return; }
  set(layer, "EditMode", mode);
}
// The result holds one property per command, named by its index: an MgFeatureProperty with a reader of
// the inserted feature, or an MgInt32Property with the number of features affected.
EXPORT Obj* AcMapLayer_UpdateFeatures(Obj* layer, Obj* commands) {
  Obj* cls = layerClass(layer);
  if (!cls || !notNull(commands, "commands") || !layerWritable(layer)) return nullptr;
  for (Val& c : commands->items) if (!commandOk(layer, cls, c.o)) return nullptr;
  if (gi(layer, "EditMode") == 1) {
    Obj* res = layerSourceId(layer);
    Obj* r = AcMapFeatureService_UpdateFeatures__SWIG_0(service(1), res, commands, 0);
    release(res);
    return r;
  }
  Obj* result = mk("MgPropertyCollection");
  for (size_t i = 0; i < commands->items.size(); i++) {
    Obj* cmd = commands->items[i].o;
    Obj* p;
    if (is(cmd, "MgLockFeatures") || is(cmd, "MgUnlockFeatures")) {
      Obj* r = runCommands(layer, {command(is(cmd, "MgLockFeatures") ? "MgLockFeatures" : "MgUnlockFeatures", layer, gs(cmd, "Filter"))});
      p = addOwned(result, mk("MgInt32Property"));
      set(p, "Value", r && !r->items.empty() ? gi(r->items[0].o, "Value") : 0);
      release(r);
    } else if (is(cmd, "MgInsertFeatures")) {
      Obj* row = mk("MgPropertyCollection");
      keep(layer, cls, cmd, row);
      p = addOwned(result, mk("MgFeatureProperty"));
      std::vector<Val> one{Val(row)};
      setOwned(p, "Value", featureReader(layer, one));
      release(row);
    } else {
      p = addOwned(result, mk("MgInt32Property"));
      set(p, "Value", keep(layer, cls, cmd, nullptr));
    }
    set(p, "Name", W(std::to_string(i)));
  }
  return result;
}
// The pending changes whose feature matches the filter are written, in the order they were made.
EXPORT void AcMapLayer_SaveFeatureChanges(Obj* layer, Obj* options) {
  if (!layerClass(layer) || !layerWritable(layer) || !filterOk(layer, gs(options, "Filter"))) return;
  std::vector<Obj*> cmds;
  std::vector<Val>& items = editSet(layer)->items;
  std::vector<Val> saved, unlock;
  for (Val& e : items) {
    if (!matches(go(e.o, "Row"), gs(options, "Filter"))) continue;
    int status = (int)gi(e.o, "Status");
    ustr f = identityFilter(identityName(layer), valueOf(e.o, "Id"));
    cmds.push_back(status == 1 ? command("MgInsertFeatures", layer, ustr(), go(e.o, "Row"))
                   : status == 2 ? command("MgUpdateFeatures", layer, f, go(e.o, "Row")) : command("MgDeleteFeatures", layer, f));
    if (status != 1) unlock.push_back(valueOf(e.o, "Id"));
    saved.push_back(e);
  }
  for (Val& id : unlock) cmds.push_back(command("MgUnlockFeatures", layer, identityFilter(identityName(layer), id)));
  for (Val& s : saved) itemRemove(editSet(layer), s.o);
  if (!cmds.empty()) release(runCommands(layer, cmds));
}
EXPORT void AcMapLayer_DiscardFeatureChanges(Obj* layer) {
  std::vector<Val> items;
  items.swap(editSet(layer)->items);
  for (Val& e : items) if (gi(e.o, "Status") != 1) lock(layer, valueOf(e.o, "Id"), false);
}
EXPORT Obj* AcMapLayer_GetIdsOfEditSetFeatures(Obj* layer) {
  Obj* ids = mk("MgBatchPropertyCollection");
  for (Val& e : editSet(layer)->items) {
    Obj* one = addOwned(ids, mk("MgPropertyCollection"));
    addOwned(one, deepCopy(byName(go(e.o, "Row"), identityName(layer))));
  }
  return ids;
}
EXPORT Obj* AcMapLayer_GetLockedFeatures(Obj* layer) {
  if (!layerClass(layer)) return nullptr;
  Obj* res = layerSourceId(layer);
  Obj* r = AcMapFeatureService_GetLockedFeatures(service(1), res, gs(layer, "FeatureClassName").c_str(), nullptr);
  release(res);
  return r;
}
// A layer with unsaved changes stays writable.
EXPORT BOOL AcMapLayer_SetLayerReadOnly(Obj* layer) {
  if (pending(layer)) return 0;
  set(layer, "ReadOnly", 1);
  return 1;
}
GET_INT(AcMapLayer_IsLayerReadOnly, "ReadOnly", BOOL)

// ---- State ----

GET_INT(AcMapLayer_IsCached, "IsCached", BOOL)
EXPORT void AcMapLayer_CreateCache(Obj* layer) {
  if (!layerClass(layer)) return;
  set(layer, "IsCached", 1);
  layerCacheLoading(layer);
}
GET_INT(AcMapLayer_GetIsLoaded, "IsLoaded", BOOL)
GET_INT(AcMapLayer_IsTextLayer, "TextLayer", BOOL)
// A layer whose feature class has a geometric property.
EXPORT BOOL AcMapLayer_IsVectorLayer(Obj* layer) {
  Obj* c = layerClass(layer, false);
  return c && std::any_of(c->items.begin(), c->items.end(), [](const Val& p) { return is(p.o, "MgGeometricPropertyDefinition"); });
}
EXPORT char16_t* AcMapLayer_GetLayerDefinitionXMLInternal(Obj* layer) {
  return out(gs(resourceAt(gs(go(layer, "LayerDefinition"), "Id")), "Content"));
}
GET_INT(AcMapLayer_IsVisibleIn3dInternal, "VisibleIn3d", BOOL)
SET_INT(AcMapLayer_SetVisibleIn3dInternal, "VisibleIn3d", BOOL)

// ---- Orientation properties ----

EXPORT Obj* new_AcMapLayerOrientationProperties(const char16_t* name, int units, double baseAngle, int direction) {
  if (units < 0 || units > 4) { fail(eArgumentOutOfRange, "no orientation unit " + std::to_string(units), "orientationUnits"); return nullptr; }
  if (direction < 0 || direction > 1) { fail(eArgumentOutOfRange, "no orientation direction " + std::to_string(direction), "orientationDirection"); return nullptr; }
  Obj* o = mk("AcMapLayerOrientationProperties");
  set(o, "OrientationPropertyName", S(name));
  set(o, "OrientationUnits", units);
  set(o, "OrientationBaseAngle", baseAngle);
  set(o, "OrientationDirection", direction);
  return o;
}
GET_STR(AcMapLayerOrientationProperties_GetOrientationPropertyName, "OrientationPropertyName")
GET_INT(AcMapLayerOrientationProperties_GetOrientationUnits, "OrientationUnits", int)
GET_NUM(AcMapLayerOrientationProperties_GetOrientationBaseAngle, "OrientationBaseAngle")
GET_INT(AcMapLayerOrientationProperties_GetOrientationDirection, "OrientationDirection", int)
// The orientation is read from a numeric data property of the layer's class; null clears it.
EXPORT void AcMapLayer_SetOrientationPropertiesInternal(Obj* layer, Obj* props) {
  if (props) {
    Obj* def = byName(layerClass(layer, false), gs(props, "OrientationPropertyName"));
    int64_t t = gi(def, "DataType");
    if (!is(def, "MgDataPropertyDefinition") || !(t == 10257 || t == 10258 || t == 10259 || t == 10260 || t == 10261)) {
      fail(eArgument, "no numeric property " + N(gs(props, "OrientationPropertyName")) + " in the layer's class", "orientationProps");
      return;
    }
  }
  set(layer, "OrientationProperties", props);
}
GET_OBJ(AcMapLayer_GetOrientationPropertiesInternal, "OrientationProperties")

// ---- Labels ----

struct Label { Val id; double x, y; ustr text; };
static ustr labelBlock(Obj* layer) {
  return xmlValue(gs(resourceAt(gs(go(layer, "LayerDefinition"), "Id")), "Content"), "Label");
}
EXPORT BOOL AcMapLayer_AreLabelsDefined(Obj* layer) { return !xmlValue(labelBlock(layer), "Text").empty(); }
// The labels of the layer's shown point features (within the map's view if asked), or false (and an error).
static bool labels(Obj* layer, bool withinView, std::vector<Label>& out) {
  ustr expr = xmlValue(labelBlock(layer), "Text");
  if (expr.empty()) { fail(eInvalidOperation, "the layer has no labels"); return false; }
  Obj* map = mapOf(layer);
  if (withinView && !map) { fail(eInvalidOperation, "the layer is not in a map"); return false; }
  std::vector<Val> rows;
  if (!view(layer, rows)) return false;
  // The view as the map reckons it: world units per pixel from the view scale and the display dpi.
  double upp = gn(map, "ViewScale") * 0.0254 / std::max<int64_t>(1, gi(map, "DisplayDpi"));
  double cx = gn(go(map, "ViewCenter"), "X"), cy = gn(go(map, "ViewCenter"), "Y");
  double hw = gi(map, "DisplayWidth") * upp / 2, hh = gi(map, "DisplayHeight") * upp / 2;
  for (Val& r : rows) {
    Label l{idOf(layer, r.o), 0, 0, ustr()};
    Val v = valueOf(byName(r.o, expr));
    l.text = v.k == Val::Str ? v.s : v.k == Val::Int ? W(std::to_string(v.i)) : v.k == Val::Num ? W(std::to_string(v.d)) : ustr();
    if (hidden(layer, l.id) || l.text.empty() || !at(r.o, l.x, l.y)) continue;
    if (withinView && (l.x < cx - hw || l.x > cx + hw || l.y < cy - hh || l.y > cy + hh)) continue;
    out.push_back(l);
  }
  return true;
}
// One feature per label in the target class: its first string property takes the text, its geometric
// property the label's point.
EXPORT void AcMapLayer_CreateAnnotativeTextForLabels(Obj* layer, const char16_t* source, const char16_t* schema, const char16_t* cls,
                                                     BOOL withinView) {
  ustr target = S(schema).empty() ? S(cls) : S(schema) + W(":") + S(cls);
  Obj* def = findClass(S(source), target);
  if (!def) { fail(eArgument, "no feature class " + N(target) + " in " + N(S(source)), "targetFeatureClass"); return; }
  std::vector<Label> ls;
  if (!labels(layer, withinView, ls)) return;
  ustr text, geom;
  for (Val& p : def->items) {
    if (is(p.o, "MgGeometricPropertyDefinition") && geom.empty()) geom = gs(p.o, "Name");
    if (gi(p.o, "DataType") == 2001 && text.empty()) text = gs(p.o, "Name");
  }
  for (Label& l : ls) {
    Obj* props = mk("MgPropertyCollection");
    if (!text.empty()) { Obj* p = addOwned(props, mk("MgStringProperty")); set(p, "Name", text); set(p, "Value", l.text); }
    if (!geom.empty()) {
      char b[96];
      snprintf(b, sizeof b, "POINT XYZ (%.15g %.15g 0)", l.x, l.y);
      Obj* p = addOwned(props, mk("MgGeometryProperty"));
      set(p, "Name", geom);
      setOwned(p, "Value", reader(W(b), "text/plain"));
    }
    insertRow(S(source), target, props);
    release(props);
  }
}

// The door the drawing stand-in registers (host.h).
TextWriter textWriter;
EXPORT void Host_SetTextWriter(TextWriter w) { textWriter = w; }

EXPORT void AcMapLayer_CreateMTextForLabelsInternal(Obj* layer, int64_t drawingLayer, BOOL withinView) {
  if (!drawingLayer) { fail(eArgumentNull, "no drawing layer", "acadLayerId"); return; }
  Obj* map = mapOf(layer);
  if (map && drawingOfId(drawingLayer) != gi(map, "Drawing")) { fail(eArgument, "the drawing layer is not of the map's drawing", "acadLayerId"); return; }
  std::vector<Label> ls;
  if (!labels(layer, withinView, ls)) return;
  double h = atof(N(xmlValue(labelBlock(layer), "Height")).c_str());
  Obj* made = go(layer, "MTextLabels");
  if (!made) made = setOwned(layer, "MTextLabels", mk(0));
  for (Label& l : ls) {
    int64_t id = textWriter ? textWriter(drawingLayer, l.text.c_str(), l.x, l.y, h) : 0;
    if (!id) { fail(eArgument, "not a layer of a drawing", "acadLayerId"); return; }
    Obj* m = addOwned(made, mk(0));
    set(m, "Id", id);
    set(m, "FeatureId", l.id);
  }
}
// Ties a piece of text the person placed to a feature of the layer: the layer then has edited labels.
EXPORT void AcMapLayer_SetMTextLabelInternal(Obj* layer, int64_t mtext, int featureId) {
  if (!mtext) { fail(eArgumentNull, "no MText", "mtextId"); return; }
  std::vector<Val> rows;
  if (!view(layer, rows)) return;
  if (std::none_of(rows.begin(), rows.end(), [&](const Val& r) { return same(idOf(layer, r.o), Val(featureId)); })) {
    fail(eArgument, "the layer has no feature " + std::to_string(featureId), "featureId");
    return;
  }
  Obj* made = go(layer, "MTextLabels");
  if (!made) made = setOwned(layer, "MTextLabels", mk(0));
  Obj* m = nullptr;
  for (Val& v : made->items) if (sameObjectId(gi(v.o, "Id"), mtext)) m = v.o;
  if (!m) { m = addOwned(made, mk(0)); set(m, "Id", mtext); }
  set(m, "FeatureId", featureId);
  set(m, "Edited", 1);
}
EXPORT BOOL AcMapLayer_HasEditedLabels(Obj* layer) {
  Obj* made = go(layer, "MTextLabels");
  return made && std::any_of(made->items.begin(), made->items.end(), [](const Val& m) { return gi(m.o, "Edited") != 0; });
}

// ---- AcMapLayerGroup ----

EXPORT Obj* new_AcMapLayerGroup(const char16_t* name) {
  if (S(name).empty()) { fail(eArgument, "a layer group needs a name", "groupName"); return nullptr; }
  Obj* g = mk("AcMapLayerGroup");
  set(g, "Name", S(name));
  set(g, "Visible", 1);
  return g;
}
GET_STR(AcMapLayerGroup_GetName, "Name")
EXPORT void AcMapLayerGroup_SetName(Obj* group, const char16_t* name) {
  if (S(name).empty()) { fail(eArgument, "a layer group needs a name", "groupName"); return; }
  if (gs(group, "Name") == S(name)) return;
  if (Obj* map = mapOf(group))
    if (byName(go(map, "LayerGroups"), S(name))) { fail(eArgument, "the map already has a group named " + N(S(name)), "groupName"); return; }
  set(group, "Name", S(name));
  mapObjectModified(group, 1);
}
EXPORT void AcMapLayerGroup_SetVisible(Obj* group, BOOL visible) {
  if (gi(group, "Visible") == !!visible) return;
  set(group, "Visible", visible ? 1 : 0);
  mapObjectModified(group, 2);
}
EXPORT int AcMapLayerGroup_GetOrder(Obj* group) { return order(group, "LayerGroups"); }
GET_INT(AcMapLayerGroup_GetExpandInLegend, "ExpandInLegend", BOOL)
SET_INT(AcMapLayerGroup_SetExpandInLegend, "ExpandInLegend", BOOL)

// ---- AcMapSelection ----

static Obj* selectedOf(Obj* selection, Obj* layer, bool make) {
  for (Val& s : selection->items) if (go(s.o, "Layer") == layer) return s.o;
  if (!make) return nullptr;
  Obj* s = addOwned(selection, mk(0));
  set(s, "Layer", layer);
  return s;
}
bool selectFeature(Obj* selection, Obj* layer, const Val& id) {
  if (!notNull(layer, "layer")) return false;
  if (!mapOf(layer) || mapOf(layer) != go(selection, "Map")) { fail(eArgument, "the layer is not in the selection's map", "layer"); return false; }
  Obj* s = selectedOf(selection, layer, true);
  if (indexOf(s, id) < 0) add(s, id);
  return true;
}
EXPORT Obj* new_AcMapSelection__SWIG_0(Obj* map) {
  if (!notNull(map, "map")) return nullptr;
  Obj* s = mk("AcMapSelection");
  set(s, "Map", map);
  return s;
}
// <Selection><Layer><Name>layer name</Name><ID>identity value</ID>...</Layer>...</Selection>
EXPORT Obj* new_AcMapSelection__SWIG_1(Obj* map, const char16_t* xml) {
  ustr x = S(xml);
  if (!x.empty() && x.find(W("<Selection>")) == ustr::npos) { fail(eArgument, "not a selection: " + N(x), "xmlSelectionString"); return nullptr; }
  Obj* s = new_AcMapSelection__SWIG_0(map);
  if (!s) return nullptr;
  for (const ustr& b : xmlBlocks(x, "Layer")) {
    Obj* layer = byName(go(map, "Layers"), xmlValue(b, "Name"));
    if (!layer) { fail(eArgument, "the map has no layer " + N(xmlValue(b, "Name")), "xmlSelectionString"); release(s); return nullptr; }
    for (const ustr& id : xmlBlocks(b, "ID")) selectFeature(s, layer, idValue(layer, id));
  }
  return s;
}
// The selected features of the layer as it shows them, with the properties asked for: those named,
// all of them, or (mapped only) its identity and geometry and those its layer definition maps
// (<PropertyMapping><Name>).
static Obj* selectedFeatures(Obj* selection, Obj* layer, const char16_t* featureClass, Obj* names, bool mappedOnly) {
  if (!notNull(layer, "layer")) return nullptr;
  if (mapOf(layer) != go(selection, "Map")) { fail(eArgument, "the layer is not in the selection's map", "layer"); return nullptr; }
  if (!S(featureClass).empty() && !sameClass(S(featureClass), gs(layer, "FeatureClassName"))) {
    fail(eArgument, "the layer's class is not " + N(S(featureClass)), "featureClass");
    return nullptr;
  }
  Obj* cls = layerClass(layer);
  std::vector<Val> rows, hit;
  if (!cls || !view(layer, rows)) return nullptr;
  std::vector<ustr> keep;
  if (names) for (Val& n : names->items) {
    if (!byName(cls, n.s)) { fail(eArgument, "unknown property: " + N(n.s), "propertyNames"); return nullptr; }
    keep.push_back(n.s);
  }
  if (mappedOnly) {
    keep = xmlBlocks(gs(resourceAt(gs(go(layer, "LayerDefinition"), "Id")), "Content"), "PropertyMapping");
    for (ustr& k : keep) k = xmlValue(k, "Name");
    keep.push_back(identityName(layer));
    for (Val& p : cls->items) if (is(p.o, "MgGeometricPropertyDefinition")) keep.push_back(gs(p.o, "Name"));
  }
  Obj* ids = selectedOf(selection, layer, false);
  for (Val& r : rows) {
    if (indexOf(ids, idOf(layer, r.o)) < 0) continue;
    if (!keep.empty() || mappedOnly) {
      std::vector<Val> props;
      for (Val& p : r.o->items) if (std::find(keep.begin(), keep.end(), gs(p.o, "Name")) != keep.end()) props.push_back(p);
      r.o->items.swap(props);
    }
    hit.push_back(r);
  }
  return featureReader(layer, hit);
}
EXPORT Obj* AcMapSelection_GetSelectedFeatures__SWIG_0(Obj* s, Obj* layer, const char16_t* featureClass, BOOL mappedOnly) {
  return selectedFeatures(s, layer, featureClass, nullptr, mappedOnly);
}
EXPORT Obj* AcMapSelection_GetSelectedFeatures__SWIG_1(Obj* s, Obj* layer, const char16_t* featureClass, Obj* names) {
  return selectedFeatures(s, layer, featureClass, names, false);
}
