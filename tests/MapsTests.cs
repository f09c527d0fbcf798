/*
 * Runs the map part of the library through xUnit facts. Each fact makes a fresh drawing with
 * Make.Drawing, creates maps through that drawing's map management service, and checks names,
 * events, views, layers and labels. Resources must be written to the repository with Store or
 * Make.LayerDefinition before a map is created from them. A refused call returns null, zero or
 * nothing, and the fact then reads Host.Pending() and checks the type of exception recorded for
 * that call. MapDefinition and Wells build the shared fixtures: a grouped, layered map definition
 * and a file-backed source of point wells.
 */
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using Autodesk.Gis.Map.Platform.Interop;
using OSGeo.MapGuide;
using Xunit;
using static MapApi.Tests.Make;

namespace MapApi.Tests;

public class MapsTests
{
    /// <summary>
    /// Well-known-text projection used by several facts. J26 expects CoordinateSystemId to be the
    /// quoted name right after PROJCS, here UTM84-33N. J32 expects 1.0 meters per world unit from
    /// its Meter unit.
    /// </summary>
    const string Utm = "PROJCS[\"UTM84-33N\",GEOGCS[\"LL84\",DATUM[\"WGS84\"],UNIT[\"Degree\",0.0174532925199433]],UNIT[\"Meter\",1]]";

    /// <summary>
    /// Flattens a layer collection into its names in index order, so the asserts can compare whole
    /// arrays.
    /// </summary>
    static string[] Names(MgLayerCollection layers) =>
        Enumerable.Range(0, layers.GetCount()).Select(i => layers.GetItem(i).GetName()).ToArray();

    /// <summary>
    /// Method-group form of the same flattening for string collections, such as the names from
    /// GetDMLayerGroupNames.
    /// </summary>
    static string[] Names(MgStringCollection names) =>
        Enumerable.Range(0, names.GetCount()).Select(names.GetItem).ToArray();

    /// <summary>
    /// Writes XML content into the repository under the given id and returns the identifier. Maps
    /// can only be created or opened from what has been stored this way.
    /// </summary>
    static MgResourceIdentifier Store(string id, string content)
    {
        var resource = new MgResourceIdentifier(id);
        var service = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        service.SetResource(resource, new MgByteReader(content, "text/xml"), null);
        return resource;
    }

    // A map definition in the folder: groups Transport and Streets (in Transport), layer "Main roads"
    // (class Data:Roads) in Transport and a hidden layer Rivers (class Data:Rivers), two finite scales.
    static MgResourceIdentifier MapDefinition(string folder)
    {
        string lib = "Library://" + folder + "/";
        // Both layer definitions point at Data.FeatureSource in the same folder. This helper never
        // creates that source. J28 still finds the roads layer by that identifier and class
        // through GetLayersForFeatureClass.
        foreach (string name in new[] { "Roads", "Rivers" })
            LayerDefinition(lib + name + ".LayerDefinition", lib + "Data.FeatureSource", "Data:" + name);
        // The Rivers layer has no Name element, yet J27 expects it listed as Rivers. Its Visible
        // is false. The extent runs from 0,0 to 1000,500, so J27 reads MaxY as 500.
        return Store(lib + "Base.MapDefinition", "<MapDefinition><CoordinateSystem>" + Utm + "</CoordinateSystem>" +
            "<Extents><MinX>0</MinX><MinY>0</MinY><MaxX>1000</MaxX><MaxY>500</MaxY></Extents><BackgroundColor>FFFFFFFF</BackgroundColor>" +
            "<MapLayerGroup><Name>Transport</Name></MapLayerGroup><MapLayerGroup><Name>Streets</Name><Group>Transport</Group></MapLayerGroup>" +
            "<MapLayer><Name>Main roads</Name><ResourceId>" + lib + "Roads.LayerDefinition</ResourceId><Group>Transport</Group></MapLayer>" +
            "<MapLayer><ResourceId>" + lib + "Rivers.LayerDefinition</ResourceId><Visible>false</Visible></MapLayer>" +
            "<FiniteDisplayScale>1000</FiniteDisplayScale><FiniteDisplayScale>5000</FiniteDisplayScale></MapDefinition>");
    }

