using System;

using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal {
/// <summary>
/// This is a managed wrapper over a native event-args object; swigCPtr holds the derived-class
/// pointer, while the base holds the converted base pointer.
/// </summary>
public class AcMapActionHandledEventArgs : AcMapEventArgs {
  private IntPtr swigCPtr;

  public AcMapActionHandledEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapActionHandledEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapActionHandledEventArgs() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// The finalizer frees native memory only when this wrapper owns it.
  /// </summary>
  ~AcMapActionHandledEventArgs() {
    Dispose();
  }

  public override void Dispose() { 
    // Clearing the ownership flag before deleting prevents a second delete if Dispose runs again.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapActionHandledEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapActionHandledEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }
  public AcMapActionHandledEventArgs(int geometryType, AcMapLayer pLayer) : this(MapApiPINVOKE.new_AcMapActionHandledEventArgs(geometryType, AcMapLayer.getCPtr(pLayer)), true) {
  }

  /// <summary>Gets whether or not this active event has been handled 
  /// by other clients.</summary>
  /// <return>The value indicating whether event has been 
  /// handled.</return>
  public virtual bool GetHandled() {
    bool ret = MapApiPINVOKE.AcMapActionHandledEventArgs_GetHandled(swigCPtr);
    return ret;
  }

  /// <summary>Marks this active event as handled.</summary>
  public virtual void SetHandled() {
    MapApiPINVOKE.AcMapActionHandledEventArgs_SetHandled(swigCPtr);
  }

  /// <summary>Gets the action type that is being used to instantiate 
  /// this event.</summary>
  /// <return>The action type that is being used to instantiate this 
  /// event.</return>
  public virtual int GetActionType() {
    int ret = MapApiPINVOKE.AcMapActionHandledEventArgs_GetActionType(swigCPtr);
    return ret;
  }

  /// <summary>Gets the layer that was clicked. This will only get set 
  /// for a loadable layer that is accepting a click event.</summary>
  /// <return>A pointer to the layer in a click event - NULL if no 
  /// associated layer.</return>
  public virtual AcMapLayer GetLayer() {
    IntPtr cPtr = MapApiPINVOKE.AcMapActionHandledEventArgs_GetLayer(swigCPtr);
    // The returned layer wrapper is created with ownership set to true, so it frees its native
    // object on dispose.
    return (cPtr == IntPtr.Zero) ? null : (AcMapLayer)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public override int GetClassId() {
    int ret = MapApiPINVOKE.AcMapActionHandledEventArgs_GetClassId(swigCPtr);
    return ret;
  }

  public int ActionType {
    get { return GetActionType(); }
  }

  public AcMapLayer Layer {
    get { return GetLayer(); }
  }
}

}
