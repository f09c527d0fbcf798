// Stand-in for the host program's native map library: drawings, their map management service, maps,
// layers and groups in maps, layer files, layer loading, labels on screen and the map events.
//
// A drawing is its AcMapMapManagementService record: "Drawing" (handle), "Maps" (AcMapMapCollection
// whose items are AcMapMap records) and "CurrentMap". Every map the host makes is also kept in a
// table for the life of the host, so an address kept as "Map" on a layer, group or collection stays a map.
#include "host.h"
#include <algorithm>
#include <cmath>
#include <cstdio>
#include <cstring>
#include <ctime>
#include <fstream>
#include <sstream>

static std::map<int64_t, Val>& drawings() { static std::map<int64_t, Val> d; return d; }
static std::vector<Val>& allMaps() { static std::vector<Val> m; return m; }
static int64_t active;

static Obj* drawing(int64_t handle) { auto it = drawings().find(handle); return it == drawings().end() ? nullptr : it->second.o; }
static Obj* serviceOf(Obj* map) { return drawing(gi(map, "Drawing")); }
static Obj* mapAt(int64_t address) {
  for (Val& v : allMaps()) if ((int64_t)v.o == address) return v.o;
  return nullptr;
}
Obj* mapOf(Obj* o) { return o && gi(o, "Map") ? mapAt(gi(o, "Map")) : nullptr; }
int64_t activeDrawing() { return active; }
Obj* currentMap() { return go(drawing(active), "CurrentMap"); }

// The drawing the person works in, as the drawing stand-in reports it.
EXPORT void Host_SetActiveDrawing(int64_t handle) { active = handle; }

// One session for the whole host; every map is opened in it.
static ustr sessionId() {
  static ustr sid;
  if (sid.empty()) {
    char b[48];
    snprintf(b, sizeof b, "%08lx-0000-4000-8000-%012lx_en", (unsigned long)time(nullptr), (unsigned long)clock());
    sid = W(b);
  }
  return sid;
}

static int findName(Obj* coll, const ustr& name) { return itemNamed(coll, "Name", name); }

// ---- Events ----
static void mappingEvent(const char* event, Obj* source, const ustr& name, Obj* map) {
  Obj* a = mk("AcMapMappingEventArgs");
  set(a, "Name", name);
  set(a, "Map", map);
  fire(event, source, a);
  release(a);
}
static void changeEvent(const char* event, Obj* service, const ustr& name, const ustr& newName, Obj* map) {
  Obj* a = mk("AcMapMapChangeEventArgs");
  set(a, "Name", name);
  set(a, "NewName", newName);
  set(a, "Map", map);
  fire(event, service, a);
  release(a);
}
static void nameEvent(const char* event, const char* argsClass, Obj* map, const ustr& layerName) {
  Obj* a = mk(argsClass);
  set(a, "LayerName", layerName);
  fire(event, map, a);
  release(a);
}
void mapObjectModified(Obj* o, int modification) {
  Obj* map = mapOf(o);
  if (!map) return;
  Obj* a = mk("AcMapMapObjectModifiedEventArgs");
  set(a, "Name", gs(o, "Name"));
  set(a, "Map", map);
  set(a, "Modification", modification);
  fire(is(o, "AcMapLayerGroup") ? "AcMapMap_GroupModified" : "AcMapMap_LayerModified", map, a);
  release(a);
}
void layerCacheLoading(Obj* layer) {
  Obj* map = mapOf(layer);
  if (!map) return;
  nameEvent("AcMapMap_LayerCacheLoadingStarted", "LayerCacheLoadingStartedEventArgs", map, gs(layer, "Name"));
  nameEvent("AcMapMap_LayerCacheLoadingEnded", "LayerCacheLoadingEndedEventArgs", map, gs(layer, "Name"));
}

// ---- Layers and groups in a map ----
// Loads between BeginLoadingLayers and EndLoadingLayers (and those of a loading task) end with one
// AllLayerLoadingFinished; a load outside a batch ends with its own.
static void beginBatch(Obj* map) { set(map, "LoadingDepth", gi(map, "LoadingDepth") + 1); }
static void endBatch(Obj* map) {
  set(map, "LoadingDepth", std::max<int64_t>(0, gi(map, "LoadingDepth") - 1));
  if (gi(map, "LoadingDepth") || !gi(map, "LoadedInBatch")) return;
  set(map, "LoadedInBatch", 0);
  Obj* a = mk("AllLayerLoadingFinishedEventArgs");
  fire("AcMapMap_AllLayerLoadingFinished", map, a);
  release(a);
}

// Adds a layer to the map and loads it: LayerAdded, the cache loading events, LayerInitialized.
static bool addLayer(Obj* map, Obj* layer, int index) {
  Obj* layers = go(map, "Layers");
  if (!notNull(layer, "layer")) return false;
  if (!is(layer, "AcMapLayer")) { fail(eInvalidCast, "not a layer of this host", "layer"); return false; }
  Obj* other = mapOf(layer);
  if (other && itemOf(go(other, "Layers"), layer) >= 0) { fail(eArgument, "the layer is already in a map", "layer"); return false; }
  if (findName(layers, gs(layer, "Name")) >= 0) {
    fail(eArgument, "the map already has a layer named " + N(gs(layer, "Name")), "layer");
    return false;
  }
  if (index >= 0 && !itemInRange(layers, index, true)) return false;
  if (index < 0) add(layers, layer); else layers->items.insert(layers->items.begin() + index, Val(layer));
  set(layer, "Map", (int64_t)map);
  beginBatch(map);
  mappingEvent("AcMapMap_LayerAdded", map, gs(layer, "Name"), map);
  layerCacheLoading(layer);
  set(layer, "IsLoaded", 1);
  mappingEvent("AcMapMap_LayerInitialized", map, gs(layer, "Name"), map);
  set(map, "LoadedInBatch", 1);
  endBatch(map);
  return true;
}
static void removeLayer(Obj* map, int index) {
  Obj* layers = go(map, "Layers");
  Val layer = layers->items[index];
  layers->items.erase(layers->items.begin() + index);
  set(layer.o, "Map", Val());
  set(layer.o, "Group", Val());
  mappingEvent("AcMapMap_LayerRemoved", map, gs(layer.o, "Name"), map);
}
static bool addGroup(Obj* map, Obj* group) {
  Obj* groups = go(map, "LayerGroups");
  if (!notNull(group, "group")) return false;
  if (!is(group, "AcMapLayerGroup")) { fail(eInvalidCast, "not a layer group of this host", "group"); return false; }
  if (itemOf(groups, group) >= 0 || findName(groups, gs(group, "Name")) >= 0) {
    fail(eArgument, "the map already has a group named " + N(gs(group, "Name")), "group");
    return false;
  }
  add(groups, group);
  set(group, "Map", (int64_t)map);
  mappingEvent("AcMapMap_GroupAdded", map, gs(group, "Name"), map);
  return true;
}
// The layers and groups of a removed group lose their parent.
static void removeGroup(Obj* map, int index) {
  Obj* groups = go(map, "LayerGroups");
  Val group = groups->items[index];
  groups->items.erase(groups->items.begin() + index);
  set(group.o, "Map", Val());
  mappingEvent("AcMapMap_GroupRemoved", map, gs(group.o, "Name"), map);
  for (Obj* coll : {go(map, "Layers"), groups})
    for (Val child : std::vector<Val>(coll->items))
      if (go(child.o, "Group") == group.o) { set(child.o, "Group", Val()); mapObjectModified(child.o, 8); }
}

