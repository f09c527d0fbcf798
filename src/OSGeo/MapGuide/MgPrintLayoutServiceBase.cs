/*
 * Thin MgService subclass that stores its own native pointer and offers getCPtr, which maps null
 * to IntPtr.Zero. It has no finalizer or native delete, so an owning wrapper with a non-null
 * pointer throws MethodAccessException from Dispose. A wrapper made by the protected constructor
 * never throws.
 */
namespace OSGeo.MapGuide
{
    using System;

    public class MgPrintLayoutServiceBase : MgService
    {
        private IntPtr swigCPtr;
        public MgPrintLayoutServiceBase(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.MgPrintLayoutServiceBaseToMgService(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        protected MgPrintLayoutServiceBase() : this(IntPtr.Zero, false)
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

        public static IntPtr getCPtr(MgPrintLayoutServiceBase obj)
        {
        return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }
    }
}
