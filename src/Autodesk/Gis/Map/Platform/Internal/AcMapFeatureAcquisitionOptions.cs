namespace Autodesk.Gis.Map.Platform.Internal {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// class AcMapFeatureAcquisitionOptions
/// </summary>
public class AcMapFeatureAcquisitionOptions : OSGeo.MapGuide.MgGuardDisposable {
  /// <summary>
  /// Separate from the base pointer, which holds the native object converted to MgGuardDisposable.
  /// </summary>
  private IntPtr swigCPtr;

  /// <summary>
  /// Unlike the service, this wrapper does not register itself with the native side.
  /// </summary>
  public AcMapFeatureAcquisitionOptions(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptionsToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~AcMapFeatureAcquisitionOptions() {
    Dispose();
  }

  /// <summary>
  /// The owner flag is cleared before deletion, so repeated Dispose calls and the finalizer free
  /// the native object at most once.
  /// </summary>
  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapFeatureAcquisitionOptions(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapFeatureAcquisitionOptions obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a new native options object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public AcMapFeatureAcquisitionOptions() : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapFeatureAcquisitionOptions(), true) {
  }

  public bool GetHasZ() {
    bool ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_GetHasZ(swigCPtr);
    return ret;
  }

  public void SetHasZ(bool bHasZ) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_SetHasZ(swigCPtr, bHasZ);
  }

  public bool GetHasM() {
    bool ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_GetHasM(swigCPtr);
    return ret;
  }

  public void SetHasM(bool bHasM) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_SetHasM(swigCPtr, bHasM);
  }

  public bool GetAllowArcs() {
    bool ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_GetAllowArcs(swigCPtr);
    return ret;
  }

  public void SetAllowArcs(bool bAllowArcs) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_SetAllowArcs(swigCPtr, bAllowArcs);
  }

  public bool GetAllowTessellatedArcs() {
    bool ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_GetAllowTessellatedArcs(swigCPtr);
    return ret;
  }

  public void SetAllowTessellatedArcs(bool bAllowTessellatedArcs) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_SetAllowTessellatedArcs(swigCPtr, bAllowTessellatedArcs);
  }

  /// <summary>
  /// The native side hands over a newly allocated UTF-16 buffer; it is copied into a managed string
  /// and then freed with FreeCoTaskMem, so native and managed must agree on that allocator.
  /// </summary>
  public string GetGeometryPropertyName() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_GetGeometryPropertyName(swigCPtr);
    // A null pointer yields a null string, and FreeCoTaskMem ignores a null pointer.
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  public void SetGeometryPropertyName(string geomName) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_SetGeometryPropertyName(swigCPtr, geomName);
  }

  public bool GetAcquireStylized() {
    bool ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_GetAcquireStylized(swigCPtr);
    return ret;
  }

  public void SetAcquireStylized(bool bAcquireStylized) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_SetAcquireStylized(swigCPtr, bAcquireStylized);
  }

  public bool GetAllowPolygonInnerRings() {
    bool ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_GetAllowPolygonInnerRings(swigCPtr);
    return ret;
  }

  public void SetAllowPolygonInnerRings(bool bAllowRings) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_SetAllowPolygonInnerRings(swigCPtr, bAllowRings);
  }

  /// <summary>
/// HasZ
/// </summary>
  /// <value>Indicates whether or not the Z value should be acqured.</value>
  public bool HasZ {
    set {
        SetHasZ(value);
    }
    get {
        bool ret = GetHasZ();
        return ret;
    }
  }

  /// <summary>
/// HasM
/// </summary>
  /// <value>Indicates whether or not the M value should be acqured.</value>
  public bool HasM {
    set {
        SetHasM(value);
    }
    get {
        bool ret = GetHasM();
        return ret;
    }
  }

  /// <summary>
/// AllowArcs
/// </summary>
  /// <value>Indicates whether or not arcs should be acqured.</value>
  public bool AllowArcs {
    set {
        SetAllowArcs(value);
    }
    get {
        bool ret = GetAllowArcs();
        return ret;
    }
  }

  /// <summary>
/// AllowTessellatedArcs
/// </summary>
  /// <value>Indicates whether or not tessellated arcs to be acqured.</value>
  public bool AllowTessellatedArcs {
    set {
        SetAllowTessellatedArcs(value);
    }
    get {
        bool ret = GetAllowTessellatedArcs();
        return ret;
    }
  }

  /// <summary>
/// GeometryPropertyName
/// </summary>
  /// <value>The name of the geometry property to acquire.</value>
  public string GeometryPropertyName {
    set {
        SetGeometryPropertyName(value);
    }
    get {
        string ret = GetGeometryPropertyName();
        return ret;
    }
  }

  /// <summary>
/// AcquireStylized
/// </summary>
  /// <value>Indicates whether or not the stylized text should be acqured.</value>
  public bool AcquireStylized {
    set {
        SetAcquireStylized(value);
    }
    get {
        bool ret = GetAcquireStylized();
        return ret;
    }
  }

  /// <summary>
/// AllowPolygonInnerRings
/// </summary>
  /// <value>Indicates whether or not inner rings should be acqured.</value>
  public bool AllowPolygonInnerRings {
    set {
        SetAllowPolygonInnerRings(value);
    }
    get {
        bool ret = GetAllowPolygonInnerRings();
        return ret;
    }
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
    // Read from the native object, so the id reflects the native type even when a subclass is
    // wrapped.
    int ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureAcquisitionOptions_GetClassId(swigCPtr);
    return ret;
  }

}

}
