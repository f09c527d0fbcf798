/*
 * Checks that the service factory maps each service kind to its wrapper type and reuses one
 * instance per kind.
 */
using Autodesk.Gis.Map.Platform;
using OSGeo.MapGuide;
using Xunit;

namespace MapApi.Tests;

public class ServicesTests
{
    [Fact]
    public void J1_GetServiceSharesOneWrapperPerType()
    {
        MgService resources = AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        MgService features = AcMapServiceFactory.GetService(MgServiceType.FeatureService);
        Assert.IsType<AcMapResourceService>(resources);
        Assert.IsType<AcMapFeatureService>(features);
        // Assert.Same compares references, so a repeat request must return the same object.
        Assert.Same(resources, AcMapServiceFactory.GetService(MgServiceType.ResourceService));
        // Requesting type code 16 must throw IndexOutOfRangeException.
        Assert.Throws<IndexOutOfRangeException>(() => AcMapServiceFactory.GetService(16));
    }
}
