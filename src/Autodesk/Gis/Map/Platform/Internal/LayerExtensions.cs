using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using OSGeo.MapGuide;
using System.Linq;
using autoCAD = Autodesk.AutoCAD.ApplicationServices.Core;

using static Autodesk.Gis.Map.Platform.Internal.FeatureServiceExtensions;

namespace Autodesk.Gis.Map.Platform.Internal
{
    /// <summary>
    /// Utility class that contains functions providing additional services for a layer.
    /// </summary>
    public static class LayerExtensions
    {
        public static AcMapLayerOrientationProperties GetOrientationProperties(this AcMapLayer featureLayer)
        {
            return featureLayer.GetOrientationPropertiesInternal();
        }

        public static void SetOrientationProperties(this AcMapLayer featureLayer, AcMapLayerOrientationProperties props)
        {
            featureLayer.SetOrientationPropertiesInternal(props);
        }

        public static string GetLayerDefinitionXML(this AcMapLayer featureLayer)
        {
            return featureLayer.GetLayerDefinitionXMLInternal();
        }

        public static void SetVisibleIn3d(this AcMapLayer featureLayer, bool bVisibleIn3d)
        {
            featureLayer.SetVisibleIn3dInternal(bVisibleIn3d);
        }

        public static bool IsVisibleIn3d(this AcMapLayer featureLayer)
        {
            return featureLayer.IsVisibleIn3dInternal();
        }
        
        /// <summary>
        /// Creates MTEXT labels in an AutoCAD layer, given by its id, for a given map layer.
        /// </summary>
        /// <param name="acadLayerId">id of the AutoCAD layer containing labels</param>
        /// <param name="doLabelsWithinView">whether to create only labels that are within the view's extent</param>
        public static void CreateMTextForLabels(this AcMapLayer layer, ObjectId acadLayerId, bool doLabelsWithinView)
        {
            // The native side takes the AutoCAD object id as a 64-bit pointer value.
            layer.CreateMTextForLabelsInternal(acadLayerId.OldIdPtr.ToInt64(), doLabelsWithinView);
        }

        /// <summary>
        /// Creates MTEXT labels in an AutoCAD layer for a given map layer.
        /// </summary>
        /// <param name="layer">map layer</param>
        /// <param name="acadLayerName">name of the AutoCAD layer containing labels</param>
        /// <param name="doLabelsWithinView">whether to create only labels that are within the view's extent</param>
        public static void CreateMTextForLabels(this AcMapLayer layer, string acadLayerName, bool doLabelsWithinView)
        {
            ObjectId acadLayerId = ObjectId.Null;
            // The layer is looked up by name in the active document's database, not in the layer's
            // own database.
            Document doc = autoCAD.Application.DocumentManager.MdiActiveDocument;
            using (Transaction trans = doc.TransactionManager.StartTransaction())
            {
                LayerTable lt = trans.GetObject(doc.Database.LayerTableId, OpenMode.ForRead) as LayerTable;
                // First throws if no layer record matches the name, so the null assertion below
                // only guards an unexpected null id. The match is case-sensitive.
                acadLayerId = lt.Cast<ObjectId>().Where(t => ((LayerTableRecord)trans.GetObject(t, OpenMode.ForRead)).Name == acadLayerName).First();
                System.Diagnostics.Debug.Assert(!acadLayerId.IsNull, "Acad layer id is null!");
            }

            layer.CreateMTextForLabelsInternal(acadLayerId.OldIdPtr.ToInt64(), doLabelsWithinView);
        }

        /// <summary>
        /// Create a simple SDF, SHP file or a SQLite data store based on a given feature schema, 
        /// then create a feature class in this data store and apply the specified schema.
        /// </summary>
        /// <param name="fileName">name of an SDF or SHP file that will be created</param>
        /// <param name="resId">resource Id of the feature source to create</param>
        /// <param name="featureLayer">Used to get the spatial context of the data</param>
        /// <param name="featureSchema">A feature schema</param>
        public static void CreateDataStoreAndApplySchema(this AcMapLayer featureLayer, string fileName, MgResourceIdentifier resId, MgFeatureSchema featureSchema)
        {
            //get the source's spatial context
            MgSpatialContextReader sp = featureLayer.GetSpatialContext();
            // If the layer has no spatial context, the store is created with an empty coordinate
            // system string.
            string coordSysWKT = string.Empty;
            if (sp.ReadNext())
                 coordSysWKT = sp.CoordinateSystemWkt;

            // The feature service comes from the service factory; the cast yields null if that
            // service is not an AcMapFeatureService.
            AcMapFeatureService featureService = AcMapServiceFactory.GetService(MgServiceType.FeatureService) as AcMapFeatureService;

            //Create an SDF or SHP file and apply a given data schema
            featureService.CreateDataStoreAndApplySchema(fileName, resId, coordSysWKT, featureSchema);
        }
        
        /// <summary>
        /// Associates a map text object with the given feature in this feature layer
        /// </summary>
        /// <param name="featureLayer">The feature layer.</param>
        /// <param name="mtextId">MText object that was used for labeling. It is moved to an AutoCAD MGD specific layer as part of this function.</param>
        /// <param name="featureId">feature id of the feature that was labeled by MText.</param>
        public static void SetMTextLabel(this AcMapLayer featureLayer, ObjectId mtextId, int featureId)
        {
            // The MText id is passed to native code as a 64-bit pointer value.
            featureLayer.SetMTextLabelInternal(mtextId.OldIdPtr.ToInt64(), featureId);
        }

        /// <summary>
        /// The numeric values are fixed because they travel to native code as int.
        /// </summary>
        public enum OrientationDirection : int
        {
            kCounterClockwise = 0,
            kClockwise = 1,
        }

        /// <summary>
        /// The values map one to one onto native unit codes and must not be renumbered.
        /// </summary>
        public enum OrientationUnitType : int
        {
            kDecimalDegrees = 0,
            kDegreesMinutsSeconds = 1,
            kGradians = 2,
            kRadians = 3,
            kSurveyorUnits = 4,
        }
    }
}
