// Stand-in for the host program's native map library (MapApi): plain records with real state, not the real library.
//
// Every native object is an Obj: a class id (the ids of classes.inc), named values, an ordered list of
// items and a reference count. A pointer handed to managed code carries one reference, which the
// wrapper's delete_X (or Host_Release) gives back. Managed strings arrive as UTF-16; strings handed out
// are malloc'd UTF-16 copies that the wrappers free. Bools cross as 4-byte ints.
// Named values follow one rule: a getter GetX/IsX reads "X", a setter SetX writes "X".
#pragma once
#include <atomic>
#include <cstdint>
#include <cstdlib>
#include <functional>
#include <map>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

typedef std::u16string ustr;
typedef int32_t BOOL;
struct Obj;

void addref(Obj* o);
void release(Obj* o);

// One named value or item: nothing, text, number, integer or a counted reference to a record.
struct Val {
  enum Kind { None, Str, Num, Int, Ref } k = None;
  ustr s; double d = 0; int64_t i = 0; Obj* o = nullptr;
  Val() {}
  Val(const ustr& v) : k(Str), s(v) {}
  Val(double v) : k(Num), d(v) {}
  Val(int64_t v) : k(Int), i(v) {}
  Val(int v) : k(Int), i(v) {}
  Val(Obj* v) : k(v ? Ref : None), o(v) { addref(v); }
  Val(const Val& v) : k(v.k), s(v.s), d(v.d), i(v.i), o(v.o) { addref(o); }
  Val& operator=(const Val& v) { Obj* old = o; k = v.k; s = v.s; d = v.d; i = v.i; o = v.o; addref(o); release(old); return *this; }
  ~Val() { release(o); }
  double num() const { return k == Int ? (double)i : d; }
  int64_t integer() const { return k == Num ? (int64_t)d : i; }
};

struct Obj {
  int id;
  std::atomic<int> refs{1};
  std::map<std::string, Val> vals;
  std::vector<Val> items;
  explicit Obj(int classId) : id(classId) {}
};

// Records
int classId(const char* className);                 // id of a class name of classes.inc, 0 if unknown
__attribute__((visibility("default"))) const char* className(int id);   // also read by AcMapApiStubs
__attribute__((visibility("default"))) const char* nameSpace(int id);
Obj* mk(const char* className);                     // new record, one reference for the caller
Obj* mk(int id);
inline Obj* ret(Obj* o) { addref(o); return o; }    // hand out a borrowed record with its own reference (null stays null)
bool is(Obj* o, const char* className);

// Text
ustr S(const char16_t* p);                          // null gives ""
ustr W(const std::string& ascii);
std::string N(const ustr& u);
char16_t* out(const ustr& u);                       // malloc'd copy for the wrappers
ustr xmlValue(const ustr& xml, const char* tag);    // text of the first <tag>...</tag>, "" if none
std::vector<ustr> xmlBlocks(const ustr& xml, const char* tag);  // texts of every <tag>...</tag>, in order

// Named values and items
bool has(Obj* o, const char* name);
ustr gs(Obj* o, const char* name);
double gn(Obj* o, const char* name);
int64_t gi(Obj* o, const char* name);
Obj* go(Obj* o, const char* name);                  // borrowed, null if unset
void set(Obj* o, const char* name, const Val& v);
inline void add(Obj* o, const Val& v) { if (o) o->items.push_back(v); }

// Item lists: the one bounds check, look-up, insert and remove every list entry point uses. A bad index is
// refused as the host would: ArgumentOutOfRange "index out of range" (parameter "index") through fail().
inline int itemCount(Obj* list) { return list ? (int)list->items.size() : 0; }
bool itemInRange(Obj* list, int i, bool end = false);  // 0 <= i < count, or <= count with end (a place to insert)
Obj* itemRecord(Obj* list, int i);                 // the record at a checked index, with a reference for the caller
int itemWhere(Obj* list, const std::function<bool(const Val&)>& match);  // index of the first match, -1 if none
int itemOf(Obj* list, Obj* record);                 // index of the item holding that record, -1 if none
int itemNamed(Obj* list, const char* key, const ustr& name);  // index of the first item whose value key is name
bool itemInsert(Obj* list, int i, const Val& v);    // at a checked place (0..count)
bool itemRemoveAt(Obj* list, int i);                // at a checked index
bool itemRemove(Obj* list, Obj* record);            // the item holding that record; false if none

// Records that hold records, and the null check of a record argument.
Obj* setOwned(Obj* o, const char* name, Obj* v);    // set(o, name, v), taking over the caller's reference; returns v
Obj* addOwned(Obj* list, Obj* v);                   // add(list, v), likewise
Obj* deepCopy(Obj* o);                              // new copy of the record and of every record it holds; null stays null
Obj* byName(Obj* list, const ustr& name);           // the first item record whose "Name" is name, borrowed, or null
Val valueOf(Obj* o, const char* name = "Value");    // the named value as kept (a property's "Value" by default)
bool notNull(Obj* o, const char* param);            // false (and ArgumentNull "<param> is null") when o is null

