/*
 * Presents a native list of features as a .NET IList<AcMapFeature>. Each list operation forwards
 * to a native call on the stored pointer, passing features as their native pointers and wrapping
 * returned pointers through createObject. The nested enumerator walks the list by index, calling
 * GetCount on each step and GetItem for each Current, so nothing is cached on the managed side.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class AcMapFeatureCollection : OSGeo.MapGuide.MgGuardDisposable, IList<AcMapFeature>
    {
        private IntPtr swigCPtr;

        public AcMapFeatureCollection(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollectionToMgGuardDisposable(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        ~AcMapFeatureCollection()
        {
            Dispose();
        }

        public override void Dispose()
        {
            if (swigCPtr != IntPtr.Zero && swigCMemOwn)
            {
                swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapFeatureCollection(swigCPtr);
            }
            swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(AcMapFeatureCollection obj)
        {
            return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }

        /// <summary>
        /// Creates an empty native collection and owns it, so Dispose or the finalizer deletes it.
        /// </summary>
        public AcMapFeatureCollection() : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapFeatureCollection(), true)
        { }

        public int GetCount()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_GetCount(swigCPtr);
        }

        public AcMapFeature GetItem(int index)
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_GetItem(swigCPtr, index);
            // An index for which native code returns a zero pointer yields null; other results
            // become AcMapFeature wrappers that own their pointer.
            return (cPtr == IntPtr.Zero) ? null : (AcMapFeature)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        public void SetItem(int index, AcMapFeature value)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_SetItem(swigCPtr, index, AcMapFeature.getCPtr(value));
        }

        public void Add(AcMapFeature value)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_Add(swigCPtr, AcMapFeature.getCPtr(value));
        }

        public void Insert(int index, AcMapFeature value)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_Insert(swigCPtr, index, AcMapFeature.getCPtr(value));
        }

        public void Clear()
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_Clear(swigCPtr);
        }

        /// <summary>
        /// The feature is identified by its native pointer, and a null value is sent as
        /// IntPtr.Zero; the bool result comes straight from native code.
        /// </summary>
        public bool Remove(AcMapFeature value)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_Remove(swigCPtr, AcMapFeature.getCPtr(value));
        }

        public void RemoveAt(int index)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_RemoveAt(swigCPtr, index);
        }

        public bool Contains(AcMapFeature value)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_Contains(swigCPtr, AcMapFeature.getCPtr(value));
        }

        public int IndexOf(AcMapFeature value)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureCollection_IndexOf(swigCPtr, AcMapFeature.getCPtr(value));
        }

        public IEnumerator<AcMapFeature> GetEnumerator()
        {
            return new AcMapFeatureCollectionEnumerator(this);
        }

        IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new AcMapFeatureCollectionEnumerator(this);
        }

    /// <summary>
    /// Nested inside AcMapFeatureCollection; m_pos is the index of Current, with -1 meaning before
    /// the first item.
    /// </summary>
    public class AcMapFeatureCollectionEnumerator : IEnumerator<AcMapFeature>
    {
        private AcMapFeatureCollection m_coll;
        private int m_pos;

        public AcMapFeatureCollectionEnumerator(AcMapFeatureCollection coll)
        {
            m_coll = coll;
            m_pos = -1;
        }

        public AcMapFeature Current
        {
            get
            {
                // Before the first MoveNext, or after Reset, Current returns null rather than
                // throwing.
                if (m_pos < 0)
                    return null;
                else
                    return m_coll.GetItem(m_pos);
            }
        }

        object IEnumerator.Current
        {
            get
            {
                if (m_pos < 0)
                    return null;
                else
                    return m_coll.GetItem(m_pos);
            }
        }

        public bool MoveNext()
        {
            bool moveNext = false;

            // The count is read on every call. With 3 items, the first three calls move m_pos to
            // 0, 1 and 2 and return true, and the fourth returns false and leaves m_pos at 2. An
            // empty collection returns false at once because -1 < -1 fails.
            if (m_pos < (m_coll.GetCount() - 1))
            {
                m_pos++;
                moveNext = true;
            }

            return moveNext;
        }

        public void Reset()
        {
            m_pos = -1;
        }

        /// <summary>
        /// Drops the collection reference, so the enumerator must not be used afterwards.
        /// </summary>
        public void Dispose()
        {
            m_coll = null;
        }
    }

    public int Count
    {
        get
        {
            return GetCount();
        }
    }

    public bool IsReadOnly
    {
        get
        {
            return false;
        }
    }

    public void CopyTo(AcMapFeature[] array, int arrayIndex)
    {
        // There are no bounds checks: all GetCount items are written from arrayIndex on. With 3
        // items and arrayIndex 2 the array needs a length of at least 5, or the copy stops with
        // IndexOutOfRangeException after a partial write.
        for(int i = 0; i < GetCount(); i++)
        {
            array[arrayIndex + i] = GetItem(i);
        }
    }

    public AcMapFeature this[int index]
    {
        get
        {
            return GetItem(index);
        }
        set
        {
            SetItem(index, value);
        }
    }
}
}
