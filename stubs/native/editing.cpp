// Stand-in for the host program's native map library: the editing service, the acquisition options and
// the editing event args, and the person's editing actions in the drawing that raise the editing events.
#include "host.h"
#include <algorithm>
#include <array>
#include <cstdio>

static Obj* editing() { return service(4); }      // the factory's editing service record
EXPORT Obj* AcMapLayer_UpdateFeatures(Obj* layer, Obj* commands);  // layers.cpp
EXPORT Obj* new_AcMapFeature(Obj* classDef, Obj* props, Obj* identity);  // features.cpp

// ---- Acquisition options and event args: one named value per getter/setter ----
EXPORT Obj* new_AcMapFeatureAcquisitionOptions() { return mk("AcMapFeatureAcquisitionOptions"); }
GET_INT(AcMapFeatureAcquisitionOptions_GetHasZ, "HasZ", BOOL) SET_INT(AcMapFeatureAcquisitionOptions_SetHasZ, "HasZ", BOOL)
GET_INT(AcMapFeatureAcquisitionOptions_GetHasM, "HasM", BOOL) SET_INT(AcMapFeatureAcquisitionOptions_SetHasM, "HasM", BOOL)
GET_INT(AcMapFeatureAcquisitionOptions_GetAllowArcs, "AllowArcs", BOOL)
SET_INT(AcMapFeatureAcquisitionOptions_SetAllowArcs, "AllowArcs", BOOL)
GET_INT(AcMapFeatureAcquisitionOptions_GetAllowTessellatedArcs, "AllowTessellatedArcs", BOOL)
SET_INT(AcMapFeatureAcquisitionOptions_SetAllowTessellatedArcs, "AllowTessellatedArcs", BOOL)
GET_STR(AcMapFeatureAcquisitionOptions_GetGeometryPropertyName, "GeometryPropertyName")
SET_STR(AcMapFeatureAcquisitionOptions_SetGeometryPropertyName, "GeometryPropertyName")
GET_INT(AcMapFeatureAcquisitionOptions_GetAcquireStylized, "AcquireStylized", BOOL)
SET_INT(AcMapFeatureAcquisitionOptions_SetAcquireStylized, "AcquireStylized", BOOL)
GET_INT(AcMapFeatureAcquisitionOptions_GetAllowPolygonInnerRings, "AllowPolygonInnerRings", BOOL)
SET_INT(AcMapFeatureAcquisitionOptions_SetAllowPolygonInnerRings, "AllowPolygonInnerRings", BOOL)

static Obj* editingArgs(const char* cls, Obj* resource, Obj* feature) {
  Obj* a = mk(cls);
  set(a, "ResourceIdentifier", resource);
  set(a, "Feature", feature);
  return a;
}
EXPORT Obj* new_AcMapEditingEventArgs(Obj* r, Obj* f) { return editingArgs("AcMapEditingEventArgs", r, f); }
EXPORT Obj* new_AcMapGripEditEventArgs(Obj* r, Obj* f) { return editingArgs("AcMapGripEditEventArgs", r, f); }
GET_OBJ(AcMapEditingEventArgs_GetResourceIdentifier, "ResourceIdentifier")
GET_OBJ(AcMapEditingEventArgs_GetFeature, "Feature")

static Obj* actionArgs(const char* cls, int actionType, Obj* layer) {
  Obj* a = mk(cls);
  set(a, "ActionType", actionType);
  set(a, "Layer", layer);
  set(a, "Handled", 0);
  return a;
}
EXPORT Obj* new_AcMapActionHandledEventArgs(int t, Obj* l) { return actionArgs("AcMapActionHandledEventArgs", t, l); }
EXPORT Obj* new_AcMapCommandInvokedEventArgs(int t, Obj* l) { return actionArgs("AcMapCommandInvokedEventArgs", t, l); }
EXPORT Obj* new_AcMapContextMenuItemEventArgs(int t, Obj* l) { return actionArgs("AcMapContextMenuItemEventArgs", t, l); }
GET_INT(AcMapActionHandledEventArgs_GetHandled, "Handled", BOOL)
EXPORT void AcMapActionHandledEventArgs_SetHandled(Obj* o) { set(o, "Handled", 1); }
GET_INT(AcMapActionHandledEventArgs_GetActionType, "ActionType", int)
GET_OBJ(AcMapActionHandledEventArgs_GetLayer, "Layer")

