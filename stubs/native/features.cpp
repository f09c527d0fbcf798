// Stand-in for the host program's native map library: the feature service, its readers, transactions,
// feature records and commands, over a plain feature store kept here.
//
// A feature source is a resource of the repository whose "Content" names its <Provider> and <Parameter>s.
// Per source id the store keeps its schemas (an MgFeatureSchemaCollection record), the rows of each class
// (MgPropertyCollection records, keyed "Schema:Class"), spatial contexts, long transactions, open
// transactions and the connection. Readers get copies of rows. Filters take the plain forms `P = 'text'`
// and `P = 12` joined by AND (SQL also `P = :param`). Feature commands raise the FeatureToBe* event
// first, read back its cancel flag, then raise the done or the cancelled event; changes made through a
// transaction wait in it (as command records) until Commit, and raise their events then.
#include "host.h"
#include <algorithm>
#include <cstdio>
#include <cstring>

// ---- Records and text ----

static ustr lower(ustr s) { for (char16_t& c : s) if (c >= 'A' && c <= 'Z') c += 32; return s; }
static ustr num(const Val& v) {
  char b[40];
  if (v.k == Val::Int) snprintf(b, sizeof b, "%lld", (long long)v.i); else snprintf(b, sizeof b, "%.15g", v.d);
  return W(b);
}
static ustr esc(const ustr& s) {
  ustr r;
  for (char16_t c : s)
    r += c == '&' ? W("&amp;") : c == '<' ? W("&lt;") : c == '>' ? W("&gt;") : c == '"' ? W("&quot;") : ustr(1, c);
  return r;
}
static ustr unesc(const ustr& s) {
  ustr r;
  for (size_t i = 0; i < s.size(); i++) {
    if (s[i] == '&') {
      size_t e = s.find(u';', i);
      ustr n = e == ustr::npos ? ustr() : s.substr(i + 1, e - i - 1);
      const char16_t* c = n == u"amp" ? u"&" : n == u"lt" ? u"<" : n == u"gt" ? u">" : n == u"quot" ? u"\"" : n == u"apos" ? u"'" : nullptr;
      if (c) { r += c; i = e; continue; }
    }
    r += s[i];
  }
  return r;
}
static ustr text(const Val& v) {                     // a value as XML text
  if (v.k == Val::Str) return esc(v.s);
  if (v.k == Val::Ref) return esc(gs(v.o, "Content"));
  return v.k == Val::None ? ustr() : num(v);
}
static ustr elem(const ustr& tag, const ustr& body) { return u"<" + tag + u">" + body + u"</" + tag + u">"; }
static ustr elem(const char* tag, const ustr& body) { return elem(W(tag), body); }

// Value types: the property class id, its name in schema XML and its WFS type.
struct DataType { int id; const char* name; const char* xsd; };
static const DataType types[] = {{2001, "String", "string"}, {10253, "Boolean", "boolean"}, {10254, "Byte", "unsignedByte"},
  {10256, "DateTime", "dateTime"}, {10257, "Double", "double"}, {10258, "Int16", "short"}, {10259, "Int32", "int"},
  {10260, "Int64", "long"}, {10261, "Single", "float"}, {10252, "BLOB", "base64Binary"}, {10255, "CLOB", "string"}};
static const DataType* typeOf(int id) { for (const DataType& t : types) if (t.id == id) return &t; return nullptr; }
static const DataType* typeNamed(const ustr& n) { for (const DataType& t : types) if (W(t.name) == n) return &t; return nullptr; }

// A property record of the given class id (0: from the value) holding v.
static Obj* property(const ustr& name, const Val& v, int id) {
  if (!id) id = v.k == Val::Str ? 2001 : v.k == Val::Num ? 10257 : v.k == Val::Ref ? 11758 : (v.i == (int32_t)v.i ? 10259 : 10260);
  Obj* p = mk(id);
  set(p, "Name", name);
  if (v.k == Val::None || v.k == Val::Ref) set(p, "Value", v);
  else if (id == 2001 || id == 10255) set(p, "Value", v.k == Val::Str ? v.s : num(v));
  else if (id == 10257 || id == 10261) set(p, "Value", v.num());
  else set(p, "Value", v.integer());
  return p;
}

// ---- Filters: `P = 'text'`, `P = 12`, joined by AND; SQL also takes `P = :param` ----

struct Tok { char k; ustr s; };                      // 'w' word, 's' string, 'n' number, 'p' parameter, or the character
static bool isWord(char16_t c) { return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '_'; }
static bool lex(const ustr& q, std::vector<Tok>& out) {
  for (size_t i = 0; i < q.size();) {
    char16_t c = q[i];
    if (c == ' ' || c == '\t' || c == '\n' || c == '\r') { i++; continue; }
    size_t j = i + 1;
    if (c == '\'') {
      ustr s;
      for (;; j++) {
        if (j >= q.size()) return false;
        if (q[j] == '\'') { if (j + 1 < q.size() && q[j + 1] == '\'') { s += u'\''; j++; } else break; }
        else s += q[j];
      }
      out.push_back({'s', s});
      i = j + 1;
    } else if ((c >= '0' && c <= '9') || ((c == '-' || c == '.') && j < q.size() && q[j] >= '0' && q[j] <= '9')) {
      while (j < q.size() && ((q[j] >= '0' && q[j] <= '9') || q[j] == '.')) j++;
      out.push_back({'n', q.substr(i, j - i)});
      i = j;
    } else if (c == ':' && j < q.size() && isWord(q[j])) {
      while (j < q.size() && isWord(q[j])) j++;
      out.push_back({'p', q.substr(i + 1, j - i - 1)});
      i = j;
    } else if (isWord(c)) {
      while (j < q.size() && (isWord(q[j]) || (q[j] == ':' && j + 1 < q.size() && isWord(q[j + 1])))) j++;
      out.push_back({'w', q.substr(i, j - i)});
      i = j;
    } else if (c < 128 && c && strchr("()=,*", (char)c)) { out.push_back({(char)c, ustr()}); i++; }
    else return false;
  }
  return true;
}
static bool kw(const std::vector<Tok>& t, size_t i, const char* word) { return i < t.size() && t[i].k == 'w' && lower(t[i].s) == W(word); }

// A literal or a parameter (an MgParameter of the collection, named by its property) as a value.
static bool literal(const Tok& t, Obj* params, Val& v) {
  if (t.k == 's') { v = Val(t.s); return true; }
  if (t.k == 'n') { if (t.s.find(u'.') == ustr::npos) v = Val((int64_t)atoll(N(t.s).c_str())); else v = Val(atof(N(t.s).c_str())); return true; }
  if (t.k != 'p' || !params) return false;
  for (Val& p : params->items) { Obj* prop = go(p.o, "Value"); if (prop && gs(prop, "Name") == t.s) { v = valueOf(prop); return true; } }
  return false;
}
typedef std::vector<std::pair<ustr, Val>> Conds;
static bool conds(const std::vector<Tok>& t, size_t& i, Obj* params, Conds& out) {
  while (i < t.size()) {
    Val v;
    if (t[i].k != 'w' || i + 2 >= t.size() || t[i + 1].k != '=' || !literal(t[i + 2], params, v)) return false;
    out.push_back({t[i].s, v});
    i += 3;
    if (!kw(t, i, "and")) break;
    if (++i >= t.size()) return false;
  }
  return true;
}
static bool parseFilter(const ustr& filter, Obj* params, Conds& out) {
  std::vector<Tok> t;
  size_t i = 0;
  return lex(filter, t) && conds(t, i, params, out) && i == t.size();
}
static bool holds(Obj* row, const Conds& cs) {
  for (auto& c : cs) {
    Val v = valueOf(byName(row, c.first));
    bool same = c.second.k == Val::Str ? v.k == Val::Str && v.s == c.second.s
                                       : (v.k == Val::Int || v.k == Val::Num) && v.num() == c.second.num();
    if (!same) return false;
  }
  return true;
}
bool matches(Obj* row, const ustr& filter) { Conds cs; return parseFilter(filter, nullptr, cs) && holds(row, cs); }
static bool filterOk(const ustr& filter, Obj* params) {
  Conds cs;
  if (parseFilter(filter, params, cs)) return true;
  fail(eArgument, "unsupported filter: " + N(filter), "filter");
  return false;
}

// ---- The store ----

struct Source {
  Val schemas;                                       // MgFeatureSchemaCollection
  std::map<ustr, std::vector<Val>> rows;             // "Schema:Class" -> rows
  std::map<ustr, int64_t> lastId;                    // highest identity value given per class
  std::vector<Val> open;                             // open transactions, the innermost last
  Val contexts, lts;                                 // spatial contexts and long transactions: rows of their readers
  Val connection;                                    // the record GetFdoConnection hands out
  bool connected = false;
  Source() : schemas(mk("MgFeatureSchemaCollection")), contexts(mk("MgPropertyCollection")), lts(mk("MgPropertyCollection")) {
    release(schemas.o); release(contexts.o); release(lts.o);
  }
};
static std::map<ustr, Source>& sources() { static std::map<ustr, Source> s; return s; }

// The store of a feature source of the repository; an error if there is none.
static Source* src(const ustr& id) {
  if (resourceAt(id)) return &sources()[id];
  fail(eArgument, "unknown feature source: " + N(id), "resource");
  return nullptr;
}
static Source* src(Obj* resourceId) { return src(rid(resourceId)); }

