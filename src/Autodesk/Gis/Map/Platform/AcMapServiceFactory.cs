/*
 * Hands out native services by integer type. Each one is created through the native factory the
 * first time it is requested, and the cached wrapper is returned after that.
 */
namespace Autodesk.Gis.Map.Platform {
using System;

public class AcMapServiceFactory {
  private IntPtr swigCPtr;
  protected bool swigCMemOwn;

  public AcMapServiceFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = cPtr;
  }

  protected AcMapServiceFactory() : this(IntPtr.Zero, false) {
  }

  ~AcMapServiceFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapServiceFactory(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
  }

  public static IntPtr getCPtr(AcMapServiceFactory obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }


  internal static OSGeo.MapGuide.MgService GetServiceInternal(int serviceType) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapServiceFactory_GetServiceInternal(serviceType);
    OSGeo.MapGuide.MgService ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgService)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public static OSGeo.MapGuide.MgService GetService(int serviceType) {
    OSGeo.MapGuide.MgService ret = null;
    // A null slot means the service was never fetched or was fetched as null, so a null result is
    // fetched again on the next call. A type outside 0 to 15 throws IndexOutOfRangeException.
    if (services[serviceType] != null) {
      ret = services[serviceType];
    }
    else {
        ret = GetServiceInternal(serviceType);
        services[serviceType] = ret;
    }
    return ret;
  }

  /// <summary>
  /// Static cache indexed by service type and shared by all callers, so every caller asking for a
  /// type gets the same wrapper.
  /// </summary>
  static OSGeo.MapGuide.MgService[] services = new OSGeo.MapGuide.MgService[16];
}

}
