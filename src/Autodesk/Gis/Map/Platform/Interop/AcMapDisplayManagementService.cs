/*
 * Maps Map platform layers, layer groups and maps to AutoCAD object ids of display-management
 * elements, groups and maps, and back, and exposes two process-wide switches. Each public static
 * method delegates to an internal twin that calls a MapApiPINVOKE entry point. Ids cross that
 * boundary as 64-bit integers, and platform objects cross as raw pointers. Public methods turn
 * those integers into ObjectId values with the ObjectId(IntPtr) constructor, and turn ObjectId
 * values back into integers through OldIdPtr. The lookups are static and use no instance state; an
 * instance only wraps a native service object and deletes it when it owns it.
 */
namespace Autodesk.Gis.Map.Platform.Interop
{
    using Autodesk.Gis.Map.Platform;
    using System;
    using AutoCAD = Autodesk.AutoCAD;
    using MapGuide = OSGeo.MapGuide;

    public class AcMapDisplayManagementService : MapGuide.MgService
    {
        /// <summary>
        /// Native pointer to this service object, kept beside the base class's own pointer and
        /// zeroed by Dispose.
        /// </summary>
        private IntPtr swigCPtr;

        /// <summary>
        /// The base class gets the pointer converted by AcMapDisplayManagementServiceToMgService,
        /// plus the same ownership flag; cMemoryOwn decides whether Dispose deletes the native
        /// object.
        /// </summary>
        public AcMapDisplayManagementService(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementServiceToMgService(cPtr), cMemoryOwn)
        {
            this.swigCPtr = cPtr;
        }

        /// <summary>
        /// Builds a wrapper around a zero pointer with no ownership, so Dispose on it deletes
        /// nothing.
        /// </summary>
        protected AcMapDisplayManagementService() : this(IntPtr.Zero, false)
        {
        }

        /// <summary>
        /// Finalization runs the same Dispose path; Dispose clears ownership and the pointer first,
        /// so the native delete happens at most once.
        /// </summary>
        ~AcMapDisplayManagementService()
        {
            this.Dispose();
        }

        /// <summary>
        /// Deletes the native object only when this wrapper holds a non-zero pointer and owns it,
        /// then lets the base class release its part.
        /// </summary>
        public override void Dispose()
        {
            if ((this.swigCPtr != IntPtr.Zero) && this.swigCMemOwn)
            {
                // Ownership is cleared before the delete call, so a second Dispose, whether from
                // the finalizer or from user code, skips the delete.
                this.swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapDisplayManagementService(this.swigCPtr);
            }
            this.swigCPtr = IntPtr.Zero;
            // Finalization is suppressed on every call, including for non-owning wrappers, because
            // nothing remains for the finalizer to release.
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Returns the raw pointer for native calls; a null wrapper yields IntPtr.Zero.
        /// </summary>
        public static IntPtr getCPtr(AcMapDisplayManagementService obj)
        {
            return ((obj == null) ? IntPtr.Zero : obj.swigCPtr);
        }

        /// <summary>
        /// Each internal lookup forwards straight to its native entry point and returns the id as a
        /// long. Platform objects are passed through their getCPtr pointer, so a null object
        /// reaches native code as a zero pointer.
        /// </summary>
        internal static long GetDMElementFromLayerInternal(OSGeo.MapGuide.MgLayerBase pPlatformLayer)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_0(OSGeo.MapGuide.MgLayerBase.getCPtr(pPlatformLayer));
        }

        internal static long GetDMElementFromLayerInternal(string strPlatformLayer)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_1(strPlatformLayer);
        }

