/*
 * Bridges AutoCAD selection sets, object ids and sub-entity paths to Map platform feature
 * selections, and highlights or unhighlights features. Public static methods first prepare native
 * arguments. They copy an AutoCAD selection set into a stack-held AdsName, pack ids and markers
 * into MgPropertyCollection or MgIntCollection objects, or convert ObjectId values to longs
 * through OldIdPtr. Each then calls an internal twin that forwards to MapApiPINVOKE. Methods that
 * fill an AdsName release it through FreeAdsNameInternal in a finally block, after the native call
 * and after any conversion back to a SelectionSet.
 */
namespace Autodesk.Gis.Map.Platform.Interop
{
    using Autodesk.Gis.Map.Platform;
    using System;
    using AutoCAD = Autodesk.AutoCAD;
    using MapGuide = OSGeo.MapGuide;

    public class AcMapFeatureEntityService : MapGuide.MgService
    {
        private IntPtr swigCPtr;

        /// <summary>
        /// Passes the base class its MgService form of the pointer and the ownership flag that
        /// Dispose checks.
        /// </summary>
        public AcMapFeatureEntityService(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityServiceToMgService(cPtr), cMemoryOwn)
        {
            this.swigCPtr = cPtr;
        }

        /// <summary>
        /// Creates a non-owning wrapper around a zero pointer.
        /// </summary>
        protected AcMapFeatureEntityService() : this(IntPtr.Zero, false)
        {
        }

        /// <summary>
        /// Runs Dispose, whose guard keeps the native delete to at most one call.
        /// </summary>
        ~AcMapFeatureEntityService()
        {
            this.Dispose();
        }

        public override void Dispose()
        {
            // The native delete happens only for an owned, non-zero pointer; ownership is cleared
            // before deleting, so a repeat call skips it.
            if ((this.swigCPtr != IntPtr.Zero) && this.swigCMemOwn)
            {
                this.swigCMemOwn = false;
                OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapFeatureEntityService(this.swigCPtr);
            }
            this.swigCPtr = IntPtr.Zero;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// A null wrapper maps to IntPtr.Zero for native calls.
        /// </summary>
        public static IntPtr getCPtr(AcMapFeatureEntityService obj)
        {
            return ((obj == null) ? IntPtr.Zero : obj.swigCPtr);
        }

        /// <summary>
        /// selSet is the address of the caller's AdsName, passed as a long; the caller reads that
        /// name back after this call returns.
        /// </summary>
        internal static void AddFeaturesToSelectionSetInternal(long selSet, OSGeo.MapGuide.MgSelectionBase pSelection)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_AddFeaturesToSelectionSetInternal(selSet, OSGeo.MapGuide.MgSelectionBase.getCPtr(pSelection));
        }

        internal static int GetEntityTypeInternal(long entityId)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_GetEntityTypeInternal(entityId);
        }

