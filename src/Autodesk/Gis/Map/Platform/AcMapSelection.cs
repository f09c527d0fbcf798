/*
 * Wraps a native selection object in the managed MgSelectionBase type. The public map constructors
 * create and own a native selection for a map, optionally seeded from an XML selection string. The
 * two GetSelectedFeatures overloads forward to native calls and wrap the returned feature reader.
 */
namespace Autodesk.Gis.Map.Platform {
using System;

public class AcMapSelection : OSGeo.MapGuide.MgSelectionBase {
  private IntPtr swigCPtr;

  /// <summary>
  /// Unlike the resource service wrapper, this constructor does not register the wrapper, and
  /// Dispose does not unregister it.
  /// </summary>
  public AcMapSelection(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapSelectionToMgSelectionBase(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapSelection() : this(IntPtr.Zero, false) {
  }

  ~AcMapSelection() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the pointer is zeroed after it, so repeated
  /// calls delete only once.
  /// </summary>
  public override void Dispose() {
    if ((swigCPtr != System.IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapSelection(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public new static IntPtr getCPtr(AcMapSelection obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The new native selection is passed in with ownership true, so this wrapper frees it on
  /// Dispose.
  /// </summary>
  public AcMapSelection(AcMapMap map) : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapSelection__SWIG_0(AcMapMap.getCPtr(map)), true) {
  }

  public AcMapSelection(AcMapMap map, string xmlSelectionString) : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapSelection__SWIG_1(AcMapMap.getCPtr(map), xmlSelectionString), true) {
  }

  public override OSGeo.MapGuide.MgFeatureReader GetSelectedFeatures(OSGeo.MapGuide.MgLayerBase layer, string featureClass, bool mappedOnly) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSelection_GetSelectedFeatures__SWIG_0(swigCPtr, OSGeo.MapGuide.MgLayerBase.getCPtr(layer), featureClass, mappedOnly);
    OSGeo.MapGuide.MgFeatureReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgFeatureReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  /// <summary>
  /// Differs from the other overload only in passing a property-name collection in place of the
  /// mappedOnly flag. A null collection reaches native code as IntPtr.Zero.
  /// </summary>
  public override OSGeo.MapGuide.MgFeatureReader GetSelectedFeatures(OSGeo.MapGuide.MgLayerBase layer, string featureClass, OSGeo.MapGuide.MgStringCollection propertyNames) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSelection_GetSelectedFeatures__SWIG_1(swigCPtr, OSGeo.MapGuide.MgLayerBase.getCPtr(layer), featureClass, OSGeo.MapGuide.MgStringCollection.getCPtr(propertyNames));
    OSGeo.MapGuide.MgFeatureReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgFeatureReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

}

}
