/*
 * Wraps a native event argument object that carries a resource identifier. Building one from an
 * identifier creates and owns a new native object. ResourceIdentifier asks native code for the
 * identifier on each read and wraps the returned pointer in a new owning object, or returns null
 * when the pointer is zero. Dispose frees the native object only when owned and clears the pointer
 * before the base class disposes.
 */
namespace Autodesk.Gis.Map.Platform {
using System;

using OSGeo.MapGuide;

public class AcMapResourceEventArgs : AcMapEventArgs {
  private IntPtr swigCPtr;

  public AcMapResourceEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapResourceEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapResourceEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapResourceEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapResourceEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapResourceEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public AcMapResourceEventArgs(OSGeo.MapGuide.MgResourceIdentifier resource) : this(MapApiPINVOKE.new_AcMapResourceEventArgs(OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource)), true) {
  }

  /// <summary>
  /// No cache is used here, so two reads give two distinct managed identifier objects.
  /// </summary>
  public OSGeo.MapGuide.MgResourceIdentifier GetResourceIdentifier() {
    IntPtr cPtr = MapApiPINVOKE.AcMapResourceEventArgs_GetResourceIdentifier(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgResourceIdentifier)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public override int GetClassId() {
    return MapApiPINVOKE.AcMapResourceEventArgs_GetClassId(swigCPtr);
  }

  public OSGeo.MapGuide.MgResourceIdentifier ResourceIdentifier {
    get{
      return GetResourceIdentifier();
    } 
  }

}

}
