/*
 * Wraps a native object describing a keyword chosen during editing: the selected option string, a
 * point collection, two double collections for bulges and m-values, and a handled flag. One
 * constructor builds an empty native object, and the other fills all four values at once. Setters
 * exist for the collections and the flag, but the option is exposed only as a read-only property,
 * even though SetSelectedOption is public. Every accessor goes to the native object, and each
 * collection getter wraps the returned pointer in a new managed object.
 */
namespace Autodesk.Gis.Map.Platform.Internal {
    using System;
    using System.Runtime.InteropServices;
    using OSGeo.MapGuide;
    
    public class AcMapEditingKeyWordSelectedArgs : AcMapEventArgs {
      private nint swigCPtr;
    
      public AcMapEditingKeyWordSelectedArgs(nint cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapEditingKeyWordSelectedArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
        swigCPtr = cPtr;
      }

      ~AcMapEditingKeyWordSelectedArgs() {
        Dispose();
      }
    
      public override void Dispose() {
        if(swigCPtr != System.IntPtr.Zero && swigCMemOwn) {
          swigCMemOwn = false;
          MapApiPINVOKE.delete_AcMapEditingKeyWordSelectedArgs(swigCPtr);
        }
        swigCPtr = System.IntPtr.Zero;
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    
      public static nint getCPtr(AcMapEditingKeyWordSelectedArgs obj) {
        return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
      }

      /// <summary>
      /// Creates an owned native object with nothing set. The collection getters then return null
      /// whenever the native side reports zero pointers.
      /// </summary>
      public AcMapEditingKeyWordSelectedArgs() : this(MapApiPINVOKE.new_AcMapEditingKeyWordSelectedArgs__SWIG_0(), true) {
      }
    
      /// <summary>
      /// Each collection is passed as its native pointer via getCPtr rather than as managed data,
      /// and the resulting native object is owned by this wrapper.
      /// </summary>
      public AcMapEditingKeyWordSelectedArgs(string option, OSGeo.MapGuide.MgPointCollection points, OSGeo.MapGuide.MgDoubleCollection bulges, OSGeo.MapGuide.MgDoubleCollection mvalues) : this(MapApiPINVOKE.new_AcMapEditingKeyWordSelectedArgs__SWIG_1(option, OSGeo.MapGuide.MgPointCollection.getCPtr(points), OSGeo.MapGuide.MgDoubleCollection.getCPtr(bulges), OSGeo.MapGuide.MgDoubleCollection.getCPtr(mvalues)), true) {
      }
    
      /// <summary>
      /// Copies the UTF-16 buffer into a managed string before freeing it. A zero pointer yields
      /// null, and the free is then a no-op.
      /// </summary>
      public string GetSelectedOption() {
        nint ptr = MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_GetSelectedOption(swigCPtr);
        string ret = Marshal.PtrToStringUni(ptr);
        Marshal.FreeCoTaskMem(ptr);
        return ret;
      }
    
      public void SetSelectedOption(string option) {
        MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_SetSelectedOption(swigCPtr, option);
      }
     
      /// <summary>
      /// Each call wraps the returned pointer in a new MgPointCollection, or returns null for zero.
      /// The cast throws if createObject produces a different type.
      /// </summary>
      public OSGeo.MapGuide.MgPointCollection GetPoints() {
        nint cPtr = MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_GetPoints(swigCPtr);
        return (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgPointCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
      }
    
      public void SetPoints(OSGeo.MapGuide.MgPointCollection points) {
        MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_SetPoints(swigCPtr, OSGeo.MapGuide.MgPointCollection.getCPtr(points));
      }
    
      /// <summary>
      /// Same null-or-new-wrapper pattern as GetPoints, cast to MgDoubleCollection.
      /// </summary>
      public OSGeo.MapGuide.MgDoubleCollection GetBulges() {
        nint cPtr = MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_GetBulges(swigCPtr);
        return (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgDoubleCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
      }
    
      public void SetBulges(OSGeo.MapGuide.MgDoubleCollection bugles) {
        MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_SetBulges(swigCPtr, OSGeo.MapGuide.MgDoubleCollection.getCPtr(bugles));
      }
    
      public OSGeo.MapGuide.MgDoubleCollection GetMValues() {
        nint cPtr = MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_GetMValues(swigCPtr);
        return (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgDoubleCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
      }
    
      public void SetMValues(OSGeo.MapGuide.MgDoubleCollection mvalues) {
        MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_SetMValues(swigCPtr, OSGeo.MapGuide.MgDoubleCollection.getCPtr(mvalues));
      }
    
      /// <summary>
      /// Reads the flag from the native object each time, so it reflects any earlier SetHandled on
      /// the same native object.
      /// </summary>
      public bool GetHandled() {
        bool ret = MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_GetHandled(swigCPtr);
        return ret;
      }
     
      public void SetHandled(bool bHandled) {
        MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_SetHandled(swigCPtr, bHandled);
      }
      public override int GetClassId() {
        return MapApiPINVOKE.AcMapEditingKeyWordSelectedArgs_GetClassId(swigCPtr);
      }

      /// <summary>
      /// Read-only here, so changing the option after construction means calling SetSelectedOption
      /// directly.
      /// </summary>
      public string SelectedOption { 
        get {
            return GetSelectedOption();
        } 
      }
      public OSGeo.MapGuide.MgPointCollection Points { 
        get {
            return GetPoints();
        } 
        set {
            SetPoints(value);
        } 
      }
      public OSGeo.MapGuide.MgDoubleCollection Bulges { 
        get {
            return GetBulges();
        } 
        set {
            SetBulges(value);
        } 
      }
      public OSGeo.MapGuide.MgDoubleCollection MValues { 
        get {
            return GetMValues();
        } 
        set {
            SetMValues(value);
        } 
      }
      /// <summary>
      /// Backed by native storage, so a handler that sets this is seen by any later reader of the
      /// same native object.
      /// </summary>
      public bool Handled { 
        get {
            return GetHandled();
        } 
        set {
            SetHandled(value);
        } 
      }
    }
}