        internal static long GetDMElementFromLayerInternal(OSGeo.MapGuide.MgMapBase pPlatformMap, string strPlatformLayer)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_2(OSGeo.MapGuide.MgMapBase.getCPtr(pPlatformMap), strPlatformLayer);
        }

        internal static long GetDMGroupFromGroupInternal(OSGeo.MapGuide.MgLayerGroup pPlatformGroup)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_0(OSGeo.MapGuide.MgLayerGroup.getCPtr(pPlatformGroup));
        }

        internal static long GetDMGroupFromGroupInternal(string strPlatformGroup)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_1(strPlatformGroup);
        }

        internal static long GetDMGroupFromGroupInternal(OSGeo.MapGuide.MgMapBase pPlatformMap, string strPlatformGroup)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_2(OSGeo.MapGuide.MgMapBase.getCPtr(pPlatformMap), strPlatformGroup);
        }

        internal static long GetDMMapFromMapInternal(OSGeo.MapGuide.MgMapBase pPlatformMap)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetDMMapFromMapInternal(OSGeo.MapGuide.MgMapBase.getCPtr(pPlatformMap));
        }

        /// <summary>
        /// A zero native result becomes null. Otherwise createObject builds an owning managed
        /// wrapper for the class id, namespace and class name that the native object reports, and
        /// the cast throws InvalidCastException if that class is not an MgLayerBase.
        /// </summary>
        internal static OSGeo.MapGuide.MgLayerBase GetLayerFromDMElementInternal(long dmElementId)
        {
            IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetLayerFromDMElementInternal(dmElementId);
            return ((ptr == IntPtr.Zero) ? null : ((OSGeo.MapGuide.MgLayerBase) OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(ptr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(ptr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(ptr), ptr, true)));
        }

        /// <summary>
        /// Same null-or-wrap pattern as the layer lookup, cast to MgLayerGroup.
        /// </summary>
        internal static OSGeo.MapGuide.MgLayerGroup GetGroupFromDMGroupInternal(long dmGroupId)
        {
            IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetGroupFromDMGroupInternal(dmGroupId);
            return ((ptr == IntPtr.Zero) ? null : ((OSGeo.MapGuide.MgLayerGroup) OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(ptr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(ptr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(ptr), ptr, true)));
        }

        /// <summary>
        /// Same null-or-wrap pattern, cast to MgMapBase.
        /// </summary>
        internal static OSGeo.MapGuide.MgMapBase GetMapFromDMMapInternal(long dmMapId)
        {
            IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_GetMapFromDMMapInternal(dmMapId);
            return ((ptr == IntPtr.Zero) ? null : ((OSGeo.MapGuide.MgMapBase) OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(ptr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(ptr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(ptr), ptr, true)));
        }

        /// <summary>
        /// Forwards with no arguments and no result.
        /// </summary>
        internal static void DisableGroupsViewDrawOrderInternal()
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_DisableGroupsViewDrawOrderInternal();
        }

        internal static bool IsEnhancedModeInternal()
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapDisplayManagementService_IsEnhancedModeInternal();
        }

        /// <summary>
        /// The native long is wrapped in an IntPtr and handed to the ObjectId(IntPtr) constructor;
        /// for example, a native result of 4096 gives an ObjectId whose OldIdPtr is 4096. In a
        /// 32-bit process the IntPtr(long) constructor throws OverflowException for values outside
        /// the 32-bit range.
        /// </summary>
        public static AutoCAD.DatabaseServices.ObjectId GetDMElementFromLayer(OSGeo.MapGuide.MgLayerBase layer)
        {
            IntPtr oldIdPtr = new IntPtr(GetDMElementFromLayerInternal(layer));
            return new AutoCAD.DatabaseServices.ObjectId(oldIdPtr);
        }

        /// <summary>
        /// Looks the layer up by name alone, with no map to scope it. The Obsolete attribute steers
        /// callers to the map-qualified overload, and calls to this one still compile with a
        /// warning.
        /// </summary>
        [Obsolete("Please use GetDMElementFromLayer(MgMapBase, String) method instead")]
        public static AutoCAD.DatabaseServices.ObjectId GetDMElementFromLayer(string layerName)
        {
            IntPtr oldIdPtr = new IntPtr(GetDMElementFromLayerInternal(layerName));
            return new AutoCAD.DatabaseServices.ObjectId(oldIdPtr);
        }

        /// <summary>
        /// Scopes the name lookup to the given map.
        /// </summary>
        public static AutoCAD.DatabaseServices.ObjectId GetDMElementFromLayer(OSGeo.MapGuide.MgMapBase map, string layerName)
        {
            IntPtr oldIdPtr = new IntPtr(GetDMElementFromLayerInternal(map, layerName));
            return new AutoCAD.DatabaseServices.ObjectId(oldIdPtr);
        }

        public static AutoCAD.DatabaseServices.ObjectId GetDMMapFromMap(OSGeo.MapGuide.MgMapBase map)
        {
            IntPtr oldIdPtr = new IntPtr(GetDMMapFromMapInternal(map));
            return new AutoCAD.DatabaseServices.ObjectId(oldIdPtr);
        }

        public static AutoCAD.DatabaseServices.ObjectId GetDMGroupFromGroup(OSGeo.MapGuide.MgLayerGroup group)
        {
            IntPtr oldIdPtr = new IntPtr(GetDMGroupFromGroupInternal(group));
            return new AutoCAD.DatabaseServices.ObjectId(oldIdPtr);
        }

        /// <summary>
        /// Name-only group lookup, marked obsolete in favour of the map-qualified overload.
        /// </summary>
        [Obsolete("Please use GetDMGroupFromGroup(MgMapBase, String) method instead")]
        public static AutoCAD.DatabaseServices.ObjectId GetDMGroupFromGroup(string groupName)
        {
            IntPtr oldIdPtr = new IntPtr(GetDMGroupFromGroupInternal(groupName));
            return new AutoCAD.DatabaseServices.ObjectId(oldIdPtr);
        }

        public static AutoCAD.DatabaseServices.ObjectId GetDMGroupFromGroup(OSGeo.MapGuide.MgMapBase map, string groupName)
        {
            IntPtr oldIdPtr = new IntPtr(GetDMGroupFromGroupInternal(map, groupName));
            return new AutoCAD.DatabaseServices.ObjectId(oldIdPtr);
        }

        /// <summary>
        /// Works in the reverse direction: OldIdPtr is widened to a long for the native call, and a
        /// zero native result returns null rather than a wrapper.
        /// </summary>
        public static OSGeo.MapGuide.MgLayerBase GetLayerFromDMElement(AutoCAD.DatabaseServices.ObjectId elementId)
        {
            return GetLayerFromDMElementInternal(elementId.OldIdPtr.ToInt64());
        }

        public static OSGeo.MapGuide.MgMapBase GetMapFromDMMap(AutoCAD.DatabaseServices.ObjectId mapId)
        {
            return GetMapFromDMMapInternal(mapId.OldIdPtr.ToInt64());
        }

        public static OSGeo.MapGuide.MgLayerGroup GetGroupFromDMGroup(AutoCAD.DatabaseServices.ObjectId groupId)
        {
            return GetGroupFromDMGroupInternal(groupId.OldIdPtr.ToInt64());
        }

        public static void DisableGroupsViewDrawOrder()
        {
            DisableGroupsViewDrawOrderInternal();
        }

        /// <summary>
        /// Returns the native flag unchanged.
        /// </summary>
        public static bool IsEnhancedMode()
        {
            return IsEnhancedModeInternal();
        }
    }
}
