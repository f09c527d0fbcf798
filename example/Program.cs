// What a plug-in does: gets the platform's services and works through them, printing what comes back.
using System;
using Autodesk.Gis.Map.Platform;
using OSGeo.MapGuide;

class Program
{
    static void Main()
    {
        AcMapResourceService resources = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        AcMapFeatureService features = (AcMapFeatureService)AcMapServiceFactory.GetService(MgServiceType.FeatureService);
        Console.WriteLine("services: " + resources.GetType().Name + ", " + features.GetType().Name);
    }
}
