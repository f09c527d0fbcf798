/*
 * Exercises the resource service obtained from AcMapServiceFactory. The tests store content,
 * headers, metadata and data items under Library ids, copy, move and delete resources and folders,
 * enumerate them as XML, and check the events raised around each change. Each test stores under
 * its own folder so resources from different tests do not collide. Record subscribes to the nine
 * resource events for the span of some work and returns what they saw in order. Failures that come
 * back without an exception are checked afterwards with Host.Pending, and the last tests drive
 * event dispatch and native wrapping directly through MapApiPINVOKE.
 */
using System.Xml.Linq;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using OSGeo.MapGuide;
using Xunit;
using static MapApi.Tests.Make;

namespace MapApi.Tests;

public class ResourcesTests
{
    /// <summary>
    /// Fetched on every use; J2 treats it as the shared wrapper, distinct from the one
    /// GetServiceInternal returns.
    /// </summary>
    static AcMapResourceService Svc => (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
    static MgResourceIdentifier Id(string id) => new MgResourceIdentifier(id);
    static MgByteReader Xml(string text) => new MgByteReader(text, "text/xml");
    /// <summary>
    /// Stores with no header; J3 shows that this keeps a header already present.
    /// </summary>
    static void Store(string id, string content) => Svc.SetResource(Id(id), Xml(content), null);
    /// <summary>
    /// Null when the service returns no content, as in the Errors test, where an ArgumentException
    /// is then pending.
    /// </summary>
    static string Content(string id) => Svc.GetResourceContent(Id(id))?.ToString();

    [Fact]
    public void J3_StoreAndReadResources()
    {
        var svc = Svc;
        var roads = Id("Library://J3/Roads.FeatureSource");
        svc.SetResource(roads, Xml("<FeatureSource>roads</FeatureSource>"), Xml("<Header>h1</Header>"));
        Assert.True(svc.ResourceExists(roads));
        Assert.Equal("<FeatureSource>roads</FeatureSource>", svc.GetResourceContent(roads).ToString());
        Assert.Equal("<Header>h1</Header>", svc.GetResourceHeader(roads).ToString());

        // Storing again with no header keeps the header and replaces the content.
        svc.SetResource(roads, Xml("<FeatureSource>roads 2</FeatureSource>"), null);
        // GetLatestResourceContent with an empty second argument returns the replaced content.
        Assert.Equal("<FeatureSource>roads 2</FeatureSource>", svc.GetLatestResourceContent(roads, "").ToString());
        Assert.Equal("<Header>h1</Header>", svc.GetResourceHeader(roads).ToString());

        svc.SetResourceMetadata(roads, Xml("<Metadata>m</Metadata>"));
        Assert.Equal("<Metadata>m</Metadata>", svc.GetResourceMetadata(roads).ToString());

        // The bare Library id names the repository root, which has its own content and header.
        var library = Id("Library://");
        svc.UpdateRepository(library, Xml("<Repository>J3</Repository>"), Xml("<RepositoryHeader>J3</RepositoryHeader>"));
        Assert.Equal("<Repository>J3</Repository>", svc.GetRepositoryContent(library).ToString());
        Assert.Equal("<RepositoryHeader>J3</RepositoryHeader>", svc.GetRepositoryHeader(library).ToString());

        // Two resources in one package: A with content only, and B with content and a header.
        // Applying it also creates the Pkg folder, which is checked through its trailing-slash id.
        svc.ApplyResourcePackage(Xml("<ResourcePackage>" +
            "<Resource><ResourceId>Library://J3/Pkg/A.LayerDefinition</ResourceId><Content><Layer>a</Layer></Content></Resource>" +
            "<Resource><ResourceId>Library://J3/Pkg/B.LayerDefinition</ResourceId><Content><Layer>b</Layer></Content>" +
            "<Header><H>b</H></Header></Resource></ResourcePackage>"));
        Assert.Equal("<Layer>a</Layer>", Content("Library://J3/Pkg/A.LayerDefinition"));
        Assert.Equal("<H>b</H>", svc.GetResourceHeader(Id("Library://J3/Pkg/B.LayerDefinition")).ToString());
        Assert.True(svc.ResourceExists(Id("Library://J3/Pkg/")));
        Assert.False(svc.ResourceExists(Id("Library://J3/Missing.LayerDefinition")));
    }

    [Fact]
    public void J4_ManageResources()
    {
        var svc = Svc;
        Store("Library://J4/Roads.FeatureSource", "<FeatureSource>roads</FeatureSource>");
        Store("Library://J4/Roads.LayerDefinition", "<Layer><ResourceId>Library://J4/Roads.FeatureSource</ResourceId></Layer>");

        // The layer definition's content names the feature source, and it is the only reference
        // reported.
        var refs = XDocument.Parse(svc.EnumerateReferences(Id("Library://J4/Roads.FeatureSource")).ToString());
        Assert.Equal(new[] { "Library://J4/Roads.LayerDefinition" }, refs.Root.Elements("ResourceId").Select(e => e.Value));

        // The third argument is the overwrite flag; these destinations are new, so it does not
        // matter here.
        svc.CopyResource(Id("Library://J4/Roads.FeatureSource"), Id("Library://J4/Copy.FeatureSource"), false);
        Assert.Equal("<FeatureSource>roads</FeatureSource>", Content("Library://J4/Copy.FeatureSource"));
        svc.MoveResource(Id("Library://J4/Copy.FeatureSource"), Id("Library://J4/Moved/Streets.FeatureSource"), false);
        Assert.False(svc.ResourceExists(Id("Library://J4/Copy.FeatureSource")));
        Assert.Equal("<FeatureSource>roads</FeatureSource>", Content("Library://J4/Moved/Streets.FeatureSource"));
        svc.DeleteResource(Id("Library://J4/Moved/Streets.FeatureSource"));
        Assert.False(svc.ResourceExists(Id("Library://J4/Moved/Streets.FeatureSource")));

        // A feature source's schemas and features go with it as for a delete and a create; a freed id starts empty.
        var features = (AcMapFeatureService)AcMapServiceFactory.GetService(MgServiceType.FeatureService);
        var parcels = Id("Library://J4/Parcels.FeatureSource");
        // An SDF store with one class, Parcels, holding an Owner property; one feature with owner
        // Ann is inserted below.
        features.CreateDataStoreAndApplySchema(TempFile("j4-", ".sdf"), parcels, "LOCAL_CS[\"Plane\"]", Schema("Land", "", Class("Parcels", Data("Owner", 2001))));
        features.InsertFeatures(parcels, "Parcels", Props(new MgStringProperty("Owner", "Ann")));
        var events = new List<string>();
        // Handlers are kept in locals so the finally block can remove them and other tests do not
        // receive these events.
        FeatureSourceAddedHandler added = (s, e) => events.Add("added " + e.ResourceIdentifier);
        FeatureSourceRemovedHandler removed = (s, e) => events.Add("removed " + e.ResourceIdentifier);
        features.FeatureSourceAdded += added;
        features.FeatureSourceRemoved += removed;
        try
        {
            // The copy and the move each add a feature source, and the move also removes Parcels;
            // storing content back at that id adds it again, giving four events.
            svc.CopyResource(parcels, Id("Library://J4/Lots.FeatureSource"), false);
            svc.MoveResource(parcels, Id("Library://J4/Moved/Parcels.FeatureSource"), false);
            svc.SetResource(parcels, svc.GetResourceContent(Id("Library://J4/Moved/Parcels.FeatureSource")), null);
        }
        finally { features.FeatureSourceAdded -= added; features.FeatureSourceRemoved -= removed; }
        string Owner(string id)
        {
            MgFeatureReader r = features.SelectFeatures(Id(id), "Parcels", new MgFeatureQueryOptions());
            return r.ReadNext() ? r.GetString("Owner") : null;
        }
        // Both the copy and the moved source still hold the Ann feature.
        Assert.Equal(("Ann", "Ann"), (Owner("Library://J4/Lots.FeatureSource"), Owner("Library://J4/Moved/Parcels.FeatureSource")));
        // The re-created Parcels id reports zero schemas, so the data went with the moved source.
        Assert.Equal(0, features.GetSchemas(parcels).GetCount());
        Assert.Equal(new[] { "added Library://J4/Lots.FeatureSource", "added Library://J4/Moved/Parcels.FeatureSource",
            "removed Library://J4/Parcels.FeatureSource", "added Library://J4/Parcels.FeatureSource" }, events);

        // The true flag is passed with the folder id, and the layer definition below then reports
        // Ann as its owner.
        svc.ChangeResourceOwner(Id("Library://J4/"), "Ann", true);
        svc.InheritPermissionsFrom(Id("Library://J4/Roads.LayerDefinition"));
        // Depth 1 with type LayerDefinition lists only Roads.LayerDefinition; Inherited is true
        // after InheritPermissionsFrom.
        var list = XDocument.Parse(svc.EnumerateResources(Id("Library://J4/"), 1, "LayerDefinition").ToString());
        var doc = Assert.Single(list.Root.Elements("ResourceDocument"));
        Assert.Equal("Library://J4/Roads.LayerDefinition", doc.Element("ResourceId").Value);
        Assert.Equal("Ann", doc.Element("Owner").Value);
        Assert.Equal("true", doc.Element("Inherited").Value);
    }

    [Fact]
    public void J5_ResourceDataItems()
    {
        var svc = Svc;
        var id = Id("Library://J5/Parcels.FeatureSource");
        Store("Library://J5/Parcels.FeatureSource", "<FeatureSource/>");
        // Data items are named, typed values attached to a resource: File and String here.
        svc.SetResourceData(id, "parcels.sdf", "File", new MgByteReader("parcel bytes", "application/octet-stream"));
        svc.SetResourceData(id, "note", "String", new MgByteReader("a note", "text/plain"));
        Assert.Equal("parcel bytes", svc.GetResourceData(id, "parcels.sdf").ToString());

        // The rename is to an unused name without overwrite; deleting the String item then leaves
        // one item, listed as name:type.
        svc.RenameResourceData(id, "parcels.sdf", "lots.sdf", false);
        svc.DeleteResourceData(id, "note");
        var data = XDocument.Parse(svc.EnumerateResourceData(id).ToString()).Root.Elements("ResourceData");
        Assert.Equal(new[] { "lots.sdf:File" }, data.Select(d => d.Element("Name").Value + ":" + d.Element("Type").Value));
        Assert.Equal("parcel bytes", svc.GetResourceData(id, "lots.sdf").ToString());
    }

    [Fact]
    public void J6_GetNameAndGlobalResourceId()
    {
        var svc = Svc;
        // GetName gives the last path segment without its type: Roads for a document and Data for
        // a folder.
        Assert.Equal("Roads", svc.GetName(Id("Library://J6/Data/Roads.FeatureSource")));
        Assert.Equal("Data", svc.GetName(Id("Library://J6/Data/")));
        // A Session id maps to the Library id with the same path; a Library id comes back
        // unchanged.
        Assert.Equal("Library://J6/Data/Roads.FeatureSource", svc.GetGlobalResourceId(Id("Session:s1//J6/Data/Roads.FeatureSource")).ToString());
        Assert.Equal("Library://J6/A.LayerDefinition", svc.GetGlobalResourceId(Id("Library://J6/A.LayerDefinition")).ToString());
    }

    // Subscribes a recorder to all nine resource events of the shared service for the span of work.
    static List<string> Record(Action work)
    {
        var svc = Svc;
        var seen = new List<string>();
        // The added and removal lines also record whether the resource exists at that moment,
        // which shows that the To-be events come before the change and the others after it.
        ResourceToBeAddedHandler a1 = (s, e) => seen.Add("ToBeAdded " + e.ResourceIdentifier + " " + Exists(e));
        ResourceAdditionCancelledHandler a2 = (s, e) => seen.Add("AdditionCancelled " + e.ResourceIdentifier);
        ResourceAddedHandler a3 = (s, e) => seen.Add("Added " + e.ResourceIdentifier + " " + Exists(e));
        ResourceToBeModifiedHandler m1 = (s, e) => seen.Add("ToBeModified " + e.ResourceIdentifier);
        ResourceModificationCancelledHandler m2 = (s, e) => seen.Add("ModificationCancelled " + e.ResourceIdentifier);
        ResourceModifiedHandler m3 = (s, e) => seen.Add("Modified " + e.ResourceIdentifier);
        ResourceToBeRemovedHandler r1 = (s, e) => seen.Add("ToBeRemoved " + e.ResourceIdentifier + " " + Exists(e));
        ResourceRemovalCancelledHandler r2 = (s, e) => seen.Add("RemovalCancelled " + e.ResourceIdentifier);
        ResourceRemovedHandler r3 = (s, e) => seen.Add("Removed " + e.ResourceIdentifier + " " + Exists(e));
        svc.ResourceToBeAdded += a1; svc.ResourceAdditionCancelled += a2; svc.ResourceAdded += a3;
        svc.ResourceToBeModified += m1; svc.ResourceModificationCancelled += m2; svc.ResourceModified += m3;
        svc.ResourceToBeRemoved += r1; svc.ResourceRemovalCancelled += r2; svc.ResourceRemoved += r3;
        // The finally block removes every handler even if work throws, so no recorder stays
        // subscribed to the service.
        try { work(); }
        finally
        {
            svc.ResourceToBeAdded -= a1; svc.ResourceAdditionCancelled -= a2; svc.ResourceAdded -= a3;
            svc.ResourceToBeModified -= m1; svc.ResourceModificationCancelled -= m2; svc.ResourceModified -= m3;
            svc.ResourceToBeRemoved -= r1; svc.ResourceRemovalCancelled -= r2; svc.ResourceRemoved -= r3;
        }
        return seen;
    }
    /// <summary>
    /// Queries the service from inside a handler and reports "there" or "gone".
    /// </summary>
    static string Exists(AcMapResourceEventArgs e) => Svc.ResourceExists(e.ResourceIdentifier) ? "there" : "gone";

    [Fact]
    public void J7_ResourceEvents()
    {
        var svc = Svc;
        const string id = "Library://J7/Roads.FeatureSource", other = "Library://J7/Other.FeatureSource", empty = "Library://J7/Empty.LayerDefinition";
        // other exists before recording starts, so its creation is not in the list.
        Store(other, "<FeatureSource>o</FeatureSource>");
        var seen = Record(() =>
        {
            Store(id, "<FeatureSource>1</FeatureSource>");
            // Storing to an existing id counts as a modification, not an addition; so does setting
            // metadata.
            Store(id, "<FeatureSource>2</FeatureSource>");
            svc.SetResourceMetadata(Id(id), Xml("<Metadata/>"));
            // Refused for what the repository holds: announced, then cancelled.
            svc.CopyResource(Id(other), Id(id), false);
            // The move is announced as removal of the source and modification of the target, both
            // then cancelled, and other keeps its content.
            svc.MoveResource(Id(other), Id(id), false);
            // A package entry with no Content is announced and then cancelled, so empty never
            // exists.
            svc.ApplyResourcePackage(Xml("<ResourcePackage><Resource><ResourceId>" + empty + "</ResourceId></Resource></ResourcePackage>"));
            svc.DeleteResource(Id(id));
        });
        Assert.Equal(new[] {
            "ToBeAdded " + id + " gone", "Added " + id + " there",
            "ToBeModified " + id, "Modified " + id,
            "ToBeModified " + id, "Modified " + id,
            "ToBeModified " + id, "ModificationCancelled " + id,
            "ToBeRemoved " + other + " there", "ToBeModified " + id, "RemovalCancelled " + other, "ModificationCancelled " + id,
            "ToBeAdded " + empty + " gone", "AdditionCancelled " + empty,
            "ToBeRemoved " + id + " there", "Removed " + id + " gone" }, seen);
        // After the recorded work, an ArgumentNullException is pending.
        Assert.IsType<ArgumentNullException>(Host.Pending());
        Assert.Equal(("<FeatureSource>o</FeatureSource>", false), (Content(other), svc.ResourceExists(Id(empty))));
    }

    [Fact]
    public void ResourceEvents_MoveCopyAndDataChanges()
    {
        var svc = Svc;
        Store("Library://J7b/A.FeatureSource", "<A/>");
        Store("Library://J7b/B.FeatureSource", "<B/>");
        var seen = Record(() =>
        {
            // A move raises ToBeRemoved for the source and ToBeAdded for the target before either
            // happens, then Removed and Added after.
            svc.MoveResource(Id("Library://J7b/A.FeatureSource"), Id("Library://J7b/C.FeatureSource"), false);
            // Copying with overwrite onto an existing B is a modification of B, which takes the
            // copied content.
            svc.CopyResource(Id("Library://J7b/C.FeatureSource"), Id("Library://J7b/B.FeatureSource"), true);
            // Setting a data item also counts as a modification of B.
            svc.SetResourceData(Id("Library://J7b/B.FeatureSource"), "d", "String", Xml("x"));
        });
        Assert.Equal(new[] {
            "ToBeRemoved Library://J7b/A.FeatureSource there", "ToBeAdded Library://J7b/C.FeatureSource gone",
            "Removed Library://J7b/A.FeatureSource gone", "Added Library://J7b/C.FeatureSource there",
            "ToBeModified Library://J7b/B.FeatureSource", "Modified Library://J7b/B.FeatureSource",
            "ToBeModified Library://J7b/B.FeatureSource", "Modified Library://J7b/B.FeatureSource" }, seen);
        Assert.Equal("<A/>", Content("Library://J7b/B.FeatureSource"));

        // A refused change raises nothing.
        Assert.Empty(Record(() => svc.DeleteResource(Id("Library://J7b/A.FeatureSource"))));
        // A was moved away earlier, so deleting it is refused with ArgumentException and raises no
        // events.
        Assert.IsType<ArgumentException>(Host.Pending());
    }

    [Fact]
    public void J8_GetAllResources()
    {
        Store("Library://J8/Roads.FeatureSource", "<FeatureSource/>");
        Store("Library://J8/Water/Rivers.FeatureSource", "<FeatureSource/>");
        Store("Library://J8/Roads.LayerDefinition", "<Layer/>");
        // Maps each id of the given type, subfolders included, to its name.
        var all = Svc.GetAllResources("FeatureSource");
        Assert.Equal("Roads", all["Library://J8/Roads.FeatureSource"]);
        Assert.Equal("Rivers", all["Library://J8/Water/Rivers.FeatureSource"]);
        Assert.DoesNotContain("Library://J8/Roads.LayerDefinition", all.Keys);
        Assert.Equal("Roads", Svc.GetAllResources("LayerDefinition")["Library://J8/Roads.LayerDefinition"]);
    }

    [Fact]
    public void EnumerateResources_HonoursFolderDepthAndType()
    {
        Store("Library://En/A.FeatureSource", "<A/>");
        Store("Library://En/Sub/B.FeatureSource", "<B/>");
        Store("Library://En/Sub/Deeper/C.LayerDefinition", "<C/>");
        // EnOther shares the prefix En but is a different folder, so it must not appear.
        Store("Library://EnOther/D.FeatureSource", "<D/>");
        // Ids are sorted ordinally so the checks do not depend on enumeration order.
        string[] Ids(int depth, string type) => XDocument.Parse(Svc.EnumerateResources(Id("Library://En/"), depth, type).ToString())
            .Root.Elements().Select(e => e.Element("ResourceId").Value).OrderBy(s => s, StringComparer.Ordinal).ToArray();
        // Depth 1 with no type lists direct children, folders with their trailing slash included,
        // and leaves out the deeper C.
        Assert.Equal(new[] { "Library://En/A.FeatureSource", "Library://En/Sub/" }, Ids(1, ""));
        // Depth -1 reaches all levels, and the type filter keeps only matching documents.
        Assert.Equal(new[] { "Library://En/A.FeatureSource", "Library://En/Sub/B.FeatureSource" }, Ids(-1, "FeatureSource"));
        // The type Folder lists folders only.
        Assert.Equal(new[] { "Library://En/Sub/", "Library://En/Sub/Deeper/" }, Ids(-1, "Folder"));
        // Enumerating a folder that does not exist returns null, with ArgumentException pending.
        Assert.Null(Svc.EnumerateResources(Id("Library://Nowhere/"), -1, ""));
        Assert.IsType<ArgumentException>(Host.Pending());
    }

    [Fact]
    public void Folders_DeleteAndMoveTakeEverythingUnderThem()
    {
        var svc = Svc;
        Store("Library://Fo/Src/A.FeatureSource", "<A/>");
        Store("Library://Fo/Src/Sub/B.FeatureSource", "<B/>");
        // Moving a folder takes its subfolders and documents with it.
        svc.MoveResource(Id("Library://Fo/Src/"), Id("Library://Fo/Dst/"), false);
        Assert.False(svc.ResourceExists(Id("Library://Fo/Src/A.FeatureSource")));
        Assert.Equal("<B/>", Content("Library://Fo/Dst/Sub/B.FeatureSource"));
        // Deleting a folder removes everything below it but leaves its parent.
        svc.DeleteResource(Id("Library://Fo/Dst/"));
        Assert.False(svc.ResourceExists(Id("Library://Fo/Dst/Sub/B.FeatureSource")));
        Assert.False(svc.ResourceExists(Id("Library://Fo/Dst/")));
        Assert.True(svc.ResourceExists(Id("Library://Fo/")));
    }

    [Fact]
    public void Errors_MissingOrMalformedResources()
    {
        var svc = Svc;
        Assert.Null(svc.GetResourceContent(Id("Library://Err/Missing.FeatureSource")));
        Assert.IsType<ArgumentException>(Host.Pending());
        svc.SetResourceMetadata(Id("Library://Err/Missing.FeatureSource"), Xml("<M/>"));
        Assert.IsType<ArgumentException>(Host.Pending());
        // An id without a type suffix is refused, and nothing is stored.
        svc.SetResource(Id("Library://Err/NoType"), Xml("<X/>"), null);
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.False(svc.ResourceExists(Id("Library://Err/NoType")));
        // Null content is refused with ArgumentNullException.
        svc.SetResource(Id("Library://Err/New.FeatureSource"), null, null);
        Assert.IsType<ArgumentNullException>(Host.Pending());
        // Asking for repository content with a folder id is refused.
        Assert.Null(svc.GetRepositoryContent(Id("Library://Err/")));
        Assert.IsType<ArgumentException>(Host.Pending());
        // A package with one bad id is refused as a whole: the valid P resource is not stored
        // either.
        svc.ApplyResourcePackage(Xml("<ResourcePackage><Resource><ResourceId>Library://Err/P.LayerDefinition</ResourceId><Content/></Resource>" +
            "<Resource><ResourceId>bad</ResourceId><Content/></Resource></ResourcePackage>"));
        Assert.IsType<ArgumentException>(Host.Pending());
        Assert.False(svc.ResourceExists(Id("Library://Err/P.LayerDefinition")));

        Store("Library://Err/Data.FeatureSource", "<F/>");
        Assert.Null(svc.GetResourceData(Id("Library://Err/Data.FeatureSource"), "none"));
        Assert.IsType<ArgumentException>(Host.Pending());
        // The data type Picture is refused; File and String work elsewhere in these tests.
        svc.SetResourceData(Id("Library://Err/Data.FeatureSource"), "d", "Picture", Xml("x"));
        Assert.IsType<ArgumentException>(Host.Pending());
    }

    [Fact]
    public void Errors_ExistingDestinationNeedsOverwrite()
    {
        var svc = Svc;
        Store("Library://Ow/A.FeatureSource", "<A/>");
        Store("Library://Ow/B.FeatureSource", "<B/>");
        // Without overwrite, both copy and move onto an existing id fail with
        // InvalidOperationException and change neither resource.
        svc.CopyResource(Id("Library://Ow/A.FeatureSource"), Id("Library://Ow/B.FeatureSource"), false);
        Assert.IsType<InvalidOperationException>(Host.Pending());
        svc.MoveResource(Id("Library://Ow/A.FeatureSource"), Id("Library://Ow/B.FeatureSource"), false);
        Assert.IsType<InvalidOperationException>(Host.Pending());
        Assert.Equal("<A/>", Content("Library://Ow/A.FeatureSource"));
        Assert.Equal("<B/>", Content("Library://Ow/B.FeatureSource"));
        // With overwrite the move succeeds and nothing is pending.
        svc.MoveResource(Id("Library://Ow/A.FeatureSource"), Id("Library://Ow/B.FeatureSource"), true);
        Assert.Null(Host.Pending());
        Assert.Equal("<A/>", Content("Library://Ow/B.FeatureSource"));

        var b = Id("Library://Ow/B.FeatureSource");
        svc.SetResourceData(b, "one", "String", Xml("1"));
        svc.SetResourceData(b, "two", "String", Xml("2"));
        // Renaming a data item onto an existing name follows the same rule; with overwrite, one
        // replaces two and a single item is left.
        svc.RenameResourceData(b, "one", "two", false);
        Assert.IsType<InvalidOperationException>(Host.Pending());
        Assert.Equal("2", svc.GetResourceData(b, "two").ToString());
        svc.RenameResourceData(b, "one", "two", true);
        Assert.Equal("1", svc.GetResourceData(b, "two").ToString());
        Assert.Single(XDocument.Parse(svc.EnumerateResourceData(b).ToString()).Root.Elements());
    }

    [Fact]
    public void J2_NativeEventsReachEveryWrapperOfTheSource()
    {
        var shared = Svc;
        // A second wrapper; the sender check below shows that both wrappers hear the same native
        // source.
        var second = (AcMapResourceService)AcMapServiceFactory.GetServiceInternal(MgServiceType.ResourceService);
        Assert.NotSame(shared, second);
        var got = new List<string>();
        ResourceAddedHandler h1 = (s, e) => got.Add("shared " + e.ResourceIdentifier);
        // The sender is cast to IntPtr and compared with the shared wrapper's native pointer.
        ResourceAddedHandler h2 = (s, e) => got.Add("second " + e.GetType().Name + " " + ((IntPtr)s == AcMapResourceService.getCPtr(shared)));
        shared.ResourceAdded += h1;
        second.ResourceAdded += h2;
        try
        {
            Store("Library://J2/A.FeatureSource", "<A/>");
            // After Dispose the second wrapper no longer receives events, so only the shared
            // handler hears B.
            second.Dispose();
            Store("Library://J2/B.FeatureSource", "<B/>");
        }
        finally { shared.ResourceAdded -= h1; second.ResourceAdded -= h2; }
        // The first two lines may arrive in either order, so they are sorted before the
        // comparison.
        Assert.Equal(new[] { "second AcMapResourceEventArgs True", "shared Library://J2/A.FeatureSource" }, got.Take(2).Order());
        Assert.Equal("shared Library://J2/B.FeatureSource", got[2]);
        Assert.Equal(3, got.Count);
    }

    /// <summary>
    /// Three listeners that differ only in the AcMapEvent attribute: none, ThrowException false and
    /// ThrowException true.
    /// </summary>
    static void Throws(object s, AcMapResourceEventArgs e) => throw new InvalidOperationException("plain");
    [AcMapEvent(ThrowException = false)]
    static void ThrowsQuietly(object s, AcMapResourceEventArgs e) => throw new InvalidOperationException("quiet");
    [AcMapEvent(ThrowException = true)]
    static void ThrowsLoudly(object s, AcMapResourceEventArgs e) => throw new InvalidOperationException("loud");

    [Fact]
    public void J2_ListenerExceptionsAreSwallowedUnlessTheAttributeAsksToRethrow()
    {
        var svc = Svc;
        var id = Id("Library://J2/Direct.FeatureSource");
        // The dispatcher is called as the host would call it, with a new args record.
        void Dispatch() => MapApiPINVOKE.OnAcMapResourceService_ResourceAdditionCancelled(
            AcMapResourceService.getCPtr(svc), MapApiPINVOKE.new_AcMapResourceEventArgs(MgResourceIdentifier.getCPtr(id)));
        var got = new List<string>();
        ResourceAdditionCancelledHandler after = (s, e) => got.Add(e.ResourceIdentifier.ToString());
        // Both throwing listeners come before after, so after running shows that their exceptions
        // were swallowed.
        svc.ResourceAdditionCancelled += Throws;
        svc.ResourceAdditionCancelled += ThrowsQuietly;
        svc.ResourceAdditionCancelled += after;
        try
        {
            Dispatch();
            Assert.Equal(new[] { "Library://J2/Direct.FeatureSource" }, got);
            svc.ResourceAdditionCancelled -= after;
            // ThrowsLoudly goes in ahead of after; its exception escapes Dispatch and after does
            // not run, so got keeps one entry.
            svc.ResourceAdditionCancelled += ThrowsLoudly;
            svc.ResourceAdditionCancelled += after;
            Assert.Equal("loud", Assert.Throws<InvalidOperationException>(Dispatch).Message);
            Assert.Single(got);
        }
        finally
        {
            // Removes all four whether or not the body got that far.
            svc.ResourceAdditionCancelled -= Throws;
            svc.ResourceAdditionCancelled -= ThrowsQuietly;
            svc.ResourceAdditionCancelled -= ThrowsLoudly;
            svc.ResourceAdditionCancelled -= after;
        }
    }

    /// <summary>
    /// Builds a managed wrapper for a native pointer from the class id, namespace and class name
    /// the native side reports; own is passed through as the ownership flag.
    /// </summary>
    static object Handed(IntPtr p, bool own) =>
        MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(p), MapApiPINVOKE.getNameSpace(p), MapApiPINVOKE.getClassName(p), p, own);