// A layer made from a layer definition in the repository.
Obj* newLayer(Obj* layerDefinitionId) {
  ustr id = rid(layerDefinitionId);
  Obj* def = resourceAt(id);
  if (!def) { fail(eArgument, "resource not found: " + N(id), "layerDefinition"); return nullptr; }
  ustr content = gs(def, "Content"), name = id.substr(id.rfind('/') + 1);
  Obj* layer = mk("AcMapLayer");
  set(layer, "Name", name.substr(0, name.find('.')));
  Obj* ref = newRid(id);
  set(layer, "LayerDefinition", ref);
  release(ref);
  set(layer, "FeatureSourceId", xmlValue(content, "ResourceId"));
  set(layer, "FeatureClassName", xmlValue(content, "FeatureName"));
  set(layer, "Visible", 1);
  return layer;
}

// ---- Maps ----
static double number(const ustr& s) { return atof(N(s).c_str()); }
static bool flag(const ustr& s) { return s != W("false") && s != W("0"); }
static Obj* envelope(double x0, double y0, double x1, double y1) {
  Obj* e = mk("MgEnvelope");
  set(e, "MinX", std::min(x0, x1)); set(e, "MinY", std::min(y0, y1));
  set(e, "MaxX", std::max(x0, x1)); set(e, "MaxY", std::max(y0, y1));
  return e;
}
static Obj* point(double x, double y) {
  Obj* p = mk("MgPoint");
  set(p, "X", x); set(p, "Y", y); set(p, "Z", 0.0);
  return p;
}
// The name a WKT gives its coordinate system: its first quoted text.
static ustr csName(const ustr& wkt) {
  size_t a = wkt.find('"'), b = a == ustr::npos ? a : wkt.find('"', a + 1);
  return b == ustr::npos ? ustr() : wkt.substr(a + 1, b - a - 1);
}
// World units per display pixel at the map's view scale (world units taken as meters).
static double unitsPerPixel(Obj* map) { return gn(map, "ViewScale") * 0.0254 / std::max<int64_t>(1, gi(map, "DisplayDpi")); }
static void zoom(Obj* map, Obj* env) {
  double w = gn(env, "MaxX") - gn(env, "MinX"), h = gn(env, "MaxY") - gn(env, "MinY");
  Obj* c = point((gn(env, "MinX") + gn(env, "MaxX")) / 2, (gn(env, "MinY") + gn(env, "MaxY")) / 2);
  set(map, "ViewCenter", c);
  release(c);
  double perPixel = std::max(w / gi(map, "DisplayWidth"), h / gi(map, "DisplayHeight"));
  if (perPixel > 0) set(map, "ViewScale", perPixel * gi(map, "DisplayDpi") / 0.0254);
}

static Obj* newMap(Obj* service, const ustr& name) {
  static int serial;
  char oid[40];
  snprintf(oid, sizeof oid, "%08X-0000-4000-8000-%012X", (unsigned)time(nullptr), ++serial);
  Obj* m = mk("AcMapMap");
  set(m, "Name", name);
  set(m, "Drawing", gi(service, "Drawing"));
  set(m, "DMMapId", newObjectId(gi(service, "Drawing")));
  set(m, "SessionId", sessionId());
  set(m, "ObjectId", W(oid));
  set(m, "DisplayDpi", 96);
  set(m, "DisplayWidth", 1024);
  set(m, "DisplayHeight", 768);
  set(m, "ViewScale", 1.0);
  for (const char* c : {"Layers", "LayerGroups"}) {
    Obj* coll = mk(!strcmp(c, "Layers") ? "MgLayerCollection" : "MgLayerGroupCollection");
    set(coll, "Map", (int64_t)m);
    set(m, c, coll);
    release(coll);
  }
  allMaps().push_back(m);
  return m;
}

static void makeCurrent(Obj* service, Obj* map) {
  Obj* old = go(service, "CurrentMap");
  if (old == map) return;
  ustr oldName = gs(old, "Name");
  changeEvent("AcMapMapManagementService_MapToBecomeCurrent", service, oldName, gs(map, "Name"), map);
  set(service, "CurrentMap", map);
  changeEvent("AcMapMapManagementService_MapBecameCurrent", service, oldName, gs(map, "Name"), map);
}

// Puts a map in the drawing's list; the drawing's first map is its default and current map.
static bool addMap(Obj* service, Obj* map, int index) {
  Obj* maps = go(service, "Maps");
  if (!notNull(map, "map")) return false;
  if (!is(map, "AcMapMap")) { fail(eInvalidCast, "not a map of this host", "map"); return false; }
  if (itemOf(maps, map) >= 0 || findName(maps, gs(map, "Name")) >= 0) {
    fail(eArgument, "the drawing already has a map named " + N(gs(map, "Name")), "map");
    return false;
  }
  if (index >= 0 && !itemInRange(maps, index, true)) return false;
  if (gi(map, "Drawing") != gi(service, "Drawing")) {
    set(map, "Drawing", gi(service, "Drawing"));
    set(map, "DMMapId", newObjectId(gi(service, "Drawing")));
  }
  if (index < 0) add(maps, map); else maps->items.insert(maps->items.begin() + index, Val(map));
  if (!gi(service, "HasDefault")) { set(service, "HasDefault", 1); set(map, "IsDefault", 1); }
  mappingEvent("AcMapMapManagementService_MapAdded", service, gs(map, "Name"), map);
  if (!go(service, "CurrentMap")) makeCurrent(service, map);
  return true;
}
static void removeMap(Obj* service, int index) {
  Obj* maps = go(service, "Maps");
  Val map = maps->items[index];
  maps->items.erase(maps->items.begin() + index);
  if (go(service, "CurrentMap") == map.o) set(service, "CurrentMap", Val());
  mapRemoved(map.o);
  mappingEvent("AcMapMapManagementService_MapRemoved", service, gs(map.o, "Name"), map.o);
}
static bool rename(Obj* map, const ustr& name) {
  Obj* service = serviceOf(map);
  Obj* maps = go(service, "Maps");
  bool listed = itemOf(maps, map) >= 0;
  ustr old = gs(map, "Name");
  if (name.empty()) { fail(eArgument, "a map needs a name", "mapName"); return false; }
  if (old == name) return true;
  if (listed && findName(maps, name) >= 0) { fail(eArgument, "the drawing already has a map named " + N(name), "mapName"); return false; }
  set(map, "Name", name);
  if (listed) changeEvent("AcMapMapManagementService_MapRenamed", service, old, name, map);
  return true;
}

