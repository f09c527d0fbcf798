/*
 * Wraps a native feature event-arguments object behind the IntPtr in swigCPtr. Each getter and
 * setter forwards that handle to a static MapApiPINVOKE call. The public constructor builds and
 * owns a new native object from a resource, two features and an undo flag. The (IntPtr, bool)
 * constructor adopts an existing pointer: it gives the base class a converted pointer and keeps
 * the unconverted one here. Dispose, also run by the finalizer, deletes the native object only
 * when it is owned, then calls base.Dispose.
 */
using System;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform;

public class AcMapFeatureToBeEventArgs : AcMapFeatureEventArgs {
  private IntPtr swigCPtr;

  public new static IntPtr getCPtr(AcMapFeatureToBeEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override void Dispose() {
    // swigCMemOwn is cleared before the delete call, so a second Dispose, for example from the
    // finalizer, skips the native delete.
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapFeatureToBeEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// A null resource or feature reaches the native constructor as IntPtr.Zero through getCPtr.
  /// </summary>
  public AcMapFeatureToBeEventArgs(MgResourceIdentifier resource, AcMapFeature featureOrginal, AcMapFeature featureCurrent, bool isUndoing) : this(MapApiPINVOKE.new_AcMapFeatureToBeEventArgs(MgResourceIdentifier.getCPtr(resource), AcMapFeature.getCPtr(featureOrginal), AcMapFeature.getCPtr(featureCurrent), isUndoing), true) {
  }

  public bool GetHandled() {
    bool ret = MapApiPINVOKE.AcMapFeatureToBeEventArgs_GetHandled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This takes no argument, so through this class the flag can only be set, never cleared; the
  /// same holds for SetCancelled and SetRecordForUndo.
  /// </summary>
  public void SetHandled() {
    MapApiPINVOKE.AcMapFeatureToBeEventArgs_SetHandled(swigCPtr);
  }

  public bool GetCancelled() {
    bool ret = MapApiPINVOKE.AcMapFeatureToBeEventArgs_GetCancelled(swigCPtr);
    return ret;
  }

  public void SetCancelled() {
    MapApiPINVOKE.AcMapFeatureToBeEventArgs_SetCancelled(swigCPtr);
  }

  public bool GetRecordForUndo() {
    bool ret = MapApiPINVOKE.AcMapFeatureToBeEventArgs_GetRecordForUndo(swigCPtr);
    return ret;
  }

  public void SetRecordForUndo() {
    MapApiPINVOKE.AcMapFeatureToBeEventArgs_SetRecordForUndo(swigCPtr);
  }

  public AcMapFeature GetOriginalFeature() {
    IntPtr cPtr = MapApiPINVOKE.AcMapFeatureToBeEventArgs_GetOriginalFeature(swigCPtr);
    AcMapFeature ret = (cPtr == IntPtr.Zero) ? null : (AcMapFeature)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public override int GetClassId() {
    int ret = MapApiPINVOKE.AcMapFeatureToBeEventArgs_GetClassId(swigCPtr);
    return ret;
  }

  public AcMapFeatureToBeEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapFeatureToBeEventArgsToAcMapFeatureEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapFeatureToBeEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapFeatureToBeEventArgs() {
    Dispose();
  }
}
