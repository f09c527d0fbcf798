/*
 * Holds a pointer to a native notification about a modified feature instance, and answers session
 * and layer queries by calling the interop layer with that pointer. Construction either creates
 * and owns a new native object from a cache ID and a layer, or adopts a pointer it is given.
 * Dispose, also reached from the finalizer, deletes the native object once if owned, then hands
 * off to the base class.
 */
using System;

namespace Autodesk.Gis.Map.Platform {
public class FeatureInstanceModifiedEventArgs : AcMapEventArgs {
  private global::System.IntPtr swigCPtr;

  public FeatureInstanceModifiedEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceModifiedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Wraps a zero pointer without ownership. For such an instance, Dispose skips the native step
  /// entirely and only runs the base release.
  /// </summary>
  protected FeatureInstanceModifiedEventArgs() : this(global::System.IntPtr.Zero, false) {
  }

  ~FeatureInstanceModifiedEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != global::System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        OSGeo.MapGuide.MapApiPINVOKE.delete_FeatureInstanceModifiedEventArgs(swigCPtr);
      }
      swigCPtr = global::System.IntPtr.Zero;
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// A null argument maps to a zero pointer, so callers can hand a missing wrapper straight to a
  /// native call.
  /// </summary>
  public static global::System.IntPtr getCPtr(FeatureInstanceModifiedEventArgs obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The layer is passed as its native pointer, and true makes this wrapper responsible for
  /// deleting the new native object.
  /// </summary>
  public FeatureInstanceModifiedEventArgs(int cacheId, AcMapLayer pLayer) : this(OSGeo.MapGuide.MapApiPINVOKE.new_FeatureInstanceModifiedEventArgs(cacheId, AcMapLayer.getCPtr(pLayer)), true) {
  }

/**
* Retrieves the session identifier generated when the session was created.
*/
  public int GetSessionId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceModifiedEventArgs_GetSessionId(swigCPtr);
  }

/**
* Retrieves the notified layer object.
*/
  public AcMapLayer GetLayer() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceModifiedEventArgs_GetLayer(swigCPtr);
    // The cast throws InvalidCastException if the object built for the reported class is not an
    // AcMapLayer. A zero pointer returns null without building anything.
    return (cPtr == global::System.IntPtr.Zero) ? null : (AcMapLayer)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Returns class ID of the instance.
*/
  public override int GetClassId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceModifiedEventArgs_GetClassId(swigCPtr);
  }

  public int SessionId { get {
    return this.GetSessionId();
  } }
  public AcMapLayer Layer { get {
    return this.GetLayer();
  } }

}

}
