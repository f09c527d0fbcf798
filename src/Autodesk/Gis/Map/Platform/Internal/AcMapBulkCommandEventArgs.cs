/*
 * Wraps a native bulk-command event-arguments object reached through MapApiPINVOKE. The public
 * pointer constructor passes the base class the pointer converted to the base type and keeps the
 * original pointer for this class's own native calls. Each getter and property forwards to native
 * code with that pointer. Dispose deletes the native object only when this wrapper owns it, then
 * lets the base class release its share.
 */
using System;
using System.Runtime.InteropServices;

using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal {

public class AcMapBulkCommandEventArgs : AcMapEventArgs {
  private IntPtr swigCPtr;

  public AcMapBulkCommandEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapBulkCommandEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapBulkCommandEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapBulkCommandEventArgs() {
    Dispose();
  }

  public override void Dispose() { 
    // Ownership is cleared before the native delete, so a later finalizer run or second Dispose
    // does not delete the same object twice.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapBulkCommandEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapBulkCommandEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  /// <summary>
  /// Creates a new native object and claims ownership by passing true, so Dispose will delete it.
  /// </summary>
  public AcMapBulkCommandEventArgs(string name, bool bCommandWasCancelled) : this(MapApiPINVOKE.new_AcMapBulkCommandEventArgs(name, bCommandWasCancelled), true) {
  }

  public string GetGlobalCmdName() {
    IntPtr cPtr = MapApiPINVOKE.AcMapBulkCommandEventArgs_GetGlobalCmdName(swigCPtr);
    string ret =  Marshal.PtrToStringUni(cPtr);
    // The native buffer is copied into a managed string before it is freed, so the returned string
    // stays valid afterwards.
    Marshal.FreeCoTaskMem(cPtr); return ret;
  }

  public bool GetCommandWasCancelled() {
    bool ret = MapApiPINVOKE.AcMapBulkCommandEventArgs_GetCommandWasCancelled(swigCPtr);
    return ret;
  }

  public override int GetClassId() {
    int ret = MapApiPINVOKE.AcMapBulkCommandEventArgs_GetClassId(swigCPtr);
    return ret;
  }

  public string GlobalCmdName {
    get { return GetGlobalCmdName(); }
  }

  public bool CommandWasCancelled {
    get { return GetCommandWasCancelled(); }
  }
}

}