// A class by "Schema:Class" or "Class"; q gets its qualified name.
static Obj* classIn(Source& s, const ustr& name, ustr* q = nullptr) {
  size_t c = name.find(u':');
  ustr sn = c == ustr::npos ? ustr() : name.substr(0, c), cn = c == ustr::npos ? name : name.substr(c + 1);
  for (Val& sv : s.schemas.o->items) {
    if (!sn.empty() && gs(sv.o, "Name") != sn) continue;
    if (Obj* cls = byName(sv.o, cn)) { if (q) *q = gs(sv.o, "Name") + u":" + cn; return cls; }
  }
  return nullptr;
}
static Obj* needClass(Source& s, const ustr& name, ustr* q) {
  Obj* cls = classIn(s, name, q);
  if (!cls) fail(eArgument, "unknown feature class: " + N(name), "className");
  return cls;
}
Obj* findClass(const ustr& source, const ustr& className) {
  auto it = sources().find(source);
  return it == sources().end() ? nullptr : classIn(it->second, className);
}
static bool propsOk(Obj* cls, Obj* props) {
  if (props) for (Val& p : props->items)
    if (!byName(cls, gs(p.o, "Name"))) { fail(eArgument, "unknown property: " + N(gs(p.o, "Name")), "propertyValues"); return false; }
  return true;
}

// A new row from the given properties; an integer identity left out is given the next value.
static Obj* makeRow(Source& s, const ustr& q, Obj* cls, Obj* props) {
  Obj* row = mk("MgPropertyCollection");
  if (props) for (Val& p : props->items) addOwned(row, deepCopy(p.o));
  ustr idName = gs(cls, "IdentityProperty");
  Obj* idDef = byName(cls, idName);
  int type = idDef ? (int)gi(idDef, "DataType") : 0;
  Obj* idProp = byName(row, idName);
  if (idDef && !idProp && (type == 0 || type == 10259 || type == 10260))
    addOwned(row, property(idName, Val(++s.lastId[q]), type ? type : 10259));
  else if (idProp && valueOf(idProp).k == Val::Int)
    s.lastId[q] = std::max(s.lastId[q], valueOf(idProp).i);
  return row;
}
ustr identityFilter(const ustr& property, const Val& id) {
  if (id.k != Val::Str) return property + W(" = " + std::to_string(id.integer()));
  ustr v;
  for (char16_t c : id.s) { v += c; if (c == '\'') v += c; }
  return property + W(" = '") + v + W("'");
}
// Sets copies of the properties of props on row, replacing those of the same name.
void setProperties(Obj* row, Obj* props) {
  if (props) for (Val& p : props->items) {
    Obj* old = byName(row, gs(p.o, "Name"));
    Obj* c = deepCopy(p.o);
    if (old) for (Val& v : row->items) { if (v.o == old) { v = Val(c); break; } } else add(row, c);
    release(c);
  }
}
static std::vector<Obj*> pick(std::vector<Val>& rows, const Conds& cs, bool lockedOnly = false) {
  std::vector<Obj*> r;
  for (Val& v : rows) if (holds(v.o, cs) && (!lockedOnly || gi(v.o, "Locked"))) r.push_back(v.o);
  return r;
}

// ---- Feature events ----

struct Ctx { Obj* svc; Obj* resId; bool fire, undo; };
static Obj* feature(Obj* cls, Obj* row) {
  Obj* f = mk("AcMapFeature");
  setOwned(f, "ClassDefinition", deepCopy(cls));
  setOwned(f, "Properties", deepCopy(row));
  Obj* id = setOwned(f, "Identity", mk("AcMapIdentityCollection"));
  if (Obj* p = byName(row, gs(cls, "IdentityProperty"))) addOwned(id, deepCopy(p));
  return f;
}
// Raises AcMapFeatureService_<event> with new args; for a "ToBe" event returns whether a listener cancelled.
static bool raise(const Ctx& c, const char* event, Obj* cls, Obj* row, Obj* original = nullptr) {
  bool toBe = strstr(event, "ToBe") != nullptr;
  Obj* a = mk(toBe ? "AcMapFeatureToBeEventArgs" : "AcMapFeatureEventArgs");
  set(a, "ResourceIdentifier", c.resId);
  setOwned(a, "Feature", feature(cls, row));
  if (original) setOwned(a, "OriginalFeature", feature(cls, original));
  set(a, "Undoing", 0);
  if (toBe) set(a, "RecordForUndo", (int)c.undo);
  fire((std::string("AcMapFeatureService_") + event).c_str(), c.svc, a);
  bool cancelled = gi(a, "Cancelled") != 0;
  release(a);
  return cancelled;
}

// Applies one command record (MgInsertFeatures with its finished row, MgUpdateFeatures, MgDeleteFeatures,
// MgLockFeatures, MgUnlockFeatures; "ClassName" qualified) to the rows of its class. Returns the rows affected.
static int apply(Source& s, Obj* cmd, std::map<ustr, std::vector<Val>>& all, const Ctx* ev) {
  ustr q = gs(cmd, "ClassName");
  Obj* cls = classIn(s, q);
  std::vector<Val>& rows = all[q];
  if (is(cmd, "MgInsertFeatures")) {
    Obj* row = deepCopy(go(cmd, "Properties"));
    bool cancelled = ev && raise(*ev, "FeatureToBeInserted", cls, row);
    if (!cancelled) rows.push_back(row);
    if (ev) raise(*ev, cancelled ? "FeatureInsertCancelled" : "FeatureInserted", cls, row);
    release(row);
    return cancelled ? 0 : 1;
  }
  Conds cs;
  parseFilter(gs(cmd, "Filter"), nullptr, cs);
  std::vector<Val> hit;
  for (Obj* r : pick(rows, cs)) hit.push_back(r);
  int n = 0;
  for (Val& h : hit) {
    Obj* row = h.o;
    if (is(cmd, "MgLockFeatures") || is(cmd, "MgUnlockFeatures")) { set(row, "Locked", (int)is(cmd, "MgLockFeatures")); n++; continue; }
    bool del = is(cmd, "MgDeleteFeatures");
    Obj* next = deepCopy(row);
    if (!del) setProperties(next, go(cmd, "Properties"));
    bool cancelled = ev && raise(*ev, del ? "FeatureToBeDeleted" : "FeatureToBeUpdated", cls, next, row);
    if (!cancelled) {
      n++;
      auto at = std::find_if(rows.begin(), rows.end(), [&](const Val& v) { return v.o == row; });
      if (!del) setProperties(row, go(cmd, "Properties"));
      else if (at != rows.end()) rows.erase(at);
    }
    if (ev) raise(*ev, del ? (cancelled ? "FeatureDeleteCancelled" : "FeatureDeleted") : (cancelled ? "FeatureUpdateCancelled" : "FeatureUpdated"),
                  cls, cancelled || del ? row : next);
    release(next);
  }
  return n;
}

// ---- Transactions: open ones stack per source; their commands wait as items until Commit ----

static std::map<ustr, std::vector<Val>> view(Source& s, Obj* trans) {    // the rows as the transaction sees them
  std::map<ustr, std::vector<Val>> v;
  for (auto& kv : s.rows) for (Val& r : kv.second) { Obj* c = deepCopy(r.o); v[kv.first].push_back(c); release(c); }
  for (Val& t : s.open) {
    for (Val& c : t.o->items) apply(s, c.o, v, nullptr);
    if (t.o == trans) break;
  }
  return v;
}
static bool txOpen(Source& s, Obj* trans) {
  for (Val& t : s.open) if (t.o == trans) return true;
  fail(eInvalidOperation, "the transaction has ended");
  return false;
}
static bool txOk(Source& s, Obj* trans, Obj* res) {
  if (!trans) return true;
  if (rid(go(trans, "FeatureSource")) != rid(res)) { fail(eArgument, "the transaction is not one of this feature source", "transaction"); return false; }
  return txOpen(s, trans);
}
// Runs a command on the store, or keeps it in the transaction and counts it against the transaction's view.
static int run(Source& s, Obj* cmd, Obj* trans, const Ctx& c) {
  if (!trans) return apply(s, cmd, s.rows, c.fire ? &c : nullptr);
  auto v = view(s, trans);
  int n = apply(s, cmd, v, nullptr);
  set(cmd, "Fire", (int)c.fire);
  set(cmd, "Undo", (int)c.undo);
  add(trans, cmd);
  return n;
}
static Source* txSource(Obj* t) {
  auto it = sources().find(rid(go(t, "FeatureSource")));
  if (it != sources().end() && txOpen(it->second, t)) {
    if (it->second.open.back().o == t) return &it->second;
    fail(eInvalidOperation, "a nested transaction is still open");
  } else if (it == sources().end()) fail(eInvalidOperation, "the transaction has ended");
  return nullptr;
}
// Commit hands the commands to the enclosing transaction, or applies them with their events.
static void endTx(Obj* t, bool commit) {
  Source* s = txSource(t);
  if (!s) return;
  Val keep = s->open.back();
  s->open.pop_back();
  set(t, "Done", 1);
  std::vector<Val> cmds;
  cmds.swap(t->items);
  if (commit) for (Val& c : cmds) {
    if (!s->open.empty()) { add(s->open.back().o, c); continue; }
    Ctx ctx{go(t, "Service"), go(t, "FeatureSource"), gi(c.o, "Fire") != 0, gi(c.o, "Undo") != 0};
    apply(*s, c.o, s->rows, ctx.fire ? &ctx : nullptr);
  }
}
EXPORT Obj* AcMapFeatureService_BeginTransaction(Obj* svc, Obj* res) {
  Source* s = src(res);
  if (!s) return nullptr;
  Obj* t = mk("AcMapFeatureTransaction");
  setOwned(t, "FeatureSource", newRid(rid(res)));
  set(t, "Service", svc);
  set(t, "Nested", (int)!s->open.empty());
  s->open.push_back(t);
  return t;
}
EXPORT void AcMapFeatureTransaction_Commit(Obj* t) { endTx(t, true); }
EXPORT void AcMapFeatureTransaction_Rollback__SWIG_0(Obj* t) { endTx(t, false); }
GET_OBJ(AcMapFeatureTransaction_GetFeatureSource, "FeatureSource")
GET_INT(AcMapFeatureTransaction_IsNestedTransaction, "Nested", BOOL)

