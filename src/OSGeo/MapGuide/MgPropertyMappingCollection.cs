/*
 * MgCollection subclass holding its own copy of the native pointer, which getCPtr returns, or
 * IntPtr.Zero for null. It has no finalizer or native delete, so Dispose throws
 * MethodAccessException for an owned non-null pointer. It clears ownership first, so a later
 * Dispose reaches the base class.
 */
namespace OSGeo.MapGuide
{
    using System;

    public class MgPropertyMappingCollection : MgCollection
    {
        private IntPtr swigCPtr;
        public MgPropertyMappingCollection(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.MgPropertyMappingCollectionToMgCollection(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        protected MgPropertyMappingCollection() : this(IntPtr.Zero, false)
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

        public static IntPtr getCPtr(MgPropertyMappingCollection obj)
        {
        return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }
    }
}
