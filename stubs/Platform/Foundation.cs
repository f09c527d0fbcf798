// Stand-in for the host program's platform library: roots, collections, properties, readers of bytes, resources, services.
using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide {

// Root of every wrapper: holds the pointer and the one ownership flag of the whole chain.
public class MgDisposable {
  private IntPtr swigCPtr;
  public bool swigCMemOwn;

  public MgDisposable(IntPtr cPtr, bool cMemoryOwn) {
    swigCPtr = cPtr;
    swigCMemOwn = cMemoryOwn;
  }

  ~MgDisposable() {
    Dispose();
  }

  public virtual void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      HostStub.Host_Release(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
  }

  public virtual int GetClassId() {
    return HostStub.Host_ClassId(swigCPtr);
  }

  internal IntPtr CPtr => swigCPtr;
  internal static IntPtr Ptr(MgDisposable o) => o == null ? IntPtr.Zero : o.swigCPtr;

  // Named values of this record.
  internal bool Has(string n) => HostStub.Host_Has(swigCPtr, n) != 0;
  internal string GetS(string n) => HostStub.Str(HostStub.Host_GetStr(swigCPtr, n));
  internal void SetS(string n, string v) => HostStub.Host_SetStr(swigCPtr, n, v);
  internal double GetN(string n) => HostStub.Host_GetNum(swigCPtr, n);
  internal void SetN(string n, double v) => HostStub.Host_SetNum(swigCPtr, n, v);
  internal long GetI(string n) => HostStub.Host_GetInt(swigCPtr, n);
  internal void SetI(string n, long v) => HostStub.Host_SetInt(swigCPtr, n, v);
  internal bool GetB(string n) => GetI(n) != 0;
  internal void SetB(string n, bool v) => SetI(n, v ? 1 : 0);
  internal T GetO<T>(string n) where T : class => HostStub.Wrap<T>(HostStub.Host_GetObj(swigCPtr, n));
  internal void SetO(string n, MgDisposable v) => HostStub.Host_SetObj(swigCPtr, n, Ptr(v));

  // Items of this record.
  internal T ItemO<T>(int i) where T : class => HostStub.Wrap<T>(HostStub.Host_ItemObj(swigCPtr, i));
  internal void AddO(MgDisposable v) => HostStub.Host_InsertObj(swigCPtr, -1, Ptr(v));
}

public class MgGuardDisposable : MgDisposable {
  public MgGuardDisposable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

public class MgObject : MgGuardDisposable {
  public MgObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgObject obj) => Ptr(obj);
}

public class MgSerializable : MgObject {
  public MgSerializable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

public class MgNamedSerializable : MgSerializable {
  public MgNamedSerializable(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

public class MgResource : MgSerializable {
  public MgResource(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

// "Id" holds the full text, e.g. "Library://Folder/Name.Type".
public class MgResourceIdentifier : MgSerializable {
  public MgResourceIdentifier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  /// <summary>
  /// The identifier text is stored exactly as given, with no parsing. MapGuide's constructor
  /// instead throws an exception for a malformed resource ID.
  /// </summary>
  public MgResourceIdentifier(string resource) : this(HostStub.Host_New(11500), true) { SetS("Id", resource); }
  public static IntPtr getCPtr(MgResourceIdentifier obj) => Ptr(obj);
  public override string ToString() => GetS("Id");
}

// "Content" and "MimeType".
public class MgByteReader : MgGuardDisposable {
  public MgByteReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgByteReader(string content, string mimeType) : this(HostStub.Host_New(1250), true) {
    SetS("Content", content);
    SetS("MimeType", mimeType);
  }
  public static IntPtr getCPtr(MgByteReader obj) => Ptr(obj);
  public override string ToString() => GetS("Content");
}

// Collections keep their elements as the record's items.
public class MgCollection : MgGuardDisposable {
  public MgCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public virtual int GetCount() => HostStub.Host_Count(CPtr);
  public virtual void Clear() => HostStub.Host_Clear(CPtr);
  public virtual void RemoveAt(int index) => HostStub.Host_RemoveAt(CPtr, index);
  /// <summary>
  /// In this stub, ToXml throws NotSupportedException for every collection, since no subclass
  /// overrides it. MapGuide's string collection instead returns its items as an XML document.
  /// </summary>
  public virtual MgByteReader ToXml() => throw HostStub.ByDerived();
}

public class MgStringCollection : MgCollection {
  public MgStringCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgStringCollection() : this(HostStub.Host_New(1003), true) { }
  public static IntPtr getCPtr(MgStringCollection obj) => Ptr(obj);
  public void Add(string value) => HostStub.Host_InsertStr(CPtr, -1, value);
  public string GetItem(int index) => HostStub.Str(HostStub.Host_ItemStr(CPtr, index));
}

public class MgIntCollection : MgCollection {
  public MgIntCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgIntCollection() : this(HostStub.Host_New(10000), true) { }
  public static IntPtr getCPtr(MgIntCollection obj) => Ptr(obj);
  public void Add(int value) => HostStub.Host_InsertInt(CPtr, -1, value);
  public int GetItem(int index) => (int)HostStub.Host_ItemInt(CPtr, index);
}

// Properties: "Name" and "Value"; the class id tells the type.
public class MgProperty : MgNamedSerializable {
  public MgProperty(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal MgProperty(int classId, string name) : this(HostStub.Host_New(classId), true) { SetS("Name", name); }
  public string GetName() => GetS("Name");
}

public class MgStringProperty : MgProperty {
  public MgStringProperty(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgStringProperty(string name, string value) : base(2001, name) { SetS("Value", value); }
  public string GetValue() => GetS("Value");
}

public class MgInt32Property : MgProperty {
  public MgInt32Property(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgInt32Property(string name, int value) : base(10259, name) { SetI("Value", value); }
  public int GetValue() => (int)GetI("Value");
}

public class MgInt64Property : MgProperty {
  public MgInt64Property(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgInt64Property(string name, long value) : base(10260, name) { SetI("Value", value); }
  public long GetValue() => GetI("Value");
}

public class MgDoubleProperty : MgProperty {
  public MgDoubleProperty(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgDoubleProperty(string name, double value) : base(10257, name) { SetN("Value", value); }
  public double GetValue() => GetN("Value");
}

public class MgBooleanProperty : MgProperty {
  public MgBooleanProperty(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgBooleanProperty(string name, bool value) : base(10253, name) { SetB("Value", value); }
  public bool GetValue() => GetB("Value");
}

// "Value" is an MgByteReader holding the geometry text.
public class MgGeometryProperty : MgProperty {
  public MgGeometryProperty(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgGeometryProperty(string name, MgByteReader value) : base(11758, name) { SetO("Value", value); }
  public MgByteReader GetValue() => GetO<MgByteReader>("Value");
}

public class MgPropertyCollection : MgCollection {
  public MgPropertyCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgPropertyCollection() : this(HostStub.Host_New(1002), true) { }
  public static IntPtr getCPtr(MgPropertyCollection obj) => Ptr(obj);
  public void Add(MgProperty value) => AddO(value);
  public MgProperty GetItem(int index) => ItemO<MgProperty>(index);
  // The first property of that name, or null.
  public MgProperty GetItem(string name) => HostStub.Wrap<MgProperty>(Rows.Find(CPtr, name));
}

public class MgBatchPropertyCollection : MgCollection {
  public MgBatchPropertyCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgBatchPropertyCollection() : this(HostStub.Host_New(1005), true) { }
  public static IntPtr getCPtr(MgBatchPropertyCollection obj) => Ptr(obj);
  public void Add(MgPropertyCollection value) => AddO(value);
  public MgPropertyCollection GetItem(int index) => ItemO<MgPropertyCollection>(index);
}

public class MgParameterCollection : MgCollection {
  public MgParameterCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgParameterCollection() : this(HostStub.Host_New(10004), true) { }
  public static IntPtr getCPtr(MgParameterCollection obj) => Ptr(obj);
  public void Add(MgParameter value) => AddO(value);
}

public class MgDateTime : MgSerializable {
  public MgDateTime(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

public class MgRaster : MgSerializable {
  public MgRaster(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

// The stand-in's service codes; they index AcMapServiceFactory's 16-slot cache.
public class MgServiceType {
  public const int ResourceService = 0;
  /// <summary>
  /// The stub numbers the feature service 1. In MapGuide, MgServiceType.FeatureService is 2, and 1
  /// is the drawing service, so code that passes a literal number gets a different service here.
  /// </summary>
  public const int FeatureService = 1;
}

public class MgService : MgGuardDisposable {
  public MgService(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

public class MgResourceService : MgService {
  [DllImport("MapApi")] static extern IntPtr MgResourceService_EnumerateResources(IntPtr svc, IntPtr resId, int depth, [MarshalAs(UnmanagedType.LPWStr)] string type);
  [DllImport("MapApi")] static extern IntPtr MgResourceService_GetResourceContent(IntPtr svc, IntPtr resId);

  public MgResourceService(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgResourceService obj) => Ptr(obj);

  public MgByteReader EnumerateResources(MgResourceIdentifier resource, int depth, string type) =>
    HostStub.Wrap<MgByteReader>(MgResourceService_EnumerateResources(CPtr, Ptr(resource), depth, type));
  public MgByteReader GetResourceContent(MgResourceIdentifier resource) =>
    HostStub.Wrap<MgByteReader>(MgResourceService_GetResourceContent(CPtr, Ptr(resource)));

  public virtual MgByteReader EnumerateReferences(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual MgByteReader EnumerateResourceData(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual MgByteReader GetRepositoryContent(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual MgByteReader GetRepositoryHeader(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual MgByteReader GetResourceData(MgResourceIdentifier resource, string dataName) => throw HostStub.ByDerived();
  public virtual MgByteReader GetResourceHeader(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual MgByteReader GetResourceMetadata(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual bool ResourceExists(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual void ApplyResourcePackage(MgByteReader resourcePackage) => throw HostStub.ByDerived();
  public virtual void ChangeResourceOwner(MgResourceIdentifier resource, string owner, bool includeDescendants) => throw HostStub.ByDerived();
  public virtual void CopyResource(MgResourceIdentifier sourceResource, MgResourceIdentifier destResource, bool overwrite) => throw HostStub.ByDerived();
  public virtual void DeleteResource(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual void DeleteResourceData(MgResourceIdentifier resource, string dataName) => throw HostStub.ByDerived();
  public virtual void InheritPermissionsFrom(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual void MoveResource(MgResourceIdentifier sourceResource, MgResourceIdentifier destResource, bool overwrite) => throw HostStub.ByDerived();
  public virtual void RenameResourceData(MgResourceIdentifier resource, string oldDataName, string newDataName, bool overwrite) => throw HostStub.ByDerived();
  public virtual void SetResource(MgResourceIdentifier resource, MgByteReader content, MgByteReader header) => throw HostStub.ByDerived();
  public virtual void SetResourceData(MgResourceIdentifier resource, string dataName, string dataType, MgByteReader data) => throw HostStub.ByDerived();
  public virtual void SetResourceMetadata(MgResourceIdentifier resource, MgByteReader content) => throw HostStub.ByDerived();
  public virtual void UpdateRepository(MgResourceIdentifier resource, MgByteReader content, MgByteReader header) => throw HostStub.ByDerived();
}

}
