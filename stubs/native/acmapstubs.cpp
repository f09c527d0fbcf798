// Stand-in for the host program's AcMapApiStubs library: class id, name and namespace of a record of MapApi.
#include "host.h"

EXPORT int getClassId(Obj* o) { return o ? o->id : 0; }
EXPORT const char* getClassName(Obj* o) { return o ? className(o->id) : ""; }
EXPORT const char* getNameSpace(Obj* o) { return o ? nameSpace(o->id) : ""; }
