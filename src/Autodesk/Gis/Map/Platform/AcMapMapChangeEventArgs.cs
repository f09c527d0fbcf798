/*
 * Wraps a native map-change event argument object, which adds a new name to the name and map held
 * by its base mapping event arguments. Dispose frees the native object only when this wrapper owns
 * it. The new name comes back from a native call as a string buffer that has to be released.
 */
namespace Autodesk.Gis.Map.Platform {

using System;
using System.Runtime.InteropServices;

using OSGeo.MapGuide;

public class AcMapMapChangeEventArgs : AcMapMappingEventArgs {
  private IntPtr swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own native type, while swigCPtr keeps the
  /// original so calls specific to this type use the right address.
  /// </summary>
  public AcMapMapChangeEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapMapChangeEventArgsToAcMapMappingEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapMapChangeEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapMapChangeEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    // Clearing the ownership flag before deleting stops a repeated Dispose from freeing the native
    // object a second time.
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapMapChangeEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapMapChangeEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public AcMapMapChangeEventArgs(string name, string newName, AcMapMap pMap) : this(MapApiPINVOKE.new_AcMapMapChangeEventArgs(name, newName, AcMapMap.getCPtr(pMap)), true) {
  }

  public string GetNewName() {
    IntPtr ptr = MapApiPINVOKE.AcMapMapChangeEventArgs_GetNewName(swigCPtr);
    string newName = Marshal.PtrToStringUni(ptr);
    // The native buffer is freed right after its UTF-16 text is copied into a managed string.
    Marshal.FreeCoTaskMem(ptr);
    return newName;
  }

  public override int GetClassId() {
    return MapApiPINVOKE.AcMapMapChangeEventArgs_GetClassId(swigCPtr);
  }

  public string NewName {
    get{
      return GetNewName();
    } 
  }

}

}
