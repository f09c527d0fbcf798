/*
 * Wraps a native print layout, giving access to its elements, its layout id and database, and the
 * map viewports linked to it. Instance members pass the stored native pointer to MapApiPINVOKE,
 * while the static highlight and association calls work from ids alone, with no layout instance.
 * Public ObjectId parameters become 64-bit numbers through OldIdPtr.ToInt64 before each native
 * call. Returned pointers are wrapped through createObject as owning wrappers, or become null when
 * zero.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal
{
using System;

public class AcMapPrintLayout : MgPrintLayoutBase {
  private IntPtr swigCPtr;

  public AcMapPrintLayout(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapPrintLayoutToMgPrintLayoutBase(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapPrintLayout() : this(IntPtr.Zero, false) {
  }

  ~AcMapPrintLayout() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before delete_AcMapPrintLayout so a repeat Dispose, including the
  /// finalizer's, cannot free the native object twice.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapPrintLayout(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public new static IntPtr getCPtr(AcMapPrintLayout obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public virtual MgPrintLayoutElementCollection GetElements() {
    IntPtr cPtr = MapApiPINVOKE.AcMapPrintLayout_GetElements(swigCPtr);
    // Null when native code returns a zero pointer; otherwise the collection wrapper is made by
    // createObject with ownership set.
    return (cPtr == IntPtr.Zero) ? null : (MgPrintLayoutElementCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// Only an internal form exists; it takes the viewport id already in number form.
  /// </summary>
  internal bool MapViewportExistsInternal(long viewportId) {
    bool ret = MapApiPINVOKE.AcMapPrintLayout_MapViewportExistsInternal(swigCPtr, viewportId);
    return ret;
  }

  internal MgPrintLayoutElementCollection GetLinkedPrintLayoutElementsInternal(long viewportId) {
    IntPtr cPtr = MapApiPINVOKE.AcMapPrintLayout_GetLinkedPrintLayoutElementsInternal(swigCPtr, viewportId);
    return (cPtr == IntPtr.Zero) ? null : (MgPrintLayoutElementCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public MgPrintLayoutElementCollection GetLinkedPrintLayoutElements( ObjectId viewportId ) {
    return GetLinkedPrintLayoutElementsInternal(viewportId.OldIdPtr.ToInt64());
  }


  /// <summary>
  /// Static, so the native side works from the viewport id alone, independent of any layout
  /// instance.
  /// </summary>
  internal static void HighlightLinkedElementsInternal(long viewportId) {
    MapApiPINVOKE.AcMapPrintLayout_HighlightLinkedElementsInternal(viewportId);
  }

  internal static void UnhighlightLinkedElementsInternal(long viewportId) {
    MapApiPINVOKE.AcMapPrintLayout_UnhighlightLinkedElementsInternal(viewportId);
  }

  internal static void HighlightLinkedViewportInternal(long blockId) {
    MapApiPINVOKE.AcMapPrintLayout_HighlightLinkedViewportInternal(blockId);
  }

  internal static void UnhighlightLinkedViewportInternal(long blockId) {
    MapApiPINVOKE.AcMapPrintLayout_UnhighlightLinkedViewportInternal(blockId);
  }

  public static void HighlightLinkedElements( ObjectId viewportId ) {
    HighlightLinkedElementsInternal(viewportId.OldIdPtr.ToInt64());
  }

  public static void UnhighlightLinkedElements( ObjectId viewportId ) {
    UnhighlightLinkedElementsInternal(viewportId.OldIdPtr.ToInt64());
  }

  public static void HighlightLinkedViewport( ObjectId blockId ) {
    HighlightLinkedViewportInternal(blockId.OldIdPtr.ToInt64());
  }

  public static void UnhighlightLinkedViewport( ObjectId blockId ) {
    UnhighlightLinkedViewportInternal(blockId.OldIdPtr.ToInt64());
  }

  /// <summary>
  /// Unlike the static highlight calls, this lookup passes the layout's own pointer together with
  /// the block reference id.
  /// </summary>
  internal AcMapMapViewport GetLinkedMapViewportInternal(long blockReferenceId) {
    IntPtr cPtr = MapApiPINVOKE.AcMapPrintLayout_GetLinkedMapViewportInternal(swigCPtr, blockReferenceId);
    return (cPtr == IntPtr.Zero) ? null : (AcMapMapViewport)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public AcMapMapViewport GetLinkedMapViewport( ObjectId blockId ) {
    return GetLinkedMapViewportInternal(blockId.OldIdPtr.ToInt64());
  }

  internal long GetLayoutIdInternal() {
    long ret = MapApiPINVOKE.AcMapPrintLayout_GetLayoutIdInternal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Derived through LayoutId, so each read makes a native call and builds an ObjectId before
  /// asking it for its Database.
  /// </summary>
  public Database Database {
    get { return this.LayoutId.Database; }
  }

  public ObjectId LayoutId {
    get {
      IntPtr result = new IntPtr(GetLayoutIdInternal());
      return new ObjectId(result);
    }
  }

  /// <summary>
  /// The map goes across as the pointer from MgMapBase.getCPtr, and the viewport as a numeric id.
  /// </summary>
  internal static void AssociateViewportWithMapInternal(long viewportEntityId, MgMapBase pMap) {
    MapApiPINVOKE.AcMapPrintLayout_AssociateViewportWithMapInternal(viewportEntityId, MgMapBase.getCPtr(pMap));
  }

  public static void AssociateViewportWithMap( ObjectId viewportEntityId, MgMapBase map ) {
      AssociateViewportWithMapInternal(viewportEntityId.OldIdPtr.ToInt64(), map);
  }

  /// <summary>
  /// Same as GetElements; each read calls native code again.
  /// </summary>
  public MgPrintLayoutElementCollection Elements {
    get {
      return GetElements();
    }
  }

}

}
