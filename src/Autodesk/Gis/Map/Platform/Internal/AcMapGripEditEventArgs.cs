namespace Autodesk.Gis.Map.Platform.Internal {
using System;

/// <summary>
/// class AcMapGripEditEventArgs
/// </summary>
public class AcMapGripEditEventArgs : AcMapEditingEventArgs {
  /// <summary>
  /// Holds this class's own pointer; the base AcMapEditingEventArgs holds the converted pointer.
  /// </summary>
  private IntPtr swigCPtr;

  public AcMapGripEditEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapGripEditEventArgsToAcMapEditingEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// An empty, non-owning wrapper; Dispose frees nothing native for it.
  /// </summary>
  protected AcMapGripEditEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapGripEditEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapGripEditEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapGripEditEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a new native args object that this wrapper owns. A null resource or feature is passed
  /// on as a null pointer.
  /// </summary>
  public AcMapGripEditEventArgs(OSGeo.MapGuide.MgResourceIdentifier resource, AcMapFeature feature) : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapGripEditEventArgs(OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), AcMapFeature.getCPtr(feature)), true) {
  }

  /// <summary>
  /// Calculates the Class ID of this object. This method is valid, although not
  /// normally used, because of the way the SWIG proxy/skeleton mechanism works.
  /// 
  /// </summary>
  /// <returns>
  /// Returns the class ID
  /// </returns>
  public override int GetClassId() { 
    int ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapGripEditEventArgs_GetClassId(swigCPtr);
    return ret;
  }

}

}
