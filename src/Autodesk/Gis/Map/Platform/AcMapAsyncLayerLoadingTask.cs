/*
 * Wraps a native asynchronous layer-loading task as an MgAsyncTask, and IsInProgress, Cancel and
 * Wait each forward to a native call on the stored pointer. Disposal, run directly or from the
 * finalizer, deletes the native object only when this wrapper owns it. It then zeroes the pointer
 * and hands on to the base class.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;

    public class AcMapAsyncLayerLoadingTask : OSGeo.MapGuide.MgAsyncTask
    {
        private IntPtr swigCPtr;

        /// <summary>
        /// The base receives the pointer as returned by AcMapAsyncLayerLoadingTaskToMgAsyncTask,
        /// while this class keeps the raw cPtr for its own native calls.
        /// </summary>
        public AcMapAsyncLayerLoadingTask(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapAsyncLayerLoadingTaskToMgAsyncTask(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        protected AcMapAsyncLayerLoadingTask() : this(IntPtr.Zero, false)
        {
        }

        ~AcMapAsyncLayerLoadingTask()
        {
            Dispose();
        }

        public override void Dispose()
        {
            if (swigCPtr != IntPtr.Zero && swigCMemOwn)
            {
                swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapAsyncLayerLoadingTask(swigCPtr);
            }
            swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(AcMapAsyncLayerLoadingTask obj)
        {
            return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }

        public  override bool IsInProgress()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapAsyncLayerLoadingTask_IsInProgress(swigCPtr);
        }

        public override void Cancel()
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapAsyncLayerLoadingTask_Cancel(swigCPtr);
        }

        public override void Wait()
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapAsyncLayerLoadingTask_Wait(swigCPtr);
        }
    }
}
