// Stand-in for the host program's platform library: feature service, readers, schemas, options, commands.
using System;

namespace OSGeo.MapGuide {

// Rows of a reader record: its items are rows (MgPropertyCollection records) and "Position" is the
// current one (-1 before the first ReadNext). Schema-level questions look at the first row until
// ReadNext moves. Pointers returned here carry one reference; the value readers release it.
internal static class Rows {
  static int Pos(MgDisposable r) => r.Has("Position") ? (int)r.GetI("Position") : -1;

  internal static bool ReadNext(MgDisposable r) {
    int count = HostStub.Host_Count(r.CPtr);
    int next = Math.Min(Pos(r) + 1, count);
    r.SetI("Position", next);
    return next < count;
  }

  static IntPtr Row(MgDisposable r) {
    int p = Math.Max(Pos(r), 0);
    return p < HostStub.Host_Count(r.CPtr) ? HostStub.Host_ItemObj(r.CPtr, p) : IntPtr.Zero;
  }

  // Index of the first item of coll named name, or -1.
  internal static int IndexOf(IntPtr coll, string name) {
    int n = HostStub.Host_Count(coll);
    for (int i = 0; i < n; i++)
      if (Use(HostStub.Host_ItemObj(coll, i), q => HostStub.Str(HostStub.Host_GetStr(q, "Name"))) == name) return i;
    return -1;
  }

  internal static IntPtr Find(IntPtr coll, string name) {
    int i = IndexOf(coll, name);
    return i < 0 ? IntPtr.Zero : HostStub.Host_ItemObj(coll, i);
  }

  internal static IntPtr Prop(MgDisposable r, string name) => Use(Row(r), row => Find(row, name));
  internal static IntPtr Prop(MgDisposable r, int index) => Use(Row(r), row => HostStub.Host_ItemObj(row, index));
  internal static int Count(MgDisposable r) => Use(Row(r), HostStub.Host_Count);
  internal static int Index(MgDisposable r, string name) {
    IntPtr row = Row(r);
    return row == IntPtr.Zero ? -1 : Use(row, q => IndexOf(q, name));
  }

  static T Use<T>(IntPtr p, Func<IntPtr, T> f) {
    if (p == IntPtr.Zero) return default(T);
    try { return f(p); } finally { HostStub.Host_Release(p); }
  }

