/*
 * Wraps a native editing event args object that ties a resource identifier to a feature. Both are
 * supplied at construction and read back through virtual getters. Each getter returns null for a
 * zero native pointer and otherwise builds a new managed wrapper, so repeated calls give distinct
 * managed objects.
 */
namespace Autodesk.Gis.Map.Platform.Internal {
    using System;
    using OSGeo.MapGuide;
    
    public class AcMapEditingEventArgs : AcMapEventArgs {
      private nint swigCPtr;
    
      public AcMapEditingEventArgs(nint cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapEditingEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
        swigCPtr = cPtr;
      }
    
      /// <summary>
      /// Zero and unowned, so Dispose does nothing native. The getters would then pass a zero
      /// pointer to the native calls.
      /// </summary>
      protected AcMapEditingEventArgs() : this(System.IntPtr.Zero, false) {}

      ~AcMapEditingEventArgs() {
        Dispose();
      }
    
      public override void Dispose() {
        if(swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          MapApiPINVOKE.delete_AcMapEditingEventArgs(swigCPtr);
        }
        swigCPtr = System.IntPtr.Zero;
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    
      public static nint getCPtr(AcMapEditingEventArgs obj) {
        return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
      }

      public AcMapEditingEventArgs(OSGeo.MapGuide.MgResourceIdentifier resource, AcMapFeature feature) : this(MapApiPINVOKE.new_AcMapEditingEventArgs(OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), AcMapFeature.getCPtr(feature)), true) {
      }
    
      /// <summary>
      /// Virtual, unlike the getters on the sibling wrappers, so a derived type may override how
      /// the resource is obtained.
      /// </summary>
      public virtual OSGeo.MapGuide.MgResourceIdentifier GetResourceIdentifier() {
        nint cPtr = MapApiPINVOKE.AcMapEditingEventArgs_GetResourceIdentifier(swigCPtr);
        return (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgResourceIdentifier)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
      }
    
      public virtual AcMapFeature GetFeature() {
        nint cPtr = MapApiPINVOKE.AcMapEditingEventArgs_GetFeature(swigCPtr);
        // The cast assumes createObject returns an AcMapFeature for this class id. Any other type
        // throws InvalidCastException.
        return (cPtr == System.IntPtr.Zero) ? null : (AcMapFeature)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
      }
    
      public override int GetClassId() {
        return MapApiPINVOKE.AcMapEditingEventArgs_GetClassId(swigCPtr);
      }
    }
}