    [Fact]
    public void J22_OneServicePerDrawingDisposedWithTheDrawing()
    {
        // Drawing creates the database, makes its document active, and returns the one service
        // bound to it.
        AcMapMapManagementService svc = Drawing(out Database db);
        // Asking again for the same database must give back the same instance, not a new service.
        Assert.Same(svc, AcMapMapManagementService.GetInstance(db));
        AcMapMapManagementService other = AcMapMapManagementService.GetInstance(new Database());
        Assert.NotSame(svc, other);
        svc.CreateNewMap("J22 map");
        other.CreateNewMap("J22 other map");
        AcMapMap current = AcMapMap.GetCurrentMap();
        MgMapBase otherMap = other.GetMaps().GetItem(0);

        // Disposing the drawing must release its service and its maps. It must not touch the
        // service of the other database.
        db.Dispose();

        // Zero native pointers show that both the current map and the service were released with
        // their drawing.
        Assert.Equal(IntPtr.Zero, AcMapMap.getCPtr(current));
        Assert.Equal(IntPtr.Zero, AcMapMapManagementService.getCPtr(svc));
        Assert.Equal("J22 other map", otherMap.GetName());
        Assert.NotEqual(IntPtr.Zero, AcMapMapManagementService.getCPtr(other));

        // A database with no native drawing gets no service. It leaves an ArgumentNullException
        // pending instead.
        Assert.Null(AcMapMapManagementService.GetInstance(new NoDrawing()));
        Assert.IsType<ArgumentNullException>(Host.Pending());
    }

    // A drawing that has no native drawing behind it.
    class NoDrawing : Database
    {
        /// <summary>
        /// Clearing UnmanagedObject gives a Database with nothing native behind it. GetInstance
        /// relies on that to refuse it.
        /// </summary>
        public NoDrawing() { UnmanagedObject = IntPtr.Zero; }
    }

    [Fact]
    public void J23_ListCreateDuplicateAndSwitchMaps()
    {
        AcMapMapManagementService svc = Drawing(out _);
        AcMapMap a = svc.CreateNewMap("J23 A");
        AcMapMap b = svc.CreateNewMap("J23 B");
        // A duplicate of B is named by appending " (2)". The first map created in a drawing is the
        // default one and starts as current.
        AcMapMap copy = svc.DuplicateMap(b);

        Assert.Equal(new[] { "J23 A", "J23 B", "J23 B (2)" }, svc.Maps.Select(m => m.GetName()));
        Assert.True(a.IsDefault);
        Assert.False(copy.IsDefault);
        Assert.Equal("J23 A", svc.CurrentMap.Name);

        // Setting CurrentMap is checked from three sides: the static current map, the service's
        // getter, and lookup by name. All must return the same instance.
        svc.CurrentMap = b;
        AcMapMap current = AcMapMap.GetCurrentMap();
        Assert.Equal("J23 B", current.Name);
        Assert.Same(current, AcMapMap.GetCurrentMap());
        Assert.Same(current, svc.GetCurrentMap());
        Assert.Same(current, svc.Maps.GetItem("J23 B"));
    }

    [Fact]
    public void MapsOfADrawingHaveUniqueNamesAndOnlyItsMapsBecomeCurrent()
    {
        AcMapMapManagementService svc = Drawing(out _);
        AcMapMap a = svc.CreateNewMap("Unique A");
        AcMapMap b = svc.CreateNewMap("Unique B");

        // A duplicate name is refused with null and an ArgumentException. The refused map is not
        // added, so the count at the end stays 2.
        Assert.Null(svc.CreateNewMap("Unique A"));
        Assert.IsType<ArgumentException>(Host.Pending());
        // Renaming into a taken name is refused and leaves the old name in place.
        b.Name = "Unique A";
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.Equal("Unique B", b.Name);

        AcMapMap stranger = AcMapMapManagementService.GetInstance(new Database()).CreateNewMap("Unique C");
        // A map that belongs to another drawing cannot become current here. The current map stays
        // Unique A.
        svc.SetCurrentMap(stranger);
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.Equal("Unique A", svc.CurrentMap.Name);
        Assert.Equal(2, svc.Maps.Count);
    }

    [Fact]
    public void J24_TheMapListIsAList()
    {
        AcMapMapManagementService svc = Drawing(out _);
        AcMapMap a = svc.CreateNewMap("J24 A");
        AcMapMap b = svc.CreateNewMap("J24 B");
        // GetMaps is used through IList, so the standard list operations act on the drawing's own
        // maps.
        IList<MgMapBase> list = svc.GetMaps();

        Assert.Equal(2, list.Count);
        Assert.Equal("J24 B", list[1].GetName());
        Assert.Same(list[1], svc.Maps.GetItem("J24 B"));
        Assert.True(list.Contains(a));
        Assert.True(svc.Maps.Contains("J24 B"));
        Assert.Equal(1, list.IndexOf(b));
        Assert.Equal(0, svc.Maps.IndexOf("J24 A"));

        // Trace: [A,B] becomes [B] after Remove. A second Remove gives false and IndexOf gives -1.
        // Insert(0,A) gives [A,B], RemoveAt(1) gives [A], and Add(B) gives [A,B] again.
        Assert.True(list.Remove(a));
        Assert.False(list.Remove(a));
        Assert.Equal(-1, list.IndexOf(a));
        list.Insert(0, a);
        list.RemoveAt(1);
        list.Add(b);
        MgMapBase[] copied = new MgMapBase[3];
        // Copying at offset 1 into three slots leaves slot 0 null and fills slots 1 and 2.
        list.CopyTo(copied, 1);

        Assert.Null(copied[0]);
        Assert.Equal(new[] { "J24 A", "J24 B" }, copied.Skip(1).Select(m => m.GetName()));
        Assert.Equal(new[] { "J24 A", "J24 B" }, list.Select(m => m.GetName()));
    }

