using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;

using OSGeo.MapGuide;
using System;
using AcadApplication = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace Autodesk.Gis.Map.Platform.Internal
{
    /// <summary>
    /// Utility class that contains functions providing additional services for OMF framework
    /// </summary>
    public static class UtilityExtensions
    {
        /// <summary>
        /// This extension method converts the selected MText and text objects to the annotation features.
        /// Other objects in the selset are skipped.
        /// </summary>
        /// <param name="selSet">
        /// AcadShapes.AcadSelectionSet, the selection set provided to use for retrieving
        /// the MText objects to convert to the annotation features
        /// </param>
        /// <param name="customGeoName">
        /// String, the name of the geometry property for the 
        /// custom annotation feature class
        /// </param>
        /// <returns>an MgBatchPropertyCollection containing the property collections of the annotation features</returns>
        public static MgBatchPropertyCollection ConvertMTextToAnnotation(this SelectionSet selSet, String customGeoName)
        {
            // A selection set is converted through the same path as a plain id array.
            return selSet.GetObjectIds().ConvertMTextToAnnotation(customGeoName);
        }

        /// <summary>
        /// This extension method converts the selected MText and text objects to the annotation features.
        /// Other objects in the collection are skipped.
        /// </summary>
        /// <param name="idCol">
        /// A collection of ObjectIds that point to AutoCAD MText objects. Note that not all objects in
        /// this collection need be MText objects.
        /// </param>
        /// <param name="customGeoName">
        /// String, the name of the geometry property for the 
        /// custom annotation feature class
        /// </param>
        /// <returns>an MgBatchPropertyCollection containing the property collections of the annotation features</returns>
        public static MgBatchPropertyCollection ConvertMTextToAnnotation(this ObjectId[] idCol, String customGeoName)
        {
            // The result holds one property collection per MText or DBText, in input order; other
            // objects add nothing.
            MgBatchPropertyCollection propsCol = new MgBatchPropertyCollection();

            //calculate the scale
            AcMapMap currMap = AcMapMap.GetCurrentMap();
            // mapScale is read but not used in the size formula below.
            double mapScale = currMap.GetViewScale();

            Document doc = AcadApplication.DocumentManager.MdiActiveDocument;
            Database db = doc.Database;
            double metersPerUnit = db.GetMetersPerWorldUnit();
            MgAgfReaderWriter agf = new MgAgfReaderWriter();
            MgGeometryFactory gf = new MgGeometryFactory();

            // The transaction is only read from and is never committed; disposing it aborts it,
            // which is harmless for read-only access.
            using (Transaction openTrans = db.TransactionManager.StartTransaction())
            {
                foreach (ObjectId id in idCol)
                {
                    DBObject ent = openTrans.GetObject(id, OpenMode.ForRead);
                    if (ent is MText)
                    {
                        MText mText = ent as MText;
                        if (null == mText)
                            continue;

                        MgPropertyCollection props = new MgPropertyCollection();

                        //Copy the content as the label text
                        MgStringProperty labelTextProp = new MgStringProperty(FieldNames.LabelText, mText.Contents);
                        props.Add(labelTextProp);

                        //Calculate the size of the feature using MGOS rendering parameters                        
                        double mgUnitsPerUnit = metersPerUnit * 1000 / 0.7158;
                        double size = mText.TextHeight * mgUnitsPerUnit;
                        MgDoubleProperty sizeProp = new MgDoubleProperty(FieldNames.Size, size);
                        props.Add(sizeProp);

                        //Calculate a vertical and horizontal aligment
                        string hAlign = string.Empty;
                        string vAlign = string.Empty;
                        // MText alignment comes from its attachment point.
                        GetAlignment(mText, out hAlign, out vAlign);
                        MgStringProperty hAlignProp = new MgStringProperty(FieldNames.HorizontalAlignment, hAlign);
                        props.Add(hAlignProp);
                        MgStringProperty vAlignProp = new MgStringProperty(FieldNames.VerticalAlignment, vAlign);
                        props.Add(vAlignProp);

                        //Fill in the rotation angle                        
                        double orientation = mText.Rotation * 180 / Math.PI;    // convert angles from radians to decimal degrees
                        MgDoubleProperty orientationProp = new MgDoubleProperty(FieldNames.Orientation, orientation);
                        props.Add(orientationProp);

                        //Create an MG geometry and add it to the properties
                        MgCoordinate coord = gf.CreateCoordinateXYZ(mText.Location.X, mText.Location.Y, mText.Location.Z);
                        MgPoint point = gf.CreatePoint(coord);
                        MgByteReader geomByteReader = agf.Write(point);
                        MgGeometryProperty gproperty = new MgGeometryProperty(customGeoName, geomByteReader);
                        props.Add(gproperty);

                        propsCol.Add(props);
                    }
                    else if (ent is DBText)
                    {
                        DBText dbText = ent as DBText;
                        if (null == dbText)
                            continue;

                        MgPropertyCollection props = new MgPropertyCollection();

                        //Copy the content as the label text
                        MgStringProperty labelTextProp = new MgStringProperty(FieldNames.LabelText, dbText.TextString);
                        props.Add(labelTextProp);

                        //Calculate the size of the feature using MGOS rendering parameters                        
                        double mgUnitsPerUnit = metersPerUnit * 1000 / 0.7158;
                        double size = dbText.Height * mgUnitsPerUnit;
                        MgDoubleProperty sizeProp = new MgDoubleProperty(FieldNames.Size, size);
                        props.Add(sizeProp);

                        //Calculate a vertical and horizontal aligment                        
                        string hAlign = string.Empty;
                        string vAlign = string.Empty;
                        // DBText alignment is not read; it is always written as Left/Bottom.
                        hAlign = FieldNames.HorzAlignLeft;
                        vAlign = FieldNames.VertAlignBottom;
                        MgStringProperty hAlignProp = new MgStringProperty(FieldNames.HorizontalAlignment, hAlign);                        
                        props.Add(hAlignProp);
                        MgStringProperty vAlignProp = new MgStringProperty(FieldNames.VerticalAlignment, vAlign);
                        props.Add(vAlignProp);

                        //Fill in the rotation angle                        
                        double orientation = dbText.Rotation * 180 / Math.PI;    // convert angles from radians to decimal degrees
                        MgDoubleProperty orientationProp = new MgDoubleProperty(FieldNames.Orientation, orientation);
                        props.Add(orientationProp);

                        //Create an MG geometry and add it to the properties
                        MgCoordinate coord = gf.CreateCoordinateXYZ(dbText.Position.X, dbText.Position.Y, dbText.Position.Z);
                        MgPoint point = gf.CreatePoint(coord);
                        MgByteReader geomByteReader = agf.Write(point);
                        MgGeometryProperty gproperty = new MgGeometryProperty(customGeoName, geomByteReader);                        
                        props.Add(gproperty);

                        propsCol.Add(props);
                    }
                }
            }

            return propsCol;
        }

        /// <summary>
        /// Fields names of MText that will end up in SDF files.
        /// </summary>
        public struct FieldNames
        {
            public static readonly string Geometry              = "Geometry";
            public static readonly string LabelText             = "LABEL_TEXT";
            public static readonly string HorizontalAlignment   = "HORIZONTAL_ALIGNMENT";
            public static readonly string VerticalAlignment     = "VERTICAL_ALIGNMENT";
            public static readonly string Size                  = "SIZE";
            public static readonly string Orientation           = "ORIENTATION";
            public static readonly string HorzAlignLeft         = @"Left";
            public static readonly string HorzAlignCenter       = @"Center";
            public static readonly string HorzAlignRight        = @"Right";
            public static readonly string VertAlignTop          = @"Top";
            /// <summary>
            /// Vertical center is written as "Halfline", not "Center".
            /// </summary>
            public static readonly string VertAlignCenter       = @"Halfline";
            public static readonly string VertAlignBottom       = @"Bottom";
        }

        /// <summary>
        /// Helper function that translates attachment type into horizontal and vertical alignement.
        /// </summary>
        internal static void GetAlignment(MText mtext, out string horzValue, out string vertValue)
        {
            // These defaults, Center and Top, apply to any attachment the switch does not list.
            horzValue = FieldNames.HorzAlignCenter;
            vertValue = FieldNames.VertAlignTop;
            switch (mtext.Attachment)
            {
                case AttachmentPoint.TopLeft:
                    horzValue = FieldNames.HorzAlignLeft;
                    vertValue = FieldNames.VertAlignTop;
                    break;
                case AttachmentPoint.TopCenter:
                case AttachmentPoint.TopMid:
                    horzValue = FieldNames.HorzAlignCenter;
                    vertValue = FieldNames.VertAlignTop;
                    break;
                case AttachmentPoint.TopRight:
                    horzValue = FieldNames.HorzAlignRight;
                    vertValue = FieldNames.VertAlignTop;
                    break;
                case AttachmentPoint.MiddleLeft:
                    horzValue = FieldNames.HorzAlignLeft;
                    vertValue = FieldNames.VertAlignCenter;
                    break;
                case AttachmentPoint.MiddleCenter:
                case AttachmentPoint.MiddleMid:
                    horzValue = FieldNames.HorzAlignCenter;
                    vertValue = FieldNames.VertAlignCenter;
                    break;
                case AttachmentPoint.MiddleRight:
                    horzValue = FieldNames.HorzAlignRight;
                    vertValue = FieldNames.VertAlignCenter;
                    break;
                case AttachmentPoint.BottomLeft:
                    horzValue = FieldNames.HorzAlignLeft;
                    vertValue = FieldNames.VertAlignBottom;
                    break;
                case AttachmentPoint.BottomCenter:
                case AttachmentPoint.BottomMid:
                    horzValue = FieldNames.HorzAlignCenter;
                    vertValue = FieldNames.VertAlignBottom;
                    break;
                case AttachmentPoint.BottomRight:
                    horzValue = FieldNames.HorzAlignRight;
                    vertValue = FieldNames.VertAlignBottom;
                    break;
            }
        }
    }
}
