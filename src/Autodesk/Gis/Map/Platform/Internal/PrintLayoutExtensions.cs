using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using OSGeo.MapGuide;

namespace Autodesk.Gis.Map.Platform.Internal
{
    /// <summary>
    /// Utility class that contains functions providing additional services for a print layout.
    /// </summary>
    public static class PrintLayoutExtensions
    {
        /// <summary>
        /// Gets the layout object id from a given printing layout.
        /// </summary>
        public static ObjectId GetLayout(this MgPrintLayoutBase printLayout)
        {
            // The direct cast throws InvalidCastException for any print layout that is not an
            // AcMapPrintLayout.
            AcMapPrintLayout layout = (AcMapPrintLayout)printLayout;
            return layout.LayoutId;
        }

        /// <summary>
        /// Gets the AutoCAD database of a given print layout.
        /// </summary>
        public static Database GetDatabase(this MgPrintLayoutBase printLayout)
        {
            // The database is the one that owns the layout's object id.
            AcMapPrintLayout layout = (AcMapPrintLayout)printLayout;
            return layout.LayoutId.Database;
        }

        /// <summary>
        /// Check whether a print layout element is linked with its map viewport element.
        /// </summary>
        public static bool IsLinkedWithViewport(this MgPrintLayoutElementBase ple)
        {
            // Only legend, scale bar and north arrow carry a link flag; a map viewport counts as
            // linked, and any other element counts as not linked.
            AcMapLegend legend = ple as AcMapLegend;
            if (legend != null)
                return legend.IsLinkedWithViewport;

            AcMapScaleBar scaleBar = ple as AcMapScaleBar;
            if (scaleBar != null)
                return scaleBar.IsLinkedWithViewport;

            AcMapNorthArrow northArrow = ple as AcMapNorthArrow;
            if (northArrow != null)
                return northArrow.IsLinkedWithViewport;

            // a map viewport element is linked with itself :)
            if (ple is AcMapMapViewport)
                return true;

            return false;
        }

        /// <summary>
        /// Determines whether a viewport is associated with an AutoCAD map.
        /// </summary>
        /// <param name="viewportId">AutoCAD id of viewport</param>
        /// <returns>whether a viewport is associated with an AutoCAD map</returns>
        public static bool IsAssociatedWithAMap(this ObjectId viewportId)
        {
            // A null id or a non-viewport object is rejected before the native lookup.
            if (viewportId.IsNull || !viewportId.ObjectClass.IsDerivedFrom(RXObject.GetClass(typeof(Viewport))))
                return false;

            AcMapMapViewport pViewport = AcMapMapViewport.GetInstance(viewportId);
            // GetInstance may return null for a viewport without a map wrapper.
            return (null != pViewport && pViewport.IsAssociated);
        }
    }
}