        /// <summary>
        /// A zero pointer returns null. Otherwise createObject builds an owning wrapper for the
        /// class the native object reports, cast to AcMapLayer.
        /// </summary>
        internal static Autodesk.Gis.Map.Platform.AcMapLayer GetLayerInternal(long entityId)
        {
            IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_GetLayerInternal(entityId);
            return ((ptr == IntPtr.Zero) ? null : ((Autodesk.Gis.Map.Platform.AcMapLayer) OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(ptr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(ptr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(ptr), ptr, true)));
        }

        /// <summary>
        /// Same null-or-wrap pattern as GetLayerInternal, returning an MgSelectionBase.
        /// </summary>
        internal static OSGeo.MapGuide.MgSelectionBase GetFeaturesForFeatureEntitiesInternal(OSGeo.MapGuide.MgPropertyCollection pEntityIds)
        {
            IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_GetFeaturesForFeatureEntitiesInternal(OSGeo.MapGuide.MgPropertyCollection.getCPtr(pEntityIds));
            return ((ptr == IntPtr.Zero) ? null : ((OSGeo.MapGuide.MgSelectionBase) OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(ptr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(ptr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(ptr), ptr, true)));
        }

        internal static OSGeo.MapGuide.MgSelectionBase GetFeaturesForSubObjectsInternal(long bulkEntityId, OSGeo.MapGuide.MgIntCollection pCacheIds)
        {
            IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_GetFeaturesForSubObjectsInternal(bulkEntityId, OSGeo.MapGuide.MgIntCollection.getCPtr(pCacheIds));
            return ((ptr == IntPtr.Zero) ? null : ((OSGeo.MapGuide.MgSelectionBase) OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(ptr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(ptr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(ptr), ptr, true)));
        }

        internal static OSGeo.MapGuide.MgSelectionBase GetFeaturesForFullSubEntityPathsInternal(OSGeo.MapGuide.MgPropertyCollection bulkEntityIds, OSGeo.MapGuide.MgPropertyCollection gsMarkers, OSGeo.MapGuide.MgIntCollection isCacheMarkerColl)
        {
            IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_GetFeaturesForFullSubEntityPathsInternal(OSGeo.MapGuide.MgPropertyCollection.getCPtr(bulkEntityIds), OSGeo.MapGuide.MgPropertyCollection.getCPtr(gsMarkers), OSGeo.MapGuide.MgIntCollection.getCPtr(isCacheMarkerColl));
            return ((ptr == IntPtr.Zero) ? null : ((OSGeo.MapGuide.MgSelectionBase) OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(ptr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(ptr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(ptr), ptr, true)));
        }

        internal static void HighlightFeaturesInternal(OSGeo.MapGuide.MgSelectionBase pSelection)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_HighlightFeaturesInternal(OSGeo.MapGuide.MgSelectionBase.getCPtr(pSelection));
        }

        internal static void UnhighlightFeaturesInternal(OSGeo.MapGuide.MgSelectionBase pSelection)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_UnhighlightFeaturesInternal(OSGeo.MapGuide.MgSelectionBase.getCPtr(pSelection));
        }

        /// <summary>
        /// Fills the given selection in place from the AdsName at address ss; nothing is returned.
        /// </summary>
        internal static void GetSelectionInternal(OSGeo.MapGuide.MgSelectionBase pSelection, long ss)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_GetSelectionInternal(OSGeo.MapGuide.MgSelectionBase.getCPtr(pSelection), ss);
        }

        /// <summary>
        /// Works like GetSelectionInternal, with the query options also passed as a pointer.
        /// </summary>
        internal static void GetFilteredSelectionInternal(OSGeo.MapGuide.MgSelectionBase pSelection, long ss, OSGeo.MapGuide.MgFeatureQueryOptions options)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_GetFilteredSelectionInternal(OSGeo.MapGuide.MgSelectionBase.getCPtr(pSelection), ss, OSGeo.MapGuide.MgFeatureQueryOptions.getCPtr(options));
        }

        /// <summary>
        /// Releases the AdsName at the given address; each public method that fills one calls this
        /// from a finally block.
        /// </summary>
        internal static void FreeAdsNameInternal(long selSet)
        {
            OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_FreeAdsNameInternal(selSet);
        }

