/*
 * Carries the print-layout element and the layout involved in an element event by wrapping a
 * native event-args object. It can wrap an existing native pointer or create a new native object
 * from an element and a layout. Its getters rebuild managed wrappers from the pointers native code
 * returns.
 */
using System;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal
{
using System;

public class AcMapPrintLayoutElementEventArgs : AcMapEventArgs {
  private IntPtr swigCPtr;

  public AcMapPrintLayoutElementEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapPrintLayoutElementEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapPrintLayoutElementEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapPrintLayoutElementEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Same owning-only release as the other wrappers: the flag is cleared before the delete, so a
    // second call frees nothing.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapPrintLayoutElementEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public new static IntPtr getCPtr(AcMapPrintLayoutElementEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Passes both wrappers' native pointers to new_AcMapPrintLayoutElementEventArgs and marks the
  /// result as owned, so Dispose frees it.
  /// </summary>
  public AcMapPrintLayoutElementEventArgs(MgPrintLayoutElementBase pElement, AcMapPrintLayout pLayout) : this(MapApiPINVOKE.new_AcMapPrintLayoutElementEventArgs(MgPrintLayoutElementBase.getCPtr(pElement), AcMapPrintLayout.getCPtr(pLayout)), true) {
  }

  public MgPrintLayoutElementBase GetElement() {
    IntPtr cPtr = MapApiPINVOKE.AcMapPrintLayoutElementEventArgs_GetElement(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (MgPrintLayoutElementBase)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public AcMapPrintLayout GetLayout() {
    IntPtr cPtr = MapApiPINVOKE.AcMapPrintLayoutElementEventArgs_GetLayout(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (AcMapPrintLayout)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// Reports the class id that native code returns for this object.
  /// </summary>
  public override int GetClassId() {
    int ret = MapApiPINVOKE.AcMapPrintLayoutElementEventArgs_GetClassId(swigCPtr);
    return ret;
  }

  public MgPrintLayoutElementBase Element {
    get {
      return GetElement();
    }
  }

  public AcMapPrintLayout Layout {
    get {
      return GetLayout();
    }
  }

}

}
