/*
 * Wraps a native feature made of a class definition, a property collection and an identity
 * collection. The public three-argument constructor creates and owns the native object. Each
 * getter fetches one part by pointer and turns a non-null result into a managed wrapper through
 * createObject, returning null for a zero pointer. Disposal, explicit or from the finalizer,
 * deletes the native feature only when owned.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;

    public class AcMapFeature : OSGeo.MapGuide.MgGuardDisposable
    {
        private IntPtr swigCPtr;
        public AcMapFeature(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureToMgGuardDisposable(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        /// <summary>
        /// Leaves the pointer zero and ownership false, so Dispose deletes nothing and the getters
        /// pass IntPtr.Zero to native code.
        /// </summary>
        protected AcMapFeature() : this(IntPtr.Zero, false)
        {
        }

        ~AcMapFeature()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // Clearing the inherited swigCMemOwn and zeroing the pointer make a repeated Dispose
            // skip the delete.
            if (swigCPtr != IntPtr.Zero && swigCMemOwn)
            {
                swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapFeature(swigCPtr);
            }
            swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(AcMapFeature obj)
        {
            return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }

        /// <summary>
        /// The getCPtr helpers send null arguments to native code as IntPtr.Zero.
        /// </summary>
        public AcMapFeature(OSGeo.MapGuide.MgClassDefinition classDefinition, OSGeo.MapGuide.MgPropertyCollection properties, AcMapIdentityCollection identity) : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapFeature(OSGeo.MapGuide.MgClassDefinition.getCPtr(classDefinition), OSGeo.MapGuide.MgPropertyCollection.getCPtr(properties), AcMapIdentityCollection.getCPtr(identity)), true)
        {
        }

        public OSGeo.MapGuide.MgClassDefinition GetClassDefinition()
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeature_GetClassDefinition(swigCPtr);
            // The class definition wrapper is created with ownership true and cast to
            // MgClassDefinition; the other getters follow the same pattern with their own types.
            return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgClassDefinition)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        public OSGeo.MapGuide.MgPropertyCollection GetProperties()
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeature_GetProperties(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgPropertyCollection)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        public AcMapIdentityCollection GetIdentity()
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeature_GetIdentity(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : (AcMapIdentityCollection)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        public override int GetClassId()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeature_GetClassId(swigCPtr);
        }
    }
}
