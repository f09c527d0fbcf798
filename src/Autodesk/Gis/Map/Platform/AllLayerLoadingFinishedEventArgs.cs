/*
 * Wraps a native notification object, sent when all layers have finished loading, behind a
 * pointer, so managed handlers can receive it and read its class ID. The native object is freed
 * only while this wrapper owns it.
 */
namespace Autodesk.Gis.Map.Platform {
public class AllLayerLoadingFinishedEventArgs : AcMapEventArgs {
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// The pointer is first converted by the interop layer into the form the base class expects, and
  /// the unconverted pointer is kept here for this class's own native calls.
  /// </summary>
  public AllLayerLoadingFinishedEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AllLayerLoadingFinishedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~AllLayerLoadingFinishedEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != global::System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        OSGeo.MapGuide.MapApiPINVOKE.delete_AllLayerLoadingFinishedEventArgs(swigCPtr);
      }
      swigCPtr = global::System.IntPtr.Zero;
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(AllLayerLoadingFinishedEventArgs obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Asks the native side for a new object and passes true, so this wrapper owns it and Dispose
  /// deletes it.
  /// </summary>
  public AllLayerLoadingFinishedEventArgs() : this(OSGeo.MapGuide.MapApiPINVOKE.new_AllLayerLoadingFinishedEventArgs(), true) {
  }

  public override int GetClassId() {
    return OSGeo.MapGuide.MapApiPINVOKE.AllLayerLoadingFinishedEventArgs_GetClassId(swigCPtr);
  }

}

}
