/*
 * Carries one feature event: the resource identifier, the affected feature, and whether the change
 * happens during an undo. The three-argument constructor creates and owns the native arguments,
 * and the getters read the parts back, wrapping non-null pointers through createObject and
 * returning null for zero. Disposal deletes the owned native object and clears the shared
 * ownership flag so the AcMapEventArgs disposal does not throw, then runs that disposal.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;

    public class AcMapFeatureEventArgs : AcMapEventArgs
    {
        private IntPtr swigCPtr;
        public AcMapFeatureEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEventArgsToAcMapEventArgs(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        /// <summary>
        /// Builds a wrapper with no native object and no ownership, so Dispose then only clears
        /// state.
        /// </summary>
        protected AcMapFeatureEventArgs() : this(IntPtr.Zero, false)
        {
        }

        ~AcMapFeatureEventArgs()
        {
            Dispose();
        }

        public override void Dispose()
        {
            if (swigCPtr != IntPtr.Zero && swigCMemOwn)
            {
                swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapFeatureEventArgs(swigCPtr);
            }
            swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(AcMapFeatureEventArgs obj)
        {
            return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }

        /// <summary>
        /// isUndoing is stored in the native object and read back by IsUndoing; a null resource or
        /// feature reaches native code as IntPtr.Zero.
        /// </summary>
        public AcMapFeatureEventArgs(OSGeo.MapGuide.MgResourceIdentifier resource, AcMapFeature feature, bool isUndoing) : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapFeatureEventArgs(OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), AcMapFeature.getCPtr(feature), isUndoing), true)
        {
        }

        public OSGeo.MapGuide.MgResourceIdentifier GetResourceIdentifier()
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEventArgs_GetResourceIdentifier(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : (OSGeo.MapGuide.MgResourceIdentifier)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        public AcMapFeature GetFeature()
        {
            IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEventArgs_GetFeature(swigCPtr);
            return (cPtr == IntPtr.Zero) ? null : (AcMapFeature)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
        }

        /// <summary>
        /// Each call reads the flag from the native object; nothing is cached here.
        /// </summary>
        public bool IsUndoing()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEventArgs_IsUndoing(swigCPtr);
        }

        public override int GetClassId()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEventArgs_GetClassId(swigCPtr);
        }
    }
}
