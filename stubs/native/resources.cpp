// Stand-in for the host program's native map library: the resource service over the repository table,
// its events, and the number collection.
//
// Resource ids: a repository ("Library://" or "Session:<name>//") and a path that ends in "Name.Type"
// or, for a folder, in "Name/". A folder holds every id that starts with it. Storing a resource makes
// the folders above it as plain records. The repository roots always exist; UpdateRepository keeps
// their content and header under the root id. Resource events name the resource changed and have
// the service record as their source; their args carry no cancel flag, so a "ToBe" event announces
// and never vetoes. A change refused for what the repository already holds (a new resource with no
// content, an existing destination without overwrite) is announced, then raises its "Cancelled" event.
#include "host.h"
#include <charconv>
#include <vector>

// ---- ids and records ----

static bool isFolder(const ustr& id) { return !id.empty() && id.back() == u'/'; }
static ustr repoOf(const ustr& id) {
  if (id.rfind(u"Library://", 0) == 0) return u"Library://";
  size_t p = id.find(u"//");
  return id.rfind(u"Session:", 0) == 0 && p != ustr::npos ? id.substr(0, p + 2) : ustr();
}
static bool isRoot(const ustr& id) { return !id.empty() && repoOf(id) == id; }
static bool validId(const ustr& id) {
  ustr repo = repoOf(id);
  if (repo.empty() || id.size() == repo.size()) return false;
  ustr path = id.substr(repo.size());
  if (path[0] == u'/' || path.find(u"//") != ustr::npos) return false;
  if (isFolder(id)) return true;
  ustr last = path.substr(path.rfind(u'/') == ustr::npos ? 0 : path.rfind(u'/') + 1);
  size_t dot = last.rfind(u'.');
  return dot != ustr::npos && dot > 0 && dot + 1 < last.size();
}
static bool exists(const ustr& id) { return isRoot(id) || resourceAt(id); }

// The id of an identifier argument; false (and an error) when it is null, malformed, or, with
// mustExist, names no resource.
static bool arg(Obj* rid_, ustr& id, bool mustExist = true, const char* param = "resource") {
  if (!rid_) { fail(eArgumentNull, "resource identifier is null", param); return false; }
  id = rid(rid_);
  if (!validId(id)) { fail(eArgument, "invalid resource identifier: " + N(id), param); return false; }
  if (mustExist && !resourceAt(id)) { fail(eArgument, "resource not found: " + N(id), param); return false; }
  return true;
}

// The ids of a resource and, for a folder or a root, of everything under it.
static std::vector<ustr> subtree(const ustr& id) {
  std::vector<ustr> ids;
  for (auto& e : repository())
    if (e.first == id || ((isFolder(id) || isRoot(id)) && e.first.rfind(id, 0) == 0)) ids.push_back(e.first);
  return ids;
}

static Obj* copyRecord(Obj* from) {
  Obj* r = mk(from->id);
  r->vals = from->vals;
  for (const Val& d : from->items) { Obj* c = mk(d.o->id); c->vals = d.o->vals; add(r, c); release(c); }
  return r;
}

static void store(const ustr& id, Obj* record) {
  // The folders above the id, as plain records.
  ustr repo = repoOf(id);
  for (size_t p = id.find(u'/', repo.size()); p != ustr::npos && p + 1 < id.size(); p = id.find(u'/', p + 1)) {
    ustr folder = id.substr(0, p + 1);
    if (!resourceAt(folder)) { Obj* f = mk("MgResource"); repository()[folder] = f; release(f); }
  }
  repository()[id] = record;
}

static ustr esc(const ustr& s) {
  ustr r;
  for (char16_t c : s)
    r += c == u'&' ? ustr(u"&amp;") : c == u'<' ? ustr(u"&lt;") : c == u'>' ? ustr(u"&gt;") : ustr(1, c);
  return r;
}
static ustr elem(const char* tag, const ustr& text) { return W(std::string("<") + tag + ">") + esc(text) + W(std::string("</") + tag + ">"); }
static ustr contentOf(Obj* byteReader) { return gs(byteReader, "Content"); }

// ---- events ----

enum Kind { Add, Modify, Remove };
static const char* toBe[] = {"ResourceToBeAdded", "ResourceToBeModified", "ResourceToBeRemoved"};
static const char* done[] = {"ResourceAdded", "ResourceModified", "ResourceRemoved"};
static const char* cancelled[] = {"ResourceAdditionCancelled", "ResourceModificationCancelled", "ResourceRemovalCancelled"};
struct Change { Kind kind; ustr id; };