    [Fact]
    public void J56_DoubleCollectionAndWrappedNativeObjects()
    {
        var c = new MgDoubleCollection();
        c.Add(1.5);
        c.Add(2.5);
        // Inserting at 0 shifts the items, and SetItem(2) replaces 2.5, giving 0.5, 1.5 and 3.25.
        c.Insert(0, 0.5);
        c.SetItem(2, 3.25);
        Assert.Equal(new[] { 0.5, 1.5, 3.25 }, Enumerable.Range(0, c.GetCount()).Select(c.GetItem));
        Assert.True(c.Contains(1.5));
        Assert.Equal(2, c.IndexOf(3.25));
        Assert.Equal(-1, c.IndexOf(9));
        // Remove returns false once the value is gone.
        Assert.True(c.Remove(1.5));
        Assert.False(c.Remove(1.5));
        c.RemoveAt(0);
        // After removing 1.5 and then index 0, only 3.25 is left, as the XML shows.
        Assert.Equal("<DoubleCollection><Item>3.25</Item></DoubleCollection>", c.ToXml().ToString());
        // Inserting at 2 into a one-item collection is out of range; so is reading index 1, which
        // returns 0.
        c.Insert(2, 1);
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        Assert.Equal(0, c.GetItem(1));
        Assert.IsType<ArgumentOutOfRangeException>(Host.Pending());
        c.Clear();
        Assert.Equal(0, c.GetCount());
        c.Dispose();

        // Native objects the host hands over get the wrapper their class names.
        IntPtr p = Host.Host_New(10005);
        // The host puts 7 into the native object, and the owning wrapper made from the pointer
        // reads it as MgDoubleCollection at index 0.
        Host.Host_InsertNum(p, -1, 7);
        var handed = Assert.IsType<MgDoubleCollection>(Handed(p, true));
        Assert.Equal(7, handed.GetItem(0));
        handed.Dispose();

        // Each pair gives a class id and the wrapper type expected for it.
        foreach (var (classId, type) in new[] { (12256, typeof(MgPropertyMapping)), (12257, typeof(MgPropertyMappingCollection)), (12255, typeof(MgMapView)) })
        {
            IntPtr q = Host.Host_New(classId);
            // The non-owning wrapper is disposed without error, and q is wrapped again below.
            var borrowed = (MgDisposable)Handed(q, false);
            Assert.IsType(type, borrowed);
            Assert.Equal(classId, borrowed.GetClassId());
            borrowed.Dispose();
            // Their native destructor is not public: an owning wrapper refuses to free the object.
            var owning = (MgDisposable)Handed(q, true);
            // The first Dispose throws MethodAccessException, a second Dispose must not throw, and
            // the host then releases q itself.
            Assert.Throws<MethodAccessException>(owning.Dispose);
            owning.Dispose();
            Host.Host_Release(q);
        }
    }
}
