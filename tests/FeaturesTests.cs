/*
 * Tests the feature service from start to finish. Each test gets its own file-backed feature
 * source from NewSource, then drives inserts, selects, locks, transactions, SQL, WFS output and
 * events through one shared static service. Results are read back with the small reader helpers.
 * Failing calls do not throw here: they return null, zero or false and leave an exception pending
 * on the thread, and Host.Pending takes it once. So a test checks the return value first and the
 * pending exception second. Each event test removes its handlers in a finally block, since the
 * service and its event lists outlive every test.
 */
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using OSGeo.FDO.Connections;
using OSGeo.MapGuide;
using Xunit;
using static MapApi.Tests.Make;

namespace MapApi.Tests;

public class FeaturesTests
{
    /// <summary>
    /// One service instance shared by all tests. Handlers added to its events stay attached until
    /// removed, so later tests would see them.
    /// </summary>
    static readonly AcMapFeatureService Svc = (AcMapFeatureService)AcMapServiceFactory.GetService(MgServiceType.FeatureService);
    /// <summary>
    /// Bumped with Interlocked.Increment and never reset, so every NewSource call gets a distinct
    /// Library path (Source1, Source2, and so on) across the whole run.
    /// </summary>
    static int serial;

    // A new feature source backed by a new file: schema "Land" with Parcels(Id identity, Owner, Area, Geom).
    static MgResourceIdentifier NewSource(out string file, string ext = ".sdf")
    {
        // The extension picks the provider that backs the source: the default .sdf is read as
        // OSGeo.SDF, and .sqlite gives OSGeo.SQLite, as J18 asserts.
        file = TempFile("featurestests-", ext);
        var id = new MgResourceIdentifier("Library://FeaturesTests/Source" + Interlocked.Increment(ref serial) + ".FeatureSource");
        // The WKT given here comes back as the spatial context's coordinate system in J14.
        Svc.CreateDataStoreAndApplySchema(file, id, "LOCAL_CS[\"Plane\"]", Schema("Land", "Parcels", "Owner"));
        return id;
    }
    static MgResourceIdentifier NewSource() => NewSource(out _);

    /// <summary>
    /// The numeric codes are passed through as the property types. SqlReaderAndStatementErrors
    /// reads the Area code back from the SQL reader. An identity property Id also ends up on the
    /// class, as J10 counts four properties.
    /// </summary>
    static MgFeatureSchema Schema(string schema, string cls, string text) =>
        Make.Schema(schema, "made by a test", Class(cls, Data(text, 2001), Data("Area", 10257), new MgGeometricPropertyDefinition("Geom")));
    /// <summary>
    /// Carries no Id, so the store assigns one: 1 for the first row of a new source, then 2, 3 and
    /// so on (J12).
    /// </summary>
    static MgPropertyCollection Parcel(string owner, double area) => Props(new MgStringProperty("Owner", owner), new MgDoubleProperty("Area", area));
    static MgStringCollection Names(params string[] names)
    {
        var c = new MgStringCollection();
        foreach (var n in names) c.Add(n);
        return c;
    }
    /// <summary>
    /// Copies items 0 to count-1 in the collection's own order, so assertions on it are
    /// order-sensitive.
    /// </summary>
    static List<string> Strings(MgStringCollection c) => Enumerable.Range(0, c.GetCount()).Select(c.GetItem).ToList();
    /// <summary>
    /// Drains the reader to its end. Id is fetched with GetInt32 and turned into text, and every
    /// other property is fetched as a string, so only Id or string properties can be read this way.
    /// </summary>
    static List<string> Read(MgFeatureReader r, string prop)
    {
        var l = new List<string>();
        while (r.ReadNext()) l.Add(prop == "Id" ? r.GetInt32(prop).ToString() : r.GetString(prop));
        return l;
    }
    /// <summary>
    /// With the default empty filter every row comes back, as in Owners(id).
    /// </summary>
    static List<string> Owners(MgResourceIdentifier id, string filter = "") => Read(Svc.SelectFeatures(id, "Parcels", Where(filter)), "Owner");
    /// <summary>
    /// Holds only Owner, so updates built from it leave Area and Geom as they were.
    /// </summary>
    static MgPropertyCollection Set(string owner) => Props(new MgStringProperty("Owner", owner));
    /// <summary>
    /// UpdateFeatures returns one result per command in command order. Update, delete, lock and
    /// unlock results are Int32 counts, while an insert result is a feature property holding a
    /// reader (J12).
    /// </summary>
    static int Count(MgPropertyCollection results, int i) => ((MgInt32Property)results.GetItem(i)).GetValue();
    /// <summary>
    /// Each parameter takes its property's name, which the SQL text refers to as :name.
    /// </summary>
    static MgParameterCollection Params(params MgProperty[] values)
    {
        var c = new MgParameterCollection();
        foreach (var v in values) c.Add(new MgParameter(v));
        return c;
    }

