/*
 * Forwards native event callbacks to managed handlers. Each static method takes a native source
 * pointer and a native argument pointer, wraps the argument once through createObject, and looks
 * up the source pointer in cppToWrappers. That lookup gives a Hashtable whose keys are the managed
 * wrappers for that source. For each wrapper, the method fetches that event's listener delegates
 * and calls them one at a time, passing the raw source pointer and the shared argument object. A
 * handler exception is swallowed unless the handler's method carries an AcMapEventAttribute whose
 * ThrowException is true, in which case the exception leaves the callback.
 */
#pragma warning disable 1591

namespace OSGeo.MapGuide {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using Autodesk.Gis.Map.Platform;

internal partial class MapApiPINVOKE {

  /// <summary>
  /// Takes the native source and argument pointers. Every method below runs the same sequence and
  /// differs only in the argument wrapper type, the wrapper key type, the listener getter and the
  /// handler delegate type in the casts.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureInserted(IntPtr __evtSrc, IntPtr args) {

    // The argument object is built before the wrapper lookup, so it is created even when the
    // method then returns early. The cast needs createObject to produce an AcMapFeatureEventArgs
    // for the class the native object reports; otherwise InvalidCastException is thrown before any
    // handler runs.
    AcMapFeatureEventArgs e = (AcMapFeatureEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		// The Hashtable indexer returns null for a pointer with no entry, which is how an
		// unregistered source is detected. The stored value is itself a Hashtable, and only its
		// keys are read here.
		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		// Enumerating a shallow copy keeps the loop valid if the shared table for this source
		// changes during dispatch; changing the live Hashtable while enumerating it would throw
		// InvalidOperationException. Wrappers added meanwhile are not called for this event.
		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		// The foreach casts each key to AcMapFeatureService, so every key stored for this source
		// must be of that type. With two wrappers for one source, the listeners of both are
		// called, in Hashtable order, which is unspecified.
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			// A null array means this wrapper has no listeners, and it is skipped.
			System.Delegate[] del = m.GetListenersOfFeatureInsertedEvent();
			if (del != null) {
				// Calling each delegate separately lets one failing handler be caught without
				// skipping the rest. For example, with three listeners where the second throws and
				// has no attribute, the first and third still run.
				foreach (FeatureInsertedHandler h in del) {
					// Each handler receives the native source pointer, not the wrapper m. The same
					// e instance is shared by every handler across all wrappers.
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						// Passing false reads only attributes declared directly on the handler
						// method, not ones inherited from an overridden base method.
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								// throw; rethrows the original exception with its stack trace and
								// ends dispatch, so no remaining handler or wrapper gets this
								// event.
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Mirrors FeatureInserted step for step. Any change to the dispatch rules has to be repeated in
  /// every callback here to keep them consistent.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureInsertCancelled(IntPtr __evtSrc, IntPtr args) {

    AcMapFeatureEventArgs e = (AcMapFeatureEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureInsertCancelledEvent();
			if (del != null) {
				// A listener that is not a FeatureInsertCancelledHandler makes this foreach cast
				// throw InvalidCastException outside the try block, so the attribute check never
				// sees it.
				foreach (FeatureInsertCancelledHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// The pending-update callback wraps its argument as AcMapFeatureToBeEventArgs instead of the
  /// AcMapFeatureEventArgs used for completed and cancelled feature events.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureToBeUpdated(IntPtr __evtSrc, IntPtr args) {

    // If the native argument reports a class that createObject turns into a different wrapper
    // type, this cast fails and no listener runs.
    AcMapFeatureToBeEventArgs e = (AcMapFeatureToBeEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureToBeUpdatedEvent();
			if (del != null) {
				foreach (FeatureToBeUpdatedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Dispatch is synchronous: control returns to the caller only after all listeners have run or
  /// one has rethrown.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureUpdated(IntPtr __evtSrc, IntPtr args) {

    AcMapFeatureEventArgs e = (AcMapFeatureEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		// The key set is copied on every callback, so the copy cost grows with the number of
		// wrappers registered for the source.
		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureUpdatedEvent();
			if (del != null) {
				foreach (FeatureUpdatedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Same sequence as FeatureUpdated, with an AcMapFeatureEventArgs argument and the
  /// update-cancelled listener list.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureUpdateCancelled(IntPtr __evtSrc, IntPtr args) {

    AcMapFeatureEventArgs e = (AcMapFeatureEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureUpdateCancelledEvent();
			// A null array and an empty array both leave this wrapper with nothing invoked.
			if (del != null) {
				foreach (FeatureUpdateCancelledHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Shares the AcMapFeatureToBeEventArgs argument type with FeatureToBeUpdated and reads the
  /// to-be-deleted listener list.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureToBeDeleted(IntPtr __evtSrc, IntPtr args) {

    AcMapFeatureToBeEventArgs e = (AcMapFeatureToBeEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureToBeDeletedEvent();
			if (del != null) {
				foreach (FeatureToBeDeletedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Completed-delete callback with an AcMapFeatureEventArgs argument.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureDeleted(IntPtr __evtSrc, IntPtr args) {

    AcMapFeatureEventArgs e = (AcMapFeatureEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureDeletedEvent();
			if (del != null) {
				foreach (FeatureDeletedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Delete-cancelled callback with an AcMapFeatureEventArgs argument and the matching listener
  /// list.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureDeleteCancelled(IntPtr __evtSrc, IntPtr args) {

    AcMapFeatureEventArgs e = (AcMapFeatureEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureDeleteCancelledEvent();
			if (del != null) {
				foreach (FeatureDeleteCancelledHandler h in del) {
					// The null test skips empty slots in the listener array rather than throwing
					// NullReferenceException on invocation.
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// The long-transaction callbacks start here. The pending activation wraps its argument as
  /// AcMapLongTransactionToBeEventArgs.
  /// </summary>
  public
  static void OnAcMapFeatureService_LongTransactionToBeActivated(IntPtr __evtSrc, IntPtr args) {

    AcMapLongTransactionToBeEventArgs e = (AcMapLongTransactionToBeEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfLongTransactionToBeActivatedEvent();
			if (del != null) {
				foreach (LongTransactionToBeActivatedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						// When the rethrow condition is not met, the caught exception is neither
						// stored nor reported, so a failing listener goes unnoticed by the caller.
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Completed activation wraps its argument as AcMapLongTransactionEventArgs, not the to-be type
  /// used just above.
  /// </summary>
  public
  static void OnAcMapFeatureService_LongTransactionActivated(IntPtr __evtSrc, IntPtr args) {

    AcMapLongTransactionEventArgs e = (AcMapLongTransactionEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfLongTransactionActivatedEvent();
			if (del != null) {
				foreach (LongTransactionActivatedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Cancelled activation uses the same AcMapLongTransactionEventArgs type as the completed one.
  /// </summary>
  public
  static void OnAcMapFeatureService_LongTransactionActivateCancelled(IntPtr __evtSrc, IntPtr args) {

    AcMapLongTransactionEventArgs e = (AcMapLongTransactionEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfLongTransactionActivateCancelledEvent();
			if (del != null) {
				foreach (LongTransactionActivateCancelledHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// The feature-source callbacks name their second pointer resource and wrap it as
  /// AcMapResourceEventArgs; apart from that they dispatch exactly like the feature callbacks.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureSourceAdded(IntPtr __evtSrc, IntPtr resource) {

    // The same pointer supplies the class id, namespace and class name that createObject uses to
    // choose the wrapper.
    AcMapResourceEventArgs e = (AcMapResourceEventArgs)createObject (getClassId(resource), getNameSpace(resource), getClassName(resource), resource, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureSourceAddedEvent();
			if (del != null) {
				foreach (FeatureSourceAddedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Removal counterpart of FeatureSourceAdded, with the same AcMapResourceEventArgs argument.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureSourceRemoved(IntPtr __evtSrc, IntPtr resource) {

    AcMapResourceEventArgs e = (AcMapResourceEventArgs)createObject (getClassId(resource), getNameSpace(resource), getClassName(resource), resource, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureSourceRemovedEvent();
			if (del != null) {
				foreach (FeatureSourceRemovedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Connection callback, again with an AcMapResourceEventArgs argument.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureSourceConnected(IntPtr __evtSrc, IntPtr resource) {

    AcMapResourceEventArgs e = (AcMapResourceEventArgs)createObject (getClassId(resource), getNameSpace(resource), getClassName(resource), resource, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureSourceConnectedEvent();
			if (del != null) {
				foreach (FeatureSourceConnectedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Disconnection callback and the last of the AcMapFeatureService events.
  /// </summary>
  public
  static void OnAcMapFeatureService_FeatureSourceDisconnected(IntPtr __evtSrc, IntPtr resource) {

    AcMapResourceEventArgs e = (AcMapResourceEventArgs)createObject (getClassId(resource), getNameSpace(resource), getClassName(resource), resource, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapFeatureService m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfFeatureSourceDisconnectedEvent();
			if (del != null) {
				foreach (FeatureSourceDisconnectedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// The map callbacks start here. They read the same cppToWrappers table but cast its keys to
  /// AcMapMap.
  /// </summary>
  public
  static void OnAcMapMap_GroupAdded(IntPtr __evtSrc, IntPtr args) {

    AcMapMappingEventArgs e = (AcMapMappingEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		// Because one table serves both feature-service and map sources, the entry for a map's
		// native pointer must hold only AcMapMap keys, or this cast throws.
		foreach (AcMapMap m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfGroupAddedEvent();
			if (del != null) {
				foreach (GroupAddedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Removal counterpart of GroupAdded with the same AcMapMappingEventArgs argument.
  /// </summary>
  public
  static void OnAcMapMap_GroupRemoved(IntPtr __evtSrc, IntPtr args) {

    AcMapMappingEventArgs e = (AcMapMappingEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapMap m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfGroupRemovedEvent();
			if (del != null) {
				foreach (GroupRemovedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Modification events wrap their argument as AcMapMapObjectModifiedEventArgs instead of
  /// AcMapMappingEventArgs.
  /// </summary>
  public
  static void OnAcMapMap_GroupModified(IntPtr __evtSrc, IntPtr args) {

    AcMapMapObjectModifiedEventArgs e = (AcMapMapObjectModifiedEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapMap m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfGroupModifiedEvent();
			if (del != null) {
				foreach (GroupModifiedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Layer callbacks reuse the group argument types: AcMapMappingEventArgs for add, remove and
  /// initialize.
  /// </summary>
  public
  static void OnAcMapMap_LayerAdded(IntPtr __evtSrc, IntPtr args) {

    AcMapMappingEventArgs e = (AcMapMappingEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapMap m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfLayerAddedEvent();
			if (del != null) {
				foreach (LayerAddedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Removal counterpart of LayerAdded.
  /// </summary>
  public
  static void OnAcMapMap_LayerRemoved(IntPtr __evtSrc, IntPtr args) {

    AcMapMappingEventArgs e = (AcMapMappingEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapMap m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfLayerRemovedEvent();
			if (del != null) {
				foreach (LayerRemovedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Uses AcMapMapObjectModifiedEventArgs, like GroupModified.
  /// </summary>
  public
  static void OnAcMapMap_LayerModified(IntPtr __evtSrc, IntPtr args) {

    AcMapMapObjectModifiedEventArgs e = (AcMapMapObjectModifiedEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapMap m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfLayerModifiedEvent();
			if (del != null) {
				foreach (LayerModifiedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }

  /// <summary>
  /// Initialization callback with an AcMapMappingEventArgs argument and the last map event.
  /// </summary>
  public
  static void OnAcMapMap_LayerInitialized(IntPtr __evtSrc, IntPtr args) {

    AcMapMappingEventArgs e = (AcMapMappingEventArgs)createObject (getClassId(args), getNameSpace(args), getClassName(args), args, true);

		Hashtable hashTable = (Hashtable)MapApiPINVOKE.cppToWrappers[__evtSrc];
		if (hashTable == null)
			return;

		Hashtable sinkCopy = hashTable.Clone() as Hashtable;
		foreach (AcMapMap m in sinkCopy.Keys) {
			System.Delegate[] del = m.GetListenersOfLayerInitializedEvent();
			if (del != null) {
				foreach (LayerInitializedHandler h in del) {
					try {
						if (h != null)
							h(__evtSrc, e);
					} catch (System.Exception) {
						// The attribute is looked up only after a failure, so handlers that never
						// throw add no reflection cost to dispatch.
						object[] attrs = h.Method.GetCustomAttributes (typeof(AcMapEventAttribute), false);
						if (attrs != null) {
							foreach (object o in attrs) {
								if (o is AcMapEventAttribute && ((AcMapEventAttribute)o).ThrowException)
									throw; //rethrow if value says so
							}
						}
					}
				}
			}
		}
  }
}

}
