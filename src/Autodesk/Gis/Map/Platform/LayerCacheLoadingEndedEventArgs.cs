/*
 * Wraps a native event-argument object that carries the name of a layer whose cache loading ended.
 * It follows the same pointer ownership and Dispose rules as the Map service wrappers, and the
 * layer name is fetched from native code on each request.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;
    using System.Runtime.InteropServices;

    public class LayerCacheLoadingEndedEventArgs : AcMapEventArgs
    {
        private IntPtr swigCPtr;

        public LayerCacheLoadingEndedEventArgs(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.LayerCacheLoadingEndedEventArgsToAcMapEventArgs(cPtr), cMemoryOwn)
        {
            this.swigCPtr = cPtr;
        }

        protected LayerCacheLoadingEndedEventArgs() : this(IntPtr.Zero, false)
        {
        }

        ~LayerCacheLoadingEndedEventArgs()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            // Owned, non-zero pointers are deleted once; ownership is cleared first, so repeat
            // calls skip the delete.
            if ((this.swigCPtr != IntPtr.Zero) && this.swigCMemOwn)
            {
                this.swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_LayerCacheLoadingEndedEventArgs(this.swigCPtr);
            }
            this.swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(LayerCacheLoadingEndedEventArgs obj)
        {
            return ((obj == null) ? IntPtr.Zero : obj.swigCPtr);
        }

        /// <summary>
        /// Creates the native object from the name and owns it, so Dispose deletes it.
        /// </summary>
        public LayerCacheLoadingEndedEventArgs(string name) : this(OSGeo.MapGuide.MapApiPINVOKE.new_LayerCacheLoadingEndedEventArgs(name), true)
        {
        }

        /// <summary>
        /// Native code returns a UTF-16 buffer that is copied into a managed string and then freed
        /// with FreeCoTaskMem, so the buffer has to come from the COM task allocator. A zero
        /// pointer yields null.
        /// </summary>
        public string GetLayerName()
        {
            IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.LayerCacheLoadingEndedEventArgs_GetLayerName(this.swigCPtr);
            string layerName = Marshal.PtrToStringUni(ptr);
            Marshal.FreeCoTaskMem(ptr);
            return layerName;
        }

        public override int GetClassId()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.LayerCacheLoadingEndedEventArgs_GetClassId(this.swigCPtr);
        }

        /// <summary>
        /// Each read calls into native code and allocates a fresh string.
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