    [Fact]
    public void TheMapListRefusesABadIndexAndAMapItAlreadyHas()
    {
        AcMapMapManagementService svc = Drawing(out _);
        AcMapMap a = svc.CreateNewMap("List A");

        // A bad index returns null with ArgumentOutOfRangeException pending. An unknown name
        // returns null with nothing pending.
        Assert.Null(svc.Maps[3]);
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        Assert.Null(svc.Maps.GetItem("no such map"));
        Assert.Null(Host.Pending());
        // Adding a map the list already holds is refused, so the list keeps a single entry.
        svc.Maps.Add(a);
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.Single(svc.Maps);
    }

    [Fact]
    public void J25_MapManagementEvents()
    {
        AcMapMapManagementService svc = Drawing(out _);
        var log = new List<string>();
        object source = null;
        svc.MapAdded += (s, e) => { source = s; log.Add("added " + e.Name + " " + e.Map.Name); };
        svc.MapRemoved += (s, e) => log.Add("removed " + e.Name);
        svc.MapToBecomeCurrent += (s, e) => log.Add("to " + e.Name + ">" + e.NewName);
        svc.MapBecameCurrent += (s, e) => log.Add("became " + e.Name + ">" + e.NewName + " " + e.Map.Name);
        svc.MapRenamed += (s, e) => log.Add("renamed " + e.Name + ">" + e.NewName + " " + e.Map.Name);

        // Creating the first map also makes it current. That gives the "to >J25 A" and "became"
        // entries with an empty old name. Creating B fires only MapAdded.
        AcMapMap a = svc.CreateNewMap("J25 A");
        AcMapMap b = svc.CreateNewMap("J25 B");
        svc.CurrentMap = b;
        b.Name = "J25 C";
        svc.Maps.Remove(a);

        // The event sender is the service's native pointer as an IntPtr, not the managed service
        // object.
        Assert.Equal(AcMapMapManagementService.getCPtr(svc), (IntPtr)source);
        Assert.Equal(new[] {
            "added J25 A J25 A", "to >J25 A", "became >J25 A J25 A", "added J25 B J25 B",
            "to J25 A>J25 B", "became J25 A>J25 B J25 B", "renamed J25 B>J25 C J25 C", "removed J25 A" }, log);
    }

    [Fact]
    public void J26_MapPropertiesAndView()
    {
        AcMapMapManagementService svc = Drawing(out _);
        AcMapMap map = svc.CreateNewMap("J26 new");
        AcMapMap second = svc.CreateNewMap("J26 second");
        // Create replaces the name given to CreateNewMap with "J26 map" and sets the SRS and
        // extent.
        map.Create(Utm, new MgEnvelope(0, 0, 2048, 1536), "J26 map");

        Assert.Equal("J26 map", map.Name);
        Assert.Equal(Utm, map.GetMapSRS());
        Assert.Equal("UTM84-33N", map.CoordinateSystemId);
        Assert.Equal(2048, map.GetMapExtent().MaxX);
        // The view centre is the middle of the extent: (0+2048)/2 = 1024.
        Assert.Equal(1024, map.GetViewCenter().GetCoordinate().GetX());
        // From the other asserts, the view appears to be 1024 by 768 pixels. Then 2048 / 1024 = 2
        // meters per pixel, and at 96 pixels per inch and 0.0254 meters per inch the scale is 2 *
        // 96 / 0.0254, about 7559.06.
        Assert.Equal(2 * 96 / 0.0254, map.GetViewScale(), 6);
        Assert.Equal(0, map.GetFiniteDisplayScaleCount());
        Assert.True(map.IsDefault);
        Assert.False(second.IsDefault);
        // Maps of one drawing share a session id but each has its own object id.
        Assert.Equal(map.GetSessionId(), second.GetSessionId());
        Assert.NotEqual(map.GetObjectId(), second.GetObjectId());

        // The extent is 100 wide and 200 tall. Height needs 200/768, about 0.26 units per pixel,
        // and width needs 100/1024, about 0.098. The larger value wins, giving the scale below.
        // The centre Y is (100+300)/2 = 200.
        map.ZoomToExtent(new MgEnvelope(100, 100, 200, 300));
        Assert.Equal(200, map.GetViewCenter().GetCoordinate().GetY());
        Assert.Equal(200.0 / 768 * 96 / 0.0254, map.GetViewScale(), 6);
        var geometry = new MgGeometryFactory();
        map.SetViewCenter(geometry.CreatePoint(geometry.CreateCoordinateXYZ(5, 6, 0)));
        map.SetViewScale(5000);
        Assert.Equal((5.0, 6.0, 5000.0), (map.GetViewCenter().GetCoordinate().GetX(), map.GetViewCenter().GetCoordinate().GetY(), map.GetViewScale()));
        map.CoordinateSystemId = "LL84";
        map.SetBackgroundColor("#FF00FF00");
        // ForceScreenRefresh is static and takes no map. Nothing may be left pending after it.
        AcMapMap.ForceScreenRefresh();
        Assert.Equal(("LL84", "#FF00FF00"), (map.CoordinateSystemId, map.BackgroundColor));
        Assert.Null(Host.Pending());
    }

