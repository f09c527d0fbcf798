/*
 * Extends the cloning event arguments with two flags held in the native object, Handled and
 * Cancel, so a handler can report back through the same object. Each getter, setter and property
 * goes straight to a native call on the stored pointer and keeps no managed copy. Disposing
 * deletes the owned native object, then base Dispose runs on the same object with ownership
 * already cleared.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;

    public class AcMapCloningCancelHandledEventArgs : AcMapCloningEventArgs
    {
        private IntPtr swigCPtr;

        public AcMapCloningCancelHandledEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningCancelHandledEventArgsToAcMapCloningEventArgs(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        ~AcMapCloningCancelHandledEventArgs()
        {
            Dispose();
        }

        public override void Dispose()
        {
            // Clearing swigCMemOwn before base.Dispose matters because the base classes test the
            // same shared flag. They therefore skip their own delete and the MethodAccessException
            // branch in AcMapEventArgs.
            if (swigCPtr != IntPtr.Zero && swigCMemOwn)
            {
                swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapCloningCancelHandledEventArgs(swigCPtr);
            }
            swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(AcMapCloningCancelHandledEventArgs obj)
        {
            return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }

        /// <summary>
        /// Creates and owns a new native object from the resource, both feature collections and the
        /// extra clone data; getCPtr passes any null argument on as IntPtr.Zero.
        /// </summary>
        public AcMapCloningCancelHandledEventArgs(OSGeo.MapGuide.MgResourceIdentifier resource, AcMapFeatureCollection featuresOriginal, AcMapFeatureCollection featuresCloned, OSGeo.MapGuide.MgByteReader additionalCloneData) : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapCloningCancelHandledEventArgs__SWIG_0(OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), AcMapFeatureCollection.getCPtr(featuresOriginal), AcMapFeatureCollection.getCPtr(featuresCloned), OSGeo.MapGuide.MgByteReader.getCPtr(additionalCloneData)), true)
        { }

        public AcMapCloningCancelHandledEventArgs() : this(OSGeo.MapGuide.MapApiPINVOKE.new_AcMapCloningCancelHandledEventArgs__SWIG_1(), true)
        { }

        public  bool GetHandled()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningCancelHandledEventArgs_GetHandled(swigCPtr);
        }

        public  void SetHandled(bool handled)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningCancelHandledEventArgs_SetHandled(swigCPtr, handled);
        }

        public  bool GetCancel()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningCancelHandledEventArgs_GetCancel(swigCPtr);
        }

        public  void SetCancel(bool cancel)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningCancelHandledEventArgs_SetCancel(swigCPtr, cancel);
        }

        public override int GetClassId()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapCloningCancelHandledEventArgs_GetClassId(swigCPtr);
        }

        /// <summary>
        /// Handled and Cancel read and write the native flags on every access, so each read
        /// reflects the native state at that moment rather than a cached value.
        /// </summary>
        public bool Handled
        {
            set
            {
                SetHandled(value);
            }

            get
            {
                return GetHandled();
            }
        }

        public bool Cancel
        {
            set
            {
                SetCancel(value);
            }

            get
            {
                return GetCancel();
            }
        }
    }
}
