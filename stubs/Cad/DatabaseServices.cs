// Stand-in for the host program's drawing API: drawings, ids and drawing objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Geometry;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.DatabaseServices {

// A plain in-memory drawing, known to both sides by its handle.
public class Database : RXObject, IDisposable {
  private static readonly Dictionary<long, Database> registry = new Dictionary<long, Database>();
  private readonly Dictionary<long, DBObject> objects = new Dictionary<long, DBObject>();
  private long nextSerial = 1;

  public Database() {
    UnmanagedObject = Marshal.AllocHGlobal(8);
    lock (registry) registry[UnmanagedObject.ToInt64()] = this;
    TransactionManager = new TransactionManager();
    LayerTableId = Add(new LayerTable(this));
  }

  public event EventHandler DatabaseToBeDestroyed;

  public TransactionManager TransactionManager { get; }
  public ObjectId LayerTableId { get; }

  // Stand-in helper: stores an object in the drawing and returns its id.
  public ObjectId Add(DBObject obj) {
    long serial;
    lock (objects) {
      serial = nextSerial++;
      objects[serial] = obj;
    }
    IntPtr p = Marshal.AllocHGlobal(16);
    Marshal.WriteInt64(p, 0, UnmanagedObject.ToInt64());
    Marshal.WriteInt64(p, 8, serial);
    // The map library reads the drawing's layouts and what is drawn on them.
    if (obj is Layout || !obj.OwnerId.IsNull)
      Host_DrawingObject(p.ToInt64(), obj.OwnerId.OldIdPtr.ToInt64(), obj.GetType().Name,
                         (obj as Layout)?.LayoutName ?? (obj as BlockReference)?.Name);
    return new ObjectId(p);
  }

  // Stand-in helper: stores an entity drawn on another object of the drawing (e.g. a layout).
  public ObjectId Add(DBObject obj, ObjectId ownerId) {
    obj.OwnerId = ownerId;
    return Add(obj);
  }

  // Stand-in helper: what the drawing holds, in the order it was added.
  public DBObject[] GetObjects() {
    lock (objects) {
      var serials = new List<long>(objects.Keys);
      serials.Sort();
      return serials.ConvertAll(s => objects[s]).ToArray();
    }
  }

  // The map library draws text on a layer of a drawing through this door, or a block reference named by
  // the text on a layout: it gets the new object's id, or 0 if the id names no layer or layout of a
  // known drawing.
  delegate long TextWriter(long layerId, [MarshalAs(UnmanagedType.LPWStr)] string text, double x, double y, double height);
  [DllImport("MapApi")] static extern void Host_SetTextWriter(TextWriter writer);
  static readonly TextWriter textWriter = WriteText;
  static Database() { Host_SetTextWriter(textWriter); }

  static long WriteText(long layerId, string text, double x, double y, double height) {
    try {
      ObjectId layer = new ObjectId(new IntPtr(layerId));
      if (layer.GetStored() is Layout) return layer.Database.Add(new BlockReference { Name = text }, layer).OldIdPtr.ToInt64();
      if (layerId == 0 || !(layer.GetStored() is LayerTableRecord)) return 0;
      var mtext = new MText { Contents = text, Location = new Point3d(x, y, 0), TextHeight = height, LayerId = layer };
      return layer.Database.Add(mtext).OldIdPtr.ToInt64();
    } catch (Exception) {
      return 0;
    }
  }

  [DllImport("MapApi")]
  static extern void Host_DrawingObject(long id, long ownerId, [MarshalAs(UnmanagedType.LPStr)] string kind,
                                        [MarshalAs(UnmanagedType.LPWStr)] string name);

  internal DBObject Get(long serial) {
    lock (objects) return objects.TryGetValue(serial, out DBObject o) ? o : null;
  }

  internal static Database Find(long handle) {
    lock (registry) return registry.TryGetValue(handle, out Database db) ? db : null;
  }

  // Raises the event while the drawing is still registered, then unregisters it.
  public void Dispose() {
    if (Find(UnmanagedObject.ToInt64()) == null)
      return;
    DatabaseToBeDestroyed?.Invoke(this, EventArgs.Empty);
    lock (registry) registry.Remove(UnmanagedObject.ToInt64());
  }
}