// Save points: "SavePoints" holds one MgInt32Property per point, its value the number of commands before it.
static Obj* savePoint(Obj* t, const ustr& name, bool need) {
  if (!txSource(t)) return nullptr;
  Obj* sp = go(t, "SavePoints");
  if (!sp) sp = setOwned(t, "SavePoints", mk("MgPropertyCollection"));
  Obj* p = byName(sp, name);
  if (!p && need) fail(eArgument, "unknown save point: " + N(name), "savePointName");
  return need ? p : sp;
}
EXPORT char16_t* AcMapFeatureTransaction_AddSavePoint(Obj* t, const char16_t* suggested) {
  Obj* sp = savePoint(t, ustr(), false);
  if (!sp) return nullptr;
  ustr base = S(suggested).empty() ? W("SavePoint") : S(suggested), name = base;
  for (int i = 2; byName(sp, name); i++) name = base + W(std::to_string(i));
  addOwned(sp, property(name, Val((int64_t)t->items.size()), 10259));
  return out(name);
}
EXPORT void AcMapFeatureTransaction_ReleaseSavePoint(Obj* t, const char16_t* name) {
  Obj* p = savePoint(t, S(name), true);
  Obj* sp = go(t, "SavePoints");
  if (p) itemRemove(sp, p);
}
EXPORT void AcMapFeatureTransaction_Rollback__SWIG_1(Obj* t, const char16_t* name) {
  Obj* p = savePoint(t, S(name), true);
  if (!p) return;
  Obj* sp = go(t, "SavePoints");
  t->items.resize(std::min(t->items.size(), (size_t)valueOf(p).i));
  sp->items.erase(sp->items.begin() + itemOf(sp, p) + 1, sp->items.end());
}

// ---- Reading ----

static Obj* rowsReader(const char* cls, Obj* classDef, const std::vector<Obj*>& rows = {}) {
  Obj* r = mk(cls);
  set(r, "Position", (int64_t)-1);
  if (classDef) setOwned(r, "ClassDefinition", deepCopy(classDef));
  for (Obj* row : rows) addOwned(r, deepCopy(row));
  return r;
}
static Obj* select(const ustr& id, const ustr& className, const ustr& filter, bool locked, Obj** cls = nullptr) {
  Source* s = src(id);
  ustr q;
  Obj* c = s ? needClass(*s, className, &q) : nullptr;
  Conds cs;
  if (!c || !filterOk(filter, nullptr)) return nullptr;
  parseFilter(filter, nullptr, cs);
  if (cls) *cls = c;
  return rowsReader("MgFeatureReader", c, pick(s->rows[q], cs, locked));
}
Obj* selectRows(const ustr& source, const ustr& className, const ustr& filter) { return select(source, className, filter, false); }
EXPORT Obj* AcMapFeatureService_SelectFeatures__SWIG_0(Obj*, Obj* res, const char16_t* cls, Obj* options) {
  return select(rid(res), S(cls), gs(options, "Filter"), false);
}
// The stand-in keeps coordinates as given: the reader only records the coordinate system asked for.
EXPORT Obj* AcMapFeatureService_SelectFeatures__SWIG_1(Obj*, Obj* res, const char16_t* cls, Obj* options, const char16_t* cs) {
  Obj* r = select(rid(res), S(cls), gs(options, "Filter"), false);
  set(r, "CoordinateSystem", S(cs));
  return r;
}
EXPORT Obj* AcMapFeatureService_GetLockedFeatures(Obj*, Obj* res, const char16_t* cls, Obj* options) {
  return select(rid(res), S(cls), gs(options, "Filter"), true);
}
// Computed properties of the options (items: alias = "Count(P)", "Sum(P)", "Min(P)", "Max(P)", "Avg(P)")
// give one row; without them the matching rows come back as they are.
EXPORT Obj* AcMapFeatureService_SelectAggregate(Obj*, Obj* res, const char16_t* className, Obj* options) {
  Obj* cls = nullptr;
  Obj* rows = select(rid(res), S(className), gs(options, "Filter"), false, &cls);
  if (!rows) return nullptr;
  Obj* r = rowsReader("MgDataReader", nullptr);
  if (!options || options->items.empty()) { r->items.swap(rows->items); release(rows); return r; }
  Obj* row = addOwned(r, mk("MgPropertyCollection"));
  for (Val& e : options->items) {
    ustr x = gs(e.o, "Value");
    size_t a = x.find(u'('), b = x.rfind(u')');
    ustr fn = a == ustr::npos ? ustr() : lower(x.substr(0, a)), p = a == ustr::npos || b < a ? ustr() : x.substr(a + 1, b - a - 1);
    if ((fn != u"count" && fn != u"sum" && fn != u"min" && fn != u"max" && fn != u"avg") || (p != u"*" && !byName(cls, p))) {
      fail(eArgument, "unsupported expression: " + N(x), "options");
      release(rows); release(r);
      return nullptr;
    }
    int64_t n = 0;
    double sum = 0, lo = 0, hi = 0;
    for (Val& rv : rows->items) {
      Val v = valueOf(byName(rv.o, p));
      if (fn == u"count" ? p != u"*" && v.k == Val::None : v.k != Val::Int && v.k != Val::Num) continue;
      double d = v.num();
      lo = n ? std::min(lo, d) : d;
      hi = n ? std::max(hi, d) : d;
      sum += d;
      n++;
    }
    Val v = fn == u"count" ? Val(n) : fn == u"sum" ? Val(sum) : !n ? Val() : Val(fn == u"min" ? lo : fn == u"max" ? hi : sum / n);
    addOwned(row, property(gs(e.o, "Name"), v, fn == u"count" ? 10260 : 10257));
  }
  release(rows);
  return r;
}

// ---- Writing ----

static Obj* insert(Obj* svc, Obj* res, const char16_t* className, Obj* values, bool batch, Obj* trans) {
  Source* s = src(res);
  ustr q;
  Obj* cls = s ? needClass(*s, S(className), &q) : nullptr;
  if (!cls || !txOk(*s, trans, res)) return nullptr;
  std::vector<Obj*> lists;
  if (!batch) lists.push_back(values);
  else if (values) for (Val& v : values->items) lists.push_back(v.o);
  for (Obj* p : lists) if (!propsOk(cls, p)) return nullptr;
  Obj* r = rowsReader("MgFeatureReader", cls);
  for (Obj* p : lists) {
    Obj* cmd = mk("MgInsertFeatures");
    set(cmd, "ClassName", q);
    Obj* row = setOwned(cmd, "Properties", makeRow(*s, q, cls, p));
    if (run(*s, cmd, trans, Ctx{svc, res, true, true})) addOwned(r, deepCopy(row));
    release(cmd);
  }
  return r;
}
EXPORT Obj* AcMapFeatureService_InsertFeatures__SWIG_0(Obj* svc, Obj* res, const char16_t* c, Obj* p) { return insert(svc, res, c, p, false, nullptr); }
EXPORT Obj* AcMapFeatureService_InsertFeatures__SWIG_1(Obj* svc, Obj* res, const char16_t* c, Obj* p, Obj* t) { return insert(svc, res, c, p, false, t); }
EXPORT Obj* AcMapFeatureService_InsertFeatures__SWIG_2(Obj* svc, Obj* res, const char16_t* c, Obj* b) { return insert(svc, res, c, b, true, nullptr); }
EXPORT Obj* AcMapFeatureService_InsertFeatures__SWIG_3(Obj* svc, Obj* res, const char16_t* c, Obj* b, Obj* t) { return insert(svc, res, c, b, true, t); }

// An update, delete, lock or unlock of the rows of a class the filter matches.
static int matching(const char* kind, Obj* svc, Obj* res, const ustr& id, const ustr& className, Obj* props,
                    const ustr& filter, Obj* trans, bool fire) {
  Source* s = src(id);
  ustr q;
  Obj* cls = s ? needClass(*s, className, &q) : nullptr;
  if (!cls || (trans && !txOk(*s, trans, res)) || !propsOk(cls, props) || !filterOk(filter, nullptr)) return 0;
  Obj* cmd = mk(kind);
  set(cmd, "ClassName", q);
  set(cmd, "Filter", filter);
  if (props) setOwned(cmd, "Properties", deepCopy(props));
  int n = run(*s, cmd, trans, Ctx{svc, res, fire, true});
  release(cmd);
  return n;
}
EXPORT int AcMapFeatureService_UpdateMatchingFeatures__SWIG_0(Obj* svc, Obj* res, const char16_t* c, Obj* p, const char16_t* f) {
  return matching("MgUpdateFeatures", svc, res, rid(res), S(c), p, S(f), nullptr, true);
}
EXPORT int AcMapFeatureService_UpdateMatchingFeatures__SWIG_1(Obj* svc, Obj* res, const char16_t* c, Obj* p, const char16_t* f, Obj* t) {
  return matching("MgUpdateFeatures", svc, res, rid(res), S(c), p, S(f), t, true);
}
EXPORT int AcMapFeatureService_DeleteFeatures__SWIG_0(Obj* svc, Obj* res, const char16_t* c, const char16_t* f) {
  return matching("MgDeleteFeatures", svc, res, rid(res), S(c), nullptr, S(f), nullptr, true);
}
EXPORT int AcMapFeatureService_DeleteFeatures__SWIG_1(Obj* svc, Obj* res, const char16_t* c, const char16_t* f, Obj* t) {
  return matching("MgDeleteFeatures", svc, res, rid(res), S(c), nullptr, S(f), t, true);
}
Obj* insertRow(const ustr& source, const ustr& className, Obj* props) {
  Source* s = src(source);
  ustr q;
  Obj* cls = s ? needClass(*s, className, &q) : nullptr;
  if (!cls || !propsOk(cls, props)) return nullptr;
  Obj* row = makeRow(*s, q, cls, props);
  s->rows[q].push_back(row);
  release(row);
  return row;
}
int updateRows(const ustr& source, const ustr& className, Obj* props, const ustr& filter) {
  return matching("MgUpdateFeatures", nullptr, nullptr, source, className, props, filter, nullptr, false);
}
int deleteRows(const ustr& source, const ustr& className, const ustr& filter) {
  return matching("MgDeleteFeatures", nullptr, nullptr, source, className, nullptr, filter, nullptr, false);
}

