/*
 * Exercises the print layout API against in-memory drawings. Each test builds a Sheet, a database
 * with one layout, two viewports and three block references, then turns those entities into map
 * viewports, legends, scale bars and north arrows. It then checks how the per-database service,
 * its layouts and their element collections see them. Native state is read through the exported
 * Host_GetInt and driven through Host calls. When a call fails without throwing, it returns null
 * or a null id, and the test then checks the exception type with Host.Pending.
 */
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using Autodesk.Gis.Map.Platform.Interop;
using OSGeo.MapGuide;
using Xunit;
using static MapApi.Tests.Make;

namespace MapApi.Tests;

public class PrintLayoutsTests
{
    /// <summary>
    /// Reads the named integer of the native object at o; the name goes to native code as an ANSI C
    /// string, and Highlighted is the only caller here.
    /// </summary>
    [DllImport("MapApi")] static extern long Host_GetInt(IntPtr o, [MarshalAs(UnmanagedType.LPStr)] string name);

    /// <summary>A drawing with one layout holding two viewports and three block references.</summary>
    class Sheet
    {
        /// <summary>
        /// Each Sheet owns a fresh Database, so J48 can check that a second Sheet's layout does not
        /// appear in the first sheet's service.
        /// </summary>
        public Database Db = new Database();
        /// <summary>
        /// Ids of the entities added by the constructor; Block1, Block2 and Block3 carry the names
        /// SB1, NA1 and LG1, which J49 uses to look elements up by name.
        /// </summary>
        public ObjectId Layout, Vp, Vp2, Block1, Block2, Block3;
        public AcMapPrintLayoutService Service;
        /// <summary>
        /// Looked up from the layout id on every read, so it also reports elements created after
        /// the Sheet was built.
        /// </summary>
        public AcMapPrintLayout PrintLayout => AcMapPrintLayoutService.GetPrintLayoutForLayout(Layout);

        public Sheet(string name = "Sheet")
        {
            // Entities added below with Layout as the second argument belong to this layout; one
            // added without it, as in J48 and the element tests, has no print layout.
            Layout = Db.Add(new Layout { LayoutName = name });
            // Two viewports let tests link elements with different viewports and check that links
            // to one leave the other alone.
            Vp = Db.Add(new Viewport(), Layout);
            Vp2 = Db.Add(new Viewport(), Layout);
            // The block names are what element collections index by name in J49: SB1 at index 2
            // and LG1 at index 4.
            Block1 = Db.Add(new BlockReference { Name = "SB1" }, Layout);
            Block2 = Db.Add(new BlockReference { Name = "NA1" }, Layout);
            Block3 = Db.Add(new BlockReference { Name = "LG1" }, Layout);
            // Taken after all entities exist; J48 checks that GetInstance returns this same object
            // for the same database.
            Service = AcMapPrintLayoutService.GetInstance(Db);
        }
    }

    /// <summary>
    /// Compares the two 64-bit words at offsets 0 and 8 behind each id's OldIdPtr instead of using
    /// ObjectId equality; every id check in these tests goes through it.
    /// </summary>
    static bool Same(ObjectId a, ObjectId b) =>
        Marshal.ReadInt64(a.OldIdPtr, 0) == Marshal.ReadInt64(b.OldIdPtr, 0) && Marshal.ReadInt64(a.OldIdPtr, 8) == Marshal.ReadInt64(b.OldIdPtr, 8);

    /// <summary>
    /// Shared by all tests in the class and only incremented, so no two maps created in one run get
    /// the same name.
    /// </summary>
    static int maps;
    /// <summary>
    /// Pre-increment makes the first name "Print map 1", the second "Print map 2", and so on.
    /// </summary>
    static AcMapMap NewMap(Sheet s) => AcMapMapManagementService.GetInstance(s.Db).CreateNewMap("Print map " + ++maps);

    // A map of the sheet's drawing made from a map definition with the layers Roads (on) and Rivers (off).
    static AcMapMap MapWithLayers(Sheet s, string folder)
    {
        // The resource service is shared, so the folder argument keeps each test's layer and map
        // definitions apart in the library.
        var resources = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        // layers collects the MapLayer fragments that are wrapped into the MapDefinition below.
        string lib = "Library://" + folder + "/", layers = "";
        foreach (string name in new[] { "Roads", "Rivers" })
        {
            // Both layers use the same feature source id, with class names Data:Roads and
            // Data:Rivers; the result of LayerDefinition is written into the ResourceId element.
            var layer = LayerDefinition(lib + name + ".LayerDefinition", lib + "Data.FeatureSource", "Data:" + name);
            // Only Roads is written visible, which J50 expects to read back as "Roads True 0" and
            // "Rivers False 1".
            layers += "<MapLayer><Name>" + name + "</Name><ResourceId>" + layer + "</ResourceId><Visible>" + (name == "Roads" ? "true" : "false") + "</Visible></MapLayer>";
        }
        var definition = new MgResourceIdentifier(lib + "Base.MapDefinition");
        // The definition has to be stored before Create reads it; no header is passed.
        resources.SetResource(definition, new MgByteReader("<MapDefinition>" + layers + "</MapDefinition>", "text/xml"), null);
        AcMapMap map = NewMap(s);
        map.Create(null, definition, folder);
        return map;
    }