// Makes the map what a map definition (or a saved map) describes: <CoordinateSystem> (WKT), <Extents>
// (<MinX>, <MinY>, <MaxX>, <MaxY>), <BackgroundColor>, <FiniteDisplayScale> items, <MapLayerGroup> items
// (<Name>, <Group>, <Visible>) and <MapLayer> items (<ResourceId> of the layer definition, <Name>, <Group>,
// <Visible>); then keeps it in the session as "<name>.Map", from where Open reads it.
static void build(Obj* map, const ustr& content, Obj* definition, const ustr& name) {
  std::vector<ustr> layerBlocks = xmlBlocks(content, "MapLayer"), groupBlocks = xmlBlocks(content, "MapLayerGroup");
  std::vector<Obj*> made;
  for (const ustr& b : layerBlocks) {
    Obj* id = newRid(xmlValue(b, "ResourceId"));
    Obj* layer = newLayer(id);
    release(id);
    if (!layer) { for (Obj* l : made) release(l); return; }
    if (!xmlValue(b, "Name").empty()) set(layer, "Name", xmlValue(b, "Name"));
    set(layer, "Visible", flag(xmlValue(b, "Visible")) ? 1 : 0);
    made.push_back(layer);
  }
  if (!rename(map, name)) { for (Obj* l : made) release(l); return; }
  beginBatch(map);
  while (!go(map, "Layers")->items.empty()) removeLayer(map, 0);
  while (!go(map, "LayerGroups")->items.empty()) removeGroup(map, 0);
  set(map, "MapDefinition", definition);
  ustr srs = xmlValue(content, "CoordinateSystem");
  set(map, "MapSRS", srs);
  set(map, "CoordinateSystemId", csName(srs));
  ustr ext = xmlValue(content, "Extents");
  Obj* env = envelope(number(xmlValue(ext, "MinX")), number(xmlValue(ext, "MinY")), number(xmlValue(ext, "MaxX")), number(xmlValue(ext, "MaxY")));
  set(map, "MapExtent", env);
  zoom(map, env);
  release(env);
  set(map, "BackgroundColor", xmlValue(content, "BackgroundColor"));
  Obj* scales = mk("MgDoubleCollection");
  for (const ustr& s : xmlBlocks(content, "FiniteDisplayScale")) add(scales, number(s));
  set(map, "FiniteDisplayScales", scales);
  release(scales);
  Obj* groups = go(map, "LayerGroups");
  for (const ustr& b : groupBlocks) {
    Obj* g = mk("AcMapLayerGroup");
    set(g, "Name", xmlValue(b, "Name"));
    set(g, "Visible", flag(xmlValue(b, "Visible")) ? 1 : 0);
    addGroup(map, g);
    release(g);
  }
  for (size_t i = 0; i < groupBlocks.size() && i < groups->items.size(); i++) {
    int parent = findName(groups, xmlValue(groupBlocks[i], "Group"));
    if (parent >= 0) set(groups->items[i].o, "Group", groups->items[parent].o);
  }
  for (size_t i = 0; i < made.size(); i++) {
    int parent = findName(groups, xmlValue(layerBlocks[i], "Group"));
    if (parent >= 0) set(made[i], "Group", groups->items[parent].o);
    addLayer(map, made[i], -1);
    release(made[i]);
  }
  endBatch(map);
  Obj* saved = mk("MgResource");
  set(saved, "Content", W("<Map><DefinitionId>") + rid(definition) + W("</DefinitionId>") + content + W("</Map>"));
  repository()[W("Session:") + sessionId() + W("//") + name + W(".Map")] = Val(saved);
  release(saved);
}

// ---- AcMapMapManagementService ----
EXPORT Obj* AcMapMapManagementService_GetInstanceInternal(int64_t db) {
  if (!db) { fail(eArgumentNull, "no drawing", "database"); return nullptr; }
  Obj* service = drawing(db);
  if (!service) {
    service = mk("AcMapMapManagementService");
    set(service, "Drawing", db);
    Obj* maps = mk("AcMapMapCollection");
    set(maps, "Drawing", db);
    set(service, "Maps", maps);
    release(maps);
    drawings()[db] = Val(service);
    release(service);
  }
  return ret(service);
}
GET_OBJ(AcMapMapManagementService_GetMaps, "Maps")
EXPORT Obj* AcMapMapManagementService_CreateNewMap(Obj* service, const char16_t* name) {
  if (S(name).empty()) { fail(eArgument, "a map needs a name", "mapName"); return nullptr; }
  Obj* map = newMap(service, S(name));
  if (!addMap(service, map, -1)) { release(map); return nullptr; }
  return map;
}
// The copy keeps the map's settings, layers and groups, under a name the drawing doesn't use yet.
// A copy of a record and of the records it holds, so a duplicate shares nothing with its original.
static Obj* clone(Obj* o);
static Val cloneVal(const Val& v) {
  if (v.k != Val::Ref) return v;
  Obj* c = clone(v.o);
  Val r(c);
  release(c);
  return r;
}
static Obj* clone(Obj* o) {
  Obj* c = mk(o->id);
  for (auto& v : o->vals) c->vals[v.first] = v.first == "Group" ? v.second : cloneVal(v.second);
  for (const Val& i : o->items) c->items.push_back(cloneVal(i));
  return c;
}
EXPORT Obj* AcMapMapManagementService_DuplicateMap(Obj* service, Obj* source) {
  if (!notNull(source, "map")) return nullptr;
  ustr name = gs(source, "Name");
  for (int n = 2; findName(go(service, "Maps"), name) >= 0; n++) name = gs(source, "Name") + W(" (" + std::to_string(n) + ")");
  Obj* map = newMap(service, name);
  for (const char* v : {"MapDefinition", "MapSRS", "CoordinateSystemId", "MapExtent", "ViewCenter", "ViewScale", "DisplayDpi",
                        "DisplayWidth", "DisplayHeight", "BackgroundColor", "FiniteDisplayScales", "DrawOrderTextOnTop",
                        "DrawOrderHatchOnBottom", "SynchronousLoading"})
    if (has(source, v)) set(map, v, cloneVal(source->vals[v]));
  std::map<Obj*, Obj*> copies;
  for (const char* c : {"LayerGroups", "Layers"})
    for (Val& item : go(source, c)->items) {
      Obj* copy = clone(item.o);
      set(copy, "Map", (int64_t)map);
      if (copies.count(go(copy, "Group"))) set(copy, "Group", copies[go(copy, "Group")]);
      add(go(map, c), copy);
      copies[item.o] = copy;
      release(copy);
    }
  if (!addMap(service, map, -1)) { release(map); return nullptr; }
  return map;
}
EXPORT void AcMapMapManagementService_SetCurrentMap(Obj* service, Obj* map) {
  if (!notNull(map, "map")) return;
  if (itemOf(go(service, "Maps"), map) < 0) { fail(eArgument, "the map is not a map of this drawing", "map"); return; }
  makeCurrent(service, map);
}

