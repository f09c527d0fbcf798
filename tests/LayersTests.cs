/*
 * Exercises AcMapLayer and AcMapLayerGroup against real file-based feature sources: names,
 * visibility, order, refresh and zoom, feature reads and aggregates, edit sets and saving, caches,
 * labels, orientation, and reading selected features back. NewSource makes a fresh SDF source with
 * a Parcels and a Roads class, NewLayer fills its parcels and wraps a layer definition around it,
 * and MapWith puts the layer into a new drawing's map, which most layer calls need. A shared
 * counter keeps resource ids apart in the shared resource service. Refused calls return normally,
 * and Fails asserts the exception type taken from Host.Pending; most refusal tests then check that
 * nothing changed.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using OSGeo.MapGuide;
using Xunit;
using static MapApi.Tests.Make;

namespace MapApi.Tests;

public class LayersTests
{
    static readonly AcMapFeatureService Features = (AcMapFeatureService)AcMapServiceFactory.GetService(MgServiceType.FeatureService);
    static readonly AcMapResourceService Resources = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
    /// <summary>
    /// The sources' coordinate system; J34 and J39 compare it back, and its name LL84 is what
    /// CoordinateSystemId reports in J36.
    /// </summary>
    const string Wkt = "GEOGCS[\"LL84\",DATUM[\"WGS84\"],UNIT[\"Degree\",0.0174532925199433]]";
    /// <summary>
    /// Counter behind every source and layer definition id; Interlocked keeps the increments apart
    /// when tests run in parallel.
    /// </summary>
    static int serial;

    // A new file-based feature source: Land:Parcels (Id, Owner, Area, Angle, Geom) and Land:Roads (Id, Road).
    static MgResourceIdentifier NewSource()
    {
        int n = Interlocked.Increment(ref serial);
        var schema = Schema("Land", "", Class("Parcels", Data("Owner", 2001), Data("Area", 10257), Data("Angle", 10257), new MgGeometricPropertyDefinition("Geom")),
                            Class("Roads", Data("Road", 2001)));
        var id = new MgResourceIdentifier("Library://LayersTests/Source" + n + ".FeatureSource");
        // Each source gets its own new temporary SDF file.
        Features.CreateDataStoreAndApplySchema(TempFile("layerstests-", ".sdf"), id, Wkt, schema);
        return id;
    }
    /// <summary>
    /// Every parcel has Area 100 and no Angle; invariant formatting keeps the point text free of
    /// culture-specific decimal separators.
    /// </summary>
    static MgPropertyCollection Parcel(string owner, double x, double y) =>
        Props(new MgStringProperty("Owner", owner), new MgDoubleProperty("Area", 100),
              new MgGeometryProperty("Geom", new MgByteReader(FormattableString.Invariant($"POINT XYZ ({x} {y} 0)"), "text/plain")));
    // A layer over Land:Parcels of a new source whose parcels (ids 1, 2, ...) have these owners and lie at
    // (10 i, 5 i); extra goes inside its layer definition.
    static AcMapLayer NewLayer(out MgResourceIdentifier source, string extra, params string[] owners)
    {
        source = NewSource();
        // Owner i (from 0) lies at (10 i, 5 i): for three owners that is (0,0), (10,5) and
        // (20,10), giving extents 0..20 by 0..10 and centre (10,5) in J33.
        for (int i = 0; i < owners.Length; i++) Features.InsertFeatures(source, "Land:Parcels", Parcel(owners[i], 10 * i, 5 * i));
        // serial is read after NewSource increased it, so the definition carries the same number
        // as its source.
        var def = LayerDefinition("Library://LayersTests/Parcels" + serial + ".LayerDefinition", source.ToString(), "Land:Parcels", extra);
        // The layer belongs to no map until MapWith adds it.
        return AcMapLayer.Create(def, Resources);
    }
    static AcMapLayer NewLayer(params string[] owners) => NewLayer(out _, "", owners);

    // A new drawing the person works in, with a map holding the layer.
    static AcMapMap MapWith(AcMapLayer layer, out Database db)
    {
        // Each map lives in a new drawing from Drawing, which also becomes the one the person
        // works in.
        AcMapMap map = Drawing(out db).CreateNewMap("LayersTests map");
        // A null layer gives an empty map, used where only a map is needed.
        if (layer != null) map.GetLayers().Add(layer);
        return map;
    }
    static AcMapMap MapWith(AcMapLayer layer) => MapWith(layer, out _);

    static List<string> Owners(MgFeatureReader r)
    {
        var l = new List<string>();
        while (r.ReadNext()) l.Add(r.GetString("Owner"));
        return l;
    }
    /// <summary>
    /// Reads straight from the source, so it shows what is saved and not what the layer's edit set
    /// shows.
    /// </summary>
    static List<string> Saved(MgResourceIdentifier source) => Owners(Features.SelectFeatures(source, "Land:Parcels", Where("")));
    /// <summary>
    /// One collection per id, each holding only an Id property.
    /// </summary>
    static MgBatchPropertyCollection Ids(params int[] ids) => Batch(ids.Select(id => Props(new MgInt32Property("Id", id))).ToArray());
    static MgPropertyCollection Owner(string owner) => Props(new MgStringProperty("Owner", owner));
    static T Fails<T>() where T : Exception => Assert.IsType<T>(Host.Pending());

    [Fact]
    public void J33_CreateLayerNameVisibilityOrderRefreshAndZoom()
    {
        AcMapLayer layer = NewLayer("A", "B", "C");
        AcMapMap map = MapWith(layer);
        var modified = new List<(string, int)>();
        int cacheLoads = 0;
        // Records each change's name and kind in the order raised.
        map.LayerModified += (s, e) => modified.Add((e.GetName(), e.Modification));
        map.LayerCacheLoadingStarted += (s, e) => cacheLoads++;
        // The definition's name, kept to match the first event, which is raised before the rename.
        string defined = layer.GetName();

        // Visibility then name give two events in that order; ExpandInLegend and SetOrder raise no
        // LayerModified event.
        layer.SetVisible(false);
        layer.SetName("Parcels");
        layer.ExpandInLegend = true;
        layer.SetOrder(4);
        // Three cache loads start across these refresh and cache calls, as asserted below.
        layer.ForceRefresh();
        layer.CreateCache();
        layer.ForceRefresh();
        layer.ForceRefresh(Ids(2));
        // Zooming centres the view on the extents (0,0)-(20,10), so the centre is (10,5).
        layer.ZoomToLayer();
        MgEnvelope ext = layer.GetExtents();

        Assert.Equal(new[] { (defined, AcMapMapObjectModifiedEventInfo.Visibility), ("Parcels", AcMapMapObjectModifiedEventInfo.Name) }, modified);
        Assert.Equal(("Parcels", false, true, 4), (layer.GetName(), layer.IsVisible(), layer.ExpandInLegend, layer.GetOrder()));
        Assert.Equal(3, cacheLoads);
        Assert.Equal((0.0, 0.0, 20.0, 10.0), (ext.MinX, ext.MinY, ext.MaxX, ext.MaxY));
        MgCoordinate centre = map.GetViewCenter().GetCoordinate();
        Assert.Equal((10.0, 5.0), (centre.GetX(), centre.GetY()));

        AcMapLayer other = NewLayer(out MgResourceIdentifier otherSource, "", "Z");
        // serial now names the definition made for other, so this layer switches to other's source
        // and sees only Z.
        layer.SetLayerDefinition(new MgResourceIdentifier("Library://LayersTests/Parcels" + serial + ".LayerDefinition"), Resources);
        Assert.Equal(new[] { "Z" }, Owners(layer.SelectFeatures(Where(""))));
        Assert.Contains(otherSource.ToString(), layer.GetLayerDefinitionXML());
    }

    [Fact]
    public void J33_RefusedNamesOrdersAndDefinitions()
    {
        AcMapLayer layer = NewLayer("A");
        AcMapLayer second = NewLayer("B");
        AcMapMap map = MapWith(layer);
        map.GetLayers().Add(second);

        // A name already used in the map is refused, as is an empty one; the first name stays.
        layer.SetName(second.GetName());
        Fails<ArgumentException>();
        layer.SetName("");
        Fails<ArgumentException>();
        // A negative order is refused with ArgumentOutOfRangeException.
        layer.SetOrder(-1);
        Fails<ArgumentOutOfRangeException>();
        // Id 9 is not among the layer's features, which hold only id 1.
        layer.ForceRefresh(Ids(9));
        Fails<ArgumentException>();
        // A definition never stored cannot make a layer, so Create returns null.
        Assert.Null(AcMapLayer.Create(new MgResourceIdentifier("Library://LayersTests/None.LayerDefinition"), Resources));
        Fails<ArgumentException>();
        // A layer outside any map cannot be zoomed to.
        NewLayer("C").ZoomToLayer();
        Fails<InvalidOperationException>();

        Assert.NotEqual(second.GetName(), layer.GetName());
        // Orders follow insertion: the first layer 0, the second 1.
        Assert.Equal((0, 1), (layer.GetOrder(), second.GetOrder()));
    }

    [Fact]
    public void J34_ReadClassContextFeaturesAndAggregates()
    {
        AcMapLayer layer = NewLayer("A", "B", "C");
        AcMapMap map = MapWith(layer);
        MgSpatialContextReader context = layer.GetSpatialContext();
        var options = new MgFeatureAggregateOptions();
        options.SetFilter("Owner = 'B'");
        // The filter keeps only owner B, whose id is 2.
        MgDataReader aggregate = layer.SelectAggregate(options);
        var selection = new AcMapSelection(map, "<Selection><Layer><Name>" + layer.GetName() + "</Name><ID>1</ID></Layer></Selection>");
        // Hiding feature 1 at (0,0) moves the extents' MinX to 10, the x of feature 2.
        layer.SetFeatureVisibility(selection, false);

        Assert.Equal("Parcels", layer.GetClassDefinition().GetName());
        Assert.True(context.ReadNext());
        Assert.Equal(Wkt, context.CoordinateSystemWkt);
        Assert.Equal(new[] { "B" }, Owners(layer.SelectFeatures(Where("Owner = 'B'"))));
        Assert.True(aggregate.ReadNext());
        Assert.Equal(2, aggregate.GetInt32("Id"));
        // Id 7 does not exist and is skipped; ids 3 and 1 come back in id order as A then C.
        Assert.Equal(new[] { "A", "C" }, Owners(layer.GetFeatures(Ids(3, 1, 7))));
        Assert.Equal(10.0, layer.GetExtents().MinX);

        // Visibility is restored before switching to Roads, whose features have no geometry, so
        // extents become null.
        layer.SetFeatureVisibility(selection, true);
        layer.SetFeatureClassName("Land:Roads");
        Assert.Equal("Roads", layer.GetClassDefinition().GetName());
        Assert.Null(layer.GetExtents());
    }

    [Fact]
    public void J34_RefusedClassesFiltersAndIds()
    {
        AcMapLayer layer = NewLayer("A");
        MapWith(layer);

        // An unknown class is refused and the layer keeps Parcels.
        layer.SetFeatureClassName("Land:Nothing");
        Fails<ArgumentException>();
        // This filter is refused: null comes back with ArgumentException.
        Assert.Null(layer.SelectFeatures(Where("Owner LIKE 'A%'")));
        Fails<ArgumentException>();
        // A batch without an Id property cannot name features.
        var noId = new MgBatchPropertyCollection();
        noId.Add(Owner("A"));
        Assert.Null(layer.GetFeatures(noId));
        Fails<ArgumentException>();
        // A selection of another map, which does not hold this layer, is refused.
        layer.SetFeatureVisibility(new AcMapSelection(MapWith(null)), false);
        Fails<ArgumentException>();

        Assert.Equal("Parcels", layer.GetClassDefinition().GetName());
    }

    [Fact]
    public void J35_EditSetSavedInPartThenDiscarded()
    {
        AcMapLayer layer = NewLayer(out MgResourceIdentifier source, "", "A", "B");
        MapWith(layer);
        var inserted = new List<string>();
        // Collects the owner of each inserted feature.
        FeatureInsertedHandler listener = (s, e) => inserted.Add(((MgStringProperty)e.GetFeature().GetProperties().GetItem("Owner")).GetValue());
        Features.FeatureInserted += listener;

        // Insert C, rename A to A2, delete B; the class may be named with or without its schema.
        MgPropertyCollection result = layer.UpdateFeatures(Commands(new MgInsertFeatures("Land:Parcels", Owner("C")),
            new MgUpdateFeatures("Parcels", Owner("A2"), "Owner = 'A'"), new MgDeleteFeatures("Land:Parcels", "Owner = 'B'")));

        // A layer starts in edit-set mode (also seen in the refusal test).
        Assert.Equal(EditMode.EditSet, layer.EditMode);
        Assert.Equal(3, result.GetCount());
        // Items 1 and 2 count one updated and one deleted feature; item 0, for the insert, is not
        // checked.
        Assert.Equal((1, 1), (((MgInt32Property)result.GetItem(1)).GetValue(), ((MgInt32Property)result.GetItem(2)).GetValue()));
        Assert.Equal(new[] { "A2", "C" }, Owners(layer.SelectFeatures(Where(""))));
        // The edits stay in the edit set: the layer shows A2 and C while the source still holds A
        // and B.
        Assert.Equal(new[] { "A", "B" }, Saved(source));
        MgBatchPropertyCollection ids = layer.GetIdsOfEditSetFeatures();
        // Edit set ids: 3 for the inserted C, then 1 and 2 for the touched originals.
        Assert.Equal(new[] { 3, 1, 2 }, Enumerable.Range(0, ids.GetCount()).Select(i => ((MgInt32Property)ids.GetItem(i).GetItem("Id")).GetValue()));
        // The locked features are the saved originals that the edit set touched.
        Assert.Equal(new[] { "A", "B" }, Owners(layer.GetLockedFeatures()));

        // Only changes to features matching the filter are written: C reaches the source and fires
        // FeatureInserted, and ids 1 and 2 stay in the edit set.
        layer.SaveFeatureChanges(Where("Owner = 'C'"));
        Features.FeatureInserted -= listener;
        Assert.Equal(new[] { "A", "B", "C" }, Saved(source));
        Assert.Contains("C", inserted);
        Assert.Equal(2, layer.GetIdsOfEditSetFeatures().GetCount());

        // Discarding drops the remaining edits and releases the locks, so the layer shows the
        // saved A, B, C.
        layer.DiscardFeatureChanges();
        Assert.Equal(new[] { "A", "B", "C" }, Owners(layer.SelectFeatures(Where(""))));
        Assert.Empty(Owners(layer.GetLockedFeatures()));
        Assert.Equal(0, layer.GetIdsOfEditSetFeatures().GetCount());

        // In direct-update mode the delete reaches the source at once.
        layer.EditMode = EditMode.DirectUpdate;
        layer.UpdateFeatures(Commands(new MgDeleteFeatures("Parcels", "Owner = 'A'")));
        Assert.Equal(new[] { "B", "C" }, Saved(source));
        // With no pending edits the layer can become read-only; later updates are refused and the
        // source stays B, C.
        Assert.True(layer.SetLayerReadOnly());
        Assert.True(layer.IsLayerReadOnly());
        Assert.Null(layer.UpdateFeatures(Commands(new MgDeleteFeatures("Parcels", "Owner = 'B'"))));
        Fails<InvalidOperationException>();
        Assert.Equal(new[] { "B", "C" }, Saved(source));
    }

    [Fact]
    public void J35_SavingWritesEveryChangeWithItsEventsAndUnlocks()
    {
        AcMapLayer layer = NewLayer(out MgResourceIdentifier source, "", "A", "B");
        MapWith(layer);
        var events = new List<string>();
        FeatureUpdatedHandler updated = (s, e) => events.Add("updated");
        FeatureDeletedHandler deleted = (s, e) => events.Add("deleted");
        Features.FeatureUpdated += updated;
        Features.FeatureDeleted += deleted;

        // B becomes B2 then B3 within the edit set, N is inserted then deleted, and A is deleted:
        // net one update (B) and one delete (A).
        layer.UpdateFeatures(Commands(new MgUpdateFeatures("Parcels", Owner("B2"), "Owner = 'B'"), new MgUpdateFeatures("Parcels", Owner("B3"), "Owner = 'B2'"),
            new MgInsertFeatures("Parcels", Owner("N")), new MgDeleteFeatures("Parcels", "Owner = 'N'"), new MgDeleteFeatures("Parcels", "Owner = 'A'")));
        // Pending edits keep the layer from becoming read-only, and the class cannot change while
        // they remain.
        Assert.False(layer.SetLayerReadOnly());
        Assert.Equal(2, layer.GetIdsOfEditSetFeatures().GetCount());
        layer.SetFeatureClassName("Land:Roads");
        Fails<InvalidOperationException>();
        // A null filter writes every pending change.
        layer.SaveFeatureChanges(null);
        Features.FeatureUpdated -= updated;
        Features.FeatureDeleted -= deleted;

        Assert.Equal(new[] { "B3" }, Saved(source));
        // One FeatureUpdated for B despite two updates, one FeatureDeleted for A, and no events
        // for N.
        Assert.Equal(new[] { "updated", "deleted" }, events);
        Assert.Empty(Owners(layer.GetLockedFeatures()));
        Assert.Equal(0, layer.GetIdsOfEditSetFeatures().GetCount());
    }

    [Fact]
    public void J35_RefusedModesAndCommands()
    {
        AcMapLayer layer = NewLayer(out MgResourceIdentifier source, "", "A");
        MapWith(layer);

        // 7 is refused and the mode stays EditSet.
        layer.EditMode = 7;
        Fails<ArgumentException>();
        // Roads is not the layer's class, so the command is refused.
        Assert.Null(layer.UpdateFeatures(Commands(new MgDeleteFeatures("Land:Roads", ""))));
        Fails<ArgumentException>();
        // The third command's filter is refused, and the whole batch with it: the first two edits
        // are not applied either.
        Assert.Null(layer.UpdateFeatures(Commands(new MgUpdateFeatures("Parcels", Owner("X"), "Owner = 'A'"), new MgInsertFeatures("Parcels", Owner("Y")),
            new MgUpdateFeatures("Parcels", Owner("Z"), "Nobody LIKE 1"))));
        Fails<ArgumentException>();

        Assert.Equal(EditMode.EditSet, layer.EditMode);
        Assert.Equal(new[] { "A" }, Owners(layer.SelectFeatures(Where(""))));
        Assert.Equal(new[] { "A" }, Saved(source));
    }

    [Fact]
    public void J36_CacheLoadedTextVectorAndCoordinateSystem()
    {
        AcMapLayer layer = NewLayer("A");
        // A layer in no map is not loaded yet.
        Assert.False(layer.IsLoaded);
        AcMapMap map = MapWith(layer);
        int loads = 0;
        // Counts finished cache loads for this layer only.
        map.LayerCacheLoadingEnded += (s, e) => loads += e.GetLayerName() == layer.GetName() ? 1 : 0;
        Assert.False(layer.IsCached());

        layer.CreateCache();
        // Adds a drawing layer, which lands at index 1 after the feature layer.
        map.CreateUniqueLayerElement("Fences");
        var drawingLayer = (AcMapLayer)map.GetLayers().GetItem(1);

        Assert.True(layer.IsCached());
        Assert.Equal(1, loads);
        Assert.True(layer.IsLoaded);
        Assert.False(layer.IsTextLayer());
        Assert.True(layer.IsVectorLayer());
        Assert.False(drawingLayer.IsVectorLayer());
        Assert.Equal("LL84", layer.CoordinateSystemId);
        // The drawing layer has no coordinate system and cannot be cached.
        Assert.Equal("", drawingLayer.CoordinateSystemId);
        drawingLayer.CreateCache();
        Fails<InvalidOperationException>();
        Assert.False(drawingLayer.IsCached());
    }

    /// <summary>
    /// Label definition placed inside the layer definition: label text from Owner, height 2.
    /// </summary>
    const string Labels = "<Label><Text>Owner</Text><Height>2</Height></Label>";

    [Fact]
    public void J37_LabelsAsAnnotationAndMText()
    {
        AcMapLayer layer = NewLayer(out MgResourceIdentifier source, Labels, "A", "B");
        AcMapMap map = MapWith(layer, out Database db);
        var lt = (LayerTable)db.TransactionManager.StartTransaction().GetObject(db.LayerTableId, OpenMode.ForRead);
        ObjectId names = lt.Add(new LayerTableRecord { Name = "Names" });
        ObjectId more = lt.Add(new LayerTableRecord { Name = "More" });
        // A second source whose Roads class receives the annotation text.
        MgResourceIdentifier notes = NewSource();

        // Writes one Road row per label: A then B.
        layer.CreateAnnotativeTextForLabels(notes.ToString(), "Land", "Roads", false);
        // The target layer may be given by id or by name; each call writes one MText per feature.
        layer.CreateMTextForLabels(names, false);
        layer.CreateMTextForLabels("More", false);
        // With the view zoomed away from every parcel, the call passing true adds no MText,
        // leaving the four from the earlier calls.
        map.ZoomToExtent(new MgEnvelope(1000, 1000, 1010, 1010));
        layer.CreateMTextForLabels(more, true);
        var mtext = db.GetObjects().OfType<MText>().ToList();
        bool editedBefore = layer.HasEditedLabels();
        // Ties a new MText to feature 2, after which the layer reports edited labels.
        layer.SetMTextLabel(db.Add(new MText { Contents = "moved" }), 2);

        Assert.True(layer.AreLabelsDefined());
        Assert.False(NewLayer("X").AreLabelsDefined());
        MgFeatureReader roads = Features.SelectFeatures(notes, "Land:Roads", Where(""));
        var texts = new List<string>();
        while (roads.ReadNext()) texts.Add(roads.GetString("Road"));
        Assert.Equal(new[] { "A", "B" }, texts);
        Assert.Equal(new[] { ("A", "Names"), ("B", "Names"), ("A", "More"), ("B", "More") },
            mtext.Select(m => (m.Contents, ((LayerTableRecord)db.TransactionManager.StartTransaction().GetObject(m.LayerId, OpenMode.ForRead)).Name)));
        // mtext[1] is B's label at parcel 2's point (10,5) with height 2 from the label
        // definition.
        Assert.Equal((10.0, 5.0, 2.0), (mtext[1].Location.X, mtext[1].Location.Y, mtext[1].TextHeight));
        Assert.False(editedBefore);
        Assert.True(layer.HasEditedLabels());
    }

    [Fact]
    public void J37_RefusedLabelTargets()
    {
        AcMapLayer layer = NewLayer(out _, Labels, "A");
        MapWith(layer, out Database db);
        ObjectId mtext = db.Add(new MText());
        var lt = (LayerTable)db.TransactionManager.StartTransaction().GetObject(db.LayerTableId, OpenMode.ForRead);
        ObjectId names = lt.Add(new LayerTableRecord { Name = "Names" });

        // An MText id is no layer record, so it cannot be a label target.
        layer.CreateMTextForLabels(mtext, false);
        Fails<ArgumentException>();
        layer.CreateMTextForLabels(ObjectId.Null, false);
        Fails<ArgumentNullException>();
        // A source that was never created is refused.
        layer.CreateAnnotativeTextForLabels("Library://LayersTests/None.FeatureSource", "Land", "Roads", false);
        Fails<ArgumentException>();
        // No feature of the layer has id 42.
        layer.SetMTextLabel(mtext, 42);
        Fails<ArgumentException>();
        // A layer without labels cannot make MText for them.
        NewLayer("B").CreateMTextForLabels(names, false);
        Fails<InvalidOperationException>();
        // This labelled layer belongs to no map, and the call is refused.
        NewLayer(out _, Labels, "C").CreateAnnotativeTextForLabels(NewSource().ToString(), "Land", "Roads", true);
        Fails<InvalidOperationException>();

        Assert.False(layer.HasEditedLabels());
        // Only the MText added at the start exists; no refused call wrote one.
        Assert.Single(db.GetObjects().OfType<MText>());
    }

    [Fact]
    public void J38_OrientationDefinitionXmlAndVisibleIn3d()
    {
        AcMapLayer layer = NewLayer(out MgResourceIdentifier source, "<Note>n</Note>", "A");
        // Angle in gradians, base 90, clockwise; read back as units 2 and direction 1.
        var props = new AcMapLayerOrientationProperties("Angle", (int)LayerExtensions.OrientationUnitType.kGradians, 90, (int)LayerExtensions.OrientationDirection.kClockwise);

        Assert.Null(layer.GetOrientationProperties());
        layer.SetOrientationProperties(props);
        layer.SetVisibleIn3d(true);
        AcMapLayerOrientationProperties read = layer.GetOrientationProperties();

        Assert.Equal(("Angle", 2, 90.0, 1), (read.GetOrientationPropertyName(), read.GetOrientationUnits(), read.GetOrientationBaseAngle(), read.GetOrientationDirection()));
        // The extra Note element follows FeatureName, and the XML holds no trace of the
        // orientation or 3D settings.
        Assert.Equal("<LayerDefinition><ResourceId>" + source + "</ResourceId><FeatureName>Land:Parcels</FeatureName><Note>n</Note></LayerDefinition>", layer.GetLayerDefinitionXML());
        Assert.True(layer.IsVisibleIn3d());

        // Owner is refused as the orientation property, and the earlier Angle settings stay.
        layer.SetOrientationProperties(new AcMapLayerOrientationProperties("Owner", 0, 0, 0));
        Fails<ArgumentException>();
        Assert.Equal("Angle", layer.GetOrientationProperties().GetOrientationPropertyName());
        // Units 9 are out of range, so the constructor gives a null native object and records
        // ArgumentOutOfRangeException.
        Assert.Equal(IntPtr.Zero, AcMapLayerOrientationProperties.getCPtr(new AcMapLayerOrientationProperties("Angle", 9, 0, 0)));
        Fails<ArgumentOutOfRangeException>();
        // Null clears the orientation.
        layer.SetOrientationProperties(null);
        Assert.Null(layer.GetOrientationProperties());
    }

    [Fact]
    public void J39_DataStoreInTheLayersCoordinateSystem()
    {
        AcMapLayer layer = NewLayer("A");
        var target = new MgResourceIdentifier("Library://LayersTests/J39.FeatureSource");
        var schema = new MgFeatureSchema("Notes", "");
        schema.GetClasses().Add(Class("Note", Data("Text", 2001)));

        // The layer belongs to no map; the new store takes its coordinate system from the layer's
        // source, as the check of the Wkt shows.
        layer.CreateDataStoreAndApplySchema(TempFile("layerstests-j39-", ".sqlite"), target, schema);

        MgSpatialContextReader contexts = Features.GetSpatialContexts(target, false);
        Assert.True(contexts.ReadNext());
        Assert.Equal(Wkt, contexts.CoordinateSystemWkt);
    }

    [Fact]
    public void J40_LayerGroupsNamedShownOrderedAndExpanded()
    {
        AcMapMap map = MapWith(null);
        var first = new AcMapLayerGroup("First");
        var group = new AcMapLayerGroup("Roads");
        map.GetLayerGroups().Add(first);
        map.GetLayerGroups().Add(group);
        var modified = new List<(string, int)>();
        map.GroupModified += (s, e) => modified.Add((e.GetName(), e.Modification));

        // Rename gives a Name event; hiding twice gives one Visibility event; expanding gives
        // none; renaming to "First", already used, is refused.
        group.Name = "Streets";
        group.SetVisible(false);
        group.SetVisible(false);
        group.ExpandInLegend = true;
        group.Name = "First";
        Fails<ArgumentException>();

        Assert.Equal(new[] { ("Streets", AcMapMapObjectModifiedEventInfo.Name), ("Streets", AcMapMapObjectModifiedEventInfo.Visibility) }, modified);
        // Order 1 comes from being added second.
        Assert.Equal(("Streets", false, true, 1), (group.Name, group.IsVisible(), group.ExpandInLegend, group.GetOrder()));
        Assert.True(first.IsVisible());
        Assert.Equal("Streets", map.GetLayerGroups().GetItem(1).GetName());
        // An empty name gives a null native group and ArgumentException.
        Assert.Equal(IntPtr.Zero, AcMapLayerGroup.getCPtr(new AcMapLayerGroup("")));
        Fails<ArgumentException>();
    }

    [Fact]
    public void J41_SelectedFeaturesReadBack()
    {
        // The property mapping exposes Area, so a mapped read carries Id, Area and Geom but no
        // Owner.
        AcMapLayer layer = NewLayer(out _, "<PropertyMapping><Name>Area</Name></PropertyMapping>", "A", "B", "C");
        AcMapMap map = MapWith(layer);
        var selection = new AcMapSelection(map, "<Selection><Layer><Name>" + layer.GetName() + "</Name><ID>3</ID><ID>1</ID></Layer></Selection>");
        var names = new MgStringCollection();
        names.Add("Owner");

        // All three readers are opened before the update below.
        MgFeatureReader all = selection.GetSelectedFeatures(layer, "Land:Parcels", false);
        MgFeatureReader mapped = selection.GetSelectedFeatures(layer, "Parcels", true);
        MgFeatureReader owners = selection.GetSelectedFeatures(layer, "Land:Parcels", names);
        // The update only changes the edit set, after the three readers were opened.
        layer.UpdateFeatures(Commands(new MgUpdateFeatures("Parcels", Owner("C2"), "Owner = 'C'")));

        // Ids 3 and 1 come back in id order, A then C, still showing C as opened before the
        // update.
        Assert.Equal(new[] { "A", "C" }, Owners(all));
        Assert.True(mapped.ReadNext());
        Assert.Equal((1, 100.0, true, false), (mapped.GetInt32("Id"), mapped.GetDouble("Area"), mapped.IsNull("Owner"), mapped.IsNull("Geom")));
        Assert.True(owners.ReadNext());
        // Reading just the named properties leaves Id null.
        Assert.Equal(("A", true), (owners.GetString("Owner"), owners.IsNull("Id")));
        // An empty class name uses the layer's own class, and a new read sees C2 from the edit
        // set.
        Assert.Equal(new[] { "A", "C2" }, Owners(new AcMapSelection(map, "<Selection><Layer><Name>" + layer.GetName() + "</Name><ID>1</ID><ID>3</ID></Layer></Selection>").GetSelectedFeatures(layer, "", false)));
        // An empty selection gives an empty reader.
        Assert.Empty(Owners(new AcMapSelection(map).GetSelectedFeatures(layer, "Parcels", false)));
    }

    [Fact]
    public void J41_RefusedLayersClassesAndXml()
    {
        AcMapLayer layer = NewLayer("A");
        AcMapMap map = MapWith(layer);
        AcMapLayer elsewhere = NewLayer("B");
        MapWith(elsewhere);
        var selection = new AcMapSelection(map);

        // The layer belongs to another map, so this map's selection refuses it.
        Assert.Null(selection.GetSelectedFeatures(elsewhere, "Parcels", false));
        Fails<ArgumentException>();
        Assert.Null(selection.GetSelectedFeatures(layer, "Land:Roads", false));
        Fails<ArgumentException>();
        Assert.Null(selection.GetSelectedFeatures(null, "Parcels", false));
        Fails<ArgumentNullException>();
        var unknown = new MgStringCollection();
        unknown.Add("Colour");
        Assert.Null(selection.GetSelectedFeatures(layer, "Parcels", unknown));
        Fails<ArgumentException>();
        // Selection XML naming an unknown layer, or with a different root element, gives a null
        // native selection with ArgumentException.
        Assert.Equal(IntPtr.Zero, AcMapSelection.getCPtr(new AcMapSelection(map, "<Selection><Layer><Name>Nowhere</Name><ID>1</ID></Layer></Selection>")));
        Fails<ArgumentException>();
        Assert.Equal(IntPtr.Zero, AcMapSelection.getCPtr(new AcMapSelection(map, "<FeatureSet/>")));
        Fails<ArgumentException>();
        // A selection needs a map; null is refused with ArgumentNullException.
        Assert.Equal(IntPtr.Zero, AcMapSelection.getCPtr(new AcMapSelection(null)));
        Fails<ArgumentNullException>();
    }
}