static void raise(Obj* svc, const char* event, const ustr& id) {
  Obj* args = mk("AcMapResourceEventArgs");
  Obj* r = newRid(id);
  set(args, "ResourceIdentifier", r);
  release(r);
  fire((std::string("AcMapResourceService_") + event).c_str(), svc, args);
  release(args);
}
// The "ToBe" events of the changes, then the work and their done events, or, when refused, their
// "Cancelled" events. Returns whether the work was done.
template <class F> static bool change(Obj* svc, const std::vector<Change>& cs, F work, bool refused = false) {
  for (const Change& c : cs) raise(svc, toBe[c.kind], c.id);
  if (!refused) work();
  for (const Change& c : cs) raise(svc, (refused ? cancelled : done)[c.kind], c.id);
  return !refused;
}

// ---- storing and reading ----

// False (and an error) when refused: a new resource, apart from a folder, needs content.
static bool setResource(Obj* svc, const ustr& id, Obj* content, Obj* header) {
  Obj* old = resourceAt(id);
  if (!change(svc, {{old ? Modify : Add, id}}, [&] {
    Obj* r = old ? ret(old) : mk("MgResource");
    if (content) set(r, "Content", contentOf(content));
    if (header) set(r, "Header", contentOf(header));
    store(id, r);
    release(r);
  }, !content && !isFolder(id) && !old)) { fail(eArgumentNull, "a new resource needs content", "content"); return false; }
  if (!old) featureSourceAdded(id);
  return true;
}

EXPORT void AcMapResourceService_SetResource(Obj* svc, Obj* resource, Obj* content, Obj* header) {
  ustr id;
  if (arg(resource, id, false)) setResource(svc, id, content, header);
}

EXPORT BOOL AcMapResourceService_ResourceExists(Obj*, Obj* resource) {
  if (!resource) { fail(eArgumentNull, "resource identifier is null", "resource"); return 0; }
  return exists(rid(resource));
}

// A named value of an existing resource, as a new reader.
static Obj* readValue(Obj* resource, const char* name) {
  ustr id;
  return arg(resource, id) ? reader(gs(resourceAt(id), name)) : nullptr;
}
EXPORT Obj* MgResourceService_GetResourceContent(Obj*, Obj* resource) { return readValue(resource, "Content"); }
EXPORT Obj* AcMapResourceService_GetResourceHeader(Obj*, Obj* resource) { return readValue(resource, "Header"); }
EXPORT Obj* AcMapResourceService_GetResourceMetadata(Obj*, Obj* resource) { return readValue(resource, "Metadata"); }
// The content as stored last; the pre-processing tags change nothing in the stand-in.
EXPORT Obj* AcMapResourceService_GetLatestResourceContent(Obj*, Obj* resource, const char16_t*) {
  return readValue(resource, "Content");
}

EXPORT void AcMapResourceService_SetResourceMetadata(Obj* svc, Obj* resource, Obj* content) {
  ustr id;
  if (!arg(resource, id)) return;
  change(svc, {{Modify, id}}, [&] { set(resourceAt(id), "Metadata", contentOf(content)); });
}

// The repositories: content and header of a root.
static bool rootArg(Obj* resource, ustr& id) {
  id = rid(resource);
  if (isRoot(id)) return true;
  fail(eArgument, "not a repository: " + N(id), "resource");
  return false;
}
static Obj* readRoot(Obj* resource, const char* name) {
  ustr id;
  return rootArg(resource, id) ? reader(gs(resourceAt(id), name)) : nullptr;
}
EXPORT Obj* AcMapResourceService_GetRepositoryContent(Obj*, Obj* resource) { return readRoot(resource, "Content"); }
EXPORT Obj* AcMapResourceService_GetRepositoryHeader(Obj*, Obj* resource) { return readRoot(resource, "Header"); }
EXPORT void AcMapResourceService_UpdateRepository(Obj*, Obj* resource, Obj* content, Obj* header) {
  ustr id;
  if (!rootArg(resource, id)) return;
  if (!resourceAt(id)) { Obj* r = mk("MgResource"); repository()[id] = r; release(r); }
  if (content) set(resourceAt(id), "Content", contentOf(content));
  if (header) set(resourceAt(id), "Header", contentOf(header));
}

