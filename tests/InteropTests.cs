/*
 * Checks how drawing entities and map objects refer to each other: display-manager ids for layers,
 * groups and maps, conversion of text entities into annotation property batches, and entities that
 * stand for selected features. Map makes a new active document, stores layer and map definitions
 * under the folder in the resource service, and builds the current map from them; Parcels adds an
 * SDF source with three owners and a layer over it to that map. Selections are built from XML
 * naming a layer and feature ids, and Ids reads them back through a feature reader. Refused calls
 * return normally, and each test reads the recorded exception from Host.Pending straight after the
 * call.
 */
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using Autodesk.Gis.Map.Platform.Interop;
using OSGeo.MapGuide;
using System.Runtime.InteropServices;
using Xunit;
using Fields = Autodesk.Gis.Map.Platform.Internal.UtilityExtensions.FieldNames;
using Svc = Autodesk.Gis.Map.Platform.Interop.AcMapFeatureEntityService;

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
        // Each call makes a fresh database and document, so no two tests share a drawing; making
        // it the active document is what the name-only overloads and GetCurrentMap later read.
        db = new Database();
        Application.DocumentManager.MdiActiveDocument = new Document(db);
        var svc = AcMapMapManagementService.GetInstance(db);
        AcMapMap map = svc.CreateNewMap(folder);
        var res = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        // The folder becomes part of every resource id, so tests using different folders keep
        // separate definitions in the shared resource service.
        string lib = "Library://" + folder + "/";
        foreach (string name in new[] { "Roads", "Parcels" })
            Store(res, lib + name + ".LayerDefinition", "<LayerDefinition><ResourceId>" + lib + "Data.FeatureSource</ResourceId><FeatureName>Data:" + name + "</FeatureName></LayerDefinition>");
        // The map uses the Feet coordinate system and extents 0 to 100; Roads sits in group
        // Transport and Parcels at top level, giving one group and two layers.
        Store(res, lib + "Base.MapDefinition", "<MapDefinition><CoordinateSystem>" + Feet + "</CoordinateSystem>" +
            "<Extents><MinX>0</MinX><MinY>0</MinY><MaxX>100</MaxX><MaxY>100</MaxY></Extents><MapLayerGroup><Name>Transport</Name></MapLayerGroup>" +
            "<MapLayer><ResourceId>" + lib + "Roads.LayerDefinition</ResourceId><Group>Transport</Group></MapLayer>" +
            "<MapLayer><ResourceId>" + lib + "Parcels.LayerDefinition</ResourceId></MapLayer></MapDefinition>");
        // Create fills the map made above from the stored definition; its name is the folder,
        // which GetMapFromDMMap later gives back.
        map.Create(res, new MgResourceIdentifier(lib + "Base.MapDefinition"), folder);
        return map;
    }

    /// <summary>
    /// The content is stored as a text/xml resource; null is passed as the third argument.
    /// </summary>
    static void Store(AcMapResourceService res, string id, string content) =>
        res.SetResource(new MgResourceIdentifier(id), new MgByteReader(content, "text/xml"), null);

    /// <summary>
    /// Matches the exact name; First throws InvalidOperationException when no layer has it.
    /// </summary>
    static MgLayerBase Layer(MgMapBase map, string name)
    {
        MgLayerCollection layers = map.GetLayers();
        return Enumerable.Range(0, layers.GetCount()).Select(layers.GetItem).First(l => l.GetName() == name);
    }

    /// <summary>
    /// Wrappers are compared through their native pointers, so two wrappers count as equal when
    /// they wrap the same native layer.
    /// </summary>
    static IntPtr Ptr(MgLayerBase l) => MgLayerBase.getCPtr(l);

    [Fact]
    public void J42_DisplayManagerIdsRoundTrip()
    {
        AcMapMap map = Map("J42", out Database db);
        MgLayerBase roads = Layer(map, "Roads");
        MgLayerGroup transport = map.GetLayerGroups().GetItem(0);

        // The three lookups (layer object, map plus name, name alone on the current map) must give
        // the same element id.
        ObjectId layerId = AcMapDisplayManagementService.GetDMElementFromLayer(roads);
        Assert.Equal(layerId, AcMapDisplayManagementService.GetDMElementFromLayer(map, "Roads"));
        Assert.Equal(layerId, AcMapDisplayManagementService.GetDMElementFromLayer("Roads"));
        // The element is a record in the drawing's own database, not in some other one.
        Assert.Same(db, layerId.Database);
        Assert.Equal(Ptr(roads), Ptr(AcMapDisplayManagementService.GetLayerFromDMElement(layerId)));
        // Different layers of one map get different element ids.
        Assert.NotEqual(layerId, AcMapDisplayManagementService.GetDMElementFromLayer(map, "Parcels"));

        // Groups follow the same rules as layers: object, map plus name and name alone agree.
        ObjectId groupId = AcMapDisplayManagementService.GetDMGroupFromGroup(transport);
        Assert.Equal(groupId, AcMapDisplayManagementService.GetDMGroupFromGroup(map, "Transport"));
        Assert.Equal(groupId, AcMapDisplayManagementService.GetDMGroupFromGroup("Transport"));
        Assert.Same(db, groupId.Database);
        Assert.Equal(MgLayerGroup.getCPtr(transport), MgLayerGroup.getCPtr(AcMapDisplayManagementService.GetGroupFromDMGroup(groupId)));

        ObjectId mapId = AcMapDisplayManagementService.GetDMMapFromMap(map);
        Assert.Same(db, mapId.Database);
        Assert.Equal("J42", AcMapDisplayManagementService.GetMapFromDMMap(mapId).GetName());

        // Activating the draw order turns enhanced mode on, and DisableGroupsViewDrawOrder turns
        // it off again, so the asserts depend on this order.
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
        // The duplicate has its own Roads layer, whose element differs from the original's while
        // both still resolve to their own layer.
        MgLayerBase copied = Layer(copy, "Roads");
        ObjectId copiedId = AcMapDisplayManagementService.GetDMElementFromLayer(copied);
        Assert.NotEqual(roadsId, copiedId);
        Assert.Equal(Ptr(copied), Ptr(AcMapDisplayManagementService.GetLayerFromDMElement(copiedId)));
        Assert.Equal(Ptr(roads), Ptr(AcMapDisplayManagementService.GetLayerFromDMElement(roadsId)));

        // Unknown names give a null id; a layer taken out of its map has no element any more.
        Assert.True(AcMapDisplayManagementService.GetDMElementFromLayer(map, "Rivers").IsNull);
        // "Roads" names a layer, not a group, so the group lookup gives a null id; likewise a
        // layer element is no group element.
        Assert.True(AcMapDisplayManagementService.GetDMGroupFromGroup(map, "Roads").IsNull);
        Assert.Null(AcMapDisplayManagementService.GetGroupFromDMGroup(roadsId));
        // After removal the old element id resolves to no layer, and the removed layer resolves to
        // no element.
        map.GetLayers().Remove(roads);
        Assert.Null(AcMapDisplayManagementService.GetLayerFromDMElement(roadsId));
        Assert.True(AcMapDisplayManagementService.GetDMElementFromLayer(roads).IsNull);

        // The name-only forms read the current map; without one the host refuses.
        Application.DocumentManager.MdiActiveDocument = new Document(new Database());
        // The new drawing has no current map, so the name-only form returns a null id and records
        // InvalidOperationException.
        Assert.True(AcMapDisplayManagementService.GetDMElementFromLayer("Roads").IsNull);
        Assert.IsType<InvalidOperationException>(Host.Pending());
        // A null layer is refused with ArgumentNullException; the returned id is not checked.
        AcMapDisplayManagementService.GetDMElementFromLayer((MgLayerBase)null);
        Assert.IsType<ArgumentNullException>(Host.Pending());
    }

    /// <summary>
    /// Both helpers cast directly, so a property of another type throws InvalidCastException.
    /// </summary>
    static string Str(MgPropertyCollection props, string name) => ((MgStringProperty)props.GetItem(name)).GetValue();
    static double Num(MgPropertyCollection props, string name) => ((MgDoubleProperty)props.GetItem(name)).GetValue();

    [Fact]
    public void J45_ConvertMTextToAnnotation()
    {
        // Only the setup matters here: an active drawing whose current map is in US survey feet,
        // which the size conversion uses.
        Map("J45", out Database db);
        ObjectId mtext = db.Add(new MText { Contents = "Main St", TextHeight = 2.5, Rotation = Math.PI / 2, Location = new Point3d(10, 20, 0), Attachment = AttachmentPoint.TopRight });
        ObjectId block = db.Add(new BlockReference { Name = "Tree" });
        ObjectId text = db.Add(new DBText { TextString = "Lot 7", Height = 1.5, Rotation = Math.PI / 6, Position = new Point3d(1, 2, 3) });
        // The order is text, block, mtext; the block reference is skipped, so the batch holds two
        // items in that order.
        SelectionSet sel = SelectionSet.FromObjectIds(new[] { text, block, mtext });

        // "Geom" is the name given to each item's geometry property.
        MgBatchPropertyCollection fromSet = sel.ConvertMTextToAnnotation("Geom");
        // The array form converts the same way and drops the block too, leaving one item.
        MgBatchPropertyCollection fromIds = new[] { mtext, block }.ConvertMTextToAnnotation("Geom");

        Assert.Equal(2, fromSet.GetCount());
        Assert.Equal(1, fromIds.GetCount());
        MgPropertyCollection t = fromSet.GetItem(0), m = fromSet.GetItem(1);
        Assert.Equal("Lot 7", Str(t, Fields.LabelText));
        // Size is height times 0.3048006096 times 1000 divided by 0.7158: for a height of 1.5 that
        // is about 638.73, checked to nine decimals.
        Assert.Equal(1.5 * 0.3048006096 * 1000 / 0.7158, Num(t, Fields.Size), 9);
        // This DBText reports Left and Bottom alignment.
        Assert.Equal("Left", Str(t, Fields.HorizontalAlignment));
        Assert.Equal("Bottom", Str(t, Fields.VerticalAlignment));
        // Rotation is given in degrees: pi/6 radians becomes 30.
        Assert.Equal(30, Num(t, Fields.Orientation), 9);
        // The point keeps all three coordinates of the text's position.
        Assert.Equal("POINT XYZ (1 2 3)", ((MgGeometryProperty)t.GetItem("Geom")).GetValue().ToString());

        Assert.Equal("Main St", Str(m, Fields.LabelText));
        Assert.Equal(2.5 * 0.3048006096 * 1000 / 0.7158, Num(m, Fields.Size), 9);
        Assert.Equal("Right", Str(m, Fields.HorizontalAlignment));
        Assert.Equal("Top", Str(m, Fields.VerticalAlignment));
        // pi/2 radians becomes 90 degrees.
        Assert.Equal(90, Num(m, Fields.Orientation), 9);
        Assert.Equal("POINT XYZ (10 20 0)", ((MgGeometryProperty)m.GetItem("Geom")).GetValue().ToString());
        Assert.Equal("Main St", Str(fromIds.GetItem(0), Fields.LabelText));
    }

    [Fact]
    public void EveryAttachmentPointHasItsAlignment()
    {
        // A separate folder so its resources do not mix with the J45 test's.
        Map("J45 alignments", out Database db);
        // The Mid points share Center with the Center points, and the value 0, which is no named
        // case, gets Center and Top.
        var expected = new (AttachmentPoint, string, string)[] {
            (AttachmentPoint.TopLeft, "Left", "Top"), (AttachmentPoint.TopCenter, "Center", "Top"),
            (AttachmentPoint.TopRight, "Right", "Top"), (AttachmentPoint.MiddleLeft, "Left", "Halfline"),
            (AttachmentPoint.MiddleCenter, "Center", "Halfline"), (AttachmentPoint.MiddleRight, "Right", "Halfline"),
            (AttachmentPoint.BottomLeft, "Left", "Bottom"), (AttachmentPoint.BottomCenter, "Center", "Bottom"),
            (AttachmentPoint.BottomRight, "Right", "Bottom"), (AttachmentPoint.TopMid, "Center", "Top"),
            (AttachmentPoint.MiddleMid, "Center", "Halfline"), (AttachmentPoint.BottomMid, "Center", "Bottom"),
            ((AttachmentPoint)0, "Center", "Top") };
        // Each MText carries its attachment name as contents, so a failing row can be traced.
        ObjectId[] ids = expected.Select(e => db.Add(new MText { Contents = e.Item1.ToString(), TextHeight = 1, Attachment = e.Item1 })).ToArray();

        MgBatchPropertyCollection result = ids.ConvertMTextToAnnotation(Fields.Geometry);

        // Every MText converts, none is dropped, and the batch keeps the input order, which the
        // loop relies on.
        Assert.Equal(expected.Length, result.GetCount());
        for (int i = 0; i < expected.Length; i++)
        {
            Assert.Equal(expected[i].Item2, Str(result.GetItem(i), Fields.HorizontalAlignment));
            Assert.Equal(expected[i].Item3, Str(result.GetItem(i), Fields.VerticalAlignment));
        }
    }

    /// <summary>
    /// One feature service from the factory, shared by every test of the class.
    /// </summary>
    static readonly AcMapFeatureService Features = (AcMapFeatureService)AcMapServiceFactory.GetService(MgServiceType.FeatureService);
    /// <summary>
    /// Native exports of the MapApi library: Host_GetObj looks up a named object on a native
    /// object, Host_Count counts one.
    /// </summary>
    [DllImport("MapApi")] static extern IntPtr Host_GetObj(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name);
    [DllImport("MapApi")] static extern int Host_Count(IntPtr o);

    // A new drawing the person works in whose current map shows a layer over parcels 1, 2 and 3 (Id, Owner)
    // of a new source in the folder.
    static AcMapLayer Parcels(string folder, out Database db)
    {
        // The layer is added to the map from Map, which is the current map of the active drawing,
        // so Select finds it.
        AcMapMap map = Map(folder, out db);
        var schema = new MgFeatureSchema("Land", "");
        var cls = new MgClassDefinition();
        cls.SetName("Parcels");
        // Id is the identity property; the inserted collections carry only Owner, and the tests
        // rely on the parcels getting ids 1, 2 and 3.
        cls.SetIdentityProperty("Id");
        var id = new MgDataPropertyDefinition("Id");
        id.SetDataType(10259);
        cls.GetProperties().Add(id);
        cls.GetProperties().Add(new MgDataPropertyDefinition("Owner"));
        schema.GetClasses().Add(cls);
        var source = new MgResourceIdentifier("Library://" + folder + "/Land.FeatureSource");
        // A temporary SDF file with a new GUID in its name, so each call writes its own data
        // store.
        Features.CreateDataStoreAndApplySchema(Path.Combine(Path.GetTempPath(), "interop-" + Guid.NewGuid().ToString("N") + ".sdf"), source, "LOCAL_CS[\"Plane\"]", schema);
        // Insertion order fixes the ids: 1 Ann, 2 Bob, 3 Cy; the filter on Cy expects id 3.
        foreach (string owner in new[] { "Ann", "Bob", "Cy" })
        {
            var props = new MgPropertyCollection();
            props.Add(new MgStringProperty("Owner", owner));
            Features.InsertFeatures(source, "Land:Parcels", props);
        }
        var res = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        var def = new MgResourceIdentifier("Library://" + folder + "/Lots.LayerDefinition");
        Store(res, def.ToString(), "<LayerDefinition><ResourceId>" + source + "</ResourceId><FeatureName>Land:Parcels</FeatureName></LayerDefinition>");
        AcMapLayer layer = AcMapLayer.Create(def, res);
        map.GetLayers().Add(layer);
        return layer;
    }

    /// <summary>
    /// Builds selection XML on the current map, for example ids 1 and 3 give two ID elements, 1
    /// then 3, under the layer's name.
    /// </summary>
    static AcMapSelection Select(AcMapLayer layer, params int[] ids) => new AcMapSelection(AcMapMap.GetCurrentMap(),
        "<Selection><Layer><Name>" + layer.GetName() + "</Name>" + string.Concat(ids.Select(i => "<ID>" + i + "</ID>")) + "</Layer></Selection>");

    // The ids of the layer's features in the selection.
    static int[] Ids(MgSelectionBase s, AcMapLayer layer)
    {
        MgFeatureReader r = s.GetSelectedFeatures(layer, "Land:Parcels", false);
        var ids = new List<int>();
        while (r.ReadNext()) ids.Add(r.GetInt32("Id"));
        return ids.ToArray();
    }

    static int Highlighted(AcMapLayer layer)
    {
        // A zero pointer means no highlight object exists yet, counted as 0.
        IntPtr lit = Host_GetObj(AcMapLayer.getCPtr(layer), "Highlighted");
        return lit == IntPtr.Zero ? 0 : Host_Count(lit);
    }

    [Fact]
    public void J43_SelectionSetsAndFeatures()
    {
        AcMapLayer layer = Parcels("J43", out Database db);
        ObjectId text = db.Add(new MText { Contents = "Note" });
        // Feature entities are appended after the existing entries: the text plus two features
        // gives three, with the text first.
        SelectionSet picked = Svc.AddFeaturesToSelectionSet(SelectionSet.FromObjectIds(new[] { text }), Select(layer, 1, 3));

        ObjectId[] ids = picked.GetObjectIds();
        Assert.Equal(3, ids.Length);
        Assert.Equal(text, ids[0]);
        // A null set starts empty, so only the two feature entities come back.
        Assert.Equal(2, Svc.AddFeaturesToSelectionSet(null, Select(layer, 1, 3)).GetObjectIds().Length);
        // GetSelection turns the entities back into features and leaves the plain text out.
        Assert.Equal(new[] { 1, 3 }, Ids(Svc.GetSelection(picked), layer));
        var cy = new MgFeatureQueryOptions();
        cy.SetFilter("Owner = 'Cy'");
        // Of the selected ids 1 and 3, only 3 belongs to Cy.
        Assert.Equal(new[] { 3 }, Ids(Svc.GetFilteredSelection(picked, cy), layer));
    }

    [Fact]
    public void J44_EntitiesOfFeatures()
    {
        AcMapLayer layer = Parcels("J44", out Database db);
        ObjectId text = db.Add(new MText { Contents = "Note" });
        // Two feature entities, for ids 2 and 3 in that order.
        ObjectId[] features = Svc.AddFeaturesToSelectionSet(null, Select(layer, 2, 3)).GetObjectIds();
        // One bulk entity stands for the whole layer.
        ObjectId bulk = Svc.GetBulkEntity(layer);

        Assert.Equal(EntityType.FeatureEntity, Svc.GetEntityType(features[0]));
        Assert.Equal(EntityType.BulkEntity, Svc.GetEntityType(bulk));
        Assert.Equal(EntityType.AutoCADEntity, Svc.GetEntityType(text));
        Assert.Same(db, bulk.Database);
        Assert.Equal(AcMapLayer.getCPtr(layer), AcMapLayer.getCPtr(Svc.GetLayer(features[1])));
        Assert.Equal(AcMapLayer.getCPtr(layer), AcMapLayer.getCPtr(Svc.GetLayer(bulk)));
        // A plain AutoCAD entity has no layer, so null comes back.
        Assert.Null(Svc.GetLayer(text));

        // The text entity is skipped; the two feature entities give ids 2 and 3.
        Assert.Equal(new[] { 2, 3 }, Ids(Svc.GetFeatures(new ObjectIdCollection(new[] { text, features[0], features[1] })), layer));
        // Edge markers 0 and 2 are positions, and position plus 1 is the id here, giving 1 and 3.
        var cached = new[] { 0, 2 }.Select(i => new SelectedSubObject(new FullSubentityPath(new[] { bulk }, new SubentityId(SubentityType.Edge, new IntPtr(i))))).ToArray();
        Assert.Equal(new[] { 1, 3 }, Ids(Svc.GetFeatures(cached), layer));
        // An edge is a cache marker (the feature's position), any other sub-entity a graphics marker (position + 1).
        var paths = new[] { new FullSubentityPath(new[] { bulk }, new SubentityId(SubentityType.Edge, new IntPtr(1))),
                            new FullSubentityPath(new[] { bulk }, new SubentityId(SubentityType.Vertex, new IntPtr(1))) };
        // Edge 1 is position 1, id 2; Vertex 1 is graphics marker 1, position 0, id 1; the reader
        // returns them as 1 then 2, not in path order.
        Assert.Equal(new[] { 1, 2 }, Ids(Svc.GetFeatures(paths), layer));

        MgSelectionBase two = Select(layer, 1, 2);
        // Highlighting merges: {1,2} and {2,3} give three features with id 2 counted once, and
        // removing {1,2} leaves only 3.
        Svc.HighlightFeatures(two);
        Svc.HighlightFeatures(Select(layer, 2, 3));
        Assert.Equal(3, Highlighted(layer));
        Svc.UnhighlightFeatures(two);
        Assert.Equal(1, Highlighted(layer));
    }

    [Fact]
    public void EntitiesStandOnlyForFeaturesOfTheirMap()
    {
        AcMapLayer layer = Parcels("J44 rules", out Database db);
        ObjectId bulk = Svc.GetBulkEntity(layer);
        SelectionSet all = SelectionSet.FromObjectIds(new[] { bulk });
        // A selection holding just the bulk entity stands for every feature of the layer.
        Assert.Equal(new[] { 1, 2, 3 }, Ids(Svc.GetSelection(all), layer));

        // Markers past the layer's features and ids that are no bulk entity are refused.
        var past = new[] { new FullSubentityPath(new[] { bulk }, new SubentityId(SubentityType.Vertex, new IntPtr(4))) };
        // Vertex marker 4 is position 3, past the three features, so the call returns null with
        // ArgumentOutOfRangeException.
        Assert.Null(Svc.GetFeatures(past));
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        // A DBText is no bulk entity, so the path is refused with ArgumentException.
        var notBulk = new[] { new SelectedSubObject(new FullSubentityPath(new[] { db.Add(new DBText()) }, new SubentityId(SubentityType.Edge, IntPtr.Zero))) };
        Assert.Null(Svc.GetFeatures(notBulk));
        Assert.IsType<ArgumentException>(Host.Pending());
        // A null id is refused.
        Svc.GetEntityType(ObjectId.Null);
        Assert.IsType<ArgumentException>(Host.Pending());
        // An empty input gives an empty reader, not null.
        Assert.Empty(Ids(Svc.GetFeatures(Array.Empty<SelectedSubObject>()), layer));

        // A selection on another map's current map leaves this map's entities out; a layer taken out of
        // its map has no entities any more.
        AcMapLayer other = Parcels("J44 rules other", out _);
        // Parcels made another drawing current, so the same set yields nothing for the other layer
        // and no error.
        Assert.Empty(Ids(Svc.GetSelection(all), other));
        Assert.Null(Host.Pending());
        // GetMaps item 0 is the map of this drawing; once the layer is removed, its bulk entity
        // counts as a plain entity with no layer.
        AcMapMapManagementService.GetInstance(db).GetMaps().GetItem(0).GetLayers().Remove(layer);
        Assert.Equal(EntityType.AutoCADEntity, Svc.GetEntityType(bulk));
        Assert.Null(Svc.GetLayer(bulk));
    }
}
