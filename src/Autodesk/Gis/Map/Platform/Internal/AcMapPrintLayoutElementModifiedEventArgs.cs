/*
 * Extends the element event arguments with an integer modification code by wrapping the native
 * modified-event object. Its pointer is converted for the parent through
 * AcMapPrintLayoutElementModifiedEventArgsToAcMapPrintLayoutElementEventArgs, so the inherited
 * element and layout getters use the converted pointer.
 */
using System;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal
{
using System;

public class AcMapPrintLayoutElementModifiedEventArgs : AcMapPrintLayoutElementEventArgs {
  private IntPtr swigCPtr;

  public AcMapPrintLayoutElementModifiedEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapPrintLayoutElementModifiedEventArgsToAcMapPrintLayoutElementEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapPrintLayoutElementModifiedEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapPrintLayoutElementModifiedEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapPrintLayoutElementModifiedEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public new static IntPtr getCPtr(AcMapPrintLayoutElementModifiedEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// The modification value goes to native code unchanged; this class gives it no meaning or check.
  /// </summary>
  public AcMapPrintLayoutElementModifiedEventArgs(MgPrintLayoutElementBase pElement, AcMapPrintLayout pLayout, int modification) : this(MapApiPINVOKE.new_AcMapPrintLayoutElementModifiedEventArgs(MgPrintLayoutElementBase.getCPtr(pElement), AcMapPrintLayout.getCPtr(pLayout), modification), true) {
  }

  public int GetModification() {
    int ret = MapApiPINVOKE.AcMapPrintLayoutElementModifiedEventArgs_GetModification(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides the parent's class id so the id comes from this derived native type.
  /// </summary>
  public override int GetClassId() {
    int ret = MapApiPINVOKE.AcMapPrintLayoutElementModifiedEventArgs_GetClassId(swigCPtr);
    return ret;
  }

  public int Modification {
    get {
      return GetModification();
    }
  }

}

}
