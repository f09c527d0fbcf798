/*
 * Wraps the base native mapping event arguments, which carry a map name and a map. GetName copies
 * a UTF-16 string returned by native code and then frees its buffer. GetMap, used by the Map
 * property, shares the AcMapMap.WrappedMaps cache with the map collection. An event therefore
 * hands out the same wrapper object that other lookups return for that native map.
 */
namespace Autodesk.Gis.Map.Platform {

using System;
using System.Runtime.InteropServices;

using OSGeo.MapGuide;

public class AcMapMappingEventArgs : AcMapEventArgs {
  private IntPtr swigCPtr;

  public AcMapMappingEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapMappingEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapMappingEventArgs() : this(IntPtr.Zero, false) {
  }

  ~AcMapMappingEventArgs() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapMappingEventArgs(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapMappingEventArgs obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public AcMapMappingEventArgs(string name, AcMapMap pmap) : this(MapApiPINVOKE.new_AcMapMappingEventArgs(name, AcMapMap.getCPtr(pmap)), true) {
  }

  public string GetName() {
    IntPtr ptr = MapApiPINVOKE.AcMapMappingEventArgs_GetName(swigCPtr);
    string name = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return name;
  }

  public override int GetClassId() {
    return MapApiPINVOKE.AcMapMappingEventArgs_GetClassId(swigCPtr);
  }

  /// <summary>
  /// Builds a new owning wrapper on every call with no cache check; GetMap calls it only after a
  /// cache miss.
  /// </summary>
  internal AcMapMap GetMapInternal() {
    IntPtr cPtr = MapApiPINVOKE.AcMapMappingEventArgs_GetMapInternal(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (AcMapMap)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }
  
  /// <summary>
  /// On a hit, the cached wrapper is returned and the temporary pointer used as the key is deleted.
  /// On a miss, GetMapInternal fetches a pointer owned by the new wrapper, and the wrapper is then
  /// cached under that pointer.
  /// </summary>
  public AcMapMap GetMap()
  {
    AcMapMap w_map =null;
	System.IntPtr mapPtr= MapApiPINVOKE.AcMapMappingEventArgs_GetMapInternal(swigCPtr);

	
	System.Collections.Hashtable wrappedMaps =AcMapMap.WrappedMaps;
	if ( mapPtr != System.IntPtr.Zero && wrappedMaps.Contains(mapPtr))
	{
       w_map = (AcMapMap)wrappedMaps[mapPtr];

      //  Clean memory here coz we are not  using mapPtr, it was used to find the values at key
	   MapApiPINVOKE.delete_AcMapMap(mapPtr);
	   return w_map;
	}
	
    w_map = GetMapInternal();

	mapPtr = AcMapMap.getCPtr(w_map);
	wrappedMaps[mapPtr]=w_map;

            

     return w_map;

  }

  public AcMapMap Map {
    get{
      return GetMap();
    } 
  }

  public string Name {
    get{
      return GetName();
    } 
  }

}

}