    /// <summary>
    /// Any nonzero native value counts as highlighted; getCPtr gives the native pointer of any
    /// element wrapper, so one helper serves every element type.
    /// </summary>
    static bool Highlighted(MgPrintLayoutElementBase e) => Host_GetInt(MgPrintLayoutElementBase.getCPtr(e), "Highlighted") != 0;

    /// <summary>
    /// Erases an entity through a host action instead of a wrapper call: the argument object
    /// carries the id's raw OldIdPtr value under Entity, and it is released after the action.
    /// </summary>
    static void Erase(ObjectId entity)
    {
        IntPtr args = Host.Host_New(0);
        Host.Host_SetInt(args, "Entity", entity.OldIdPtr.ToInt64());
        // J54 and the viewport-erase test rely on this to raise PrintLayoutElementRemoved and to
        // unlink elements.
        Host.Host_PersonAction("EraseEntity", IntPtr.Zero, args);
        Host.Host_Release(args);
    }

    /// <summary>
    /// Checks that there is one service per database, that layouts are listed by name and index,
    /// and that layouts and entities map back to their print layout.
    /// </summary>
    [Fact]
    public void J48_ServiceListsTheLayoutsOfItsDrawing()
    {
        var s = new Sheet("Plan");
        ObjectId second = s.Db.Add(new Layout { LayoutName = "Detail" });
        var other = new Sheet("Elsewhere");

        Assert.Same(s.Service, AcMapPrintLayoutService.GetInstance(s.Db));
        Assert.NotSame(s.Service, other.Service);
        Assert.Same(s.Db, s.Service.Database);

        MgPrintLayoutCollection layouts = s.Service.Layouts;
        // Two layouts, Plan and Detail; Elsewhere lives in the other sheet's database.
        Assert.Equal(2, layouts.Count);
        Assert.True(layouts.Contains("Detail"));
        Assert.False(layouts.Contains("Elsewhere"));
        // Detail is at index 1 because the Sheet constructor added Plan first.
        Assert.Equal(1, layouts.IndexOf("Detail"));
        Assert.True(Same(second, ((AcMapPrintLayout)layouts.GetItem("Detail")).LayoutId));
        Assert.All(layouts, l => Assert.IsType<AcMapPrintLayout>(l));
        // GetItem(0) hands back an item the collection recognises through Contains.
        Assert.True(layouts.Contains(layouts.GetItem(0)));

        AcMapPrintLayout plan = AcMapPrintLayoutService.GetPrintLayoutForLayout(s.Layout);
        Assert.True(Same(s.Layout, plan.LayoutId));
        Assert.Equal(0, layouts.IndexOf(plan));
        // A viewport placed on the layout finds its print layout through GetPrintLayoutForEntity.
        Assert.True(Same(s.Layout, AcMapPrintLayoutService.GetPrintLayoutForEntity(s.Vp2).LayoutId));
        // A block added without an owning layout has no print layout, so the lookup returns null.
        Assert.Null(AcMapPrintLayoutService.GetPrintLayoutForEntity(s.Db.Add(new BlockReference())));
        // Passing a viewport id where a layout id is expected yields null.
        Assert.Null(AcMapPrintLayoutService.GetPrintLayoutForLayout(s.Vp));

        // The flag is flipped through the instance and read through the static getter, then
        // restored with the static setter so later tests see the original value.
        bool cue = s.Service.EnableVisualCueForViewports;
        s.Service.EnableVisualCueForViewports = !cue;
        Assert.Equal(!cue, AcMapPrintLayoutService.GetEnableVisualCueForViewports());
        AcMapPrintLayoutService.SetEnableVisualCueForViewports(cue);
        Assert.Equal(cue, s.Service.EnableVisualCueForViewports);
    }

    /// <summary>
    /// Builds five elements on one layout, with two of them linked to Vp and one to Vp2, and checks
    /// element order, links in both directions and highlighting.
    /// </summary>
    [Fact]
    public void J49_LayoutElementsAndTheirLinks()
    {
        var s = new Sheet();
        // Associating Vp with a map makes it a map viewport, which the checks below find as
        // element 0.
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, NewMap(s));
        // The legend is created on Vp, so it is linked with Vp from the start; a null table style
        // is passed.
        ObjectId legendId = AcMapLegend.CreateEntity(s.Vp, ObjectId.Null);
        AcMapScaleBar bar = AcMapScaleBar.CreateInstance(s.Block1);
        AcMapNorthArrow arrow = AcMapNorthArrow.CreateInstance(s.Block2);
        bar.LinkedViewport = s.Vp;
        // The third block becomes a north arrow linked with Vp2, not Vp, so it is left out of Vp's
        // links below.
        AcMapNorthArrow.CreateInstance(s.Block3).SetLinkedViewport(s.Vp2);

