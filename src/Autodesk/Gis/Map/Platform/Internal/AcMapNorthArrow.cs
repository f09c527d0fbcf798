/*
 * Wraps a native north-arrow object so managed code can read and change its angle, viewport link
 * and highlight state, and can reach its print layout. Each member forwards to a MapApiPINVOKE
 * entry point with the stored native pointer, and returned pointers and ids are turned back into
 * wrappers or ObjectId values.
 */
using System;
using Autodesk.AutoCAD.DatabaseServices;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal
{
using System;

public class AcMapNorthArrow : MgNorthArrowBase {
  /// <summary>
  /// Pointer for this derived type; the base receives it only after
  /// AcMapNorthArrowToMgNorthArrowBase converts it.
  /// </summary>
  private IntPtr swigCPtr;

  public AcMapNorthArrow(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapNorthArrowToMgNorthArrowBase(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapNorthArrow() : this(IntPtr.Zero, false) {
  }

  ~AcMapNorthArrow() {
    Dispose();
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete means a later call, such as the finalizer's, will not
  /// delete twice; a non-owning wrapper only drops its pointer.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapNorthArrow(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public new static IntPtr getCPtr(AcMapNorthArrow obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public bool GetIsLinkedWithViewport() {
    bool ret = MapApiPINVOKE.AcMapNorthArrow_GetIsLinkedWithViewport(swigCPtr);
    return ret;
  }

  public AcMapPrintLayout GetPrintLayout() {
    IntPtr cPtr = MapApiPINVOKE.AcMapNorthArrow_GetPrintLayout(swigCPtr);
    // A zero pointer yields null; otherwise createObject builds an owning wrapper chosen by the
    // native class id, namespace and name, and the cast throws if it is not an AcMapPrintLayout.
    return (cPtr == IntPtr.Zero) ? null : (AcMapPrintLayout)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public void Highlight() {
    MapApiPINVOKE.AcMapNorthArrow_Highlight(swigCPtr);
  }

  public void Unhighlight() {
    MapApiPINVOKE.AcMapNorthArrow_Unhighlight(swigCPtr);
  }

  public double GetAngle() {
    double ret = MapApiPINVOKE.AcMapNorthArrow_GetAngle(swigCPtr);
    return ret;
  }

  public void SetAngle(double angle) {
    MapApiPINVOKE.AcMapNorthArrow_SetAngle(swigCPtr, angle);
  }

  public void ResetNorth() {
    MapApiPINVOKE.AcMapNorthArrow_ResetNorth(swigCPtr);
  }

  internal long GetLinkedViewportInternal() {
    long ret = MapApiPINVOKE.AcMapNorthArrow_GetLinkedViewportInternal(swigCPtr);
    return ret;
  }

  internal long GetLinkedEntityInternal() {
    long ret = MapApiPINVOKE.AcMapNorthArrow_GetLinkedEntityInternal(swigCPtr);
    return ret;
  }

  internal static AcMapNorthArrow GetInstanceInternal(long blockReferenceId) {
    IntPtr cPtr = MapApiPINVOKE.AcMapNorthArrow_GetInstanceInternal(blockReferenceId);
    return (cPtr == IntPtr.Zero) ? null : (AcMapNorthArrow)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal static AcMapNorthArrow CreateInstanceInternal(long blockReferenceId) {
    IntPtr cPtr = MapApiPINVOKE.AcMapNorthArrow_CreateInstanceInternal(blockReferenceId);
    return (cPtr == IntPtr.Zero) ? null : (AcMapNorthArrow)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal static bool IsNorthArrowInternal(long blockReferenceId) {
    bool ret = MapApiPINVOKE.AcMapNorthArrow_IsNorthArrowInternal(blockReferenceId);
    return ret;
  }

  /// <summary>
  /// OldIdPtr.ToInt64 turns the ObjectId into the number the native calls take; every ObjectId
  /// entry point here converts the same way.
  /// </summary>
  public static AcMapNorthArrow GetInstance( ObjectId blockReferenceId ) {
    return GetInstanceInternal(blockReferenceId.OldIdPtr.ToInt64());
  }

  public static AcMapNorthArrow CreateInstance( ObjectId blockReferenceId ) {
    return CreateInstanceInternal(blockReferenceId.OldIdPtr.ToInt64() );
  }

  public static bool IsNorthArrow(ObjectId blockReferenceId) {
    return IsNorthArrowInternal(blockReferenceId.OldIdPtr.ToInt64());
  }

  internal void SetLinkedViewportInternal(long viewportEntityId) {
    MapApiPINVOKE.AcMapNorthArrow_SetLinkedViewportInternal(swigCPtr, viewportEntityId);
  }

  public void SetLinkedViewport(ObjectId viewportEntityId)
  {
    this.SetLinkedViewportInternal(viewportEntityId.OldIdPtr.ToInt64());
  }

  /// <summary>
  /// Each get calls native code and rebuilds an ObjectId from the number; new IntPtr(long) throws
  /// OverflowException in a 32-bit process if the number does not fit.
  /// </summary>
  public ObjectId LinkedViewport {
    get {
      IntPtr result = new IntPtr(GetLinkedViewportInternal());
      return new ObjectId(result);
    }
    set {
      SetLinkedViewport(value);
    }
  }

  /// <summary>
  /// No setter, so the linked entity can only be read here.
  /// </summary>
  public ObjectId LinkedEntity {
    get {
      IntPtr result = new IntPtr(GetLinkedEntityInternal());
      return new ObjectId(result);
    }
  }

  public bool IsLinkedWithViewport {
    get {
      return GetIsLinkedWithViewport();
    }
  }

  public AcMapPrintLayout PrintLayout {
    get {
      return GetPrintLayout();
    }
  }

  /// <summary>
  /// Passed to and from native code unchanged, with no range check here.
  /// </summary>
  public double Angle {
    get {
      return GetAngle();
    }
    set {
      SetAngle(value);
    }
  }

}

}
