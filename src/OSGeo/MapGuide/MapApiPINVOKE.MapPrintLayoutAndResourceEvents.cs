/*
 * Relays events whose source arrives as an IntPtr to the managed handlers subscribed on the
 * wrapper objects registered for that source. Each static On... method turns the args pointer into
 * a typed event-args object through createObject. It then looks up the Hashtable of wrappers
 * stored for the source pointer in the shared cppToWrappers table and walks a cloned copy of it.
 * For every wrapper it fetches that event's listener array and calls each handler with the raw
 * source pointer and the one shared args object. A handler exception is swallowed unless the
 * handler's method carries an AcMapEventAttribute with ThrowException set; in that case dispatch
 * stops and the exception is rethrown to whoever called the On... method.
 */
namespace OSGeo.MapGuide {
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Reflection;
using Microsoft.Win32;

partial class MapApiPINVOKE
{
  /// <summary>
  /// Delivers the layer-cache-loading-started event to every handler on every AcMapMap wrapper
  /// registered for __evtSrc. It returns silently when no wrapper is registered. Handlers run
  /// wrapper by wrapper, in the order each wrapper's listener array gives. The other On... methods
  /// in this class follow these same steps and differ only in the args type, the wrapper type, the
  /// listener getter and the handler type.
  /// </summary>
  public static void OnAcMapMap_LayerCacheLoadingStarted(IntPtr __evtSrc, IntPtr args)
  {
		// The args object is built before the wrapper lookup, so it is created even when nobody is
		// listening. The direct cast means that if createObject returns an object of another type,
		// an InvalidCastException leaves this method before any handler runs.
		Autodesk.Gis.Map.Platform.LayerCacheLoadingStartedEventArgs e=((Autodesk.Gis.Map.Platform.LayerCacheLoadingStartedEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		// The Hashtable indexer returns null for a key it does not hold, so an unregistered source
		// pointer yields null here instead of throwing. Only the keys of the inner table, the
		// wrapper objects, are used; its values are ignored.
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		// A null lookup ends the call with no handler invoked and no error, although the args
		// object built above has already been created.
		if (wrappers==null) return;
	else {
		// Clone makes a shallow copy, so a handler that registers or drops a wrapper for this
		// pointer changes only the live table, not the one being enumerated. Enumerating the live
		// Hashtable after such a change would throw InvalidOperationException. As a result, a
		// wrapper added during dispatch is not notified this time, and a wrapper removed during
		// dispatch is still notified.
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		// The typed foreach casts each key to AcMapMap, so a key of another type throws
		// InvalidCastException outside the try block and aborts the remaining dispatch. Hashtable
		// enumeration order is unspecified, so when several wrappers share one pointer, the order
		// in which they are notified is not fixed.
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		// Each wrapper holds its own subscriber list. A null array means that wrapper has no
		// handlers for this event, and it is skipped.
		Delegate[] handleList = wrapper.GetListenersOfLayerCacheLoadingStartedEvent();

		if (handleList!= null) {
				// Each Delegate is cast to the event's handler type by the foreach. This cast sits
				// outside the try block, so a delegate of another type ends the whole dispatch
				// with InvalidCastException.
				foreach (Autodesk.Gis.Map.Platform.LayerCacheLoadingStartedHandler item in handleList) {
					try {
					// The sender passed is the raw native pointer, not the wrapper object. The
					// same e instance goes to every handler of every wrapper, so a change one
					// handler makes to e is visible to the handlers that run after it. Null
					// entries in the array are skipped.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						// The attribute is read from the method the delegate targets, not from the
						// delegate type or the wrapper. Passing false as the inherit argument
						// means an attribute placed only on a base method that this method
						// overrides is not found.
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						// The plain throw keeps the original stack trace. For example, if wrapper
						// A has handlers h1 and h2 and h1 throws while lacking the attribute, the
						// exception is dropped, h2 runs, and the other wrappers follow. If h1's
						// method has ThrowException set, h2 and every wrapper not yet visited are
						// skipped.
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the layer-cache-loading-ended event to the AcMapMap wrappers registered for __evtSrc,
  /// in the manner of OnAcMapMap_LayerCacheLoadingStarted, using LayerCacheLoadingEndedEventArgs
  /// and LayerCacheLoadingEndedHandler.
  /// </summary>
  public static void OnAcMapMap_LayerCacheLoadingEnded(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.LayerCacheLoadingEndedEventArgs e=((Autodesk.Gis.Map.Platform.LayerCacheLoadingEndedEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		// The copy is taken once per event, so each wrapper present at this point is visited
		// exactly once even if handlers reshape the live table.
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfLayerCacheLoadingEndedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.LayerCacheLoadingEndedHandler item in handleList) {
					try {
					// Example: with two wrappers on one pointer holding 2 and 3 handlers, five
					// calls are made, all receiving this same e and the raw __evtSrc.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the all-layer-loading-finished event to the AcMapMap wrappers registered for
  /// __evtSrc, building AllLayerLoadingFinishedEventArgs and calling AllLayerLoadingFinishedHandler
  /// delegates.
  /// </summary>
  public static void OnAcMapMap_AllLayerLoadingFinished(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AllLayerLoadingFinishedEventArgs e=((Autodesk.Gis.Map.Platform.AllLayerLoadingFinishedEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		// With no registered wrappers, the call is a no-op for listeners, but the
		// AllLayerLoadingFinishedEventArgs object built above still exists.
		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfAllLayerLoadingFinishedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.AllLayerLoadingFinishedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						// Only a true ThrowException rethrows. A handler with no
						// AcMapEventAttribute, or with one set to false, has its failure
						// swallowed, and the loop moves on.
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the feature-instance-to-be-added event to the AcMapMap wrappers registered for
  /// __evtSrc, with FeatureInstanceToBeAddedEventArgs and FeatureInstanceToBeAddedHandler.
  /// </summary>
  public static void OnAcMapMap_FeatureInstanceToBeAdded(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.FeatureInstanceToBeAddedEventArgs e=((Autodesk.Gis.Map.Platform.FeatureInstanceToBeAddedEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		// The listener array is fetched per wrapper at the moment that wrapper is visited, so a
		// handler on an earlier wrapper that subscribes on a later wrapper is seen.
		Delegate[] handleList = wrapper.GetListenersOfFeatureInstanceToBeAddedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.FeatureInstanceToBeAddedHandler item in handleList) {
					try {
					// Handlers for this event receive e while the dispatch is still running over
					// the other wrappers, so anything they write into e reaches the later
					// handlers, not just the caller.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the feature-instance-added event to the AcMapMap wrappers registered for __evtSrc,
  /// with FeatureInstanceAddedEventArgs and FeatureInstanceAddedHandler.
  /// </summary>
  public static void OnAcMapMap_FeatureInstanceAdded(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.FeatureInstanceAddedEventArgs e=((Autodesk.Gis.Map.Platform.FeatureInstanceAddedEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		// Because Hashtable order is unspecified, handlers on different wrappers for one feature
		// instance must not rely on running before or after each other.
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfFeatureInstanceAddedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.FeatureInstanceAddedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the feature-instance-to-be-modified event to the AcMapMap wrappers registered for
  /// __evtSrc, with FeatureInstanceToBeModifiedEventArgs and FeatureInstanceToBeModifiedHandler.
  /// </summary>
  public static void OnAcMapMap_FeatureInstanceToBeModified(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.FeatureInstanceToBeModifiedEventArgs e=((Autodesk.Gis.Map.Platform.FeatureInstanceToBeModifiedEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		// Example: if a handler on the first visited wrapper removes the second wrapper from the
		// live table, the second wrapper is still notified, because this copy still holds it.
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfFeatureInstanceToBeModifiedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.FeatureInstanceToBeModifiedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the feature-instance-modified event to the AcMapMap wrappers registered for __evtSrc,
  /// with FeatureInstanceModifiedEventArgs and FeatureInstanceModifiedHandler.
  /// </summary>
  public static void OnAcMapMap_FeatureInstanceModified(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.FeatureInstanceModifiedEventArgs e=((Autodesk.Gis.Map.Platform.FeatureInstanceModifiedEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfFeatureInstanceModifiedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.FeatureInstanceModifiedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						// Reflection runs only on the failure path, so handlers that return
						// normally cost no attribute lookup.
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the feature-instance-to-be-removed event to the AcMapMap wrappers registered for
  /// __evtSrc, with FeatureInstanceToBeRemovedEventArgs and FeatureInstanceToBeRemovedHandler.
  /// </summary>
  public static void OnAcMapMap_FeatureInstanceToBeRemoved(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.FeatureInstanceToBeRemovedEventArgs e=((Autodesk.Gis.Map.Platform.FeatureInstanceToBeRemovedEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfFeatureInstanceToBeRemovedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.FeatureInstanceToBeRemovedHandler item in handleList) {
					try {
					// A swallowed exception leaves e in whatever state the failing handler left
					// it, and the next handler receives that same object.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the feature-instance-removed event to the AcMapMap wrappers registered for __evtSrc,
  /// with FeatureInstanceRemovedEventArgs and FeatureInstanceRemovedHandler.
  /// </summary>
  public static void OnAcMapMap_FeatureInstanceRemoved(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.FeatureInstanceRemovedEventArgs e=((Autodesk.Gis.Map.Platform.FeatureInstanceRemovedEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfFeatureInstanceRemovedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.FeatureInstanceRemovedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						// A rethrow here also skips every wrapper that the cloned table has not
						// yet yielded.
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the schema-editor-opening event to the AcMapMap wrappers registered for __evtSrc. The
  /// args type comes from the Platform.Internal namespace, while the handler type
  /// SchemaEditorOpeningHandler and the wrapper type come from Platform.
  /// </summary>
  public static void OnAcMapMap_SchemaEditorOpening(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.Internal.SchemaEditorOpeningEventArgs e=((Autodesk.Gis.Map.Platform.Internal.SchemaEditorOpeningEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMap  wrapper in  wrappersCopy.Keys)
		{
		// As with the other AcMapMap events, a wrapper with no subscribers returns null here and
		// adds no calls.
		Delegate[] handleList = wrapper.GetListenersOfSchemaEditorOpeningEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.SchemaEditorOpeningHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the map-added event to the AcMapMapManagementService wrappers registered for
  /// __evtSrc. The keys of the looked-up table are cast to that service type instead of AcMapMap.
  /// </summary>
  public static void OnAcMapMapManagementService_MapAdded(IntPtr __evtSrc, IntPtr args)
  {
		// MapAdded and MapRemoved both build AcMapMappingEventArgs, so a handler can tell them
		// apart only by which event it subscribed to.
		Autodesk.Gis.Map.Platform.AcMapMappingEventArgs e=((Autodesk.Gis.Map.Platform.AcMapMappingEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		// A key that is not an AcMapMapManagementService throws InvalidCastException here, before
		// its listeners are read.
		foreach (Autodesk.Gis.Map.Platform.AcMapMapManagementService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfMapAddedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.MapAddedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the map-removed event to the AcMapMapManagementService wrappers registered for
  /// __evtSrc, using AcMapMappingEventArgs and MapRemovedHandler.
  /// </summary>
  public static void OnAcMapMapManagementService_MapRemoved(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapMappingEventArgs e=((Autodesk.Gis.Map.Platform.AcMapMappingEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMapManagementService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfMapRemovedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.MapRemovedHandler item in handleList) {
					try {
					// Each MapRemovedHandler gets the raw pointer as sender, so a handler needing
					// the service object must keep its own reference to it.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the map-to-become-current event to the AcMapMapManagementService wrappers registered
  /// for __evtSrc. Its AcMapMapChangeEventArgs type is also used by MapBecameCurrent and
  /// MapRenamed.
  /// </summary>
  public static void OnAcMapMapManagementService_MapToBecomeCurrent(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapMapChangeEventArgs e=((Autodesk.Gis.Map.Platform.AcMapMapChangeEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMapManagementService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfMapToBecomeCurrentEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.MapToBecomeCurrentHandler item in handleList) {
					try {
					// Each handler in turn sees the single e built above, after every handler that
					// ran before it on this wrapper and on any earlier-visited wrapper.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the map-became-current event to the AcMapMapManagementService wrappers registered for
  /// __evtSrc, using AcMapMapChangeEventArgs and MapBecameCurrentHandler.
  /// </summary>
  public static void OnAcMapMapManagementService_MapBecameCurrent(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapMapChangeEventArgs e=((Autodesk.Gis.Map.Platform.AcMapMapChangeEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMapManagementService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfMapBecameCurrentEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.MapBecameCurrentHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						// Only the handler that threw is inspected. Attributes on the other
						// handlers in the array play no part in this decision.
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the map-renamed event to the AcMapMapManagementService wrappers registered for
  /// __evtSrc, using AcMapMapChangeEventArgs and MapRenamedHandler.
  /// </summary>
  public static void OnAcMapMapManagementService_MapRenamed(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapMapChangeEventArgs e=((Autodesk.Gis.Map.Platform.AcMapMapChangeEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapMapManagementService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfMapRenamedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.MapRenamedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						// When this rethrows, the handlers that already ran have committed their
						// effects; nothing here undoes them.
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the print-layout-element-added event to the AcMapPrintLayoutService wrappers
  /// registered for __evtSrc. The args parameter is named pArgs here, and both the args and the
  /// wrapper types live in Platform.Internal.
  /// </summary>
  public static void OnAcMapPrintLayoutService_PrintLayoutElementAdded(IntPtr __evtSrc, IntPtr pArgs)
  {
		// All three print-layout queries read from pArgs. PrintLayoutElementAdded and
		// PrintLayoutElementRemoved share AcMapPrintLayoutElementEventArgs.
		Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutElementEventArgs e=((Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutElementEventArgs)createObject(getClassId(pArgs),
                                 getNameSpace(pArgs),
                                 getClassName(pArgs),
                                 pArgs, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		// Keys are cast to AcMapPrintLayoutService, so a key of any other type throws
		// InvalidCastException here, outside the try block, and ends dispatch.
		foreach (Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfPrintLayoutElementAddedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.PrintLayoutElementAddedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the print-layout-element-removed event to the AcMapPrintLayoutService wrappers
  /// registered for __evtSrc, with PrintLayoutElementRemovedHandler.
  /// </summary>
  public static void OnAcMapPrintLayoutService_PrintLayoutElementRemoved(IntPtr __evtSrc, IntPtr pArgs)
  {
		Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutElementEventArgs e=((Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutElementEventArgs)createObject(getClassId(pArgs),
                                 getNameSpace(pArgs),
                                 getClassName(pArgs),
                                 pArgs, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfPrintLayoutElementRemovedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.PrintLayoutElementRemovedHandler item in handleList) {
					try {
					// A null slot in the listener array is passed over without a call and without
					// an error.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the print-layout-element-modified event to the AcMapPrintLayoutService wrappers
  /// registered for __evtSrc. It uses its own AcMapPrintLayoutElementModifiedEventArgs, not the
  /// type shared by the added and removed events.
  /// </summary>
  public static void OnAcMapPrintLayoutService_PrintLayoutElementModified(IntPtr __evtSrc, IntPtr pArgs)
  {
		Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutElementModifiedEventArgs e=((Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutElementModifiedEventArgs)createObject(getClassId(pArgs),
                                 getNameSpace(pArgs),
                                 getClassName(pArgs),
                                 pArgs, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		// The snapshot keeps the enumeration valid if a handler adds or drops a print-layout
		// wrapper while this event is running.
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfPrintLayoutElementModifiedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.PrintLayoutElementModifiedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the resource-to-be-added event to the AcMapResourceService wrappers registered for
  /// __evtSrc. All nine resource-service methods in this class build AcMapResourceEventArgs and
  /// differ only in the listener getter and the handler type.
  /// </summary>
  public static void OnAcMapResourceService_ResourceToBeAdded(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapResourceEventArgs e=((Autodesk.Gis.Map.Platform.AcMapResourceEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		// Keys are cast to AcMapResourceService, so a key of any other type throws
		// InvalidCastException before any of its listeners run.
		foreach (Autodesk.Gis.Map.Platform.AcMapResourceService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfResourceToBeAddedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.ResourceToBeAddedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the resource-addition-cancelled event to the AcMapResourceService wrappers registered
  /// for __evtSrc, with ResourceAdditionCancelledHandler.
  /// </summary>
  public static void OnAcMapResourceService_ResourceAdditionCancelled(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapResourceEventArgs e=((Autodesk.Gis.Map.Platform.AcMapResourceEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapResourceService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfResourceAdditionCancelledEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.ResourceAdditionCancelledHandler item in handleList) {
					try {
					// A handler that fails without a ThrowException attribute does not stop its
					// siblings; the loop continues with the next item.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
  
  /// <summary>
  /// Delivers the resource-added event to the AcMapResourceService wrappers registered for
  /// __evtSrc, with ResourceAddedHandler.
  /// </summary>
  public static void OnAcMapResourceService_ResourceAdded(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapResourceEventArgs e=((Autodesk.Gis.Map.Platform.AcMapResourceEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapResourceService  wrapper in  wrappersCopy.Keys)
		{
		// An empty array and a null array both lead to no calls. Only the null case is tested, and
		// an empty array simply skips the loop.
		Delegate[] handleList = wrapper.GetListenersOfResourceAddedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.ResourceAddedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }

  /// <summary>
  /// Delivers the resource-to-be-modified event to the AcMapResourceService wrappers registered for
  /// __evtSrc, with ResourceToBeModifiedHandler.
  /// </summary>
  public static void OnAcMapResourceService_ResourceToBeModified(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapResourceEventArgs e=((Autodesk.Gis.Map.Platform.AcMapResourceEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapResourceService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfResourceToBeModifiedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.ResourceToBeModifiedHandler item in handleList) {
					try {
					// Every handler receives the same AcMapResourceEventArgs instance, so edits
					// made by one handler carry over to the handlers after it.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }

  /// <summary>
  /// Delivers the resource-modification-cancelled event to the AcMapResourceService wrappers
  /// registered for __evtSrc, with ResourceModificationCancelledHandler.
  /// </summary>
  public static void OnAcMapResourceService_ResourceModificationCancelled(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapResourceEventArgs e=((Autodesk.Gis.Map.Platform.AcMapResourceEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapResourceService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfResourceModificationCancelledEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.ResourceModificationCancelledHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						// The lookup asks only for AcMapEventAttribute and ignores inherited
						// attributes, so the flag must be declared on the handler method itself.
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }

  /// <summary>
  /// Delivers the resource-modified event to the AcMapResourceService wrappers registered for
  /// __evtSrc, with ResourceModifiedHandler.
  /// </summary>
  public static void OnAcMapResourceService_ResourceModified(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapResourceEventArgs e=((Autodesk.Gis.Map.Platform.AcMapResourceEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		// Example: three wrappers registered for one resource-service pointer yield three
		// iterations, each reading its own ResourceModified listener array.
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapResourceService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfResourceModifiedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.ResourceModifiedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }

  /// <summary>
  /// Delivers the resource-to-be-removed event to the AcMapResourceService wrappers registered for
  /// __evtSrc, with ResourceToBeRemovedHandler.
  /// </summary>
  public static void OnAcMapResourceService_ResourceToBeRemoved(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapResourceEventArgs e=((Autodesk.Gis.Map.Platform.AcMapResourceEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapResourceService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfResourceToBeRemovedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.ResourceToBeRemovedHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						// A rethrown exception here propagates to the caller of this method, and
						// the remaining resource handlers are not called.
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }

  /// <summary>
  /// Delivers the resource-removal-cancelled event to the AcMapResourceService wrappers registered
  /// for __evtSrc, with ResourceRemovalCancelledHandler.
  /// </summary>
  public static void OnAcMapResourceService_ResourceRemovalCancelled(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapResourceEventArgs e=((Autodesk.Gis.Map.Platform.AcMapResourceEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		// An unregistered pointer makes this a silent no-op, matching every other dispatcher here.
		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapResourceService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfResourceRemovalCancelledEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.ResourceRemovalCancelledHandler item in handleList) {
					try {
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }

  /// <summary>
  /// Delivers the resource-removed event to the AcMapResourceService wrappers registered for
  /// __evtSrc, with ResourceRemovedHandler.
  /// </summary>
  public static void OnAcMapResourceService_ResourceRemoved(IntPtr __evtSrc, IntPtr args)
  {
		Autodesk.Gis.Map.Platform.AcMapResourceEventArgs e=((Autodesk.Gis.Map.Platform.AcMapResourceEventArgs)createObject(getClassId(args),
                                 getNameSpace(args),
                                 getClassName(args),
                                 args, true));
		Hashtable wrappers=(Hashtable)cppToWrappers[__evtSrc];

		if (wrappers==null) return;
	else {
		Hashtable wrappersCopy = wrappers.Clone() as Hashtable ;
		foreach (Autodesk.Gis.Map.Platform.AcMapResourceService  wrapper in  wrappersCopy.Keys)
		{
		Delegate[] handleList = wrapper.GetListenersOfResourceRemovedEvent();

		if (handleList!= null) {
				foreach (Autodesk.Gis.Map.Platform.ResourceRemovedHandler item in handleList) {
					try {
					// Handlers receive __evtSrc unchanged. Comparing senders across events is
					// therefore a pointer comparison, not a comparison of wrapper objects.
					if (item!=null) item(__evtSrc, e);
					} catch(System.Exception) {
						object[] attributes=item.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute),false);
					if (attributes!=null) {
					foreach(object attribute in attributes) {
						if ((attribute is Autodesk.Gis.Map.Platform.AcMapEventAttribute)&&(((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attribute).ThrowException)) throw;
					}
				}
			}
		}
	}
    }
    }
  }
  
  
	

}
}