        AcMapPrintLayout layout = s.PrintLayout;
        Assert.Same(s.Db, layout.Database);
        Assert.True(Same(s.Layout, layout.LayoutId));
        MgPrintLayoutElementCollection elements = layout.Elements;
        // Five elements: the map viewport, the legend, and the three blocks made into a scale bar
        // and two north arrows.
        Assert.Equal(5, elements.Count);
        Assert.IsType<AcMapMapViewport>(elements.GetItem(0));
        Assert.IsType<AcMapLegend>(elements.GetItem(1));
        Assert.True(elements.Contains("SB1"));
        Assert.IsType<AcMapNorthArrow>(elements.GetItem("NA1"));
        // LG1 comes last, after the viewport, the legend, SB1 and NA1.
        Assert.Equal(4, elements.IndexOf("LG1"));

        MgPrintLayoutElementCollection linked = layout.GetLinkedPrintLayoutElements(s.Vp);
        // Only the legend and the scale bar link Vp; NA1 has no link and LG1 links Vp2.
        Assert.Equal(2, linked.Count);
        Assert.IsType<AcMapLegend>(linked.GetItem(0));
        Assert.IsType<AcMapScaleBar>(linked.GetItem(1));
        // A block is not a viewport, so no element links with it.
        Assert.Empty(layout.GetLinkedPrintLayoutElements(s.Block1));

        AcMapMapViewport viewport = layout.GetLinkedMapViewport(s.Block1);
        Assert.True(Same(s.Vp, viewport.ViewportEntity));
        // NA1 has no link, and LG1 links Vp2, which was never associated with a map, so neither
        // yields a map viewport.
        Assert.Null(layout.GetLinkedMapViewport(s.Block2));
        Assert.Null(layout.GetLinkedMapViewport(s.Block3));

        // Highlighting from the viewport sets the flag on each element linked with it and leaves
        // the unlinked arrow unset.
        AcMapPrintLayout.HighlightLinkedElements(s.Vp);
        Assert.True(Highlighted(bar));
        Assert.True(Highlighted(AcMapLegend.GetInstance(legendId)));
        Assert.False(Highlighted(arrow));
        AcMapPrintLayout.UnhighlightLinkedElements(s.Vp);
        Assert.False(Highlighted(bar));