// Commands run one by one; as one transaction (or in one) every command is checked before any runs.
// The result holds one property per command, named by its index: an MgFeatureProperty with a reader
// of the inserted row, or an MgInt32Property with the number of rows affected.
static Obj* updateFeatures(Obj* svc, Obj* res, Obj* commands, bool atomic, Obj* trans, bool undo, bool fire) {
  Source* s = src(res);
  if (!s || !txOk(*s, trans, res)) return nullptr;
  static const char* kinds[] = {"MgInsertFeatures", "MgUpdateFeatures", "MgDeleteFeatures", "MgLockFeatures", "MgUnlockFeatures"};
  auto check = [&](Obj* cmd, ustr* q) -> Obj* {
    if (std::none_of(kinds, kinds + 5, [&](const char* k) { return is(cmd, k); })) {
      fail(eArgument, "unsupported feature command", "commands");
      return nullptr;
    }
    Obj* cls = needClass(*s, gs(cmd, "ClassName"), q);
    return cls && propsOk(cls, go(cmd, "Properties")) && filterOk(gs(cmd, "Filter"), nullptr) ? cls : nullptr;
  };
  std::vector<Obj*> cmds;
  if (commands) for (Val& v : commands->items) cmds.push_back(v.o);
  ustr q;
  if (atomic || trans) for (Obj* c : cmds) if (!check(c, &q)) return nullptr;
  Obj* result = mk("MgPropertyCollection");
  for (size_t i = 0; i < cmds.size(); i++) {
    Obj* cls = check(cmds[i], &q);
    if (!cls) { release(result); return nullptr; }
    Obj* cmd = mk(cmds[i]->id);
    set(cmd, "ClassName", q);
    set(cmd, "Filter", gs(cmds[i], "Filter"));
    bool ins = is(cmd, "MgInsertFeatures");
    Obj* props = ins ? makeRow(*s, q, cls, go(cmds[i], "Properties")) : deepCopy(go(cmds[i], "Properties"));
    if (props) setOwned(cmd, "Properties", props);
    int n = run(*s, cmd, trans, Ctx{svc, res, fire, undo});
    Obj* p = addOwned(result, ins ? mk("MgFeatureProperty") : property(ustr(), Val(n), 10259));
    set(p, "Name", W(std::to_string(i)));
    if (ins) { Obj* r = setOwned(p, "Value", rowsReader("MgFeatureReader", cls)); if (n) addOwned(r, deepCopy(props)); }
    release(cmd);
  }
  return result;
}
EXPORT Obj* AcMapFeatureService_UpdateFeatures__SWIG_0(Obj* svc, Obj* res, Obj* cmds, BOOL useTx) { return updateFeatures(svc, res, cmds, useTx, nullptr, true, true); }
EXPORT Obj* AcMapFeatureService_UpdateFeatures__SWIG_1(Obj* svc, Obj* res, Obj* cmds, Obj* t) { return updateFeatures(svc, res, cmds, true, t, true, true); }
EXPORT Obj* AcMapFeatureService_UpdateFeatures__SWIG_2(Obj* svc, Obj* res, Obj* cmds, BOOL useTx, BOOL undo, BOOL fire) {
  return updateFeatures(svc, res, cmds, useTx, nullptr, undo, fire);
}
EXPORT Obj* AcMapFeatureService_UpdateFeatures__SWIG_3(Obj* svc, Obj* res, Obj* cmds, Obj* t, BOOL undo, BOOL fire) {
  return updateFeatures(svc, res, cmds, true, t, undo, fire);
}

// ---- Schemas, and their XML:
// <FeatureSchemaCollection><FeatureSchema Name= Description=><ClassDefinition Name= IdentityProperty=>
// <DataProperty Name= DataType="Int32"/><GeometricProperty Name=/></ClassDefinition></FeatureSchema>...

static ustr attr(const char* name, const ustr& v) { return u" " + W(name) + u"=\"" + esc(v) + u"\""; }
static ustr schemaXml(Obj* coll) {
  ustr x = W("<FeatureSchemaCollection>");
  if (coll) for (Val& sv : coll->items) {
    x += u"<FeatureSchema" + attr("Name", gs(sv.o, "Name")) + attr("Description", gs(sv.o, "Description")) + u">";
    for (Val& cv : sv.o->items) {
      x += u"<ClassDefinition" + attr("Name", gs(cv.o, "Name")) + attr("IdentityProperty", gs(cv.o, "IdentityProperty")) + u">";
      for (Val& p : cv.o->items) {
        const DataType* t = typeOf((int)gi(p.o, "DataType"));
        x += is(p.o, "MgGeometricPropertyDefinition") ? u"<GeometricProperty" + attr("Name", gs(p.o, "Name")) + u"/>"
             : u"<DataProperty" + attr("Name", gs(p.o, "Name")) + (t ? attr("DataType", W(t->name)) : ustr()) + u"/>";
      }
      x += W("</ClassDefinition>");
    }
    x += W("</FeatureSchema>");
  }
  return x + W("</FeatureSchemaCollection>");
}
// The next tag from `at`: 1 and its name and attributes (name "/X" for an end tag), 0 at the end, -1 if malformed.
static int nextTag(const ustr& x, size_t& at, ustr& name, std::map<std::string, ustr>& attrs) {
  attrs.clear();
  size_t a = x.find(u'<', at);
  if (a == ustr::npos) return 0;
  size_t b = x.find(u'>', a);
  if (b == ustr::npos) return -1;
  at = b + 1;
  ustr t = x.substr(a + 1, b - a - 1);
  if (!t.empty() && t.back() == '/') t.pop_back();
  if (t.empty()) return -1;
  if (t[0] == '?' || t[0] == '!') return nextTag(x, at, name, attrs);
  size_t i = t.find_first_of(u" \t\r\n");
  name = t.substr(0, i);
  while (i != ustr::npos && i < t.size()) {
    size_t e = t.find(u'=', i);
    if (e == ustr::npos) return t.find_first_not_of(u" \t\r\n", i) == ustr::npos ? 1 : -1;
    size_t q = t.find_first_of(u"\"'", e), r = q == ustr::npos ? q : t.find(t[q], q + 1);
    if (r == ustr::npos) return -1;
    ustr key = t.substr(i, e - i);
    key.erase(0, key.find_first_not_of(u" \t\r\n"));
    key.erase(key.find_last_not_of(u" \t\r\n") + 1);
    attrs[N(key)] = unesc(t.substr(q + 1, r - q - 1));
    i = r + 1;
  }
  return 1;
}
static Obj* parseSchemas(const ustr& xml) {
  size_t at = 0;
  ustr name;
  std::map<std::string, ustr> a;
  int k = nextTag(xml, at, name, a);
  if (k != 1 || name != u"FeatureSchemaCollection") { fail(eArgument, "not a feature schema document", "xml"); return nullptr; }
  Obj* coll = mk("MgFeatureSchemaCollection");
  Obj *schema = nullptr, *cls = nullptr;
  while ((k = nextTag(xml, at, name, a)) == 1) {
    if (name == u"FeatureSchema") { schema = addOwned(coll, mk("MgFeatureSchema")); set(schema, "Name", a["Name"]); set(schema, "Description", a["Description"]); }
    else if (name == u"ClassDefinition" && schema) { cls = addOwned(schema, mk("MgClassDefinition")); set(cls, "Name", a["Name"]); set(cls, "IdentityProperty", a["IdentityProperty"]); }
    else if ((name == u"DataProperty" || name == u"GeometricProperty") && cls) {
      Obj* p = addOwned(cls, mk(name == u"DataProperty" ? "MgDataPropertyDefinition" : "MgGeometricPropertyDefinition"));
      set(p, "Name", a["Name"]);
      if (a.count("DataType")) {
        const DataType* t = typeNamed(a["DataType"]);
        if (!t) { k = -1; break; }
        set(p, "DataType", t->id);
      }
    } else if (name == u"/ClassDefinition") cls = nullptr;
    else if (name == u"/FeatureSchema") schema = cls = nullptr;
  }
  if (k < 0) { fail(eArgument, "malformed feature schema document", "xml"); release(coll); return nullptr; }
  return coll;
}

// Copies of the schemas (all, or the one named) with their classes (all, or those named).
static Obj* describe(Obj* res, const ustr& schemaName, Obj* classNames) {
  Source* s = src(res);
  if (!s) return nullptr;
  if (!schemaName.empty() && !byName(s->schemas.o, schemaName)) { fail(eArgument, "unknown schema: " + N(schemaName), "schemaName"); return nullptr; }
  std::vector<Obj*> wanted;
  if (classNames) for (Val& n : classNames->items) {
    Obj* c = needClass(*s, schemaName.empty() || n.s.find(u':') != ustr::npos ? n.s : schemaName + u":" + n.s, nullptr);
    if (!c) return nullptr;
    wanted.push_back(c);
  }
  Obj* out = mk("MgFeatureSchemaCollection");
  for (Val& sv : s->schemas.o->items) {
    if (!schemaName.empty() && gs(sv.o, "Name") != schemaName) continue;
    Obj* copy = mk(sv.o->id);
    copy->vals = sv.o->vals;
    for (Val& c : sv.o->items)
      if (!classNames || std::count(wanted.begin(), wanted.end(), c.o)) addOwned(copy, deepCopy(c.o));
    if (!classNames || !copy->items.empty()) add(out, copy);
    release(copy);
  }
  return out;
}
static char16_t* describeXml(Obj* res, const ustr& schemaName, Obj* classNames) {
  Obj* d = describe(res, schemaName, classNames);
  if (!d) return nullptr;
  char16_t* x = out(schemaXml(d));
  release(d);
  return x;
}
EXPORT Obj* AcMapFeatureService_DescribeSchema__SWIG_0(Obj*, Obj* res, const char16_t* sn) { return describe(res, S(sn), nullptr); }
EXPORT Obj* AcMapFeatureService_DescribeSchema__SWIG_1(Obj*, Obj* res, const char16_t* sn, Obj* cls) { return describe(res, S(sn), cls); }
EXPORT char16_t* AcMapFeatureService_DescribeSchemaAsXml__SWIG_0(Obj*, Obj* res, const char16_t* sn) { return describeXml(res, S(sn), nullptr); }
EXPORT char16_t* AcMapFeatureService_DescribeSchemaAsXml__SWIG_1(Obj*, Obj* res, const char16_t* sn, Obj* cls) { return describeXml(res, S(sn), cls); }
EXPORT char16_t* AcMapFeatureService_SchemaToXml(Obj*, Obj* coll) { return out(schemaXml(coll)); }
EXPORT Obj* AcMapFeatureService_XmlToSchema(Obj*, const char16_t* xml) { return parseSchemas(S(xml)); }

