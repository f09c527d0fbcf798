/*
 * Wraps a native event argument object that describes a change to a map. It carries the name and
 * map of its base mapping event arguments plus an integer of modification bits. Building one from
 * a name, map and bits creates and owns a new native object, and Modification reads the bits back
 * through a native call.
 */
namespace Autodesk.Gis.Map.Platform {
using System;

using OSGeo.MapGuide;

public class AcMapMapObjectModifiedEventArgs : AcMapMappingEventArgs {
  private IntPtr swigCPtr;

  public AcMapMapObjectModifiedEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapMapObjectModifiedEventArgsToAcMapMappingEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapMapObjectModifiedEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapMapObjectModifiedEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    // The ownership flag is cleared before deleting, so a repeated Dispose or the finalizer does
    // not free the same native object twice.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapMapObjectModifiedEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapMapObjectModifiedEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public AcMapMapObjectModifiedEventArgs(string name, AcMapMap pMap, int modificationBits) : this(MapApiPINVOKE.new_AcMapMapObjectModifiedEventArgs(name, AcMapMap.getCPtr(pMap), modificationBits), true) {
  }

  public int GetModification() {
    return MapApiPINVOKE.AcMapMapObjectModifiedEventArgs_GetModification(swigCPtr);
  }

  public override int GetClassId() {
    return MapApiPINVOKE.AcMapMapObjectModifiedEventArgs_GetClassId(swigCPtr);
  }

  public int Modification {
    get{
      return GetModification();
    } 
  }

}

}
