/*
 * Carries a resource identifier and an ltName string for a map event, both held in the native
 * object that swigCPtr points to. The public constructor creates and owns that object from the two
 * values. The getters read the values back through MapApiPINVOKE, not from managed fields, and
 * Dispose releases the native object once, only when it is owned.
 */
using System;
using System.Runtime.InteropServices;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform;

public class AcMapLongTransactionEventArgs : AcMapEventArgs {
  private IntPtr swigCPtr;

  public new static IntPtr getCPtr(AcMapLongTransactionEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapLongTransactionEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public AcMapLongTransactionEventArgs(MgResourceIdentifier resource, string ltName) : this(MapApiPINVOKE.new_AcMapLongTransactionEventArgs(MgResourceIdentifier.getCPtr(resource), ltName), true) {
  }

  public MgResourceIdentifier GetResourceIdentifier() {
    // Returns a new owning wrapper, or null if the native side gives a zero pointer.
    IntPtr cPtr = MapApiPINVOKE.AcMapLongTransactionEventArgs_GetResourceIdentifier(swigCPtr);
    MgResourceIdentifier ret = (cPtr == IntPtr.Zero) ? null : (MgResourceIdentifier)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public string GetLtName() {
    // The string is copied before its native buffer is freed, and a zero pointer yields null.
    IntPtr ptr = MapApiPINVOKE.AcMapLongTransactionEventArgs_GetLtName(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public override int GetClassId() {
    int ret = MapApiPINVOKE.AcMapLongTransactionEventArgs_GetClassId(swigCPtr);
    return ret;
  }

  public AcMapLongTransactionEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapLongTransactionEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapLongTransactionEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapLongTransactionEventArgs() {
    Dispose();
  }
}
