/*
 * Root wrapper for the map event arguments: it stores the native pointer and the ownership flag,
 * which subclasses share through the protected swigCMemOwn. It has no native delete, so disposing
 * while it still owns a non-null pointer clears ownership and throws MethodAccessException.
 * AcMapCloningEventArgs and AcMapFeatureEventArgs clear the flag before calling it.
 */
namespace Autodesk.Gis.Map.Platform
{
    using System;

    public class AcMapEventArgs : OSGeo.MapGuide.ManagedEventArgs
    {
        private IntPtr swigCPtr;
        protected bool swigCMemOwn;

        public AcMapEventArgs(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = cPtr;
        }

        public override void Dispose()
        {
            if (swigCPtr != IntPtr.Zero && swigCMemOwn)
            {
                swigCMemOwn = false;
                throw new  MethodAccessException("C++ destructor does not have public access");
            }
            swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(AcMapEventArgs obj)
        {
            return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }
    }
}
