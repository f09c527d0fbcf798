/*
 * Wraps the per-database native map management service. It lists, creates and duplicates maps,
 * switches the current map, and raises added, removed, to-become-current, became-current and
 * renamed events through its On methods. GetInstance keeps one managed wrapper per native service
 * pointer in the static g_htService table and hooks the database's DatabaseToBeDestroyed event
 * when it first creates one. When that event fires, the handler drops the service from
 * g_htService. It then disposes and removes each cached map in AcMapMap.WrappedMaps whose display
 * map belongs to that database, unhooks itself and disposes the service wrapper.
 */
namespace Autodesk.Gis.Map.Platform {
using System;
using System.Collections;
using System.Collections.Generic;


using Autodesk.AutoCAD.Runtime;
using Autodesk.AutoCAD.DatabaseServices;

using OSGeo.MapGuide;

public class AcMapMapManagementService : MgService {
  private IntPtr swigCPtr;

  public AcMapMapManagementService(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapMapManagementServiceToMgService(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
	// Owning wrappers are registered against their native pointer, and Dispose unregisters before
	// deleting, so the registration ends before the native object is freed.
	if (cPtr != IntPtr.Zero && cMemoryOwn ) MapApiPINVOKE.RegisterWrapper(cPtr,this);
  }

  protected AcMapMapManagementService() : this(IntPtr.Zero, false) {
  }

  ~AcMapMapManagementService() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
	  MapApiPINVOKE.UnregisterWrapper(swigCPtr, this);
      MapApiPINVOKE.delete_AcMapMapManagementService(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapMapManagementService obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Each event has a matching On method that raises it only when a handler is attached, and an
  /// internal accessor that returns its handler list.
  /// </summary>
  public event MapAddedHandler MapAdded;

    public void OnMapAdded(AcMapMappingEventArgs args) {
      if (MapAdded != null)
        MapAdded(this, args);
    }
	
   /// <summary>
   /// Returns null rather than an empty array when nothing is subscribed.
   /// </summary>
   internal Delegate[] GetListenersOfMapAddedEvent(){
	if (MapAdded != null){
    return MapAdded.GetInvocationList();
	}
	else 
	return null;

    }

  public event MapRemovedHandler MapRemoved;

    public void OnMapRemoved(AcMapMappingEventArgs args) {
      if (MapRemoved != null)
        MapRemoved(this, args);
    }
	
   internal Delegate[] GetListenersOfMapRemovedEvent(){
	if (MapRemoved != null){
    return MapRemoved.GetInvocationList();
	}
	else 
	return null;

    }

  public event MapToBecomeCurrentHandler MapToBecomeCurrent;

    public void OnMapToBecomeCurrent(AcMapMapChangeEventArgs args) {
      if (MapToBecomeCurrent != null)
        MapToBecomeCurrent(this, args);
    }
	
   internal Delegate[] GetListenersOfMapToBecomeCurrentEvent(){
	if (MapToBecomeCurrent != null){
    return MapToBecomeCurrent.GetInvocationList();
	}
	else 
	return null;

    }

  public event MapBecameCurrentHandler MapBecameCurrent;

    public void OnMapBecameCurrent(AcMapMapChangeEventArgs args) {
      if (MapBecameCurrent != null)
        MapBecameCurrent(this, args);
    }
	
   internal Delegate[] GetListenersOfMapBecameCurrentEvent(){
	if (MapBecameCurrent != null){
    return MapBecameCurrent.GetInvocationList();
	}
	else 
	return null;

    }

  public event MapRenamedHandler MapRenamed;

    public void OnMapRenamed(AcMapMapChangeEventArgs args) {
      if (MapRenamed != null)
        MapRenamed(this, args);
    }
	
   internal Delegate[] GetListenersOfMapRenamedEvent(){
	if (MapRenamed != null){
    return MapRenamed.GetInvocationList();
	}
	else 
	return null;

    }

  /// <summary>
  /// createObject picks the wrapper class from the class id, namespace and class name the native
  /// object reports, and the returned wrapper owns the pointer; a zero pointer gives null.
  /// </summary>
  public AcMapMapCollection GetMaps() {
    IntPtr cPtr = MapApiPINVOKE.AcMapMapManagementService_GetMaps(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : (AcMapMapCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public AcMapMap CreateNewMap(string mapName) {
    IntPtr cPtr = MapApiPINVOKE.AcMapMapManagementService_CreateNewMap(swigCPtr, mapName);
    return (cPtr == IntPtr.Zero) ? null : (AcMapMap)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public AcMapMap DuplicateMap(AcMapMap map) {
    IntPtr cPtr = MapApiPINVOKE.AcMapMapManagementService_DuplicateMap(swigCPtr, AcMapMap.getCPtr(map));
    return (cPtr == IntPtr.Zero) ? null : (AcMapMap)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public void SetCurrentMap(AcMapMap map) {
    MapApiPINVOKE.AcMapMapManagementService_SetCurrentMap(swigCPtr, AcMapMap.getCPtr(map));
  }

  internal static AcMapMapManagementService GetInstanceInternal(long unmanagedDb) {
    IntPtr cPtr = MapApiPINVOKE.AcMapMapManagementService_GetInstanceInternal(unmanagedDb);
    return (cPtr == IntPtr.Zero) ? null : (AcMapMapManagementService)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public override int GetClassId() {
    return MapApiPINVOKE.AcMapMapManagementService_GetClassId(swigCPtr);
  }


  /// <summary>
  /// Maps each native service pointer to its managed wrapper, so repeated GetInstance calls for one
  /// database return the same wrapper and so keep the same event subscribers.
  /// </summary>
  private static Hashtable g_htService = new Hashtable();

  public static AcMapMapManagementService GetInstance(Database db)
  {


	    AcMapMapManagementService w_mms = null;
	    // The database's unmanaged pointer is passed as a 64-bit value to look up its service.
	    IntPtr w_mmsPtr = MapApiPINVOKE.AcMapMapManagementService_GetInstanceInternal(db.UnmanagedObject.ToInt64());
		 
		// On a hit, the freshly fetched pointer served only as the table key and is deleted, and
		// the cached wrapper is returned.
		if ( g_htService.Contains(w_mmsPtr))
		{
			 //  Clean memory here coz we are not using Cptr, it was used to find the values at key
			 MapApiPINVOKE.delete_AcMapMapManagementService(w_mmsPtr);
			 w_mms = (AcMapMapManagementService) g_htService[w_mmsPtr];
		}
		else if (w_mmsPtr != IntPtr.Zero)
		{
			w_mms = (AcMapMapManagementService)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(w_mmsPtr), 
				MapApiPINVOKE.getNameSpace(w_mmsPtr), MapApiPINVOKE.getClassName(w_mmsPtr), w_mmsPtr, true);
			g_htService[w_mmsPtr] = w_mms;

			// Hooked only when the wrapper is first created and cached, so the cleanup handler is
			// attached once per cached service.
			db.DatabaseToBeDestroyed += new EventHandler (w_mms.DatabaseToBeDestroyed);

		}
	

		return w_mms;

  }


  /// <summary>
  /// Reads the current map from AcMapMap's static accessor rather than through this service's
  /// native pointer.
  /// </summary>
  public AcMapMap GetCurrentMap()
  {
      return AcMapMap.GetCurrentMap(); 
  }  

  public  AcMapMap CurrentMap {
               get {
                   return GetCurrentMap();
               }
			    set {
                    SetCurrentMap(value);
                 }

			   }

  
  // Database to be destroyed is handled here.. Since we need to clean up Manual Handling of wrapper classes.
  
  private void DatabaseToBeDestroyed(object sender, System.EventArgs e)
  {
	 // Anything other than a Database sender is ignored.
	 Autodesk.AutoCAD.DatabaseServices.Database db = sender as Database;

	 if (db != null)
	 {

	    AcMapMapManagementService w_mms = null;

	    // Looks the service up again by the dying database's pointer, with the same
	    // delete-the-key-pointer step as GetInstance.
	    IntPtr w_mmsPtr = MapApiPINVOKE.AcMapMapManagementService_GetInstanceInternal(db.UnmanagedObject.ToInt64());


		 
		if ( g_htService.Contains(w_mmsPtr))
		{
			 //  Clean memory here coz we are not using Cptr, it was used to find the values at key
			 MapApiPINVOKE.delete_AcMapMapManagementService(w_mmsPtr);
			 w_mms = (AcMapMapManagementService) g_htService[w_mmsPtr];


			 g_htService.Remove(w_mmsPtr);
			// Now Loop through all maps in the list

			Hashtable  mapHash = AcMapMap.WrappedMaps;
			
			// Keys are collected first and removed in a second loop because a Hashtable cannot be
			// changed while its keys are being enumerated.
			List<IntPtr> mapKeyToRemove = new List<IntPtr>();
			foreach (IntPtr mapPtr in mapHash.Keys)
			{
				// Now get into Map pointer
               
				AcMapMap amap = mapHash[mapPtr] as AcMapMap;
				// Each cached map's database is reached through its display-management map, and
				// only maps of the database being destroyed are picked.
				Database mapDb = Autodesk.Gis.Map.Platform.Interop.AcMapDisplayManagementService.GetDMMapFromMap(amap).Database;

				//  Clean the map from mappingservice list and dispose the map
				if ( db== mapDb)
				{
					mapKeyToRemove.Add(mapPtr);
				}
			}

			foreach ( IntPtr mapPtr in mapKeyToRemove)
            {
                AcMapMap amap = mapHash[mapPtr] as AcMapMap;
                // Each picked wrapper is disposed and dropped from the shared cache, so a later
                // GetItem or GetMap builds a fresh wrapper.
                amap.Dispose(); 
                mapHash.Remove(mapPtr);
            }

		
		}
		// Only a service found in g_htService is unhooked and disposed; otherwise w_mms stays null
		// and nothing more happens.
		if (w_mms != null)
		{
			// A new delegate instance can remove the earlier one because delegate equality
			// compares target and method, so the handler added in GetInstance is detached.
			db.DatabaseToBeDestroyed -= new EventHandler (w_mms.DatabaseToBeDestroyed);
			 // It is essential to dispose this coz we have established a link to Mapping Service with db.
			// and we want to clear it 

	        w_mms.Dispose();       
		}
	 }
  }

  public AcMapMapCollection  Maps {
           get {
               return GetMaps();
           }
   }
	 
 }

}