    [Fact]
    public void J9_ProvidersCapabilitiesAndConnections()
    {
        var id = NewSource(out string file);
        string providers = Svc.GetFeatureProviders().ToString();
        Assert.Contains("<Name>OSGeo.SDF</Name>", providers);
        Assert.Contains("<Name>DefaultFileLocation</Name>", providers);
        Assert.Contains("<Name>Insert</Name>", Svc.GetCapabilities("OSGeo.SDF").ToString());
        // Adding ReadOnly=TRUE to the connection string drops the Insert capability that the plain
        // provider reports.
        Assert.DoesNotContain("<Name>Insert</Name>", Svc.GetCapabilities("OSGeo.SDF", "File=" + file + ";ReadOnly=TRUE").ToString());
        Assert.Equal(new[] { file }, Strings(Svc.GetConnectionPropertyValues("OSGeo.SDF", "File", file)));
        // For ReadOnly the provider lists its allowed values, FALSE then TRUE. For File it echoes
        // the given path.
        Assert.Equal(new[] { "FALSE", "TRUE" }, Strings(Svc.GetConnectionPropertyValues("OSGeo.SDF", "ReadOnly", "")));
        Assert.True(Svc.TestConnection("OSGeo.SDF", "File=" + file));
        // A missing file makes the connection test return false.
        Assert.False(Svc.TestConnection("OSGeo.SDF", "File=" + file + ".gone"));
        Assert.True(Svc.TestConnection(id));
        Assert.Contains("<Name>" + file + "</Name>", Svc.EnumerateDataStores("OSGeo.SDF", file).ToString());
        Assert.Contains("<Schema Name=\"Land\"><Class Name=\"Parcels\"/></Schema>", Svc.GetSchemaMapping("OSGeo.SDF", file).ToString());
        // An unknown provider yields null plus a pending ArgumentException.
        Assert.Null(Svc.GetCapabilities("No.Such.Provider"));
        Assert.IsType<ArgumentException>(Host.Pending());
    }

    [Fact]
    public void J10_Schemas()
    {
        var id = NewSource();
        Svc.ApplySchema(id, Schema("Land", "Roads", "Name"));
        Assert.Equal(new[] { "Land" }, Strings(Svc.GetSchemas(id)));
        Assert.Equal(new[] { "Land:Parcels", "Land:Roads" }, Strings(Svc.GetClasses(id, "Land")));
        // An empty schema name describes every schema. Item 0 is Land, with its two classes.
        Assert.Equal(2, Svc.DescribeSchema(id, "").GetItem(0).GetClasses().GetCount());
        Assert.Equal("Roads", Svc.DescribeSchema(id, "Land", Names("Roads")).GetItem(0).GetClasses().GetItem(0).GetName());
        string xml = Svc.DescribeSchemaAsXml(id, "Land");
        Assert.Contains("<DataProperty Name=\"Owner\" DataType=\"String\"/>", xml);
        Assert.DoesNotContain("Parcels", Svc.DescribeSchemaAsXml(id, "Land", Names("Roads")));
        // XML turned into a schema and back gives the identical text.
        Assert.Equal(xml, Svc.SchemaToXml(Svc.XmlToSchema(xml)));
        MgClassDefinition parcels = Svc.GetClassDefinition(id, "Land", "Parcels");
        Assert.Equal("Id", parcels.GetIdentityProperty());
        // Four properties: Id, Owner, Area and Geom.
        Assert.Equal(4, parcels.GetProperties().GetCount());
        Assert.Null(Svc.XmlToSchema("<Other/>"));
        Assert.IsType<ArgumentException>(Host.Pending());
    }

    [Fact]
    public void J11_SelectFeaturesAggregatesAndLockedFeatures()
    {
        var id = NewSource();
        // Rows get ids 1, 2 and 3: Ann 10, Bob 20, Ann 30.
        Svc.InsertFeatures(id, "Parcels", Batch(Parcel("Ann", 10), Parcel("Bob", 20), Parcel("Ann", 30)));
        Assert.Equal(new[] { "Ann", "Ann" }, Owners(id, "Owner = 'Ann'"));
        // A schema-qualified class name and a coordinate system argument are accepted as well.
        Assert.Equal(new[] { "Bob" }, Read(Svc.SelectFeatures(id, "Land:Parcels", Where("Area = 20"), "LOCAL_CS[\"Plane\"]"), "Owner"));
        var agg = new MgFeatureAggregateOptions();
        agg.SetFilter("Owner = 'Ann'");
        agg.AddComputedProperty("N", "Count(Id)");
        agg.AddComputedProperty("Total", "Sum(Area)");
        // Count(Id) over Ann's rows gives 2, read as Int64. Sum(Area) gives 10 + 30 = 40.
        MgDataReader data = Svc.SelectAggregate(id, "Parcels", agg);
        Assert.True(data.ReadNext());
        Assert.Equal(2, data.GetInt64("N"));
        Assert.Equal(40.0, data.GetDouble("Total"));
        // Locks both of Ann's rows, ids 1 and 3. Passing false runs the command list without one
        // enclosing transaction, as UpdateFeaturesAsOneTransactionRunsAllOrNone shows.
        Svc.UpdateFeatures(id, Commands(new MgLockFeatures("Parcels", "Owner = 'Ann'")), false);
        // The filter narrows the locked rows to Area 30, which leaves only id 3.
        Assert.Equal(new[] { "3" }, Read(Svc.GetLockedFeatures(id, "Parcels", Where("Area = 30")), "Id"));
    }

