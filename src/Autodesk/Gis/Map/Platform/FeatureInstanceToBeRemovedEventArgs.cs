/*
 * Exposes a native notification raised before a feature instance is removed, through a pointer
 * kept in this wrapper. Session and layer queries are forwarded to native code, and the properties
 * call the same getters. The cache ID and layer constructor creates an owned native object, while
 * the pointer constructor takes ownership from its caller. Dispose frees owned native memory once
 * and is also run by the finalizer.
 */
using System;

namespace Autodesk.Gis.Map.Platform {
public class FeatureInstanceToBeRemovedEventArgs : AcMapEventArgs {
  private global::System.IntPtr swigCPtr;

  public FeatureInstanceToBeRemovedEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeRemovedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Builds a wrapper over a zero pointer with no ownership, so Dispose does no native delete.
  /// </summary>
  protected FeatureInstanceToBeRemovedEventArgs() : this(global::System.IntPtr.Zero, false) {
  }

  ~FeatureInstanceToBeRemovedEventArgs() {
    Dispose();
  }

  /// <summary>
  /// After the first call the pointer is zero, so later calls skip straight to suppressing
  /// finalization and the base release.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != global::System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        OSGeo.MapGuide.MapApiPINVOKE.delete_FeatureInstanceToBeRemovedEventArgs(swigCPtr);
      }
      swigCPtr = global::System.IntPtr.Zero;
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(FeatureInstanceToBeRemovedEventArgs obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The new native object is owned here because true is passed to the pointer constructor.
  /// </summary>
  public FeatureInstanceToBeRemovedEventArgs(int cacheId, AcMapLayer pLayer) : this(OSGeo.MapGuide.MapApiPINVOKE.new_FeatureInstanceToBeRemovedEventArgs(cacheId, AcMapLayer.getCPtr(pLayer)), true) {
  }

/**
* Retrieves the session identifier generated when the session was created.
*/
  public int GetSessionId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeRemovedEventArgs_GetSessionId(swigCPtr);
  }

/**
* Retrieves the notified layer object.
*/
  public AcMapLayer GetLayer() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeRemovedEventArgs_GetLayer(swigCPtr);
    // Each call yields null for a zero pointer, or else a new wrapper that owns the pointer it was
    // given.
    return (cPtr == global::System.IntPtr.Zero) ? null : (AcMapLayer)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Returns class ID of the instance.
*/
  public override int GetClassId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeRemovedEventArgs_GetClassId(swigCPtr);
  }

  public int SessionId { get {
    return this.GetSessionId();
  } }
  public AcMapLayer Layer { get {
    return this.GetLayer();
  } }

}

}