static Obj* bulkArgs(const ustr& name, bool cancelled) {
  Obj* a = mk("AcMapBulkCommandEventArgs");
  set(a, "GlobalCmdName", name);
  set(a, "CommandWasCancelled", (int)cancelled);
  return a;
}
EXPORT Obj* new_AcMapBulkCommandEventArgs(const char16_t* name, BOOL cancelled) { return bulkArgs(S(name), cancelled); }
GET_STR(AcMapBulkCommandEventArgs_GetGlobalCmdName, "GlobalCmdName")
GET_INT(AcMapBulkCommandEventArgs_GetCommandWasCancelled, "CommandWasCancelled", BOOL)

// The host shows its confirmation dialog unless a handler turns it off.
EXPORT Obj* new_AcMapBulkFeaturesToBeErasedEventArgs(Obj* selection) {
  Obj* a = mk("AcMapBulkFeaturesToBeErasedEventArgs");
  set(a, "FeaturesToBeErased", selection);
  set(a, "DisplayConfirmationDialog", 1);
  set(a, "PreventEraseOfFeatures", 0);
  return a;
}
GET_OBJ(AcMapBulkFeaturesToBeErasedEventArgs_GetFeaturesToBeErased, "FeaturesToBeErased")
GET_INT(AcMapBulkFeaturesToBeErasedEventArgs_GetDisplayConfirmationDialog, "DisplayConfirmationDialog", BOOL)
SET_INT(AcMapBulkFeaturesToBeErasedEventArgs_SetDisplayConfirmationDialog, "DisplayConfirmationDialog", BOOL)
GET_INT(AcMapBulkFeaturesToBeErasedEventArgs_GetPreventEraseOfFeatures, "PreventEraseOfFeatures", BOOL)
SET_INT(AcMapBulkFeaturesToBeErasedEventArgs_SetPreventEraseOfFeatures, "PreventEraseOfFeatures", BOOL)

EXPORT Obj* new_AcMapEditingCloningSupportedEventArgs() { return mk("AcMapEditingCloningSupportedEventArgs"); }
GET_INT(AcMapEditingCloningSupportedEventArgs_GetHandled, "Handled", BOOL)
SET_INT(AcMapEditingCloningSupportedEventArgs_SetHandled, "Handled", BOOL)
GET_INT(AcMapEditingCloningSupportedEventArgs_GetEditingCloningSupported, "EditingCloningSupported", BOOL)
SET_INT(AcMapEditingCloningSupportedEventArgs_SetEditingCloningSupported, "EditingCloningSupported", BOOL)

EXPORT Obj* new_AcMapEditingDigitizeAddPromptArgs() { return mk("AcMapEditingDigitizeAddPromptArgs"); }
GET_INT(AcMapEditingDigitizeAddPromptArgs_GetKeyWordAdded, "KeyWordAdded", BOOL)
SET_INT(AcMapEditingDigitizeAddPromptArgs_SetKeyWordAdded, "KeyWordAdded", BOOL)
GET_STR(AcMapEditingDigitizeAddPromptArgs_GetKeyWord, "KeyWord") SET_STR(AcMapEditingDigitizeAddPromptArgs_SetKeyWord, "KeyWord")
GET_STR(AcMapEditingDigitizeAddPromptArgs_GetLocalizedKeyWord, "LocalizedKeyWord")
SET_STR(AcMapEditingDigitizeAddPromptArgs_SetLocalizedKeyWord, "LocalizedKeyWord")
GET_STR(AcMapEditingDigitizeAddPromptArgs_GetPromptSeperator, "PromptSeperator")
SET_STR(AcMapEditingDigitizeAddPromptArgs_SetPromptSeperator, "PromptSeperator")
GET_STR(AcMapEditingDigitizeAddPromptArgs_GetInitialPromptFormatString, "InitialPromptFormatString")
SET_STR(AcMapEditingDigitizeAddPromptArgs_SetInitialPromptFormatString, "InitialPromptFormatString")

