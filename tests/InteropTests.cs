using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using Autodesk.Gis.Map.Platform.Interop;
using OSGeo.MapGuide;
using Xunit;
using Fields = Autodesk.Gis.Map.Platform.Internal.UtilityExtensions.FieldNames;

namespace MapApi.Tests;

#pragma warning disable CS0618 // the obsolete name-only overloads are part of the jobs
public class InteropTests
{
    // A coordinate system in US survey feet: 0.3048006096 meters per world unit.
    const string Feet = "PROJCS[\"CA-I\",GEOGCS[\"LL83\",DATUM[\"NAD83\"],UNIT[\"Degree\",0.0174532925199433]],UNIT[\"US survey foot\",0.3048006096]]";

    // A new drawing the person works in, with a current map built from a map definition in the folder:
    // group "Transport" holding layer "Roads", and layer "Parcels".
    static AcMapMap Map(string folder, out Database db)
    {
        db = new Database();
        Application.DocumentManager.MdiActiveDocument = new Document(db);
        var svc = AcMapMapManagementService.GetInstance(db);
        AcMapMap map = svc.CreateNewMap(folder);
        var res = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        string lib = "Library://" + folder + "/";
        foreach (string name in new[] { "Roads", "Parcels" })
            Store(res, lib + name + ".LayerDefinition", "<LayerDefinition><ResourceId>" + lib + "Data.FeatureSource</ResourceId><FeatureName>Data:" + name + "</FeatureName></LayerDefinition>");
        Store(res, lib + "Base.MapDefinition", "<MapDefinition><CoordinateSystem>" + Feet + "</CoordinateSystem>" +
            "<Extents><MinX>0</MinX><MinY>0</MinY><MaxX>100</MaxX><MaxY>100</MaxY></Extents><MapLayerGroup><Name>Transport</Name></MapLayerGroup>" +
            "<MapLayer><ResourceId>" + lib + "Roads.LayerDefinition</ResourceId><Group>Transport</Group></MapLayer>" +
            "<MapLayer><ResourceId>" + lib + "Parcels.LayerDefinition</ResourceId></MapLayer></MapDefinition>");
        map.Create(res, new MgResourceIdentifier(lib + "Base.MapDefinition"), folder);
        return map;
    }

    static void Store(AcMapResourceService res, string id, string content) =>
        res.SetResource(new MgResourceIdentifier(id), new MgByteReader(content, "text/xml"), null);

    static MgLayerBase Layer(MgMapBase map, string name)
    {
        MgLayerCollection layers = map.GetLayers();
        return Enumerable.Range(0, layers.GetCount()).Select(layers.GetItem).First(l => l.GetName() == name);
    }

    static IntPtr Ptr(MgLayerBase l) => MgLayerBase.getCPtr(l);

    [Fact]
    public void J42_DisplayManagerIdsRoundTrip()
    {
        AcMapMap map = Map("J42", out Database db);
        MgLayerBase roads = Layer(map, "Roads");
        MgLayerGroup transport = map.GetLayerGroups().GetItem(0);

        ObjectId layerId = AcMapDisplayManagementService.GetDMElementFromLayer(roads);
        Assert.Equal(layerId, AcMapDisplayManagementService.GetDMElementFromLayer(map, "Roads"));
        Assert.Equal(layerId, AcMapDisplayManagementService.GetDMElementFromLayer("Roads"));
        Assert.Same(db, layerId.Database);
        Assert.Equal(Ptr(roads), Ptr(AcMapDisplayManagementService.GetLayerFromDMElement(layerId)));
        Assert.NotEqual(layerId, AcMapDisplayManagementService.GetDMElementFromLayer(map, "Parcels"));

        ObjectId groupId = AcMapDisplayManagementService.GetDMGroupFromGroup(transport);
        Assert.Equal(groupId, AcMapDisplayManagementService.GetDMGroupFromGroup(map, "Transport"));
        Assert.Equal(groupId, AcMapDisplayManagementService.GetDMGroupFromGroup("Transport"));
        Assert.Same(db, groupId.Database);
        Assert.Equal(MgLayerGroup.getCPtr(transport), MgLayerGroup.getCPtr(AcMapDisplayManagementService.GetGroupFromDMGroup(groupId)));

        ObjectId mapId = AcMapDisplayManagementService.GetDMMapFromMap(map);
        Assert.Same(db, mapId.Database);
        Assert.Equal("J42", AcMapDisplayManagementService.GetMapFromDMMap(mapId).GetName());

        map.ActivateDrawOrder();
        Assert.True(AcMapDisplayManagementService.IsEnhancedMode());
        AcMapDisplayManagementService.DisableGroupsViewDrawOrder();
        Assert.False(AcMapDisplayManagementService.IsEnhancedMode());
    }