    [Fact]
    public void TheHostRefusesABadScaleColourOrScaleIndex()
    {
        AcMapMap map = Drawing(out _).CreateNewMap("Refused");
        // A zero scale, a colour that is not in #AARRGGBB form, and a scale index on a map with no
        // finite scales are each refused.
        map.SetViewScale(0);
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        map.SetBackgroundColor("red");
        Assert.IsType<ArgumentException>(Host.Pending());
        map.GetFiniteDisplayScaleAt(0);
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        // The refused calls leave the defaults of a fresh map: scale 1.0 and an empty background
        // colour.
        Assert.Equal((1.0, ""), (map.GetViewScale(), map.BackgroundColor));
    }

    [Fact]
    public void J27_CreateAndOpenMaps()
    {
        MgResourceIdentifier definition = MapDefinition("J27");
        AcMapMapManagementService svc = Drawing(out _);
        AcMapMap fromDefinition = svc.CreateNewMap("J27 new");
        AcMapMap fromExtent = svc.CreateNewMap("J27 other");
        // With a stored definition, Create takes the coordinate system, extent, scales, groups,
        // layers and background from the XML. The asserts at the end of the loop check those
        // values.
        fromDefinition.Create(null, definition, "J27 base");
        fromExtent.Create(Utm, new MgEnvelope(10, 20, 30, 40), "J27 plain");
        AcMapMapManagementService elsewhere = AcMapMapManagementService.GetInstance(new Database());
        AcMapMap opened = elsewhere.CreateNewMap("J27 opened");
        AcMapMap openedPlain = elsewhere.CreateNewMap("J27 opened plain");

        // Open finds both maps by the name given in Create, even though it is called through a
        // service of a different drawing.
        opened.Open(null, "J27 base");
        openedPlain.Open(null, "J27 plain");

        foreach (AcMapMap map in new[] { fromDefinition, opened })
        {
            Assert.Equal("J27 base", map.Name);
            Assert.Equal(definition.ToString(), map.GetMapDefinition().ToString());
            Assert.Equal(new[] { "Main roads", "Rivers" }, Names(map.GetLayers()));
            // Only the first two names are compared, so anything the call lists after the two
            // groups is ignored.
            Assert.Equal(new[] { "Transport", "Streets" }, Names(map.GetDMLayerGroupNames("", "", false, false, false)).Take(2));
            Assert.Equal((2, 5000.0), (map.GetFiniteDisplayScaleCount(), map.GetFiniteDisplayScaleAt(1)));
            Assert.Equal(("UTM84-33N", 500.0, "FFFFFFFF"), (map.CoordinateSystemId, map.GetMapExtent().MaxY, map.BackgroundColor));
        }
        Assert.Equal(("J27 plain", Utm, 40.0), (openedPlain.Name, openedPlain.GetMapSRS(), openedPlain.GetMapExtent().MaxY));
        // A map made from an extent has no definition, and a map opened from it has none either.
        Assert.Null(openedPlain.GetMapDefinition());
    }

    [Fact]
    public void CreateAndOpenRefuseWhatTheRepositoryDoesNotHold()
    {
        AcMapMap map = Drawing(out _).CreateNewMap("Unknown kept");
        MgResourceIdentifier broken = Store("Library://Broken/Base.MapDefinition",
            "<MapDefinition><MapLayer><ResourceId>Library://Broken/None.LayerDefinition</ResourceId></MapLayer></MapDefinition>");

        // Three cases are refused: a definition whose layer definition was never stored, a
        // definition that is not stored at all, and a name no map has. Each refusal leaves the
        // map's name and empty layer list untouched.
        map.Create(null, broken, "Broken");
        Assert.IsType<ArgumentException>(Host.Pending());
        map.Create(null, new MgResourceIdentifier("Library://Broken/Missing.MapDefinition"), "Missing");
        Assert.IsType<ArgumentException>(Host.Pending());
        map.Open(null, "Never made");
        Assert.IsType<ArgumentException>(Host.Pending());

        Assert.Equal(("Unknown kept", 0), (map.Name, map.GetLayers().GetCount()));
    }

