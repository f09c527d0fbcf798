/*
 * Exposes the data of a cloning event: the resource identifier, the original and cloned feature
 * collections, and extra clone data as a byte reader. Each getter asks native code for a pointer,
 * and when it is not zero builds a managed wrapper through createObject from the native object's
 * class id, namespace and class name. The properties call those getters on every read. Disposal
 * deletes the native object only when owned and then runs the AcMapEventArgs disposal.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;

    public class AcMapCloningEventArgs : AcMapEventArgs
    {
        private IntPtr swigCPtr;

        public AcMapCloningEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningEventArgsToAcMapEventArgs(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        ~AcMapCloningEventArgs()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // Ownership is shared through the protected swigCMemOwn of AcMapEventArgs; setting it
            // false here stops the base Dispose from throwing after the native delete.
            if (swigCPtr != IntPtr.Zero && swigCMemOwn)
            {
                swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapCloningEventArgs(swigCPtr);
            }
            swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(AcMapCloningEventArgs obj)
        {
            return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }

        /// <summary>
        /// Both public constructors create the native object themselves and pass true, so this
        /// wrapper deletes it on Dispose or finalization.
        /// </summary>
        public AcMapCloningEventArgs(OSGeo.MapGuide.MgResourceIdentifier resource, AcMapFeatureCollection featuresOriginal, AcMapFeatureCollection featuresCloned, OSGeo.MapGuide.MgByteReader additionalCloneData) : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapCloningEventArgs__SWIG_0(OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), AcMapFeatureCollection.getCPtr(featuresOriginal), AcMapFeatureCollection.getCPtr(featuresCloned), OSGeo.MapGuide.MgByteReader.getCPtr(additionalCloneData)), true)
        { }

        public AcMapCloningEventArgs() : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapCloningEventArgs__SWIG_1(), true)
        { }

        public AcMapFeatureCollection GetFeaturesOriginal()
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningEventArgs_GetFeaturesOriginal(swigCPtr);
            // A zero pointer maps to null. Otherwise the wrapper is created with ownership true
            // and cast to AcMapFeatureCollection, and the cast throws InvalidCastException if
            // createObject returns another type.
            return (cPtr == IntPtr.Zero) ? null : (AcMapFeatureCollection)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        public AcMapFeatureCollection GetFeaturesCloned()
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningEventArgs_GetFeaturesCloned(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : (AcMapFeatureCollection)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        public OSGeo.MapGuide.MgResourceIdentifier GetResourceIdentifier()
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningEventArgs_GetResourceIdentifier(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgResourceIdentifier)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        public OSGeo.MapGuide.MgByteReader GetAdditionalClonedData()
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningEventArgs_GetAdditionalClonedData(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        public  override int GetClassId()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningEventArgs_GetClassId(swigCPtr);
        }

        /// <summary>
        /// Each property read repeats the native call and the wrapper creation in its getter, so
        /// keep the result in a local when it is used more than once.
        /// </summary>
        public AcMapFeatureCollection FeaturesOriginal
        {
            get { return GetFeaturesOriginal(); }
        }

        public AcMapFeatureCollection FeaturesCloned
        {
            get { return GetFeaturesCloned(); }
        }

        public OSGeo.MapGuide.MgResourceIdentifier ResourceIdentifier
        {
            get { return GetResourceIdentifier(); }
        }

        public OSGeo.MapGuide.MgByteReader AdditionalClonedData
        {
            get { return GetAdditionalClonedData(); }
        }
    }
}
