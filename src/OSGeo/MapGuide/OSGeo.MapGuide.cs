/*
 * Wraps native MapGuide objects in managed classes that forward every call through MapApiPINVOKE
 * to a native pointer kept in swigCPtr. Each constructor passes the pointer up the inheritance
 * chain, converted to the base type's view, together with an ownership flag. Dispose deletes the
 * native object only when that flag is set, then clears the pointer and chains to the base
 * Dispose. Native objects returned by calls become managed wrappers through createObject, which
 * picks the concrete type from the class id, namespace and class name the native side reports. The
 * three enumerable collections share one nested enumerator pattern that asks the native collection
 * for its count and items on every step.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace OSGeo.MapGuide {
public class MgAsyncTask : global::OSGeo.MapGuide.MgDisposable
{
  /// <summary>
  /// Native address of the wrapped task, set by the constructor and reset to IntPtr.Zero by
  /// Dispose; after that, calls through this wrapper pass a zero pointer to the native side.
  /// </summary>
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own native view by MgAsyncTaskToMgDisposable,
  /// while this class keeps the original pointer for its own calls; cMemoryOwn decides whether
  /// Dispose deletes the native task.
  /// </summary>
  public MgAsyncTask (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgAsyncTaskToMgDisposable(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Builds an empty, non-owning wrapper with a zero pointer, so Dispose skips the native delete
  /// and only chains to the base.
  /// </summary>
  protected MgAsyncTask() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~MgAsyncTask()
  {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, so a second Dispose or the finalizer
  /// finds no ownership and cannot delete the same task twice. The pointer is zeroed even when the
  /// wrapper does not own it.
  /// </summary>
  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_MgAsyncTask(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null argument becomes IntPtr.Zero
  /// instead of throwing.
  /// </summary>
  public static global::System.IntPtr getCPtr(MgAsyncTask obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The wrapper keeps no state of its own, so the answer reflects the native task at the moment of
  /// the call.
  /// </summary>
  public virtual bool IsInProgress() {
    bool ret = MapApiPINVOKE.MgAsyncTask_IsInProgress(swigCPtr);
    return ret;
  }

  public virtual void Cancel() {
    MapApiPINVOKE.MgAsyncTask_Cancel(swigCPtr);
  }

  /// <summary>
  /// Returns only when the native Wait call returns, blocking the calling managed thread until
  /// then.
  /// </summary>
  public virtual void Wait() {
    MapApiPINVOKE.MgAsyncTask_Wait(swigCPtr);
  }

  /// <summary>
  /// The class id comes from the native object and is the same kind of id that createObject uses to
  /// choose a wrapper type.
  /// </summary>
  public override int GetClassId() {
    int ret = MapApiPINVOKE.MgAsyncTask_GetClassId(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Managed view of a native list of doubles. Index bounds and matching rules for every operation
/// are decided by the native calls, not by this wrapper.
/// </summary>
public class MgDoubleCollection : global::OSGeo.MapGuide.MgCollection
{
  private global::System.IntPtr swigCPtr;

  public MgDoubleCollection (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgDoubleCollectionToMgCollection(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  ~MgDoubleCollection()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_MgDoubleCollection(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgDoubleCollection obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Allocates a new native collection and marks this wrapper as its owner, so Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public MgDoubleCollection() : this(MapApiPINVOKE.new_MgDoubleCollection(), true) {
  }

  public override int GetCount() {
    int ret = MapApiPINVOKE.MgDoubleCollection_GetCount(swigCPtr);
    return ret;
  }

  public virtual double GetItem(int index) {
    double ret = MapApiPINVOKE.MgDoubleCollection_GetItem(swigCPtr, index);
    return ret;
  }

  public virtual void SetItem(int index, double value) {
    MapApiPINVOKE.MgDoubleCollection_SetItem(swigCPtr, index, value);
  }

  public virtual void Add(double value) {
    MapApiPINVOKE.MgDoubleCollection_Add(swigCPtr, value);
  }

  public virtual void Insert(int index, double value) {
    MapApiPINVOKE.MgDoubleCollection_Insert(swigCPtr, index, value);
  }

  public override void Clear() {
    MapApiPINVOKE.MgDoubleCollection_Clear(swigCPtr);
  }

  /// <summary>
  /// The true or false result comes straight from the native call; nothing is checked on the
  /// managed side.
  /// </summary>
  public virtual bool Remove(double value) {
    bool ret = MapApiPINVOKE.MgDoubleCollection_Remove(swigCPtr, value);
    return ret;
  }

  public override void RemoveAt(int index) {
    MapApiPINVOKE.MgDoubleCollection_RemoveAt(swigCPtr, index);
  }

  public virtual bool Contains(double value) {
    bool ret = MapApiPINVOKE.MgDoubleCollection_Contains(swigCPtr, value);
    return ret;
  }

  public virtual int IndexOf(double value) {
    int ret = MapApiPINVOKE.MgDoubleCollection_IndexOf(swigCPtr, value);
    return ret;
  }

  /// <summary>
  /// The returned reader is wrapped with ownership set to true, so disposing it frees the native
  /// reader; a zero pointer yields null.
  /// </summary>
  public override MgByteReader ToXml() {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgDoubleCollection_ToXml(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgByteReader) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

}

/// <summary>
/// Wraps a native type whose destructor cannot be called from here. For that reason it has no
/// finalizer.
/// </summary>
public class MgLegendBase : global::OSGeo.MapGuide.MgPrintLayoutElementBase
{
  private global::System.IntPtr swigCPtr;

  public MgLegendBase (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgLegendBaseToMgPrintLayoutElementBase(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgLegendBase() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// For an owning wrapper this throws MethodAccessException after clearing the ownership flag.
  /// That call therefore never zeroes the pointer or reaches base.Dispose, and a later call sees no
  /// ownership and completes. Non-owning wrappers, including those from the protected constructor,
  /// dispose without throwing.
  /// </summary>
  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      throw new global::System.MethodAccessException("C++ destructor does not have public access");
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgLegendBase obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

}

/// <summary>
/// Another non-deletable native type, with the same throwing Dispose rule as MgLegendBase and no
/// finalizer.
/// </summary>
public class MgLegendItemBase : global::OSGeo.MapGuide.MgNamedSerializable
{
  private global::System.IntPtr swigCPtr;

  public MgLegendItemBase (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgLegendItemBaseToMgNamedSerializable(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgLegendItemBase() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// Throws once for an owning wrapper, with the flag already cleared, so a repeat call runs
  /// through to base.Dispose.
  /// </summary>
  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      throw new global::System.MethodAccessException("C++ destructor does not have public access");
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgLegendItemBase obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

}

/// <summary>
/// Mutable collection of legend items with lookup by index or name and foreach support. Items reach
/// native calls only as raw pointers taken with getCPtr, so a null item is sent as IntPtr.Zero.
/// </summary>
public class MgLegendItemCollection : global::OSGeo.MapGuide.MgGuardDisposable, global::System.Collections.Generic.IEnumerable<MgLegendItemBase>, global::System.Collections.IEnumerable
{
  private global::System.IntPtr swigCPtr;

  public MgLegendItemCollection (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgLegendItemCollectionToMgGuardDisposable(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgLegendItemCollection() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// Finalizer path for an owning wrapper whose Dispose was never called.
  /// </summary>
  ~MgLegendItemCollection()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_MgLegendItemCollection(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgLegendItemCollection obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public int GetCount() {
    int ret = MapApiPINVOKE.MgLegendItemCollection_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the native pointer of value is handed over; this wrapper does not keep the managed object
  /// passed in.
  /// </summary>
  public void SetItem(int index, MgLegendItemBase value) {
    MapApiPINVOKE.MgLegendItemCollection_SetItem(swigCPtr, index, MgLegendItemBase.getCPtr(value));
  }

  public void Add(MgLegendItemBase value) {
    MapApiPINVOKE.MgLegendItemCollection_Add(swigCPtr, MgLegendItemBase.getCPtr(value));
  }

  public void Insert(int index, MgLegendItemBase value) {
    MapApiPINVOKE.MgLegendItemCollection_Insert(swigCPtr, index, MgLegendItemBase.getCPtr(value));
  }

  public void Clear() {
    MapApiPINVOKE.MgLegendItemCollection_Clear(swigCPtr);
  }

  public bool Remove(MgLegendItemBase value) {
    bool ret = MapApiPINVOKE.MgLegendItemCollection_Remove(swigCPtr, MgLegendItemBase.getCPtr(value));
    return ret;
  }

  public void RemoveAt(int index) {
    MapApiPINVOKE.MgLegendItemCollection_RemoveAt(swigCPtr, index);
  }

  /// <summary>
  /// Name overloads call the __SWIG_0 native entry points and item overloads call __SWIG_1.
  /// </summary>
  public bool Contains(string name) {
    bool ret = MapApiPINVOKE.MgLegendItemCollection_Contains__SWIG_0(swigCPtr, name);
    return ret;
  }

  public bool Contains(MgLegendItemBase value) {
    bool ret = MapApiPINVOKE.MgLegendItemCollection_Contains__SWIG_1(swigCPtr, MgLegendItemBase.getCPtr(value));
    return ret;
  }

  public int IndexOf(string name) {
    int ret = MapApiPINVOKE.MgLegendItemCollection_IndexOf__SWIG_0(swigCPtr, name);
    return ret;
  }

  public int IndexOf(MgLegendItemBase value) {
    int ret = MapApiPINVOKE.MgLegendItemCollection_IndexOf__SWIG_1(swigCPtr, MgLegendItemBase.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the returned pointer, so two calls for the same
  /// index give two distinct managed objects; a zero pointer gives null.
  /// </summary>
  public MgLegendItemBase GetItem(int index) {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgLegendItemCollection_GetItem(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgLegendItemBase) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// Internal variants use separate native entry points but wrap the result the same way, returning
  /// null for a zero pointer.
  /// </summary>
  internal MgLegendItemBase GetItemInternal(int index) {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgLegendItemCollection_GetItemInternal__SWIG_0(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgLegendItemBase) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal MgLegendItemBase GetItemInternal(string name) {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgLegendItemCollection_GetItemInternal__SWIG_1(swigCPtr, name);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgLegendItemBase) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// Both forms return a fresh enumerator positioned before the first item, so each foreach starts
  /// at index 0.
  /// </summary>
  public global::System.Collections.Generic.IEnumerator<MgLegendItemBase> GetEnumerator()
  {
    return new MgLegendItemCollectionEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
  {
    return new MgLegendItemCollectionEnumerator(this);
  }

  /// <summary>
  /// Count and IsReadOnly mirror collection-interface members, though the class declares only
  /// IEnumerable; IsReadOnly is always false.
  /// </summary>
  public int Count {
    get {
      return GetCount();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Copies in index order from arrayIndex and re-reads GetCount on each pass. With 3 items and
  /// arrayIndex 2 it writes array[2], array[3] and array[4], so the array needs length 5 or more,
  /// or indexing throws IndexOutOfRangeException part way through.
  /// </summary>
  public void CopyTo(MgLegendItemBase[] array, int arrayIndex)
  {
    for (int i = 0; i < GetCount(); i++) {
      array[arrayIndex + i] = GetItem(i);
    }
  }

  /// <summary>
  /// Reads go through GetItem, so each read creates a new wrapper, and writes go through SetItem.
  /// </summary>
  public MgLegendItemBase this[int index]  
  {
    get {
      return GetItem(index);
    }
    set {
      SetItem(index, value);
    }
  }

  /// <summary>
  /// Forward-only cursor holding only the collection and an index. Nothing is copied, so items
  /// added or removed during enumeration are seen by the next MoveNext.
  /// </summary>
  public class MgLegendItemCollectionEnumerator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<MgLegendItemBase>, global::System.Collections.IEnumerator
  {
    private MgLegendItemCollection m_coll;
    private int m_pos;

    public MgLegendItemCollectionEnumerator(MgLegendItemCollection coll)
    {
      m_coll = coll;
      // -1 marks the position before the first item, so MoveNext must succeed once before Current
      // returns anything.
      m_pos = -1;
    }

    /// <summary>
    /// Returns null before the first MoveNext. Otherwise it fetches the item from the native
    /// collection on every read, giving a new wrapper each time.
    /// </summary>
    public MgLegendItemBase Current
    {
      get {
        if (m_pos < 0)
        {
          return null;
        }
        else
        {
          return m_coll.GetItem(m_pos);
        }
      }
    }

    object global::System.Collections.IEnumerator.Current
    {
      get {
        if (m_pos < 0)
        {
          return null;
        }
        else
        {
          return m_coll.GetItem(m_pos);
        }
      }
    }

    /// <summary>
    /// Advances only while the index is below GetCount() - 1. With 3 items it visits 0, 1 and 2,
    /// and at 2 the test 2 &lt; 2 fails. For an empty collection, -1 &lt; -1 fails at once, so a
    /// foreach body never runs.
    /// </summary>
    public bool MoveNext()
    {
      bool ret = false;
      if (m_pos < (m_coll.GetCount() - 1))
      {
        m_pos++;
        ret = true;
      }
      return ret;
    }

    /// <summary>
    /// Returns to the before-first state and keeps the same collection.
    /// </summary>
    public void Reset()
    {
      m_pos = -1;
    }

    /// <summary>
    /// Only drops the collection reference; the collection itself is not disposed. After this,
    /// MoveNext, or Current at a non-negative position, dereferences null and throws
    /// NullReferenceException.
    /// </summary>
    public void Dispose()
    {
      m_coll = null;
    }

  }

}

/// <summary>
/// Wraps a native feature command that is built from a feature class name and a filter text, and
/// reports its command type.
/// </summary>
public class MgLockFeatures : global::OSGeo.MapGuide.MgFeatureCommand
{
  private global::System.IntPtr swigCPtr;

  public MgLockFeatures (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgLockFeaturesToMgFeatureCommand(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgLockFeatures() : this(global::System.IntPtr.Zero, false)
  {
  }

  ~MgLockFeatures()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_MgLockFeatures(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgLockFeatures obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a new native command from the two strings and owns it, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public MgLockFeatures(string className, string filterText) : this(MapApiPINVOKE.new_MgLockFeatures(className, filterText), true) {
  }

  public override int GetCommandType() {
    int ret = MapApiPINVOKE.MgLockFeatures_GetCommandType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native call returns a UTF-16 buffer that is copied into a managed string and then freed
  /// with FreeCoTaskMem. The buffer must therefore come from the COM task allocator. A zero pointer
  /// gives null.
  /// </summary>
  public string GetFeatureClassName() {
    System.IntPtr ptr = MapApiPINVOKE.MgLockFeatures_GetFeatureClassName(swigCPtr);
        string featureClassName = Marshal.PtrToStringUni(ptr);
        Marshal.FreeCoTaskMem(ptr);
        return featureClassName;
  }

  /// <summary>
  /// Same copy-then-free pattern as GetFeatureClassName, so each call allocates a new managed
  /// string.
  /// </summary>
  public string GetFilterText() {
    System.IntPtr ptr = MapApiPINVOKE.MgLockFeatures_GetFilterText(swigCPtr);
        string filterText = Marshal.PtrToStringUni(ptr);
        Marshal.FreeCoTaskMem(ptr);
        return filterText;
  }
  /// <summary>
  /// These properties only call the Get methods, so each read crosses into native code.
  /// </summary>
  public int CommandType
  {
    get{
      return GetCommandType();
    }
  }

  public string FeatureClassName
  {
    get{
      return GetFeatureClassName();
    }
  }

  public string FilterText
  {
    get{
      return GetFilterText();
    }
  }

}

/// <summary>
/// Non-deletable native type with the same throwing Dispose rule as MgLegendBase, and no finalizer.
/// </summary>
public class MgMapView : global::OSGeo.MapGuide.MgSerializable
{
  private global::System.IntPtr swigCPtr;

  public MgMapView (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgMapViewToMgSerializable(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgMapView() : this(global::System.IntPtr.Zero, false)
  {
  }

  public override void Dispose()
  {
    // Reads and clears the ownership flag through an MgObject cast; otherwise the throw-on-owning
    // rule matches the other non-deletable wrappers.
    if(swigCPtr != global::System.IntPtr.Zero && ((OSGeo.MapGuide.MgObject)this).swigCMemOwn) {
      ((OSGeo.MapGuide.MgObject)this).swigCMemOwn = false;
      throw new global::System.MethodAccessException("C++ destructor does not have public access");
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgMapView obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

}

/// <summary>
/// Non-deletable print-layout element wrapper with no finalizer; an owning instance throws on its
/// first Dispose.
/// </summary>
public class MgMapViewportBase : global::OSGeo.MapGuide.MgPrintLayoutElementBase
{
  private global::System.IntPtr swigCPtr;

  public MgMapViewportBase (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgMapViewportBaseToMgPrintLayoutElementBase(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgMapViewportBase() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// Throws MethodAccessException for an owning wrapper after clearing the flag; non-owning
  /// wrappers zero the pointer and chain to the base.
  /// </summary>
  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      throw new global::System.MethodAccessException("C++ destructor does not have public access");
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgMapViewportBase obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

}

/// <summary>
/// Same non-deletable pattern as MgMapViewportBase, also built on MgPrintLayoutElementBase.
/// </summary>
public class MgNorthArrowBase : global::OSGeo.MapGuide.MgPrintLayoutElementBase
{
  private global::System.IntPtr swigCPtr;

  public MgNorthArrowBase (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgNorthArrowBaseToMgPrintLayoutElementBase(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgNorthArrowBase() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// A second Dispose on an owning wrapper finds the flag cleared and completes without throwing.
  /// </summary>
  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      throw new global::System.MethodAccessException("C++ destructor does not have public access");
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgNorthArrowBase obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

}

/// <summary>
/// Non-deletable resource wrapper; the items of MgPrintLayoutCollection are returned as this type.
/// </summary>
public class MgPrintLayoutBase : global::OSGeo.MapGuide.MgResource
{
  private global::System.IntPtr swigCPtr;

  public MgPrintLayoutBase (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgPrintLayoutBaseToMgResource(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgPrintLayoutBase() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// Same throw-once rule for owning wrappers as the other non-deletable types.
  /// </summary>
  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      throw new global::System.MethodAccessException("C++ destructor does not have public access");
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgPrintLayoutBase obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

}

/// <summary>
/// Collection of print layouts offering count, membership, position, item lookup by index or name,
/// and enumeration. Unlike the other two collections, it exposes no methods that change its
/// contents.
/// </summary>
public class MgPrintLayoutCollection : global::OSGeo.MapGuide.MgGuardDisposable, global::System.Collections.Generic.IEnumerable<MgPrintLayoutBase>, global::System.Collections.IEnumerable
{
  private global::System.IntPtr swigCPtr;

  public MgPrintLayoutCollection (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgPrintLayoutCollectionToMgGuardDisposable(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgPrintLayoutCollection() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// Finalizer path for an owning wrapper whose Dispose was never called.
  /// </summary>
  ~MgPrintLayoutCollection()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_MgPrintLayoutCollection(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgPrintLayoutCollection obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public int GetCount() {
    int ret = MapApiPINVOKE.MgPrintLayoutCollection_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Name overloads call the __SWIG_0 native entry points and layout overloads call __SWIG_1; the
  /// layout is passed as its raw pointer.
  /// </summary>
  public bool Contains(string name) {
    bool ret = MapApiPINVOKE.MgPrintLayoutCollection_Contains__SWIG_0(swigCPtr, name);
    return ret;
  }

  public bool Contains(MgPrintLayoutBase value) {
    bool ret = MapApiPINVOKE.MgPrintLayoutCollection_Contains__SWIG_1(swigCPtr, MgPrintLayoutBase.getCPtr(value));
    return ret;
  }

  public int IndexOf(string name) {
    int ret = MapApiPINVOKE.MgPrintLayoutCollection_IndexOf__SWIG_0(swigCPtr, name);
    return ret;
  }

  public int IndexOf(MgPrintLayoutBase value) {
    int ret = MapApiPINVOKE.MgPrintLayoutCollection_IndexOf__SWIG_1(swigCPtr, MgPrintLayoutBase.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Each result is a new owning wrapper whose concrete type comes from createObject, or null for a
  /// zero pointer.
  /// </summary>
  public MgPrintLayoutBase GetItem(int index) {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgPrintLayoutCollection_GetItem__SWIG_0(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgPrintLayoutBase) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public MgPrintLayoutBase GetItem(string name) {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgPrintLayoutCollection_GetItem__SWIG_1(swigCPtr, name);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgPrintLayoutBase) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// Internal lookups use separate native entry points but wrap results the same way.
  /// </summary>
  internal MgPrintLayoutBase GetItemInternal(int index) {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgPrintLayoutCollection_GetItemInternal__SWIG_0(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgPrintLayoutBase) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal MgPrintLayoutBase GetItemInternal(string name) {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgPrintLayoutCollection_GetItemInternal__SWIG_1(swigCPtr, name);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgPrintLayoutBase) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public global::System.Collections.Generic.IEnumerator<MgPrintLayoutBase> GetEnumerator()
  {
    return new MgPrintLayoutCollectionEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
  {
    return new MgPrintLayoutCollectionEnumerator(this);
  }

  public int Count {
    get {
      return GetCount();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Same copy rule as the legend collection: arrayIndex 1 with 2 items writes array[1] and
  /// array[2], re-reading GetCount on each pass.
  /// </summary>
  public void CopyTo(MgPrintLayoutBase[] array, int arrayIndex)
  {
    for (int i = 0; i < GetCount(); i++) {
      array[arrayIndex + i] = GetItem(i);
    }
  }

  /// <summary>
  /// Same index cursor as the legend enumerator: it starts at -1 and fetches a new wrapper on each
  /// Current read.
  /// </summary>
  public class MgPrintLayoutCollectionEnumerator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<MgPrintLayoutBase>, global::System.Collections.IEnumerator
  {
    private MgPrintLayoutCollection m_coll;
    private int m_pos;

    public MgPrintLayoutCollectionEnumerator(MgPrintLayoutCollection coll)
    {
      m_coll = coll;
      m_pos = -1;
    }

    public MgPrintLayoutBase Current
    {
      get {
        if (m_pos < 0)
        {
          return null;
        }
        else
        {
          return m_coll.GetItem(m_pos);
        }
      }
    }

    object global::System.Collections.IEnumerator.Current
    {
      get {
        if (m_pos < 0)
        {
          return null;
        }
        else
        {
          return m_coll.GetItem(m_pos);
        }
      }
    }

    public bool MoveNext()
    {
      bool ret = false;
      // Stops once the index reaches GetCount() - 1; an empty collection fails on the first call.
      if (m_pos < (m_coll.GetCount() - 1))
      {
        m_pos++;
        ret = true;
      }
      return ret;
    }

    public void Reset()
    {
      m_pos = -1;
    }

    /// <summary>
    /// Clears only the collection reference, so the enumerator cannot be used afterwards.
    /// </summary>
    public void Dispose()
    {
      m_coll = null;
    }

  }

}

/// <summary>
/// Common base of the legend, viewport and north-arrow wrappers, and the item type of
/// MgPrintLayoutElementCollection; it too is non-deletable.
/// </summary>
public class MgPrintLayoutElementBase : global::OSGeo.MapGuide.MgNamedSerializable
{
  private global::System.IntPtr swigCPtr;

  public MgPrintLayoutElementBase (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgPrintLayoutElementBaseToMgNamedSerializable(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgPrintLayoutElementBase() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// Throws for an owning wrapper after clearing the flag, so derived Dispose methods chaining here
  /// from non-owning instances finish normally.
  /// </summary>
  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      throw new global::System.MethodAccessException("C++ destructor does not have public access");
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgPrintLayoutElementBase obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

}

/// <summary>
/// Mutable element collection derived from MgCollection. Code holding it as MgCollection reaches
/// the overridden GetCount, Clear and RemoveAt native entry points.
/// </summary>
public class MgPrintLayoutElementCollection : global::OSGeo.MapGuide.MgCollection, global::System.Collections.Generic.IEnumerable<MgPrintLayoutElementBase>, global::System.Collections.IEnumerable
{
  private global::System.IntPtr swigCPtr;

  public MgPrintLayoutElementCollection (global::System.IntPtr cPtr, bool cMemoryOwn) : base (MapApiPINVOKE.MgPrintLayoutElementCollectionToMgCollection(cPtr), cMemoryOwn)
  {
    swigCPtr = cPtr;
  }

  protected MgPrintLayoutElementCollection() : this(global::System.IntPtr.Zero, false)
  {
  }

  /// <summary>
  /// Finalizer path for an owning wrapper whose Dispose was never called.
  /// </summary>
  ~MgPrintLayoutElementCollection()
  {
    Dispose();
  }

  public override void Dispose()
  {
    if(swigCPtr != global::System.IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_MgPrintLayoutElementCollection(swigCPtr);
    }
    swigCPtr = global::System.IntPtr.Zero;
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(MgPrintLayoutElementCollection obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public override int GetCount() {
    int ret = MapApiPINVOKE.MgPrintLayoutElementCollection_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call builds a new owning wrapper for the index or name lookup, or returns null for a zero
  /// pointer.
  /// </summary>
  public MgPrintLayoutElementBase GetItem(int index) {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgPrintLayoutElementCollection_GetItem__SWIG_0(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgPrintLayoutElementBase) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public MgPrintLayoutElementBase GetItem(string name) {
    global::System.IntPtr cPtr = MapApiPINVOKE.MgPrintLayoutElementCollection_GetItem__SWIG_1(swigCPtr, name);
    return (cPtr == global::System.IntPtr.Zero) ? null : (MgPrintLayoutElementBase) MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// SetItem, Add and Insert pass only the element's native pointer, and a null element is sent as
  /// IntPtr.Zero.
  /// </summary>
  public void SetItem(int index, MgPrintLayoutElementBase value) {
    MapApiPINVOKE.MgPrintLayoutElementCollection_SetItem(swigCPtr, index, MgPrintLayoutElementBase.getCPtr(value));
  }

  public void Add(MgPrintLayoutElementBase value) {
    MapApiPINVOKE.MgPrintLayoutElementCollection_Add(swigCPtr, MgPrintLayoutElementBase.getCPtr(value));
  }

  public void Insert(int index, MgPrintLayoutElementBase value) {
    MapApiPINVOKE.MgPrintLayoutElementCollection_Insert(swigCPtr, index, MgPrintLayoutElementBase.getCPtr(value));
  }

  /// <summary>
  /// These overrides replace the MgCollection versions, so base-typed calls also go to the
  /// element-collection entry points.
  /// </summary>
  public override void Clear() {
    MapApiPINVOKE.MgPrintLayoutElementCollection_Clear(swigCPtr);
  }

  public bool Remove(MgPrintLayoutElementBase value) {
    bool ret = MapApiPINVOKE.MgPrintLayoutElementCollection_Remove(swigCPtr, MgPrintLayoutElementBase.getCPtr(value));
    return ret;
  }

  public override void RemoveAt(int index) {
    MapApiPINVOKE.MgPrintLayoutElementCollection_RemoveAt(swigCPtr, index);
  }

  /// <summary>
  /// String overloads match by name through __SWIG_0; element overloads match by pointer through
  /// __SWIG_1.
  /// </summary>
  public bool Contains(string name) {
    bool ret = MapApiPINVOKE.MgPrintLayoutElementCollection_Contains__SWIG_0(swigCPtr, name);
    return ret;
  }

  public bool Contains(MgPrintLayoutElementBase value) {
    bool ret = MapApiPINVOKE.MgPrintLayoutElementCollection_Contains__SWIG_1(swigCPtr, MgPrintLayoutElementBase.getCPtr(value));
    return ret;
  }

  public int IndexOf(string name) {
    int ret = MapApiPINVOKE.MgPrintLayoutElementCollection_IndexOf__SWIG_0(swigCPtr, name);
    return ret;
  }

  public int IndexOf(MgPrintLayoutElementBase value) {
    int ret = MapApiPINVOKE.MgPrintLayoutElementCollection_IndexOf__SWIG_1(swigCPtr, MgPrintLayoutElementBase.getCPtr(value));
    return ret;
  }

  public global::System.Collections.Generic.IEnumerator<MgPrintLayoutElementBase> GetEnumerator()
  {
    return new MgPrintLayoutElementCollectionEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator()
  {
    return new MgPrintLayoutElementCollectionEnumerator(this);
  }

  public int Count {
    get {
      return GetCount();
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  /// <summary>
  /// Writes items from arrayIndex onward and needs room for GetCount() items, or array indexing
  /// throws.
  /// </summary>
  public void CopyTo(MgPrintLayoutElementBase[] array, int arrayIndex)
  {
    for (int i = 0; i < GetCount(); i++) {
      array[arrayIndex + i] = GetItem(i);
    }
  }

  /// <summary>
  /// Same index cursor as the other enumerators, reading items and counts live from the native
  /// collection.
  /// </summary>
  public class MgPrintLayoutElementCollectionEnumerator : global::System.IDisposable, global::System.Collections.Generic.IEnumerator<MgPrintLayoutElementBase>, global::System.Collections.IEnumerator
  {
    private MgPrintLayoutElementCollection m_coll;
    private int m_pos;

    public MgPrintLayoutElementCollectionEnumerator(MgPrintLayoutElementCollection coll)
    {
      m_coll = coll;
      m_pos = -1;
    }

    public MgPrintLayoutElementBase Current
    {
      get {
        if (m_pos < 0)
        {
          return null;
        }
        else
        {
          return m_coll.GetItem(m_pos);
        }
      }
    }

    object global::System.Collections.IEnumerator.Current
    {
      get {
        if (m_pos < 0)
        {
          return null;
        }
        else
        {
          return m_coll.GetItem(m_pos);
        }
      }
    }

    /// <summary>
    /// Moves through indexes 0 to GetCount() - 1 and returns false afterwards without changing the
    /// position.
    /// </summary>
    public bool MoveNext()
    {
      bool ret = false;
      if (m_pos < (m_coll.GetCount() - 1))
      {
        m_pos++;
        ret = true;
      }
      return ret;
    }

    public void Reset()
    {
      m_pos = -1;
    }

    /// <summary>
    /// Drops the collection reference, so later MoveNext calls throw NullReferenceException.
    /// </summary>
    public void Dispose()
    {
      m_coll = null;
    }

  }

}

}
