/*
 * Wraps a native identity collection as an MgPropertyCollection and adds only its own class id and
 * disposal. The (IntPtr, bool) constructor hands the base class the pointer converted by
 * AcMapIdentityCollectionToMgPropertyCollection, while swigCPtr keeps the unconverted one, so both
 * levels refer to one native object.
 */
using System;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform;

public class AcMapIdentityCollection : MgPropertyCollection {
  private IntPtr swigCPtr;

  public new static IntPtr getCPtr(AcMapIdentityCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapIdentityCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public override int GetClassId() {
    int ret = MapApiPINVOKE.AcMapIdentityCollection_GetClassId(swigCPtr);
    return ret;
  }

  public AcMapIdentityCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapIdentityCollectionToMgPropertyCollection(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapIdentityCollection() : this(IntPtr.Zero, false) {
  }

  ~AcMapIdentityCollection() {
    Dispose();
  }
}
