/*
 * Keeps a native pointer beside its MgDisposable base, with no finalizer and no native delete of
 * its own. Dispose clears ownership and then throws MethodAccessException when it owns a non-null
 * pointer. A repeat call therefore gets past the check and completes the base disposal.
 */
namespace OSGeo.MapGuide
{
    using System;

    public class MgPrintLayoutElementFactoryBase : MgDisposable
    {
        private IntPtr swigCPtr;
        public MgPrintLayoutElementFactoryBase(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.MgPrintLayoutElementFactoryBaseToMgDisposable(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        protected MgPrintLayoutElementFactoryBase() : this(IntPtr.Zero, false)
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

        public static IntPtr getCPtr(MgPrintLayoutElementFactoryBase obj)
        {
        return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }
    }
}
