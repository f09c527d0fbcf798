/*
 * Wraps a native long-transaction event-argument object built from a resource identifier and a
 * name. The public constructor creates the native object and owns it, GetHandled and SetHandled
 * forward to native calls, and Dispose frees the native object once when this wrapper owns it.
 */
namespace Autodesk.Gis.Map.Platform {
using System;

public class AcMapLongTransactionToBeEventArgs : AcMapLongTransactionEventArgs {
  private IntPtr swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base argument type, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  public AcMapLongTransactionToBeEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapLongTransactionToBeEventArgsToAcMapLongTransactionEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapLongTransactionToBeEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapLongTransactionToBeEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing the flag before the delete and zeroing the pointer after it make a repeated Dispose
    // skip the native delete.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapLongTransactionToBeEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapLongTransactionToBeEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public AcMapLongTransactionToBeEventArgs(OSGeo.MapGuide.MgResourceIdentifier resource, string ltName) : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapLongTransactionToBeEventArgs(OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), ltName), true) {
  }

  public bool GetHandled() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapLongTransactionToBeEventArgs_GetHandled(swigCPtr);
  }

  public void SetHandled() {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapLongTransactionToBeEventArgs_SetHandled(swigCPtr);
  }

  public override int GetClassId() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapLongTransactionToBeEventArgs_GetClassId(swigCPtr);
  }

}

}