// A schema applied to a source adds its classes or replaces those of the same name; rows stay.
static void applySchema(Source& s, Obj* schema) {
  Obj* have = byName(s.schemas.o, gs(schema, "Name"));
  if (!have) { addOwned(s.schemas.o, deepCopy(schema)); return; }
  for (Val& c : schema->items) {
    Obj* old = byName(have, gs(c.o, "Name"));
    Obj* copy = deepCopy(c.o);
    if (old) { for (Val& v : have->items) if (v.o == old) { v = Val(copy); break; } }
    else add(have, copy);
    release(copy);
  }
}
EXPORT void AcMapFeatureService_ApplySchema(Obj*, Obj* res, Obj* schema) {
  Source* s = src(res);
  if (s && !schema) fail(eArgumentNull, "no schema", "schema");
  else if (s) applySchema(*s, schema);
}
EXPORT Obj* AcMapFeatureService_GetSchemas(Obj*, Obj* res) {
  Source* s = src(res);
  if (!s) return nullptr;
  Obj* names = mk("MgStringCollection");
  for (Val& sv : s->schemas.o->items) add(names, gs(sv.o, "Name"));
  return names;
}
EXPORT Obj* AcMapFeatureService_GetClasses(Obj*, Obj* res, const char16_t* sn) {
  Obj* d = describe(res, S(sn), nullptr);
  if (!d) return nullptr;
  Obj* names = mk("MgStringCollection");
  for (Val& sv : d->items) for (Val& c : sv.o->items) add(names, gs(sv.o, "Name") + u":" + gs(c.o, "Name"));
  release(d);
  return names;
}
EXPORT Obj* AcMapFeatureService_GetClassDefinition(Obj*, Obj* res, const char16_t* sn, const char16_t* cn) {
  Source* s = src(res);
  Obj* c = s ? needClass(*s, S(sn).empty() ? S(cn) : S(sn) + u":" + S(cn), nullptr) : nullptr;
  return deepCopy(c);
}

// ---- SQL: SELECT */cols FROM C [WHERE f]; INSERT INTO C (cols) VALUES (vals); UPDATE C SET col = v, ...
// [WHERE f]; DELETE FROM C [WHERE f]. Values are literals or :name parameters (MgParameter records). ----

static ustr filterText(const Conds& cs) {
  ustr f;
  for (auto& c : cs) {
    ustr v = c.second.k == Val::Str ? c.second.s : num(c.second);
    if (c.second.k == Val::Str) for (size_t i = v.find(u'\''); i != ustr::npos; i = v.find(u'\'', i + 2)) v.insert(i, 1, u'\'');
    f += (f.empty() ? ustr() : W(" AND ")) + c.first + W(" = ") + (c.second.k == Val::Str ? u"'" + v + u"'" : v);
  }
  return f;
}
struct Sql {
  std::vector<Tok> t;
  size_t i = 0;
  Obj* params;
  bool word(const char* w) { if (!kw(t, i, w)) return false; i++; return true; }
  bool punct(char c) { if (i >= t.size() || t[i].k != c) return false; i++; return true; }
  bool name(ustr& n) { if (i >= t.size() || t[i].k != 'w') return false; n = t[i++].s; return true; }
  bool val(Val& v) { return i < t.size() && literal(t[i++], params, v); }
  bool where(ustr& f) { Conds cs; if (i == t.size()) return true; if (!word("where") || !conds(t, i, params, cs)) return false; f = filterText(cs); return true; }
};
static bool sqlFail(const char16_t* sql) { fail(eArgument, "unsupported SQL statement: " + N(S(sql)), "sqlStatement"); return false; }

static Obj* sqlQuery(Obj* res, const char16_t* sql, Obj* params, Obj* trans) {
  Sql q{{}, 0, params};
  std::vector<ustr> cols;
  ustr cls, f, qn;
  bool ok = lex(S(sql), q.t) && q.word("select");
  if (ok && !q.punct('*')) do { ustr c; ok = q.name(c); cols.push_back(c); } while (ok && q.punct(','));
  if (!(ok && q.word("from") && q.name(cls) && q.where(f) && q.i == q.t.size())) return sqlFail(sql), nullptr;
  Source* s = src(res);
  Obj* def = s ? needClass(*s, cls, &qn) : nullptr;
  if (!def || !txOk(*s, trans, res)) return nullptr;
  for (ustr& c : cols) if (!byName(def, c)) { fail(eArgument, "unknown property: " + N(c), "sqlStatement"); return nullptr; }
  if (cols.empty()) for (Val& p : def->items) cols.push_back(gs(p.o, "Name"));
  auto v = trans ? view(*s, trans) : std::map<ustr, std::vector<Val>>();
  Conds cs;
  parseFilter(f, nullptr, cs);
  Obj* r = rowsReader("AcMapSqlDataReader", nullptr);
  for (Obj* row : pick(trans ? v[qn] : s->rows[qn], cs)) {
    Obj* out = addOwned(r, mk("MgPropertyCollection"));
    for (ustr& c : cols) {
      Obj* p = byName(row, c);
      addOwned(out, p ? deepCopy(p) : property(c, Val(), (int)gi(byName(def, c), "DataType")));
    }
  }
  return r;
}
static int sqlNonQuery(Obj* svc, Obj* res, const char16_t* sql, Obj* params, Obj* trans) {
  Sql q{{}, 0, params};
  ustr cls, f, qn;
  std::vector<ustr> cols;
  std::vector<Val> vals;
  const char* kind = nullptr;
  if (!lex(S(sql), q.t)) return sqlFail(sql);
  if (q.word("insert") && q.word("into") && q.name(cls) && q.punct('(')) {
    bool ok = true;
    do { ustr c; ok = q.name(c); cols.push_back(c); } while (ok && q.punct(','));
    ok = ok && q.punct(')') && q.word("values") && q.punct('(');
    do { Val v; ok = ok && q.val(v); vals.push_back(v); } while (ok && q.punct(','));
    if (ok && q.punct(')') && q.i == q.t.size() && cols.size() == vals.size()) kind = "MgInsertFeatures";
  } else if (q.i = 0, q.word("update") && q.name(cls) && q.word("set")) {
    bool ok = true;
    do { ustr c; Val v; ok = q.name(c) && q.punct('=') && q.val(v); cols.push_back(c); vals.push_back(v); } while (ok && q.punct(','));
    if (ok && q.where(f) && q.i == q.t.size()) kind = "MgUpdateFeatures";
  } else if (q.i = 0, q.word("delete") && q.word("from") && q.name(cls) && q.where(f) && q.i == q.t.size()) kind = "MgDeleteFeatures";
  if (!kind) return sqlFail(sql);
  Source* s = src(res);
  Obj* def = s ? needClass(*s, cls, &qn) : nullptr;
  if (!def) return 0;
  Obj* props = mk("MgPropertyCollection");
  for (size_t i = 0; i < cols.size(); i++) addOwned(props, property(cols[i], vals[i], (int)gi(byName(def, cols[i]), "DataType")));
  int n = 0;
  if (strcmp(kind, "MgInsertFeatures")) n = matching(kind, svc, res, rid(res), qn, cols.empty() ? nullptr : props, f, trans, false);
  else if (propsOk(def, props) && txOk(*s, trans, res)) {
    Obj* cmd = mk(kind);
    set(cmd, "ClassName", qn);
    setOwned(cmd, "Properties", makeRow(*s, qn, def, props));
    n = run(*s, cmd, trans, Ctx{svc, res, false, false});
    release(cmd);
  }
  release(props);
  return n;
}
EXPORT Obj* AcMapFeatureService_ExecuteSqlQuery__SWIG_0(Obj*, Obj* res, const char16_t* sql) { return sqlQuery(res, sql, nullptr, nullptr); }
EXPORT Obj* AcMapFeatureService_ExecuteSqlQuery__SWIG_1(Obj*, Obj* res, const char16_t* sql, Obj* params, Obj* t) { return sqlQuery(res, sql, params, t); }
EXPORT int AcMapFeatureService_ExecuteSqlNonQuery__SWIG_0(Obj* svc, Obj* res, const char16_t* sql) { return sqlNonQuery(svc, res, sql, nullptr, nullptr); }
EXPORT int AcMapFeatureService_ExecuteSqlNonQuery__SWIG_1(Obj* svc, Obj* res, const char16_t* sql, Obj* params, Obj* t) {
  return sqlNonQuery(svc, res, sql, params, t);
}