// ---- AcMapMapCollection (the drawing's list of maps) ----
static Obj* serviceOfList(Obj* maps) { return drawing(gi(maps, "Drawing")); }
EXPORT int AcMapMapCollection_GetCount(Obj* maps) { return itemCount(maps); }
EXPORT Obj* AcMapMapCollection_GetItemInternal__SWIG_0(Obj* maps, int i) { return itemRecord(maps, i); }
EXPORT Obj* AcMapMapCollection_GetItemInternal__SWIG_1(Obj* maps, const char16_t* name) {
  int i = findName(maps, S(name));
  return i < 0 ? nullptr : ret(maps->items[i].o);
}
EXPORT void AcMapMapCollection_Add(Obj* maps, Obj* map) { addMap(serviceOfList(maps), map, -1); }
EXPORT void AcMapMapCollection_Insert(Obj* maps, int i, Obj* map) { if (itemInRange(maps, i, true)) addMap(serviceOfList(maps), map, i); }
EXPORT void AcMapMapCollection_SetItem(Obj* maps, int i, Obj* map) {
  if (!itemInRange(maps, i) || !notNull(map, "map") || maps->items[i].o == map) return;
  Val old = maps->items[i];
  removeMap(serviceOfList(maps), i);
  if (!addMap(serviceOfList(maps), map, i)) addMap(serviceOfList(maps), old.o, i);
}
EXPORT void AcMapMapCollection_RemoveAt(Obj* maps, int i) { if (itemInRange(maps, i)) removeMap(serviceOfList(maps), i); }
EXPORT BOOL AcMapMapCollection_Remove(Obj* maps, Obj* map) {
  int i = itemOf(maps, map);
  if (i >= 0) removeMap(serviceOfList(maps), i);
  return i >= 0;
}
EXPORT void AcMapMapCollection_Clear(Obj* maps) { while (maps && !maps->items.empty()) removeMap(serviceOfList(maps), 0); }
EXPORT BOOL AcMapMapCollection_Contains__SWIG_0(Obj* maps, const char16_t* name) { return findName(maps, S(name)) >= 0; }
EXPORT BOOL AcMapMapCollection_Contains__SWIG_1(Obj* maps, Obj* map) { return itemOf(maps, map) >= 0; }
EXPORT int AcMapMapCollection_IndexOf__SWIG_0(Obj* maps, const char16_t* name) { return findName(maps, S(name)); }
EXPORT int AcMapMapCollection_IndexOf__SWIG_1(Obj* maps, Obj* map) { return itemOf(maps, map); }

// ---- AcMapMap ----
EXPORT Obj* AcMapMap_GetCurrentMapInternal() { return ret(currentMap()); }
EXPORT void AcMapMap_ForceScreenRefresh() { Obj* m = currentMap(); if (m) set(m, "ScreenRefreshes", gi(m, "ScreenRefreshes") + 1); }
GET_STR(AcMapMap_GetName, "Name")
EXPORT void AcMapMap_SetName(Obj* map, const char16_t* name) { rename(map, S(name)); }
GET_STR(AcMapMap_GetSessionId, "SessionId")
GET_STR(AcMapMap_GetObjectId, "ObjectId")
GET_OBJ(AcMapMap_GetMapDefinition, "MapDefinition")
GET_STR(AcMapMap_GetMapSRS, "MapSRS")
GET_STR(AcMapMap_GetCoordinateSystemId, "CoordinateSystemId")
SET_STR(AcMapMap_SetCoordinateSystemId, "CoordinateSystemId")
GET_OBJ(AcMapMap_GetMapExtent, "MapExtent")
GET_OBJ(AcMapMap_GetLayers, "Layers")
GET_OBJ(AcMapMap_GetLayerGroups, "LayerGroups")
GET_OBJ(AcMapMap_GetViewCenter, "ViewCenter")
GET_NUM(AcMapMap_GetViewScale, "ViewScale")
GET_INT(AcMapMap_GetDisplayDpi, "DisplayDpi", int)
GET_INT(AcMapMap_GetDisplayWidth, "DisplayWidth", int)
GET_INT(AcMapMap_GetDisplayHeight, "DisplayHeight", int)
GET_STR(AcMapMap_GetBackgroundColor, "BackgroundColor")
GET_INT(AcMapMap_GetIsDefault, "IsDefault", BOOL)
GET_INT(AcMapMap_GetSynchronousLoading, "SynchronousLoading", BOOL)
GET_INT(AcMapMap_IsSynchronousLoading, "SynchronousLoading", BOOL)
SET_INT(AcMapMap_SetSynchronousLoading, "SynchronousLoading", BOOL)
GET_INT(AcMapMap_IsDrawOrderTextOnTopInternal, "DrawOrderTextOnTop", BOOL)
SET_INT(AcMapMap_SetDrawOrderTextOnTopInternal, "DrawOrderTextOnTop", BOOL)
GET_INT(AcMapMap_IsDrawOrderHatchOnBottomInternal, "DrawOrderHatchOnBottom", BOOL)
SET_INT(AcMapMap_SetDrawOrderHatchOnBottomInternal, "DrawOrderHatchOnBottom", BOOL)
EXPORT int AcMapMap_GetFiniteDisplayScaleCount(Obj* map) { return itemCount(go(map, "FiniteDisplayScales")); }
EXPORT double AcMapMap_GetFiniteDisplayScaleAt(Obj* map, int i) {
  Obj* s = go(map, "FiniteDisplayScales");
  return itemInRange(s, i) ? s->items[i].num() : 0;
}
// "#AARRGGBB"
EXPORT void AcMapMap_SetBackgroundColorInternal(Obj* map, const char16_t* color) {
  std::string c = N(S(color));
  if (c.size() != 9 || c[0] != '#' || c.find_first_not_of("0123456789abcdefABCDEF", 1) != std::string::npos) {
    fail(eArgument, "not a #AARRGGBB colour: " + c, "backgroundColor");
    return;
  }
  set(map, "BackgroundColor", S(color));
}
EXPORT void AcMapMap_ZoomToExtent(Obj* map, Obj* env) { if (notNull(env, "envelope")) zoom(map, env); }
EXPORT void AcMapMap_SetViewCenter(Obj* map, Obj* center) {
  if (!notNull(center, "center")) return;
  Obj* c = point(gn(center, "X"), gn(center, "Y"));
  set(map, "ViewCenter", c);
  release(c);
}
EXPORT void AcMapMap_SetViewScale(Obj* map, double scale) {
  if (!(scale > 0)) { fail(eArgumentOutOfRange, "the view scale must be positive", "scale"); return; }
  set(map, "ViewScale", scale);
}

