/*
 * Exposes a native map object to .NET as an MgMapBase subclass. Its methods pass the stored native
 * pointer to MapApiPINVOKE entry points and convert the results back, copying and freeing returned
 * string buffers and wrapping returned object pointers through createObject. Each event has an On
 * method that raises it with this map as sender and an internal method that returns its listener
 * list. Wrapper lifetime follows the native object: an owning constructor registers the wrapper,
 * and Dispose unregisters and deletes it. GetCurrentMap reuses wrappers through a static table
 * keyed by native pointer.
 */
namespace Autodesk.Gis.Map.Platform {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using Autodesk.Gis.Map.Platform.Internal;
using OSGeo.MapGuide;

public class AcMapMap : OSGeo.MapGuide.MgMapBase {
  /// <summary>
  /// Native map pointer passed to every native call made by an instance method here; the
  /// constructor sets it and Dispose resets it to zero, after which those calls pass a zero
  /// pointer.
  /// </summary>
  private IntPtr swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by AcMapMapToMgMapBase while this class keeps
  /// the unconverted one, so both levels reach the same native object through their own pointer
  /// types; the ownership flag goes to the base and is read back as swigCMemOwn in Dispose.
  /// </summary>
  public AcMapMap(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapMapToMgMapBase(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
    // Only an owning wrapper of a real native object is registered; this pairs with the
    // UnregisterWrapper call in Dispose, which runs under the same ownership condition.
    if(cPtr != IntPtr.Zero && cMemoryOwn)
      OSGeo.MapGuide.MapApiPINVOKE.RegisterWrapper(cPtr, this);
  }

  /// <summary>
  /// Builds an empty wrapper with a zero pointer and no ownership, so it is never registered and
  /// Dispose deletes nothing.
  /// </summary>
  protected AcMapMap() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// Runs Dispose when the collector finalizes an undisposed wrapper; Dispose suppresses
  /// finalization, so an explicitly disposed wrapper does not come through here again.
  /// </summary>
  ~AcMapMap() {
    Dispose();
  }

  public override void Dispose() {
    // Native cleanup runs only for an owning wrapper with a live pointer; clearing the flag first
    // and zeroing the pointer afterwards make a second Dispose skip the delete.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      // Unregistering happens before the delete, while the pointer still names a live native
      // object.
      OSGeo.MapGuide.MapApiPINVOKE.UnregisterWrapper(swigCPtr, this);
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapMap(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    // The base wrapper then runs its own cleanup for the converted pointer it holds.
    base.Dispose();
  }

  /// <summary>
  /// Static so it can accept null: a null wrapper yields a zero pointer instead of throwing.
  /// </summary>
  public static IntPtr getCPtr(AcMapMap obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Every event in this class follows one pattern: a public On method raises it and an internal
  /// GetListenersOf method exposes its delegates, with no native calls involved.
  /// </summary>
  public event GroupAddedHandler GroupAdded;

  /// <summary>
  /// Does nothing when there are no subscribers; otherwise invokes each handler in turn with this
  /// map as sender, so an exception from one handler stops the remaining ones and reaches the
  /// caller.
  /// </summary>
  public void OnGroupAdded(AcMapMappingEventArgs args) {
    if(GroupAdded != null)
      GroupAdded(this, args);
  }

  /// <summary>
  /// Returns null, not an empty array, when nothing is subscribed, so callers must check for null
  /// before iterating.
  /// </summary>
  internal Delegate[] GetListenersOfGroupAddedEvent() {
    if(GroupAdded != null)
      return GroupAdded.GetInvocationList();
    else
      return null;
  }

  public event GroupRemovedHandler GroupRemoved;

  public void OnGroupRemoved(AcMapMappingEventArgs args) {
    if(GroupRemoved != null)
      GroupRemoved(this, args);
  }

  internal Delegate[] GetListenersOfGroupRemovedEvent() {
    if(GroupRemoved != null)
      return GroupRemoved.GetInvocationList();
    else
      return null;
  }

  /// <summary>
  /// Group and layer events use AcMapMappingEventArgs for add and remove but
  /// AcMapMapObjectModifiedEventArgs for modify.
  /// </summary>
  public event GroupModifiedHandler GroupModified;

  public void OnGroupModified(AcMapMapObjectModifiedEventArgs args) {
    if(GroupModified != null)
      GroupModified(this, args);
  }

  internal Delegate[] GetListenersOfGroupModifiedEvent() {
    if(GroupModified != null)
      return GroupModified.GetInvocationList();
    else
      return null;
  }

  public event LayerAddedHandler LayerAdded;

  public void OnLayerAdded(AcMapMappingEventArgs args) {
    if(LayerAdded != null)
      LayerAdded(this, args);
  }

  internal Delegate[] GetListenersOfLayerAddedEvent() {
    if(LayerAdded != null)
      return LayerAdded.GetInvocationList();
    else
      return null;
  }

  public event LayerRemovedHandler LayerRemoved;

  public void OnLayerRemoved(AcMapMappingEventArgs args) {
    if(LayerRemoved != null)
      LayerRemoved(this, args);
  }

  internal Delegate[] GetListenersOfLayerRemovedEvent() {
    if(LayerRemoved != null)
      return LayerRemoved.GetInvocationList();
    else
      return null;
  }

  public event LayerModifiedHandler LayerModified;

  public void OnLayerModified(AcMapMapObjectModifiedEventArgs args) {
    if(LayerModified != null)
      LayerModified(this, args);
  }

  internal Delegate[] GetListenersOfLayerModifiedEvent() {
    if(LayerModified != null)
      return LayerModified.GetInvocationList();
    else
      return null;
  }

  public event LayerInitializedHandler LayerInitialized;

  public void OnLayerInitialized(AcMapMappingEventArgs args) {
    if(LayerInitialized != null)
      LayerInitialized(this, args);
  }

  internal Delegate[] GetListenersOfLayerInitializedEvent() {
    if(LayerInitialized != null)
      return LayerInitialized.GetInvocationList();
    else
      return null;
  }

  /// <summary>
  /// The cache-loading events and the all-layers-finished event each take their own args type
  /// rather than the mapping args used above.
  /// </summary>
  public event LayerCacheLoadingStartedHandler LayerCacheLoadingStarted;

  public void OnLayerCacheLoadingStarted(LayerCacheLoadingStartedEventArgs args) {
    if(LayerCacheLoadingStarted != null)
      LayerCacheLoadingStarted(this, args);
  }

  internal Delegate[] GetListenersOfLayerCacheLoadingStartedEvent() {
    if(LayerCacheLoadingStarted != null)
      return LayerCacheLoadingStarted.GetInvocationList();
    else
      return null;
  }

  public event LayerCacheLoadingEndedHandler LayerCacheLoadingEnded;

  public void OnLayerCacheLoadingEnded(LayerCacheLoadingEndedEventArgs args) {
    if(LayerCacheLoadingEnded != null)
      LayerCacheLoadingEnded(this, args);
  }

  internal Delegate[] GetListenersOfLayerCacheLoadingEndedEvent() {
    if(LayerCacheLoadingEnded != null)
      return LayerCacheLoadingEnded.GetInvocationList();
    else
      return null;
  }

  public event AllLayerLoadingFinishedHandler AllLayerLoadingFinished;

  public void OnAllLayerLoadingFinished(AllLayerLoadingFinishedEventArgs args) {
    if(AllLayerLoadingFinished != null)
      AllLayerLoadingFinished(this, args);
  }

  internal Delegate[] GetListenersOfAllLayerLoadingFinishedEvent() {
    if(AllLayerLoadingFinished != null)
      return AllLayerLoadingFinished.GetInvocationList();
    else
      return null;
  }

  /// <summary>
  /// Feature instance events come in before-and-after pairs for add, modify and remove, each with
  /// its own handler and args type; the raise methods impose no order, so whoever calls them
  /// decides that the ToBe event fires first.
  /// </summary>
  public event FeatureInstanceToBeAddedHandler FeatureInstanceToBeAdded;

  public void OnFeatureInstanceToBeAdded(FeatureInstanceToBeAddedEventArgs args) {
    if(FeatureInstanceToBeAdded != null)
      FeatureInstanceToBeAdded(this, args);
  }

  internal Delegate[] GetListenersOfFeatureInstanceToBeAddedEvent() {
    if(FeatureInstanceToBeAdded != null)
      return FeatureInstanceToBeAdded.GetInvocationList();
    else
      return null;
  }

  public event FeatureInstanceAddedHandler FeatureInstanceAdded;

  public void OnFeatureInstanceAdded(FeatureInstanceAddedEventArgs args) {
    if(FeatureInstanceAdded != null)
      FeatureInstanceAdded(this, args);
  }

  internal Delegate[] GetListenersOfFeatureInstanceAddedEvent() {
    if(FeatureInstanceAdded != null)
      return FeatureInstanceAdded.GetInvocationList();
    else
      return null;
  }

  public event FeatureInstanceToBeModifiedHandler FeatureInstanceToBeModified;

  public void OnFeatureInstanceToBeModified(FeatureInstanceToBeModifiedEventArgs args) {
    if(FeatureInstanceToBeModified != null)
      FeatureInstanceToBeModified(this, args);
  }

  internal Delegate[] GetListenersOfFeatureInstanceToBeModifiedEvent() {
    if(FeatureInstanceToBeModified != null)
      return FeatureInstanceToBeModified.GetInvocationList();
    else
      return null;
  }

  public event FeatureInstanceModifiedHandler FeatureInstanceModified;

  public void OnFeatureInstanceModified(FeatureInstanceModifiedEventArgs args) {
    if(FeatureInstanceModified != null)
      FeatureInstanceModified(this, args);
  }

  internal Delegate[] GetListenersOfFeatureInstanceModifiedEvent() {
    if(FeatureInstanceModified != null)
      return FeatureInstanceModified.GetInvocationList();
    else
      return null;
  }

  public event FeatureInstanceToBeRemovedHandler FeatureInstanceToBeRemoved;

  public void OnFeatureInstanceToBeRemoved(FeatureInstanceToBeRemovedEventArgs args) {
    if(FeatureInstanceToBeRemoved != null)
      FeatureInstanceToBeRemoved(this, args);
  }

  internal Delegate[] GetListenersOfFeatureInstanceToBeRemovedEvent() {
    if(FeatureInstanceToBeRemoved != null)
      return FeatureInstanceToBeRemoved.GetInvocationList();
    else
      return null;
  }

  public event FeatureInstanceRemovedHandler FeatureInstanceRemoved;

  public void OnFeatureInstanceRemoved(FeatureInstanceRemovedEventArgs args) {
    if(FeatureInstanceRemoved != null)
      FeatureInstanceRemoved(this, args);
  }

  internal Delegate[] GetListenersOfFeatureInstanceRemovedEvent() {
    if(FeatureInstanceRemoved != null)
      return FeatureInstanceRemoved.GetInvocationList();
    else
      return null;
  }

  /// <summary>
  /// Raised only when some caller invokes OnSchemaEditorOpening; nothing in this class raises any
  /// of its events itself.
  /// </summary>
  public event SchemaEditorOpeningHandler SchemaEditorOpening;

  public void OnSchemaEditorOpening(SchemaEditorOpeningEventArgs args) {
    if(SchemaEditorOpening != null)
      SchemaEditorOpening(this, args);
  }

  internal Delegate[] GetListenersOfSchemaEditorOpeningEvent() {
    if(SchemaEditorOpening != null)
      return SchemaEditorOpening.GetInvocationList();
    else
      return null;
  }

  /// <summary>
  /// Static: it calls a native entry point with no map pointer, so it does not depend on any map
  /// instance or its disposal state.
  /// </summary>
  public static void ForceScreenRefresh() {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_ForceScreenRefresh();
  }

/////***<summary>
/////**
//// * Zooms the map so the specified envelope is visible in the window.
//// */
  public virtual void ZoomToExtent(OSGeo.MapGuide.MgEnvelope envelope) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_ZoomToExtent(swigCPtr, OSGeo.MapGuide.MgEnvelope.getCPtr(envelope));
  }

/////***<summary>
/////**
//// * Sets the center of the view to the specified point.
//// */
  public virtual void SetViewCenter(OSGeo.MapGuide.MgPoint center) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SetViewCenter(swigCPtr, OSGeo.MapGuide.MgPoint.getCPtr(center));
  }

/////***<summary>
/////**
//// * Sets the viewing scale to the specified value.
//// */
  public virtual void SetViewScale(double scale) {
    // The scale goes to the native side unchanged; no range check is made here.
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SetViewScale(swigCPtr, scale);
  }

/////***<summary>
/////**
//// * Use this method to access the session ID associated with this map.
//// */
  public string GetSessionId() {
    // The native call returns a UTF-16 buffer that is copied into a managed string before
    // FreeCoTaskMem releases it; reversing those two steps would read freed memory, and a zero
    // pointer gives null. Every string getter in this class uses this copy-then-free sequence.
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetSessionId(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public override string GetObjectId() {
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetObjectId(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

/////***<summary>
/////**
//// * Gets the reference to the Map Definition
//// */
  public override OSGeo.MapGuide.MgResourceIdentifier GetMapDefinition() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetMapDefinition(swigCPtr);
    // Object results follow one pattern: a zero pointer returns null; otherwise createObject
    // builds a managed wrapper chosen from the native class id, namespace and class name, marked
    // as owning the pointer, and the cast throws InvalidCastException if that wrapper is of
    // another type.
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgResourceIdentifier)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/////***<summary>
/////**
//// * Returns the map coordinate system WKT 
//// * the map is in
//// */
  public override string GetMapSRS() {
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetMapSRS(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  /// <summary>
  /// Separate from GetMapSRS: each reads its own native entry point, and the CoordinateSystemId
  /// property reads through this method.
  /// </summary>
  public virtual string GetCoordinateSystemId() {
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetCoordinateSystemId(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

/////***<summary>
/////**
//// * Sets the map coordinate system code
//// */
  public virtual void SetCoordinateSystemId(string csCode) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SetCoordinateSystemId(swigCPtr, csCode);
  }

/////***<summary>
/////**
//// * Returns the map extents
//// */
  public override OSGeo.MapGuide.MgEnvelope GetMapExtent() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetMapExtent(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgEnvelope)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/////***<summary>
/////**
//// * Returns the collection of layers in the Map
//// */
  public override OSGeo.MapGuide.MgLayerCollection GetLayers() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetLayers(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgLayerCollection)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/////***<summary>
/////**
//// * Returns the collection of layer groups in the Map
//// */
  public override OSGeo.MapGuide.MgLayerGroupCollection GetLayerGroups() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetLayerGroups(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgLayerGroupCollection)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/////***<summary>
/////**
//// * Creates a new empty Map based on a Map Definition.
//// */
  public override void Create(OSGeo.MapGuide.MgResourceService resourceService, OSGeo.MapGuide.MgResourceIdentifier mapDefinition, string mapName) {
    // The two Create overloads call different native entry points, chosen by which managed
    // overload the caller uses.
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_Create__SWIG_0(swigCPtr, OSGeo.MapGuide.MgResourceService.getCPtr(resourceService), OSGeo.MapGuide.MgResourceIdentifier.getCPtr(mapDefinition), mapName);
  }

/////***<summary>
/////**
//// * Creates a new empty Map.
//// */
  public override void Create(string mapSRS, OSGeo.MapGuide.MgEnvelope mapExtent, string mapName) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_Create__SWIG_1(swigCPtr, mapSRS, OSGeo.MapGuide.MgEnvelope.getCPtr(mapExtent), mapName);
  }

/////***<summary>
/////**
//// * Opens an existing map through a resource service.
//// */
  public override void Open(OSGeo.MapGuide.MgResourceService resourceService, string mapName) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_Open(swigCPtr, OSGeo.MapGuide.MgResourceService.getCPtr(resourceService), mapName);
  }

/////***<summary>
/////**
//// * Returns the center coordinates of the map
//// */
  public override OSGeo.MapGuide.MgPoint GetViewCenter() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetViewCenter(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgPoint)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/////***<summary>
/////**
//// * Returns the viewing scale of the map.
//// */
  public override double GetViewScale() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetViewScale(swigCPtr);
  }

/////***<summary>
/////**
//// * Returns the extent of all features in all layers of the Map
//// */
  public override OSGeo.MapGuide.MgEnvelope GetDataExtent() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetDataExtent(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgEnvelope)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/////***<summary>
/////**
//// * Returns the display pixel resolution of the Map
//// */
  public override int GetDisplayDpi() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetDisplayDpi(swigCPtr);
  }

/////***<summary>
/////**
//// * Returns the width of the display
//// */
  public override int GetDisplayWidth() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetDisplayWidth(swigCPtr);
  }

/////***<summary>
/////**
//// * Returns the height of the display
//// */
  public override int GetDisplayHeight() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetDisplayHeight(swigCPtr);
  }

/////***<summary>
/////**
//// * Returns a count of display scales defined
//// */
  public override int GetFiniteDisplayScaleCount() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetFiniteDisplayScaleCount(swigCPtr);
  }

/////***<summary>
/////**
//// * Returns the display scale at the given index
//// */
  public override double GetFiniteDisplayScaleAt(int index) {
    // No range check is done here; the index is handed to the native side as given, and
    // GetFiniteDisplayScaleCount reports how many scales there are.
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetFiniteDisplayScaleAt(swigCPtr, index);
  }

/////***<summary>
/////**
//// * Returns the RGBA map background color
//// */
  public override string GetBackgroundColor() {
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetBackgroundColor(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public virtual void LoadLayer(string layerFile) {
    // Unlike ImportLayer, this returns nothing, so the caller gets no handle to the loaded layer.
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_LoadLayer(swigCPtr, layerFile);
  }

  public virtual OSGeo.MapGuide.MgLayerBase ImportLayer(string layerFile) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_ImportLayer(swigCPtr, layerFile);
    // The imported layer comes back as an owning wrapper, or as null when the native call returns
    // a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgLayerBase)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public virtual void SaveLayer(OSGeo.MapGuide.MgLayerBase layer, string layerFile) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SaveLayer(swigCPtr, OSGeo.MapGuide.MgLayerBase.getCPtr(layer), layerFile);
  }

  public override string GetName() {
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetName(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public void SetSynchronousLoading(bool bSync) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SetSynchronousLoading(swigCPtr, bSync);
  }

  /// <summary>
  /// GetSynchronousLoading and IsSynchronousLoading reach two separate native entry points; this
  /// wrapper does not tie them to each other or to the value given to SetSynchronousLoading.
  /// </summary>
  public bool GetSynchronousLoading() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetSynchronousLoading(swigCPtr);
  }

  public bool IsSynchronousLoading() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_IsSynchronousLoading(swigCPtr);
  }

