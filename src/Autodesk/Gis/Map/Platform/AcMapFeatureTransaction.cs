/*
 * Exposes a native transaction through the MgTransaction overrides, passing swigCPtr to a
 * MapApiPINVOKE call for commit, rollback, save points and the feature source. The two Rollback
 * overloads reach different native entry points: one takes no name, and the other rolls back to a
 * named save point. Ownership follows the flag given to the (IntPtr, bool) constructor. The
 * protected constructor starts with a zero pointer and no ownership, so Dispose then deletes
 * nothing.
 */
using System;
using System.Runtime.InteropServices;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform;

public class AcMapFeatureTransaction : MgTransaction {
  private IntPtr swigCPtr;

  public new static IntPtr getCPtr(AcMapFeatureTransaction obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapFeatureTransaction(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public override void Commit() {
    MapApiPINVOKE.AcMapFeatureTransaction_Commit(swigCPtr);
  }

  public override void Rollback() {
    MapApiPINVOKE.AcMapFeatureTransaction_Rollback__SWIG_0(swigCPtr);
  }

  public override string AddSavePoint(string suggestName) {
    // The returned name comes from the native result, not from suggestName. PtrToStringUni copies
    // it before FreeCoTaskMem releases the native buffer, so these two lines must stay in this
    // order.
    IntPtr ptr = MapApiPINVOKE.AcMapFeatureTransaction_AddSavePoint(swigCPtr, suggestName);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public override void ReleaseSavePoint(string savePointName) {
    MapApiPINVOKE.AcMapFeatureTransaction_ReleaseSavePoint(swigCPtr, savePointName);
  }

  public override void Rollback(string savePointName) {
    MapApiPINVOKE.AcMapFeatureTransaction_Rollback__SWIG_1(swigCPtr, savePointName);
  }

  public override MgResourceIdentifier GetFeatureSource() {
    IntPtr cPtr = MapApiPINVOKE.AcMapFeatureTransaction_GetFeatureSource(swigCPtr);
    MgResourceIdentifier ret = (cPtr == IntPtr.Zero) ? null : (MgResourceIdentifier)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public virtual bool IsNestedTransaction() {
    bool ret = MapApiPINVOKE.AcMapFeatureTransaction_IsNestedTransaction(swigCPtr);
    return ret;
  }

  public AcMapFeatureTransaction(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapFeatureTransactionToMgTransaction(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapFeatureTransaction() : this(IntPtr.Zero, false) {
  }

  ~AcMapFeatureTransaction() {
    Dispose();
  }
}
