using System.Xml.Linq;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using OSGeo.MapGuide;
using Xunit;

namespace MapApi.Tests;

public class ResourcesTests
{
    static AcMapResourceService Svc => (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
    static MgResourceIdentifier Id(string id) => new MgResourceIdentifier(id);
    static MgByteReader Xml(string text) => new MgByteReader(text, "text/xml");
    static void Store(string id, string content) => Svc.SetResource(Id(id), Xml(content), null);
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
        Assert.Equal("<FeatureSource>roads 2</FeatureSource>", svc.GetLatestResourceContent(roads, "").ToString());
        Assert.Equal("<Header>h1</Header>", svc.GetResourceHeader(roads).ToString());

        svc.SetResourceMetadata(roads, Xml("<Metadata>m</Metadata>"));
        Assert.Equal("<Metadata>m</Metadata>", svc.GetResourceMetadata(roads).ToString());

        var library = Id("Library://");
        svc.UpdateRepository(library, Xml("<Repository>J3</Repository>"), Xml("<RepositoryHeader>J3</RepositoryHeader>"));
        Assert.Equal("<Repository>J3</Repository>", svc.GetRepositoryContent(library).ToString());
        Assert.Equal("<RepositoryHeader>J3</RepositoryHeader>", svc.GetRepositoryHeader(library).ToString());

        svc.ApplyResourcePackage(Xml("<ResourcePackage>" +
            "<Resource><ResourceId>Library://J3/Pkg/A.LayerDefinition</ResourceId><Content><Layer>a</Layer></Content></Resource>" +
            "<Resource><ResourceId>Library://J3/Pkg/B.LayerDefinition</ResourceId><Content><Layer>b</Layer></Content>" +
            "<Header><H>b</H></Header></Resource></ResourcePackage>"));
        Assert.Equal("<Layer>a</Layer>", Content("Library://J3/Pkg/A.LayerDefinition"));
        Assert.Equal("<H>b</H>", svc.GetResourceHeader(Id("Library://J3/Pkg/B.LayerDefinition")).ToString());
        Assert.True(svc.ResourceExists(Id("Library://J3/Pkg/")));
        Assert.False(svc.ResourceExists(Id("Library://J3/Missing.LayerDefinition")));
    }
}