    [Fact]
    public void J12_InsertUpdateDeleteFeatures()
    {
        var id = NewSource();
        // An insert returns a reader over the new identities, here Id 1.
        Assert.Equal(new[] { "1" }, Read(Svc.InsertFeatures(id, "Parcels", Parcel("Ann", 10)), "Id"));
        Assert.Equal(new[] { "2", "3" }, Read(Svc.InsertFeatures(id, "Parcels", Batch(Parcel("Bob", 20), Parcel("Cy", 30))), "Id"));
        MgTransaction t = Svc.BeginTransaction(id);
        // Inserts tied to t reach the store only on Commit, in the order they were made.
        Svc.InsertFeatures(id, "Parcels", Parcel("Dee", 40), t);
        Svc.InsertFeatures(id, "Parcels", Batch(Parcel("Eve", 50)), t);
        t.Commit();
        Assert.Equal(new[] { "Ann", "Bob", "Cy", "Dee", "Eve" }, Owners(id));

        // Runs both commands in one transaction. Result 0 is the update count (1 row, Ann). Result
        // 1 is a reader over Fay's new Id 6.
        var results = Svc.UpdateFeatures(id, Commands(new MgUpdateFeatures("Parcels", Set("Al"), "Owner = 'Ann'"),
            new MgInsertFeatures("Parcels", Parcel("Fay", 60))), true);
        Assert.Equal(1, Count(results, 0));
        Assert.Equal(new[] { "6" }, Read(((MgFeatureProperty)results.GetItem(1)).GetValue(), "Id"));
        t = Svc.BeginTransaction(id);
        Assert.Equal(1, Count(Svc.UpdateFeatures(id, Commands(new MgDeleteFeatures("Parcels", "Owner = 'Fay'")), t), 0));
        t.Commit();
        Svc.UpdateFeatures(id, Commands(new MgUpdateFeatures("Parcels", Set("Bo"), "Owner = 'Bob'")), false, false, false);
        t = Svc.BeginTransaction(id);
        Svc.UpdateFeatures(id, Commands(new MgUpdateFeatures("Parcels", Set("Ce"), "Owner = 'Cy'")), t, true, true);
        t.Commit();
        Assert.Equal(new[] { "Al", "Bo", "Ce", "Dee", "Eve" }, Owners(id));

        // Each call returns the number of rows changed. Trace: Dee becomes Di, Area 50 (Eve)
        // becomes Ev, Al is deleted, and Id 2 (Bo) is deleted, leaving Ce, Di and Ev.
        Assert.Equal(1, Svc.UpdateMatchingFeatures(id, "Parcels", Set("Di"), "Owner = 'Dee'"));
        t = Svc.BeginTransaction(id);
        Assert.Equal(1, Svc.UpdateMatchingFeatures(id, "Parcels", Set("Ev"), "Area = 50", t));
        t.Commit();
        Assert.Equal(1, Svc.DeleteFeatures(id, "Parcels", "Owner = 'Al'"));
        t = Svc.BeginTransaction(id);
        Assert.Equal(1, Svc.DeleteFeatures(id, "Parcels", "Id = 2", t));
        t.Commit();
        Assert.Equal(new[] { "Ce", "Di", "Ev" }, Owners(id));
    }

    [Fact]
    public void J13_TransactionsAndSql()
    {
        var id = NewSource();
        // The cast gives access to save points, nesting and the bound source.
        var t = (AcMapFeatureTransaction)Svc.BeginTransaction(id);
        Assert.Equal(id.ToString(), t.GetFeatureSource().ToString());
        Assert.False(t.IsNestedTransaction());
        Svc.InsertFeatures(id, "Parcels", Parcel("Ann", 10), t);
        // Keep the returned name: the service may give a different name from the one requested
        // (SavePointsGetUniqueNamesAndRollbackForgetsLaterOnes).
        string sp = t.AddSavePoint("afterAnn");
        Svc.InsertFeatures(id, "Parcels", Parcel("Bob", 20), t);
        // Uncommitted inserts are not seen by reads outside the transaction.
        Assert.Empty(Owners(id));
        // Rolling back to the save point drops Bob and keeps Ann, so the commit writes Ann alone.
        t.Rollback(sp);
        t.Commit();
        Assert.Equal(new[] { "Ann" }, Owners(id));
        t = (AcMapFeatureTransaction)Svc.BeginTransaction(id);
        // An empty filter matches every row. The full rollback then undoes the delete, so Ann
        // remains.
        Svc.DeleteFeatures(id, "Parcels", "", t);
        t.Rollback();
        Assert.Equal(new[] { "Ann" }, Owners(id));

        // A null transaction runs the statement directly. The return value is the row count, here
        // 1 for Bob.
        Assert.Equal(1, Svc.ExecuteSqlNonQuery(id, "INSERT INTO Parcels (Owner, Area) VALUES (:o, :a)",
            Params(new MgStringProperty("o", "Bob"), new MgDoubleProperty("a", 20)), null));
        t = (AcMapFeatureTransaction)Svc.BeginTransaction(id);
        Assert.Equal(1, Svc.ExecuteSqlNonQuery(id, "UPDATE Parcels SET Area = :a WHERE Owner = :o",
            Params(new MgDoubleProperty("a", 25), new MgStringProperty("o", "Bob")), t));
        // A query given the same transaction sees its uncommitted update, so Bob is found at Area
        // 25.
        var inTx = (AcMapSqlDataReader)Svc.ExecuteSqlQuery(id, "SELECT Owner, Area FROM Parcels WHERE Area = :a",
            Params(new MgDoubleProperty("a", 25)), t);
        Assert.True(inTx.ReadNext());
        Assert.Equal("Bob", inTx.GetString(0));
        t.Commit();
        var r = (AcMapSqlDataReader)Svc.ExecuteSqlQuery(id, "SELECT * FROM Parcels");
        Assert.True(r.ReadNext());
        // Every property of the class, null where the row stored none.
        Assert.Equal(new[] { "Id", "Owner", "Area", "Geom" }, Enumerable.Range(0, r.GetPropertyCount()).Select(r.GetPropertyName));
        // Indexes follow the class's property order: Id 0, Owner 1, Area 2.
        Assert.Equal(2, r.GetPropertyIndex("Area"));
        Assert.Equal(10259, r.GetPropertyType("Id"));
        Assert.Equal("Ann", r.GetString("Owner"));
        // Index 2 is Area, and Ann's row holds 10.
        Assert.Equal(10.0, r.GetDouble(2));
        Assert.Equal(1, r.GetInt32("Id"));
        Assert.False(r.IsNull("Owner"));
        Assert.True(r.IsNull("Geom"));
        // The XML includes Bob's row even while the reader is positioned on Ann's row.
        Assert.Contains("<Name>Owner</Name><Value>Bob</Value>", r.ToXml().ToString());
        Assert.True(r.ReadNext());
        // The second and last row is Bob, with the committed Area 25.
        Assert.Equal(25.0, r.GetDouble("Area"));
        Assert.False(r.ReadNext());
        r.Close();
        // A DELETE without WHERE reports both rows removed.
        Assert.Equal(2, Svc.ExecuteSqlNonQuery(id, "DELETE FROM Parcels"));
    }

