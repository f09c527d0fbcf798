// Stand-in for the host program's native map library: print layouts kept per drawing, their elements
// (legends, scale bars, north arrows, map viewports) and the print layout events.
//
// The drawing tells this library what it holds (Host_DrawingObject): its layouts and the entities drawn
// on them. A print layout (AcMapPrintLayout: "LayoutId", "Name", "Drawing"; items = its elements)
// exists for each layout of a drawing, listed by the drawing's service (AcMapPrintLayoutService:
// "Drawing"; items = its print layouts). An element is tied to an entity of its layout: "Entity" (the
// block reference, or the viewport of a map viewport), "Name" (the entity's), "Layout" (the print
// layout record's address, 0 once removed), "LinkedViewport" (id, 0 if none), "Highlighted".
// Legends: "Title", "TableStyle", "LegendItems" (MgLegendItemCollection of AcMapLegendItem:
// "ElementId", "DisplayName", "IsVisible", "RowIndex"). Scale bars: "Scale", "Precision",
// "DisplayUnits", "DisplayUnitsLabel", "DivisionValue", "InteractiveMode". North arrows: "Angle".
// Map viewports: "Map" (the associated map record, dropped when the map leaves its drawing), "Scale",
// "HiddenLayers" (string items).
// Elements come to exist through CreateInstance (a block reference of a layout), a legend's
// CreateEntity (a new block reference the drawing adds on a viewport's layout when asked through its
// door, textWriter) and AssociateViewportWithMap (a viewport of a layout); they go when a person erases
// their entity. Ids are compared by {drawing, serial}.
#include "host.h"
#include <cstring>

typedef std::pair<int64_t, int64_t> Key;
static Key key(int64_t id) { return Key(drawingOfId(id), serialOfId(id)); }

// What the drawing holds: kind ("Layout", "Viewport", "BlockReference", ...), owner id and name.
struct Placed { std::string kind; int64_t owner = 0; ustr name; };
static std::map<Key, Placed>& placed() { static std::map<Key, Placed> m; return m; }
static Placed* placedAt(int64_t id) { auto it = placed().find(key(id)); return id && it != placed().end() ? &it->second : nullptr; }

static Obj* service(int64_t drawing) {
  static std::map<int64_t, Obj*> made;
  Obj*& s = made[drawing];
  if (!s) { s = mk("AcMapPrintLayoutService"); set(s, "Drawing", drawing); }
  return s;
}
static Obj* layoutFor(int64_t layoutId) {
  if (!layoutId) return nullptr;
  for (Val& l : service(drawingOfId(layoutId))->items) if (sameObjectId(gi(l.o, "LayoutId"), layoutId)) return l.o;
  return nullptr;
}
// The print layout on which an entity lies, null if none.
static Obj* layoutOf(int64_t entity) { Placed* p = placedAt(entity); return p ? layoutFor(p->owner) : nullptr; }
static Obj* layoutOfElement(Obj* e) { return (Obj*)gi(e, "Layout"); }
static bool isOnLayout(int64_t id, const char* kind) { Placed* p = placedAt(id); return p && p->kind == kind && layoutOf(id); }
// The element tied to an entity, null if none.
static Obj* elementOf(int64_t entity) {
  Obj* l = layoutOf(entity);
  if (l) for (Val& e : l->items) if (sameObjectId(gi(e.o, "Entity"), entity)) return e.o;
  return nullptr;
}
static Obj* mapViewportOf(int64_t viewport) { Obj* e = elementOf(viewport); return is(e, "AcMapMapViewport") ? e : nullptr; }

static void raise(const char* event, Obj* layout, Obj* element, int modification = -1) {
  Obj* args = mk(modification < 0 ? "AcMapPrintLayoutElementEventArgs" : "AcMapPrintLayoutElementModifiedEventArgs");
  set(args, "Element", element);
  set(args, "Layout", layout);
  if (modification >= 0) set(args, "Modification", modification);
  fire(event, service(gi(layout, "Drawing")), args);
  release(args);
}
static void modified(Obj* mapViewport, int code) {
  Obj* l = layoutOfElement(mapViewport);
  if (l) raise("AcMapPrintLayoutService_PrintLayoutElementModified", l, mapViewport, code);
}

