/*
 * Wraps a native erase notification. A handler can read the selection about to be erased and set
 * two flags: one for showing a confirmation dialog and one for blocking the erase. Every getter
 * and setter goes straight to the native object through MapApiPINVOKE, so nothing is cached here
 * and the native side sees what a handler writes. Whether Dispose deletes the native object
 * depends on who owns it.
 */
namespace Autodesk.Gis.Map.Platform.Internal {
    using System;
    using OSGeo.MapGuide;
    
    public class AcMapBulkFeaturesToBeErasedEventArgs : AcMapEventArgs {
      private nint swigCPtr;
    
      /// <summary>
      /// The base class receives the pointer as converted by the upcast call. This class keeps the
      /// unconverted pointer for its own native calls.
      /// </summary>
      public AcMapBulkFeaturesToBeErasedEventArgs(nint cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapBulkFeaturesToBeErasedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
        swigCPtr = cPtr;
      }
    
      protected AcMapBulkFeaturesToBeErasedEventArgs() : this(System.IntPtr.Zero, false) {}

      ~AcMapBulkFeaturesToBeErasedEventArgs() {
        Dispose();
      }
    
      public override void Dispose() {
        // The ownership flag is cleared before the delete, so a second Dispose, or the finalizer
        // after an explicit Dispose, cannot delete twice. A wrapper built with cMemoryOwn false
        // never deletes.
        if(swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          MapApiPINVOKE.delete_AcMapBulkFeaturesToBeErasedEventArgs(swigCPtr);
        }
        swigCPtr = System.IntPtr.Zero;
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    
      public static nint getCPtr(AcMapBulkFeaturesToBeErasedEventArgs obj) {
        return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
      }

      public AcMapBulkFeaturesToBeErasedEventArgs(AcMapSelection featuresToBeErased) : this(MapApiPINVOKE.new_AcMapBulkFeaturesToBeErasedEventArgs(AcMapSelection.getCPtr(featuresToBeErased)), true) {
      }
    
      public AcMapSelection GetFeaturesToBeErased() {
        nint cPtr = MapApiPINVOKE.AcMapBulkFeaturesToBeErasedEventArgs_GetFeaturesToBeErased(swigCPtr);
        // A zero result maps to null. Otherwise createObject builds a wrapper from the native
        // class id, namespace and name, with true as its last argument, so each call returns a new
        // managed object.
        return (cPtr == System.IntPtr.Zero) ? null : (AcMapSelection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
      }
    
      public bool GetDisplayConfirmationDialog() {
        return MapApiPINVOKE.AcMapBulkFeaturesToBeErasedEventArgs_GetDisplayConfirmationDialog(swigCPtr);
      }
    
      public void SetDisplayConfirmationDialog(bool bNewValue) {
        MapApiPINVOKE.AcMapBulkFeaturesToBeErasedEventArgs_SetDisplayConfirmationDialog(swigCPtr, bNewValue);
      }
    
      public bool GetPreventEraseOfFeatures() {
        return MapApiPINVOKE.AcMapBulkFeaturesToBeErasedEventArgs_GetPreventEraseOfFeatures(swigCPtr);
      }
    
      public void SetPreventEraseOfFeatures(bool bNewValue) {
        MapApiPINVOKE.AcMapBulkFeaturesToBeErasedEventArgs_SetPreventEraseOfFeatures(swigCPtr, bNewValue);
      }
    
      public override int GetClassId() {
        return MapApiPINVOKE.AcMapBulkFeaturesToBeErasedEventArgs_GetClassId(swigCPtr);
      }

      public AcMapSelection FeaturesToBeErased { 
        get {
            return GetFeaturesToBeErased();
        } 
      }
      public bool DisplayConfirmationDialog { 
        get {
            return GetDisplayConfirmationDialog();
        } 
        set {
            SetDisplayConfirmationDialog(value);
        } 
      }
      public bool PreventEraseOfFeatures { 
        get {
            return GetPreventEraseOfFeatures();
        } 
        set {
            SetPreventEraseOfFeatures(value);
        } 
      }
    }
}
