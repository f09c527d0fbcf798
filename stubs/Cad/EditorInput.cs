// Stand-in for the host program's drawing API: selections.
using System;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.EditorInput {

/// <summary>
/// Holds only a copy of ids and cannot be enumerated, unlike AutoCAD's SelectionSet.
/// </summary>
public class SelectionSet {
  private readonly ObjectId[] ids;

  private SelectionSet(ObjectId[] ids) {
    this.ids = (ObjectId[])ids.Clone();
  }

  public static SelectionSet FromObjectIds(ObjectId[] ids) {
    return new SelectionSet(ids);
  }

  public ObjectId[] GetObjectIds() {
    return (ObjectId[])ids.Clone();
  }
}

public class SelectedSubObject {
  public SelectedSubObject(FullSubentityPath path) {
    FullSubentityPath = path;
  }

  public FullSubentityPath FullSubentityPath { get; }
}

}
