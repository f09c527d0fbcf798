/*
 * Wraps a native command-invoked event args object built from a geometry type code and a layer. It
 * adds no accessors of its own beyond the class id. Dispose deletes the native object only when
 * this wrapper owns it, then clears the pointer and chains to the base.
 */
namespace Autodesk.Gis.Map.Platform.Internal {
    using System;
    using OSGeo.MapGuide;
    
    public class AcMapCommandInvokedEventArgs : AcMapActionHandledEventArgs {
      private nint swigCPtr;
    
      public AcMapCommandInvokedEventArgs(nint cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapCommandInvokedEventArgsToAcMapActionHandledEventArgs(cPtr), cMemoryOwn) {
        swigCPtr = cPtr;
      }
    
      protected AcMapCommandInvokedEventArgs() : this(System.IntPtr.Zero, false) {}

      ~AcMapCommandInvokedEventArgs() {
        Dispose();
      }
    
      public override void Dispose() {
        if(swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          MapApiPINVOKE.delete_AcMapCommandInvokedEventArgs(swigCPtr);
        }
        swigCPtr = System.IntPtr.Zero;
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    
      public static nint getCPtr(AcMapCommandInvokedEventArgs obj) {
        return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
      }

      /// <summary>
      /// The new native object is created with ownership set, so Dispose will delete it.
      /// </summary>
      public AcMapCommandInvokedEventArgs(int cmdGeometryType, AcMapLayer pLayer) : this(MapApiPINVOKE.new_AcMapCommandInvokedEventArgs(cmdGeometryType, AcMapLayer.getCPtr(pLayer)), true) {
      }
    
      public override int GetClassId() {
        return MapApiPINVOKE.AcMapCommandInvokedEventArgs_GetClassId(swigCPtr);
      }
    }
}