// A new element of class cls tied to an entity of a layout; the caller gets its one reference.
static Obj* newElement(const char* cls, int64_t entity) {
  Obj* l = layoutOf(entity);
  Obj* e = mk(cls);
  set(e, "Entity", entity);
  set(e, "Name", placedAt(entity)->name);
  set(e, "Layout", (int64_t)l);
  if (is(e, "AcMapLegend")) { Obj* items = mk("MgLegendItemCollection"); set(e, "LegendItems", items); release(items); }
  add(l, e);
  raise("AcMapPrintLayoutService_PrintLayoutElementAdded", l, e);
  return e;
}
// CreateInstance of a legend, scale bar or north arrow: a block reference of a layout, not yet an element.
static Obj* createInstance(const char* cls, int64_t blockReference) {
  if (!isOnLayout(blockReference, "BlockReference")) { fail(eArgument, "not a block reference of a layout", "blockReferenceId"); return nullptr; }
  if (elementOf(blockReference)) { fail(eInvalidOperation, "the block reference already is a print layout element"); return nullptr; }
  return newElement(cls, blockReference);
}
static Obj* instance(const char* cls, int64_t entity) { Obj* e = elementOf(entity); return is(e, cls) ? ret(e) : nullptr; }
// Links an element with a viewport of its own layout, or unlinks it for a null id.
static void link(Obj* e, int64_t viewport) {
  if (viewport && (!isOnLayout(viewport, "Viewport") || layoutOf(viewport) != layoutOfElement(e))) {
    fail(eArgument, "not a viewport of the element's layout", "viewportEntityId");
    return;
  }
  set(e, "LinkedViewport", viewport);
}
static BOOL linked(Obj* e) { return gi(e, "LinkedViewport") != 0; }
static Obj* layoutRef(Obj* e) { return ret(layoutOfElement(e)); }

// The drawing's report of an object it holds: a layout, or an entity drawn on one (owner).
EXPORT void Host_DrawingObject(int64_t id, int64_t owner, const char* kind, const char16_t* name) {
  placed()[key(id)] = Placed{kind, owner, S(name)};
  if (strcmp(kind, "Layout") || layoutFor(id)) return;
  Obj* l = mk("AcMapPrintLayout");
  set(l, "LayoutId", id);
  set(l, "Name", S(name));
  set(l, "Drawing", drawingOfId(id));
  add(service(drawingOfId(id)), l);
  release(l);
}

// A person erases an entity ("Entity" of args): its element leaves its layout, and elements linked
// with an erased viewport lose the link. Returns 1 if an element was removed.
PERSON_ACTION(EraseEntity) {
  int64_t entity = gi(args, "Entity");
  Obj* l = layoutOf(entity);
  Obj* e = elementOf(entity);
  if (l) for (Val& other : l->items) if (sameObjectId(gi(other.o, "LinkedViewport"), entity)) set(other.o, "LinkedViewport", (int64_t)0);
  placed().erase(key(entity));
  if (!e) return 0;
  Val keep(e);
  itemRemove(l, e);
  set(e, "Layout", (int64_t)0);
  raise("AcMapPrintLayoutService_PrintLayoutElementRemoved", l, e);
  return 1;
}

// Service
static BOOL visualCue;
EXPORT Obj* AcMapPrintLayoutService_GetInstanceInternal(int64_t drawing) { return ret(service(drawing)); }
GET_INT(AcMapPrintLayoutService_GetDatabaseInternal, "Drawing", int64_t)
EXPORT BOOL AcMapPrintLayoutService_GetEnableVisualCueForViewports() { return visualCue; }
EXPORT void AcMapPrintLayoutService_SetEnableVisualCueForViewports(BOOL enable) { visualCue = enable; }
static Obj* copyOf(const char* cls, Obj* from) { Obj* c = mk(cls); if (from) c->items = from->items; return c; }
EXPORT Obj* AcMapPrintLayoutService_GetLayouts(Obj* o) { return copyOf("MgPrintLayoutCollection", o); }
EXPORT Obj* AcMapPrintLayoutService_GetPrintLayoutForLayoutInternal(int64_t layoutId) { return ret(layoutFor(layoutId)); }
EXPORT Obj* AcMapPrintLayoutService_GetPrintLayoutForEntityInternal(int64_t entity) { return ret(layoutOf(entity)); }