// The extent of the point features of the map's layers, or the map extent while there are none.
EXPORT Obj* AcMapMap_GetDataExtent(Obj* map) {
  bool any = false;
  double x0 = 0, y0 = 0, x1 = 0, y1 = 0;
  for (Val& l : go(map, "Layers")->items) {
    Obj* rows = selectRows(gs(l.o, "FeatureSourceId"), gs(l.o, "FeatureClassName"), ustr());
    for (Val& row : rows ? rows->items : std::vector<Val>())
      for (Val& p : row.o->items) {
        double x, y;
        if (!pointOf(p.o, x, y)) continue;
        if (!any) { x0 = x1 = x; y0 = y1 = y; any = true; }
        x0 = std::min(x0, x); y0 = std::min(y0, y); x1 = std::max(x1, x); y1 = std::max(y1, y);
      }
    release(rows);
  }
  Obj* ext = go(map, "MapExtent");
  return any ? envelope(x0, y0, x1, y1) : ret(ext);
}

EXPORT void AcMapMap_Create__SWIG_0(Obj* map, Obj* resourceService, Obj* mapDefinition, const char16_t* name) {
  if (!notNull(mapDefinition, "mapDefinition")) return;
  Obj* def = resourceAt(rid(mapDefinition));
  if (!def) { fail(eArgument, "resource not found: " + N(rid(mapDefinition)), "mapDefinition"); return; }
  Obj* id = newRid(rid(mapDefinition));
  build(map, gs(def, "Content"), id, S(name));
  release(id);
}
EXPORT void AcMapMap_Create__SWIG_1(Obj* map, const char16_t* srs, Obj* extent, const char16_t* name) {
  if (!notNull(extent, "mapExtent")) return;
  std::ostringstream c;
  c.precision(17);
  c << "<Extents><MinX>" << gn(extent, "MinX") << "</MinX><MinY>" << gn(extent, "MinY") << "</MinY><MaxX>"
    << gn(extent, "MaxX") << "</MaxX><MaxY>" << gn(extent, "MaxY") << "</MaxY></Extents>";
  build(map, W("<CoordinateSystem>") + S(srs) + W("</CoordinateSystem>") + W(c.str()), nullptr, S(name));
}
// Opens the map kept in the session under that name.
EXPORT void AcMapMap_Open(Obj* map, Obj* resourceService, const char16_t* name) {
  ustr id = W("Session:") + sessionId() + W("//") + S(name) + W(".Map");
  Obj* saved = resourceAt(id);
  if (!saved) { fail(eArgument, "resource not found: " + N(id), "mapName"); return; }
  ustr content = gs(saved, "Content"), def = xmlValue(content, "DefinitionId");
  Obj* ref = def.empty() ? nullptr : newRid(def);
  build(map, content, ref, S(name));
  release(ref);
}

EXPORT Obj* AcMapMap_GetLayersForFeatureClass(Obj* map, Obj* featureSource, const char16_t* className) {
  Obj* found = mk("MgReadOnlyLayerCollection");
  for (Val& l : go(map, "Layers")->items)
    if (gs(l.o, "FeatureSourceId") == rid(featureSource) && gs(l.o, "FeatureClassName") == S(className)) add(found, l.o);
  return found;
}

// Layer files: one <Layer> element naming the layer's values.
static const char* fileValues[] = {"Name", "FeatureSourceId", "FeatureClassName", "Visible", "TextLayer"};
EXPORT void AcMapMap_SaveLayer(Obj* map, Obj* layer, const char16_t* file) {
  if (!notNull(layer, "layer")) return;
  std::ofstream f(N(S(file)), std::ios::binary);
  ustr text = W("<Layer><LayerDefinition>") + rid(go(layer, "LayerDefinition")) + W("</LayerDefinition>");
  for (const char* v : fileValues) {
    ustr val = strcmp(v, "Visible") && strcmp(v, "TextLayer") ? gs(layer, v) : W(std::to_string(gi(layer, v)));
    text += W(std::string("<") + v + ">") + val + W(std::string("</") + v + ">");
  }
  text += W("</Layer>");
  f << N(text);
  if (!f) fail(eIO, "cannot write " + N(S(file)), "layerFile");
}
static Obj* readLayer(Obj* map, const char16_t* file) {
  std::ifstream f(N(S(file)), std::ios::binary);
  std::stringstream text;
  text << f.rdbuf();
  ustr content = W(text.str());
  if (!f || xmlValue(content, "Name").empty()) { fail(eIO, "not a layer file: " + N(S(file)), "layerFile"); return nullptr; }
  ustr def = xmlValue(content, "LayerDefinition");
  Obj* layer;
  if (def.empty()) layer = mk("AcMapLayer");
  else {
    Obj* id = newRid(def);
    layer = newLayer(id);
    release(id);
    if (!layer) return nullptr;
  }
  for (const char* v : fileValues) {
    ustr s = xmlValue(content, v);
    if (!strcmp(v, "Visible") || !strcmp(v, "TextLayer")) set(layer, v, number(s) != 0 ? 1 : 0);
    else set(layer, v, s);
  }
  if (!addLayer(map, layer, -1)) { release(layer); return nullptr; }
  return layer;
}
EXPORT void AcMapMap_LoadLayer(Obj* map, const char16_t* file) { release(readLayer(map, file)); }
EXPORT Obj* AcMapMap_ImportLayer(Obj* map, const char16_t* file) { return readLayer(map, file); }

// The text layer of a feature class goes first in the draw order; its drawing layer's id is returned.
EXPORT int64_t AcMapMap_CreateTextLayerInternal(Obj* map, const char16_t* featureSource, const char16_t* className) {
  if (!findClass(S(featureSource), S(className))) {
    fail(eArgument, "no feature class " + N(S(className)) + " in " + N(S(featureSource)), "featureClass");
    return 0;
  }
  ustr base = S(className).substr(S(className).find(':') + 1) + W(" Text"), name = base;
  for (int n = 2; findName(go(map, "Layers"), name) >= 0; n++) name = base + W(" (" + std::to_string(n) + ")");
  Obj* layer = mk("AcMapLayer");
  set(layer, "Name", name);
  set(layer, "FeatureSourceId", S(featureSource));
  set(layer, "FeatureClassName", S(className));
  set(layer, "Visible", 1);
  set(layer, "TextLayer", 1);
  set(layer, "DrawingLayerId", newObjectId(gi(map, "Drawing")));
  bool added = addLayer(map, layer, 0);
  int64_t id = gi(layer, "DrawingLayerId");
  release(layer);
  return added ? id : 0;
}

