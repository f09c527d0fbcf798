// Stand-in for the host program's platform library: the generic native exports and the wrapping helper.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide {

// The generic record exports of the native stand-in (see the notes on records and named values).
internal static class HostStub {
  const string Lib = "MapApi";
  [DllImport(Lib)] internal static extern IntPtr Host_New(int classId);
  [DllImport(Lib)] internal static extern void Host_AddRef(IntPtr o);
  [DllImport(Lib)] internal static extern void Host_Release(IntPtr o);
  [DllImport(Lib)] internal static extern int Host_ClassId(IntPtr o);
  [DllImport(Lib)] internal static extern int Host_Has(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name);
  [DllImport(Lib)] internal static extern IntPtr Host_GetStr(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name);
  [DllImport(Lib)] internal static extern void Host_SetStr(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPWStr)] string v);
  [DllImport(Lib)] internal static extern double Host_GetNum(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name);
  [DllImport(Lib)] internal static extern void Host_SetNum(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name, double v);
  [DllImport(Lib)] internal static extern long Host_GetInt(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name);
  [DllImport(Lib)] internal static extern void Host_SetInt(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name, long v);
  [DllImport(Lib)] internal static extern IntPtr Host_GetObj(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name);
  [DllImport(Lib)] internal static extern void Host_SetObj(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name, IntPtr v);
  [DllImport(Lib)] internal static extern int Host_Count(IntPtr o);
  [DllImport(Lib)] internal static extern IntPtr Host_ItemStr(IntPtr o, int i);
  [DllImport(Lib)] internal static extern double Host_ItemNum(IntPtr o, int i);
  [DllImport(Lib)] internal static extern long Host_ItemInt(IntPtr o, int i);
  [DllImport(Lib)] internal static extern IntPtr Host_ItemObj(IntPtr o, int i);
  [DllImport(Lib)] internal static extern void Host_InsertStr(IntPtr o, int i, [MarshalAs(UnmanagedType.LPWStr)] string v);
  [DllImport(Lib)] internal static extern void Host_InsertInt(IntPtr o, int i, long v);
  [DllImport(Lib)] internal static extern void Host_InsertObj(IntPtr o, int i, IntPtr v);
  [DllImport(Lib)] internal static extern void Host_RemoveAt(IntPtr o, int i);
  [DllImport(Lib)] internal static extern void Host_Clear(IntPtr o);

  [DllImport("AcMapApiStubs")] static extern IntPtr getNameSpace(IntPtr o);
  [DllImport("AcMapApiStubs")] static extern IntPtr getClassName(IntPtr o);

  // Reads a native UTF-16 string and frees its buffer.
  internal static string Str(IntPtr p) {
    string s = Marshal.PtrToStringUni(p);
    Marshal.FreeCoTaskMem(p);
    return s;
  }

  static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

  // Wraps a pointer that carries one reference in the most derived wrapper the record's native
  // class names, or in T when no loaded type by that name fits. The wrapper owns the reference.
  internal static T Wrap<T>(IntPtr p) where T : class {
    if (p == IntPtr.Zero) return null;
    string name = Marshal.PtrToStringAnsi(getNameSpace(p)) + "." + Marshal.PtrToStringAnsi(getClassName(p));
    Type type;
    lock (types) {
      if (!types.TryGetValue(name, out type)) {
        foreach (var asm in AppDomain.CurrentDomain.GetAssemblies()) {
          type = asm.GetType(name, false);
          if (type != null) break;
        }
        types[name] = type;
      }
    }
    if (type == null || !typeof(T).IsAssignableFrom(type)) type = typeof(T);
    return (T)Activator.CreateInstance(type, new object[] { p, true });
  }

  // Another reference to the same record, for a second wrapper over it.
  internal static IntPtr Ref(IntPtr p) {
    Host_AddRef(p);
    return p;
  }

  // Members whose work only the native service or object behind a derived wrapper can do.
  internal static NotSupportedException ByDerived() =>
    new NotSupportedException("done by the native object through its derived wrapper");
}

}
