// Stand-in for the host program's drawing API: the data connection wrapper.
using System;

namespace OSGeo.FDO.Connections {

public interface IConnection {
}

public class IConnectionImp : IConnection {
  internal IConnectionImp(IntPtr cPtr, bool autoDelete) {
    UnmanagedObject = cPtr;
  }

  public IntPtr UnmanagedObject { get; }
}

}
