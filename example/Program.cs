// What a plug-in does: gets the platform's services and works through them, printing what comes back.
using System;
using Autodesk.Gis.Map.Platform;
using Autodesk.Gis.Map.Platform.Internal;
using OSGeo.MapGuide;

class Program
{
    static void Main()
    {
        AcMapResourceService resources = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        AcMapFeatureService features = (AcMapFeatureService)AcMapServiceFactory.GetService(MgServiceType.FeatureService);
        Console.WriteLine("services: " + resources.GetType().Name + ", " + features.GetType().Name);

        MgResourceIdentifier roads = new MgResourceIdentifier("Library://Example/Roads.FeatureSource");
        resources.SetResource(roads, new MgByteReader("<FeatureSource>roads</FeatureSource>", "text/xml"), null);
        Console.WriteLine("stored " + roads + ": " + resources.GetResourceContent(roads));
        foreach (var found in resources.GetAllResources("FeatureSource"))
            Console.WriteLine("feature source " + found.Value + " at " + found.Key);
    }
}