// Points to two 64-bit words: the owning drawing's handle and a serial.
public struct ObjectId {
  public ObjectId(IntPtr oldIdPtr) {
    OldIdPtr = oldIdPtr;
  }

  public static ObjectId Null { get { return new ObjectId(IntPtr.Zero); } }
  public IntPtr OldIdPtr { get; }
  public bool IsNull { get { return OldIdPtr == IntPtr.Zero; } }

  public Database Database {
    get { return IsNull ? null : Database.Find(Marshal.ReadInt64(OldIdPtr, 0)); }
  }

  public RXClass ObjectClass {
    get {
      DBObject obj = GetStored();
      return RXObject.GetClass(obj == null ? typeof(DBObject) : obj.GetType());
    }
  }

  internal DBObject GetStored() {
    Database db = Database;
    return db == null ? null : db.Get(Marshal.ReadInt64(OldIdPtr, 8));
  }
}

public class TransactionManager {
  public Transaction StartTransaction() {
    return new Transaction();
  }
}

public class Transaction : IDisposable {
  public DBObject GetObject(ObjectId id, OpenMode mode) {
    DBObject obj = id.GetStored();
    if (obj == null)
      throw new ArgumentException("The id does not name an object of a known drawing.");
    return obj;
  }

  public void Dispose() {
  }
}

public enum OpenMode { ForRead, ForWrite }

public class DBObject : RXObject {
  public ObjectId OwnerId { get; internal set; }
}

// A paper-space layout of the drawing.
public class Layout : DBObject {
  public string LayoutName { get; set; }
}

public class BlockReference : DBObject {
  public string Name { get; set; }
}

public class MText : DBObject {
  public ObjectId LayerId { get; set; }
  public string Contents { get; set; }
  public double TextHeight { get; set; }
  public double Rotation { get; set; }
  public Point3d Location { get; set; }
  public AttachmentPoint Attachment { get; set; }
}

public class DBText : DBObject {
  public string TextString { get; set; }
  public double Height { get; set; }
  public double Rotation { get; set; }
  public Point3d Position { get; set; }
}

public class LayerTable : DBObject, IEnumerable {
  private readonly Database database;
  private readonly List<ObjectId> ids = new List<ObjectId>();

  internal LayerTable(Database database) {
    this.database = database;
  }

  // Stand-in helper: stores the record in the drawing and lists it here.
  public ObjectId Add(LayerTableRecord record) {
    ObjectId id = database.Add(record);
    ids.Add(id);
    return id;
  }

  public IEnumerator GetEnumerator() {
    return ids.ToArray().GetEnumerator();
  }
}

public class LayerTableRecord : DBObject {
  public string Name { get; set; }
}

public class Viewport : DBObject {
}

public enum AttachmentPoint {
  TopLeft = 1, TopCenter = 2, TopRight = 3,
  MiddleLeft = 4, MiddleCenter = 5, MiddleRight = 6,
  BottomLeft = 7, BottomCenter = 8, BottomRight = 9,
  TopMid = 10, MiddleMid = 11, BottomMid = 12
}

public enum UnitsValue {
  Undefined = 0, Inches = 1, Feet = 2, Miles = 3, Millimeters = 4,
  Centimeters = 5, Meters = 6, Kilometers = 7
}

public class ObjectIdCollection : IEnumerable {
  private readonly List<ObjectId> ids = new List<ObjectId>();

  public ObjectIdCollection() {
  }

  public ObjectIdCollection(ObjectId[] ids) {
    this.ids.AddRange(ids);
  }

  public void Add(ObjectId id) {
    ids.Add(id);
  }

  public IEnumerator GetEnumerator() {
    return ids.GetEnumerator();
  }
}

public enum SubentityType { Null = 0, Face = 1, Edge = 2, Vertex = 3 }

public struct SubentityId {
  public SubentityId(SubentityType type, IntPtr index) {
    Type = type;
    IndexPtr = index;
  }

  public SubentityType Type { get; }
  public IntPtr IndexPtr { get; }
}

public struct FullSubentityPath {
  private readonly ObjectId[] ids;

  public FullSubentityPath(ObjectId[] ids, SubentityId subentId) {
    this.ids = (ObjectId[])ids.Clone();
    SubentId = subentId;
  }

  public SubentityId SubentId { get; }

  public ObjectId[] GetObjectIds() {
    return (ObjectId[])ids.Clone();
  }
}

}