    [Fact]
    public void J28_LayersAndGroupsSavedAndLoaded()
    {
        MgResourceIdentifier definition = MapDefinition("J28");
        AcMapMapManagementService svc = Drawing(out _);
        AcMapMap map = svc.CreateNewMap("J28 map");
        map.Create(null, definition, "J28 map");
        // The second call with the same name adds no layer, so the map ends with three layers.
        map.CreateUniqueLayerElement("Fences");
        map.CreateUniqueLayerElement("Fences");
        string file = Path.Combine(Path.GetTempPath(), "J28-" + Guid.NewGuid() + ".layer");
        MgLayerBase roads = map.GetLayers().GetItem(0);
        map.SaveLayer(roads, file);
        // Index 2 is Fences, the layer added after the definition's two layers.
        map.SaveLayer(map.GetLayers().GetItem(2), file + "2");

        AcMapMap other = svc.CreateNewMap("J28 other");
        // LoadLayer brings in Main roads and ImportLayer brings in Fences, in that order.
        // Importing the first file a second time is refused with an ArgumentException. A missing
        // file gives an IOException.
        other.LoadLayer(file);
        MgLayerBase imported = other.ImportLayer(file + "2");
        MgReadOnlyLayerCollection roadLayers = other.GetLayersForFeatureClass(new MgResourceIdentifier("Library://J28/Data.FeatureSource"), "Data:Roads");

        Assert.Equal(new[] { "Main roads", "Rivers", "Fences" }, Names(map.GetLayers()));
        Assert.Equal(2, map.GetLayerGroups().GetCount());
        Assert.Equal(new[] { "Main roads", "Fences" }, Names(other.GetLayers()));
        Assert.Equal("Fences", imported.GetName());
        Assert.Equal(1, roadLayers.GetCount());
        Assert.Equal("Main roads", roadLayers.GetItem(0).GetName());
        Assert.Null(other.ImportLayer(file));
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.Null(other.ImportLayer(file + ".missing"));
        Assert.IsType<IOException>(Host.Pending());
        File.Delete(file);
        File.Delete(file + "2");
    }

    [Fact]
    public void J29_LayerLoading()
    {
        AcMapMapManagementService svc = Drawing(out _);
        AcMapMap from = svc.CreateNewMap("J29 from");
        foreach (string name in new[] { "L1", "L2", "L3" }) from.CreateUniqueLayerElement(name);
        var layers = Enumerable.Range(0, 3).Select(i => from.GetLayers().GetItem(i)).ToList();
        // Removing at index 0 three times empties the source map, so the same layer objects can be
        // added to another map.
        for (int i = 0; i < 3; i++) from.GetLayers().RemoveAt(0);
        AcMapMap map = svc.CreateNewMap("J29 map");
        int finished = 0;
        map.AllLayerLoadingFinished += (s, e) => finished++;

        // With synchronous loading off, AddLayersAsync returns at once with nothing added. The
        // test expects one layer after the progress check, both after Wait, and one
        // AllLayerLoadingFinished.
        map.SetSynchronousLoading(false);
        MgAsyncTask task = map.AddLayersAsync(layers.Take(2).ToList());
        Assert.IsType<AcMapAsyncLayerLoadingTask>(task);
        Assert.Equal(0, map.GetLayers().GetCount());
        Assert.True(task.IsInProgress());
        Assert.Equal(new[] { "L1" }, Names(map.GetLayers()));
        task.Wait();
        Assert.False(task.IsInProgress());
        Assert.Equal(new[] { "L1", "L2" }, Names(map.GetLayers()));
        Assert.Equal(1, finished);

        MgAsyncTask cancelled = map.AddLayersAsync(layers.Skip(2).ToList());
        // A cancelled task adds nothing, so the count stays 2.
        cancelled.Cancel();
        Assert.False(cancelled.IsInProgress());
        Assert.Equal(2, map.GetLayers().GetCount());

        map.SetSynchronousLoading(true);
        Assert.True(map.GetSynchronousLoading() && map.IsSynchronousLoading());
        // In synchronous mode, the task is already finished when returned. Between
        // BeginLoadingLayers and EndLoadingLayers, AllLayerLoadingFinished waits for the closing
        // call.
        map.BeginLoadingLayers();
        Assert.False(map.AddLayersAsync(layers.Skip(2).ToList()).IsInProgress());
        map.CreateUniqueLayerElement("L4");
        Assert.Equal(1, finished);
        map.EndLoadingLayers();
        Assert.Equal(2, finished);
        Assert.Equal(new[] { "L1", "L2", "L3", "L4" }, Names(map.GetLayers()));
        // An EndLoadingLayers with no matching Begin is refused with InvalidOperationException.
        map.EndLoadingLayers();
        Assert.IsType<InvalidOperationException>(Host.Pending());
    }

