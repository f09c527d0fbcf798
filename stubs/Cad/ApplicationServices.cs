// Stand-in for the host program's drawing API: documents and the selection marshaler.
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;

namespace Autodesk.AutoCAD.ApplicationServices {

public class Document {
  /// <summary>
  /// Documents are made straight from a drawing here; AutoCAD's Document has no public constructor,
  /// and documents come from the DocumentManager.
  /// </summary>
  public Document(Database database) {
    Database = database;
  }

  public Database Database { get; }
  public TransactionManager TransactionManager { get { return Database.TransactionManager; } }
}

// The host is told which drawing the person works in.
public class DocumentCollection {
  [DllImport("MapApi")] static extern void Host_SetActiveDrawing(long handle);
  private Document active;

  public Document MdiActiveDocument {
    get { return active; }
    set {
      active = value;
      Host_SetActiveDrawing(value == null ? 0 : value.Database.UnmanagedObject.ToInt64());
    }
  }
}

public static class Marshaler {
  // part1 = malloc'd block of int64 [count, id0, id1, ...]; part2 = zero.
  public static void SelectionSetToAdsName(SelectionSet ss, IntPtr adsName) {
    ObjectId[] ids = ss.GetObjectIds();
    IntPtr block = Marshal.AllocHGlobal(8 * (ids.Length + 1));
    Marshal.WriteInt64(block, 0, ids.Length);
    for (int i = 0; i < ids.Length; i++)
      Marshal.WriteInt64(block, 8 * (i + 1), ids[i].OldIdPtr.ToInt64());
    Marshal.WriteIntPtr(adsName, 0, block);
    Marshal.WriteIntPtr(adsName, IntPtr.Size, IntPtr.Zero);
  }

  public static SelectionSet AdsNameToSelectionSet(IntPtr adsName) {
    IntPtr block = Marshal.ReadIntPtr(adsName, 0);
    long count = block == IntPtr.Zero ? 0 : Marshal.ReadInt64(block, 0);
    ObjectId[] ids = new ObjectId[count];
    for (int i = 0; i < count; i++)
      ids[i] = new ObjectId(new IntPtr(Marshal.ReadInt64(block, 8 * (i + 1))));
    return SelectionSet.FromObjectIds(ids);
  }
}

}

namespace Autodesk.AutoCAD.ApplicationServices.Core {

public static class Application {
  public static DocumentCollection DocumentManager { get; } = new DocumentCollection();
}

}