    [Fact]
    public void DisplayManagerIdsFollowTheirRecords()
    {
        AcMapMap map = Map("J42 rules", out Database db);
        MgLayerBase roads = Layer(map, "Roads");
        ObjectId roadsId = AcMapDisplayManagementService.GetDMElementFromLayer(roads);

        // A copy of the map has elements of its own, each giving back its own layer.
        AcMapMap copy = AcMapMapManagementService.GetInstance(db).DuplicateMap(map);
        MgLayerBase copied = Layer(copy, "Roads");
        ObjectId copiedId = AcMapDisplayManagementService.GetDMElementFromLayer(copied);
        Assert.NotEqual(roadsId, copiedId);
        Assert.Equal(Ptr(copied), Ptr(AcMapDisplayManagementService.GetLayerFromDMElement(copiedId)));
        Assert.Equal(Ptr(roads), Ptr(AcMapDisplayManagementService.GetLayerFromDMElement(roadsId)));

        // Unknown names give a null id; a layer taken out of its map has no element any more.
        Assert.True(AcMapDisplayManagementService.GetDMElementFromLayer(map, "Rivers").IsNull);
        Assert.True(AcMapDisplayManagementService.GetDMGroupFromGroup(map, "Roads").IsNull);
        Assert.Null(AcMapDisplayManagementService.GetGroupFromDMGroup(roadsId));
        map.GetLayers().Remove(roads);
        Assert.Null(AcMapDisplayManagementService.GetLayerFromDMElement(roadsId));
        Assert.True(AcMapDisplayManagementService.GetDMElementFromLayer(roads).IsNull);

        // The name-only forms read the current map; without one the host refuses.
        Application.DocumentManager.MdiActiveDocument = new Document(new Database());
        Assert.True(AcMapDisplayManagementService.GetDMElementFromLayer("Roads").IsNull);
        Assert.IsType<InvalidOperationException>(Host.Pending());
        AcMapDisplayManagementService.GetDMElementFromLayer((MgLayerBase)null);
        Assert.IsType<ArgumentNullException>(Host.Pending());
    }

    static string Str(MgPropertyCollection props, string name) => ((MgStringProperty)props.GetItem(name)).GetValue();
    static double Num(MgPropertyCollection props, string name) => ((MgDoubleProperty)props.GetItem(name)).GetValue();

    [Fact]
    public void J45_ConvertMTextToAnnotation()
    {
        Map("J45", out Database db);
        ObjectId mtext = db.Add(new MText { Contents = "Main St", TextHeight = 2.5, Rotation = Math.PI / 2, Location = new Point3d(10, 20, 0), Attachment = AttachmentPoint.TopRight });
        ObjectId block = db.Add(new BlockReference { Name = "Tree" });
        ObjectId text = db.Add(new DBText { TextString = "Lot 7", Height = 1.5, Rotation = Math.PI / 6, Position = new Point3d(1, 2, 3) });
        SelectionSet sel = SelectionSet.FromObjectIds(new[] { text, block, mtext });

        MgBatchPropertyCollection fromSet = sel.ConvertMTextToAnnotation("Geom");
        MgBatchPropertyCollection fromIds = new[] { mtext, block }.ConvertMTextToAnnotation("Geom");

        Assert.Equal(2, fromSet.GetCount());
        Assert.Equal(1, fromIds.GetCount());
        MgPropertyCollection t = fromSet.GetItem(0), m = fromSet.GetItem(1);
        Assert.Equal("Lot 7", Str(t, Fields.LabelText));
        Assert.Equal(1.5 * 0.3048006096 * 1000 / 0.7158, Num(t, Fields.Size), 9);
        Assert.Equal("Left", Str(t, Fields.HorizontalAlignment));
        Assert.Equal("Bottom", Str(t, Fields.VerticalAlignment));
        Assert.Equal(30, Num(t, Fields.Orientation), 9);
        Assert.Equal("POINT XYZ (1 2 3)", ((MgGeometryProperty)t.GetItem("Geom")).GetValue().ToString());

        Assert.Equal("Main St", Str(m, Fields.LabelText));
        Assert.Equal(2.5 * 0.3048006096 * 1000 / 0.7158, Num(m, Fields.Size), 9);
        Assert.Equal("Right", Str(m, Fields.HorizontalAlignment));
        Assert.Equal("Top", Str(m, Fields.VerticalAlignment));
        Assert.Equal(90, Num(m, Fields.Orientation), 9);
        Assert.Equal("POINT XYZ (10 20 0)", ((MgGeometryProperty)m.GetItem("Geom")).GetValue().ToString());
        Assert.Equal("Main St", Str(fromIds.GetItem(0), Fields.LabelText));
    }

    [Fact]
    public void EveryAttachmentPointHasItsAlignment()
    {
        Map("J45 alignments", out Database db);
        var expected = new (AttachmentPoint, string, string)[] {
            (AttachmentPoint.TopLeft, "Left", "Top"), (AttachmentPoint.TopCenter, "Center", "Top"),
            (AttachmentPoint.TopRight, "Right", "Top"), (AttachmentPoint.MiddleLeft, "Left", "Halfline"),
            (AttachmentPoint.MiddleCenter, "Center", "Halfline"), (AttachmentPoint.MiddleRight, "Right", "Halfline"),
            (AttachmentPoint.BottomLeft, "Left", "Bottom"), (AttachmentPoint.BottomCenter, "Center", "Bottom"),
            (AttachmentPoint.BottomRight, "Right", "Bottom"), (AttachmentPoint.TopMid, "Center", "Top"),
            (AttachmentPoint.MiddleMid, "Center", "Halfline"), (AttachmentPoint.BottomMid, "Center", "Bottom"),
            ((AttachmentPoint)0, "Center", "Top") };
        ObjectId[] ids = expected.Select(e => db.Add(new MText { Contents = e.Item1.ToString(), TextHeight = 1, Attachment = e.Item1 })).ToArray();

        MgBatchPropertyCollection result = ids.ConvertMTextToAnnotation(Fields.Geometry);

        Assert.Equal(expected.Length, result.GetCount());
        for (int i = 0; i < expected.Length; i++)
        {
            Assert.Equal(expected[i].Item2, Str(result.GetItem(i), Fields.HorizontalAlignment));
            Assert.Equal(expected[i].Item3, Str(result.GetItem(i), Fields.VerticalAlignment));
        }
    }
}