// Errors, reported as the host would through the SWIG callbacks MapApiPINVOKE registers
enum ErrKind { eApplication, eArithmetic, eDivideByZero, eIndexOutOfRange, eInvalidCast, eInvalidOperation,
               eIO, eNullReference, eOutOfMemory, eOverflow, eSystem, eArgument, eArgumentNull, eArgumentOutOfRange };
void fail(ErrKind kind, const std::string& message, const char* param = "");

// Events: calls the callback registered for "Class_Event" with the source pointer and the args
// record (which the managed args wrapper then owns one reference of). False if none is registered.
bool fire(const char* event, void* source, Obj* args);

// A person's action in the drawing, raised through Host_PersonAction(action, subject, args).
typedef std::function<int64_t(Obj* subject, Obj* args)> Action;
struct ActionRegistrar { ActionRegistrar(const char* name, Action a); };
#define PERSON_ACTION(name) static int64_t name##_act(Obj* subject, Obj* args); \
  static ActionRegistrar name##_reg(#name, name##_act); static int64_t name##_act(Obj* subject, Obj* args)

// Shapes of the plain entry points: a getter or setter of one named value of the record.
#define GET_STR(fn, name) EXPORT char16_t* fn(Obj* o) { return out(gs(o, name)); }
#define GET_NUM(fn, name) EXPORT double fn(Obj* o) { return gn(o, name); }
#define GET_INT(fn, name, T) EXPORT T fn(Obj* o) { return (T)gi(o, name); }
#define GET_OBJ(fn, name) EXPORT Obj* fn(Obj* o) { return ret(go(o, name)); }
#define SET_STR(fn, name) EXPORT void fn(Obj* o, const char16_t* v) { set(o, name, S(v)); }
#define SET_NUM(fn, name) EXPORT void fn(Obj* o, double v) { set(o, name, v); }
#define SET_INT(fn, name, T) EXPORT void fn(Obj* o, T v) { set(o, name, (int64_t)v); }
#define SET_OBJ(fn, name) EXPORT void fn(Obj* o, Obj* v) { set(o, name, v); }

// ---- Host state shared by the areas (each part is kept by the file named) ----

// Resource repository (state.cpp keeps the table, resources.cpp the entry points): resource id text ->
// resource record (MgResource) with "Content", "Header", "Metadata", "Owner"; its items are its data
// records (MgByteReader with "Name", "Type", "Content").
std::map<ustr, Val>& repository();
Obj* resourceAt(const ustr& id);                    // borrowed, null if none
ustr rid(Obj* resourceIdentifier);                  // the "Id" of an MgResourceIdentifier record
Obj* newRid(const ustr& id);                        // new MgResourceIdentifier record
Obj* reader(const ustr& content, const char* mimeType = "text/xml");  // new MgByteReader record

// The x and y of a geometry property holding a point: "POINT (x y)" or "POINT XYZ (x y z)" (XYM, XYZM).
bool pointOf(Obj* property, double& x, double& y);

// Drawing object ids as the drawing stand-in reads them: a 16-byte block {drawing handle, serial}.
int64_t newObjectId(int64_t drawingHandle);         // serials from 2^32 up, apart from the drawing's own
int64_t drawingOfId(int64_t id);                    // 0 for a null id
int64_t serialOfId(int64_t id);                     // 0 for a null id
bool sameObjectId(int64_t a, int64_t b);            // the same {drawing, serial}
// The drawing stand-in draws text on a drawing layer through this door (Host_SetTextWriter, layers.cpp), or
// a block reference named by the text on a layout; it returns the new MText's or block reference's id, or 0
// if the id names no layer or layout of a drawing. Null until the drawing stand-in registers it.
typedef int64_t (*TextWriter)(int64_t ownerId, const char16_t* text, double x, double y, double height);
extern TextWriter textWriter;

// Feature store (features.cpp): per feature source id, its schemas and the rows of each class.
// Rows are MgPropertyCollection records; class names are "Schema:Class" or "Class".
Obj* findClass(const ustr& source, const ustr& className);          // MgClassDefinition, borrowed, or null
bool matches(Obj* row, const ustr& filter);                          // `P = 'text'`, `P = 12`, joined by AND
ustr identityFilter(const ustr& property, const Val& id);  // `P = 'text'` (quotes doubled) for a text id, else `P = 12`
Obj* selectRows(const ustr& source, const ustr& className, const ustr& filter);  // new MgFeatureReader
Obj* insertRow(const ustr& source, const ustr& className, Obj* props);          // stored row, borrowed
void setProperties(Obj* row, Obj* props);           // copies of props' properties on row, replacing those of the same name
int updateRows(const ustr& source, const ustr& className, Obj* props, const ustr& filter);
int deleteRows(const ustr& source, const ustr& className, const ustr& filter);