    [Fact]
    public void J14_SpatialContextsAndLongTransactions()
    {
        var id = NewSource();
        // A new source has one context, named "Default Spatial Context", whose WKT is the one
        // given in NewSource.
        MgSpatialContextReader sc = Svc.GetSpatialContexts(id, true);
        Assert.True(sc.ReadNext());
        Assert.Equal("Default Spatial Context", sc.GetString("Name"));
        Assert.Equal("LOCAL_CS[\"Plane\"]", sc.CoordinateSystemWkt);
        Assert.True(Svc.SetLongTransaction(id, "Survey"));
        Assert.True(Svc.SetLongTransaction(id, "Design"));
        // Both long transactions are listed in all (exactly two reads). Only Design, the last one
        // set, is active, so setting another replaces the active one.
        MgLongTransactionReader all = Svc.GetLongTransactions(id, false), active = Svc.GetLongTransactions(id, true);
        Assert.True(all.ReadNext() && all.ReadNext() && !all.ReadNext());
        Assert.True(active.ReadNext());
        Assert.Equal("Design", active.GetString("Name"));
        Assert.False(active.ReadNext());
    }

    [Fact]
    public void J15_CreateFeatureSources()
    {
        string file = TempFile("featurestests-", ".SHP");
        var shp = new MgResourceIdentifier("Library://FeaturesTests/Shapes.FeatureSource");
        Svc.CreateDataStoreAndApplySchema(file, shp, "LOCAL_CS[\"Plane\"]", Schema("Shapes", "Wells", "Label"));
        Assert.True(File.Exists(file));
        Assert.Contains("<Name>" + file + "</Name>", Svc.EnumerateDataStores("OSGeo.SHP", file).ToString());
        // An empty schema name lists every class, qualified with its schema.
        Assert.Equal(new[] { "Shapes:Wells" }, Strings(Svc.GetClasses(shp, "")));

        string db = TempFile("featurestests-", ".sqlite");
        var lite = new MgResourceIdentifier("Library://FeaturesTests/Lite.FeatureSource");
        // Provider, spatial context name, WKT and schema are passed to the constructor. The target
        // file is set through the FileName initializer.
        var p = new MgFileFeatureSourceParams("OSGeo.SQLite", "Here", "LOCAL_CS[\"Here\"]", Schema("Lite", "Trees", "Kind")) { FileName = db };
        Svc.CreateFeatureSource(lite, p);
        Assert.True(Svc.TestConnection(lite));
        // The class definition is stored as readable text inside the database file, so a plain
        // text read finds it.
        Assert.Contains("ClassDefinition Name=\"Trees\"", File.ReadAllText(db));

        // With a null schema and an empty coordinate system the call is refused and leaves an
        // ArgumentException pending.
        Svc.CreateFeatureSource(new MgResourceIdentifier("Library://FeaturesTests/NoFile.FeatureSource"),
            new MgFileFeatureSourceParams("OSGeo.SDF", "Here", "", null));
        Assert.IsType<ArgumentException>(Host.Pending());
    }

    [Fact]
    public void J16_Wfs()
    {
        var id = NewSource();
        Svc.InsertFeatures(id, "Parcels", Batch(Parcel("Ann", 10), Parcel("Bob", 20), Parcel("Cy", 30)));
        Assert.Contains("<xs:element name=\"Area\" type=\"xs:double\"/>", Svc.DescribeWfsFeatureType(id, Names("Parcels")).ToString());
        // Null class names describe every class. The prefix and namespace are applied to the type
        // names.
        string typed = Svc.DescribeWfsFeatureType(id, null, "land", "urn:land").ToString();
        Assert.Contains("xmlns:land=\"urn:land\"", typed);
        Assert.Contains("type=\"land:ParcelsType\"", typed);
        // Null property names return all properties. The filter keeps only Bob. Output elements
        // come out as Owner, Area, Id, with Area 20 written without decimals.
        string all = Svc.GetWfsFeature(id, "Parcels", null, "", "Owner = 'Bob'", -1).ToString();
        Assert.Contains("<gml:featureMember><Parcels><Owner>Bob</Owner><Area>20</Area><Id>2</Id></Parcels></gml:featureMember>", all);
        Assert.DoesNotContain("Ann", all);
        // Only Owner is returned, sorted by Area DESC and capped at 2 features. That gives Cy
        // (30), then Bob (20), and Ann is cut off.
        MgByteReader top = Svc.GetWfsFeature(id, "Parcels", Names("Owner"), "EPSG:4326", "", 2, "1.1.0", "text/xml; subtype=gml/3.1.1",
            "Area DESC", "land", "urn:land");
        Assert.Contains("srsName=\"EPSG:4326\"", top.ToString());
        Assert.Contains("<land:Parcels><land:Owner>Cy</land:Owner></land:Parcels></gml:featureMember><gml:featureMember>" +
                        "<land:Parcels><land:Owner>Bob</land:Owner></land:Parcels>", top.ToString());
        Assert.DoesNotContain("Ann", top.ToString());
    }