// A package: <ResourcePackage> holding <Resource> entries, each a <ResourceId>, then its <Content> and
// optionally its <Header>. Every entry is stored as SetResource would; a bad id stores none, and an
// entry SetResource refuses ends the package there.
EXPORT void AcMapResourceService_ApplyResourcePackage(Obj* svc, Obj* package) {
  if (!package) { fail(eArgumentNull, "resource package is null", "resourcePackage"); return; }
  ustr text = contentOf(package), open = u"<Resource>", close = u"</Resource>";
  std::vector<ustr> entries;
  for (size_t a = text.find(open); a != ustr::npos; a = text.find(open, a)) {
    size_t b = text.find(close, a);
    if (b == ustr::npos) break;
    entries.push_back(text.substr(a + open.size(), b - a - open.size()));
    a = b;
  }
  if (entries.empty()) { fail(eArgument, "the package holds no resources", "resourcePackage"); return; }
  for (const ustr& e : entries)
    if (!validId(xmlValue(e, "ResourceId"))) { fail(eArgument, "invalid resource identifier in the package: " + N(xmlValue(e, "ResourceId")), "resourcePackage"); return; }
  for (const ustr& e : entries) {
    Obj* content = e.find(u"<Content") != ustr::npos ? reader(xmlValue(e, "Content")) : nullptr;
    Obj* header = e.find(u"<Header>") != ustr::npos ? reader(xmlValue(e, "Header")) : nullptr;
    bool stored = setResource(svc, xmlValue(e, "ResourceId"), content, header);
    release(content);
    release(header);
    if (!stored) return;
  }
}

// ---- managing ----

EXPORT void AcMapResourceService_DeleteResource(Obj* svc, Obj* resource) {
  ustr id;
  if (!arg(resource, id)) return;
  std::vector<ustr> gone = subtree(id);
  change(svc, {{Remove, id}}, [&] { for (const ustr& k : gone) repository().erase(k); });
  for (const ustr& k : gone) featureSourceRemoved(k);
}

// Move or copy a resource (a folder with everything under it) to another id of the same kind.
static void relocate(Obj* svc, Obj* source, Obj* dest, bool overwrite, bool move) {
  ustr from, to;
  if (!arg(source, from, true, "sourceResource") || !arg(dest, to, false, "destResource")) return;
  if (isFolder(from) != isFolder(to) || to.rfind(from, 0) == 0) {
    fail(eArgument, "cannot put " + N(from) + " at " + N(to), "destResource");
    return;
  }
  bool existed = resourceAt(to) != nullptr;
  std::vector<Change> cs;
  if (move) cs.push_back({Remove, from});
  cs.push_back({existed ? Modify : Add, to});
  std::vector<ustr> froms = subtree(from), replaced = subtree(to);
  if (!change(svc, cs, [&] {
    std::vector<std::pair<ustr, Val>> moved;
    for (const ustr& k : froms) {
      Obj* r = move ? ret(resourceAt(k)) : copyRecord(resourceAt(k));
      moved.push_back({to + k.substr(from.size()), r});
      release(r);
      if (move) repository().erase(k);
    }
    for (const ustr& k : replaced) repository().erase(k);
    for (auto& m : moved) store(m.first, m.second.o);
  }, existed && !overwrite)) { fail(eInvalidOperation, "resource already exists: " + N(to), "destResource"); return; }
  // The feature store follows as for a delete of what was replaced and moved and a create of the new ids.
  for (const ustr& k : replaced) featureSourceRemoved(k);
  for (const ustr& k : froms) featureSourceAdded(to + k.substr(from.size()), k);
  if (move) for (const ustr& k : froms) featureSourceRemoved(k);
}
EXPORT void AcMapResourceService_MoveResource(Obj* svc, Obj* source, Obj* dest, BOOL overwrite) { relocate(svc, source, dest, overwrite, true); }
EXPORT void AcMapResourceService_CopyResource(Obj* svc, Obj* source, Obj* dest, BOOL overwrite) { relocate(svc, source, dest, overwrite, false); }

EXPORT void AcMapResourceService_ChangeResourceOwner(Obj*, Obj* resource, const char16_t* owner, BOOL includeDescendants) {
  ustr id;
  if (!arg(resource, id)) return;
  if (S(owner).empty()) { fail(eArgument, "owner is empty", "owner"); return; }
  for (const ustr& k : includeDescendants ? subtree(id) : std::vector<ustr>{id}) set(resourceAt(k), "Owner", S(owner));
}

// The resource takes its permissions from the folder above it from now on.
EXPORT void AcMapResourceService_InheritPermissionsFrom(Obj*, Obj* resource) {
  ustr id;
  if (arg(resource, id)) set(resourceAt(id), "Inherited", 1);
}