    [Fact]
    public void J30_DrawOrderAndDisplayItems()
    {
        AcMapMap map = Drawing(out _).CreateNewMap("J30 map");
        foreach (string name in new[] { "Parcels", "Roads", "Road signs" }) map.CreateUniqueLayerElement(name);
        map.ActivateDrawOrder();
        map.SortAllDisplayItems();
        map.SetDrawOrderTextOnTop(true);
        map.SetDrawOrderHatchOnBottom(true);
        map.SetBackgroundColor("#80102030");

        Assert.Equal(new[] { "Parcels", "Roads", "Road signs" }, Names(map.GetLayers()));
        // Lower-case "road" still matches Roads and Road signs, so this match ignores case.
        // Parcels is left out. With "Roads" as the second argument and the last flag set, only
        // Road signs remains.
        Assert.Equal(new[] { "Roads", "Road signs" }, Names(map.GetDMLayerGroupNames("road", "", false, false, false)));
        Assert.Equal(new[] { "Road signs" }, Names(map.GetDMLayerGroupNames("Road", "Roads", false, false, true)));
        Assert.Empty(Names(map.GetDMLayerGroupNames("road", "", false, true, true)));
        map.SelectDMLayer("Roads", "");
        // Selecting a layer the map does not hold is refused. Selecting an existing one leaves
        // nothing pending.
        map.SelectDMLayer("Rails", "");
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.True(map.IsDrawOrderTextOnTop() && map.IsDrawOrderHatchOnBottom());
        Assert.Equal("#80102030", map.BackgroundColor);
    }

    [Fact]
    public void TheDrawOrderHelpersTakeANullMapAsNoMap()
    {
        AcMapMap none = null;
        // These helpers run on a null map without throwing and report false. SetBackgroundColor on
        // the same null reference throws, and the test keeps that difference.
        none.SetDrawOrderTextOnTop(true);
        none.SetDrawOrderHatchOnBottom(true);
        Assert.False(none.IsDrawOrderTextOnTop());
        Assert.False(none.IsDrawOrderHatchOnBottom());
        Assert.Throws<NullReferenceException>(() => none.SetBackgroundColor("#FF000000"));
    }

    [Fact]
    public void J31_MapEvents()
    {
        MgResourceIdentifier definition = MapDefinition("J31");
        AcMapMap map = Drawing(out _).CreateNewMap("J31 map");
        var log = new List<string>();
        map.GroupAdded += (s, e) => log.Add("group " + e.Name);
        map.GroupRemoved += (s, e) => log.Add("group removed " + e.Name);
        map.GroupModified += (s, e) => log.Add("group modified " + e.Name + " " + e.Modification);
        map.LayerAdded += (s, e) => log.Add("added " + e.Name);
        map.LayerCacheLoadingStarted += (s, e) => log.Add("cache " + e.LayerName);
        map.LayerCacheLoadingEnded += (s, e) => log.Add("cached " + e.LayerName);
        map.LayerInitialized += (s, e) => log.Add("initialized " + e.Name + " in " + e.Map.Name);
        map.AllLayerLoadingFinished += (s, e) => log.Add("all loaded");
        map.LayerModified += (s, e) => log.Add("modified " + e.Name + " " + e.Modification);
        map.LayerRemoved += (s, e) => log.Add("removed " + e.Name);
        map.FeatureInstanceToBeAdded += (s, e) => log.Add("to add " + e.SessionId + " " + e.Layer.GetName());
        map.FeatureInstanceAdded += (s, e) => log.Add("add " + e.SessionId);
        map.FeatureInstanceToBeModified += (s, e) => log.Add("to modify " + e.SessionId);
        map.FeatureInstanceModified += (s, e) => log.Add("modify " + e.SessionId);
        map.FeatureInstanceToBeRemoved += (s, e) => log.Add("to remove " + e.SessionId);
        map.FeatureInstanceRemoved += (s, e) => log.Add("remove " + e.SessionId);

        // Creating from the definition fires the group events first. Then each layer goes through
        // added, cache start, cache end and initialized, followed by one "all loaded".
        map.Create(null, definition, "J31 map");
        // Removing Transport also produces modified entries for Main roads and for the Streets
        // group, which were inside it.
        map.GetLayerGroups().Remove(map.GetLayerGroups().GetItem(0));
        MgLayerBase rivers = map.GetLayers().GetItem(1);
        // args carries the SessionId of 7 that each feature instance event reports. It is released
        // once the actions are done.
        IntPtr args = Host.Host_New(1002);
        Host.Host_SetInt(args, "SessionId", 7);
        foreach (string action in new[] { "AddFeatureInstance", "ModifyFeatureInstance", "RemoveFeatureInstance" })
            Assert.Equal(1, Host.Host_PersonAction(action, AcMapLayer.getCPtr((AcMapLayer)rivers), args));
        map.GetLayers().Remove(rivers);
        // Once Rivers has left the map, the same action returns 0 with an ArgumentException
        // pending, and no further events are logged.
        Assert.Equal(0, Host.Host_PersonAction("AddFeatureInstance", AcMapLayer.getCPtr((AcMapLayer)rivers), args));
        Assert.IsType<ArgumentException>(Host.Pending());
        Host.Host_Release(args);

        Assert.Equal(new[] {
            "group Transport", "group Streets",
            "added Main roads", "cache Main roads", "cached Main roads", "initialized Main roads in J31 map",
            "added Rivers", "cache Rivers", "cached Rivers", "initialized Rivers in J31 map", "all loaded",
            "group removed Transport", "modified Main roads 8", "group modified Streets 8",
            "to add 7 Rivers", "add 7", "to modify 7", "modify 7", "to remove 7", "remove 7", "removed Rivers" }, log);
    }