        // Goes the other way, from an element to its map viewport; the unhighlight call starts
        // from the legend, a different element linked with the same viewport.
        AcMapPrintLayout.HighlightLinkedViewport(s.Block1);
        Assert.True(Highlighted(viewport));
        AcMapPrintLayout.UnhighlightLinkedViewport(legendId);
        Assert.False(Highlighted(viewport));
    }

    /// <summary>
    /// Covers legend creation, its items built from the viewport's map, edits to those items,
    /// rebuilding the table, and legends made from existing blocks.
    /// </summary>
    [Fact]
    public void J50_LegendWithItemsAndTableStyle()
    {
        var s = new Sheet();
        // A plain DBObject id is used as the table style; the test only checks that the id is
        // kept, cleared and set again.
        ObjectId style = s.Db.Add(new DBObject());
        AcMapMap map = MapWithLayers(s, "PrintJ50");
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, map);
        // CreateEntity makes a new block reference owned by the layout, as the transaction check
        // below confirms.
        ObjectId id = AcMapLegend.CreateEntity(s.Vp, style);
        Assert.True(AcMapLegend.IsLegend(id));
        Assert.False(AcMapLegend.IsLegend(s.Block1));
        Assert.Same(s.Db, id.Database);
        // Opens the new entity to check that it is a BlockReference whose owner is the layout.
        using (Transaction tr = s.Db.TransactionManager.StartTransaction())
            Assert.True(Same(s.Layout, Assert.IsType<BlockReference>(tr.GetObject(id, OpenMode.ForRead)).OwnerId));

        AcMapLegend legend = AcMapLegend.GetInstance(id);
        Assert.True(legend.IsLinkedWithViewport);
        Assert.True(Same(s.Vp, legend.LinkedViewport));
        Assert.True(Same(style, legend.TableStyle));
        Assert.True(Same(s.Layout, legend.PrintLayout.LayoutId));
        legend.Title = "Water and roads";
        // A title set on one wrapper is read back through a fresh GetInstance.
        Assert.Equal("Water and roads", AcMapLegend.GetInstance(id).Title);

        // Made from the viewport's map: one row per layer, visible as the layer is.
        MgLegendItemCollection items = legend.LegendItems;
        // Rows read as name, visibility and row index; Rivers is off because MapWithLayers wrote
        // it invisible.
        Assert.Equal(new[] { "Roads True 0", "Rivers False 1" }, items.Select(i => Row((AcMapLegendItem)i)));
        // Each item's ElementId is the display element of its layer in this map.
        Assert.Equal(new[] { "Roads", "Rivers" }.Select(n => AcMapDisplayManagementService.GetDMElementFromLayer(map, n)), items.Select(i => ((AcMapLegendItem)i).ElementId));
        ObjectId lakesLayer = s.Db.Add(new LayerTableRecord { Name = "Lakes" });
        // CreateLegendItem only builds the item; the count stays 2 until Add.
        AcMapLegendItem lakes = legend.CreateLegendItem(lakesLayer, "Lakes", true, 2);
        Assert.Equal(2, legend.LegendItems.Count);
        // Add on the returned collection reaches the legend: a fresh instance sees Lakes, and so
        // does the items collection fetched earlier, at index 2.
        legend.LegendItems.Add(lakes);
        Assert.True(AcMapLegend.GetInstance(id).LegendItems.Contains("Lakes"));
        Assert.Equal(2, items.IndexOf("Lakes"));
        Assert.True(Same(lakesLayer, ((AcMapLegendItem)items[2]).ElementId));
        // The setters return true only when the value changes; repeating the same value returns
        // false.
        Assert.True(lakes.SetDisplayName("Lakes and ponds"));
        Assert.False(lakes.SetDisplayName("Lakes and ponds"));
        Assert.True(lakes.SetRowIndex(0) && lakes.SetIsVisible(false));
        Assert.False(lakes.SetIsVisible(false));
        // Looking the item up by its new name shows that the rename, row index 0 and visibility
        // false all reached the legend.
        Assert.Equal("Lakes and ponds False 0", Row((AcMapLegendItem)legend.LegendItems.GetItemInternal("Lakes and ponds")));

        // This collection is edited and then assigned back: RemoveAt(2) takes Lakes out and
        // Insert(0) puts it first.
        MgLegendItemCollection reordered = legend.LegendItems;
        reordered.RemoveAt(2);
        reordered.Insert(0, lakes);
        legend.LegendItems = reordered;
        Assert.Equal("Lakes and ponds", ((AcMapLegendItem)AcMapLegend.GetInstance(id).LegendItems[0]).DisplayName);

        // Updating the table rebuilds the rows from the map, with the viewport's hidden layers off.
        AcMapMapViewport.GetInstance(s.Vp).HiddenLayers = new List<string> { "Roads" };
        // Rebuilding with true takes rows from the map again: Lakes, which is no layer of the map,
        // is dropped. Roads goes off because the viewport hides it, Rivers stays off as defined,
        // and the table style is kept.
        legend.UpdateTableContents(true);
        Assert.Equal(new[] { "Roads False 0", "Rivers False 1" }, legend.LegendItems.Select(i => Row((AcMapLegendItem)i)));
        Assert.True(Same(style, legend.TableStyle));
        // With false the table style is cleared, so the test sets it again afterwards.
        legend.UpdateTableContents(false);
        Assert.True(legend.TableStyle.IsNull);
        legend.TableStyle = style;
        Assert.True(Same(style, legend.GetTableStyle()));

        legend.Highlight();
        Assert.True(Highlighted(legend));
        legend.Unhighlight();
        Assert.False(Highlighted(legend));

        // A legend made from an existing block starts unlinked and has no items, unlike
        // CreateEntity, which links at once.
        AcMapLegend made = AcMapLegend.CreateInstance(s.Block3);
        Assert.False(made.IsLinkedWithViewport);
        Assert.Empty(made.LegendItems);
        made.SetLinkedViewport(s.Vp2);
        Assert.True(Same(s.Vp2, AcMapLegend.GetInstance(s.Block3).LinkedViewport));
    }

    /// <summary>
    /// Formats an item as name, visibility and row index, for example "Roads True 0"; the bool
    /// prints as True or False.
    /// </summary>
    static string Row(AcMapLegendItem i) => i.DisplayName + " " + i.IsVisible + " " + i.RowIndex;

    [Fact]
    public void J51_ScaleBarProperties()
    {
        var s = new Sheet();
        // Before CreateInstance the block is not a scale bar, and GetInstance returns null.
        Assert.False(AcMapScaleBar.IsScaleBar(s.Block1));
        Assert.Null(AcMapScaleBar.GetInstance(s.Block1));
        AcMapScaleBar bar = AcMapScaleBar.CreateInstance(s.Block1);
        Assert.True(AcMapScaleBar.IsScaleBar(s.Block1));
        Assert.True(Same(s.Layout, bar.PrintLayout.LayoutId));

        // The four-argument form takes the scale, division value, units and label directly.
        bar.SetProperties(2500, 100, UnitsValue.Meters, "m");
        // again is a separate wrapper for the same block, and every check reads through it, so
        // values set through bar must be stored with the block.
        AcMapScaleBar again = AcMapScaleBar.GetInstance(s.Block1);
        Assert.Equal(2500, again.Scale);
        Assert.Equal(100, again.DivisionValue);
        Assert.Equal(UnitsValue.Meters, again.DisplayUnits);
        Assert.Equal("m", again.DisplayUnitsLabel);

        // In this overload the last argument 0.02 with scale 10000 gives a division value of 200,
        // that is 0.02 × 10000; the comparison allows rounding at 9 decimal places.
        bar.SetProperties(10000, UnitsValue.Kilometers, "km", 0.02);
        Assert.Equal(200, again.DivisionValue, 9);
        Assert.Equal(10000, again.Scale);
        Assert.Equal(UnitsValue.Kilometers, again.DisplayUnits);
        Assert.Equal("km", again.DisplayUnitsLabel);

        // Properties and the Get/Set methods are interchangeable: each value is set one way and
        // read the other.
        bar.Precision = 2;
        bar.DivisionValue = 250;
        bar.DisplayUnitsLabel = "metres";
        bar.DisplayUnits = UnitsValue.Feet;
        bar.InteractiveMode = AcMapScaleBar.ScaleBarInteractiveMode.AdjustDivisionValue;
        Assert.Equal(2, again.Precision);
        Assert.Equal(250, again.DivisionValue);
        Assert.Equal("metres", again.DisplayUnitsLabel);
        Assert.Equal(UnitsValue.Feet, again.DisplayUnits);
        Assert.Equal(AcMapScaleBar.ScaleBarInteractiveMode.AdjustDivisionValue, again.GetInteractiveMode());
        bar.SetInteractiveMode(AcMapScaleBar.ScaleBarInteractiveMode.AdjustWidth);
        Assert.Equal(AcMapScaleBar.ScaleBarInteractiveMode.AdjustWidth, again.InteractiveMode);

        Assert.False(bar.IsLinkedWithViewport);
        bar.SetLinkedViewport(s.Vp);
        Assert.True(again.IsLinkedWithViewport);
        Assert.True(Same(s.Vp, again.LinkedViewport));
        // For a scale bar, LinkedEntity also reports the linked viewport.
        Assert.True(Same(s.Vp, again.LinkedEntity));

        bar.Highlight();
        Assert.True(Highlighted(again));
        bar.Unhighlight();
        Assert.False(Highlighted(again));
    }

    [Fact]
    public void J52_NorthArrowAngleAndReset()
    {
        var s = new Sheet();
        AcMapNorthArrow arrow = AcMapNorthArrow.CreateInstance(s.Block2);
        Assert.True(AcMapNorthArrow.IsNorthArrow(s.Block2));
        Assert.False(AcMapNorthArrow.IsNorthArrow(s.Block1));
        // Only checks that the angle round-trips and that ResetNorth returns it to 0.
        arrow.Angle = 0.75;
        Assert.Equal(0.75, AcMapNorthArrow.GetInstance(s.Block2).GetAngle());
        arrow.ResetNorth();
        Assert.Equal(0, arrow.Angle);

        arrow.LinkedViewport = s.Vp2;
        Assert.True(arrow.IsLinkedWithViewport);
        Assert.True(Same(s.Vp2, AcMapNorthArrow.GetInstance(s.Block2).LinkedEntity));
        Assert.True(Same(s.Layout, arrow.PrintLayout.LayoutId));
        // Linking with ObjectId.Null removes the link.
        arrow.SetLinkedViewport(ObjectId.Null);
        Assert.False(arrow.IsLinkedWithViewport);

        arrow.Highlight();
        Assert.True(Highlighted(arrow));
        arrow.Unhighlight();
        Assert.False(Highlighted(arrow));
    }

    [Fact]
    public void J53_MapViewportMapScaleHiddenLayersAndLinkedElements()
    {
        var s = new Sheet();
        // A plain viewport has no map viewport instance until it is associated.
        Assert.False(AcMapMapViewport.InstanceExists(s.Vp));
        Assert.Null(AcMapMapViewport.GetInstance(s.Vp));
        AcMapMap map = NewMap(s);
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, map);
        Assert.True(AcMapMapViewport.InstanceExists(s.Vp));
        // The internal check takes the id as the raw OldIdPtr value.
        Assert.True(s.PrintLayout.MapViewportExistsInternal(s.Vp.OldIdPtr.ToInt64()));

        AcMapMapViewport vp = AcMapMapViewport.GetInstance(s.Vp);
        Assert.True(vp.IsAssociated);
        // Maps are compared by native pointer, not by wrapper reference.
        Assert.Equal(AcMapMap.getCPtr(map), MgMapBase.getCPtr(vp.AssociatedMap));
        Assert.True(Same(s.Vp, vp.ViewportEntity));
        Assert.True(Same(s.Layout, vp.PrintLayout.LayoutId));

        vp.Scale = 5000;
        Assert.Equal(5000, AcMapMapViewport.GetInstance(s.Vp).Scale);
        vp.HiddenLayers = new List<string> { "Parcels", "Contours" };
        // HiddenLayers keeps the names as given, even though this map is new and has no layers of
        // those names.
        Assert.Equal(new[] { "Parcels", "Contours" }, AcMapMapViewport.GetInstance(s.Vp).HiddenLayers);

        Assert.Empty(vp.LinkedElements);
        Assert.Null(vp.Legend);
        AcMapLegend.CreateEntity(s.Vp, ObjectId.Null);
        AcMapScaleBar bar = AcMapScaleBar.CreateInstance(s.Block1);
        bar.LinkedViewport = s.Vp;
        AcMapScaleBar.CreateInstance(s.Block3).LinkedViewport = s.Vp;
        AcMapNorthArrow.CreateInstance(s.Block2).LinkedViewport = s.Vp;
        // Four links: the legend, two scale bars and one north arrow; ScaleBars counts both bars
        // and NorthArrow gives the single arrow.
        Assert.Equal(4, vp.LinkedElements.Count);
        Assert.NotNull(vp.Legend);
        Assert.True(Same(s.Vp, vp.NorthArrow.LinkedViewport));
        Assert.Equal(2, vp.ScaleBars.Count());

        // A scale bar linked with a map viewport shows the viewport's scale.
        bar.Scale = 100;
        // The 100 set on the linked bar does not stick: it still reads the viewport's 5000 and
        // follows the later change to 1250.
        Assert.Equal(5000, bar.Scale);
        vp.Scale = 1250;
        Assert.Equal(1250, bar.Scale);

        AcMapMapViewport.RegenViewport(s.Vp);
        // RegenViewport on a map viewport leaves nothing pending, unlike on a plain viewport in
        // the element-creation test.
        Assert.Null(Host.Pending());
        vp.Highlight();
        Assert.True(Highlighted(AcMapMapViewport.GetInstance(s.Vp)));
        vp.Unhighlight();

        AcMapMap other = NewMap(s);
        vp.AssociatedMap = other;
        Assert.Equal(AcMapMap.getCPtr(other), MgMapBase.getCPtr(AcMapMapViewport.GetInstance(s.Vp).AssociatedMap));
        // Associating with null clears the map but keeps the map viewport instance.
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, null);
        Assert.False(vp.IsAssociated);
        Assert.Null(vp.AssociatedMap);
        Assert.True(AcMapMapViewport.InstanceExists(s.Vp));

        // Removing the map from the drawing takes it from the viewports that show it.
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, map);
        // Removing the map from the drawing's map collection clears it from Vp, as seen through
        // both the extension method and the instance.
        AcMapMapManagementService.GetInstance(s.Db).Maps.Remove(map);
        Assert.False(s.Vp.IsAssociatedWithAMap());
        Assert.Null(vp.AssociatedMap);
    }

    /// <summary>
    /// The order of the calls below fixes the expected event list; each line names the wrapper type
    /// of the element.
    /// </summary>
    [Fact]
    public void J54_ElementAddedRemovedAndModifiedEvents()
    {
        var s = new Sheet();
        var seen = new List<string>();
        // The added line checks that the layout is this sheet's; the removed line records whether
        // a layout was still passed.
        s.Service.PrintLayoutElementAdded += (o, e) => seen.Add("added " + e.Element.GetType().Name + " " + Same(s.Layout, e.Layout.LayoutId));
        s.Service.PrintLayoutElementRemoved += (o, e) => seen.Add("removed " + e.Element.GetType().Name + " " + (e.Layout != null));
        s.Service.PrintLayoutElementModified += (o, e) => seen.Add("modified " + e.Element.GetType().Name + " " + e.Modification);
        // A handler on another drawing's service; "wrong drawing" in seen would mean it fired.
        var elsewhere = new Sheet();
        elsewhere.Service.PrintLayoutElementAdded += (o, e) => seen.Add("wrong drawing");

        AcMapScaleBar bar = AcMapScaleBar.CreateInstance(s.Block1);
        // Association adds the map viewport and also reports MapAssociationChanged.
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, NewMap(s));
        AcMapMapViewport vp = AcMapMapViewport.GetInstance(s.Vp);
        vp.Scale = 2000;
        vp.HiddenLayers = new List<string> { "Roads" };
        // Removing the map raises AssociatedMapErased; setting AssociatedMap to null afterwards
        // raises MapAssociationChanged again.
        AcMapMapManagementService.GetInstance(s.Db).Maps.Remove(vp.AssociatedMap);
        vp.AssociatedMap = null;
        // Linking the scale bar is expected to raise nothing: the list has no entry for it.
        bar.LinkedViewport = s.Vp;
        // Erasing the block removes the scale bar element, the last event, and the removed args
        // still carry a layout.
        Erase(s.Block1);

        Assert.Equal(new[] {
            "added AcMapScaleBar True",
            "added AcMapMapViewport True",
            "modified AcMapMapViewport " + AcMapPrintLayoutElementModifiedEventInfo.MapViewport_MapAssociationChanged,
            "modified AcMapMapViewport " + AcMapPrintLayoutElementModifiedEventInfo.MapViewport_ViewportScaleModified,
            "modified AcMapMapViewport " + AcMapPrintLayoutElementModifiedEventInfo.MapViewport_HiddenLayersChanged,
            "modified AcMapMapViewport " + AcMapPrintLayoutElementModifiedEventInfo.MapViewport_AssociatedMapErased,
            "modified AcMapMapViewport " + AcMapPrintLayoutElementModifiedEventInfo.MapViewport_MapAssociationChanged,
            "removed AcMapScaleBar True" }, seen);
        Assert.False(AcMapScaleBar.IsScaleBar(s.Block1));
        // After the erase the old wrapper has no print layout, and only the map viewport is left.
        Assert.Null(bar.PrintLayout);
        Assert.Equal(1, s.PrintLayout.Elements.Count);

        // Args made by a caller carry what they were given.
        var args = new AcMapPrintLayoutElementModifiedEventArgs(vp, s.PrintLayout, AcMapPrintLayoutElementModifiedEventInfo.MapViewport_ViewportModified);
        // The args store the modification they were given; MapViewport_ViewportModified reads back
        // as 6.
        Assert.Equal(6, args.Modification);
        Assert.IsType<AcMapMapViewport>(args.Element);
        Assert.True(Same(s.Layout, args.Layout.LayoutId));
        // A null element is accepted and comes back as null.
        Assert.Null(new AcMapPrintLayoutElementEventArgs(null, s.PrintLayout).Element);
    }

    [Fact]
    public void J55_ExtensionsLayoutDatabaseAndLinks()
    {
        var s = new Sheet();
        // The base-type accessors GetLayout and GetDatabase are checked against the Layout and
        // Database that the Sheet built.
        MgPrintLayoutBase layout = s.Service.Layouts.GetItem(0);
        Assert.True(Same(s.Layout, layout.GetLayout()));
        Assert.Same(s.Db, layout.GetDatabase());

        Assert.False(s.Vp.IsAssociatedWithAMap());
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, NewMap(s));
        Assert.True(s.Vp.IsAssociatedWithAMap());
        // For a map viewport, the method form of IsLinkedWithViewport reports true once it is
        // associated.
        Assert.True(AcMapMapViewport.GetInstance(s.Vp).IsLinkedWithViewport());

        ObjectId legend = AcMapLegend.CreateEntity(s.Vp, ObjectId.Null);
        Assert.True(AcMapLegend.GetInstance(legend).IsLinkedWithViewport());
        AcMapScaleBar bar = AcMapScaleBar.CreateInstance(s.Block1);
        AcMapNorthArrow arrow = AcMapNorthArrow.CreateInstance(s.Block2);
        Assert.False(bar.IsLinkedWithViewport());
        Assert.False(arrow.IsLinkedWithViewport());
        bar.LinkedViewport = s.Vp;
        arrow.LinkedViewport = s.Vp2;
        // The casts check that the method form also works through the base type.
        Assert.True(((MgPrintLayoutElementBase)bar).IsLinkedWithViewport());
        Assert.True(((MgPrintLayoutElementBase)arrow).IsLinkedWithViewport());
    }

    [Fact]
    public void IsAssociatedWithAMapIsFalseForNullIdsNonViewportsAndPlainViewports()
    {
        var s = new Sheet();
        // A null id, a block that is an element, and a viewport never associated all give false.
        Assert.False(ObjectId.Null.IsAssociatedWithAMap());
        AcMapScaleBar.CreateInstance(s.Block1);
        Assert.False(s.Block1.IsAssociatedWithAMap());
        Assert.False(s.Vp2.IsAssociatedWithAMap());

        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, NewMap(s));
        // Associating and then dissociating leaves Vp a map viewport without a map, which reports
        // not associated.
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, null);
        Assert.False(s.Vp.IsAssociatedWithAMap());
        // Associating a plain viewport with no map makes no map viewport.
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp2, null);
        // No map viewport instance exists, and nothing is pending afterwards.
        Assert.False(AcMapMapViewport.InstanceExists(s.Vp2));
        Assert.Null(Host.Pending());
    }

    [Fact]
    public void ElementsAreMadeOnlyForEntitiesOfALayoutAndOnlyOnce()
    {
        var s = new Sheet();
        ObjectId loose = s.Db.Add(new BlockReference());
        // A block with no owning layout is refused: the call returns null, and Host.Pending then
        // yields ArgumentException.
        Assert.Null(AcMapScaleBar.CreateInstance(loose));
        Assert.IsType<ArgumentException>(Host.Pending());
        // A viewport cannot become a legend through CreateInstance.
        Assert.Null(AcMapLegend.CreateInstance(s.Vp));
        Assert.IsType<ArgumentException>(Host.Pending());
        // CreateEntity needs a viewport to anchor the legend; a block yields a null id.
        Assert.True(AcMapLegend.CreateEntity(s.Block1, ObjectId.Null).IsNull);
        Assert.IsType<ArgumentException>(Host.Pending());
        // Only viewports can be associated with a map.
        AcMapPrintLayout.AssociateViewportWithMap(s.Block1, NewMap(s));
        Assert.IsType<ArgumentException>(Host.Pending());
        // RegenViewport on a viewport that has no map viewport is refused.
        AcMapMapViewport.RegenViewport(s.Vp);
        Assert.IsType<ArgumentException>(Host.Pending());

        // Once a block is an element, making it a second element of any kind, the same kind
        // included, fails with InvalidOperationException, and the layout still holds one element.
        AcMapNorthArrow.CreateInstance(s.Block2);
        Assert.Null(AcMapScaleBar.CreateInstance(s.Block2));
        Assert.IsType<InvalidOperationException>(Host.Pending());
        Assert.Null(AcMapNorthArrow.CreateInstance(s.Block2));
        Assert.IsType<InvalidOperationException>(Host.Pending());
        Assert.Equal(1, s.PrintLayout.Elements.Count);
    }

    [Fact]
    public void ElementsLinkOnlyWithViewportsOfTheirOwnLayout()
    {
        var s = new Sheet();
        ObjectId otherLayout = s.Db.Add(new Layout { LayoutName = "Other" });
        ObjectId farViewport = s.Db.Add(new Viewport(), otherLayout);
        AcMapScaleBar bar = AcMapScaleBar.CreateInstance(s.Block1);
        bar.LinkedViewport = s.Vp;

        // Linking with a viewport of another layout, or with something that is not a viewport, is
        // refused, and the earlier link with Vp stays.
        bar.LinkedViewport = farViewport;
        Assert.IsType<ArgumentException>(Host.Pending());
        bar.SetLinkedViewport(s.Block2);
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.True(Same(s.Vp, bar.LinkedViewport));
        // The far layout records no link with its viewport.
        Assert.Empty(AcMapPrintLayoutService.GetPrintLayoutForLayout(otherLayout).GetLinkedPrintLayoutElements(farViewport));
    }

    [Fact]
    public void ErasingAViewportUnlinksItsElementsAndRemovesItsMapViewport()
    {
        var s = new Sheet();
        var removed = new List<MgPrintLayoutElementBase>();
        s.Service.PrintLayoutElementRemoved += (o, e) => removed.Add(e.Element);
        AcMapPrintLayout.AssociateViewportWithMap(s.Vp, NewMap(s));
        ObjectId legend = AcMapLegend.CreateEntity(s.Vp, ObjectId.Null);
        AcMapNorthArrow arrow = AcMapNorthArrow.CreateInstance(s.Block2);
        arrow.LinkedViewport = s.Vp;

        // Erasing Vp removes its map viewport, the only removal event, and unlinks the arrow and
        // the legend, which stay as the layout's two elements.
        Erase(s.Vp);
        Assert.IsType<AcMapMapViewport>(Assert.Single(removed));
        Assert.False(AcMapMapViewport.InstanceExists(s.Vp));
        Assert.False(arrow.IsLinkedWithViewport);
        Assert.False(AcMapLegend.GetInstance(legend).IsLinkedWithViewport);
        Assert.Equal(2, s.PrintLayout.Elements.Count);
        // Erasing an entity that is no element removes nothing.
        Erase(s.Block1);
        // Block1 was never made an element, so the list still holds one removal.
        Assert.Single(removed);
    }

    [Fact]
    public void CollectionsRefuseIndexesOutOfRange()
    {
        var s = new Sheet();
        // An index past the end returns null with ArgumentOutOfRangeException pending; an unknown
        // name returns null with nothing pending.
        Assert.Null(s.Service.Layouts.GetItem(1));
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        Assert.Null(s.Service.Layouts.GetItem("Nowhere"));
        Assert.Null(Host.Pending());
        AcMapLegend legend = AcMapLegend.CreateInstance(s.Block3);
        // Inserting at 1 into an empty item list is refused, and nothing is added.
        legend.LegendItems.Insert(1, legend.CreateLegendItem(ObjectId.Null, "A", true, 0));
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        Assert.Equal(0, legend.LegendItems.Count);
        // A negative index is refused as well.
        Assert.Null(s.PrintLayout.Elements.GetItem(-1));
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
    }
}
