/*
 * Sits on MgPrintLayoutElementBase, passing it the pointer as returned by
 * MgScaleBarBaseToMgPrintLayoutElementBase while keeping the raw one. It has no native delete or
 * finalizer, so Dispose throws MethodAccessException whenever it still owns a non-null pointer.
 */
namespace OSGeo.MapGuide
{
    using System;

    public class MgScaleBarBase : MgPrintLayoutElementBase
    {
        private IntPtr swigCPtr;
        public MgScaleBarBase(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.MgScaleBarBaseToMgPrintLayoutElementBase(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        protected MgScaleBarBase() : this(IntPtr.Zero, false)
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

        public static IntPtr getCPtr(MgScaleBarBase obj)
        {
        return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }
    }
}
