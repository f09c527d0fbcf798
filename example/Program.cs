// What a plug-in does: gets the platform's services and works through them, printing what comes back.
using System;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using Autodesk.Gis.Map.Platform.Interop;
using OSGeo.MapGuide;

class Program
{
    /// <summary>
    /// Each step builds on state left by earlier ones: the feature source made in the parcels step,
    /// the drawing made the active document, and the current map. By the parcels-layer step the
    /// current map is Site, set in the site-map step, not Survey, so moving steps around changes
    /// what later steps act on.
    /// </summary>
    static void Main()
    {
        // GetService returns a general service object, so each result is cast to the map-side
        // class; a service of any other type would throw InvalidCastException here.
        AcMapResourceService resources = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        AcMapFeatureService features = (AcMapFeatureService)AcMapServiceFactory.GetService(MgServiceType.FeatureService);
        Console.WriteLine("services: " + resources.GetType().Name + ", " + features.GetType().Name);

        MgResourceIdentifier roads = new MgResourceIdentifier("Library://Example/Roads.FeatureSource");
        // In the platform API the third argument of SetResource is the resource header, left null
        // here.
        resources.SetResource(roads, new MgByteReader("<FeatureSource>roads</FeatureSource>", "text/xml"), null);
        // Concatenating roads calls its ToString, so the identifier text is printed before the
        // stored content.
        Console.WriteLine("stored " + roads + ": " + resources.GetResourceContent(roads));
        foreach (var found in resources.GetAllResources("FeatureSource"))
            Console.WriteLine("feature source " + found.Value + " at " + found.Key);

        // Maps of an open drawing: create two, rename one, make it current and list them.
        var drawing = new Autodesk.AutoCAD.DatabaseServices.Database();
        // Setting MdiActiveDocument passes the drawing's handle (its UnmanagedObject) to the
        // native library as the active drawing, so this comes before any map service is asked for
        // that drawing.
        Autodesk.AutoCAD.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument = new Autodesk.AutoCAD.ApplicationServices.Document(drawing);
        AcMapMapManagementService mapping = AcMapMapManagementService.GetInstance(drawing);
        // The map returned here is dropped; it is still listed below through mapping.Maps.
        mapping.CreateNewMap("Base map");
        mapping.CurrentMap = mapping.CreateNewMap("Survey");
        // The rename goes through CurrentMap, so the listing prints "Survey 2024" and marks it
        // current, not "Survey".
        mapping.CurrentMap.Name = "Survey 2024";
        foreach (MgMapBase map in mapping.Maps)
            Console.WriteLine("map: " + map.GetName() + (map == AcMapMap.GetCurrentMap() ? " (current)" : ""));

        // A print layout of the drawing: a viewport showing the current map, a legend, a scale bar and a
        // north arrow beside it; list the elements and their links.
        var sheet = drawing.Add(new Autodesk.AutoCAD.DatabaseServices.Layout { LayoutName = "Sheet 1" });
        // Database.Add with an owner sets OwnerId, and any owned object is reported to the native
        // library as drawn on that owner. The layout itself was reported when added because it is
        // a Layout.
        var viewport = drawing.Add(new Autodesk.AutoCAD.DatabaseServices.Viewport(), sheet);
        AcMapPrintLayout.AssociateViewportWithMap(viewport, mapping.CurrentMap);
        // The scale set here is read back below, so the listing ends with "at 1:2500".
        AcMapMapViewport.GetInstance(viewport).Scale = 2500;
        AcMapLegend.CreateEntity(viewport, Autodesk.AutoCAD.DatabaseServices.ObjectId.Null);
        // The block reference is owned by the sheet, and the scale bar made on it is linked to the
        // viewport. That link is what ShownScaleBars counts below.
        AcMapScaleBar.CreateInstance(drawing.Add(new Autodesk.AutoCAD.DatabaseServices.BlockReference(), sheet)).LinkedViewport = viewport;
        // The north arrow gets no linked viewport.
        AcMapNorthArrow.CreateInstance(drawing.Add(new Autodesk.AutoCAD.DatabaseServices.BlockReference(), sheet));
        foreach (AcMapPrintLayout layout in AcMapPrintLayoutService.GetInstance(drawing).Layouts)
            foreach (MgPrintLayoutElementBase element in layout.Elements)
                Console.WriteLine("print layout element: " + element.GetType().Name + (element.IsLinkedWithViewport() ? " linked with the viewport" : " not linked"));
        AcMapMapViewport shown = AcMapMapViewport.GetInstance(viewport);
        // Enumerable.Count is called in full form because the file has no using for System.Linq;
        // it enumerates ScaleBars once to count them.
        Console.WriteLine("viewport shows " + shown.AssociatedMap.GetName() + " at 1:" + shown.Scale + "; scale bars linked: " + System.Linq.Enumerable.Count(shown.ScaleBars));

        // A site map in US survey feet: display-manager ids of the map and of a layer go out and come back, and
        // the text drawn on the site (a tree block between two texts) becomes annotation values.
        AcMapMap site = mapping.CreateNewMap("Site");
        // The WKT gives the unit as US survey foot at 0.3048006096 metres per unit. The envelope
        // spans 0 to 1000 on both axes.
        site.Create("PROJCS[\"CA-I\",UNIT[\"US survey foot\",0.3048006096]]", new MgEnvelope(0, 0, 1000, 1000), "Site");
        // From here on CurrentMap is Site, so the Parcels layer and both selections below work on
        // this map.
        mapping.CurrentMap = site;
        site.CreateUniqueLayerElement("Trees");
        var siteId = AcMapDisplayManagementService.GetDMMapFromMap(site);
        // The layer name must match the one given to CreateUniqueLayerElement above.
        var treesId = AcMapDisplayManagementService.GetDMElementFromLayer(site, "Trees");
        Console.WriteLine("display-manager ids give back map " + AcMapDisplayManagementService.GetMapFromDMMap(siteId).GetName() +
                          " and layer " + AcMapDisplayManagementService.GetLayerFromDMElement(treesId).GetName());
        // None of these three gets an owner and none is a Layout, so Database.Add does not report
        // them to the native library. MText Rotation is in radians: Math.PI / 2 is a quarter turn.
        var texts = new[] {
            drawing.Add(new Autodesk.AutoCAD.DatabaseServices.MText { Contents = "Main St", TextHeight = 2.5, Rotation = Math.PI / 2,
                Location = new Autodesk.AutoCAD.Geometry.Point3d(10, 20, 0), Attachment = Autodesk.AutoCAD.DatabaseServices.AttachmentPoint.MiddleRight }),
            drawing.Add(new Autodesk.AutoCAD.DatabaseServices.BlockReference { Name = "Tree" }),
            drawing.Add(new Autodesk.AutoCAD.DatabaseServices.DBText { TextString = "Lot 7", Height = 1.5, Position = new Autodesk.AutoCAD.Geometry.Point3d(1, 2, 0) }) };
        // "Geometry" is the property name each annotation record is read back by below.
        MgBatchPropertyCollection notes = Autodesk.AutoCAD.EditorInput.SelectionSet.FromObjectIds(texts).ConvertMTextToAnnotation("Geometry");
        for (int i = 0; i < notes.GetCount(); i++)
        {
            MgPropertyCollection a = notes.GetItem(i);
            // The "0.###" format keeps at most three decimals: 2.5 prints "2.5" and 1.23456 prints
            // "1.235", with the current culture's decimal separator. A property that is missing or
            // of another type makes a cast fail here.
            Console.WriteLine("annotation: " + Text(a, "LABEL_TEXT") + ", size " + ((MgDoubleProperty)a.GetItem("SIZE")).GetValue().ToString("0.###") + ", " +
                              Text(a, "HORIZONTAL_ALIGNMENT") + "/" + Text(a, "VERTICAL_ALIGNMENT") + ", " + ((MgDoubleProperty)a.GetItem("ORIENTATION")).GetValue() +
                              " degrees at " + ((MgGeometryProperty)a.GetItem("Geometry")).GetValue());
        }

        // Parcels in a new file-based source: inserted (one vetoed by a listener), selected, updated, deleted.
        MgFeatureSchema land = new MgFeatureSchema("Land", "parcels");
        MgClassDefinition parcels = new MgClassDefinition();
        parcels.SetName("Parcels");
        // Id is named as the identity before its definition is added; no data type is set on
        // either data property.
        parcels.SetIdentityProperty("Id");
        parcels.GetProperties().Add(new MgDataPropertyDefinition("Id"));
        parcels.GetProperties().Add(new MgDataPropertyDefinition("Owner"));
        parcels.GetProperties().Add(new MgGeometricPropertyDefinition("Geom"));
        land.GetClasses().Add(parcels);
        MgResourceIdentifier landId = new MgResourceIdentifier("Library://Example/Land.FeatureSource");
        // The store file goes in the user's temp folder as example-land.sdf under the identifier
        // landId, and the later layer definition points at that identifier.
        features.CreateDataStoreAndApplySchema(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "example-land.sdf"), landId, "LOCAL_CS[\"Plane\"]", land);
        // The veto handler must be attached before the inserts below. It cancels only features
        // whose Owner is "Nobody".
        features.FeatureToBeInserted += (s, e) => { if (Owner(e.GetFeature().GetProperties()) == "Nobody") e.SetCancelled(); };
        features.FeatureInsertCancelled += (s, e) => Console.WriteLine("vetoed: " + Owner(e.GetFeature().GetProperties()));
        // Each owner is inserted as its own single-feature call with only Owner set. Ann and Bob
        // pass the handler's test; Nobody is cancelled.
        foreach (string owner in new[] { "Ann", "Bob", "Nobody" }) features.InsertFeatures(landId, "Parcels", Props(owner));
        PrintParcels(features, landId, "inserted");
        // C# evaluates the concatenation left to right, so the update of Bob to Bea runs before
        // Ann's row is deleted; each call's returned count is printed.
        Console.WriteLine("updated " + features.UpdateMatchingFeatures(landId, "Parcels", Props("Bea"), "Owner = 'Bob'") +
                          ", deleted " + features.DeleteFeatures(landId, "Parcels", "Owner = 'Ann'"));
        PrintParcels(features, landId, "now");

