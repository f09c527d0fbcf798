/*
 * Wraps a native layer group. The string constructor creates and owns a new native group, and the
 * (IntPtr, bool) constructor adopts an existing one. Name and ExpandInLegend are properties over
 * get/set methods, and each of those methods forwards swigCPtr to a MapApiPINVOKE call.
 */
using System;
using System.Runtime.InteropServices;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform;

public class AcMapLayerGroup : MgLayerGroup {
  private IntPtr swigCPtr;

  public new static IntPtr getCPtr(AcMapLayerGroup obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapLayerGroup(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public AcMapLayerGroup(string groupName) : this(MapApiPINVOKE.new_AcMapLayerGroup(groupName), true) {
  }

  public string Name {
    set {
      SetName(value);
    } 
    get {
      return GetName();
    } 
  }

  public bool ExpandInLegend {
    set {
      SetExpandInLegend(value);
    } 
    get {
      return GetExpandInLegend();
    } 
  }

  /// <summary>
  /// SetName is neither virtual nor an override, so the Name setter always reaches this native
  /// call, even on subclasses. GetName, by contrast, can be overridden.
  /// </summary>
  public void SetName(string groupName) {
    MapApiPINVOKE.AcMapLayerGroup_SetName(swigCPtr, groupName);
  }

  public override string GetName() {
    // The name is copied out of the native UTF-16 buffer before FreeCoTaskMem releases it. A zero
    // pointer gives null.
    IntPtr ptr = MapApiPINVOKE.AcMapLayerGroup_GetName(swigCPtr);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  public override void SetVisible(bool visible) {
    MapApiPINVOKE.AcMapLayerGroup_SetVisible(swigCPtr, visible);
  }

  public virtual int GetOrder() {
    int ret = MapApiPINVOKE.AcMapLayerGroup_GetOrder(swigCPtr);
    return ret;
  }

  public override bool GetExpandInLegend() {
    bool ret = MapApiPINVOKE.AcMapLayerGroup_GetExpandInLegend(swigCPtr);
    return ret;
  }

  public override void SetExpandInLegend(bool expandInLegend) {
    MapApiPINVOKE.AcMapLayerGroup_SetExpandInLegend(swigCPtr, expandInLegend);
  }

  public AcMapLayerGroup(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapLayerGroupToMgLayerGroup(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapLayerGroup() : this(IntPtr.Zero, false) {
  }

  ~AcMapLayerGroup() {
    Dispose();
  }
}
