/*
 * Wraps a native map layer and sends its visibility, feature query, editing, caching, label and
 * ordering calls to MapApiPINVOKE functions that take swigCPtr. Create lets createObject pick the
 * managed type from the native class id, namespace and class name. EditMode and ExpandInLegend run
 * through the virtual Get/Set methods, so a subclass override also changes what these properties
 * do. Methods that return native objects give null for a zero pointer, and otherwise a wrapper
 * created with ownership true. String results are copied, and their native buffers are then freed.
 */
using System;
using System.Runtime.InteropServices;
using OSGeo.MapGuide;
using Autodesk.Gis.Map.Platform.Internal;

namespace Autodesk.Gis.Map.Platform;

public class AcMapLayer : MgLayerBase {
  private IntPtr swigCPtr;

  public new static IntPtr getCPtr(AcMapLayer obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override void Dispose() {
    // The native layer is deleted through this class's handle first. swigCMemOwn is cleared so
    // that a later Dispose or the finalizer does not delete it again, and only then does
    // base.Dispose run.
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapLayer(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// A zero pointer from the native call gives null. Otherwise ownership true goes to createObject,
  /// and the explicit cast throws InvalidCastException if the object it builds is not an
  /// AcMapLayer.
  /// </summary>
  public static AcMapLayer Create(MgResourceIdentifier layerDefinition, MgResourceService resourceService) {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_Create(MgResourceIdentifier.getCPtr(layerDefinition), MgResourceService.getCPtr(resourceService));
    AcMapLayer ret = (cPtr == IntPtr.Zero) ? null : (AcMapLayer)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  /// <summary>
  /// The int is forwarded through SetEditMode and GetEditMode without any range check here.
  /// </summary>
  public int EditMode {
    set {
      SetEditMode(value);
    } 
    get {
      return GetEditMode();
    } 
  }

  public bool ExpandInLegend {
    set {
      SetExpandInLegend(value);
    } 
    get {
      return GetExpandInLegend();
    } 
  }

  /// <summary>
  /// IsLoaded and CoordinateSystemId are read-only and only forward to GetIsLoaded and
  /// GetCoordinateSystemId.
  /// </summary>
  public bool IsLoaded {
    get {
      return GetIsLoaded();
    } 
  }

  public string CoordinateSystemId {
    get {
      return GetCoordinateSystemId();
    } 
  }

  public override void SetVisible(bool bVisible) {
    MapApiPINVOKE.AcMapLayer_SetVisible(swigCPtr, bVisible);
  }

  public override bool IsVisible() {
    bool ret = MapApiPINVOKE.AcMapLayer_IsVisible(swigCPtr);
    return ret;
  }

  public override void SetName(string layerName) {
    MapApiPINVOKE.AcMapLayer_SetName(swigCPtr, layerName);
  }

  /// <summary>
  /// This overload and ForceRefresh(MgBatchPropertyCollection) call different native entry points;
  /// the other one passes a batch of feature ids.
  /// </summary>
  public override void ForceRefresh() {
    MapApiPINVOKE.AcMapLayer_ForceRefresh__SWIG_0(swigCPtr);
  }

  public virtual void ZoomToLayer() {
    MapApiPINVOKE.AcMapLayer_ZoomToLayer(swigCPtr);
  }

  public virtual MgEnvelope GetExtents() {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_GetExtents(swigCPtr);
    MgEnvelope ret = (cPtr == IntPtr.Zero) ? null : (MgEnvelope)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public MgSpatialContextReader GetSpatialContext() {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_GetSpatialContext(swigCPtr);
    MgSpatialContextReader ret = (cPtr == IntPtr.Zero) ? null : (MgSpatialContextReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public override MgClassDefinition GetClassDefinition() {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_GetClassDefinition(swigCPtr);
    MgClassDefinition ret = (cPtr == IntPtr.Zero) ? null : (MgClassDefinition)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  /// <summary>
  /// getCPtr turns null options into IntPtr.Zero, and the native query decides how to handle that.
  /// </summary>
  public override MgFeatureReader SelectFeatures(MgFeatureQueryOptions options) {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_SelectFeatures(swigCPtr, MgFeatureQueryOptions.getCPtr(options));
    MgFeatureReader ret = (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public override MgDataReader SelectAggregate(MgFeatureAggregateOptions options) {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_SelectAggregate(swigCPtr, MgFeatureAggregateOptions.getCPtr(options));
    MgDataReader ret = (cPtr == IntPtr.Zero) ? null : (MgDataReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  /// <summary>
  /// The commands are applied through this layer's native object. A zero result pointer gives a
  /// null collection.
  /// </summary>
  public override MgPropertyCollection UpdateFeatures(MgFeatureCommandCollection commands) {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_UpdateFeatures(swigCPtr, MgFeatureCommandCollection.getCPtr(commands));
    MgPropertyCollection ret = (cPtr == IntPtr.Zero) ? null : (MgPropertyCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public virtual void SetEditMode(int editMode) {
    MapApiPINVOKE.AcMapLayer_SetEditMode(swigCPtr, editMode);
  }

  public virtual int GetEditMode() {
    int ret = MapApiPINVOKE.AcMapLayer_GetEditMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This class keeps no edit state of its own. Saving, discarding and listing locked or edited
  /// features are all answered natively through swigCPtr.
  /// </summary>
  public virtual void SaveFeatureChanges(MgFeatureQueryOptions options) {
    MapApiPINVOKE.AcMapLayer_SaveFeatureChanges(swigCPtr, MgFeatureQueryOptions.getCPtr(options));
  }

  public virtual MgFeatureReader GetLockedFeatures() {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_GetLockedFeatures(swigCPtr);
    MgFeatureReader ret = (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public virtual void DiscardFeatureChanges() {
    MapApiPINVOKE.AcMapLayer_DiscardFeatureChanges(swigCPtr);
  }

  /// <summary>
  /// The result is a batch of feature ids, the same type that GetFeatures and
  /// ForceRefresh(MgBatchPropertyCollection) accept.
  /// </summary>
  public virtual MgBatchPropertyCollection GetIdsOfEditSetFeatures() {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_GetIdsOfEditSetFeatures(swigCPtr);
    MgBatchPropertyCollection ret = (cPtr == IntPtr.Zero) ? null : (MgBatchPropertyCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public virtual void SetFeatureClassName(string featureClass) {
    MapApiPINVOKE.AcMapLayer_SetFeatureClassName(swigCPtr, featureClass);
  }

  public virtual bool IsCached() {
    bool ret = MapApiPINVOKE.AcMapLayer_IsCached(swigCPtr);
    return ret;
  }

  public virtual void CreateCache() {
    MapApiPINVOKE.AcMapLayer_CreateCache(swigCPtr);
  }

  public virtual MgFeatureReader GetFeatures(MgBatchPropertyCollection pFeatureIds) {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_GetFeatures(swigCPtr, MgBatchPropertyCollection.getCPtr(pFeatureIds));
    MgFeatureReader ret = (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  /// <summary>
  /// A null selection is passed on as IntPtr.Zero by getCPtr.
  /// </summary>
  public virtual void SetFeatureVisibility(MgSelectionBase pSelection, bool bVisible) {
    MapApiPINVOKE.AcMapLayer_SetFeatureVisibility(swigCPtr, MgSelectionBase.getCPtr(pSelection), bVisible);
  }

  public override bool GetExpandInLegend() {
    bool ret = MapApiPINVOKE.AcMapLayer_GetExpandInLegend(swigCPtr);
    return ret;
  }

  public virtual void SetExpandInLegend(bool expand) {
    MapApiPINVOKE.AcMapLayer_SetExpandInLegend(swigCPtr, expand);
  }

  public override void SetLayerDefinition(MgResourceIdentifier layerDefinition, MgResourceService resourceService) {
    MapApiPINVOKE.AcMapLayer_SetLayerDefinition(swigCPtr, MgResourceIdentifier.getCPtr(layerDefinition), MgResourceService.getCPtr(resourceService));
  }

  public virtual bool GetIsLoaded() {
    bool ret = MapApiPINVOKE.AcMapLayer_GetIsLoaded(swigCPtr);
    return ret;
  }

  public virtual void ForceRefresh(MgBatchPropertyCollection pFeatureIds) {
    MapApiPINVOKE.AcMapLayer_ForceRefresh__SWIG_1(swigCPtr, MgBatchPropertyCollection.getCPtr(pFeatureIds));
  }


  /// <summary>
  /// IsTextLayer, IsVectorLayer, SetLayerReadOnly and IsLayerReadOnly are not virtual, so
  /// subclasses cannot override them.
  /// </summary>
  public bool IsTextLayer()  {
    return MapApiPINVOKE.AcMapLayer_IsTextLayer(swigCPtr);
  }

  public bool IsVectorLayer()  {
    return MapApiPINVOKE.AcMapLayer_IsVectorLayer(swigCPtr);
  }

  /// <summary>
  /// This takes no argument, so through this class a layer can only be marked read-only; the bool
  /// comes straight from the native call.
  /// </summary>
  public bool SetLayerReadOnly()  {
    return MapApiPINVOKE.AcMapLayer_SetLayerReadOnly(swigCPtr);
  }

  public bool IsLayerReadOnly()  {
    return MapApiPINVOKE.AcMapLayer_IsLayerReadOnly(swigCPtr);
  }

  /// <summary>
  /// PtrToStringUni copies the UTF-16 text, and then FreeCoTaskMem frees the buffer. A zero pointer
  /// yields null, because PtrToStringUni returns null for IntPtr.Zero.
  /// </summary>
  public virtual string GetCoordinateSystemId() {
    IntPtr ptr = MapApiPINVOKE.AcMapLayer_GetCoordinateSystemId(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  /// <summary>
  /// GetOrder and SetOrder pass the int through with no range check here.
  /// </summary>
  public virtual int GetOrder()  {
    return MapApiPINVOKE.AcMapLayer_GetOrder(swigCPtr);
  }

  public virtual void SetOrder(int value)  {
    MapApiPINVOKE.AcMapLayer_SetOrder(swigCPtr, value);
  }

  public bool AreLabelsDefined() {
    bool ret = MapApiPINVOKE.AcMapLayer_AreLabelsDefined(swigCPtr);
    return ret;
  }

  public void CreateAnnotativeTextForLabels(string targetFeatureSource, string selectedSchema, string targetFeatureClass, bool doLabelsWithinView) {
    MapApiPINVOKE.AcMapLayer_CreateAnnotativeTextForLabels(swigCPtr, targetFeatureSource, selectedSchema, targetFeatureClass, doLabelsWithinView);
  }

  public bool HasEditedLabels() {
    bool ret = MapApiPINVOKE.AcMapLayer_HasEditedLabels(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Orientation properties travel as a wrapped object. CreateMTextForLabelsInternal and
  /// SetMTextLabelInternal take their ids as 64-bit long values and the feature id as an int.
  /// </summary>
  internal void SetOrientationPropertiesInternal(AcMapLayerOrientationProperties orientationProps) {
    MapApiPINVOKE.AcMapLayer_SetOrientationPropertiesInternal(swigCPtr, AcMapLayerOrientationProperties.getCPtr(orientationProps));
  }

  internal AcMapLayerOrientationProperties GetOrientationPropertiesInternal() {
    IntPtr cPtr = MapApiPINVOKE.AcMapLayer_GetOrientationPropertiesInternal(swigCPtr);
    AcMapLayerOrientationProperties ret = (cPtr == IntPtr.Zero) ? null : (AcMapLayerOrientationProperties)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  internal void CreateMTextForLabelsInternal(long acadLayerId, bool bDoLabelsWithinView) {
    MapApiPINVOKE.AcMapLayer_CreateMTextForLabelsInternal(swigCPtr, acadLayerId, bDoLabelsWithinView);
  }

  internal void SetMTextLabelInternal(long mtextId, int featureId) {
    MapApiPINVOKE.AcMapLayer_SetMTextLabelInternal(swigCPtr, mtextId, featureId);
  }

  internal virtual string GetLayerDefinitionXMLInternal() {
    IntPtr ptr = MapApiPINVOKE.AcMapLayer_GetLayerDefinitionXMLInternal(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  /// <summary>
  /// 3D visibility has its own pair of calls, separate from SetVisible and IsVisible.
  /// </summary>
  internal virtual void SetVisibleIn3dInternal(bool bVisibleIn3d) {
    MapApiPINVOKE.AcMapLayer_SetVisibleIn3dInternal(swigCPtr, bVisibleIn3d);
  }

  internal virtual bool IsVisibleIn3dInternal() {
    bool ret = MapApiPINVOKE.AcMapLayer_IsVisibleIn3dInternal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The base class receives the pointer converted by AcMapLayerToMgLayerBase, while swigCPtr keeps
  /// the original. MgLayerBase members and AcMapLayer members therefore reach one native layer
  /// through different handles.
  /// </summary>
  public AcMapLayer(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapLayerToMgLayerBase(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// This starts with a zero handle and no ownership, so Dispose skips the native delete.
  /// </summary>
  protected AcMapLayer() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// The finalizer reuses Dispose. GC.SuppressFinalize inside Dispose keeps a layer that was
  /// disposed explicitly from being finalized again.
  /// </summary>
  ~AcMapLayer() {
    Dispose();
  }
}