static Obj* keyWordArgs(const ustr& option, Obj* points, Obj* bulges, Obj* mvalues) {
  Obj* a = mk("AcMapEditingKeyWordSelectedArgs");
  set(a, "SelectedOption", option);
  set(a, "Points", points);
  set(a, "Bulges", bulges);
  set(a, "MValues", mvalues);
  set(a, "Handled", 0);
  return a;
}
EXPORT Obj* new_AcMapEditingKeyWordSelectedArgs__SWIG_0() { return keyWordArgs(ustr(), nullptr, nullptr, nullptr); }
EXPORT Obj* new_AcMapEditingKeyWordSelectedArgs__SWIG_1(const char16_t* option, Obj* p, Obj* b, Obj* m) {
  return keyWordArgs(S(option), p, b, m);
}
GET_STR(AcMapEditingKeyWordSelectedArgs_GetSelectedOption, "SelectedOption")
SET_STR(AcMapEditingKeyWordSelectedArgs_SetSelectedOption, "SelectedOption")
GET_OBJ(AcMapEditingKeyWordSelectedArgs_GetPoints, "Points") SET_OBJ(AcMapEditingKeyWordSelectedArgs_SetPoints, "Points")
GET_OBJ(AcMapEditingKeyWordSelectedArgs_GetBulges, "Bulges") SET_OBJ(AcMapEditingKeyWordSelectedArgs_SetBulges, "Bulges")
GET_OBJ(AcMapEditingKeyWordSelectedArgs_GetMValues, "MValues") SET_OBJ(AcMapEditingKeyWordSelectedArgs_SetMValues, "MValues")
GET_INT(AcMapEditingKeyWordSelectedArgs_GetHandled, "Handled", BOOL)
SET_INT(AcMapEditingKeyWordSelectedArgs_SetHandled, "Handled", BOOL)

static Obj* cloningArgs(const char* cls, Obj* resource, Obj* originals, Obj* clones, Obj* data) {
  Obj* a = mk(cls);
  set(a, "ResourceIdentifier", resource);
  set(a, "FeaturesOriginal", originals);
  set(a, "FeaturesCloned", clones);
  set(a, "AdditionalClonedData", data);
  if (is(a, "AcMapCloningCancelHandledEventArgs")) { set(a, "Handled", 0); set(a, "Cancel", 0); }
  return a;
}
EXPORT Obj* new_AcMapCloningEventArgs__SWIG_0(Obj* r, Obj* o, Obj* c, Obj* d) {
  return cloningArgs("AcMapCloningEventArgs", r, o, c, d);
}
EXPORT Obj* new_AcMapCloningEventArgs__SWIG_1() { return cloningArgs("AcMapCloningEventArgs", 0, 0, 0, 0); }
EXPORT Obj* new_AcMapCloningCancelHandledEventArgs__SWIG_0(Obj* r, Obj* o, Obj* c, Obj* d) {
  return cloningArgs("AcMapCloningCancelHandledEventArgs", r, o, c, d);
}
EXPORT Obj* new_AcMapCloningCancelHandledEventArgs__SWIG_1() {
  return cloningArgs("AcMapCloningCancelHandledEventArgs", 0, 0, 0, 0);
}
GET_OBJ(AcMapCloningEventArgs_GetResourceIdentifier, "ResourceIdentifier")
GET_OBJ(AcMapCloningEventArgs_GetFeaturesOriginal, "FeaturesOriginal")
GET_OBJ(AcMapCloningEventArgs_GetFeaturesCloned, "FeaturesCloned")
GET_OBJ(AcMapCloningEventArgs_GetAdditionalClonedData, "AdditionalClonedData")
GET_INT(AcMapCloningCancelHandledEventArgs_GetHandled, "Handled", BOOL)
SET_INT(AcMapCloningCancelHandledEventArgs_SetHandled, "Handled", BOOL)
GET_INT(AcMapCloningCancelHandledEventArgs_GetCancel, "Cancel", BOOL)
SET_INT(AcMapCloningCancelHandledEventArgs_SetCancel, "Cancel", BOOL)

// ---- Features and their geometry ----
// A feature (AcMapFeature) keeps "ClassDefinition", "Properties" (MgPropertyCollection) and "Identity"
// (AcMapIdentityCollection). Its geometry is an MgGeometryProperty whose MgByteReader holds the text:
// "POINT (x y)", "LINESTRING XYZ (x y z, ...)", "POLYGON ((x y, ..., x y), (...))" with XYZ/XYM/XYZM tags.
enum { kPoint, kLineString, kPolygon };
typedef std::array<double, 4> Pt;                   // x, y, z, m
struct Geo { int kind = kPoint; bool z = false, m = false; std::vector<std::vector<Pt>> rings; };

