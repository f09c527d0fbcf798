/*
 * Wraps a native notification sent before a feature instance is added, keeping its pointer and
 * forwarding session and layer queries to native code. One constructor creates and owns a fresh
 * native object from a cache ID and a layer, and another adopts a given pointer. The finalizer
 * calls the same Dispose, so an undisposed instance still releases owned native memory when
 * collected. An explicit Dispose stops that later finalizer run.
 */
using System;

namespace Autodesk.Gis.Map.Platform {
public class FeatureInstanceToBeAddedEventArgs : AcMapEventArgs {
  private global::System.IntPtr swigCPtr;

  public FeatureInstanceToBeAddedEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeAddedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Passes a zero pointer and false, leaving nothing for Dispose to delete.
  /// </summary>
  protected FeatureInstanceToBeAddedEventArgs() : this(global::System.IntPtr.Zero, false) {
  }

  ~FeatureInstanceToBeAddedEventArgs() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the pointer means any later getter call hands a zero pointer to native code.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != global::System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        OSGeo.MapGuide.MapApiPINVOKE.delete_FeatureInstanceToBeAddedEventArgs(swigCPtr);
      }
      swigCPtr = global::System.IntPtr.Zero;
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(FeatureInstanceToBeAddedEventArgs obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public FeatureInstanceToBeAddedEventArgs(int cacheId, AcMapLayer pLayer) : this(OSGeo.MapGuide.MapApiPINVOKE.new_FeatureInstanceToBeAddedEventArgs(cacheId, AcMapLayer.getCPtr(pLayer)), true) {
  }

/**
* Retrieves the session identifier generated when the session was created.
*/
  public int GetSessionId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeAddedEventArgs_GetSessionId(swigCPtr);
  }

/**
* Retrieves the notified layer object.
*/
  public AcMapLayer GetLayer() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeAddedEventArgs_GetLayer(swigCPtr);
    // Each call creates a new owning wrapper, built from the class ID, namespace and class name
    // read off the returned pointer, or returns null for a zero pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : (AcMapLayer)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Returns class ID of the instance.
*/
  public override int GetClassId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeAddedEventArgs_GetClassId(swigCPtr);
  }

  /// <summary>
  /// Both properties just delegate to the getters, so each read costs one interop call.
  /// </summary>
  public int SessionId { get {
    return this.GetSessionId();
  } }
  public AcMapLayer Layer { get {
    return this.GetLayer();
  } }

}

}