// Every other resource whose content names this one.
EXPORT Obj* AcMapResourceService_EnumerateReferences(Obj*, Obj* resource) {
  ustr id;
  if (!arg(resource, id)) return nullptr;
  ustr xml = u"<ResourceReferenceList>";
  for (auto& e : repository())
    if (e.first != id && (gs(e.second.o, "Content").find(id) != ustr::npos ||
                          gs(e.second.o, "Content").find(esc(id)) != ustr::npos))
      xml += elem("ResourceId", e.first);
  return reader(xml + u"</ResourceReferenceList>");
}

// The resources under a folder, down to depth levels (-1: all), of a type ("" all, "Folder" folders).
EXPORT Obj* MgResourceService_EnumerateResources(Obj*, Obj* resource, int depth, const char16_t* type) {
  if (!resource) { fail(eArgumentNull, "resource identifier is null", "resource"); return nullptr; }
  ustr folder = rid(resource), t = S(type);
  if (!isRoot(folder) && !(isFolder(folder) && validId(folder))) { fail(eArgument, "not a folder: " + N(folder), "resource"); return nullptr; }
  if (!exists(folder)) { fail(eArgument, "resource not found: " + N(folder), "resource"); return nullptr; }
  ustr xml = u"<ResourceList>";
  for (const ustr& k : subtree(folder)) {
    if (k == folder) continue;
    ustr rel = k.substr(folder.size(), k.size() - folder.size() - (isFolder(k) ? 1 : 0));
    int level = 1;
    for (char16_t c : rel) level += c == u'/';
    if (depth >= 0 && level > depth) continue;
    if (!t.empty() && (t == u"Folder" ? !isFolder(k) : isFolder(k) || k.size() <= t.size() + 1 ||
                                                       k.compare(k.size() - t.size() - 1, ustr::npos, u"." + t) != 0)) continue;
    Obj* r = resourceAt(k);
    const char* tag = isFolder(k) ? "ResourceFolder" : "ResourceDocument";
    xml += W(std::string("<") + tag + ">") + elem("ResourceId", k) + elem("Owner", gs(r, "Owner")) +
           elem("Inherited", gi(r, "Inherited") ? u"true" : u"false") + W(std::string("</") + tag + ">");
  }
  return reader(xml + u"</ResourceList>");
}

// The name of a resource: the last part of its path without the type ("Roads" of
// "Library://Data/Roads.FeatureSource"; "Data" of the folder "Library://Data/").
EXPORT char16_t* AcMapResourceService_GetName(Obj*, Obj* resource) {
  ustr id;
  if (!arg(resource, id, false)) return nullptr;
  ustr path = id.substr(repoOf(id).size(), id.size() - repoOf(id).size() - (isFolder(id) ? 1 : 0));
  ustr last = path.substr(path.rfind(u'/') == ustr::npos ? 0 : path.rfind(u'/') + 1);
  return out(isFolder(id) ? last : last.substr(0, last.rfind(u'.')));
}

// The id that names the same path in the Library repository, which every session shares.
EXPORT Obj* AcMapResourceService_GetGlobalResourceId(Obj*, Obj* resource) {
  ustr id;
  if (!arg(resource, id, false)) return nullptr;
  return newRid(u"Library://" + id.substr(repoOf(id).size()));
}

// ---- data items: MgByteReader records with "Name", "Type", "Content", "MimeType" ----

// The resource record and the index of its data item of that name; false (and an error) if either is missing.
static bool dataArg(Obj* resource, const char16_t* name, Obj*& r, int& i) {
  ustr id;
  if (!arg(resource, id)) return false;
  r = resourceAt(id);
  i = itemNamed(r, "Name", S(name));
  if (i < 0) fail(eArgument, "resource data not found: " + N(S(name)), "dataName");
  return i >= 0;
}

EXPORT void AcMapResourceService_SetResourceData(Obj* svc, Obj* resource, const char16_t* dataName, const char16_t* dataType, Obj* data) {
  ustr id, name = S(dataName), type = S(dataType);
  if (!arg(resource, id)) return;
  if (name.empty()) { fail(eArgument, "data name is empty", "dataName"); return; }
  if (type != u"File" && type != u"Stream" && type != u"String") { fail(eArgument, "data type must be File, Stream or String", "dataType"); return; }
  if (!notNull(data, "data")) return;
  change(svc, {{Modify, id}}, [&] {
    Obj* r = resourceAt(id);
    Obj* d = reader(contentOf(data), N(gs(data, "MimeType")).c_str());
    set(d, "Name", name);
    set(d, "Type", type);
    int i = itemNamed(r, "Name", name);
    if (i < 0) add(r, d); else r->items[i] = d;
    release(d);
  });
}