        // A layer over the parcels on the current map: a parcel selected, renamed in the layer's edit set
        // and saved, then a delete kept in the edit set and discarded.
        MgResourceIdentifier parcelsLayer = new MgResourceIdentifier("Library://Example/Parcels.LayerDefinition");
        // The definition points at the land source through landId's text and names the class as
        // schema:class, Land:Parcels.
        resources.SetResource(parcelsLayer, new MgByteReader("<LayerDefinition><ResourceId>" + landId + "</ResourceId><FeatureName>Land:Parcels</FeatureName></LayerDefinition>", "text/xml"), null);
        AcMapLayer layer = AcMapLayer.Create(parcelsLayer, resources);
        mapping.CurrentMap.GetLayers().Add(layer);
        // The selection XML names the layer Parcels and feature ID 2.
        MgFeatureReader picked = new AcMapSelection(mapping.CurrentMap, "<Selection><Layer><Name>Parcels</Name><ID>2</ID></Layer></Selection>").GetSelectedFeatures(layer, "Land:Parcels", false);
        while (picked.ReadNext()) Console.WriteLine("selected: parcel " + picked.GetInt32("Id") + " of " + picked.GetString("Owner"));
        MgFeatureCommandCollection edits = new MgFeatureCommandCollection();
        edits.Add(new MgUpdateFeatures("Land:Parcels", Props("Cy"), "Id = 2"));
        layer.UpdateFeatures(edits);
        Console.WriteLine("edit set: " + layer.GetIdsOfEditSetFeatures().GetCount() + " parcel(s)");
        // PrintParcels reads the feature source directly, not through the layer, so this shows the
        // source before SaveFeatureChanges.
        PrintParcels(features, landId, "before saving");
        layer.SaveFeatureChanges(new MgFeatureQueryOptions());
        PrintParcels(features, landId, "saved");
        // Clearing the collection keeps the earlier update from being sent a second time with the
        // delete.
        edits.Clear();
        edits.Add(new MgDeleteFeatures("Land:Parcels", "Id = 2"));
        layer.UpdateFeatures(edits);
        layer.DiscardFeatureChanges();
        // The source is read again so it can be compared with the "saved" listing after the delete
        // is discarded.
        PrintParcels(features, landId, "after a discarded delete");