    [Fact]
    public void SchemaEditorOpeningCanBeCancelledWithAMessageOrHandled()
    {
        AcMapMap map = Drawing(out _).CreateNewMap("Schema editor map");
        IntPtr args = Host.Host_New(1002);
        Host.Host_SetStr(args, "FeatureSourceId", "Library://Schema/Parcels.FeatureSource");
        string seen = null, message = null;
        SchemaEditorOpeningHandler cancel = (s, e) => { seen = e.GetFeatureSourceId().ToString(); e.SetCanceled("read only"); message = e.Message(); };
        SchemaEditorOpeningHandler handle = (s, e) => e.SetHandled();

        // The test expects 1 with no handler, 0 when the handler cancels, and 2 when it marks the
        // opening handled. The cancelling handler also captures the source id and the message it
        // set.
        Assert.Equal(1, Host.Host_PersonAction("OpenSchemaEditor", AcMapMap.getCPtr(map), args));
        map.SchemaEditorOpening += cancel;
        Assert.Equal(0, Host.Host_PersonAction("OpenSchemaEditor", AcMapMap.getCPtr(map), args));
        map.SchemaEditorOpening -= cancel;
        map.SchemaEditorOpening += handle;
        Assert.Equal(2, Host.Host_PersonAction("OpenSchemaEditor", AcMapMap.getCPtr(map), args));
        Host.Host_Release(args);

        Assert.Equal(("Library://Schema/Parcels.FeatureSource", "read only"), (seen, message));
    }

    // A file-based source with class Data:Wells (Id, Name, Geom) holding the wells given as (name, x, y).
    static MgResourceIdentifier Wells(string folder, params (string name, double x, double y)[] wells)
    {
        var features = (AcMapFeatureService)AcMapServiceFactory.GetService(MgServiceType.FeatureService);
        // Class adds the Int32 Id identity property, so each well gets Id, Name and Geom.
        var schema = Schema("Data", "wells", Class("Wells", new MgDataPropertyDefinition("Name"), new MgGeometricPropertyDefinition("Geom")));
        var source = new MgResourceIdentifier("Library://" + folder + "/Wells.FeatureSource");
        // The data store file is made unique per call with a new guid in the temp folder. Repeated
        // runs then never share a store.
        features.CreateDataStoreAndApplySchema(Path.Combine(Path.GetTempPath(), folder + "-" + Guid.NewGuid() + ".sdf"), source, Utm, schema);
        var geometry = new MgGeometryFactory();
        foreach (var (name, x, y) in wells)
        {
            // Each well is inserted on its own, with its point written as AGF bytes at z 0.
            features.InsertFeatures(source, "Data:Wells", Props(new MgStringProperty("Name", name),
                new MgGeometryProperty("Geom", new MgAgfReaderWriter().Write(geometry.CreatePoint(geometry.CreateCoordinateXYZ(x, y, 0))))));
        }
        return source;
    }

    [Fact]
    public void J32_TextLayersLabelsAndUnits()
    {
        MgResourceIdentifier source = Wells("J32", ("Well A", 100, 100), ("Well B", 300, 300));
        LayerDefinition("Library://J32/Wells.LayerDefinition", source.ToString(), "Data:Wells", "<Label><Text>Name</Text><Height>10</Height></Label>");
        MgResourceIdentifier definition = Store("Library://J32/Wells.MapDefinition", "<MapDefinition><CoordinateSystem>" + Utm + "</CoordinateSystem>" +
            "<MapLayer><ResourceId>Library://J32/Wells.LayerDefinition</ResourceId></MapLayer></MapDefinition>");
        AcMapMap map = Drawing(out Database db).CreateNewMap("J32 map");
        map.Create(null, definition, "J32 map");
        // After zooming to the square 0..400, the height limits the view: 400/768 units per pixel,
        // centred on 200,200.
        map.ZoomToExtent(new MgEnvelope(0, 0, 400, 400));

        ObjectId textLayer = map.CreateTextLayer(source.ToString(), "Data", "Wells");
        double perPixel = map.GetViewScale() * 0.0254 / 96;
        // World point 105,105 maps to pixels: x = 512 + (105-200)/perPixel, and y is flipped
        // because screen y grows downward. The point lies just up and right of Well A at 100,100,
        // far from Well B.
        AcMapLabelInfoCollection labels = MapExtensions.GetTextInfoFromLocation(
            (int)Math.Round(512 + (105 - 200) / perPixel), (int)Math.Round(384 - (105 - 200) / perPixel));

        Assert.Same(db, textLayer.Database);
        // The text layer is listed before the layer it was made from.
        Assert.Equal(new[] { "Wells Text", "Wells" }, Names(map.GetLayers()));
        AcMapLabelInfo label = Assert.Single(labels);
        Assert.Equal(label.ElementId, AcMapDisplayManagementService.GetDMElementFromLayer(map, "Wells").OldIdPtr.ToInt64());
        Assert.Equal(("Well A", "Name", 100.0, 100.0, 10.0), (label.Text, label.Expr, label.X, label.Y, label.TextHeight));
        Assert.Equal((AcMapLabelHorizontal.kLeft, AcMapLabelVertical.kBase, AcMapLabelType.kLabel), (label.HAlign, label.VAlign, label.TextType));
        Assert.Equal(1.0, db.GetMetersPerWorldUnit());
        // The data extent spans the two wells, from 100 to 300.
        Assert.Equal((100.0, 300.0), (map.GetDataExtent().MinX, map.GetDataExtent().MaxY));
        // Pixel 0,0 is the top-left corner, around world -66.7,400, where no label lies.
        Assert.Empty(MapExtensions.GetTextInfoFromLocation(0, 0));
    }

