/*
 * Wraps a native event args object with two boolean flags. One says whether a handler dealt with
 * the event, and the other says whether editing by cloning is supported. Both properties read and
 * write the native object on every access, so a value set by one handler is what the next reader
 * gets. The only parameterless constructor creates and owns a fresh native object.
 */
namespace Autodesk.Gis.Map.Platform.Internal {
    using System;
    using OSGeo.MapGuide;
    
    public class AcMapEditingCloningSupportedEventArgs : AcMapEventArgs {
      private nint swigCPtr;
    
      public AcMapEditingCloningSupportedEventArgs(nint cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapEditingCloningSupportedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
        swigCPtr = cPtr;
      }

      ~AcMapEditingCloningSupportedEventArgs() {
        Dispose();
      }
    
      /// <summary>
      /// Runs from both explicit calls and the finalizer. Zeroing the pointer afterwards makes
      /// later calls skip the delete, and suppressing finalization stops a second run from the
      /// collector.
      /// </summary>
      public override void Dispose() {
        if(swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          MapApiPINVOKE.delete_AcMapEditingCloningSupportedEventArgs(swigCPtr);
        }
        swigCPtr = System.IntPtr.Zero;
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    
      public static nint getCPtr(AcMapEditingCloningSupportedEventArgs obj) {
        return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
      }

      /// <summary>
      /// Owned, so disposing the wrapper deletes the native object it created.
      /// </summary>
      public AcMapEditingCloningSupportedEventArgs() : this(MapApiPINVOKE.new_AcMapEditingCloningSupportedEventArgs(), true) {
      }
    
      public bool GetHandled() {
        return MapApiPINVOKE.AcMapEditingCloningSupportedEventArgs_GetHandled(swigCPtr);
      }
    
      public void SetHandled(bool bNewValue) {
        MapApiPINVOKE.AcMapEditingCloningSupportedEventArgs_SetHandled(swigCPtr, bNewValue);
      }
    
      public bool GetEditingCloningSupported() {
        return MapApiPINVOKE.AcMapEditingCloningSupportedEventArgs_GetEditingCloningSupported(swigCPtr);
      }
    
      public void SetEditingCloningSupported(bool bNewValue) {
        MapApiPINVOKE.AcMapEditingCloningSupportedEventArgs_SetEditingCloningSupported(swigCPtr, bNewValue);
      }
 
      public override int GetClassId() {
        return MapApiPINVOKE.AcMapEditingCloningSupportedEventArgs_GetClassId(swigCPtr);
      }

      public bool Handled { 
        get {
            return GetHandled();
        } 
        set {
            SetHandled(value);
        } 
      }
      public bool EditingCloningSupported { 
        get {
            return GetEditingCloningSupported();
        } 
        set {
            SetEditingCloningSupported(value);
        } 
      }
    }
}