        // The parcel as a feature entity in a selection set of the drawing, and from the set back to a feature selection.
        var set = AcMapFeatureEntityService.AddFeaturesToSelectionSet(null, new AcMapSelection(mapping.CurrentMap, "<Selection><Layer><Name>Parcels</Name><ID>2</ID></Layer></Selection>"));
        // Indexing [0] throws IndexOutOfRangeException if the set came back empty; GetObjectIds
        // returns a copy of the ids.
        var entity = set.GetObjectIds()[0];
        MgFeatureReader back = AcMapFeatureEntityService.GetSelection(set).GetSelectedFeatures(layer, "Land:Parcels", false);
        while (back.ReadNext())
            Console.WriteLine("entity of type " + AcMapFeatureEntityService.GetEntityType(entity) + " on layer " + AcMapFeatureEntityService.GetLayer(entity).GetName() + " selects parcel " + back.GetInt32("Id"));

        // The person picks a point (through the host stand-in's door): acquired as Dee's parcel into the layer, saved, read back.
        IntPtr pick = Host_New(0);
        Host_InsertNum(pick, -1, 12); Host_InsertNum(pick, -1, 34);
        Host_PersonAction("Pick", IntPtr.Zero, pick);
        // The returned int is cast to DigitizeReturnCodes so its member name prints; a value with
        // no matching member prints as a number.
        Console.WriteLine("acquired: " + (AcMapEditingService.DigitizeReturnCodes)AcMapEditingService.GetInstance().AcquirePoint(layer, Props("Dee"), "Parcel point", null));
        layer.SaveFeatureChanges(new MgFeatureQueryOptions());
        for (MgFeatureReader r = layer.SelectFeatures(new MgFeatureQueryOptions()); r.ReadNext();)
            if (!r.IsNull("Geom")) Console.WriteLine("stored: parcel " + r.GetInt32("Id") + " of " + r.GetString("Owner") + " at " + r.GetGeometry("Geom"));
    }

    /// <summary>
    /// These three entry points are bound by name in the native MapApi library at first call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MapApi")] static extern long Host_PersonAction(string action, IntPtr subject, IntPtr args);
    [System.Runtime.InteropServices.DllImport("MapApi")] static extern IntPtr Host_New(int classId);
    [System.Runtime.InteropServices.DllImport("MapApi")] static extern void Host_InsertNum(IntPtr o, int i, double v);

    /// <summary>
    /// Builds a collection holding only an Owner string. It is used for inserts, updates and the
    /// acquired point alike.
    /// </summary>
    static MgPropertyCollection Props(string owner)
    {
        MgPropertyCollection p = new MgPropertyCollection();
        p.Add(new MgStringProperty("Owner", owner));
        return p;
    }

    /// <summary>
    /// Throws InvalidCastException if the named item is not an MgStringProperty.
    /// </summary>
    static string Text(MgPropertyCollection p, string name) => ((MgStringProperty)p.GetItem(name)).GetValue();

    static string Owner(MgPropertyCollection p) => ((MgStringProperty)p.GetItem("Owner")).GetValue();

    /// <summary>
    /// Selects every Parcels row from the source with query options left empty and prints each as
    /// when, Id and Owner. The reader is not closed.
    /// </summary>
    static void PrintParcels(AcMapFeatureService features, MgResourceIdentifier source, string when)
    {
        MgFeatureReader rows = features.SelectFeatures(source, "Parcels", new MgFeatureQueryOptions());
        while (rows.ReadNext()) Console.WriteLine(when + ": parcel " + rows.GetInt32("Id") + " of " + rows.GetString("Owner"));
    }
}