    [Fact]
    public void J17_Connections()
    {
        MgResourceIdentifier a = NewSource(), b = NewSource();
        int connected = 0, disconnected = 0;
        FeatureSourceConnectedHandler on = (s, e) => connected++;
        FeatureSourceDisconnectedHandler off = (s, e) => disconnected++;
        Svc.FeatureSourceConnected += on;
        Svc.FeatureSourceDisconnected += off;
        try
        {
            Assert.False(Svc.IsConnected(a));
            Svc.BindConnection(a);
            // Binding again while already bound raises no second Connected event. One Unbind is
            // enough to disconnect.
            Svc.BindConnection(a);
            Assert.True(Svc.IsConnected(a));
            Svc.UnbindConnection(a);
            Assert.False(Svc.IsConnected(a));
            // Fetching the FDO connection opens the source as a side effect.
            var conn = (IConnectionImp)Svc.GetFdoConnection(b);
            Assert.True(Svc.IsConnected(b));
            Assert.NotEqual(IntPtr.Zero, conn.UnmanagedObject);
            // The same source hands back the same native connection, with no new event. Trace of
            // events: bind a, first fetch of b, fetch of a make 3 connects, and the unbind makes 1
            // disconnect.
            Assert.Equal(conn.UnmanagedObject, ((IConnectionImp)Svc.GetFdoConnection(b)).UnmanagedObject);
            Assert.NotEqual(conn.UnmanagedObject, ((IConnectionImp)Svc.GetFdoConnection(a)).UnmanagedObject);
            Assert.Equal((3, 1), (connected, disconnected));
        }
        finally
        {
            Svc.FeatureSourceConnected -= on;
            Svc.FeatureSourceDisconnected -= off;
        }
    }

    [Fact]
    public void J18_FileBasedSourceInfo()
    {
        // The file and provider queries below read the stored resource through the resource
        // service.
        var resources = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        var id = NewSource(out string file, ".sqlite");
        Assert.Equal("OSGeo.SQLite", Svc.GetProviderName(resources, id.ToString()));
        Assert.Equal(file, Svc.GetFileName(resources, id.ToString()));
        Assert.False(Svc.IsFileBasedConnectionReadOnly(resources, id.ToString()));
        // Setting the file read-only flips the answer. The attribute is restored afterward so the
        // file is left writable.
        File.SetAttributes(file, FileAttributes.ReadOnly);
        Assert.True(Svc.IsFileBasedConnectionReadOnly(resources, id.ToString()));
        File.SetAttributes(file, FileAttributes.Normal);

        var db = new MgResourceIdentifier("Library://FeaturesTests/Server.FeatureSource");
        resources.SetResource(db, new MgByteReader("<FeatureSource><Provider>PostgreSQL</Provider><Parameter><Name>Service</Name>" +
            "<Value>db:5432</Value></Parameter></FeatureSource>", "text/xml"), null);
        // For a non-file source the connection name is the last path segment without
        // ".FeatureSource". There is no file name ("") and the source is not read-only.
        Assert.Equal("Server", Svc.GetConnectionName(resources, db));
        Assert.Equal("", Svc.GetFileName(resources, db.ToString()));
        Assert.False(Svc.IsFileBasedConnectionReadOnly(resources, db.ToString()));
    }

    [Fact]
    public void J19_FeatureSourceEvents()
    {
        var resources = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        var seen = new List<string>();
        FeatureSourceAddedHandler added = (s, e) => seen.Add("added " + e.GetResourceIdentifier());
        FeatureSourceRemovedHandler removed = (s, e) => seen.Add("removed " + e.GetResourceIdentifier());
        Svc.FeatureSourceAdded += added;
        Svc.FeatureSourceRemoved += removed;
        // made is declared outside the try so the assertions after finally can use it.
        MgResourceIdentifier made, stored = new MgResourceIdentifier("Library://FeaturesTests/Events/Stored.FeatureSource");
        try
        {
            // Expected events in order: NewSource adds made; the insert raises none; storing the
            // feature source adds stored; the layer definition raises none; deleting the Events
            // folder removes stored; deleting made removes it; storing made again adds it.
            made = NewSource(out string file);
            Svc.InsertFeatures(made, "Parcels", Parcel("Ann", 10));
            resources.SetResource(stored, new MgByteReader("<FeatureSource><Provider>OSGeo.SDF</Provider></FeatureSource>", "text/xml"), null);
            resources.SetResource(new MgResourceIdentifier("Library://FeaturesTests/Events/Plain.LayerDefinition"), new MgByteReader("<L/>", "text/xml"), null);
            resources.DeleteResource(new MgResourceIdentifier("Library://FeaturesTests/Events/"));
            resources.DeleteResource(made);
            resources.SetResource(made, new MgByteReader("<FeatureSource><Provider>OSGeo.SDF</Provider></FeatureSource>", "text/xml"), null);
        }
        finally
        {
            Svc.FeatureSourceAdded -= added;
            Svc.FeatureSourceRemoved -= removed;
        }
        Assert.Equal(new[] { "added " + made, "added " + stored, "removed " + stored, "removed " + made, "added " + made }, seen);
        // The replacement resource carries only a provider element, so made no longer has any
        // schema.
        Assert.Empty(Strings(Svc.GetSchemas(made)));
    }