EXPORT Obj* AcMapResourceService_GetResourceData(Obj*, Obj* resource, const char16_t* dataName) {
  Obj* r; int i;
  if (!dataArg(resource, dataName, r, i)) return nullptr;
  Obj* d = r->items[i].o;
  return reader(gs(d, "Content"), N(gs(d, "MimeType")).c_str());
}

EXPORT void AcMapResourceService_DeleteResourceData(Obj* svc, Obj* resource, const char16_t* dataName) {
  Obj* r; int i;
  if (!dataArg(resource, dataName, r, i)) return;
  change(svc, {{Modify, rid(resource)}}, [&] { r->items.erase(r->items.begin() + i); });
}

EXPORT void AcMapResourceService_RenameResourceData(Obj* svc, Obj* resource, const char16_t* oldName, const char16_t* newName, BOOL overwrite) {
  Obj* r; int i;
  if (!dataArg(resource, oldName, r, i)) return;
  ustr to = S(newName);
  int j = itemNamed(r, "Name", to);
  if (to.empty()) { fail(eArgument, "data name is empty", "newDataName"); return; }
  if (j >= 0 && j != i && !overwrite) { fail(eInvalidOperation, "resource data already exists: " + N(to), "newDataName"); return; }
  change(svc, {{Modify, rid(resource)}}, [&] {
    set(r->items[i].o, "Name", to);
    if (j >= 0 && j != i) r->items.erase(r->items.begin() + j);
  });
}

EXPORT Obj* AcMapResourceService_EnumerateResourceData(Obj*, Obj* resource) {
  ustr id;
  if (!arg(resource, id)) return nullptr;
  ustr xml = u"<ResourceDataList>";
  for (const Val& d : resourceAt(id)->items)
    xml += u"<ResourceData>" + elem("Name", gs(d.o, "Name")) + elem("Type", gs(d.o, "Type")) + u"</ResourceData>";
  return reader(xml + u"</ResourceDataList>");
}

// ---- event args ----

EXPORT Obj* new_AcMapResourceEventArgs(Obj* resource) {
  Obj* a = mk("AcMapResourceEventArgs");
  set(a, "ResourceIdentifier", resource);
  return a;
}
GET_OBJ(AcMapResourceEventArgs_GetResourceIdentifier, "ResourceIdentifier")

// ---- MgDoubleCollection: number items ----

static int indexOf(Obj* o, double v) { return itemWhere(o, [v](const Val& x) { return x.num() == v; }); }
EXPORT Obj* new_MgDoubleCollection() { return mk("MgDoubleCollection"); }
EXPORT int MgDoubleCollection_GetCount(Obj* o) { return itemCount(o); }
EXPORT double MgDoubleCollection_GetItem(Obj* o, int i) { return itemInRange(o, i) ? o->items[i].num() : 0; }
EXPORT void MgDoubleCollection_SetItem(Obj* o, int i, double v) { if (itemInRange(o, i)) o->items[i] = v; }
EXPORT void MgDoubleCollection_Add(Obj* o, double v) { add(o, v); }
EXPORT void MgDoubleCollection_Insert(Obj* o, int i, double v) { itemInsert(o, i, v); }
EXPORT void MgDoubleCollection_Clear(Obj* o) { if (o) o->items.clear(); }
EXPORT BOOL MgDoubleCollection_Contains(Obj* o, double v) { return indexOf(o, v) >= 0; }
EXPORT int MgDoubleCollection_IndexOf(Obj* o, double v) { return indexOf(o, v); }
EXPORT void MgDoubleCollection_RemoveAt(Obj* o, int i) { itemRemoveAt(o, i); }
EXPORT BOOL MgDoubleCollection_Remove(Obj* o, double v) { int i = indexOf(o, v); return i >= 0 && itemRemoveAt(o, i); }
EXPORT Obj* MgDoubleCollection_ToXml(Obj* o) {
  ustr xml = u"<DoubleCollection>";
  for (const Val& v : o ? o->items : std::vector<Val>()) {
    char buf[32];
    *std::to_chars(buf, buf + sizeof buf - 1, v.num()).ptr = 0;
    xml += elem("Item", W(buf));
  }
  return reader(xml + u"</DoubleCollection>");
}
