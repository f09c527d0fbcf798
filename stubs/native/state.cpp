// Stand-in for the host program's native map library: the resource table and drawing object ids.
#include "host.h"
#include <cstdio>

std::map<ustr, Val>& repository() { static std::map<ustr, Val> r; return r; }
Obj* resourceAt(const ustr& id) { auto it = repository().find(id); return it == repository().end() ? nullptr : it->second.o; }
ustr rid(Obj* resourceIdentifier) { return gs(resourceIdentifier, "Id"); }
Obj* newRid(const ustr& id) { Obj* r = mk("MgResourceIdentifier"); set(r, "Id", id); return r; }
Obj* reader(const ustr& content, const char* mimeType) {
  Obj* r = mk("MgByteReader");
  set(r, "Content", content);
  set(r, "MimeType", W(mimeType));
  return r;
}

bool pointOf(Obj* property, double& x, double& y) {
  if (!is(property, "MgGeometryProperty")) return false;
  std::string text = N(gs(go(property, "Value"), "Content"));
  size_t open = text.find('(');
  return text.compare(0, 5, "POINT") == 0 && open != std::string::npos && sscanf(text.c_str() + open, "(%lf %lf", &x, &y) == 2;
}

int64_t newObjectId(int64_t drawingHandle) {
  static int64_t serial = (int64_t)1 << 32;
  int64_t* block = (int64_t*)malloc(2 * sizeof(int64_t));
  block[0] = drawingHandle;
  block[1] = serial++;
  return (int64_t)block;
}
int64_t drawingOfId(int64_t id) { return id ? ((int64_t*)id)[0] : 0; }
int64_t serialOfId(int64_t id) { return id ? ((int64_t*)id)[1] : 0; }
bool sameObjectId(int64_t a, int64_t b) { return drawingOfId(a) == drawingOfId(b) && serialOfId(a) == serialOfId(b); }