    [Fact]
    public void J19_FeatureEvents()
    {
        var id = NewSource();
        var seen = new List<string>();
        // Cancelling Bob before insert yields insertCancelled instead of inserted, and Bob's row
        // is never written.
        FeatureToBeInsertedHandler toBeInserted = (s, e) => { seen.Add("toBeInserted " + Owner(e.GetFeature())); if (Owner(e.GetFeature()) == "Bob") e.SetCancelled(); };
        FeatureInsertedHandler inserted = (s, e) => seen.Add("inserted " + Owner(e.GetFeature()));
        FeatureInsertCancelledHandler insertCancelled = (s, e) => seen.Add("insertCancelled " + Owner(e.GetFeature()));
        // Marks Ann's update as handled. The second handler, subscribed after it, sees the handled
        // flag and cancels. This relies on the handlers running in subscription order and sharing
        // one event object.
        FeatureToBeUpdatedHandler toBeUpdated = (s, e) => { seen.Add($"toBeUpdated {Owner(e.GetOriginalFeature())}>{Owner(e.GetFeature())} undo={e.GetRecordForUndo()}"); if (Owner(e.GetOriginalFeature()) == "Ann") e.SetHandled(); };
        FeatureToBeUpdatedHandler second = (s, e) => { if (e.GetHandled()) e.SetCancelled(); };
        FeatureUpdatedHandler updated = (s, e) => seen.Add("updated " + Owner(e.GetFeature()));
        FeatureUpdateCancelledHandler updateCancelled = (s, e) => seen.Add("updateCancelled " + Owner(e.GetFeature()));
        FeatureToBeDeletedHandler toBeDeleted = (s, e) => { seen.Add("toBeDeleted " + Owner(e.GetFeature())); if (Owner(e.GetFeature()) == "Zoe") e.SetCancelled(); };
        FeatureDeleteCancelledHandler deleteCancelled = (s, e) => seen.Add("deleteCancelled " + Owner(e.GetFeature()));
        FeatureDeletedHandler deleted = (s, e) => seen.Add($"deleted {Owner(e.GetFeature())} {e.GetResourceIdentifier()} undoing={e.IsUndoing()}");
        Svc.FeatureToBeInserted += toBeInserted; Svc.FeatureInserted += inserted; Svc.FeatureInsertCancelled += insertCancelled;
        Svc.FeatureToBeUpdated += toBeUpdated; Svc.FeatureToBeUpdated += second; Svc.FeatureUpdated += updated;
        Svc.FeatureUpdateCancelled += updateCancelled; Svc.FeatureToBeDeleted += toBeDeleted; Svc.FeatureDeleted += deleted;
        Svc.FeatureDeleteCancelled += deleteCancelled;
        try
        {
            // Only Ann and Cy are stored, because Bob's insert is cancelled.
            Svc.InsertFeatures(id, "Parcels", Batch(Parcel("Ann", 10), Parcel("Bob", 20), Parcel("Cy", 30)));
            Svc.UpdateFeatures(id, Commands(new MgUpdateFeatures("Parcels", Set("Al"), "Owner = 'Ann'")), false, false, true);
            Svc.UpdateFeatures(id, Commands(new MgUpdateFeatures("Parcels", Set("Zed"), "Owner = 'Cy'")), false, true, false);
            Svc.DeleteFeatures(id, "Parcels", "Owner = 'Ann'");
            Svc.UpdateMatchingFeatures(id, "Parcels", Set("Zoe"), "Owner = 'Zed'");
            Svc.DeleteFeatures(id, "Parcels", "");
        }
        finally
        {
            Svc.FeatureToBeInserted -= toBeInserted; Svc.FeatureInserted -= inserted; Svc.FeatureInsertCancelled -= insertCancelled;
            Svc.FeatureToBeUpdated -= toBeUpdated; Svc.FeatureToBeUpdated -= second; Svc.FeatureUpdated -= updated;
            Svc.FeatureUpdateCancelled -= updateCancelled; Svc.FeatureToBeDeleted -= toBeDeleted; Svc.FeatureDeleted -= deleted;
            Svc.FeatureDeleteCancelled -= deleteCancelled;
        }
        Assert.Equal(new[] { "toBeInserted Ann", "inserted Ann", "toBeInserted Bob", "insertCancelled Bob", "toBeInserted Cy", "inserted Cy",
            "toBeUpdated Ann>Al undo=False", "updateCancelled Ann", "toBeDeleted Ann", "deleted Ann " + id + " undoing=False",
            "toBeUpdated Zed>Zoe undo=True", "updated Zoe", "toBeDeleted Zoe", "deleteCancelled Zoe" }, seen);
        Assert.Equal(new[] { "Zoe" }, Owners(id));
    }

    /// <summary>
    /// Casts the Owner value to a string property, so it only works on features whose Owner is set.
    /// </summary>
    static string Owner(AcMapFeature f) => ((MgStringProperty)f.GetProperties().GetItem("Owner")).GetValue();

    [Fact]
    public void J19_LongTransactionEvents()
    {
        var id = NewSource();
        var seen = new List<string>();
        // Marking "Locked" handled is enough to stop it: activation is cancelled,
        // SetLongTransaction returns false, and Survey stays active.
        LongTransactionToBeActivatedHandler toBe = (s, e) => { seen.Add("toBe " + e.GetLtName()); if (e.GetLtName() == "Locked") e.SetHandled(); };
        LongTransactionActivatedHandler done = (s, e) => seen.Add("activated " + e.GetLtName() + " " + e.GetResourceIdentifier());
        LongTransactionActivateCancelledHandler cancelled = (s, e) => seen.Add("cancelled " + e.GetLtName());
        Svc.LongTransactionToBeActivated += toBe; Svc.LongTransactionActivated += done; Svc.LongTransactionActivateCancelled += cancelled;
        try
        {
            Assert.True(Svc.SetLongTransaction(id, "Survey"));
            Assert.False(Svc.SetLongTransaction(id, "Locked"));
        }
        finally
        {
            Svc.LongTransactionToBeActivated -= toBe; Svc.LongTransactionActivated -= done; Svc.LongTransactionActivateCancelled -= cancelled;
        }
        Assert.Equal(new[] { "toBe Survey", "activated Survey " + id, "toBe Locked", "cancelled Locked" }, seen);
        MgLongTransactionReader active = Svc.GetLongTransactions(id, true);
        Assert.True(active.ReadNext());
        Assert.Equal("Survey", active.GetString("Name"));
    }