        internal static long GetBulkEntityIdInternal(Autodesk.Gis.Map.Platform.AcMapLayer pLayer)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_GetBulkEntityIdInternal(Autodesk.Gis.Map.Platform.AcMapLayer.getCPtr(pLayer));
        }

        internal static long GetFIDFromFullSubEntityPathInternal(long bulkEntityId, long gsMarker, bool isCacheMarker)
        {
            return OSGeo.MapGuide.MapApiPINVOKE.AcMapFeatureEntityService_GetFIDFromFullSubEntityPathInternal(bulkEntityId, gsMarker, isCacheMarker);
        }

        /// <summary>
        /// Copies the AutoCAD selection into a stack AdsName and lets native code fill a new
        /// AcMapSelection for the current map from it. It then returns that selection; the AdsName
        /// is released even if the native call throws.
        /// </summary>
        public static unsafe MapGuide.MgSelectionBase GetSelection(AutoCAD.EditorInput.SelectionSet acadSel)
        {
            // adsSel is a local on the stack, so its address stays fixed for the whole method
            // without pinning; the pointer must not outlive the method.
            AdsName adsSel = new AdsName();
            // The selection is created before the native call, so it belongs to whichever map
            // GetCurrentMap returns at that moment.
            MapGuide.MgSelectionBase selectionBase = new AcMapSelection(AcMapMap.GetCurrentMap());
            IntPtr ptr = new IntPtr((void*)&adsSel);
            // This conversion runs before the try block, so if it throws, FreeAdsNameInternal is
            // not reached.
            AutoCAD.ApplicationServices.Marshaler.SelectionSetToAdsName(acadSel, ptr);
            try
            {
                GetSelectionInternal(selectionBase, ptr.ToInt64());
            }
            finally
            {
                // The ads name is released only after native code has finished reading it, and
                // also when the native call throws.
                FreeAdsNameInternal(ptr.ToInt64());
            }
            return selectionBase;
        }

        /// <summary>
        /// Same flow as GetSelection, with options handed on to the native filtered call.
        /// </summary>
        public static unsafe MapGuide.MgSelectionBase GetFilteredSelection(AutoCAD.EditorInput.SelectionSet acadSel, MapGuide.MgFeatureQueryOptions options)
        {
            AdsName adsSel = new AdsName();
            MapGuide.MgSelectionBase selectionBase = new AcMapSelection(AcMapMap.GetCurrentMap());
            IntPtr ptr = new IntPtr((void*)&adsSel);
            AutoCAD.ApplicationServices.Marshaler.SelectionSetToAdsName(acadSel, ptr);
            try
            {
                GetFilteredSelectionInternal(selectionBase, ptr.ToInt64(), options);
            }
            finally
            {
                FreeAdsNameInternal(ptr.ToInt64());
            }
            return selectionBase;
        }

        /// <summary>
        /// Returns a new SelectionSet built from the AdsName after native code adds the features.
        /// With a null acadSel, the AdsName keeps its default value and is still passed to native
        /// code and freed.
        /// </summary>
        public static unsafe AutoCAD.EditorInput.SelectionSet AddFeaturesToSelectionSet(AutoCAD.EditorInput.SelectionSet acadSel, MapGuide.MgSelectionBase selectionBase)
        {
            AdsName adsSel = new AdsName();
            IntPtr ptr = new IntPtr((void*)&adsSel);
            if (acadSel != null)
            {
                AutoCAD.ApplicationServices.Marshaler.SelectionSetToAdsName(acadSel, ptr);
            }
            try
            {
                AddFeaturesToSelectionSetInternal(ptr.ToInt64(), selectionBase);
                // The return expression is evaluated before the finally block runs, so the
                // conversion reads the AdsName before it is freed.
                return AutoCAD.ApplicationServices.Marshaler.AdsNameToSelectionSet(ptr);
            }
            finally
            {
                FreeAdsNameInternal(ptr.ToInt64());
            }
        }

        public static int GetEntityType(AutoCAD.DatabaseServices.ObjectId entityId)
        {
            return GetEntityTypeInternal(entityId.OldIdPtr.ToInt64());
        }

        public static Autodesk.Gis.Map.Platform.AcMapLayer GetLayer(AutoCAD.DatabaseServices.ObjectId entityId)
        {
            return GetLayerInternal(entityId.OldIdPtr.ToInt64());
        }

        /// <summary>
        /// Packs each id into an MgInt64Property named by its zero-based position. For three ids
        /// the names are "0", "1" and "2", with each value being that id's OldIdPtr as a long. An
        /// empty collection sends an empty property collection.
        /// </summary>
        public static MapGuide.MgSelectionBase GetFeatures(AutoCAD.DatabaseServices.ObjectIdCollection entities)
        {
            MapGuide.MgPropertyCollection pEntityIds = new MapGuide.MgPropertyCollection();
            int position = 0;
            foreach (AutoCAD.DatabaseServices.ObjectId id in entities)
            {
                MapGuide.MgInt64Property entityIdProperty = new MapGuide.MgInt64Property((position++).ToString(), id.OldIdPtr.ToInt64());
                pEntityIds.Add(entityIdProperty);
            }
            return GetFeaturesForFeatureEntitiesInternal(pEntityIds);
        }

        /// <summary>
        /// Takes the bulk entity from the first sub-object's path only; later sub-objects add just
        /// their subentity index to cacheIds, in array order.
        /// </summary>
        public static MapGuide.MgSelectionBase GetFeatures(AutoCAD.EditorInput.SelectedSubObject[] subObjects)
        {
            AutoCAD.DatabaseServices.ObjectId bulkEntityId = AutoCAD.DatabaseServices.ObjectId.Null;
            MapGuide.MgIntCollection cacheIds = new MapGuide.MgIntCollection();
            foreach (AutoCAD.EditorInput.SelectedSubObject subObject in subObjects)
            {
                AutoCAD.DatabaseServices.FullSubentityPath fullSubentityPath = subObject.FullSubentityPath;
                // ObjectId.Null serves as the not-yet-set marker, so only the first iteration
                // assigns bulkEntityId; with an empty array it stays Null and that id is passed
                // on.
                if (bulkEntityId.IsNull)
                {
                    bulkEntityId = fullSubentityPath.GetObjectIds()[0];
                }
                // IntPtr.ToInt32 throws OverflowException in a 64-bit process when an index does
                // not fit in 32 bits.
                cacheIds.Add(subObject.FullSubentityPath.SubentId.IndexPtr.ToInt32());
            }
            return GetFeaturesForSubObjectsInternal(bulkEntityId.OldIdPtr.ToInt64(), cacheIds);
        }

        /// <summary>
        /// Builds three collections kept in step by position. The entity id property and the marker
        /// property share one name, and isCacheMarkerColl holds a 1 or a 0 at the same index. For
        /// example, an Edge path with index 7 at position 0 yields "0" set to its entity id, "0"
        /// set to 7, and 1.
        /// </summary>
        public static MapGuide.MgSelectionBase GetFeatures(AutoCAD.DatabaseServices.FullSubentityPath[] paths)
        {
            MapGuide.MgPropertyCollection bulkEntityIds = new MapGuide.MgPropertyCollection();
            MapGuide.MgPropertyCollection gsMarkers = new MapGuide.MgPropertyCollection();
            MapGuide.MgIntCollection isCacheMarkerColl = new MapGuide.MgIntCollection();
            int position = 0;
            foreach (AutoCAD.DatabaseServices.FullSubentityPath path in paths)
            {
                // Only the first object id of each path is used.
                AutoCAD.DatabaseServices.ObjectId id = path.GetObjectIds()[0];
                long gsMarker = path.SubentId.IndexPtr.ToInt64();
                bool isCacheMarker = false;
                // Only Edge sub-entities are flagged with 1; every other subentity type is sent
                // with 0.
                if (path.SubentId.Type == AutoCAD.DatabaseServices.SubentityType.Edge)
                {
                    isCacheMarker = true;
                }
                string propertyName = (position++).ToString();
                MapGuide.MgInt64Property entityIdProperty = new MapGuide.MgInt64Property(propertyName, id.OldIdPtr.ToInt64());
                bulkEntityIds.Add(entityIdProperty);
                MapGuide.MgInt64Property gsMarkerProperty = new MapGuide.MgInt64Property(propertyName, gsMarker);
                gsMarkers.Add(gsMarkerProperty);
                isCacheMarkerColl.Add(isCacheMarker ? 1 : 0);
            }
            return GetFeaturesForFullSubEntityPathsInternal(bulkEntityIds, gsMarkers, isCacheMarkerColl);
        }

        public static void HighlightFeatures(MapGuide.MgSelectionBase selection)
        {
            HighlightFeaturesInternal(selection);
        }

        public static void UnhighlightFeatures(MapGuide.MgSelectionBase selection)
        {
            UnhighlightFeaturesInternal(selection);
        }

        /// <summary>
        /// Wraps the native long as an ObjectId through IntPtr, in the same way as the
        /// display-management lookups.
        /// </summary>
        public static AutoCAD.DatabaseServices.ObjectId GetBulkEntity(Autodesk.Gis.Map.Platform.AcMapLayer layer)
        {
            IntPtr oldIdPtr = new IntPtr(GetBulkEntityIdInternal(layer));
            return new AutoCAD.DatabaseServices.ObjectId(oldIdPtr);
        }

        /// <summary>
        /// Two pointer-sized fields that Marshaler fills from a SelectionSet and reads back; the
        /// public methods only take the struct's address and never read the fields themselves.
        /// </summary>
        internal struct AdsName
        {
            internal IntPtr part1;
            internal IntPtr part2;
        }
    }
}