// The SQL reader: rows as items, "Position" the current one (reads before the first ReadNext see the first).
static Obj* sqlRow(Obj* r) {
  int64_t p = std::max<int64_t>(gi(r, "Position"), 0);
  return r && p < (int64_t)r->items.size() ? r->items[p].o : nullptr;
}
static bool sqlOpen(Obj* r) {
  if (!gi(r, "Closed")) return true;
  fail(eInvalidOperation, "the reader is closed");
  return false;
}
static Obj* col(Obj* r, const char16_t* name) {
  Obj* p = sqlOpen(r) ? byName(sqlRow(r), S(name)) : nullptr;
  if (!p && !gi(r, "Closed")) fail(eArgument, "unknown property: " + N(S(name)), "propertyName");
  return p;
}
static Obj* col(Obj* r, int i) {
  Obj* row = sqlOpen(r) ? sqlRow(r) : nullptr;
  if (row && i >= 0 && i < (int)row->items.size()) return row->items[i].o;
  if (!gi(r, "Closed")) fail(eArgumentOutOfRange, "index out of range", "index");
  return nullptr;
}
#define SQL_GET(T, fn, expr) \
  EXPORT T AcMapSqlDataReader_##fn##__SWIG_0(Obj* r, const char16_t* n) { Obj* p = col(r, n); Val v = valueOf(p); return expr; } \
  EXPORT T AcMapSqlDataReader_##fn##__SWIG_1(Obj* r, int i) { Obj* p = col(r, i); Val v = valueOf(p); return expr; }
SQL_GET(BOOL, IsNull, p && v.k == Val::None)
SQL_GET(int, GetPropertyType, p ? p->id : 0)
SQL_GET(BOOL, GetBoolean, v.integer() != 0)
SQL_GET(uint8_t, GetByte, (uint8_t)v.integer())
SQL_GET(int16_t, GetInt16, (int16_t)v.integer())
SQL_GET(int, GetInt32, (int)v.integer())
SQL_GET(int64_t, GetInt64, v.integer())
SQL_GET(float, GetSingle, (float)v.num())
SQL_GET(double, GetDouble, v.num())
SQL_GET(char16_t*, GetString, v.k == Val::None || v.k == Val::Ref ? nullptr : out(v.k == Val::Str ? v.s : num(v)))
SQL_GET(Obj*, GetDateTime, ret(v.o))
SQL_GET(Obj*, GetGeometry, ret(v.o))
SQL_GET(Obj*, GetRaster, ret(v.o))
SQL_GET(Obj*, GetBLOB, v.o ? ret(v.o) : v.k == Val::Str ? reader(v.s, "application/octet-stream") : nullptr)
SQL_GET(Obj*, GetCLOB, v.o ? ret(v.o) : v.k == Val::Str ? reader(v.s, "text/plain") : nullptr)
EXPORT BOOL AcMapSqlDataReader_ReadNext(Obj* r) {
  if (!r || !sqlOpen(r)) return 0;
  int64_t next = std::min<int64_t>(gi(r, "Position") + 1, r->items.size());
  set(r, "Position", next);
  return next < (int64_t)r->items.size();
}
EXPORT void AcMapSqlDataReader_Close(Obj* r) { set(r, "Closed", 1); }
EXPORT int AcMapSqlDataReader_GetPropertyCount(Obj* r) { return itemCount(sqlRow(r)); }
EXPORT char16_t* AcMapSqlDataReader_GetPropertyName(Obj* r, int i) { Obj* p = col(r, i); return p ? out(gs(p, "Name")) : nullptr; }
EXPORT int AcMapSqlDataReader_GetPropertyIndex(Obj* r, const char16_t* n) { return itemNamed(sqlRow(r), "Name", S(n)); }
// <RowSet><Row><Property><Name/><Value/></Property>...</Row>...</RowSet>, every row of the reader.
static ustr rowsXml(Obj* r, const char* rowTag) {
  ustr x;
  if (r) for (Val& row : r->items) {
    ustr props;
    for (Val& p : row.o->items) {
      Val v = valueOf(p.o);
      props += elem("Property", elem("Name", esc(gs(p.o, "Name"))) + (v.k == Val::None ? ustr() : elem("Value", text(v))));
    }
    x += elem(rowTag, props);
  }
  return x;
}
EXPORT Obj* AcMapSqlDataReader_ToXml(Obj* r) { return reader(elem("RowSet", rowsXml(r, "Row"))); }

// ---- WFS answers, built from the same rows ----

static std::vector<Obj*> classesOf(Source& s, Obj* names) {         // every class, or those named; null entry on error
  std::vector<Obj*> r;
  if (names && !names->items.empty()) for (Val& n : names->items) r.push_back(needClass(s, n.s, nullptr));
  else for (Val& sv : s.schemas.o->items) for (Val& c : sv.o->items) r.push_back(c.o);
  return r;
}
static ustr wfsType(Source& s, Obj* names, const ustr& prefix, const ustr& url) {
  ustr pre = prefix.empty() ? ustr() : prefix + u":";
  ustr x = W("<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\" xmlns:gml=\"http://www.opengis.net/gml\"");
  if (!prefix.empty()) x += attr("targetNamespace", url) + u" xmlns:" + prefix + u"=\"" + esc(url) + u"\"";
  x += W(" elementFormDefault=\"qualified\">");
  for (Obj* c : classesOf(s, names)) {
    if (!c) return ustr();
    ustr n = esc(gs(c, "Name"));
    x += u"<xs:element name=\"" + n + u"\" type=\"" + pre + n + u"Type\"/><xs:complexType name=\"" + n + u"Type\"><xs:sequence>";
    for (Val& p : c->items) {
      const DataType* t = typeOf((int)gi(p.o, "DataType"));
      x += u"<xs:element name=\"" + esc(gs(p.o, "Name")) + u"\" type=\"" +
           (is(p.o, "MgGeometricPropertyDefinition") ? W("gml:AbstractGeometryType") : W("xs:") + W(t ? t->xsd : "string")) + u"\"/>";
    }
    x += W("</xs:sequence></xs:complexType>");
  }
  return x + W("</xs:schema>");
}
static Obj* describeWfs(Obj* res, Obj* names, const ustr& prefix, const ustr& url) {
  Source* s = src(res);
  ustr x = s ? wfsType(*s, names, prefix, url) : ustr();
  return x.empty() ? nullptr : reader(x);
}
EXPORT Obj* AcMapFeatureService_DescribeWfsFeatureType__SWIG_0(Obj*, Obj* res, Obj* cls) { return describeWfs(res, cls, ustr(), ustr()); }
EXPORT Obj* AcMapFeatureService_DescribeWfsFeatureType__SWIG_1(Obj*, Obj* res, Obj* cls, const char16_t* pre, const char16_t* url) {
  return describeWfs(res, cls, S(pre), S(url));
}
static bool before(const Val& a, const Val& b) { return a.k == Val::Str || b.k == Val::Str ? a.s < b.s : a.num() < b.num(); }
// The rows of a class the filter matches, sorted by "P [ASC|DESC]", at most maxFeatures when that is above 0,
// with the properties asked for (all when none are).
static Obj* wfsFeature(Obj* res, const ustr& className, Obj* required, const ustr& srs, const ustr& filter, int max,
                       const ustr& version, const ustr& format, const ustr& sort, const ustr& prefix, const ustr& url) {
  Obj* cls = nullptr;
  Obj* rows = select(rid(res), className, filter, false, &cls);
  if (!rows) return nullptr;
  std::vector<Tok> st;
  lex(sort, st);
  if (!st.empty()) {
    ustr by = st[0].s;
    bool desc = kw(st, 1, "desc");
    std::stable_sort(rows->items.begin(), rows->items.end(), [&](const Val& a, const Val& b) {
      Val x = valueOf(byName(a.o, by)), y = valueOf(byName(b.o, by));
      return desc ? before(y, x) : before(x, y);
    });
  }
  if (max > 0 && (int)rows->items.size() > max) rows->items.resize(max);
  ustr pre = prefix.empty() ? ustr() : prefix + u":", n = pre + esc(gs(cls, "Name"));
  ustr x = W("<wfs:FeatureCollection xmlns:wfs=\"http://www.opengis.net/wfs\" xmlns:gml=\"http://www.opengis.net/gml\"");
  if (!prefix.empty()) x += u" xmlns:" + prefix + u"=\"" + esc(url) + u"\"";
  if (!version.empty()) x += attr("version", version);
  if (!srs.empty()) x += attr("srsName", srs);
  x += W(">");
  for (Val& row : rows->items) {
    ustr props;
    for (Val& p : row.o->items) {
      ustr pn = gs(p.o, "Name");
      if (required && !required->items.empty() && std::none_of(required->items.begin(), required->items.end(), [&](const Val& v) { return v.s == pn; }))
        continue;
      props += elem(pre + esc(pn), text(valueOf(p.o)));
    }
    x += elem("gml:featureMember", elem(n, props));
  }
  release(rows);
  return reader(x + W("</wfs:FeatureCollection>"), format.empty() ? "text/xml" : N(format).c_str());
}
EXPORT Obj* AcMapFeatureService_GetWfsFeature__SWIG_0(Obj*, Obj* res, const char16_t* c, Obj* req, const char16_t* srs, const char16_t* f, int max) {
  return wfsFeature(res, S(c), req, S(srs), S(f), max, ustr(), ustr(), ustr(), ustr(), ustr());
}
EXPORT Obj* AcMapFeatureService_GetWfsFeature__SWIG_1(Obj*, Obj* res, const char16_t* c, Obj* req, const char16_t* srs, const char16_t* f, int max,
                                                      const char16_t* ver, const char16_t* fmt, const char16_t* sort, const char16_t* pre, const char16_t* url) {
  return wfsFeature(res, S(c), req, S(srs), S(f), max, S(ver), S(fmt), S(sort), S(pre), S(url));
}

// ---- Providers, kept as a short list; connections are "Name=Value;..." of the source's parameters ----

struct Provider { const char* name; const char* display; const char* file; };
static const Provider providers[] = {{"OSGeo.SDF", "Spatial data file", "File"}, {"OSGeo.SQLite", "SQLite file", "File"},
                                     {"OSGeo.SHP", "Shape file", "DefaultFileLocation"}};