  internal static string Str(IntPtr p) => Use(p, q => HostStub.Str(HostStub.Host_GetStr(q, "Value")));
  internal static long Int(IntPtr p) => Use(p, q => HostStub.Host_GetInt(q, "Value"));
  internal static double Num(IntPtr p) => Use(p, q => HostStub.Host_GetNum(q, "Value"));
  internal static bool Null(IntPtr p) => p == IntPtr.Zero || Use(p, q => HostStub.Host_Has(q, "Value") == 0);
  internal static string Name(IntPtr p) => Use(p, q => HostStub.Str(HostStub.Host_GetStr(q, "Name")));
  internal static int Type(IntPtr p) => Use(p, HostStub.Host_ClassId);
  internal static T Obj<T>(IntPtr p) where T : class => Use(p, q => HostStub.Wrap<T>(HostStub.Host_GetObj(q, "Value")));
}
// "Value": the property whose name an SQL statement refers to as :name.
public class MgParameter : MgNamedSerializable {
  public MgParameter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgParameter(MgProperty value) : this(HostStub.Host_New(11788), true) { SetO("Value", value); }
}

// "Value" is the reader of the inserted feature, in the results of UpdateFeatures.
public class MgFeatureProperty : MgProperty {
  public MgFeatureProperty(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgFeatureReader GetValue() => GetO<MgFeatureReader>("Value");
}

// The row-reading members the feature, data, spatial context and long transaction readers share.
public class MgRowReader : MgSerializable {
  public MgRowReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  private protected IntPtr P(string name) => Rows.Prop(this, name);
  public bool ReadNext() => Rows.ReadNext(this);
  /// <summary>
  /// A name that no column of the current row has gives null, 0 or false here, and IsNull gives
  /// true. The platform's readers raise an error for an unknown property instead.
  /// </summary>
  public string GetString(string name) => Rows.Str(P(name));
  public int GetInt32(string name) => (int)Rows.Int(P(name));
  public long GetInt64(string name) => Rows.Int(P(name));
  public double GetDouble(string name) => Rows.Num(P(name));
  public bool GetBoolean(string name) => Rows.Int(P(name)) != 0;
  public bool IsNull(string name) => Rows.Null(P(name));
  public void Close() => SetI("Closed", 1);
}

public class MgFeatureReader : MgRowReader {
  public MgFeatureReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgByteReader GetGeometry(string name) => Rows.Obj<MgByteReader>(P(name));
  public MgClassDefinition GetClassDefinition() => GetO<MgClassDefinition>("ClassDefinition");
}

public class MgDataReader : MgRowReader {
  public MgDataReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

// Each row holds a "CoordinateSystemWkt" string property.
public class MgSpatialContextReader : MgRowReader {
  public MgSpatialContextReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public string CoordinateSystemWkt => GetString("CoordinateSystemWkt");
}

public class MgLongTransactionReader : MgRowReader {
  public MgLongTransactionReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
}

// The property type of a column is the class id of its property record.
public class MgSqlDataReader : MgSerializable {
  public MgSqlDataReader(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  IntPtr P(string name) => Rows.Prop(this, name);
  IntPtr P(int index) => Rows.Prop(this, index);
  public virtual bool ReadNext() => Rows.ReadNext(this);
  public virtual void Close() => SetI("Closed", 1);
  public virtual int GetPropertyCount() => Rows.Count(this);
  public virtual string GetPropertyName(int index) => Rows.Name(P(index));
  public virtual int GetPropertyIndex(string propertyName) => Rows.Index(this, propertyName);
  public virtual int GetPropertyType(string propertyName) => Rows.Type(P(propertyName));
  public virtual int GetPropertyType(int index) => Rows.Type(P(index));
  public virtual bool IsNull(string propertyName) => Rows.Null(P(propertyName));
  public virtual bool IsNull(int index) => Rows.Null(P(index));
  public virtual bool GetBoolean(string propertyName) => Rows.Int(P(propertyName)) != 0;
  public virtual bool GetBoolean(int index) => Rows.Int(P(index)) != 0;
  public virtual byte GetByte(string propertyName) => (byte)Rows.Int(P(propertyName));
  public virtual byte GetByte(int index) => (byte)Rows.Int(P(index));
  public virtual short GetInt16(string propertyName) => (short)Rows.Int(P(propertyName));
  public virtual short GetInt16(int index) => (short)Rows.Int(P(index));
  public virtual int GetInt32(string propertyName) => (int)Rows.Int(P(propertyName));
  public virtual int GetInt32(int index) => (int)Rows.Int(P(index));
  public virtual long GetInt64(string propertyName) => Rows.Int(P(propertyName));
  public virtual long GetInt64(int index) => Rows.Int(P(index));
  public virtual float GetSingle(string propertyName) => (float)Rows.Num(P(propertyName));
  public virtual float GetSingle(int index) => (float)Rows.Num(P(index));
  public virtual double GetDouble(string propertyName) => Rows.Num(P(propertyName));
  public virtual double GetDouble(int index) => Rows.Num(P(index));
  public virtual string GetString(string propertyName) => Rows.Str(P(propertyName));
  public virtual string GetString(int index) => Rows.Str(P(index));
  public virtual MgDateTime GetDateTime(string propertyName) => Rows.Obj<MgDateTime>(P(propertyName));
  public virtual MgDateTime GetDateTime(int index) => Rows.Obj<MgDateTime>(P(index));
  public virtual MgByteReader GetBLOB(string propertyName) => Rows.Obj<MgByteReader>(P(propertyName));
  public virtual MgByteReader GetBLOB(int index) => Rows.Obj<MgByteReader>(P(index));
  public virtual MgByteReader GetCLOB(string propertyName) => Rows.Obj<MgByteReader>(P(propertyName));
  public virtual MgByteReader GetCLOB(int index) => Rows.Obj<MgByteReader>(P(index));
  public virtual MgByteReader GetGeometry(string propertyName) => Rows.Obj<MgByteReader>(P(propertyName));
  public virtual MgByteReader GetGeometry(int index) => Rows.Obj<MgByteReader>(P(index));
  public virtual MgRaster GetRaster(string propertyName) => Rows.Obj<MgRaster>(P(propertyName));
  public virtual MgRaster GetRaster(int index) => Rows.Obj<MgRaster>(P(index));
  /// <summary>
  /// Throws here, while the platform's MgSqlDataReader.ToXml returns the rows as XML.
  /// </summary>
  public virtual MgByteReader ToXml() => throw HostStub.ByDerived();
}

// Property definitions: "Name"; data properties also "DataType" (the property class id of their values).
public class MgPropertyDefinition : MgNamedSerializable {
  public MgPropertyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal MgPropertyDefinition(int classId, string name) : this(HostStub.Host_New(classId), true) { SetS("Name", name); }
  public string GetName() => GetS("Name");
}

public class MgDataPropertyDefinition : MgPropertyDefinition {
  public MgDataPropertyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgDataPropertyDefinition(string name) : base(11751, name) { }
  public void SetDataType(int dataType) => SetI("DataType", dataType);
  public int GetDataType() => (int)GetI("DataType");
}

public class MgGeometricPropertyDefinition : MgPropertyDefinition {
  public MgGeometricPropertyDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgGeometricPropertyDefinition(string name) : base(11756, name) { }
}

// The items of a class definition record, seen as a collection.
public class MgPropertyDefinitionCollection : MgCollection {
  public MgPropertyDefinitionCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public void Add(MgPropertyDefinition value) => AddO(value);
  public MgPropertyDefinition GetItem(int index) => ItemO<MgPropertyDefinition>(index);
}

// "Name", "IdentityProperty"; items = property definitions.
public class MgClassDefinition : MgNamedSerializable {
  public MgClassDefinition(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgClassDefinition() : this(HostStub.Host_New(11750), true) { }
  public static IntPtr getCPtr(MgClassDefinition obj) => Ptr(obj);
  public string GetName() => GetS("Name");
  public void SetName(string name) => SetS("Name", name);
  /// <summary>
  /// Identity is one property name here, while the platform's MgClassDefinition keeps a collection
  /// of identity property definitions through GetIdentityProperties.
  /// </summary>
  public string GetIdentityProperty() => GetS("IdentityProperty");
  public void SetIdentityProperty(string name) => SetS("IdentityProperty", name);
  public MgPropertyDefinitionCollection GetProperties() => new MgPropertyDefinitionCollection(HostStub.Ref(CPtr), true);
}

// The items of a schema record, seen as a collection.
public class MgClassDefinitionCollection : MgCollection {
  public MgClassDefinitionCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public void Add(MgClassDefinition value) => AddO(value);
  public MgClassDefinition GetItem(int index) => ItemO<MgClassDefinition>(index);
}

// "Name", "Description"; items = class definitions.
public class MgFeatureSchema : MgNamedSerializable {
  public MgFeatureSchema(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgFeatureSchema(string name, string description) : this(HostStub.Host_New(11778), true) {
    SetS("Name", name);
    SetS("Description", description);
  }
  public static IntPtr getCPtr(MgFeatureSchema obj) => Ptr(obj);
  public string GetName() => GetS("Name");
  public MgClassDefinitionCollection GetClasses() => new MgClassDefinitionCollection(HostStub.Ref(CPtr), true);
}

public class MgFeatureSchemaCollection : MgCollection {
  public MgFeatureSchemaCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgFeatureSchemaCollection() : this(HostStub.Host_New(11779), true) { }
  public static IntPtr getCPtr(MgFeatureSchemaCollection obj) => Ptr(obj);
  public void Add(MgFeatureSchema value) => AddO(value);
  public MgFeatureSchema GetItem(int index) => ItemO<MgFeatureSchema>(index);
}

// "Filter": plain equality forms joined by AND; empty selects every row.
public class MgFeatureQueryOptions : MgGuardDisposable {
  public MgFeatureQueryOptions(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgFeatureQueryOptions() : this(HostStub.Host_New(11771), true) { }
  public static IntPtr getCPtr(MgFeatureQueryOptions obj) => Ptr(obj);
  public void SetFilter(string filter) => SetS("Filter", filter);
  // Items: the computed properties, alias = "Count(P)", "Sum(P)", "Min(P)", "Max(P)" or "Avg(P)".
  public void AddComputedProperty(string alias, string expression) => AddO(new MgStringProperty(alias, expression));
}

public class MgFeatureAggregateOptions : MgFeatureQueryOptions {
  public MgFeatureAggregateOptions(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgFeatureAggregateOptions() : this(HostStub.Host_New(11772), true) { }
  public static IntPtr getCPtr(MgFeatureAggregateOptions obj) => Ptr(obj);
}

// The stand-in's command type codes, kept by commands as "CommandType".
public class MgFeatureCommandType {
  public const int InsertFeatures = 1;
  public const int UpdateFeatures = 2;
  public const int DeleteFeatures = 3;
  public const int LockFeatures = 4;
  public const int UnlockFeatures = 5;
}

// Commands: "ClassName", "Properties" (obj), "Filter", "CommandType".
public class MgFeatureCommand : MgGuardDisposable {
  public MgFeatureCommand(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  internal MgFeatureCommand(int classId, string className, int commandType) : this(HostStub.Host_New(classId), true) {
    SetS("ClassName", className);
    SetI("CommandType", commandType);
  }
  public virtual int GetCommandType() => (int)GetI("CommandType");
}

public class MgInsertFeatures : MgFeatureCommand {
  public MgInsertFeatures(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgInsertFeatures(string className, MgPropertyCollection propertyValues) : base(11776, className, MgFeatureCommandType.InsertFeatures) { SetO("Properties", propertyValues); }
}

public class MgUpdateFeatures : MgFeatureCommand {
  public MgUpdateFeatures(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgUpdateFeatures(string className, MgPropertyCollection propertyValues, string filter) : base(11777, className, MgFeatureCommandType.UpdateFeatures) {
    SetO("Properties", propertyValues);
    SetS("Filter", filter);
  }
}

public class MgDeleteFeatures : MgFeatureCommand {
  public MgDeleteFeatures(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgDeleteFeatures(string className, string filter) : base(11775, className, MgFeatureCommandType.DeleteFeatures) { SetS("Filter", filter); }
}

public class MgFeatureCommandCollection : MgCollection {
  public MgFeatureCommandCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgFeatureCommandCollection() : this(HostStub.Host_New(11774), true) { }
  public static IntPtr getCPtr(MgFeatureCommandCollection obj) => Ptr(obj);
  public void Add(MgFeatureCommand value) => AddO(value);
  public MgFeatureCommand GetItem(int index) => ItemO<MgFeatureCommand>(index);
}

public class MgTransaction : MgGuardDisposable {
  public MgTransaction(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgTransaction obj) => Ptr(obj);
  public virtual MgResourceIdentifier GetFeatureSource() => GetO<MgResourceIdentifier>("FeatureSource");
  /// <summary>
  /// Commit, both Rollbacks and the save-point members throw here unless a derived class overrides
  /// them. A transaction from the platform's BeginTransaction carries them out.
  /// </summary>
  public virtual void Commit() => throw HostStub.ByDerived();
  public virtual void Rollback() => throw HostStub.ByDerived();
  public virtual void Rollback(string savePointName) => throw HostStub.ByDerived();
  public virtual string AddSavePoint(string suggestName) => throw HostStub.ByDerived();
  public virtual void ReleaseSavePoint(string savePointName) => throw HostStub.ByDerived();
}

public class MgFeatureSourceParams : MgGuardDisposable {
  public MgFeatureSourceParams(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public static IntPtr getCPtr(MgFeatureSourceParams obj) => Ptr(obj);
}

// "ProviderName", "SpatialContextName", "SrsWkt", "FeatureSchema" (obj), "FileName".
public class MgFileFeatureSourceParams : MgFeatureSourceParams {
  public MgFileFeatureSourceParams(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public MgFileFeatureSourceParams(string providerName, string spatialContextName, string srsWkt, MgFeatureSchema featureSchema)
      : this(HostStub.Host_New(11786), true) {
    SetS("ProviderName", providerName);
    SetS("SpatialContextName", spatialContextName);
    SetS("SrsWkt", srsWkt);
    SetO("FeatureSchema", featureSchema);
  }
  public string FileName {
    get => GetS("FileName");
    set => SetS("FileName", value);
  }
}

// The native feature service does its work through AcMapFeatureService.
public class MgFeatureService : MgService {
  public MgFeatureService(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

  /// <summary>
  /// Every member of this class throws the exception HostStub.ByDerived returns unless a derived
  /// class overrides it, while the platform's MgFeatureService carries the call into the native
  /// service.
  /// </summary>
  public virtual MgByteReader DescribeWfsFeatureType(MgResourceIdentifier featureSourceId, MgStringCollection featureClasses) => throw HostStub.ByDerived();
  public virtual MgByteReader DescribeWfsFeatureType(MgResourceIdentifier featureSourceId, MgStringCollection featureClasses, string namespacePrefix, string namespaceUrl) => throw HostStub.ByDerived();
  public virtual MgByteReader EnumerateDataStores(string providerName, string partialConnString) => throw HostStub.ByDerived();
  public virtual MgByteReader GetCapabilities(string providerName) => throw HostStub.ByDerived();
  public virtual MgByteReader GetCapabilities(string providerName, string connectionString) => throw HostStub.ByDerived();
  public virtual MgByteReader GetFeatureProviders() => throw HostStub.ByDerived();
  public virtual MgByteReader GetSchemaMapping(string providerName, string partialConnString) => throw HostStub.ByDerived();
  public virtual MgByteReader GetWfsFeature(MgResourceIdentifier featureSourceId, string featureClass, MgStringCollection requiredProperties, string srs, string filter, int maxFeatures) => throw HostStub.ByDerived();
  public virtual MgByteReader GetWfsFeature(MgResourceIdentifier featureSourceId, string featureClass, MgStringCollection requiredProperties, string srs, string filter, int maxFeatures, string wfsVersion, string outputFormat, string sortCriteria, string namespacePrefix, string namespaceUrl) => throw HostStub.ByDerived();
  public virtual MgClassDefinition GetClassDefinition(MgResourceIdentifier resource, string schemaName, string className) => throw HostStub.ByDerived();
  public virtual MgDataReader SelectAggregate(MgResourceIdentifier resource, string className, MgFeatureAggregateOptions option) => throw HostStub.ByDerived();
  public virtual MgFeatureReader GetLockedFeatures(MgResourceIdentifier resource, string className, MgFeatureQueryOptions options) => throw HostStub.ByDerived();
  public virtual MgFeatureReader InsertFeatures(MgResourceIdentifier resource, string className, MgBatchPropertyCollection batchPropertyValues) => throw HostStub.ByDerived();
  public virtual MgFeatureReader InsertFeatures(MgResourceIdentifier resource, string className, MgBatchPropertyCollection batchPropertyValues, MgTransaction trans) => throw HostStub.ByDerived();
  public virtual MgFeatureReader InsertFeatures(MgResourceIdentifier resource, string className, MgPropertyCollection propertyValues) => throw HostStub.ByDerived();
  public virtual MgFeatureReader InsertFeatures(MgResourceIdentifier resource, string className, MgPropertyCollection propertyValues, MgTransaction trans) => throw HostStub.ByDerived();
  public virtual MgFeatureReader SelectFeatures(MgResourceIdentifier resource, string className, MgFeatureQueryOptions option) => throw HostStub.ByDerived();
  public virtual MgFeatureReader SelectFeatures(MgResourceIdentifier resource, string className, MgFeatureQueryOptions options, string coordinateSystem) => throw HostStub.ByDerived();
  public virtual MgFeatureSchemaCollection DescribeSchema(MgResourceIdentifier resource, string schemaNam) => throw HostStub.ByDerived();
  public virtual MgFeatureSchemaCollection DescribeSchema(MgResourceIdentifier resource, string schemaNam, MgStringCollection classNames) => throw HostStub.ByDerived();
  public virtual MgFeatureSchemaCollection XmlToSchema(string xml) => throw HostStub.ByDerived();
  public virtual MgLongTransactionReader GetLongTransactions(MgResourceIdentifier resource, bool bActiveOnly) => throw HostStub.ByDerived();
  public virtual MgPropertyCollection UpdateFeatures(MgResourceIdentifier resource, MgFeatureCommandCollection commands, MgTransaction transaction) => throw HostStub.ByDerived();
  public virtual MgPropertyCollection UpdateFeatures(MgResourceIdentifier resource, MgFeatureCommandCollection commands, bool useTransaction) => throw HostStub.ByDerived();
  public virtual MgSpatialContextReader GetSpatialContexts(MgResourceIdentifier resource, bool bActiveOnly) => throw HostStub.ByDerived();
  public virtual MgSqlDataReader ExecuteSqlQuery(MgResourceIdentifier resource, string sqlStatement) => throw HostStub.ByDerived();
  public virtual MgSqlDataReader ExecuteSqlQuery(MgResourceIdentifier resource, string sqlStatement, MgParameterCollection parameters, MgTransaction transaction) => throw HostStub.ByDerived();
  public virtual MgStringCollection GetClasses(MgResourceIdentifier resource, string schemaNam) => throw HostStub.ByDerived();
  public virtual MgStringCollection GetConnectionPropertyValues(string providerName, string propertyName, string partialConnString) => throw HostStub.ByDerived();
  public virtual MgStringCollection GetSchemas(MgResourceIdentifier resourc) => throw HostStub.ByDerived();
  public virtual MgTransaction BeginTransaction(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual bool SetLongTransaction(MgResourceIdentifier featureSourceId, string longTransactionName) => throw HostStub.ByDerived();
  public virtual bool TestConnection(MgResourceIdentifier resource) => throw HostStub.ByDerived();
  public virtual bool TestConnection(string providerName, string connectionString) => throw HostStub.ByDerived();
  public virtual int DeleteFeatures(MgResourceIdentifier resource, string className, string filter) => throw HostStub.ByDerived();
  public virtual int DeleteFeatures(MgResourceIdentifier resource, string className, string filter, MgTransaction trans) => throw HostStub.ByDerived();
  public virtual int ExecuteSqlNonQuery(MgResourceIdentifier resource, string sqlNonSelectStatement) => throw HostStub.ByDerived();
  public virtual int ExecuteSqlNonQuery(MgResourceIdentifier resource, string sqlNonSelectStatement, MgParameterCollection parameters, MgTransaction transaction) => throw HostStub.ByDerived();
  public virtual int UpdateMatchingFeatures(MgResourceIdentifier resource, string className, MgPropertyCollection properties, string filter) => throw HostStub.ByDerived();
  public virtual int UpdateMatchingFeatures(MgResourceIdentifier resource, string className, MgPropertyCollection properties, string filter, MgTransaction trans) => throw HostStub.ByDerived();
  public virtual string DescribeSchemaAsXml(MgResourceIdentifier resource, string schemaNam) => throw HostStub.ByDerived();
  public virtual string DescribeSchemaAsXml(MgResourceIdentifier resource, string schemaNam, MgStringCollection classNames) => throw HostStub.ByDerived();
  public virtual string SchemaToXml(MgFeatureSchemaCollection schema) => throw HostStub.ByDerived();
  public virtual void ApplySchema(MgResourceIdentifier resource, MgFeatureSchema schema) => throw HostStub.ByDerived();
  public virtual void CreateFeatureSource(MgResourceIdentifier resource, MgFeatureSourceParams sourceParams) => throw HostStub.ByDerived();
}

}