// ---- Layer loading ----
EXPORT void AcMapMap_BeginLoadingLayers(Obj* map) { beginBatch(map); }
EXPORT void AcMapMap_EndLoadingLayers(Obj* map) {
  if (!gi(map, "LoadingDepth")) { fail(eInvalidOperation, "EndLoadingLayers without BeginLoadingLayers"); return; }
  endBatch(map);
}
// A task keeps the layers still to load as its items. The host loads them when it is waited for, or
// one each time the caller asks whether it is still in progress; with synchronous loading set, at once.
static bool loadNext(Obj* task) {
  if (task->items.empty()) return false;
  Val layer = task->items.front();
  task->items.erase(task->items.begin());
  Obj* map = go(task, "Map");
  addLayer(map, layer.o, -1);
  if (task->items.empty()) endBatch(map);
  return true;
}
EXPORT Obj* AcMapMap_AddLayersAsyncInternal(Obj* map, int64_t layers, int length) {
  Obj** p = (Obj**)layers;
  for (int i = 0; i < length; i++) {
    if (!notNull(p[i], "layers")) return nullptr;
    if (!is(p[i], "AcMapLayer")) { fail(eInvalidCast, "not a layer of this host", "layers"); return nullptr; }
  }
  Obj* task = mk("AcMapAsyncLayerLoadingTask");
  set(task, "Map", map);
  for (int i = 0; i < length; i++) add(task, p[i]);
  if (length) beginBatch(map);
  if (gi(map, "SynchronousLoading")) while (loadNext(task)) {}
  return task;
}
EXPORT BOOL AcMapAsyncLayerLoadingTask_IsInProgress(Obj* task) { return loadNext(task) && !task->items.empty(); }
EXPORT void AcMapAsyncLayerLoadingTask_Wait(Obj* task) { while (loadNext(task)) {} }
EXPORT void AcMapAsyncLayerLoadingTask_Cancel(Obj* task) {
  if (task->items.empty()) return;
  task->items.clear();
  endBatch(go(task, "Map"));
}
EXPORT BOOL MgAsyncTask_IsInProgress(Obj* task) { return AcMapAsyncLayerLoadingTask_IsInProgress(task); }
EXPORT void MgAsyncTask_Wait(Obj* task) { AcMapAsyncLayerLoadingTask_Wait(task); }
EXPORT void MgAsyncTask_Cancel(Obj* task) { AcMapAsyncLayerLoadingTask_Cancel(task); }

// ---- Draw order and display-manager items ----
// Activating the draw order gives each layer and group without an order its place in the list.
EXPORT void AcMapMap_ActivateDrawOrder(Obj* map) {
  set(map, "DrawOrderActive", 1);
  for (const char* c : {"Layers", "LayerGroups"}) {
    std::vector<Val>& items = go(map, c)->items;
    for (size_t i = 0; i < items.size(); i++) if (!has(items[i].o, "Order")) set(items[i].o, "Order", (int64_t)i);
  }
}
// Puts the layers and groups in their draw order (an item without one keeps its place).
EXPORT void AcMapMap_SortAllDisplayItems(Obj* map) {
  for (const char* c : {"Layers", "LayerGroups"}) {
    std::vector<Val>& items = go(map, c)->items;
    std::vector<std::pair<int64_t, Val>> keyed;
    for (size_t i = 0; i < items.size(); i++) keyed.push_back({has(items[i].o, "Order") ? gi(items[i].o, "Order") : (int64_t)i, items[i]});
    std::stable_sort(keyed.begin(), keyed.end(), [](const std::pair<int64_t, Val>& a, const std::pair<int64_t, Val>& b) { return a.first < b.first; });
    for (size_t i = 0; i < items.size(); i++) items[i] = keyed[i].second;
  }
}
// A display-manager element for a drawing layer, made once per drawing layer.
EXPORT void AcMapMap_CreateUniqueLayerElement(Obj* map, const char16_t* drawingLayer) {
  if (S(drawingLayer).empty()) { fail(eArgument, "no drawing layer named", "acadLayerName"); return; }
  for (Val& l : go(map, "Layers")->items) if (gs(l.o, "DrawingLayer") == S(drawingLayer)) return;
  ustr name = S(drawingLayer);
  for (int n = 2; findName(go(map, "Layers"), name) >= 0; n++) name = S(drawingLayer) + W(" (" + std::to_string(n) + ")");
  Obj* layer = mk("AcMapLayer");
  set(layer, "Name", name);
  set(layer, "DrawingLayer", S(drawingLayer));
  set(layer, "Visible", 1);
  addLayer(map, layer, -1);
  release(layer);
}
static ustr fold(ustr s, bool caseSensitive) {
  if (!caseSensitive) for (char16_t& c : s) if (c < 128) c = (char16_t)tolower(c);
  return s;
}
// The names of the map's groups, then its layers, that match the pattern, after the start item if one is named.
EXPORT Obj* AcMapMap_GetDMLayerGroupNames(Obj* map, const char16_t* pattern, const char16_t* startItem, BOOL startIsGroup,
                                          BOOL exactMatch, BOOL caseSensitive) {
  std::vector<std::pair<bool, ustr>> items;
  for (Val& g : go(map, "LayerGroups")->items) items.push_back({true, gs(g.o, "Name")});
  for (Val& l : go(map, "Layers")->items) items.push_back({false, gs(l.o, "Name")});
  size_t first = 0;
  if (!S(startItem).empty()) {
    while (first < items.size() && !(items[first].first == (bool)startIsGroup && items[first].second == S(startItem))) first++;
    if (first == items.size()) { fail(eArgument, "no item named " + N(S(startItem)), "startItemName"); return nullptr; }
    first++;
  }
  ustr p = fold(S(pattern), caseSensitive);
  Obj* names = mk("MgStringCollection");
  for (size_t i = first; i < items.size(); i++) {
    ustr n = fold(items[i].second, caseSensitive);
    if (exactMatch ? n == p : n.find(p) != ustr::npos) add(names, items[i].second);
  }
  return names;
}
EXPORT void AcMapMap_SelectDMLayer(Obj* map, const char16_t* layerName, const char16_t* groupName) {
  for (Val& l : go(map, "Layers")->items)
    if (gs(l.o, "Name") == S(layerName) && (S(groupName).empty() || gs(go(l.o, "Group"), "Name") == S(groupName))) {
      set(map, "SelectedDMLayer", l.o);
      return;
    }
  fail(eArgument, "no layer " + N(S(layerName)) + " in group " + N(S(groupName)), "layerName");
}