static const Provider* provider(const ustr& name, bool report = true) {
  for (const Provider& p : providers) if (W(p.name) == name) return &p;
  if (report) fail(eArgument, "unknown provider: " + N(name), "providerName");
  return nullptr;
}
static std::map<ustr, ustr> connection(const ustr& text) {
  std::map<ustr, ustr> r;
  for (size_t a = 0; a < text.size();) {
    size_t b = text.find(u';', a), e = text.find(u'=', a);
    if (b == ustr::npos) b = text.size();
    if (e < b) r[text.substr(a, e - a)] = text.substr(e + 1, b - e - 1);
    a = b + 1;
  }
  return r;
}
static ustr contentOf(const ustr& id) { return gs(resourceAt(id), "Content"); }
static ustr connectionOf(const ustr& content) {
  ustr r;
  for (size_t a = content.find(u"<Parameter>"); a != ustr::npos; a = content.find(u"<Parameter>", a + 1)) {
    ustr p = content.substr(a, content.find(u"</Parameter>", a) - a);
    r += unesc(xmlValue(p, "Name")) + u"=" + unesc(xmlValue(p, "Value")) + u";";
  }
  return r;
}
// Feature sources of the repository with that provider whose connection holds `part`.
static std::vector<ustr> sourcesOf(const ustr& prov, const ustr& part) {
  std::vector<ustr> r;
  for (auto& kv : repository()) {
    ustr c = gs(kv.second.o, "Content");
    if (unesc(xmlValue(c, "Provider")) == prov && connectionOf(c).find(part) != ustr::npos) r.push_back(kv.first);
  }
  return r;
}
static bool testConnection(const Provider* p, const ustr& conn) {
  ustr file = connection(conn)[W(p->file)];
  FILE* f = file.empty() ? nullptr : fopen(N(file).c_str(), "rb");
  if (f) fclose(f);
  return f != nullptr;
}
static bool readOnly(const ustr& conn) { return lower(connection(conn)[W("ReadOnly")]) == u"true"; }
EXPORT Obj* AcMapFeatureService_GetFeatureProviders(Obj*) {
  ustr x;
  for (const Provider& p : providers)
    x += elem("FeatureProvider", elem("Name", W(p.name)) + elem("DisplayName", W(p.display)) + elem("ConnectionProperties",
         u"<ConnectionProperty Required=\"true\" Enumerable=\"false\">" + elem("Name", W(p.file)) + u"</ConnectionProperty>" +
         u"<ConnectionProperty Required=\"false\" Enumerable=\"true\">" + elem("Name", W("ReadOnly")) + elem("Value", W("FALSE")) +
         elem("Value", W("TRUE")) + u"</ConnectionProperty>"));
  return reader(elem("FeatureProviderRegistry", x));
}
// What the stand-in does for every provider; a read-only connection leaves out the commands that write.
static Obj* capabilities(const ustr& prov, const ustr& conn) {
  if (!provider(prov)) return nullptr;
  static const char* commands[] = {"Select", "SelectAggregates", "DescribeSchema", "SQLCommand", "ApplySchema", "Insert", "Update", "Delete"};
  ustr c;
  for (int i = 0; i < (readOnly(conn) ? 4 : 8); i++) c += elem("Name", W(commands[i]));
  ustr yes = W("true");
  return reader(u"<FeatureProviderCapabilities><Provider Name=\"" + esc(prov) + u"\"/>" + elem("Command", c) +
                elem("Connection", elem("SupportsTransactions", yes) + elem("SupportsSavePoint", yes) + elem("SupportsLocking", yes) +
                elem("SupportsLongTransactions", yes) + elem("ReadOnly", W(readOnly(conn) ? "true" : "false"))) +
                W("</FeatureProviderCapabilities>"));
}
EXPORT Obj* AcMapFeatureService_GetCapabilities__SWIG_0(Obj*, const char16_t* p) { return capabilities(S(p), ustr()); }
EXPORT Obj* AcMapFeatureService_GetCapabilities__SWIG_1(Obj*, const char16_t* p, const char16_t* c) { return capabilities(S(p), S(c)); }
EXPORT Obj* AcMapFeatureService_GetConnectionPropertyValues(Obj*, const char16_t* prov, const char16_t* prop, const char16_t* part) {
  const Provider* p = provider(S(prov));
  if (!p) return nullptr;
  Obj* r = mk("MgStringCollection");
  if (S(prop) == u"ReadOnly") { add(r, W("FALSE")); add(r, W("TRUE")); }
  else if (S(prop) == W(p->file)) for (ustr& id : sourcesOf(S(prov), S(part))) add(r, connection(connectionOf(contentOf(id)))[W(p->file)]);
  else { release(r); fail(eArgument, "unknown connection property: " + N(S(prop)), "propertyName"); return nullptr; }
  return r;
}
EXPORT BOOL AcMapFeatureService_TestConnection__SWIG_0(Obj*, const char16_t* prov, const char16_t* conn) {
  const Provider* p = provider(S(prov));
  return p && testConnection(p, S(conn));
}
EXPORT BOOL AcMapFeatureService_TestConnection__SWIG_1(Obj*, Obj* res) {
  if (!src(res)) return 0;
  ustr c = contentOf(rid(res));
  const Provider* p = provider(unesc(xmlValue(c, "Provider")), false);
  return p && testConnection(p, connectionOf(c));
}
EXPORT Obj* AcMapFeatureService_EnumerateDataStores(Obj*, const char16_t* prov, const char16_t* part) {
  const Provider* p = provider(S(prov));
  if (!p) return nullptr;
  ustr x;
  for (ustr& id : sourcesOf(S(prov), S(part)))
    x += elem("DataStore", elem("Name", esc(connection(connectionOf(contentOf(id)))[W(p->file)])) + elem("FdoEnabled", W("true")));
  return reader(elem("DataStoreList", x));
}
EXPORT Obj* AcMapFeatureService_GetSchemaMapping(Obj*, const char16_t* prov, const char16_t* part) {
  if (!provider(S(prov))) return nullptr;
  ustr x = u"<SchemaMapping provider=\"" + esc(S(prov)) + u"\">";
  for (ustr& id : sourcesOf(S(prov), S(part))) {
    x += u"<FeatureSource ResourceId=\"" + esc(id) + u"\">";
    for (Val& sv : sources()[id].schemas.o->items) {
      x += u"<Schema Name=\"" + esc(gs(sv.o, "Name")) + u"\">";
      for (Val& c : sv.o->items) x += u"<Class Name=\"" + esc(gs(c.o, "Name")) + u"\"/>";
      x += W("</Schema>");
    }
    x += W("</FeatureSource>");
  }
  return reader(x + W("</SchemaMapping>"));
}

// ---- Creating a feature source: its content names the provider and the file, which is made with the schema ----

static void raiseSource(const char* event, Obj* svc, const ustr& id) {
  Obj* a = mk("AcMapResourceEventArgs");
  setOwned(a, "ResourceIdentifier", newRid(id));
  fire((std::string("AcMapFeatureService_") + event).c_str(), svc, a);
  release(a);
}
static bool isSource(const ustr& id) { ustr t = W(".FeatureSource"); return id.size() > t.size() && id.compare(id.size() - t.size(), t.size(), t) == 0; }
void featureSourceAdded(const ustr& id, const ustr& from) {
  if (!isSource(id)) return;
  auto it = sources().find(from);
  if (it != sources().end()) {
    Source& s = sources()[id] = Source();
    auto copy = [](Val& to, Obj* o) { to = Val(deepCopy(o)); release(to.o); };
    copy(s.schemas, it->second.schemas.o);
    copy(s.contexts, it->second.contexts.o);
    copy(s.lts, it->second.lts.o);
    for (auto& kv : it->second.rows) for (Val& r : kv.second) copy(s.rows[kv.first].emplace_back(), r.o);
    s.lastId = it->second.lastId;
  }
  raiseSource("FeatureSourceAdded", service(1), id);
}
void featureSourceRemoved(const ustr& id) {
  if (!isSource(id)) return;
  sources().erase(id);
  raiseSource("FeatureSourceRemoved", service(1), id);
}
static Obj* contextRow(const ustr& name, const Val& wkt, bool active) {
  Obj* row = mk("MgPropertyCollection");
  addOwned(row, property(W("Name"), name, 2001));
  if (wkt.k != Val::None) addOwned(row, property(W("CoordinateSystemWkt"), wkt, 2001));
  addOwned(row, property(W("IsActive"), Val((int)active), 10253));
  return row;
}
EXPORT void AcMapFeatureService_CreateFeatureSource(Obj* svc, Obj* res, Obj* params) {
  ustr id = rid(res), file = gs(params, "FileName");
  if (!is(params, "MgFileFeatureSourceParams") || file.empty()) {
    fail(eArgument, "file feature source parameters with a file name are needed", "sourceParams");
    return;
  }
  const Provider* p = provider(gs(params, "ProviderName"));
  if (!p) return;
  Obj* schemas = mk("MgFeatureSchemaCollection");
  if (Obj* schema = go(params, "FeatureSchema")) addOwned(schemas, deepCopy(schema));
  std::string text = N(schemaXml(schemas));
  FILE* f = fopen(N(file).c_str(), "wb");
  if (!f) { release(schemas); fail(eIO, "cannot create " + N(file)); return; }
  fwrite(text.data(), 1, text.size(), f);
  fclose(f);
  bool added = !resourceAt(id);
  for (size_t i = id.find(u"//"), at = id.find(u'/', i + 2); i != ustr::npos && at != ustr::npos; at = id.find(u'/', at + 1)) {
    if (resourceAt(id.substr(0, at + 1))) continue;                   // the folders above it, as plain records
    Obj* folder = mk("MgResource");
    repository()[id.substr(0, at + 1)] = Val(folder);
    release(folder);
  }
  if (added) { Obj* r = mk("MgResource"); repository()[id] = Val(r); release(r); }
  set(resourceAt(id), "Content", W("<FeatureSource>") + elem("Provider", W(p->name)) +
      elem("Parameter", elem("Name", W(p->file)) + elem("Value", esc(file))) + W("</FeatureSource>"));
  Source& s = sources()[id] = Source();
  for (Val& sv : schemas->items) applySchema(s, sv.o);
  release(schemas);
  addOwned(s.contexts.o, contextRow(gs(params, "SpatialContextName"), gs(params, "SrsWkt"), true));
  if (added) raiseSource("FeatureSourceAdded", svc, id);
}

