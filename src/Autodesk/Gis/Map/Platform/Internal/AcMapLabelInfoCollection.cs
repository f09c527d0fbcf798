namespace Autodesk.Gis.Map.Platform.Internal {
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// class AcMapLabelInfoCollection
/// </summary>
public class AcMapLabelInfoCollection : OSGeo.MapGuide.MgGuardDisposable, IList<AcMapLabelInfo> {
  /// <summary>
  /// List wrapper over a native collection; every member goes to native code, so nothing is cached
  /// and Count is read again each time.
  /// </summary>
  private IntPtr swigCPtr;

  public AcMapLabelInfoCollection(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollectionToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  ~AcMapLabelInfoCollection() {
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapLabelInfoCollection(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapLabelInfoCollection obj) {
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates an empty native collection that this wrapper owns.
  /// </summary>
  public AcMapLabelInfoCollection() : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapLabelInfoCollection(), true) {
  }

  /// <summary>
  /// Gets the Count property.
  /// 
  /// </summary>
  /// <returns>
  /// Returns the int
  /// </returns>
  public int GetCount() { 
    int ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_GetCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Gets or sets the Item property using a zero-based index.
  /// 
  /// </summary>
  /// <param name="index"> Zero-based index of the property to read or write.
  /// 
  /// </param>
  /// <returns>
  /// Returns the AcMapLabelInfo
  /// </returns>
  public AcMapLabelInfo GetItem(int index) { 
    // Each call returns a new wrapper, so two reads of the same index give different objects; that
    // wrapper owns a native pointer for the item.
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_GetItem(swigCPtr, index);
    AcMapLabelInfo ret = (cPtr == IntPtr.Zero) ? null : (AcMapLabelInfo)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  /// <summary>
  /// Gets or sets the Item property using a zero-based index.
  /// 
  /// </summary>
  /// <param name="index"> Zero-based index of the property to read or write.
  /// 
  /// </param>
  /// <param name="value"> AcMapLabelInfo:
  /// </param>
  public void SetItem(int index, AcMapLabelInfo value) { 
    // Index checking is left to the native side.
    OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_SetItem(swigCPtr, index, AcMapLabelInfo.getCPtr(value));
  }

  /// <summary>
  /// Adds an object to the end of the collection.
  /// 
  /// </summary>
  /// <param name="value"> The Object to be added to the end of the Collection.
  /// 
  /// </param>
  public void Add(AcMapLabelInfo value) { 
    OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_Add(swigCPtr, AcMapLabelInfo.getCPtr(value));
  }

  /// <summary>
  /// Inserts an element into the Collection at the specified index.
  /// 
  /// </summary>
  /// <param name="index"> The zero-based index at which value should be inserted.
  /// 
  /// </param>
  /// <param name="value"> The Object to insert.
  /// 
  /// </param>
  public void Insert(int index, AcMapLabelInfo value) { 
    OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_Insert(swigCPtr, index, AcMapLabelInfo.getCPtr(value));
  }

  /// <summary>
  /// Clear the Collection, commonly used before unloading it.
  /// 
  /// </summary>
  public void Clear() { 
    OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_Clear(swigCPtr);
  }


  /// <summary>
  /// Removes a member from the Collection.
  /// 
  /// </summary>
  /// <param name="value"> Object to remove from the Collection.
  /// 
  /// </param>
  /// <returns>
  /// Returns true to indicate success, false otherwise
  /// </returns>
  public bool Remove(AcMapLabelInfo value) { 
    // Matching is done natively by pointer; a wrapper that refers to the same native item matches
    // even though it is a different managed object.
    bool ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_Remove(swigCPtr, AcMapLabelInfo.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Removes a member from the Collection at the specified index.
  /// 
  /// </summary>
  /// <param name="index"> The zero-based index of the collection item to remove.
  /// 
  /// </param>
  public void RemoveAt(int index) { 
    OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_RemoveAt(swigCPtr, index);
  }

  /// <summary>
  /// Returns true if the specified value is in the collection, otherwise false.
  /// 
  /// </summary>
  /// <param name="value"> AcMapLabelInfo:
  /// </param>
  /// <returns>
  /// Returns the true/false
  /// </returns>
  public bool Contains(AcMapLabelInfo value) { 
    bool ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_Contains(swigCPtr, AcMapLabelInfo.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Returns the index in the collection of the specified item, or -1 if not found.
  /// 
  /// </summary>
  /// <param name="value"> AcMapLabelInfo:
  /// </param>
  /// <returns>
  /// Returns the int
  /// </returns>
  public int IndexOf(AcMapLabelInfo value) { 
    int ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoCollection_IndexOf(swigCPtr, AcMapLabelInfo.getCPtr(value));
    return ret;
  }

  /// <summary>
  /// Gets the number of elements contained in the Collection.
  /// 
  /// </summary>
  public int Count {
    get {
        int ret = GetCount();
        return ret;
    }
  }

  /// <summary>
  /// Returns false as this collection is not a read-only collection.
  /// 
  /// </summary>
  public bool IsReadOnly {
    get {
        // Always false, even though the collection may be shared with native code.
        return false;
    }
  }

  /// <summary>
  /// Copies the members of the collection into the provided array starting at the
  /// given index.
  /// 
  /// </summary>
  /// <param name="array"> Destination array to copy elements to.
  /// 
  /// </param>
  /// <param name="arrayIndex"> Zero-based index of where to start copying elements to.
  /// 
  /// </param>
  public void CopyTo(AcMapLabelInfo[] array, int arrayIndex) {
    // GetCount is called on every pass, and no bounds check is made before writing, so array must
    // have room for Count items from arrayIndex on. Example: 3 labels at arrayIndex 2 need length
    // at least 5.
    for (int i = 0; i < GetCount(); i++)
    {
      array[arrayIndex + i] = this.GetItem(i);
    }
  }

  /// <summary>
  /// Gets or sets the Item property using a zero-based index.
  /// 
  /// </summary>
  /// <param name="index"> Zero-based index of the property to read or write.
  /// 
  /// </param>
  /// <returns>
  /// Returns the AcMapLabelInfo
  /// </returns>
  public AcMapLabelInfo this[int index]  {
    get {
        return GetItem(index);
    }
    set {
        SetItem(index, value);
    }
  }

  public IEnumerator<AcMapLabelInfo> GetEnumerator() {
    // use the nested type as its the one that is strongly typed.
    return new AcMapLabelInfoCollectionEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    // use the nested type as its the one that is strongly typed.
    return new AcMapLabelInfoCollectionEnumerator(this);
  }

  /// <summary>
  /// Iterates by index without a snapshot, so adding or removing items while iterating changes what
  /// is visited.
  /// </summary>
  public class AcMapLabelInfoCollectionEnumerator
    : IEnumerator<AcMapLabelInfo> {
    private AcMapLabelInfoCollection m_coll;
    private int m_pos;

    public AcMapLabelInfoCollectionEnumerator(AcMapLabelInfoCollection coll) {
      m_coll = coll;
      // -1 means before the first item; Current returns null there instead of throwing.
      m_pos = -1;
    }

    public AcMapLabelInfo Current {
      get {
        if (m_pos < 0)
          return null;
        return m_coll.GetItem(m_pos);
      }
    }

    Object IEnumerator.Current {
      get {
        if (m_pos < 0)
          return null;
        return m_coll.GetItem(m_pos);
      }
    }

    public bool MoveNext() {
      bool res = false;
      // Advances only while a next index exists: with Count 3, positions 0, 1 and 2 are visited
      // and the fourth call returns false. With an empty collection the first call returns false.
      if (m_pos < m_coll.GetCount() - 1) {
        ++m_pos;
        res = true;
      }
      return res;
    }

    public void Reset() {
      m_pos = -1;
    }

    /// <summary>
    /// Only drops the collection reference; any later Current or MoveNext call throws a
    /// NullReferenceException.
    /// </summary>
    public void Dispose() {
      m_coll = null;
    }
  }
}

}