// ---- Labels and units ----
// The labels of the visible labelled layers of the current map under a screen point. A layer's labels are
// named by its layer definition's <Label> block: <Text> (the property shown) and <Height> (in map units);
// a label starts at its feature's point and is as wide as its text at that height.
EXPORT Obj* AcMapMap_GetFeatureLabelFromPointInternal(int sx, int sy) {
  Obj* map = currentMap();
  if (!map) { fail(eInvalidOperation, "no current map"); return nullptr; }
  Obj* labels = mk("AcMapLabelInfoCollection");
  Obj* center = go(map, "ViewCenter");
  double upp = unitsPerPixel(map);
  double mx = gn(center, "X") + (sx - gi(map, "DisplayWidth") / 2.0) * upp;
  double my = gn(center, "Y") - (sy - gi(map, "DisplayHeight") / 2.0) * upp;
  for (Val& l : go(map, "Layers")->items) {
    ustr label = xmlValue(gs(resourceAt(rid(go(l.o, "LayerDefinition"))), "Content"), "Label");
    ustr expr = xmlValue(label, "Text");
    double h = number(xmlValue(label, "Height"));
    Obj* cls = findClass(gs(l.o, "FeatureSourceId"), gs(l.o, "FeatureClassName"));
    if (!gi(l.o, "Visible") || expr.empty() || !cls) continue;
    Obj* rows = selectRows(gs(l.o, "FeatureSourceId"), gs(l.o, "FeatureClassName"), ustr());
    for (Val& row : rows ? rows->items : std::vector<Val>()) {
      double x = 0, y = 0;
      ustr text;
      int64_t fid = 0;
      bool at = false;
      for (Val& p : row.o->items) {
        ustr n = gs(p.o, "Name");
        if (is(p.o, "MgGeometryProperty"))
          at = pointOf(p.o, x, y);
        if (n == gs(cls, "IdentityProperty")) fid = gi(p.o, "Value");
        if (n == expr) text = is(p.o, "MgStringProperty") ? gs(p.o, "Value") : W(std::to_string(gi(p.o, "Value")));
      }
      if (!at || mx < x || mx > x + h * text.size() || my < y || my > y + h) continue;
      Obj* info = mk("AcMapLabelInfo");
      set(info, "FeatureId", fid);
      set(info, "X", x); set(info, "Y", y); set(info, "Rotation", 0.0); set(info, "TextHeight", h);
      set(info, "Text", text);
      set(info, "Expr", expr);
      set(info, "ElementId", AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_0(l.o));
      set(info, "HAlign", 0); set(info, "VAlign", 1); set(info, "Justify", 0); set(info, "TextType", 0);
      add(labels, info);
      release(info);
    }
    release(rows);
  }
  return labels;
}
// Meters in one world unit of the drawing's current map: the last UNIT of its WKT, in radians
// (for a geographic system, taken on the earth's radius) or in meters.
EXPORT double AcMapMap_GetMetersPerWorldUnitInternal(int64_t db) {
  Obj* map = go(drawing(db), "CurrentMap");
  if (!map) { fail(eInvalidOperation, "the drawing has no current map"); return 0; }
  std::string wkt = N(gs(map, "MapSRS"));
  size_t u = wkt.rfind("UNIT[");
  size_t comma = u == std::string::npos ? u : wkt.find(',', u);
  if (comma == std::string::npos) { fail(eInvalidOperation, "the current map has no coordinate system units"); return 0; }
  double factor = atof(wkt.c_str() + comma + 1);
  return wkt.compare(0, 6, "GEOGCS") == 0 ? factor * 6378137.0 : factor;
}

// ---- Display-manager map ids ----
EXPORT int64_t AcMapDisplayManagementService_GetDMMapFromMapInternal(Obj* map) { return gi(map, "DMMapId"); }
EXPORT Obj* AcMapDisplayManagementService_GetMapFromDMMapInternal(int64_t id) {
  for (Val& m : allMaps()) {
    int64_t own = gi(m.o, "DMMapId");
    if (id && sameObjectId(own, id)) return ret(m.o);
  }
  return nullptr;
}

// ---- The map's layer and group collections, as the platform stand-in reaches them ----
EXPORT void MgLayerCollection_Add(Obj* layers, Obj* layer) {
  Obj* map = mapOf(layers);
  if (map) addLayer(map, layer, -1);
  else if (notNull(layer, "layer")) add(layers, layer);
}
EXPORT void MgLayerCollection_RemoveAt(Obj* layers, int i) {
  if (!itemInRange(layers, i)) return;
  if (Obj* map = mapOf(layers)) removeLayer(map, i); else layers->items.erase(layers->items.begin() + i);
}
EXPORT BOOL MgLayerCollection_Remove(Obj* layers, Obj* layer) {
  int i = itemOf(layers, layer);
  if (i >= 0) MgLayerCollection_RemoveAt(layers, i);
  return i >= 0;
}
EXPORT void MgLayerGroupCollection_Add(Obj* groups, Obj* group) {
  Obj* map = mapOf(groups);
  if (map) addGroup(map, group);
  else if (notNull(group, "group")) add(groups, group);
}
EXPORT void MgLayerGroupCollection_RemoveAt(Obj* groups, int i) {
  if (!itemInRange(groups, i)) return;
  if (Obj* map = mapOf(groups)) removeGroup(map, i); else groups->items.erase(groups->items.begin() + i);
}
EXPORT BOOL MgLayerGroupCollection_Remove(Obj* groups, Obj* group) {
  int i = itemOf(groups, group);
  if (i >= 0) MgLayerGroupCollection_RemoveAt(groups, i);
  return i >= 0;
}

// ---- Labels as a list ----
EXPORT Obj* new_AcMapLabelInfoCollection() { return mk("AcMapLabelInfoCollection"); }
EXPORT int AcMapLabelInfoCollection_GetCount(Obj* c) { return itemCount(c); }
EXPORT Obj* AcMapLabelInfoCollection_GetItem(Obj* c, int i) { return itemRecord(c, i); }
EXPORT void AcMapLabelInfoCollection_SetItem(Obj* c, int i, Obj* v) { if (itemInRange(c, i) && notNull(v, "value")) c->items[i] = Val(v); }
EXPORT void AcMapLabelInfoCollection_Add(Obj* c, Obj* v) { if (notNull(v, "value")) add(c, v); }
EXPORT void AcMapLabelInfoCollection_Insert(Obj* c, int i, Obj* v) {
  if (itemInRange(c, i, true) && notNull(v, "value")) c->items.insert(c->items.begin() + i, Val(v));
}
EXPORT void AcMapLabelInfoCollection_Clear(Obj* c) { if (c) c->items.clear(); }
EXPORT void AcMapLabelInfoCollection_RemoveAt(Obj* c, int i) { itemRemoveAt(c, i); }
EXPORT BOOL AcMapLabelInfoCollection_Remove(Obj* c, Obj* v) { return itemRemove(c, v); }
EXPORT BOOL AcMapLabelInfoCollection_Contains(Obj* c, Obj* v) { return itemOf(c, v) >= 0; }
EXPORT int AcMapLabelInfoCollection_IndexOf(Obj* c, Obj* v) { return itemOf(c, v); }
GET_INT(AcMapLabelInfo_GetFeatureId, "FeatureId", int)
GET_NUM(AcMapLabelInfo_GetX, "X")
GET_NUM(AcMapLabelInfo_GetY, "Y")
GET_NUM(AcMapLabelInfo_GetRotation, "Rotation")
GET_NUM(AcMapLabelInfo_GetTextHeight, "TextHeight")
GET_STR(AcMapLabelInfo_GetText, "Text")
GET_INT(AcMapLabelInfo_GetElementId, "ElementId", int64_t)
GET_STR(AcMapLabelInfo_GetExpr, "Expr")
GET_INT(AcMapLabelInfo_GetVAlign, "VAlign", int16_t)
GET_INT(AcMapLabelInfo_GetHAlign, "HAlign", int16_t)
GET_INT(AcMapLabelInfo_GetJustify, "Justify", int16_t)
GET_INT(AcMapLabelInfo_GetTextType, "TextType", int16_t)