static std::string num(double v) { char b[32]; snprintf(b, sizeof b, "%.15g", v); return b; }
static ustr text(const Geo& g) {
  static const char* kinds[] = {"POINT", "LINESTRING", "POLYGON"};
  std::string s = std::string(kinds[g.kind]) + (g.z || g.m ? std::string(" XY") + (g.z ? "Z" : "") + (g.m ? "M" : "") : "") + " (";
  for (size_t r = 0; r < g.rings.size() && !g.rings[r].empty(); r++) {
    std::vector<Pt> ring = g.rings[r];
    if (g.kind == kPolygon) { ring.push_back(ring.front()); s += r ? ", (" : "("; }
    for (size_t i = 0; i < ring.size(); i++) {
      s += (i ? ", " : "") + num(ring[i][0]) + " " + num(ring[i][1]);
      if (g.z) s += " " + num(ring[i][2]);
      if (g.m) s += " " + num(ring[i][3]);
    }
    if (g.kind == kPolygon) s += ")";
  }
  return W(s + ")");
}
static Geo parse(const ustr& t) {
  Geo g;
  std::string s = N(t);
  g.kind = !s.compare(0, 5, "POINT") ? kPoint : !s.compare(0, 10, "LINESTRING") ? kLineString : kPolygon;
  size_t open = s.find('(');
  std::string tag = s.substr(0, open);
  g.z = tag.find("XYZ") != std::string::npos;
  g.m = tag.find("XYM") != std::string::npos || tag.find("XYZM") != std::string::npos;
  int depth = 0, ringDepth = g.kind == kPolygon ? 2 : 1;
  for (size_t i = open; i != std::string::npos && i < s.size(); i++) {
    char c = s[i];
    if (c == '(' && ++depth == ringDepth) g.rings.emplace_back();
    else if (c == ')') depth--;
    else if (depth == ringDepth && c != ',' && c != ' ') {
      Pt p = {0, 0, 0, 0};
      char* end = &s[i];
      p[0] = strtod(end, &end); p[1] = strtod(end, &end);
      if (g.z) p[2] = strtod(end, &end);
      if (g.m) p[3] = strtod(end, &end);
      g.rings.back().push_back(p);
      i = end - &s[0] - 1;
    }
  }
  if (g.kind == kPolygon) for (auto& r : g.rings) if (r.size() > 1) r.pop_back();
  return g;
}

static Obj* copyProps(Obj* props) { return props ? deepCopy(props) : mk("MgPropertyCollection"); }
static Obj* geometryOf(Obj* props) {                 // the first geometry property, borrowed
  if (props) for (const Val& v : props->items) if (is(v.o, "MgGeometryProperty")) return v.o;
  return nullptr;
}
// A copy of the feature whose properties hold the geometry under geomName (added if missing).
static Obj* withGeometry(Obj* feature, const ustr& geomName, const Geo& g) {
  Obj* props = copyProps(go(feature, "Properties"));
  Obj* gp = byName(props, geomName);
  if (!gp) { gp = mk("MgGeometryProperty"); set(gp, "Name", geomName); add(props, gp); release(gp); }
  Obj* r = reader(text(g), "text/plain");
  set(gp, "Value", r);
  release(r);
  Obj* f = new_AcMapFeature(go(feature, "ClassDefinition"), props, go(feature, "Identity"));
  release(props);
  return f;
}

// Raises an editing-service event with new args of cls for resource and feature; returns the args,
// which the caller reads and releases.
static Obj* raise(const char* event, Obj* args) { fire((std::string("AcMapEditingService_") + event).c_str(), editing(), args); return args; }
static void raiseEditing(const char* event, const char* cls, Obj* resource, Obj* feature) {
  release(raise(event, editingArgs(cls, resource, feature)));
}

// ---- Storing through the layer: into its edit set or straight to the store, as its edit mode says ----
enum { eOk, eCancel, eError, eApplicationBlocked };  // AcMapEditingService.DigitizeReturnCodes