    [Fact]
    public void TheLabelsAreAList()
    {
        MgResourceIdentifier source = Wells("Labels", ("Well C", 0, 0), ("Well D", 3, 0));
        AcMapLabelInfoCollection labels = new AcMapLabelInfoCollection();
        var found = new List<AcMapLabelInfo>();
        LayerDefinition("Library://Labels/Wells.LayerDefinition", source.ToString(), "Data:Wells", "<Label><Text>Id</Text><Height>1</Height></Label>");
        AcMapMap map = Drawing(out _).CreateNewMap("Labels map");
        map.Create(null, Store("Library://Labels/Wells.MapDefinition", "<MapDefinition><MapLayer><ResourceId>Library://Labels/Wells.LayerDefinition</ResourceId></MapLayer></MapDefinition>"), "Labels map");
        // Extent 1024 by 768 centred on 0,0 gives one unit per pixel. Pixels 512 and 515 on row
        // 383 become world points 0,1 and 3,1, one near each well.
        map.ZoomToExtent(new MgEnvelope(-512, -384, 512, 384));
        foreach (int x in new[] { 512, 515 }) found.AddRange(MapExtensions.GetTextInfoFromLocation(x, 383));

        foreach (AcMapLabelInfo l in found) labels.Add(l);
        // Trace: [D,C] after the Insert, where D is found[1] and C is found[0]. Remove drops the
        // first D to give [C,D]. The indexer then sets [D,D], so both copied slots show D's id.
        // The labels show Id, so their text equals FeatureId as a string.
        labels.Insert(0, found[1]);
        Assert.Equal(new[] { found[1].FeatureId, found[0].FeatureId, found[1].FeatureId }, labels.Select(l => l.FeatureId));
        Assert.True(labels.Remove(found[1]));
        Assert.Equal((0, true, 2), (labels.IndexOf(found[0]), labels.Contains(found[1]), labels.Count));
        labels[0] = found[1];
        AcMapLabelInfo[] copied = new AcMapLabelInfo[3];
        labels.CopyTo(copied, 1);
        Assert.Equal(new[] { found[1].FeatureId.ToString(), found[1].FeatureId.ToString() }, copied.Skip(1).Select(l => l.Text));
        labels.RemoveAt(0);
        labels.Clear();
        Assert.Empty(labels);
        // Indexing an empty collection returns null with ArgumentOutOfRangeException pending.
        Assert.Null(labels[0]);
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
    }

    [Fact]
    public void TextLayersAndUnitsNeedAKnownClassAndCoordinateSystem()
    {
        AcMapMap map = Drawing(out Database db).CreateNewMap("No units");

        // A text layer over a source that is not stored returns a null ObjectId. A map with no
        // coordinate system gives 0.0 meters per unit with InvalidOperationException pending.
        Assert.True(map.CreateTextLayer("Library://Nowhere/None.FeatureSource", "Data", "Wells").IsNull);
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.Equal(0.0, db.GetMetersPerWorldUnit());
        Assert.IsType<InvalidOperationException>(Host.Pending());
        map.Create("GEOGCS[\"LL84\",DATUM[\"WGS84\"],UNIT[\"Degree\",0.0174532925199433]]", new MgEnvelope(0, 0, 1, 1), "Degrees");
        // In degrees the value is one degree of arc on the WGS84 equatorial radius: 6378137 *
        // 0.0174532925199433, about 111319.49.
        Assert.Equal(111319.49, db.GetMetersPerWorldUnit(), 2);
    }
}