// ---- Spatial contexts and long transactions: rows of their readers ----

static Obj* activeRows(const char* cls, Obj* rows, bool activeOnly) {
  std::vector<Obj*> r;
  for (Val& row : rows->items) if (!activeOnly || valueOf(byName(row.o, W("IsActive"))).integer()) r.push_back(row.o);
  return rowsReader(cls, nullptr, r);
}
EXPORT Obj* AcMapFeatureService_GetSpatialContexts(Obj*, Obj* res, BOOL activeOnly) {
  Source* s = src(res);
  return s ? activeRows("MgSpatialContextReader", s->contexts.o, activeOnly) : nullptr;
}
EXPORT Obj* AcMapFeatureService_GetLongTransactions(Obj*, Obj* res, BOOL activeOnly) {
  Source* s = src(res);
  return s ? activeRows("MgLongTransactionReader", s->lts.o, activeOnly) : nullptr;
}
static Obj* ltArgs(bool toBe, Obj* res, const ustr& name) {
  Obj* a = mk(toBe ? "AcMapLongTransactionToBeEventArgs" : "AcMapLongTransactionEventArgs");
  setOwned(a, "ResourceIdentifier", newRid(rid(res)));
  set(a, "LtName", name);
  return a;
}
// A listener that marks LongTransactionToBeActivated handled takes the activation over: the stand-in
// then leaves the active long transaction as it is and reports the activation cancelled.
EXPORT BOOL AcMapFeatureService_SetLongTransaction(Obj* svc, Obj* res, const char16_t* name) {
  Source* s = src(res);
  if (!s) return 0;
  if (S(name).empty()) { fail(eArgument, "no long transaction name", "longTransactionName"); return 0; }
  Obj* a = ltArgs(true, res, S(name));
  fire("AcMapFeatureService_LongTransactionToBeActivated", svc, a);
  bool handled = gi(a, "Handled") != 0;
  release(a);
  if (!handled) {
    Obj* row = nullptr;
    for (Val& r : s->lts.o->items) {
      bool me = valueOf(byName(r.o, W("Name"))).s == S(name);
      if (me) row = r.o;
      set(byName(r.o, W("IsActive")), "Value", (int64_t)me);
    }
    if (!row) addOwned(s->lts.o, contextRow(S(name), Val(), true));
  }
  a = ltArgs(false, res, S(name));
  fire(handled ? "AcMapFeatureService_LongTransactionActivateCancelled" : "AcMapFeatureService_LongTransactionActivated", svc, a);
  release(a);
  return !handled;
}

// ---- Connections: bound sources raise FeatureSourceConnected / Disconnected; the handle is the store's
// connection record, kept while the source is ----

static void connect(Obj* svc, Source& s, const ustr& id, bool on) {
  if (s.connected == on) return;
  s.connected = on;
  raiseSource(on ? "FeatureSourceConnected" : "FeatureSourceDisconnected", svc, id);
}
EXPORT void AcMapFeatureService_BindConnection(Obj* svc, Obj* res) { if (Source* s = src(res)) connect(svc, *s, rid(res), true); }
EXPORT void AcMapFeatureService_UnbindConnection(Obj* svc, Obj* res) { if (Source* s = src(res)) connect(svc, *s, rid(res), false); }
EXPORT BOOL AcMapFeatureService_IsConnectedInternal(Obj*, Obj* res) { Source* s = src(res); return s && s->connected; }
EXPORT int64_t AcMapFeatureService_GetFdoConnectionInternal(Obj* svc, Obj* res) {
  Source* s = src(res);
  if (!s) return 0;
  connect(svc, *s, rid(res), true);
  if (!s->connection.o) {
    Obj* c = mk(0);
    ustr content = contentOf(rid(res));
    set(c, "FeatureSource", rid(res));
    set(c, "Provider", unesc(xmlValue(content, "Provider")));
    set(c, "ConnectionString", connectionOf(content));
    s->connection = Val(c);
    release(c);
  }
  return (int64_t)s->connection.o;
}

// ---- Feature records, their list, commands and event args ----

EXPORT Obj* new_AcMapFeature(Obj* cls, Obj* props, Obj* identity) {
  Obj* f = mk("AcMapFeature");
  set(f, "ClassDefinition", cls);
  set(f, "Properties", props);
  set(f, "Identity", identity);
  return f;
}
GET_OBJ(AcMapFeature_GetClassDefinition, "ClassDefinition")
GET_OBJ(AcMapFeature_GetProperties, "Properties")
GET_OBJ(AcMapFeature_GetIdentity, "Identity")

// A null feature is never found in the list.
static int indexOf(Obj* c, Obj* v) { return v ? itemOf(c, v) : -1; }
EXPORT Obj* new_AcMapFeatureCollection() { return mk("AcMapFeatureCollection"); }
EXPORT int AcMapFeatureCollection_GetCount(Obj* c) { return itemCount(c); }
EXPORT Obj* AcMapFeatureCollection_GetItem(Obj* c, int i) { return itemRecord(c, i); }
EXPORT void AcMapFeatureCollection_SetItem(Obj* c, int i, Obj* v) { if (itemInRange(c, i)) c->items[i] = Val(v); }
EXPORT void AcMapFeatureCollection_Add(Obj* c, Obj* v) { add(c, Val(v)); }
EXPORT void AcMapFeatureCollection_Insert(Obj* c, int i, Obj* v) { itemInsert(c, i, Val(v)); }
EXPORT void AcMapFeatureCollection_Clear(Obj* c) { if (c) c->items.clear(); }
EXPORT void AcMapFeatureCollection_RemoveAt(Obj* c, int i) { itemRemoveAt(c, i); }
EXPORT BOOL AcMapFeatureCollection_Remove(Obj* c, Obj* v) { return v && itemRemove(c, v); }
EXPORT BOOL AcMapFeatureCollection_Contains(Obj* c, Obj* v) { return indexOf(c, v) >= 0; }
EXPORT int AcMapFeatureCollection_IndexOf(Obj* c, Obj* v) { return indexOf(c, v); }

// Lock and unlock commands keep "ClassName" and "Filter" like the other feature commands.
static Obj* command(const char* cls, const char16_t* className, const char16_t* filter, int type) {
  Obj* c = mk(cls);
  set(c, "ClassName", S(className));
  set(c, "Filter", S(filter));
  set(c, "CommandType", type);
  return c;
}
EXPORT Obj* new_MgLockFeatures(const char16_t* c, const char16_t* f) { return command("MgLockFeatures", c, f, 4); }
EXPORT Obj* new_MgUnlockFeatures(const char16_t* c, const char16_t* f) { return command("MgUnlockFeatures", c, f, 5); }
GET_INT(MgLockFeatures_GetCommandType, "CommandType", int)
GET_STR(MgLockFeatures_GetFeatureClassName, "ClassName")
GET_STR(MgLockFeatures_GetFilterText, "Filter")
GET_INT(MgUnlockFeatures_GetCommandType, "CommandType", int)
GET_STR(MgUnlockFeatures_GetFeatureClassName, "ClassName")
GET_STR(MgUnlockFeatures_GetFilterText, "Filter")

EXPORT Obj* new_AcMapFeatureEventArgs(Obj* res, Obj* f, BOOL undoing) {
  Obj* a = mk("AcMapFeatureEventArgs");
  set(a, "ResourceIdentifier", res);
  set(a, "Feature", f);
  set(a, "Undoing", (int)undoing);
  return a;
}
EXPORT Obj* new_AcMapFeatureToBeEventArgs(Obj* res, Obj* original, Obj* current, BOOL undoing) {
  Obj* a = new_AcMapFeatureEventArgs(res, current, undoing);
  a->id = classId("AcMapFeatureToBeEventArgs");
  set(a, "OriginalFeature", original);
  return a;
}
GET_OBJ(AcMapFeatureEventArgs_GetResourceIdentifier, "ResourceIdentifier")
GET_OBJ(AcMapFeatureEventArgs_GetFeature, "Feature")
GET_INT(AcMapFeatureEventArgs_IsUndoing, "Undoing", BOOL)
GET_OBJ(AcMapFeatureToBeEventArgs_GetOriginalFeature, "OriginalFeature")
GET_INT(AcMapFeatureToBeEventArgs_GetCancelled, "Cancelled", BOOL)
GET_INT(AcMapFeatureToBeEventArgs_GetHandled, "Handled", BOOL)
GET_INT(AcMapFeatureToBeEventArgs_GetRecordForUndo, "RecordForUndo", BOOL)
EXPORT void AcMapFeatureToBeEventArgs_SetCancelled(Obj* a) { set(a, "Cancelled", 1); }
EXPORT void AcMapFeatureToBeEventArgs_SetHandled(Obj* a) { set(a, "Handled", 1); }
EXPORT void AcMapFeatureToBeEventArgs_SetRecordForUndo(Obj* a) { set(a, "RecordForUndo", 1); }

EXPORT Obj* new_AcMapLongTransactionEventArgs(Obj* res, const char16_t* name) {
  Obj* a = mk("AcMapLongTransactionEventArgs");
  set(a, "ResourceIdentifier", res);
  set(a, "LtName", S(name));
  return a;
}
EXPORT Obj* new_AcMapLongTransactionToBeEventArgs(Obj* res, const char16_t* name) {
  Obj* a = new_AcMapLongTransactionEventArgs(res, name);
  a->id = classId("AcMapLongTransactionToBeEventArgs");
  return a;
}
GET_OBJ(AcMapLongTransactionEventArgs_GetResourceIdentifier, "ResourceIdentifier")
GET_STR(AcMapLongTransactionEventArgs_GetLtName, "LtName")
GET_INT(AcMapLongTransactionToBeEventArgs_GetHandled, "Handled", BOOL)
EXPORT void AcMapLongTransactionToBeEventArgs_SetHandled(Obj* a) { set(a, "Handled", 1); }