    [Fact]
    public void J20_LockAndUnlockCommands()
    {
        var id = NewSource();
        Svc.InsertFeatures(id, "Parcels", Batch(Parcel("Ann", 10), Parcel("Bob", 20), Parcel("Cy", 30)));
        // An empty filter locks all three rows.
        var lockAll = new MgLockFeatures("Parcels", "");
        var unlockBob = new MgUnlockFeatures("Parcels", "Owner = 'Bob'");
        // The command exposes its data both as properties and through Get methods.
        Assert.Equal(("Parcels", "Owner = 'Bob'", MgFeatureCommandType.UnlockFeatures), (unlockBob.FeatureClassName, unlockBob.FilterText, unlockBob.CommandType));
        Assert.Equal(MgFeatureCommandType.LockFeatures, lockAll.GetCommandType());
        var results = Svc.UpdateFeatures(id, Commands(lockAll, unlockBob), true);
        Assert.Equal((3, 1), (Count(results, 0), Count(results, 1)));
        Assert.Equal(new[] { "Ann", "Cy" }, Read(Svc.GetLockedFeatures(id, "Parcels", null), "Owner"));
    }

    [Fact]
    public void J21_FeatureRecords()
    {
        var id = NewSource();
        AcMapFeature got = null;
        // Captures the stored feature from the Inserted event.
        FeatureInsertedHandler keep = (s, e) => got = e.GetFeature();
        Svc.FeatureInserted += keep;
        try { Svc.InsertFeatures(id, "Parcels", Parcel("Ann", 10)); }
        finally { Svc.FeatureInserted -= keep; }
        Assert.Equal("Parcels", got.GetClassDefinition().GetName());
        AcMapIdentityCollection identity = got.GetIdentity();
        Assert.Equal(1, identity.GetCount());
        Assert.Equal(1, ((MgInt32Property)identity.GetItem("Id")).GetValue());

        // A new feature built from the captured class definition, new values and Ann's identity.
        var made = new AcMapFeature(got.GetClassDefinition(), Parcel("Bob", 20), identity);
        Assert.Equal("Bob", Owner(made));
        // Trace: [got, made]. Insert(0, made) gives [made, got, made] with count 3. Remove(made)
        // takes the first occurrence and leaves [got, made], so made is still contained. list[1] =
        // got gives [got, got].
        var list = new AcMapFeatureCollection { got, made };
        list.Insert(0, made);
        Assert.Equal(3, list.Count);
        Assert.Equal(0, list.IndexOf(made));
        Assert.True(list.Remove(made));
        bool stillThere = list.Contains(made);
        Assert.True(stillThere);
        list[1] = got;
        Assert.Equal(new[] { "Ann", "Ann" }, list.Select(Owner));
        var copy = new AcMapFeature[3];
        // Copies into slots 1 and 2 of copy; slot 0 stays null.
        list.CopyTo(copy, 1);
        Assert.Equal("Ann", Owner(copy[2]));
        list.RemoveAt(0);
        Assert.Single(list);
        // An out-of-range index returns null instead of throwing and leaves an
        // ArgumentOutOfRangeException pending.
        Assert.Null(list[5]);
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
    }

    [Fact]
    public void UnknownSourcesClassesPropertiesAndFiltersAreRefused()
    {
        var id = NewSource();
        Assert.Null(Svc.SelectFeatures(new MgResourceIdentifier("Library://FeaturesTests/None.FeatureSource"), "Parcels", null));
        Assert.Equal("resource", Assert.IsType<ArgumentException>(Host.Pending()).ParamName);
        // "Roads" is not a class of this source, so the pending exception names className.
        Assert.Null(Svc.InsertFeatures(id, "Roads", Parcel("Ann", 10)));
        Assert.Equal("className", Assert.IsType<ArgumentException>(Host.Pending()).ParamName);
        var wrong = Parcel("Ann", 10);
        wrong.Add(new MgStringProperty("Colour", "red"));
        Assert.Null(Svc.InsertFeatures(id, "Parcels", Batch(Parcel("Bob", 20), wrong)));
        Assert.Equal("propertyValues", Assert.IsType<ArgumentException>(Host.Pending()).ParamName);
        // A LIKE filter is refused: nothing is deleted and the error names filter.
        Assert.Equal(0, Svc.DeleteFeatures(id, "Parcels", "Owner LIKE 'A%'"));
        Assert.Equal("filter", Assert.IsType<ArgumentException>(Host.Pending()).ParamName);
        // "Water" is not a schema of this source.
        Assert.Null(Svc.GetClassDefinition(id, "Water", "Parcels"));
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.Empty(Owners(id));
    }

    [Fact]
    public void FiltersMatchTextAndNumbersJoinedByAnd()
    {
        var id = NewSource();
        var given = Parcel("O'Hara", 10);
        // A supplied Id is kept as given. The generated ids after it continue from it, giving 11
        // and 12.
        given.Add(new MgInt32Property("Id", 10));
        Svc.InsertFeatures(id, "Parcels", Batch(given, Parcel("Ann", 10), Parcel("Ann", 20)));
        Assert.Equal(new[] { "10", "11", "12" }, Read(Svc.SelectFeatures(id, "Parcels", null), "Id"));
        Assert.Equal(new[] { "12" }, Read(Svc.SelectFeatures(id, "Parcels", Where("Owner = 'Ann' AND Area = 20")), "Id"));
        // A doubled quote inside the literal stands for one apostrophe.
        Assert.Equal(new[] { "O'Hara" }, Owners(id, "Owner = 'O''Hara'"));
        // Comparing text with a number, or a number with text, matches no rows.
        Assert.Empty(Owners(id, "Owner = 10"));
        Assert.Empty(Owners(id, "Area = '10'"));
    }

