/*
 * Turns native objects and native event callbacks into managed objects and managed event calls.
 * The three imported functions report a native object's class id, class name and namespace, and
 * createObject uses them to find a managed type by reflection and construct it around the native
 * pointer. RegisterWrapper and UnregisterWrapper keep cppToWrappers, which maps each native
 * pointer to the set of managed wrappers built on it. Each On... method receives a native event
 * source and argument pointer, wraps the arguments through createObject, and calls every listener
 * delegate that each wrapper registered for that source reports for the event. A wrapper must be
 * registered before events on its pointer can reach it. A handler's exception is swallowed unless
 * its method carries AcMapEventAttribute with ThrowException set.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide {

internal partial class MapApiPINVOKE {

  /// <summary>
  /// Returns the integer id that createObject uses as the key into classMap and classNameMap, so
  /// the same id must always name the same managed type.
  /// </summary>
  [DllImport("AcMapApiStubs", EntryPoint="getClassId")]
  public static extern int getClassId(IntPtr objectRef);
  
  /// <summary>
  /// Returns a pointer to a native character string, which createObject reads with
  /// Marshal.PtrToStringAnsi and joins to the namespace from getNameSpace.
  /// </summary>
  [DllImport("AcMapApiStubs", EntryPoint="getClassName")]
  public static extern IntPtr getClassName(IntPtr objectRef);

  /// <summary>
  /// Pointer to the native namespace string; createObject prefixes it with a dot to the class name
  /// to form the full managed type name.
  /// </summary>
  [DllImport("AcMapApiStubs", EntryPoint="getNameSpace")]
  public static extern IntPtr getNameSpace(IntPtr objectRef);
  
  /// <summary>
  /// Resolves id to a managed Type and constructs it with the arguments (cPtr, ownMemory),
  /// returning null when no type is found. Lookup order: the classMap cache first, then a name
  /// taken from classNameMap or built from the native strings. That name is searched first in
  /// assemblies listed in assemblyNameMap, then in every loaded assembly. A found type is stored in
  /// classMap under id, so later calls for the same id skip the name and assembly work entirely.
  /// </summary>
  public static object createObject(int id, IntPtr nameSpaceNamePtr, IntPtr classNamePtr, IntPtr cPtr, bool ownMemory) {
    // The `as Type` gives null both for an id that is not cached yet and for a cached value that
    // is not a Type, and either case falls into the search below.
    Type classType = classMap[id] as Type;
    if (classType == null)
    {
      // A non-empty classNameMap entry overrides the native names, and in that case
      // nameSpaceNamePtr and classNamePtr are never read.
      string className = classNameMap[id] as string;
      if (string.IsNullOrEmpty(className))
      {
        string nameSpaceName = Marshal.PtrToStringAnsi(nameSpaceNamePtr);
        // Example: a namespace string "A.B" and a class string "C" give the lookup name "A.B.C",
        // which must match the managed type's full name exactly.
        className = nameSpaceName + "." + Marshal.PtrToStringAnsi(classNamePtr);
      }
      // This is a snapshot of the assemblies loaded right now, so a type whose assembly has not
      // been loaded yet is not found and the call returns null.
      System.Reflection.Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
      foreach (System.Reflection.Assembly assem in assemblies)
      {
        bool isOurAssembly = false;
        // Parsing FullName yields the simple assembly name without version, culture or key, which
        // is the form assemblyNameMap is keyed by.
        System.Reflection.AssemblyName assemName = new System.Reflection.AssemblyName(assem.FullName);
        // Only a non-empty string value marks an assembly for the first pass; the value itself is
        // not used further here.
        string assemnamespace = assemblyNameMap[assemName.Name] as string;
        if (!string.IsNullOrEmpty(assemnamespace))
        {
          isOurAssembly = true;
        }
        if (isOurAssembly)
        {
          // Passing false makes GetType return null instead of throwing when this assembly lacks
          // the type, so the loop just moves on.
          classType = assem.GetType(className, false);
          if (classType != null)
          {
            // Caching here means the reflection search runs once per id; later events with the
            // same id go straight to construction.
            classMap[id] = classType;
            break;
          }
        }
      }
      // This fallback scans all loaded assemblies, including those already checked. The first
      // match in GetAssemblies order wins, so when two assemblies define the same full name, the
      // result depends on load order.
      if (classType == null)
      {
        foreach (var assem in assemblies)
        {
          classType = assem.GetType(className, false);
          if (classType != null)
          {
            classMap[id] = classType;
            break;
          }
        }
      }
    }
    // A null return flows into the explicit casts in the event dispatchers below, where casting
    // null succeeds, so handlers then receive null as their argument object.
    if (classType == null) //not found
      return null;
    // Activator.CreateInstance needs a public constructor accepting (IntPtr, bool) and throws
    // MissingMethodException when none matches. Every dispatcher here passes ownMemory as true.
    object[] args = new object[] {cPtr, ownMemory};
    object obj = Activator.CreateInstance(classType, args);
    return obj;
  }
   
  /// <summary>
  /// Adds wrapper to the set kept for cPtr. The inner Hashtable serves as a set whose values are
  /// always true, so registering the same wrapper twice leaves one entry, and a single
  /// UnregisterWrapper removes it. Keys compare by the wrapper's Equals and GetHashCode.
  /// </summary>
  public static void RegisterWrapper(IntPtr cPtr, object wrapper)
  {
    Hashtable wrappers = (Hashtable)cppToWrappers[cPtr];
    if (wrappers == null)
    {
      // The per-pointer set is created on first registration, so dispatchers treat a pointer with
      // no set as having no listeners.
      wrappers = new Hashtable();
      cppToWrappers[cPtr] = wrappers;
    }
    wrappers[wrapper] = true;
  }

  /// <summary>
  /// Reverses RegisterWrapper. An unknown pointer returns at once, and removing a wrapper that is
  /// not in the set leaves it unchanged, because Hashtable.Remove ignores absent keys.
  /// </summary>
  public static void UnregisterWrapper(IntPtr cPtr, object wrapper)
  {
    Hashtable wrappers = (Hashtable)cppToWrappers[cPtr];
    if (wrappers == null)
      return;
    wrappers.Remove(wrapper);
    // Dropping the empty set removes the pointer's entry from cppToWrappers, so later events on
    // that source return early at the null check instead of iterating an empty set.
    if (wrappers.Count == 0)
      cppToWrappers.Remove(cPtr);
  }

  /// <summary>
  /// Dispatches the native FeatureToBeDigitized event; every On... method below follows these same
  /// steps. The argument pointer is wrapped with ownMemory true before the wrapper lookup, so the
  /// wrapper object is created even when nothing is registered for __evtSrc.
  /// </summary>
  public static void OnAcMapEditingService_FeatureToBeDigitized(IntPtr __evtSrc, IntPtr args) {
    // The explicit cast throws InvalidCastException if createObject resolves a type not derived
    // from AcMapEditingEventArgs; a null result passes through unchanged.
    Autodesk.Gis.Map.Platform.Internal.AcMapEditingEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapEditingEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    // The lookup uses the raw source pointer value, so only wrappers registered with the same
    // pointer through RegisterWrapper are reached.
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    // Clone makes a shallow copy of the set. Iterating the copy lets a handler register or
    // unregister wrappers without breaking the enumeration, which would otherwise throw
    // InvalidOperationException. Wrappers removed during dispatch are still called in this pass;
    // wrappers added during it are not.
    var wrappersCopy = wrappers.Clone() as Hashtable;
    // The foreach casts each key, so any registered key on this pointer that is not an
    // AcMapEditingService throws InvalidCastException here.
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      // A null array means this wrapper has no subscribers for the event, and the wrapper is
      // skipped.
      Delegate[] arr = wrapper.GetListenersOfFeatureToBeDigitizedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.FeatureToBeDigitizedHandler h = (Autodesk.Gis.Map.Platform.FeatureToBeDigitizedHandler)handler;
          try {
            // Handlers receive the native source pointer rather than the wrapper object, plus the
            // argument object built above.
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            // Reads attributes declared directly on the handler's target method; inherited
            // attributes are ignored because the second argument is false.
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                // A single matching attribute with ThrowException set is enough. The bare throw
                // keeps the original stack trace and ends dispatch, so later handlers and wrappers
                // do not run. Otherwise the exception is discarded and the next handler runs.
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Same dispatch steps as above for FeatureDigitized, reading listeners through
  /// GetListenersOfFeatureDigitizedEvent and passing AcMapEditingEventArgs.
  /// </summary>
  public static void OnAcMapEditingService_FeatureDigitized(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapEditingEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapEditingEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    // The copy again shields this loop from handlers that call RegisterWrapper or
    // UnregisterWrapper on this source.
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfFeatureDigitizedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.FeatureDigitizedHandler h = (Autodesk.Gis.Map.Platform.FeatureDigitizedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches FeatureDigitizeCanceled with the same steps and argument type as
  /// FeatureToBeDigitized, differing only in which listener list each wrapper returns.
  /// </summary>
  public static void OnAcMapEditingService_FeatureDigitizeCanceled(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapEditingEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapEditingEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfFeatureDigitizeCanceledEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.FeatureDigitizeCanceledHandler h = (Autodesk.Gis.Map.Platform.FeatureDigitizeCanceledHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            // Only the attribute on the failing handler's own method decides whether its exception
            // propagates; other handlers' attributes play no part.
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches FeatureDigitizeUpdated; the argument object is built as AcMapEditingEventArgs with
  /// ownMemory true, as in the other digitize events.
  /// </summary>
  public static void OnAcMapEditingService_FeatureDigitizeUpdated(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapEditingEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapEditingEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfFeatureDigitizeUpdatedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.FeatureDigitizeUpdatedHandler h = (Autodesk.Gis.Map.Platform.FeatureDigitizeUpdatedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches FeatureToBeGripEdited. The arguments are cast to AcMapGripEditEventArgs, so the
  /// native argument object's class must resolve to that type or a subclass.
  /// </summary>
  public static void OnAcMapEditingService_FeatureToBeGripEdited(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapGripEditEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapGripEditEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    // Handlers run in the copy's key order, which a Hashtable does not define, so the calling
    // order across wrappers is not fixed.
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfFeatureToBeGripEditedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.FeatureToBeGripEditedHandler h = (Autodesk.Gis.Map.Platform.FeatureToBeGripEditedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches GripEditBegin with the same AcMapGripEditEventArgs argument type as the other
  /// grip-edit events.
  /// </summary>
  public static void OnAcMapEditingService_GripEditBegin(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapGripEditEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapGripEditEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfGripEditBeginEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.GripEditBeginHandler h = (Autodesk.Gis.Map.Platform.GripEditBeginHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            // As in each dispatcher, the handler is invoked again only through its delegate; the
            // attribute check only decides whether to rethrow.
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches GripEditDrag, reading listeners from GetListenersOfGripEditDragEvent on each
  /// registered AcMapEditingService.
  /// </summary>
  public static void OnAcMapEditingService_GripEditDrag(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapGripEditEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapGripEditEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfGripEditDragEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.GripEditDragHandler h = (Autodesk.Gis.Map.Platform.GripEditDragHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches GripEditEnd; a handler exception marked to rethrow stops all later handlers and
  /// wrappers for this event.
  /// </summary>
  public static void OnAcMapEditingService_GripEditEnd(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapGripEditEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapGripEditEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfGripEditEndEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.GripEditEndHandler h = (Autodesk.Gis.Map.Platform.GripEditEndHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches CreateCommandInvoked, casting the arguments to AcMapCommandInvokedEventArgs.
  /// </summary>
  public static void OnAcMapEditingService_CreateCommandInvoked(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapCommandInvokedEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapCommandInvokedEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    // Each call clones the whole set, so the cost grows with the number of wrappers registered on
    // this source.
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfCreateCommandInvokedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.CreateCommandInvokedHandler h = (Autodesk.Gis.Map.Platform.CreateCommandInvokedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches MapAppendContextMenu, casting the arguments to AcMapContextMenuItemEventArgs before
  /// any listener runs.
  /// </summary>
  public static void OnAcMapEditingService_MapAppendContextMenu(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapContextMenuItemEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapContextMenuItemEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfMapAppendContextMenuEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.MapAppendContextMenuHandler h = (Autodesk.Gis.Map.Platform.MapAppendContextMenuHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches BulkCommandStarted; it shares AcMapBulkCommandEventArgs with
  /// BulkCommandEndedOrCancelled.
  /// </summary>
  public static void OnAcMapEditingService_BulkCommandStarted(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapBulkCommandEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapBulkCommandEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfBulkCommandStartedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.BulkCommandStartedHandler h = (Autodesk.Gis.Map.Platform.BulkCommandStartedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            // Inside this catch the handler has already been called once, so its method metadata
            // is read directly from the delegate.
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches BulkCommandEndedOrCancelled, one callback for both outcomes, using the same
  /// argument type as BulkCommandStarted.
  /// </summary>
  public static void OnAcMapEditingService_BulkCommandEndedOrCancelled(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapBulkCommandEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapBulkCommandEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfBulkCommandEndedOrCancelledEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.BulkCommandEndedOrCancelledHandler h = (Autodesk.Gis.Map.Platform.BulkCommandEndedOrCancelledHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches BulkFeaturesToBeErased, casting the arguments to
  /// AcMapBulkFeaturesToBeErasedEventArgs.
  /// </summary>
  public static void OnAcMapEditingService_BulkFeaturesToBeErased(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapBulkFeaturesToBeErasedEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapBulkFeaturesToBeErasedEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfBulkFeaturesToBeErasedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.BulkFeaturesToBeErasedHandler h = (Autodesk.Gis.Map.Platform.BulkFeaturesToBeErasedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches IsEditingCloningSupported, passing AcMapEditingCloningSupportedEventArgs to each
  /// handler. The method returns nothing, so only the argument object can carry results back.
  /// </summary>
  public static void OnAcMapEditingService_IsEditingCloningSupported(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapEditingCloningSupportedEventArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapEditingCloningSupportedEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfIsEditingCloningSupportedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.IsEditingCloningSupportedHandler h = (Autodesk.Gis.Map.Platform.IsEditingCloningSupportedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches AddDigitizePrompt, whose argument type AcMapEditingDigitizeAddPromptArgs comes from
  /// the Internal namespace like most others here.
  /// </summary>
  public static void OnAcMapEditingService_AddDigitizePrompt(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapEditingDigitizeAddPromptArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapEditingDigitizeAddPromptArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfAddDigitizePromptEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.AddDigitizePromptHandler h = (Autodesk.Gis.Map.Platform.AddDigitizePromptHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches DigitizeKeyWordSelected, casting the arguments to AcMapEditingKeyWordSelectedArgs.
  /// </summary>
  public static void OnAcMapEditingService_DigitizeKeyWordSelected(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.Internal.AcMapEditingKeyWordSelectedArgs e = (Autodesk.Gis.Map.Platform.Internal.AcMapEditingKeyWordSelectedArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfDigitizeKeyWordSelectedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.DigitizeKeyWordSelectedHandler h = (Autodesk.Gis.Map.Platform.DigitizeKeyWordSelectedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches FeaturesToBeCloned. Unlike the events above, its argument type
  /// AcMapCloningCancelHandledEventArgs is taken from the Platform namespace rather than Internal.
  /// </summary>
  public static void OnAcMapEditingService_FeaturesToBeCloned(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.AcMapCloningCancelHandledEventArgs e = (Autodesk.Gis.Map.Platform.AcMapCloningCancelHandledEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    // Wrappers are still cast to the Internal AcMapEditingService, so these cloning events reach
    // the same wrappers as the editing events above.
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfFeaturesToBeClonedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.FeaturesToBeClonedHandler h = (Autodesk.Gis.Map.Platform.FeaturesToBeClonedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches FeaturesCloned with AcMapCloningEventArgs, the same argument type used by
  /// FeaturesCloneCanceled.
  /// </summary>
  public static void OnAcMapEditingService_FeaturesCloned(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.AcMapCloningEventArgs e = (Autodesk.Gis.Map.Platform.AcMapCloningEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfFeaturesClonedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.FeaturesClonedHandler h = (Autodesk.Gis.Map.Platform.FeaturesClonedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  public static void OnAcMapEditingService_FeaturesCloneCanceled(IntPtr __evtSrc, IntPtr args) {
    // The cast to AcMapCloningEventArgs accepts any subclass that createObject constructs.
    Autodesk.Gis.Map.Platform.AcMapCloningEventArgs e = (Autodesk.Gis.Map.Platform.AcMapCloningEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    foreach (Autodesk.Gis.Map.Platform.Internal.AcMapEditingService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfFeaturesCloneCanceledEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.FeaturesCloneCanceledHandler h = (Autodesk.Gis.Map.Platform.FeaturesCloneCanceledHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Dispatches FeatureToBeInserted with the same steps, but for a different service type; the
  /// arguments are cast to AcMapFeatureToBeEventArgs.
  /// </summary>
  public static void OnAcMapFeatureService_FeatureToBeInserted(IntPtr __evtSrc, IntPtr args) {
    Autodesk.Gis.Map.Platform.AcMapFeatureToBeEventArgs e = (Autodesk.Gis.Map.Platform.AcMapFeatureToBeEventArgs)createObject(getClassId(args), getNameSpace(args), getClassName(args), args, true);
    Hashtable wrappers = (Hashtable)cppToWrappers[__evtSrc];
    if (wrappers == null)
      return;
    var wrappersCopy = wrappers.Clone() as Hashtable;
    // Here each key is cast to AcMapFeatureService, so if an AcMapEditingService were registered
    // under the same pointer, this foreach would throw InvalidCastException.
    foreach (Autodesk.Gis.Map.Platform.AcMapFeatureService wrapper in wrappersCopy.Keys) {
      Delegate[] arr = wrapper.GetListenersOfFeatureToBeInsertedEvent();
      if (arr != null) {
        foreach (var handler in arr) {
          Autodesk.Gis.Map.Platform.FeatureToBeInsertedHandler h = (Autodesk.Gis.Map.Platform.FeatureToBeInsertedHandler)handler;
          try {
            if (h != null)
              h(__evtSrc, e);
          } catch (Exception) {
            var attrs = h.Method.GetCustomAttributes(typeof(Autodesk.Gis.Map.Platform.AcMapEventAttribute), false);
            if (attrs != null) {
              foreach (var attr in attrs) {
                // A handler of this event can still propagate its exception by marking its method
                // with AcMapEventAttribute and ThrowException set, exactly as in the editing
                // events.
                if (attr is Autodesk.Gis.Map.Platform.AcMapEventAttribute && ((Autodesk.Gis.Map.Platform.AcMapEventAttribute)attr).ThrowException)
                  throw;
              }
            }
          }
        }
      }
    }
  }
}

}