// The layer's feature class (with a reference for the caller), or null (and an error) when the layer
// has none or is read-only: the host edits no such layer.
static Obj* editableClass(Obj* layer) {
  if (!layer) { fail(eArgumentNull, "no layer to edit", "layer"); return nullptr; }
  Obj* cls = layerClass(layer);
  return cls && layerWritable(layer) ? ret(cls) : nullptr;
}
// The feature's identity value: from its identity collection, else from its properties.
static Val identityOf(Obj* cls, Obj* feature) {
  ustr name = gs(cls, "IdentityProperty");
  Obj* p = byName(go(feature, "Identity"), name);
  if (!p) p = byName(go(feature, "Properties"), name);
  return valueOf(p);
}
// One feature command through the layer (AcMapLayer_UpdateFeatures); its result, null when refused.
static Obj* throughLayer(Obj* layer, const char* kind, Obj* props, const ustr& filter) {
  Obj* cmd = mk(kind), *cmds = mk("MgFeatureCommandCollection");
  set(cmd, "ClassName", gs(layer, "FeatureClassName"));
  set(cmd, "Properties", props);
  set(cmd, "Filter", filter);
  add(cmds, cmd);
  Obj* r = AcMapLayer_UpdateFeatures(layer, cmds);
  release(cmd); release(cmds);
  return r;
}
// Inserts the feature's properties as a new feature of the layer's class. eOk with the feature as
// stored (its identity given) in *stored; eCancel when a feature-service handler cancelled the insert;
// eError when the layer refused it.
static int store(Obj* layer, Obj* cls, Obj* feature, Obj** stored) {
  *stored = nullptr;
  Obj* r = throughLayer(layer, "MgInsertFeatures", go(feature, "Properties"), ustr());
  if (!r) return eError;
  Obj* rows = r->items.empty() ? nullptr : go(r->items[0].o, "Value");
  if (rows && !rows->items.empty()) {
    Obj* row = rows->items[0].o, *c = deepCopy(cls), *props = deepCopy(row), *identity = mk("AcMapIdentityCollection");
    if (Obj* id = byName(row, gs(cls, "IdentityProperty"))) addOwned(identity, deepCopy(id));
    *stored = new_AcMapFeature(c, props, identity);
    release(c); release(props); release(identity);
  }
  release(r);
  return *stored ? eOk : eCancel;
}

// ---- Digitizing: the person's input, given beforehand through the actions below ----
struct Input { enum Kind { Pick, Enter, Escape, Word } kind; Pt p; ustr word; Val args; };
static std::vector<Input> inputs;                   // what the person will type or pick, in order
static bool digitizing;                             // the host runs one acquisition at a time

// Picks: the args' number items, "Dim" (2: x y, 3: x y z, 4: x y z m; 2 if unset) numbers a pick.
// The host writes the prompt it showed when it took a pick into that pick's args as "Prompt".
PERSON_ACTION(Pick) {
  int dim = has(args, "Dim") ? (int)gi(args, "Dim") : 2;
  if (dim < 2 || dim > 4) { fail(eArgumentOutOfRange, "a pick has 2 to 4 numbers", "Dim"); return 0; }
  for (size_t i = 0; args && i + dim <= args->items.size(); i += dim) {
    Pt p = {0, 0, 0, 0};
    for (int k = 0; k < dim; k++) p[k] = args->items[i + k].num();
    inputs.push_back({Input::Pick, p, ustr(), Val(args)});
  }
  return (int64_t)inputs.size();
}
PERSON_ACTION(Enter) { inputs.push_back({Input::Enter, {}, ustr(), Val(args)}); return (int64_t)inputs.size(); }
PERSON_ACTION(Escape) { inputs.push_back({Input::Escape, {}, ustr(), Val(args)}); return (int64_t)inputs.size(); }
// Types the keyword args "KeyWord" at the prompt.
PERSON_ACTION(KeyWord) { inputs.push_back({Input::Word, {}, gs(args, "KeyWord"), Val(args)}); return (int64_t)inputs.size(); }

// The keyword the person typed, with the points so far: a handler that handles it may change the points.
static void keyWordSelected(const ustr& word, std::vector<Pt>& ring) {
  Obj* pts = mk("MgPointCollection"), *bulges = mk("MgDoubleCollection"), *mvalues = mk("MgDoubleCollection");
  for (const Pt& p : ring) {
    Obj* q = mk("MgPoint");
    set(q, "X", p[0]); set(q, "Y", p[1]); set(q, "Z", p[2]);
    add(pts, q); release(q);
    add(bulges, 0.0);
    add(mvalues, p[3]);
  }
  Obj* a = raise("DigitizeKeyWordSelected", keyWordArgs(word, pts, bulges, mvalues));
  release(pts); release(bulges); release(mvalues);
  Obj* np = go(a, "Points"), *nm = go(a, "MValues");
  if (gi(a, "Handled") && np) {
    ring.clear();
    for (size_t j = 0; j < np->items.size(); j++) {
      Obj* q = np->items[j].o;
      ring.push_back({gn(q, "X"), gn(q, "Y"), gn(q, "Z"), nm && j < nm->items.size() ? nm->items[j].num() : 0});
    }
  }
  release(a);
}

