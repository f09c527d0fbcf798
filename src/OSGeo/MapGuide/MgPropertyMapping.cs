/*
 * Wraps a native pointer under MgSerializable and can only release it through the base class.
 * Dispose throws MethodAccessException if this wrapper owns a non-null pointer; otherwise it
 * zeroes the pointer, suppresses finalization and calls base Dispose.
 */
namespace OSGeo.MapGuide
{
    using System;

    public class MgPropertyMapping : MgSerializable
    {
        private IntPtr swigCPtr;
        public MgPropertyMapping(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.MgPropertyMappingToMgSerializable(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        /// <summary>
        /// With a zero pointer and no ownership, Dispose on such an instance never throws.
        /// </summary>
        protected MgPropertyMapping() : this(IntPtr.Zero, false)
        {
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

        public static IntPtr getCPtr(MgPropertyMapping obj)
        {
        return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }
    }
}
