/*
 * Wraps a native notification about a feature instance that has been added, and exposes a session
 * number and a layer by forwarding each query through the interop layer. The constructor taking a
 * cache ID and a layer creates the native object and owns it. The pointer constructor adopts an
 * existing object with whatever ownership the caller gives. Dispose and the finalizer share one
 * release path.
 */
namespace Autodesk.Gis.Map.Platform {
  using System;

public class FeatureInstanceAddedEventArgs : AcMapEventArgs {
  private global::System.IntPtr swigCPtr;

  public FeatureInstanceAddedEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceAddedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected FeatureInstanceAddedEventArgs() : this(global::System.IntPtr.Zero, false) {
  }

  ~FeatureInstanceAddedEventArgs() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, and the pointer is then zeroed. A second
  /// call, including the one the finalizer would make, therefore skips the native delete.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != global::System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        OSGeo.MapGuide.MapApiPINVOKE.delete_FeatureInstanceAddedEventArgs(swigCPtr);
      }
      swigCPtr = global::System.IntPtr.Zero;
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(FeatureInstanceAddedEventArgs obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public FeatureInstanceAddedEventArgs(int cacheId, AcMapLayer pLayer) : this(OSGeo.MapGuide.MapApiPINVOKE.new_FeatureInstanceAddedEventArgs(cacheId, AcMapLayer.getCPtr(pLayer)), true) {
  }

/**
* Retrieves the session identifier generated when the session was created.
*/
  public int GetSessionId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceAddedEventArgs_GetSessionId(swigCPtr);
  }

/**
* Retrieves the notified layer object.
*/
  public AcMapLayer GetLayer() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceAddedEventArgs_GetLayer(swigCPtr);
    // A zero pointer yields null. Otherwise each call builds a fresh managed wrapper from the
    // class ID, namespace and class name reported for that pointer, marked as owning it.
    return (cPtr == global::System.IntPtr.Zero) ? null : (AcMapLayer)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Returns class ID of the instance.
*/
  public override int GetClassId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceAddedEventArgs_GetClassId(swigCPtr);
  }

  public int SessionId { get {
    return this.GetSessionId();
  } }
  /// <summary>
  /// This is not cached: every read goes through GetLayer, so two reads give two distinct wrapper
  /// objects.
  /// </summary>
  public AcMapLayer Layer { get {
    return this.GetLayer();
  } }

}

}