// One acquisition of a point, line or polygon into the layer, from the person's input: the digitize
// events around it, the options (Z, M, inner rings, geometry property: the class's own if unnamed) and
// the handlers' answers. The feature, the given properties with its geometry, is stored through the layer.
static int digitize(Obj* layer, Obj* props, const ustr& prompt, Obj* options, int kind) {
  if (digitizing) return eApplicationBlocked;
  Obj* cls = editableClass(layer);
  if (!cls) return eError;
  ustr geomName = gs(options, "GeometryPropertyName");
  for (const Val& p : cls->items) if (geomName.empty() && is(p.o, "MgGeometricPropertyDefinition")) geomName = gs(p.o, "Name");
  if (geomName.empty()) { fail(eInvalidOperation, "the layer's class has no geometry"); release(cls); return eError; }
  digitizing = true;
  Geo g;
  g.kind = kind; g.z = gi(options, "HasZ"); g.m = gi(options, "HasM");
  g.rings.emplace_back();
  bool innerRings = kind == kPolygon && gi(options, "AllowPolygonInnerRings");
  Obj* res = layerSourceId(layer);
  Obj* given = copyProps(props), *c = deepCopy(cls);
  Obj* f = new_AcMapFeature(c, given, nullptr);
  release(given); release(c);
  raiseEditing("FeatureToBeDigitized", "AcMapEditingEventArgs", res, f);

  Obj* pa = mk("AcMapEditingDigitizeAddPromptArgs");
  set(pa, "InitialPromptFormatString", prompt);
  set(pa, "PromptSeperator", ustr(u" "));
  set(pa, "KeyWordAdded", 0);
  raise("AddDigitizePrompt", pa);
  ustr word = gi(pa, "KeyWordAdded") ? gs(pa, "KeyWord") : ustr(), local = gs(pa, "LocalizedKeyWord");
  if (local.empty()) local = word;
  ustr shown = gs(pa, "InitialPromptFormatString") + (word.empty() ? ustr() : gs(pa, "PromptSeperator") + u"[" + local + u"]");
  release(pa);

  Obj* cur = ret(f);                                // the feature as digitized so far
  int result = -1;
  for (size_t i = 0; result < 0; i++) {
    Input in = i < inputs.size() ? inputs[i] : Input{Input::Enter, {}, ustr(), Val()};
    set(in.args.o, "Prompt", shown);
    std::vector<Pt>& ring = g.rings.back();
    if (in.kind == Input::Escape) result = eCancel;
    else if (in.kind == Input::Word) {
      if (!word.empty() && (in.word == word || in.word == local)) keyWordSelected(word, ring);
    } else if (in.kind == Input::Pick) {
      ring.push_back(in.p);
      release(cur);
      cur = withGeometry(f, geomName, g);
      if (kind == kPoint) result = eOk;
      else raiseEditing("FeatureDigitizeUpdated", "AcMapEditingEventArgs", res, cur);
    } else if (kind == kPoint) result = eCancel;   // Enter with no point picked
    else if (kind == kLineString) result = ring.size() >= 2 ? eOk : eCancel;
    else if (ring.size() >= 3) { if (innerRings) g.rings.emplace_back(); else result = eOk; }
    else if (g.rings.size() > 1) { g.rings.pop_back(); result = eOk; }
    else result = eCancel;
  }
  inputs.clear();
  Obj* stored = nullptr;
  if (result == eOk) {
    Obj* done = withGeometry(f, geomName, g);
    result = store(layer, cls, done, &stored);
    release(done);
  }
  if (stored) raiseEditing("FeatureDigitized", "AcMapEditingEventArgs", res, stored);
  else raiseEditing("FeatureDigitizeCanceled", "AcMapEditingEventArgs", res, cur);
  release(stored); release(cur); release(f); release(res); release(cls);
  digitizing = false;
  return result;
}

EXPORT int AcMapEditingService_AcquirePoint(Obj*, Obj* layer, Obj* props, const char16_t* prompt, Obj* options) {
  return digitize(layer, props, S(prompt), options, kPoint);
}
EXPORT int AcMapEditingService_AcquireLineString(Obj*, Obj* layer, Obj* props, const char16_t* prompt, Obj* options) {
  return digitize(layer, props, S(prompt), options, kLineString);
}
EXPORT int AcMapEditingService_AcquirePolygon(Obj*, Obj* layer, Obj* props, const char16_t* prompt, Obj* options) {
  return digitize(layer, props, S(prompt), options, kPolygon);
}

