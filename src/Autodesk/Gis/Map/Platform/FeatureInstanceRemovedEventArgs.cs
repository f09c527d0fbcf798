/*
 * Represents a notification that a feature instance was removed, as a thin managed shell over a
 * native object reached through a pointer. Each getter makes one interop call with that pointer,
 * so the object must not be disposed before its data is read. Ownership decides whether Dispose
 * deletes the native side. The parameterized constructor always claims it, while the pointer
 * constructor takes it from its caller.
 */
using System;

namespace Autodesk.Gis.Map.Platform {
public class FeatureInstanceRemovedEventArgs : AcMapEventArgs {
  private global::System.IntPtr swigCPtr;

  public FeatureInstanceRemovedEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceRemovedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected FeatureInstanceRemovedEventArgs() : this(global::System.IntPtr.Zero, false) {
  }

  ~FeatureInstanceRemovedEventArgs() {
    Dispose();
  }

  /// <summary>
  /// Disposal runs in a fixed order: delete the native object if it is owned, zero the pointer,
  /// suppress finalization, then release the base. Repeated calls fall through the first check.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != global::System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        OSGeo.MapGuide.MapApiPINVOKE.delete_FeatureInstanceRemovedEventArgs(swigCPtr);
      }
      swigCPtr = global::System.IntPtr.Zero;
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(FeatureInstanceRemovedEventArgs obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates the native object from the cache ID and the layer's native pointer, then chains to the
  /// pointer constructor with ownership true.
  /// </summary>
  public FeatureInstanceRemovedEventArgs(int cacheId, AcMapLayer pLayer) : this(OSGeo.MapGuide.MapApiPINVOKE.new_FeatureInstanceRemovedEventArgs(cacheId, AcMapLayer.getCPtr(pLayer)), true) {
  }

/**
* Retrieves the session identifier generated when the session was created.
*/
  public int GetSessionId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceRemovedEventArgs_GetSessionId(swigCPtr);
  }

/**
* Retrieves the notified layer object.
*/
  public AcMapLayer GetLayer() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceRemovedEventArgs_GetLayer(swigCPtr);
    // Null comes back when the native getter returns a zero pointer. Any other result is wrapped
    // anew and owned by the returned object.
    return (cPtr == global::System.IntPtr.Zero) ? null : (AcMapLayer)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Returns class ID of the instance.
*/
  public override int GetClassId() {
    return OSGeo.MapGuide.MapApiPINVOKE.FeatureInstanceRemovedEventArgs_GetClassId(swigCPtr);
  }

  public int SessionId { get {
    return this.GetSessionId();
  } }
  public AcMapLayer Layer { get {
    return this.GetLayer();
  } }

}

}
