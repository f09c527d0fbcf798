using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.ApplicationServices.Core;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.Gis.Map.Platform;
using OSGeo.MapGuide;

namespace MapApi.Tests;

/// <summary>Builders of the inputs that several test classes hand the library.</summary>
static class Make
{
    public static MgDataPropertyDefinition Data(string name, int type)
    {
        var d = new MgDataPropertyDefinition(name);
        d.SetDataType(type);
        return d;
    }

    /// <summary>A class whose identity property is Id (Int32), followed by the given properties.</summary>
    public static MgClassDefinition Class(string name, params MgPropertyDefinition[] props)
    {
        var c = new MgClassDefinition();
        c.SetName(name);
        c.SetIdentityProperty("Id");
        c.GetProperties().Add(Data("Id", 10259));
        foreach (var p in props) c.GetProperties().Add(p);
        return c;
    }

    public static MgFeatureSchema Schema(string name, string description, params MgClassDefinition[] classes)
    {
        var s = new MgFeatureSchema(name, description);
        foreach (var c in classes) s.GetClasses().Add(c);
        return s;
    }

    public static MgPropertyCollection Props(params MgProperty[] props)
    {
        var p = new MgPropertyCollection();
        foreach (var x in props) p.Add(x);
        return p;
    }

    public static MgBatchPropertyCollection Batch(params MgPropertyCollection[] rows)
    {
        var b = new MgBatchPropertyCollection();
        foreach (var r in rows) b.Add(r);
        return b;
    }

    public static MgFeatureQueryOptions Where(string filter)
    {
        var o = new MgFeatureQueryOptions();
        o.SetFilter(filter);
        return o;
    }

    public static MgFeatureCommandCollection Commands(params MgFeatureCommand[] cmds)
    {
        var c = new MgFeatureCommandCollection();
        foreach (var x in cmds) c.Add(x);
        return c;
    }

    /// <summary>A path in the temp folder no file has yet: prefix, a new guid, extension.</summary>
    public static string TempFile(string prefix, string ext) => Path.Combine(Path.GetTempPath(), prefix + Guid.NewGuid().ToString("N") + ext);

    /// <summary>Stores a layer definition over the feature class of the source (extra goes inside it).</summary>
    public static MgResourceIdentifier LayerDefinition(string id, string source, string featureClass, string extra = "")
    {
        var resources = (AcMapResourceService)AcMapServiceFactory.GetService(MgServiceType.ResourceService);
        var def = new MgResourceIdentifier(id);
        resources.SetResource(def, new MgByteReader("<LayerDefinition><ResourceId>" + source + "</ResourceId><FeatureName>" + featureClass + "</FeatureName>" +
                                                    extra + "</LayerDefinition>", "text/xml"), null);
        return def;
    }

    /// <summary>A new drawing that the person works in, and its map management service.</summary>
    public static AcMapMapManagementService Drawing(out Database db)
    {
        db = new Database();
        Application.DocumentManager.MdiActiveDocument = new Document(db);
        return AcMapMapManagementService.GetInstance(db);
    }
}