// A plug-in that digitized a feature itself tells the host how it went (a DigitizeReturnCodes value):
// eOk raises FeatureDigitized with that feature, any other code FeatureDigitizeCanceled.
EXPORT void AcMapEditingService_FireDigitizeNotificationInternal(Obj*, Obj* resource, Obj* classDef, Obj* props,
                                                                 Obj* identity, int info) {
  if (!resource) { fail(eArgumentNull, "no resource identifier", "resource"); return; }
  if (info < eOk || info > eApplicationBlocked) { fail(eArgumentOutOfRange, "unknown digitize return code", "info"); return; }
  Obj* f = new_AcMapFeature(classDef, props, identity);
  raiseEditing(info == eOk ? "FeatureDigitized" : "FeatureDigitizeCanceled", "AcMapEditingEventArgs", resource, f);
  release(f);
}

// ---- The person's other editing actions ----
// The create-feature command on the subject layer, args "ActionType" (MapActionTypes), "Properties",
// "Prompt", "Options". A handler that handles it takes the command over (-1); else the host digitizes
// points, lines and polygons itself from the person's input and returns the DigitizeReturnCodes value.
PERSON_ACTION(CreateFeature) {
  int type = (int)gi(args, "ActionType");
  Obj* a = raise("CreateCommandInvoked", actionArgs("AcMapCommandInvokedEventArgs", type, subject));
  bool handled = gi(a, "Handled");
  release(a);
  if (handled) return -1;
  if (type < kPoint || type > kPolygon) return eError;
  return digitize(subject, go(args, "Properties"), gs(args, "Prompt"), go(args, "Options"), type);
}

// The context menu on the subject layer, args "ActionType": 1 when a handler handled it (the host then
// appends none of its own items), 0 otherwise.
PERSON_ACTION(ContextMenu) {
  Obj* a = raise("MapAppendContextMenu", actionArgs("AcMapContextMenuItemEventArgs", (int)gi(args, "ActionType"), subject));
  int64_t handled = gi(a, "Handled");
  release(a);
  return handled;
}

// A bulk command, args "Name", "Cancel" (the person cancels it): 1 when it was cancelled.
PERSON_ACTION(BulkCommand) {
  ustr name = gs(args, "Name");
  release(raise("BulkCommandStarted", bulkArgs(name, false)));
  bool cancelled = gi(args, "Cancel");
  release(raise("BulkCommandEndedOrCancelled", bulkArgs(name, cancelled)));
  return cancelled;
}

// Erasing the subject selection (AcMapSelection), args "Confirm" (the person's answer to the confirmation
// dialog, yes if unset): the handlers may prevent the erase or turn the dialog off. The selected features
// are deleted through their layers; returns the number erased.
PERSON_ACTION(EraseFeatures) {
  release(raise("BulkCommandStarted", bulkArgs(u"ERASE", false)));
  Obj* a = raise("BulkFeaturesToBeErased", new_AcMapBulkFeaturesToBeErasedEventArgs(subject));
  bool confirmed = !gi(a, "DisplayConfirmationDialog") || !has(args, "Confirm") || gi(args, "Confirm");
  bool erase = !gi(a, "PreventEraseOfFeatures") && confirmed;
  release(a);
  int64_t erased = 0;
  if (erase && subject) for (const Val& sel : subject->items) {
    Obj* layer = go(sel.o, "Layer"), *cls = editableClass(layer);
    if (cls) for (const Val& id : sel.o->items) {
      Obj* r = throughLayer(layer, "MgDeleteFeatures", nullptr, identityFilter(gs(cls, "IdentityProperty"), id));
      if (r && !r->items.empty()) erased += gi(r->items[0].o, "Value");
      release(r);
    }
    release(cls);
  }
  release(raise("BulkCommandEndedOrCancelled", bulkArgs(u"ERASE", !erase)));
  return erased;
}