    [Fact]
    public void TransactionsEndOnceNestInOrderAndKeepToTheirSource()
    {
        MgResourceIdentifier id = NewSource(), other = NewSource();
        var outer = (AcMapFeatureTransaction)Svc.BeginTransaction(id);
        // A second BeginTransaction on a source while one is open nests inside it.
        var inner = (AcMapFeatureTransaction)Svc.BeginTransaction(id);
        Assert.True(inner.IsNestedTransaction());
        Svc.InsertFeatures(id, "Parcels", Parcel("Ann", 10), inner);
        // A transaction stays with its own source. Using it for another source is refused with
        // ParamName transaction.
        Assert.Null(Svc.InsertFeatures(other, "Parcels", Parcel("Bob", 20), inner));
        Assert.Equal("transaction", Assert.IsType<ArgumentException>(Host.Pending()).ParamName);
        outer.Commit();
        Assert.IsType<InvalidOperationException>(Host.Pending());
        // The inner commit hands its work to the outer transaction, so nothing is stored yet.
        inner.Commit();
        Assert.Empty(Owners(id));
        int inserted = 0;
        FeatureInsertedHandler count = (s, e) => inserted++;
        Svc.FeatureInserted += count;
        // The Inserted event fires once, at the outer commit, when the row is actually written.
        try { outer.Commit(); }
        finally { Svc.FeatureInserted -= count; }
        Assert.Equal(1, inserted);
        Assert.Equal(new[] { "Ann" }, Owners(id));
        // A transaction ends only once, so rolling back after the commit is refused.
        outer.Rollback();
        Assert.IsType<InvalidOperationException>(Host.Pending());
        Assert.Empty(Owners(other));
    }

    [Fact]
    public void SavePointsGetUniqueNamesAndRollbackForgetsLaterOnes()
    {
        var id = NewSource();
        var t = (AcMapFeatureTransaction)Svc.BeginTransaction(id);
        // Asking for the same name twice returns two distinct save point names.
        string first = t.AddSavePoint("point");
        Svc.InsertFeatures(id, "Parcels", Parcel("Ann", 10), t);
        string second = t.AddSavePoint("point");
        Assert.NotEqual(first, second);
        Svc.InsertFeatures(id, "Parcels", Parcel("Bob", 20), t);
        t.Rollback(first);
        t.Rollback(second);
        Assert.Equal("savePointName", Assert.IsType<ArgumentException>(Host.Pending()).ParamName);
        Svc.InsertFeatures(id, "Parcels", Parcel("Cy", 30), t);
        // A released save point can no longer be rolled back to. Only Cy is committed.
        t.ReleaseSavePoint(first);
        t.Rollback(first);
        Assert.IsType<ArgumentException>(Host.Pending());
        t.Commit();
        Assert.Equal(new[] { "Cy" }, Owners(id));
    }

    [Fact]
    public void UpdateFeaturesAsOneTransactionRunsAllOrNone()
    {
        var id = NewSource();
        Svc.InsertFeatures(id, "Parcels", Parcel("Ann", 10));
        // The second command names an unknown class, so it fails.
        var commands = Commands(new MgUpdateFeatures("Parcels", Set("Al"), "Owner = 'Ann'"), new MgDeleteFeatures("Roads", ""));
        // As one transaction, the failure undoes everything and Ann stays.
        Assert.Null(Svc.UpdateFeatures(id, commands, true));
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.Equal(new[] { "Ann" }, Owners(id));
        // Without one transaction, the update before the failing command stays applied (Al),
        // though the call still returns null.
        Assert.Null(Svc.UpdateFeatures(id, commands, false));
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.Equal(new[] { "Al" }, Owners(id));
    }

    [Fact]
    public void SqlReaderAndStatementErrors()
    {
        var id = NewSource();
        // TRUNCATE is not an accepted statement. The call returns 0 and names sqlStatement.
        Assert.Equal(0, Svc.ExecuteSqlNonQuery(id, "TRUNCATE Parcels"));
        Assert.Equal("sqlStatement", Assert.IsType<ArgumentException>(Host.Pending()).ParamName);
        Assert.Null(Svc.ExecuteSqlQuery(id, "SELECT Colour FROM Parcels"));
        Assert.IsType<ArgumentException>(Host.Pending());
        // Only Owner is given, so Area stays null on the new row.
        Svc.ExecuteSqlNonQuery(id, "INSERT INTO Parcels (Owner) VALUES (:o)", Params(new MgStringProperty("o", "Ann")), null);
        var r = (AcMapSqlDataReader)Svc.ExecuteSqlQuery(id, "SELECT Owner, Area FROM Parcels WHERE Owner = :o", Params(new MgStringProperty("o", "Ann")), null);
        Assert.True(r.ReadNext());
        Assert.True(r.IsNull("Area"));
        // Reported by index, this matches the code given for Area in Schema.
        Assert.Equal(10257, r.GetPropertyType(1));
        // The query selected two columns, so index 2 is out of range.
        r.GetString(2);
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        r.GetInt32("Colour");
        Assert.Equal("propertyName", Assert.IsType<ArgumentException>(Host.Pending()).ParamName);
        // A closed reader returns false and leaves an InvalidOperationException pending.
        r.Close();
        Assert.False(r.ReadNext());
        Assert.IsType<InvalidOperationException>(Host.Pending());
        // Without WHERE the UPDATE reaches the single row, which the filtered DELETE then removes.
        Assert.Equal(1, Svc.ExecuteSqlNonQuery(id, "UPDATE Parcels SET Area = :a", Params(new MgDoubleProperty("a", 5)), null));
        Assert.Equal(1, Svc.ExecuteSqlNonQuery(id, "DELETE FROM Parcels WHERE Area = :a", Params(new MgDoubleProperty("a", 5)), null));
        Assert.Empty(Owners(id));
    }
}
