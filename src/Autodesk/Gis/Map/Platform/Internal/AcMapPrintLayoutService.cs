/*
 * Wraps the native print-layout service of an AutoCAD database and exposes element added, removed
 * and modified events, which are raised through its On methods. GetInstance caches wrappers by
 * native pointer in a static Hashtable, so repeat lookups for one native service return the
 * wrapper stored first. Owning wrappers register with MapApiPINVOKE when built and unregister in
 * Dispose before deletion. Static helpers find print layouts by layout id or entity id.
 */
using System;
using System.Collections;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal
{
using System;

public class AcMapPrintLayoutService : MgPrintLayoutServiceBase {
  private IntPtr swigCPtr;

  public AcMapPrintLayoutService(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapPrintLayoutServiceToMgPrintLayoutServiceBase(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
    // Registration happens only for a non-zero, owned pointer; Dispose undoes it under the same
    // condition.
    if (cPtr != IntPtr.Zero && cMemoryOwn) MapApiPINVOKE.RegisterWrapper(cPtr, this);
  }

  protected AcMapPrintLayoutService() : this(IntPtr.Zero, false) {
  }

  ~AcMapPrintLayoutService() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      // Unregisters before delete_AcMapPrintLayoutService, the reverse of the constructor's order.
      MapApiPINVOKE.UnregisterWrapper(swigCPtr, this);
      MapApiPINVOKE.delete_AcMapPrintLayoutService(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public new static IntPtr getCPtr(AcMapPrintLayoutService obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public event PrintLayoutElementAddedHandler PrintLayoutElementAdded;

  /// <summary>
  /// Raises the event only when it has subscribers; with none, the call does nothing.
  /// </summary>
  public void OnPrintLayoutElementAdded(AcMapPrintLayoutElementEventArgs pArgs) {
    if (PrintLayoutElementAdded != null)
      PrintLayoutElementAdded(this, pArgs);
  }

  /// <summary>
  /// Gives null, not an empty array, when nobody is subscribed.
  /// </summary>
  internal Delegate[] GetListenersOfPrintLayoutElementAddedEvent() {
    if (PrintLayoutElementAdded != null)
      return PrintLayoutElementAdded.GetInvocationList();
    else
      return null;
  }

  public event PrintLayoutElementRemovedHandler PrintLayoutElementRemoved;

  public void OnPrintLayoutElementRemoved(AcMapPrintLayoutElementEventArgs pArgs) {
    if (PrintLayoutElementRemoved != null)
      PrintLayoutElementRemoved(this, pArgs);
  }

  internal Delegate[] GetListenersOfPrintLayoutElementRemovedEvent() {
    if (PrintLayoutElementRemoved != null)
      return PrintLayoutElementRemoved.GetInvocationList();
    else
      return null;
  }

  public event PrintLayoutElementModifiedHandler PrintLayoutElementModified;

  public void OnPrintLayoutElementModified(AcMapPrintLayoutElementModifiedEventArgs pArgs) {
    if (PrintLayoutElementModified != null)
      PrintLayoutElementModified(this, pArgs);
  }

  internal Delegate[] GetListenersOfPrintLayoutElementModifiedEvent() {
    if (PrintLayoutElementModified != null)
      return PrintLayoutElementModified.GetInvocationList();
    else
      return null;
  }

  public MgPrintLayoutCollection GetLayouts() {
    IntPtr cPtr = MapApiPINVOKE.AcMapPrintLayoutService_GetLayouts(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgPrintLayoutCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// Takes no service pointer, so the setting is read and written without any instance.
  /// </summary>
  public static bool GetEnableVisualCueForViewports() {
    bool ret = MapApiPINVOKE.AcMapPrintLayoutService_GetEnableVisualCueForViewports();
    return ret;
  }

  public static void SetEnableVisualCueForViewports(bool Enable) {
    MapApiPINVOKE.AcMapPrintLayoutService_SetEnableVisualCueForViewports(Enable);
  }

  /// <summary>
  /// Keyed by the native service pointer from getCPtr; it holds the first wrapper seen for each
  /// pointer for the life of the process, since no entry is ever removed.
  /// </summary>
  private static Hashtable g_htService = new Hashtable();

  internal static AcMapPrintLayoutService GetInstanceInternal(long managedDb) {
    IntPtr cPtr = MapApiPINVOKE.AcMapPrintLayoutService_GetInstanceInternal(managedDb);
    return (cPtr == IntPtr.Zero) ? null : (AcMapPrintLayoutService)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public static AcMapPrintLayoutService GetInstance( Database db ) {
    AcMapPrintLayoutService service;
    // UnmanagedObject is the database's native pointer, not an ObjectId, so this lookup converts
    // differently from the other entry points.
    service = GetInstanceInternal(db.UnmanagedObject.ToInt64());
    IntPtr key = getCPtr( service );
    // If the pointer was seen before, the cached wrapper replaces the one just built, so callers
    // share one wrapper and its event subscribers. A null service gives the key IntPtr.Zero and is
    // stored as null.
    if( g_htService.Contains( key ) )
    {
        service = (AcMapPrintLayoutService)g_htService[key];
    } 
    else
    {
      g_htService[ key ] = service;
    }
    return service;
  }

  internal long GetDatabaseInternal() {
    long ret = MapApiPINVOKE.AcMapPrintLayoutService_GetDatabaseInternal(swigCPtr);
    return ret;
  }

  public Database Database {
    get {
      IntPtr result = new IntPtr(GetDatabaseInternal());
      // The false argument is RXObject.Create's autoDelete flag, so the returned Database wrapper
      // does not delete the native database.
      return (Database)RXObject.Create(result, false);
    }
  }

  internal static AcMapPrintLayout GetPrintLayoutForLayoutInternal(long layoutId) {
    IntPtr cPtr = MapApiPINVOKE.AcMapPrintLayoutService_GetPrintLayoutForLayoutInternal(layoutId);
    return (cPtr == IntPtr.Zero) ? null : (AcMapPrintLayout)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal static AcMapPrintLayout GetPrintLayoutForEntityInternal(long entityId) {
    IntPtr cPtr = MapApiPINVOKE.AcMapPrintLayoutService_GetPrintLayoutForEntityInternal(entityId);
    return (cPtr == IntPtr.Zero) ? null : (AcMapPrintLayout)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// Static lookups that need no service instance; both return null when native code finds no print
  /// layout.
  /// </summary>
  public static AcMapPrintLayout GetPrintLayoutForLayout( ObjectId layoutId ) {
    return GetPrintLayoutForLayoutInternal(layoutId.OldIdPtr.ToInt64());
  }

  public static AcMapPrintLayout GetPrintLayoutForEntity( ObjectId entityId ) {
    return GetPrintLayoutForEntityInternal(entityId.OldIdPtr.ToInt64());
  }

  public MgPrintLayoutCollection Layouts {
    get {
      return GetLayouts();
    }
  }

  /// <summary>
  /// Instance property that calls the static getter and setter, passing no service pointer.
  /// </summary>
  public bool EnableVisualCueForViewports {
    get {
      return GetEnableVisualCueForViewports();
    }
    set {
      SetEnableVisualCueForViewports(value);
    }
  }

}

}
