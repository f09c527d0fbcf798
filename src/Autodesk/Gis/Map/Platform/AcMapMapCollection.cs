/*
 * Presents a native collection of maps as a writable IList of map objects and forwards count, add,
 * insert, remove, search and clear straight to native calls. Reads go through GetItem, which
 * checks the shared AcMapMap.WrappedMaps table, keyed by native pointer. This returns the same
 * managed wrapper each time a given native map is read. A new wrapper is made through
 * GetItemInternal only when the table has none, and it is then stored. The indexer, CopyTo and the
 * nested enumerator all read through GetItem, so they share that reuse.
 */
namespace Autodesk.Gis.Map.Platform {
using System;
using System.Collections;
using System.Collections.Generic;

using OSGeo.MapGuide;

public class AcMapMapCollection : MgGuardDisposable
					 , IList<MgMapBase>
					 , IEnumerable<MgMapBase>
					 , IEnumerable
{
  /// <summary>
  /// Native pointer for this collection type; the base class holds a pointer converted to the
  /// guard-disposable type, so native calls here pass this one.
  /// </summary>
  private IntPtr swigCPtr;

  public AcMapMapCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapMapCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapMapCollection() : this(IntPtr.Zero, false) {
  }

  ~AcMapMapCollection() {
    Dispose();
  }

  public override void Dispose() {
    if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      MapApiPINVOKE.delete_AcMapMapCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapMapCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public int GetCount() {
    return MapApiPINVOKE.AcMapMapCollection_GetCount(swigCPtr);
  }

  public void SetItem(int index, MgMapBase value) {
    MapApiPINVOKE.AcMapMapCollection_SetItem(swigCPtr, index, MgMapBase.getCPtr(value));
  }

  public void Add(MgMapBase value) {
    MapApiPINVOKE.AcMapMapCollection_Add(swigCPtr, MgMapBase.getCPtr(value));
  }

  public void Insert(int index, MgMapBase value) {
    MapApiPINVOKE.AcMapMapCollection_Insert(swigCPtr, index, MgMapBase.getCPtr(value));
  }

  public void Clear() {
    MapApiPINVOKE.AcMapMapCollection_Clear(swigCPtr);
  }

  public bool Remove(MgMapBase value) {
    return MapApiPINVOKE.AcMapMapCollection_Remove(swigCPtr, MgMapBase.getCPtr(value));
  }

  public void RemoveAt(int index) {
    MapApiPINVOKE.AcMapMapCollection_RemoveAt(swigCPtr, index);
  }

  public bool Contains(string name) {
    return MapApiPINVOKE.AcMapMapCollection_Contains__SWIG_0(swigCPtr, name);
  }

  public bool Contains(MgMapBase value) {
    return MapApiPINVOKE.AcMapMapCollection_Contains__SWIG_1(swigCPtr, MgMapBase.getCPtr(value));
  }

  public int IndexOf(string name) {
    return MapApiPINVOKE.AcMapMapCollection_IndexOf__SWIG_0(swigCPtr, name);
  }

  public int IndexOf(MgMapBase value) {
    return MapApiPINVOKE.AcMapMapCollection_IndexOf__SWIG_1(swigCPtr, MgMapBase.getCPtr(value));
  }

  internal MgMapBase GetItemInternal(int index) {
    IntPtr cPtr = MapApiPINVOKE.AcMapMapCollection_GetItemInternal__SWIG_0(swigCPtr, index);
	// A zero pointer gives null; otherwise createObject builds a wrapper of the class the native
	// object reports and hands it ownership of the pointer.
	return (cPtr == IntPtr.Zero) ? null : (MgMapBase)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal MgMapBase GetItemInternal(string name) {
    IntPtr cPtr = MapApiPINVOKE.AcMapMapCollection_GetItemInternal__SWIG_1(swigCPtr, name);
	return (cPtr == IntPtr.Zero) ? null : (MgMapBase)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public IEnumerator<MgMapBase> GetEnumerator() {
    return (new AcMapMapCollection.AcMapMapCollectionEnumerator(this));
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return (new AcMapMapCollection.AcMapMapCollectionEnumerator(this));
  }
  
  public int Count {
               get {
                   return GetCount();
               }
 }


  /// <summary>
  /// Always false, so callers treat the list as writable.
  /// </summary>
  public  bool IsReadOnly {
                     get {
                         return false;
                     }
  }

  
  /// <summary>
  /// Copies items by index starting at arrayIndex; with 3 maps and arrayIndex 2 they land in
  /// array[2], array[3] and array[4]. The count is read again on each pass.
  /// </summary>
  public void CopyTo(MgMapBase[] array, int arrayIndex)
   {
     for (int i=0; i< GetCount(); i++)
     {
          array[arrayIndex + i] =  GetItem(i);
     }
   }
   
  public MgMapBase this[int index] { 
               get {
                   return GetItem(index);
                }
               set {
                   SetItem(index, value);
               }
  }
   
  /// <summary>
  /// The first native pointer is fetched only to use as a lookup key. On a hit the cached wrapper
  /// is returned and that temporary pointer is deleted. On a miss it is also deleted, and
  /// GetItemInternal fetches a fresh pointer that the new wrapper owns.
  /// </summary>
  public MgMapBase GetItem(int index) {
    MgMapBase  w_mapbase =null;
	System.IntPtr mapPtr = MapApiPINVOKE.AcMapMapCollection_GetItemInternal__SWIG_0(swigCPtr,  index);
	Hashtable wrappedMaps =AcMapMap.WrappedMaps;



	if ( mapPtr != System.IntPtr.Zero)
	{
		if ( wrappedMaps.Contains(mapPtr))
		{

		     w_mapbase = (MgMapBase)wrappedMaps[mapPtr];
			//  Clean memory here coz we are not using mapPtr, it was used to find the values at key
			 MapApiPINVOKE.delete_AcMapMap(mapPtr);
			return w_mapbase;
		}
		 MapApiPINVOKE.delete_AcMapMap(mapPtr);
	}
	
    w_mapbase = GetItemInternal(index);

	// The key stored is the pointer held by the new wrapper, so a later lookup by index or by name
	// finds the same object; the cast expects the item to be an AcMapMap.
	mapPtr = AcMapMap.getCPtr((AcMapMap)w_mapbase);
	wrappedMaps[mapPtr]=w_mapbase;

     return w_mapbase;
  }

  /// <summary>
  /// Same lookup-then-wrap flow as the index overload, with the map name as the native lookup
  /// argument.
  /// </summary>
  public MgMapBase GetItem(string name) {
    MgMapBase  w_mapbase =null;
	System.IntPtr mapPtr = MapApiPINVOKE.AcMapMapCollection_GetItemInternal__SWIG_1(swigCPtr,  name);
	Hashtable wrappedMaps =AcMapMap.WrappedMaps;
	if ( mapPtr != System.IntPtr.Zero)
	{
		if ( wrappedMaps.Contains(mapPtr)) 
		{
		   w_mapbase = (MgMapBase)wrappedMaps[mapPtr];
		   //  Clean memory here coz we are not using mapPtr, it was used to find the values at key
			   MapApiPINVOKE.delete_AcMapMap(mapPtr);
			 return w_mapbase;
		}
		 MapApiPINVOKE.delete_AcMapMap(mapPtr);
	}
	 
	w_mapbase = GetItemInternal(name);
	mapPtr = AcMapMap.getCPtr((AcMapMap)w_mapbase);
	wrappedMaps[mapPtr]=w_mapbase;

     return w_mapbase;
  }




  /// <summary>
  /// Index cursor that starts before the first item at -1 and reads each item through GetItem, so
  /// enumeration yields the cached wrappers.
  /// </summary>
  public class AcMapMapCollectionEnumerator : IDisposable, IEnumerator<MgMapBase>, IEnumerator
  {
    private AcMapMapCollection m_coll;
    private int m_pos;

    public AcMapMapCollectionEnumerator (AcMapMapCollection coll) 
    {
      m_coll = coll;
      m_pos = -1;
    }

    public MgMapBase Current {
      get {
        // Before the first MoveNext, or after Reset, Current is null rather than throwing.
        if (m_pos < 0)
          return null;
        else
          return m_coll.GetItem(m_pos);
      }
    }

    Object IEnumerator.Current {
      get {
        if (m_pos < 0)
          return null;
        else
          return m_coll.GetItem(m_pos);
      }
    }

    public bool MoveNext() 
    {
      bool ret = false;
      // The count is read fresh on each step, so items added or removed during enumeration change
      // where it stops; with 2 items the cursor goes from -1 to 0 to 1, and the third call returns
      // false.
      if (m_pos < m_coll.GetCount() - 1) 
      {
        m_pos++;
        ret = true;
      }
      return ret;
    }

    public void Reset() 
    {
      m_pos = -1;
    }

    public void Dispose() 
    {
      // Only drops the collection reference; the collection itself is not disposed.
      m_coll = null;
    }
  }

}



}