// ---- Event args ----
EXPORT Obj* new_AcMapMappingEventArgs(const char16_t* name, Obj* map) {
  Obj* a = mk("AcMapMappingEventArgs");
  set(a, "Name", S(name));
  set(a, "Map", map);
  return a;
}
EXPORT Obj* new_AcMapMapChangeEventArgs(const char16_t* name, const char16_t* newName, Obj* map) {
  Obj* a = new_AcMapMappingEventArgs(name, map);
  a->id = classId("AcMapMapChangeEventArgs");
  set(a, "NewName", S(newName));
  return a;
}
EXPORT Obj* new_AcMapMapObjectModifiedEventArgs(const char16_t* name, Obj* map, int modification) {
  Obj* a = new_AcMapMappingEventArgs(name, map);
  a->id = classId("AcMapMapObjectModifiedEventArgs");
  set(a, "Modification", modification);
  return a;
}
GET_STR(AcMapMappingEventArgs_GetName, "Name")
GET_OBJ(AcMapMappingEventArgs_GetMapInternal, "Map")
GET_STR(AcMapMapChangeEventArgs_GetNewName, "NewName")
GET_INT(AcMapMapObjectModifiedEventArgs_GetModification, "Modification", int)
EXPORT Obj* new_AllLayerLoadingFinishedEventArgs() { return mk("AllLayerLoadingFinishedEventArgs"); }
EXPORT Obj* new_LayerCacheLoadingStartedEventArgs(const char16_t* name) {
  Obj* a = mk("LayerCacheLoadingStartedEventArgs");
  set(a, "LayerName", S(name));
  return a;
}
EXPORT Obj* new_LayerCacheLoadingEndedEventArgs(const char16_t* name) {
  Obj* a = mk("LayerCacheLoadingEndedEventArgs");
  set(a, "LayerName", S(name));
  return a;
}
GET_STR(LayerCacheLoadingStartedEventArgs_GetLayerName, "LayerName")
GET_STR(LayerCacheLoadingEndedEventArgs_GetLayerName, "LayerName")
#define FEATURE_INSTANCE_ARGS(X) \
  EXPORT Obj* new_##X(int sessionId, Obj* layer) { Obj* a = mk(#X); set(a, "SessionId", sessionId); set(a, "Layer", layer); return a; } \
  GET_INT(X##_GetSessionId, "SessionId", int) GET_OBJ(X##_GetLayer, "Layer")
FEATURE_INSTANCE_ARGS(FeatureInstanceToBeAddedEventArgs)
FEATURE_INSTANCE_ARGS(FeatureInstanceAddedEventArgs)
FEATURE_INSTANCE_ARGS(FeatureInstanceToBeModifiedEventArgs)
FEATURE_INSTANCE_ARGS(FeatureInstanceModifiedEventArgs)
FEATURE_INSTANCE_ARGS(FeatureInstanceToBeRemovedEventArgs)
FEATURE_INSTANCE_ARGS(FeatureInstanceRemovedEventArgs)
EXPORT Obj* new_SchemaEditorOpeningEventArgs(Obj* featureSource) {
  Obj* a = mk("SchemaEditorOpeningEventArgs");
  set(a, "FeatureSourceId", featureSource);
  return a;
}
GET_OBJ(SchemaEditorOpeningEventArgs_GetFeatureSourceId, "FeatureSourceId")
EXPORT void SchemaEditorOpeningEventArgs_SetCanceled(Obj* a, const char16_t* message) { set(a, "Canceled", 1); set(a, "Message", S(message)); }
GET_INT(SchemaEditorOpeningEventArgs_Canceled, "Canceled", BOOL)
GET_STR(SchemaEditorOpeningEventArgs_Message, "Message")
EXPORT void SchemaEditorOpeningEventArgs_SetHandled(Obj* a) { set(a, "Handled", 1); }
GET_INT(SchemaEditorOpeningEventArgs_Handled, "Handled", BOOL)

// ---- The person's actions ----
// The person adds, changes or removes a feature instance of a layer on screen (subject: the layer;
// args: "SessionId"). The map of the layer reports it before and after.
static int64_t featureInstance(Obj* layer, Obj* args, const char* before, const char* after) {
  Obj* map = mapOf(layer);
  if (!map) { fail(eArgument, "the layer is not in a map", "subject"); return 0; }
  for (const char* ev : {before, after}) {
    Obj* a = mk((std::string("FeatureInstance") + ev + "EventArgs").c_str());
    set(a, "SessionId", gi(args, "SessionId"));
    set(a, "Layer", layer);
    fire(("AcMapMap_FeatureInstance" + std::string(ev)).c_str(), map, a);
    release(a);
  }
  return 1;
}
PERSON_ACTION(AddFeatureInstance) { return featureInstance(subject, args, "ToBeAdded", "Added"); }
PERSON_ACTION(ModifyFeatureInstance) { return featureInstance(subject, args, "ToBeModified", "Modified"); }
PERSON_ACTION(RemoveFeatureInstance) { return featureInstance(subject, args, "ToBeRemoved", "Removed"); }
// The person opens the schema editor on a feature source (subject: the map, or the current map when
// null; args: "FeatureSourceId"). Returns 0 when a listener cancelled it (its message is put in the
// args as "Message"), 2 when a listener handled it, 1 when the host opened its own editor.
PERSON_ACTION(OpenSchemaEditor) {
  Obj* map = subject ? subject : currentMap();
  if (!map) { fail(eInvalidOperation, "no map"); return 0; }
  Obj* a = mk("SchemaEditorOpeningEventArgs");
  Obj* id = newRid(gs(args, "FeatureSourceId"));
  set(a, "FeatureSourceId", id);
  release(id);
  fire("AcMapMap_SchemaEditorOpening", map, a);
  int64_t result = gi(a, "Canceled") ? 0 : gi(a, "Handled") ? 2 : 1;
  set(args, "Message", gs(a, "Message"));
  if (result == 1) set(map, "SchemaEditorSource", gs(args, "FeatureSourceId"));
  release(a);
  return result;
}