// Drawings and maps (maps.cpp): drawings by the handle Database.UnmanagedObject gives. A map (AcMapMap)
// keeps "Name", "Drawing" (int handle), "Layers" (MgLayerCollection of AcMapLayer records) and
// "LayerGroups" (MgLayerGroupCollection of AcMapLayerGroup records).
Obj* currentMap();                                  // borrowed, null if no map is current
// A layer (AcMapLayer) made from a layer definition resource whose content names
// <ResourceId> (feature source) and <FeatureName> (class): "Name", "LayerDefinition" (MgResourceIdentifier),
// "FeatureSourceId", "FeatureClassName", "Visible"; "Map" (int, the map record's address) once in a map.
Obj* newLayer(Obj* layerDefinitionId);              // new record, null (and an error) if the definition is unknown

// ---- Maps (maps.cpp) ----
// A map also keeps "Drawing", "SessionId", "DMMapId" (the drawing object id of its display-manager map),
// "MapDefinition", "MapSRS", "CoordinateSystemId", "MapExtent", "ViewCenter", "ViewScale", the display
// values and flags. A layer or group in a map keeps "Map" and "Group" (its parent group record, if any);
// a loaded layer "IsLoaded" 1. A layer's labels: its layer definition's <Label> block names <Text> (the
// property shown) and <Height>.
Obj* mapOf(Obj* layerOrGroup);                      // the map a layer, group or layer collection is in, or null
int64_t activeDrawing();                            // handle of the drawing the person works in, 0 if none
void mapObjectModified(Obj* layerOrGroup, int modification);  // LayerModified or GroupModified on its map
void layerCacheLoading(Obj* layer);                 // LayerCacheLoadingStarted and Ended on the layer's map

// Features (features.cpp). The store functions above raise no feature events and report refusals through
// fail(). The resource service tells the store of each resource it adds or removes; for a feature source
// ("....FeatureSource") the feature service then raises FeatureSourceAdded / FeatureSourceRemoved, and a
// removed source's schemas and rows are dropped. A source added as a move or copy of the one at `from`
// serves a copy of its schemas, rows, spatial contexts and long transactions.
void featureSourceAdded(const ustr& id, const ustr& from = ustr());
void featureSourceRemoved(const ustr& id);

// ---- Layers, layer groups and selections (layers.cpp) ----
// A layer also keeps "EditMode" (0 edit set, 1 direct update), "EditSet" (record whose items are the
// pending changes: "Id" (identity value), "Status" (1 new, 2 modified, 4 deleted), "Row" (the feature
// as edited)), "ReadOnly", "IsCached", "Order", "ExpandInLegend", "VisibleIn3d", "OrientationProperties"
// (AcMapLayerOrientationProperties: "OrientationPropertyName", "OrientationUnits",
// "OrientationBaseAngle", "OrientationDirection"), "HiddenFeatures" (items: identity values) and
// "MTextLabels" (items: "Id" (drawing object id of the MText), "FeatureId", "Edited").
// A selection (AcMapSelection) keeps "Map" (the map record); its items are one record per layer with
// features selected: "Layer" (the AcMapLayer record), items = identity values of the selected features.
bool selectFeature(Obj* selection, Obj* layer, const Val& id);  // false (and an error) if the layer isn't in the selection's map
Obj* layerFeatures(Obj* layer, const ustr& filter);             // new MgFeatureReader of the layer's features as edited, or null (error)
Obj* layerClass(Obj* layer, bool report = true);   // the layer's feature class, borrowed; null (and, with report, an error) if none
Obj* layerSourceId(Obj* layer);                     // new MgResourceIdentifier of the layer's feature source
bool layerWritable(Obj* layer);                     // false (and an error) when the layer is read-only
// Entry points of other areas that layers call.
EXPORT Obj* AcMapFeatureService_UpdateFeatures__SWIG_0(Obj* svc, Obj* res, Obj* cmds, BOOL useTx);
EXPORT Obj* AcMapFeatureService_GetLockedFeatures(Obj* svc, Obj* res, const char16_t* cls, Obj* options);
EXPORT Obj* AcMapFeatureService_GetSpatialContexts(Obj* svc, Obj* res, BOOL activeOnly);
EXPORT Obj* AcMapFeatureService_SelectAggregate(Obj* svc, Obj* res, const char16_t* cls, Obj* options);
EXPORT void AcMapMap_ZoomToExtent(Obj* map, Obj* env);
Obj* service(int type);                             // core.cpp: the service records the factory hands out

// ---- Display-manager ids (interop.cpp) ----
// A layer's display-manager element id ("DMElementId"), made on first use; 0 when the layer is in no map.
EXPORT int64_t AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_0(Obj* layer);

// ---- Print layouts (printlayouts.cpp) ----
// The map management service tells the print layouts of each map it takes out of a drawing: the map
// viewports that show it lose it, each raising PrintLayoutElementModified (MapViewport_AssociatedMapErased).
void mapRemoved(Obj* map);
