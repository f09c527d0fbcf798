using Autodesk.AutoCAD.DatabaseServices;
using System;

namespace Autodesk.Gis.Map.Platform.Internal
{
    /// <summary>
    /// Static class holding mg maps related function extensions.
    /// </summary>
    public static class MapExtensions
    {
        /// <summary>
        /// Creates an AutoCAD layer that contains text of the specified 
        /// feature class and returns the ID of the AutoCAD layer
        /// </summary>
        /// <remarks>
        /// The created layers are not preserved in save or export. They simply facilitate the representation of feature class labels.
        /// </remarks>
        /// <param name="map">This text layer will be added as the lowest layer in the draw order (first). Keep in mind that
        /// subsequent operations may cause this layer to move within the draw order so the developer must restore it manally by 
        /// moving it back to the top layer.
        /// </param>
        /// <param name="featureSourceId">A valid resource id of the feature source to use for the layer</param>
        /// <param name="featureSchema">name of the feature schema of the desired feature class</param>
        /// <param name="featureClass">name of the feature class within the feature schema</param>
        /// <returns>the ID of the AutoCAD layer containing text</returns>
        public static ObjectId CreateTextLayer(this AcMapMap map, string featureSourceId, string featureSchema, string featureClass)
        {
            //create map layer
            string className = featureSchema + ":" + featureClass;
            // The native call returns the new AutoCAD layer id as a raw 64-bit pointer value. The
            // class name is built as schema:class, for example "Roads:Streets".
            IntPtr acadLayerId = new IntPtr(map.CreateTextLayerInternal(featureSourceId, className));
            return new ObjectId(acadLayerId);            
        }

        
        /// <summary>
        /// Return label information for all visible layers currently in the map.
        /// This function dives into each visible layer to find all labeled features whose label geometry is within
        /// the given point.
        /// </summary>
        /// <param name="screenX">specified screen X coordinate</param>
        /// <param name="screenY">specified screen Y cooridnate</param>
        /// <returns>a collection of label info objects</returns>
        public static AcMapLabelInfoCollection GetTextInfoFromLocation(int screenX, int screenY)
        {            
            //get the MG labeling info
            return AcMapMap.GetFeatureLabelFromPointInternal(screenX, screenY);
        }

        /// <summary>
        /// This function returns the conversion ratio from meters in 1 World Unit for the current Map CS
        /// </summary>
        public static Double GetMetersPerWorldUnit(this Database db)
        {
            // The database is handed to native code through its unmanaged pointer.
            return AcMapMap.GetMetersPerWorldUnitInternal(db.UnmanagedObject.ToInt64());
        }

        /// <summary>
        /// Determines whether the draw order for text is set to display on top.
        /// </summary>
        /// <returns>true if text is displayed on top and false there is no current map</returns>
        public static bool IsDrawOrderTextOnTop(this AcMapMap map)
        {
            // A null map reads as false rather than throwing.
            bool bOnTopOfAcad = false;
            if (null != map)
                bOnTopOfAcad = map.IsDrawOrderTextOnTopInternal();
            return bOnTopOfAcad;
        }

        /// <summary>
        /// Defines whether the draw order for text displays text on top.
        /// </summary>
        /// <remarks>
        /// Setting the flag to true indicates that map text will be drawn ontop of cad objects.
        /// </remarks>
        /// <param name="flag">true for MGDraw text to be on top; otherwise, false (e.g. AutoCAD MTEXT displayed on top)</param>
        public static void SetDrawOrderTextOnTop(this AcMapMap map, bool flag)
        {
            // A null map makes this a no-op.
            if (null != map)
                map.SetDrawOrderTextOnTopInternal(flag);
        }

        /// <summary>
        /// Determines whether the Draw Order for hatch displays hatch on bottom.
        /// </summary>
        /// <returns>true if hatch is displayed on bottom and false if it isn't or if there is no current map</returns>
        public static bool IsDrawOrderHatchOnBottom(this AcMapMap map)
        {
            // A null map reads as false.
            bool bOnBottom = false;
            if (null != map)
                bOnBottom = map.IsDrawOrderHatchOnBottomInternal();
            return bOnBottom;
        }

        /// <summary>
        /// Defines whether the Draw Order for hatch displays hatch on bottom.
        /// </summary>
        /// <remarks>
        /// Setting the flag to true indicates that MGDraw hatch will be drawn below (beneath) the map objects.
        /// </remarks>
        /// <param name="flag">true for Mg hatch around to be on bottom; otherwise, false (e.g. Polygons on bottom)</param>
        public static void SetDrawOrderHatchOnBottom(this AcMapMap map, bool flag)
        {
            // A null map makes this a no-op.
            if (null != map)
                map.SetDrawOrderHatchOnBottomInternal(flag);
        }

        /// <summary>
        /// Sets the background color of the map as #AARRGGBB hexadecimal color.
        /// </summary>
        public static void SetBackgroundColor(this AcMapMap map, string backgroundColor)
        {
            // Unlike the draw order helpers, there is no null check here; map must be non-null.
            map.SetBackgroundColorInternal(backgroundColor);
        }
    }
}
