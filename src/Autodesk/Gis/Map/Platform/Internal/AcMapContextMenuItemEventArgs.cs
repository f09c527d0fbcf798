/*
 * Wraps a native context-menu-item event args object created from a menu geometry type code and a
 * layer. Apart from construction and disposal, it only reports its native class id.
 */
namespace Autodesk.Gis.Map.Platform.Internal {
    using System;
    using OSGeo.MapGuide;
    
    public class AcMapContextMenuItemEventArgs : AcMapActionHandledEventArgs {
      private nint swigCPtr;
    
      public AcMapContextMenuItemEventArgs(nint cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapContextMenuItemEventArgsToAcMapActionHandledEventArgs(cPtr), cMemoryOwn) {
        swigCPtr = cPtr;
      }
    
      /// <summary>
      /// Leaves the pointer zero and unowned, so Dispose skips the native delete and only clears
      /// state.
      /// </summary>
      protected AcMapContextMenuItemEventArgs() : this(System.IntPtr.Zero, false) {}

      ~AcMapContextMenuItemEventArgs() {
        Dispose();
      }
    
      public override void Dispose() {
        // The ownership flag is cleared before the delete, so repeated Dispose calls, including
        // the one from the finalizer, do nothing native.
        if(swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          MapApiPINVOKE.delete_AcMapContextMenuItemEventArgs(swigCPtr);
        }
        swigCPtr = System.IntPtr.Zero;
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    
      public static nint getCPtr(AcMapContextMenuItemEventArgs obj) {
        return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
      }

      public AcMapContextMenuItemEventArgs(int menuGeometryType, AcMapLayer pLayer) : this(MapApiPINVOKE.new_AcMapContextMenuItemEventArgs(menuGeometryType, AcMapLayer.getCPtr(pLayer)), true) {
      }
    
      public override int GetClassId() {
        return MapApiPINVOKE.AcMapContextMenuItemEventArgs_GetClassId(swigCPtr);
      }
    }
}
