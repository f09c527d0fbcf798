using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Map.Platform.Internal;

namespace Autodesk.Gis.Map.Platform.Internal {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Provides event data for the SchemaEditorOpening event
/// </summary>
public class SchemaEditorOpeningEventArgs : AcMapEventArgs {
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to AcMapEventArgs, while this class keeps the original for
  /// its own calls.
  /// </summary>
  public SchemaEditorOpeningEventArgs(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::OSGeo.MapGuide.MapApiPINVOKE.SchemaEditorOpeningEventArgsToAcMapEventArgs(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Wraps nothing and owns nothing.
  /// </summary>
  protected SchemaEditorOpeningEventArgs() : this(System.IntPtr.Zero, false) {
  }

  ~SchemaEditorOpeningEventArgs() {
    Dispose();
  }

  /// <inheritdoc/>
  public override void Dispose() {
      // Deletes only an owned object. The flag is cleared first so a repeated Dispose does not
      // free it twice.
      if (System.IntPtr.Zero != swigCPtr && swigCMemOwn) {
        swigCMemOwn = false;
        global::OSGeo.MapGuide.MapApiPINVOKE.delete_SchemaEditorOpeningEventArgs(swigCPtr);
      }
      // Zeroed even when not owned, so later calls pass a zero pointer.
      swigCPtr = System.IntPtr.Zero;
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }

  public new static System.IntPtr getCPtr(SchemaEditorOpeningEventArgs obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  /// <summary>
  /// Creates a new native args object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public SchemaEditorOpeningEventArgs(global::OSGeo.MapGuide.MgResourceIdentifier featureSourceID) : this(global::OSGeo.MapGuide.MapApiPINVOKE.new_SchemaEditorOpeningEventArgs(global::OSGeo.MapGuide.MgResourceIdentifier.getCPtr(featureSourceID)), true) {
  }

  /// <summary>
  /// Gets the Feature Source ID.
  /// </summary>
  /// <returns>SchemaEditorOpeningEventArgs::GetFeatureSourceId.</returns>
  public global::OSGeo.MapGuide.MgResourceIdentifier GetFeatureSourceId() {
    global::System.IntPtr cPtr = global::OSGeo.MapGuide.MapApiPINVOKE.SchemaEditorOpeningEventArgs_GetFeatureSourceId(swigCPtr);
    // Returns null when no id is set. The returned wrapper owns its native pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : (global::OSGeo.MapGuide.MgResourceIdentifier)global::OSGeo.MapGuide.MapApiPINVOKE.createObject(global::OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), global::OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), global::OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  /// <summary>
  /// Cancel the event.
  /// </summary>
  /// <param name="message">Input the message [String].</param>
  public void SetCanceled(string message) {
    global::OSGeo.MapGuide.MapApiPINVOKE.SchemaEditorOpeningEventArgs_SetCanceled(swigCPtr, message);
  }

  /// <summary>
  /// Get the canceled value.
  /// </summary>
  /// <returns>SchemaEditorOpeningEventArgs::Canceled.</returns>
  public bool Canceled() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.SchemaEditorOpeningEventArgs_Canceled(swigCPtr);
  }

  /// <summary>
  /// Get the cancel message.
  /// </summary>
  /// <returns>SchemaEditorOpeningEventArgs::Message.</returns>
  public string Message() {
    System.IntPtr cPtr = global::OSGeo.MapGuide.MapApiPINVOKE.SchemaEditorOpeningEventArgs_Message(swigCPtr);
    // Copied into managed memory first, because the buffer is freed on the next line.
    string message = System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return message;
  }

  /// <summary>
  /// Sets the object to handled
  /// </summary>
  public void SetHandled() {
    global::OSGeo.MapGuide.MapApiPINVOKE.SchemaEditorOpeningEventArgs_SetHandled(swigCPtr);
  }

  /// <summary>
  /// Gets whether the event has been handled
  /// </summary>
  /// <returns>True if the event has been handled</returns>
  public bool Handled() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.SchemaEditorOpeningEventArgs_Handled(swigCPtr);
  }

  /// <summary>
  /// Returns the ClassID of this class.
  /// </summary>
  /// <returns>An int indicating the class ID</returns>
  public override int GetClassId() {
    // Asks native code for the class id of the actual object.
    return global::OSGeo.MapGuide.MapApiPINVOKE.SchemaEditorOpeningEventArgs_GetClassId(swigCPtr);
  }
}
}
