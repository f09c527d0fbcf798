/*
 * Gives managed code a handle on a native notification raised before a feature instance is
 * modified. The class stores the pointer and routes every query through the interop layer.
 * Creation from a cache ID and a layer yields an owned native object, while the pointer
 * constructor adopts one as told. Dispose deletes the owned object once, stops finalization and
 * then releases the base class. The finalizer reaches the same path if Dispose was never called.
 */
using System;

namespace Autodesk.Gis.Map.Platform {
public class FeatureInstanceToBeModifiedEventArgs : AcMapEventArgs {
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// The base class gets the pointer after conversion by the interop layer, and this class keeps
  /// the raw pointer for its own native calls.
  /// </summary>
  public FeatureInstanceToBeModifiedEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeModifiedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected FeatureInstanceToBeModifiedEventArgs() : this(global::System.IntPtr.Zero, false) {
  }

  ~FeatureInstanceToBeModifiedEventArgs() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete, so a repeated Dispose cannot delete the same native
  /// object twice.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != global::System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        OSGeo.MapGuide.MapApiPINVOKE.delete_FeatureInstanceToBeModifiedEventArgs(swigCPtr);
      }
      swigCPtr = global::System.IntPtr.Zero;
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Returns a zero pointer for null, letting a missing wrapper be passed straight to native code.
  /// </summary>
  public static global::System.IntPtr getCPtr(FeatureInstanceToBeModifiedEventArgs obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public FeatureInstanceToBeModifiedEventArgs(int cacheId, AcMapLayer pLayer) : this(OSGeo.MapGuide.MapApiPINVOKE.new_FeatureInstanceToBeModifiedEventArgs(cacheId, AcMapLayer.getCPtr(pLayer)), true) {
  }

/**
* Retrieves the session identifier generated when the session was created.
*/
  public int GetSessionId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeModifiedEventArgs_GetSessionId(swigCPtr);
  }

/**
* Retrieves the notified layer object.
*/
  public AcMapLayer GetLayer() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeModifiedEventArgs_GetLayer(swigCPtr);
    // A zero pointer returns null. Otherwise a fresh owning wrapper is created on every call, so
    // results are not shared between calls.
    return (cPtr == global::System.IntPtr.Zero) ? null : (AcMapLayer)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Returns class ID of the instance.
*/
  public override int GetClassId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceToBeModifiedEventArgs_GetClassId(swigCPtr);
  }

  public int SessionId { get {
    return this.GetSessionId();
  } }
  public AcMapLayer Layer { get {
    return this.GetLayer();
  } }

}

}
