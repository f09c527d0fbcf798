// Stand-in for the host program's drawing API: runtime classes and wrappers.
using System;
using Autodesk.AutoCAD.DatabaseServices;

namespace Autodesk.AutoCAD.Runtime {

public class DisposableWrapper {
  public IntPtr UnmanagedObject { get; protected set; }
}

public class RXObject : DisposableWrapper {
  public static RXClass GetClass(System.Type type) {
    return new RXClass(type);
  }

  // Returns the drawing registered under that handle, or null.
  public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete) {
    return Database.Find(unmanagedPointer.ToInt64());
  }
}

public class RXClass : RXObject {
  private readonly System.Type type;

  public RXClass(System.Type type) {
    this.type = type;
  }

  public bool IsDerivedFrom(RXClass other) {
    return other.type.IsAssignableFrom(type);
  }
}

}
