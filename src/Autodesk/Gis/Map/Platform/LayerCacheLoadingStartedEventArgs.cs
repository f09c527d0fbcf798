/*
 * Wraps a native event-argument object that carries the name of a layer whose cache loading
 * started. Ownership, Dispose and name retrieval work as in the matching ended-event class.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;
    using System.Runtime.InteropServices;

    public class LayerCacheLoadingStartedEventArgs : AcMapEventArgs
    {
        private IntPtr swigCPtr;

        public LayerCacheLoadingStartedEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.LayerCacheLoadingStartedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn)
        {
            this.swigCPtr = cPtr;
        }

        protected LayerCacheLoadingStartedEventArgs() : this(IntPtr.Zero, false)
        {
        }

        ~LayerCacheLoadingStartedEventArgs()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            // Deletes an owned, non-zero native object at most once, because ownership is cleared
            // before the delete.
            if ((this.swigCPtr != IntPtr.Zero) && this.swigCMemOwn)
            {
                this.swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_LayerCacheLoadingStartedEventArgs(this.swigCPtr);
            }
            this.swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(LayerCacheLoadingStartedEventArgs obj)
        {
            return ((obj == null) ? IntPtr.Zero : obj.swigCPtr);
        }

        /// <summary>
        /// Allocates the native object from the name and takes ownership, so Dispose deletes it.
        /// </summary>
        public LayerCacheLoadingStartedEventArgs(string name) : this(OSGeo.MapGuide.MapApiPINVOKE.new_LayerCacheLoadingStartedEventArgs(name), true)
        {
        }

        /// <summary>
        /// Copies the returned UTF-16 buffer into a managed string before freeing it with
        /// FreeCoTaskMem; the order matters, since reading after the free would touch released
        /// memory.
        /// </summary>
        public string GetLayerName()
        {
            IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.LayerCacheLoadingStartedEventArgs_GetLayerName(this.swigCPtr);
            string layerName = Marshal.PtrToStringUni(ptr);
            Marshal.FreeCoTaskMem(ptr);
            return layerName;
        }

        public override int GetClassId()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.LayerCacheLoadingStartedEventArgs_GetClassId(this.swigCPtr);
        }

        /// <summary>
        /// Every access goes to native code and returns a newly allocated string.
        /// </summary>
        public string LayerName
        {
            get
            {
                return this.GetLayerName();
            }
        }
    }
}