  public void SetName(string mapName) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SetName(swigCPtr, mapName);
  }

  public void BeginLoadingLayers() {
    // BeginLoadingLayers and EndLoadingLayers are independent native calls; nothing here checks
    // that they are paired.
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_BeginLoadingLayers(swigCPtr);
  }

  public void EndLoadingLayers() {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_EndLoadingLayers(swigCPtr);
  }

  public void ActivateDrawOrder() {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_ActivateDrawOrder(swigCPtr);
  }

  public OSGeo.MapGuide.MgReadOnlyLayerCollection GetLayersForFeatureClass(OSGeo.MapGuide.MgResourceIdentifier pFeatureSourceResId, string strQualifiedFeatureClass) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetLayersForFeatureClass(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(pFeatureSourceResId), strQualifiedFeatureClass);
    // Returns a read-only collection wrapper, or null for a zero native pointer.
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgReadOnlyLayerCollection)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public void CreateUniqueLayerElement(string acadLayerName) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_CreateUniqueLayerElement(swigCPtr, acadLayerName);
  }

  public virtual bool GetIsDefault() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetIsDefault(swigCPtr);
  }

  public void SortAllDisplayItems() {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SortAllDisplayItems(swigCPtr);
  }

  public OSGeo.MapGuide.MgStringCollection GetDMLayerGroupNames(string namePattern, string startItemName, bool isStartItemGroup, bool exactMatch, bool caseSensitive) {
    // All five filter arguments go to the native side unchanged; the result is wrapped like the
    // other object returns.
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetDMLayerGroupNames(swigCPtr, namePattern, startItemName, isStartItemGroup, exactMatch, caseSensitive);
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgStringCollection)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public void SelectDMLayer(string layerName, string groupName) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SelectDMLayer(swigCPtr, layerName, groupName);
  }

  /// <summary>
  /// Makes a new owning wrapper on each call without consulting the table GetCurrentMap uses, so
  /// two calls can give two wrappers for one native map.
  /// </summary>
  internal static AcMapMap GetCurrentMapInternal() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetCurrentMapInternal();
    return (cPtr == IntPtr.Zero) ? null : (AcMapMap)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal static AcMapLabelInfoCollection GetFeatureLabelFromPointInternal(int screen_x, int screen_y) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetFeatureLabelFromPointInternal(screen_x, screen_y);
    return (cPtr == IntPtr.Zero) ? null : (AcMapLabelInfoCollection)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// Static and free of any map pointer: the database is passed as a long and no map instance is
  /// involved.
  /// </summary>
  internal static double GetMetersPerWorldUnitInternal(long database) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetMetersPerWorldUnitInternal(database);
  }

  /// <summary>
  /// The layers argument is the address of a block of native layer pointers and length is their
  /// count, as built by AddLayersAsync.
  /// </summary>
  internal virtual OSGeo.MapGuide.MgAsyncTask AddLayersAsyncInternal(long layers, int length) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_AddLayersAsyncInternal(swigCPtr, layers, length);
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgAsyncTask)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal long CreateTextLayerInternal(string strFeatureSourceResId, string strQualifiedFeatureClass) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_CreateTextLayerInternal(swigCPtr, strFeatureSourceResId, strQualifiedFeatureClass);
  }

  /// <summary>
  /// These internal draw-order flags each have a getter and setter that forward to native calls and
  /// keep no managed state.
  /// </summary>
  internal bool IsDrawOrderTextOnTopInternal() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_IsDrawOrderTextOnTopInternal(swigCPtr);
  }

  internal void SetDrawOrderTextOnTopInternal(bool flag) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SetDrawOrderTextOnTopInternal(swigCPtr, flag);
  }

  internal bool IsDrawOrderHatchOnBottomInternal() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_IsDrawOrderHatchOnBottomInternal(swigCPtr);
  }

  internal void SetDrawOrderHatchOnBottomInternal(bool flag) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SetDrawOrderHatchOnBottomInternal(swigCPtr, flag);
  }

  /// <summary>
  /// BackgroundColor has no public setter, so color changes go through this internal method.
  /// </summary>
  internal virtual void SetBackgroundColorInternal(string backgroundColor) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_SetBackgroundColorInternal(swigCPtr, backgroundColor);
  }

  public virtual OSGeo.MapGuide.MgAsyncTask AddLayersAsync(System.Collections.Generic.List<OSGeo.MapGuide.MgLayerBase> layers) {
    // A null list throws NullReferenceException here, before any native call.
    int count = layers.Count;
    if (count == 0)
    {
        // An empty list still calls the native side, passing a zero address and a length of zero.
        return this.AddLayersAsyncInternal(IntPtr.Zero.ToInt64(), 0);
    }
    else
    {
        // The native layer pointers are gathered in list order into a managed array sized to the
        // count read above.
        IntPtr[] ptrs = new IntPtr[count];
        int i = 0;
        foreach (OSGeo.MapGuide.MgLayerBase layer in layers) ptrs[i++] = OSGeo.MapGuide.MgObject.getCPtr(layer);
        OSGeo.MapGuide.MgAsyncTask ret = null;
        // The unmanaged block holds one pointer-sized slot per layer; for example, three layers in
        // a 64-bit process take 3 × 8 = 24 bytes.
        System.IntPtr hglobal = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.IntPtr.Size * count);
        try
        {
            // Marshal.Copy fills the block with the pointers before its address is handed over as
            // a long.
            System.Runtime.InteropServices.Marshal.Copy(ptrs, 0, hglobal, count);
            ret = this.AddLayersAsyncInternal(hglobal.ToInt64(), count);
        }
        finally
        {
            // The block is freed in finally even when the native call throws, in which case the
            // exception propagates and nothing is returned; either way the block lives only for
            // the duration of the call.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(hglobal);
        }
        return ret;
    }
  }

  /// <summary>
  /// Static cache shared by all callers, mapping native map pointers to the wrappers GetCurrentMap
  /// has handed out; boxed IntPtr keys compare by value, so equal pointers find the same entry.
  /// </summary>
  static private Hashtable g_htCurrentMap = new Hashtable();

  public static AcMapMap GetCurrentMap() {
    AcMapMap mapReturn = null;
    // Each call asks the native side for the current map pointer again; only the wrapper objects
    // are cached, not the current pointer.
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapMap_GetCurrentMapInternal();

    // For a pointer already in the table, delete_AcMapMap is called on the pointer just returned
    // and the cached wrapper is returned, so repeat calls for one native map give the same managed
    // instance while its entry remains.
    if (g_htCurrentMap.Contains(cPtr))
    {
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapMap(cPtr); 
      mapReturn = (AcMapMap)g_htCurrentMap[cPtr];
    }
    else
    {
      // A first-seen pointer gets a new owning wrapper, which is stored; a zero pointer gives
      // null, and that null is stored under the zero key, so later zero results take the cached
      // branch and also return null.
      mapReturn = (cPtr == IntPtr.Zero) ? null : (AcMapMap)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
      g_htCurrentMap[cPtr] = mapReturn;
    }

    return mapReturn;
  }

   /// <summary>
   /// Hands out the live table itself, not a copy, so internal code that changes it changes what
   /// GetCurrentMap reuses.
   /// </summary>
   internal static Hashtable WrappedMaps
   {
      get
      {
          return g_htCurrentMap;
      }
   }

  /////***<summary>
  /////**
  //// * Gets and sets the map coordinate system
  //// */
  public string CoordinateSystemId 
  { 
    get
    {
      // Each read is a fresh native call that returns a new string; nothing is cached in the
      // property.
      return GetCoordinateSystemId();
    }
    set
    {
      SetCoordinateSystemId(value);
    }
  }

/////***<summary>
/////**
//// * Returns the RGBA map background color
//// */
  public string BackgroundColor
  { 
    get
    {
      // Read-only here; each access goes through GetBackgroundColor.
      return GetBackgroundColor();
    }
  }

/////***<summary>
/////**
//// * Gets and sets the name of the Map
//// */
  public string Name 
  { 
    get
    {
      // Get and set forward to GetName and SetName, which are separate native calls.
      return GetName();
    }
    set
    {
      SetName(value);
    }
  }

  public bool IsDefault
  { 
    get
    {
      // Read-only and recomputed by a native call on each access.
      return GetIsDefault();
    }
  }

}

}