// Print layout
EXPORT Obj* AcMapPrintLayout_GetElements(Obj* o) { return copyOf("MgPrintLayoutElementCollection", o); }
GET_INT(AcMapPrintLayout_GetLayoutIdInternal, "LayoutId", int64_t)
EXPORT BOOL AcMapPrintLayout_MapViewportExistsInternal(Obj* o, int64_t viewport) {
  Obj* e = mapViewportOf(viewport);
  return e && layoutOfElement(e) == o;
}
static std::vector<Obj*> linkedWith(int64_t viewport) {
  std::vector<Obj*> r;
  Obj* l = layoutOf(viewport);
  if (viewport && l) for (Val& e : l->items) if (sameObjectId(gi(e.o, "LinkedViewport"), viewport)) r.push_back(e.o);
  return r;
}
EXPORT Obj* AcMapPrintLayout_GetLinkedPrintLayoutElementsInternal(Obj* o, int64_t viewport) {
  Obj* c = mk("MgPrintLayoutElementCollection");
  for (Obj* e : linkedWith(viewport)) if (layoutOfElement(e) == o) add(c, e);
  return c;
}
static void highlightLinked(int64_t viewport, int on) { for (Obj* e : linkedWith(viewport)) set(e, "Highlighted", on); }
EXPORT void AcMapPrintLayout_HighlightLinkedElementsInternal(int64_t viewport) { highlightLinked(viewport, 1); }
EXPORT void AcMapPrintLayout_UnhighlightLinkedElementsInternal(int64_t viewport) { highlightLinked(viewport, 0); }
static void highlightViewport(int64_t block, int on) {
  Obj* e = elementOf(block);
  if (Obj* v = e ? mapViewportOf(gi(e, "LinkedViewport")) : nullptr) set(v, "Highlighted", on);
}
EXPORT void AcMapPrintLayout_HighlightLinkedViewportInternal(int64_t block) { highlightViewport(block, 1); }
EXPORT void AcMapPrintLayout_UnhighlightLinkedViewportInternal(int64_t block) { highlightViewport(block, 0); }
EXPORT Obj* AcMapPrintLayout_GetLinkedMapViewportInternal(Obj* o, int64_t block) {
  Obj* e = elementOf(block);
  Obj* v = e && layoutOfElement(e) == o ? mapViewportOf(gi(e, "LinkedViewport")) : nullptr;
  return ret(v);
}
static void associate(Obj* v, Obj* map) {
  set(v, "Map", map);
  if (map && !has(v, "Scale")) set(v, "Scale", gn(map, "ViewScale"));
  modified(v, 1);  // MapViewport_MapAssociationChanged
}
// A map left its drawing: the map viewports of the drawing's layouts that show it lose it.
void mapRemoved(Obj* map) {
  for (Val& l : service(gi(map, "Drawing"))->items)
    for (Val e : std::vector<Val>(l.o->items))
      if (go(e.o, "Map") == map) { set(e.o, "Map", Val()); modified(e.o, 2); }  // MapViewport_AssociatedMapErased
}
// Makes the viewport a map viewport of its layout on its first association with a map.
EXPORT void AcMapPrintLayout_AssociateViewportWithMapInternal(int64_t viewport, Obj* map) {
  if (!isOnLayout(viewport, "Viewport")) { fail(eArgument, "not a viewport of a layout", "viewportEntityId"); return; }
  Obj* v = mapViewportOf(viewport);
  if (!v && !map) return;
  if (v) { associate(v, map); return; }
  v = newElement("AcMapMapViewport", viewport);
  associate(v, map);
  release(v);
}

// Map viewport
GET_OBJ(AcMapMapViewport_GetAssociatedMap, "Map")
EXPORT void AcMapMapViewport_SetAssociatedMap(Obj* o, Obj* map) { associate(o, map); }
EXPORT BOOL AcMapMapViewport_GetIsAssociated(Obj* o) { return go(o, "Map") != nullptr; }
EXPORT Obj* AcMapMapViewport_GetPrintLayout(Obj* o) { return layoutRef(o); }
GET_NUM(AcMapMapViewport_GetScale, "Scale")
EXPORT void AcMapMapViewport_SetScale(Obj* o, double scale) { set(o, "Scale", scale); modified(o, 9); }  // ViewportScaleModified
GET_INT(AcMapMapViewport_GetViewportEntityIdInternal, "Entity", int64_t)
EXPORT Obj* AcMapMapViewport_GetInstanceInternal(int64_t viewport) { return instance("AcMapMapViewport", viewport); }
EXPORT BOOL AcMapMapViewport_InstanceExistsInternal(int64_t viewport) { return mapViewportOf(viewport) != nullptr; }
EXPORT Obj* AcMapMapViewport_GetHiddenLayersInternal(Obj* o) { return copyOf("MgStringCollection", go(o, "HiddenLayers")); }
EXPORT void AcMapMapViewport_SetHiddenLayersInternal(Obj* o, Obj* layers) {
  Obj* c = copyOf("MgStringCollection", layers);
  set(o, "HiddenLayers", c);
  release(c);
  modified(o, 5);  // MapViewport_HiddenLayersChanged
}
EXPORT void AcMapMapViewport_RegenViewportInternal(int64_t viewport) {
  if (!mapViewportOf(viewport)) fail(eArgument, "not a map viewport", "viewportEntityId");
}

