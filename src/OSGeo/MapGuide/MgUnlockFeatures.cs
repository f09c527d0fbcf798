/*
 * Describes a feature command built from a feature class name and a filter text, both passed to
 * native code when the public constructor creates and owns the object. The getters read the values
 * back as native UTF-16 strings, copy them into managed strings and free the native buffers. The
 * properties simply call those getters. Disposal, explicit or from the finalizer, deletes the
 * native command only when owned.
 */
namespace OSGeo.MapGuide
{
    using System;
    using System.Runtime.InteropServices;

    public class MgUnlockFeatures : MgFeatureCommand
    {
        private IntPtr swigCPtr;
        public MgUnlockFeatures(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.MgUnlockFeaturesToMgFeatureCommand(cPtr), cMemoryOwn)
        {
            swigCPtr = cPtr;
        }

        protected MgUnlockFeatures() : this(IntPtr.Zero, false)
        {
        }

        ~MgUnlockFeatures()
        {
            Dispose();
        }

        public override void Dispose()
        {
            if (swigCPtr != IntPtr.Zero && swigCMemOwn)
            {
                swigCMemOwn = false;
                MapApiPINVOKE.delete_MgUnlockFeatures(swigCPtr);
            }
            swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        public static IntPtr getCPtr(MgUnlockFeatures obj)
        {
        return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }

        public MgUnlockFeatures(string className, string filterText) : this(MapApiPINVOKE.new_MgUnlockFeatures(className, filterText), true)
        { }


        public override int GetCommandType()
        {
            return MapApiPINVOKE.MgUnlockFeatures_GetCommandType(swigCPtr);
        }

        public string GetFeatureClassName()
        {
            IntPtr nativeClassName = MapApiPINVOKE.MgUnlockFeatures_GetFeatureClassName(swigCPtr);
            // The buffer is freed with FreeCoTaskMem right after copying, so native code must hand
            // over a buffer from the COM task allocator. A zero pointer gives null, and freeing it
            // does nothing.
            string result = Marshal.PtrToStringUni(nativeClassName);
            Marshal.FreeCoTaskMem(nativeClassName);
            return result;
        }

        public string GetFilterText()
        {
            IntPtr nativeFilterText = MapApiPINVOKE.MgUnlockFeatures_GetFilterText(swigCPtr);
            string result = Marshal.PtrToStringUni(nativeFilterText);
            Marshal.FreeCoTaskMem(nativeFilterText);
            return result;
        }

        public int CommandType
        {
            get { return GetCommandType(); }
        }

        public string FeatureClassName
        {
            get { return GetFeatureClassName(); }
        }

        public string FilterText
        {
            get { return GetFilterText(); }
        }

    }
}