// Copying the features of the subject AcMapFeatureCollection in args "Layer" (the layer they are of),
// args "AdditionalClonedData". Cloning goes on unless a handler that handles the question says it is
// not supported; a handler may cancel it, or handle it (the host then stores no copies itself), and may
// change the copies before. The host inserts the copies, with new identities, through the layer, and
// FeaturesCloned carries them as stored. Returns the number of copies the host stored.
PERSON_ACTION(CloneFeatures) {
  Obj* layer = go(args, "Layer"), *data = go(args, "AdditionalClonedData");
  Obj* cls = editableClass(layer);
  if (!cls) return 0;
  Obj* sa = mk("AcMapEditingCloningSupportedEventArgs");
  set(sa, "Handled", 0);
  set(sa, "EditingCloningSupported", 0);
  raise("IsEditingCloningSupported", sa);
  bool supported = !gi(sa, "Handled") || gi(sa, "EditingCloningSupported");
  release(sa);
  if (!supported) { release(cls); return 0; }
  Obj* res = layerSourceId(layer), *clones = mk("AcMapFeatureCollection");
  if (subject) for (const Val& v : subject->items) if (v.o) {
    Obj* props = copyProps(go(v.o, "Properties")), *c = deepCopy(cls);
    std::vector<Val>& ps = props->items;
    ps.erase(std::remove_if(ps.begin(), ps.end(), [&](const Val& p) { return gs(p.o, "Name") == gs(cls, "IdentityProperty"); }), ps.end());
    Obj* f = new_AcMapFeature(c, props, nullptr);
    add(clones, f);
    release(f); release(c); release(props);
  }
  Obj* ta = raise("FeaturesToBeCloned", cloningArgs("AcMapCloningCancelHandledEventArgs", res, subject, clones, data));
  bool cancel = gi(ta, "Cancel"), handled = gi(ta, "Handled");
  release(ta);
  int64_t stored = 0;
  if (!cancel && !handled) for (Val& v : clones->items) {
    Obj* done = nullptr;
    if (v.o && store(layer, cls, v.o, &done) == eOk) { v = Val(done); stored++; }
    release(done);
  }
  release(raise(cancel ? "FeaturesCloneCanceled" : "FeaturesCloned", cloningArgs("AcMapCloningEventArgs", res, subject, clones, data)));
  release(clones); release(res); release(cls);
  return stored;
}

// Dragging vertex args "Vertex" (counted over all rings) of the subject feature of args "Layer" through
// the args' positions (x y number pairs); "Cancel" drops the edit at the end. The moved geometry is
// written through the layer. Returns the number of drag positions kept (0 when cancelled or refused).
PERSON_ACTION(GripEdit) {
  Obj* gp = geometryOf(go(subject, "Properties"));
  if (!gp) { fail(eArgument, "the feature has no geometry", "subject"); return 0; }
  Geo g = parse(gs(go(gp, "Value"), "Content"));
  size_t v = (size_t)gi(args, "Vertex"), count = 0;
  Pt* vertex = nullptr;
  for (auto& r : g.rings) for (Pt& p : r) if (count++ == v) vertex = &p;
  if (!vertex) { fail(eArgumentOutOfRange, "the feature has no such vertex", "Vertex"); return 0; }
  Obj* layer = go(args, "Layer"), *cls = editableClass(layer);
  if (!cls) return 0;
  ustr filter = identityFilter(gs(cls, "IdentityProperty"), identityOf(cls, subject));
  Obj* found = layerFeatures(layer, filter);
  if (!found || found->items.empty()) {
    fail(eArgument, "the feature is not one of the layer's", "subject");
    release(found); release(cls);
    return 0;
  }
  release(found);
  Obj* res = layerSourceId(layer);
  raiseEditing("FeatureToBeGripEdited", "AcMapGripEditEventArgs", res, subject);
  raiseEditing("GripEditBegin", "AcMapGripEditEventArgs", res, subject);
  Obj* moved = ret(subject);
  int64_t drags = 0;
  for (size_t i = 0; args && i + 2 <= args->items.size(); i += 2, drags++) {
    (*vertex)[0] = args->items[i].num();
    (*vertex)[1] = args->items[i + 1].num();
    release(moved);
    moved = withGeometry(subject, gs(gp, "Name"), g);
    raiseEditing("GripEditDrag", "AcMapGripEditEventArgs", res, moved);
  }
  bool kept = !gi(args, "Cancel");
  if (kept) {
    Obj* one = mk("MgPropertyCollection");
    add(one, byName(go(moved, "Properties"), gs(gp, "Name")));
    Obj* r = throughLayer(layer, "MgUpdateFeatures", one, filter);
    kept = r != nullptr;
    release(r); release(one);
  }
  raiseEditing("GripEditEnd", "AcMapGripEditEventArgs", res, kept ? moved : subject);
  if (kept) set(subject, "Properties", go(moved, "Properties"));
  release(moved); release(res); release(cls);
  return kept ? drags : 0;
}