// Elements' shared members
#define ELEMENT(X) \
  EXPORT BOOL X##_GetIsLinkedWithViewport(Obj* o) { return linked(o); } \
  EXPORT Obj* X##_GetPrintLayout(Obj* o) { return layoutRef(o); } \
  EXPORT void X##_Highlight(Obj* o) { set(o, "Highlighted", 1); } \
  EXPORT void X##_Unhighlight(Obj* o) { set(o, "Highlighted", 0); } \
  GET_INT(X##_GetLinkedViewportInternal, "LinkedViewport", int64_t) \
  GET_INT(X##_GetLinkedEntityInternal, "LinkedViewport", int64_t) \
  EXPORT void X##_SetLinkedViewportInternal(Obj* o, int64_t viewport) { link(o, viewport); } \
  EXPORT Obj* X##_GetInstanceInternal(int64_t block) { return instance(#X, block); } \
  EXPORT Obj* X##_CreateInstanceInternal(int64_t block) { return createInstance(#X, block); }
ELEMENT(AcMapLegend)
ELEMENT(AcMapScaleBar)
ELEMENT(AcMapNorthArrow)
EXPORT void AcMapMapViewport_Highlight(Obj* o) { set(o, "Highlighted", 1); }
EXPORT void AcMapMapViewport_Unhighlight(Obj* o) { set(o, "Highlighted", 0); }
EXPORT BOOL AcMapLegend_IsLegendInternal(int64_t block) { return is(elementOf(block), "AcMapLegend"); }
EXPORT BOOL AcMapScaleBar_IsScaleBarInternal(int64_t block) { return is(elementOf(block), "AcMapScaleBar"); }
EXPORT BOOL AcMapNorthArrow_IsNorthArrowInternal(int64_t block) { return is(elementOf(block), "AcMapNorthArrow"); }

// Legend
GET_STR(AcMapLegend_GetTitle, "Title")
SET_STR(AcMapLegend_SetTitle, "Title")
GET_INT(AcMapLegend_GetTableStyleInternal, "TableStyle", int64_t)
SET_INT(AcMapLegend_SetTableStyleInternal, "TableStyle", int64_t)
GET_OBJ(AcMapLegend_GetLegendItems, "LegendItems")
EXPORT void AcMapLegend_SetLegendItems(Obj* o, Obj* items) {
  std::vector<Val> copy = items ? items->items : std::vector<Val>();
  go(o, "LegendItems")->items = copy;
}
static Obj* legendItem(int64_t element, const ustr& name, BOOL visible, int row) {
  Obj* i = mk("AcMapLegendItem");
  set(i, "ElementId", element);
  set(i, "DisplayName", name);
  set(i, "IsVisible", visible ? 1 : 0);
  set(i, "RowIndex", row);
  return i;
}
EXPORT Obj* AcMapLegend_CreateLegendItemInternal(Obj*, int64_t element, const char16_t* name, BOOL visible, int row) {
  return legendItem(element, S(name), visible, row);
}
// Rebuilds the items from the layers of the map associated with the linked viewport: one row per
// layer, with its display-manager id, visible unless the layer is off or hidden in the viewport.
// Without keepTableStyle the legend takes the drawing's default table style again (a null id).
EXPORT void AcMapLegend_UpdateTableContents(Obj* o, BOOL keepTableStyle) {
  if (!keepTableStyle) set(o, "TableStyle", (int64_t)0);
  Obj* v = mapViewportOf(gi(o, "LinkedViewport"));
  Obj* layers = go(go(v, "Map"), "Layers");
  if (!layers) return;
  Obj* items = go(o, "LegendItems");
  items->items.clear();
  for (Val& layer : layers->items) {
    ustr name = gs(layer.o, "Name");
    bool hidden = false;
    if (Obj* h = go(v, "HiddenLayers")) for (Val& s : h->items) hidden |= s.s == name;
    Obj* i = legendItem(AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_0(layer.o), name, gi(layer.o, "Visible") && !hidden,
                        (int)items->items.size());
    add(items, i);
    release(i);
  }
}
// A new legend block reference, which the drawing adds on the layout of a viewport, linked with the
// viewport and filled from its map.
EXPORT int64_t AcMapLegend_CreateEntityInternal(int64_t viewport, int64_t tableStyle) {
  int64_t block = isOnLayout(viewport, "Viewport") && textWriter ? textWriter(gi(layoutOf(viewport), "LayoutId"), u"", 0, 0, 0) : 0;
  if (!block) { fail(eArgument, "not a viewport of a layout", "viewportId"); return 0; }
  Obj* e = newElement("AcMapLegend", block);
  set(e, "LinkedViewport", viewport);
  set(e, "TableStyle", tableStyle);
  AcMapLegend_UpdateTableContents(e, 1);
  release(e);
  return block;
}

// Legend items
GET_STR(AcMapLegendItem_GetDisplayName, "DisplayName")
GET_INT(AcMapLegendItem_GetIsVisible, "IsVisible", BOOL)
GET_INT(AcMapLegendItem_GetRowIndex, "RowIndex", int)
GET_INT(AcMapLegendItem_GetElementIdInternal, "ElementId", int64_t)
// The setters report whether the value changed.
EXPORT BOOL AcMapLegendItem_SetDisplayName(Obj* o, const char16_t* v) { BOOL c = gs(o, "DisplayName") != S(v); set(o, "DisplayName", S(v)); return c; }
EXPORT BOOL AcMapLegendItem_SetIsVisible(Obj* o, BOOL v) { BOOL c = gi(o, "IsVisible") != (v ? 1 : 0); set(o, "IsVisible", v ? 1 : 0); return c; }
EXPORT BOOL AcMapLegendItem_SetRowIndex(Obj* o, int v) { BOOL c = gi(o, "RowIndex") != v; set(o, "RowIndex", v); return c; }

// Scale bar: linked with a map viewport, it shows the viewport's scale.
EXPORT double AcMapScaleBar_GetScale(Obj* o) {
  Obj* v = mapViewportOf(gi(o, "LinkedViewport"));
  return gn(v ? v : o, "Scale");
}
SET_NUM(AcMapScaleBar_SetScale, "Scale")
GET_INT(AcMapScaleBar_GetPrecision, "Precision", int)
SET_INT(AcMapScaleBar_SetPrecision, "Precision", int)
GET_INT(AcMapScaleBar_GetDisplayUnitsInternal, "DisplayUnits", int16_t)
SET_INT(AcMapScaleBar_SetDisplayUnitsInternal, "DisplayUnits", int16_t)
GET_STR(AcMapScaleBar_GetDisplayUnitsLabelInternal, "DisplayUnitsLabel")
SET_STR(AcMapScaleBar_SetDisplayUnitsLabelInternal, "DisplayUnitsLabel")
GET_NUM(AcMapScaleBar_GetDivisionValueInternal, "DivisionValue")
SET_NUM(AcMapScaleBar_SetDivisionValueInternal, "DivisionValue")
GET_INT(AcMapScaleBar_GetInteractiveModeInternal, "InteractiveMode", int16_t)
SET_INT(AcMapScaleBar_SetInteractiveModeInternal, "InteractiveMode", int16_t)
static void scaleBar(Obj* o, double scale, double division, int16_t units, const char16_t* label) {
  set(o, "Scale", scale);
  set(o, "DivisionValue", division);
  set(o, "DisplayUnits", units);
  set(o, "DisplayUnitsLabel", S(label));
}
EXPORT void AcMapScaleBar_SetPropertiesInternal__SWIG_0(Obj* o, double scale, double division, int16_t units, const char16_t* label) {
  scaleBar(o, scale, division, units, label);
}
// The division given in paper units covers scale times as much on the map.
EXPORT void AcMapScaleBar_SetPropertiesInternal__SWIG_1(Obj* o, double scale, int16_t units, const char16_t* label, double paperLength) {
  scaleBar(o, scale, paperLength * scale, units, label);
}

// North arrow
GET_NUM(AcMapNorthArrow_GetAngle, "Angle")
SET_NUM(AcMapNorthArrow_SetAngle, "Angle")
EXPORT void AcMapNorthArrow_ResetNorth(Obj* o) { set(o, "Angle", 0.0); }

// Event args
EXPORT Obj* new_AcMapPrintLayoutElementEventArgs(Obj* element, Obj* layout) {
  Obj* a = mk("AcMapPrintLayoutElementEventArgs");
  set(a, "Element", element);
  set(a, "Layout", layout);
  return a;
}
EXPORT Obj* new_AcMapPrintLayoutElementModifiedEventArgs(Obj* element, Obj* layout, int modification) {
  Obj* a = new_AcMapPrintLayoutElementEventArgs(element, layout);
  a->id = classId("AcMapPrintLayoutElementModifiedEventArgs");
  set(a, "Modification", modification);
  return a;
}
GET_OBJ(AcMapPrintLayoutElementEventArgs_GetElement, "Element")
GET_OBJ(AcMapPrintLayoutElementEventArgs_GetLayout, "Layout")
GET_INT(AcMapPrintLayoutElementModifiedEventArgs_GetModification, "Modification", int)

// Collections: object items; the name of a print layout or element is its "Name", of a legend item
// its "DisplayName".
static Obj* named(Obj* c, const char* nameKey, const char16_t* name) { int i = itemNamed(c, nameKey, S(name)); return i < 0 ? nullptr : ret(c->items[i].o); }
#define COLLECTION(C, nameKey) \
  EXPORT int C##_GetCount(Obj* o) { return itemCount(o); } \
  EXPORT BOOL C##_Contains__SWIG_0(Obj* o, const char16_t* name) { return itemNamed(o, nameKey, S(name)) >= 0; } \
  EXPORT BOOL C##_Contains__SWIG_1(Obj* o, Obj* v) { return itemOf(o, v) >= 0; } \
  EXPORT int C##_IndexOf__SWIG_0(Obj* o, const char16_t* name) { return itemNamed(o, nameKey, S(name)); } \
  EXPORT int C##_IndexOf__SWIG_1(Obj* o, Obj* v) { return itemOf(o, v); }
#define EDITABLE(C) \
  EXPORT void C##_Add(Obj* o, Obj* v) { add(o, v); } \
  EXPORT void C##_Insert(Obj* o, int i, Obj* v) { itemInsert(o, i, v); } \
  EXPORT void C##_SetItem(Obj* o, int i, Obj* v) { if (itemInRange(o, i)) o->items[i] = Val(v); } \
  EXPORT void C##_Clear(Obj* o) { o->items.clear(); } \
  EXPORT BOOL C##_Remove(Obj* o, Obj* v) { return itemRemove(o, v); } \
  EXPORT void C##_RemoveAt(Obj* o, int i) { itemRemoveAt(o, i); }
COLLECTION(MgPrintLayoutCollection, "Name")
EXPORT Obj* MgPrintLayoutCollection_GetItem__SWIG_0(Obj* o, int i) { return itemRecord(o, i); }
EXPORT Obj* MgPrintLayoutCollection_GetItem__SWIG_1(Obj* o, const char16_t* n) { return named(o, "Name", n); }
EXPORT Obj* MgPrintLayoutCollection_GetItemInternal__SWIG_0(Obj* o, int i) { return itemRecord(o, i); }
EXPORT Obj* MgPrintLayoutCollection_GetItemInternal__SWIG_1(Obj* o, const char16_t* n) { return named(o, "Name", n); }
COLLECTION(MgPrintLayoutElementCollection, "Name")
EDITABLE(MgPrintLayoutElementCollection)
EXPORT Obj* MgPrintLayoutElementCollection_GetItem__SWIG_0(Obj* o, int i) { return itemRecord(o, i); }
EXPORT Obj* MgPrintLayoutElementCollection_GetItem__SWIG_1(Obj* o, const char16_t* n) { return named(o, "Name", n); }
COLLECTION(MgLegendItemCollection, "DisplayName")
EDITABLE(MgLegendItemCollection)
EXPORT Obj* MgLegendItemCollection_GetItem(Obj* o, int i) { return itemRecord(o, i); }
EXPORT Obj* MgLegendItemCollection_GetItemInternal__SWIG_0(Obj* o, int i) { return itemRecord(o, i); }
EXPORT Obj* MgLegendItemCollection_GetItemInternal__SWIG_1(Obj* o, const char16_t* n) { return named(o, "DisplayName", n); }
