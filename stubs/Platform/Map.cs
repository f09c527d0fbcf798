// Stand-in for the host program's platform library: maps, layers, groups, selections and simple geometry.
using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide {

// A map record: "Name", "ObjectId", "MapSRS", "MapDefinition" (obj), "MapExtent" and "DataExtent"
// (MgEnvelope), "ViewCenter" (MgPoint), "ViewScale", "DisplayDpi", "DisplayWidth", "DisplayHeight",
// "BackgroundColor", "Layers" and "LayerGroups" (collections), "FiniteDisplayScales" (number items).
public class MgMapBase : MgResource {
  public MgMapBase(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgMapBase obj) => Ptr(obj);
  public virtual string GetName() => GetS("Name");
  public virtual string GetObjectId() => GetS("ObjectId");
  public virtual string GetMapSRS() => GetS("MapSRS");
  public virtual MgResourceIdentifier GetMapDefinition() => GetO<MgResourceIdentifier>("MapDefinition");
  public virtual MgEnvelope GetMapExtent() => GetO<MgEnvelope>("MapExtent");
  public virtual MgEnvelope GetDataExtent() => GetO<MgEnvelope>("DataExtent");
  public virtual MgLayerCollection GetLayers() => GetO<MgLayerCollection>("Layers");
  public virtual MgLayerGroupCollection GetLayerGroups() => GetO<MgLayerGroupCollection>("LayerGroups");
  public virtual MgPoint GetViewCenter() => GetO<MgPoint>("ViewCenter");
  public virtual double GetViewScale() => GetN("ViewScale");
  public virtual int GetDisplayDpi() => (int)GetI("DisplayDpi");
  public virtual int GetDisplayWidth() => (int)GetI("DisplayWidth");
  public virtual int GetDisplayHeight() => (int)GetI("DisplayHeight");
  public virtual string GetBackgroundColor() => GetS("BackgroundColor");

  public virtual int GetFiniteDisplayScaleCount() {
    IntPtr scales = HostStub.Host_GetObj(CPtr, "FiniteDisplayScales");
    if (scales == IntPtr.Zero) return 0;
    int n = HostStub.Host_Count(scales);
    HostStub.Host_Release(scales);
    return n;
  }

  public virtual double GetFiniteDisplayScaleAt(int index) {
    IntPtr scales = HostStub.Host_GetObj(CPtr, "FiniteDisplayScales");
    double v = HostStub.Host_ItemNum(scales, index);
    HostStub.Host_Release(scales);
    return v;
  }

  /// <summary>
  /// This only records the definition and the name, and the resource service is ignored. MapGuide's
  /// Create reads the map definition through that service to build the layers, groups, extents and
  /// coordinate system, none of which happens here.
  /// </summary>
  public virtual void Create(MgResourceService resourceService, MgResourceIdentifier mapDefinition, string mapName) {
    SetO("MapDefinition", mapDefinition);
    SetS("Name", mapName);
  }

  public virtual void Create(string mapSRS, MgEnvelope mapExtent, string mapName) {
    SetS("MapSRS", mapSRS);
    SetO("MapExtent", mapExtent);
    SetS("Name", mapName);
  }

  /// <summary>
  /// Here Open only sets the name, and the resource service is ignored. MapGuide's Open loads the
  /// saved map state from the repository.
  /// </summary>
  public virtual void Open(MgResourceService resourceService, string mapName) => SetS("Name", mapName);
}

// A layer record: "Name", "Visible", "ExpandInLegend", "ClassDefinition" (obj), "LayerDefinition" (obj).
public class MgLayerBase : MgObject {
  public MgLayerBase(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgLayerBase obj) => Ptr(obj);
  public string GetName() => GetS("Name");
  public virtual void SetName(string layerName) => SetS("Name", layerName);
  public virtual void SetVisible(bool bVisible) => SetB("Visible", bVisible);
  public virtual bool IsVisible() => GetB("Visible");
  public virtual bool GetExpandInLegend() => GetB("ExpandInLegend");
  public virtual MgClassDefinition GetClassDefinition() => GetO<MgClassDefinition>("ClassDefinition");
  /// <summary>
  /// The identifier is stored and the resource service is ignored. MapGuide reads the layer
  /// definition through that service and updates the layer from it.
  /// </summary>
  public virtual void SetLayerDefinition(MgResourceIdentifier layerDefinition, MgResourceService resourceService) => SetO("LayerDefinition", layerDefinition);
  public virtual void ForceRefresh() => throw HostStub.ByDerived();
  public virtual MgFeatureReader SelectFeatures(MgFeatureQueryOptions options) => throw HostStub.ByDerived();
  public virtual MgDataReader SelectAggregate(MgFeatureAggregateOptions options) => throw HostStub.ByDerived();
  public virtual MgPropertyCollection UpdateFeatures(MgFeatureCommandCollection commands) => throw HostStub.ByDerived();
}

// A group record: "Name", "Visible", "ExpandInLegend".
public class MgLayerGroup : MgNamedSerializable {
  public MgLayerGroup(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgLayerGroup obj) => Ptr(obj);
  public virtual string GetName() => GetS("Name");
  public virtual void SetVisible(bool visible) => SetB("Visible", visible);
  public virtual bool IsVisible() => GetB("Visible");
  public virtual bool GetExpandInLegend() => GetB("ExpandInLegend");
  public virtual void SetExpandInLegend(bool expandInLegend) => SetB("ExpandInLegend", expandInLegend);
}

public class MgSelectionBase : MgResource {
  public MgSelectionBase(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgSelectionBase obj) => Ptr(obj);
  public virtual MgFeatureReader GetSelectedFeatures(MgLayerBase layer, string featureClass, bool mappedOnly) => throw HostStub.ByDerived();
  public virtual MgFeatureReader GetSelectedFeatures(MgLayerBase layer, string featureClass, MgStringCollection propertyNames) => throw HostStub.ByDerived();
}

// The items are layer and group records; each is wrapped in its most derived wrapper. Adding to or
// removing from a map's collection is done by the host, which raises the map's layer and group events.
public class MgLayerCollection : MgCollection {
  [DllImport("MapApi")] static extern void MgLayerCollection_Add(IntPtr c, IntPtr layer);
  [DllImport("MapApi")] static extern int MgLayerCollection_Remove(IntPtr c, IntPtr layer);
  [DllImport("MapApi")] static extern void MgLayerCollection_RemoveAt(IntPtr c, int index);
  public MgLayerCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgLayerBase GetItem(int index) => ItemO<MgLayerBase>(index);
  public void Add(MgLayerBase value) => MgLayerCollection_Add(CPtr, Ptr(value));
  public bool Remove(MgLayerBase value) => MgLayerCollection_Remove(CPtr, Ptr(value)) != 0;
  public override void RemoveAt(int index) => MgLayerCollection_RemoveAt(CPtr, index);
}

public class MgReadOnlyLayerCollection : MgCollection {
  public MgReadOnlyLayerCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgLayerBase GetItem(int index) => ItemO<MgLayerBase>(index);
}

public class MgLayerGroupCollection : MgCollection {
  [DllImport("MapApi")] static extern void MgLayerGroupCollection_Add(IntPtr c, IntPtr group);
  [DllImport("MapApi")] static extern int MgLayerGroupCollection_Remove(IntPtr c, IntPtr group);
  [DllImport("MapApi")] static extern void MgLayerGroupCollection_RemoveAt(IntPtr c, int index);
  public MgLayerGroupCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgLayerGroup GetItem(int index) => ItemO<MgLayerGroup>(index);
  public void Add(MgLayerGroup value) => MgLayerGroupCollection_Add(CPtr, Ptr(value));
  public bool Remove(MgLayerGroup value) => MgLayerGroupCollection_Remove(CPtr, Ptr(value)) != 0;
  public override void RemoveAt(int index) => MgLayerGroupCollection_RemoveAt(CPtr, index);
}

// "MinX", "MinY", "MaxX", "MaxY".
public class MgEnvelope : MgSerializable {
  public MgEnvelope(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgEnvelope(double minX, double minY, double maxX, double maxY) : this(HostStub.Host_New(20001), true) {
    SetN("MinX", minX);
    SetN("MinY", minY);
    SetN("MaxX", maxX);
    SetN("MaxY", maxY);
  }
  public static IntPtr getCPtr(MgEnvelope obj) => Ptr(obj);
  public double MinX => GetN("MinX");
  public double MinY => GetN("MinY");
  public double MaxX => GetN("MaxX");
  public double MaxY => GetN("MaxY");
}

// An MgCoordinateXYZ record: "X", "Y", "Z".
public class MgCoordinate : MgSerializable {
  public MgCoordinate(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal MgCoordinate(double x, double y, double z) : this(HostStub.Host_New(20049), true) {
    SetN("X", x);
    SetN("Y", y);
    SetN("Z", z);
  }
  public double GetX() => GetN("X");
  public double GetY() => GetN("Y");
  public double GetZ() => GetN("Z");
}

// A point record keeps its own "X", "Y", "Z".
public class MgPoint : MgSerializable {
  public MgPoint(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgPoint obj) => Ptr(obj);
  public MgCoordinate GetCoordinate() => new MgCoordinate(GetN("X"), GetN("Y"), GetN("Z"));
}

public class MgPointCollection : MgCollection {
  public MgPointCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgPointCollection obj) => Ptr(obj);
}

public class MgGeometryFactory : MgGuardDisposable {
  public MgGeometryFactory(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgGeometryFactory() : this(HostStub.Host_New(20002), true) { }
  public MgCoordinate CreateCoordinateXYZ(double x, double y, double z) => new MgCoordinate(x, y, z);

  public MgPoint CreatePoint(MgCoordinate coordinate) {
    MgPoint p = new MgPoint(HostStub.Host_New(20000), true);
    p.SetN("X", coordinate.GetX());
    p.SetN("Y", coordinate.GetY());
    p.SetN("Z", coordinate.GetZ());
    return p;
  }
}

// Writes a point as the text "POINT XYZ (x y z)".
public class MgAgfReaderWriter : MgGuardDisposable {
  public MgAgfReaderWriter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgAgfReaderWriter() : this(HostStub.Host_New(20004), true) { }

  /// <summary>
  /// Only points are accepted, and the result is readable text with the MIME type text/plain.
  /// MapGuide's writer accepts any geometry and produces binary AGF data.
  /// </summary>
  public MgByteReader Write(MgPoint geometry) {
    MgCoordinate c = geometry.GetCoordinate();
    string text = string.Format(CultureInfo.InvariantCulture, "POINT XYZ ({0} {1} {2})", c.GetX(), c.GetY(), c.GetZ());
    c.Dispose();
    return new MgByteReader(text, "text/plain");
  }
}

}
