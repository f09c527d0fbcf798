using System;
using System.Runtime.InteropServices;
using Autodesk.Gis.Map.Platform.Internal;

namespace Autodesk.Gis.Map.Platform.Internal {

using global::System;
using global::System.Runtime.InteropServices;
/// <summary>
/// Represents a Map Scalebar as instantiated in an AutoCAD drawing.
/// </summary>
public class AcMapScaleBar : global::OSGeo.MapGuide.MgScaleBarBase {
  private global::System.IntPtr swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own native type, while this class keeps the
  /// original pointer for its own calls. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public AcMapScaleBar(global::System.IntPtr cPtr, bool cMemoryOwn) : base(global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBarToMgScaleBarBase(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Wraps no native object and owns nothing, so Dispose makes no native delete call.
  /// </summary>
  protected AcMapScaleBar() : this(global::System.IntPtr.Zero, false) {
  }

  /// <summary>
  /// The finalizer goes through the same path as Dispose. The ownership flag keeps the native
  /// delete to a single run.
  /// </summary>
  ~AcMapScaleBar() {
    Dispose();
  }

  /// <inheritdoc/>
  public override void Dispose() {
          // The native object is deleted only if this wrapper owns it. Wrappers that borrow a
          // pointer leave it alone.
          if (global::System.IntPtr.Zero != swigCPtr && swigCMemOwn) {
        // The flag is cleared before the delete, so a second Dispose (for example from the
        // finalizer) cannot free the object twice.
        swigCMemOwn = false;
        global::OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapScaleBar(swigCPtr);
      }
      // The pointer is zeroed even when it is not owned. Any later call passes a zero pointer to
      // native code.
      swigCPtr = global::System.IntPtr.Zero;
      // The finalizer is no longer needed once Dispose has run.
      global::System.GC.SuppressFinalize(this);
      // Lets the base wrapper release its own view of the object. The ownership flag is already
      // false if this class deleted it.
      base.Dispose();
  }

  /// <summary>
  /// Hides the base getCPtr so the pointer of this exact native type is returned. A null wrapper
  /// gives a zero pointer.
  /// </summary>
  public new static global::System.IntPtr getCPtr(AcMapScaleBar obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

  public bool GetIsLinkedWithViewport() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetIsLinkedWithViewport(swigCPtr);
  }

  public AcMapPrintLayout GetPrintLayout() {
    global::System.IntPtr cPtr = global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetPrintLayout(swigCPtr);
    // Returns null when no layout is attached. Otherwise the wrapper is built for the object's
    // actual native class and given ownership of the pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : (AcMapPrintLayout)global::OSGeo.MapGuide.MapApiPINVOKE.createObject(global::OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), global::OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), global::OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  public void Highlight() {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_Highlight(swigCPtr);
  }

  public void Unhighlight() {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_Unhighlight(swigCPtr);
  }

  public double GetScale() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetScale(swigCPtr);
  }

  public void SetScale(double scale) {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_SetScale(swigCPtr, scale);
  }

  public int GetPrecision() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetPrecision(swigCPtr);
  }

  public void SetPrecision(int precision) {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_SetPrecision(swigCPtr, precision);
  }

  internal long GetLinkedViewportInternal() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetLinkedViewportInternal(swigCPtr);
  }

  internal long GetLinkedEntityInternal() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetLinkedEntityInternal(swigCPtr);
  }

  internal static AcMapScaleBar GetInstanceInternal(long blockReferenceId) {
    global::System.IntPtr cPtr = global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetInstanceInternal(blockReferenceId);
    // Returns null when the block reference has no scale bar. The returned wrapper owns its native
    // pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : (AcMapScaleBar)global::OSGeo.MapGuide.MapApiPINVOKE.createObject(global::OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), global::OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), global::OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal static AcMapScaleBar CreateInstanceInternal(long blockReferenceId) {
    global::System.IntPtr cPtr = global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_CreateInstanceInternal(blockReferenceId);
    // Returns null if native creation fails. The returned wrapper owns its native pointer.
    return (cPtr == global::System.IntPtr.Zero) ? null : (AcMapScaleBar)global::OSGeo.MapGuide.MapApiPINVOKE.createObject(global::OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), global::OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), global::OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

  internal static bool IsScaleBarInternal(long blockReferenceId) {
    return global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_IsScaleBarInternal(blockReferenceId);
  }

  internal void SetLinkedViewportInternal(long viewportEntityId) {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_SetLinkedViewportInternal(swigCPtr, viewportEntityId);
  }

  internal void SetPropertiesInternal(double scaleRatio, double divisionValue, short dispUnits, string unitsLabel) {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_SetPropertiesInternal__SWIG_0(swigCPtr, scaleRatio, divisionValue, dispUnits, unitsLabel);
  }

  internal void SetPropertiesInternal(double scaleRatio, short dispUnits, string unitsLabel, double divisionLengthInPaper) {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_SetPropertiesInternal__SWIG_1(swigCPtr, scaleRatio, dispUnits, unitsLabel, divisionLengthInPaper);
  }

  internal short GetDisplayUnitsInternal() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetDisplayUnitsInternal(swigCPtr);
  }

  internal void SetDisplayUnitsInternal(short units) {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_SetDisplayUnitsInternal(swigCPtr, units);
  }

  internal string GetDisplayUnitsLabelInternal() {
    global::System.IntPtr cPtr = global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetDisplayUnitsLabelInternal(swigCPtr);
    // The text is copied into a managed string before the native buffer is released.
    string label = global::System.Runtime.InteropServices.Marshal.PtrToStringUni(cPtr);
    // The buffer must come from the COM task allocator. It is freed here, so the pointer must not
    // be used again.
    global::System.Runtime.InteropServices.Marshal.FreeCoTaskMem(cPtr);
    return label;
  }

  internal void SetDisplayUnitsLabelInternal(string text) {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_SetDisplayUnitsLabelInternal(swigCPtr, text);
  }

  internal double GetDivisionValueInternal() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetDivisionValueInternal(swigCPtr);
  }

  internal void SetDivisionValueInternal(double divisionValue) {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_SetDivisionValueInternal(swigCPtr, divisionValue);
  }

  internal short GetInteractiveModeInternal() {
    return global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_GetInteractiveModeInternal(swigCPtr);
  }

  internal void SetInteractiveModeInternal(short interactiveMode) {
    global::OSGeo.MapGuide.MapApiPINVOKE.AcMapScaleBar_SetInteractiveModeInternal(swigCPtr, interactiveMode);
  }

  /// <summary>
  /// Gets the linked MapScaleBar instance for the given block reference id.
  /// </summary>
  /// <param name="blockReferenceId">Id of the block reference for which teh MapScaleBar is sought</param>
  /// <returns>Instance of the linked AcMapScaleBar object or NULL if none in the drawing</returns>
  public static AcMapScaleBar GetInstance(Autodesk.AutoCAD.DatabaseServices.ObjectId blockReferenceId) {
    // The ObjectId crosses to native code as its old id pointer, widened to 64 bits.
    return GetInstanceInternal(blockReferenceId.OldIdPtr.ToInt64());
  }

  /// <summary>
  /// Creates an instance of the scalebar for the given block reference id.  
  /// </summary>
  /// <param name="blockReferenceId">Id of the block reference for which a MapScaleBar is to be created</param>
  /// <returns>Instance of the linked AcMapScaleBar object</returns>
  public static AcMapScaleBar CreateInstance(Autodesk.AutoCAD.DatabaseServices.ObjectId blockReferenceId) {
    // Same id conversion as GetInstance.
    return CreateInstanceInternal(blockReferenceId.OldIdPtr.ToInt64());
  }

  /// <summary>
  /// Determines if a block reference is also a scalebar
  /// </summary>
  /// <param name="blockReferenceId">Id of the block reference for which teh MapScaleBar is sought</param>
  /// <returns>True if the block refernece is also a scalebar</returns>
  public static bool IsScaleBar(Autodesk.AutoCAD.DatabaseServices.ObjectId blockReferenceId) {
    return IsScaleBarInternal(blockReferenceId.OldIdPtr.ToInt64());
  }

  /// <summary>
  /// Sets to link the scalebar with an Autocad viewport.  By creating this link, 
  /// the scalebar will always represent the same scale ratio as the viewport.
  /// </summary>
  /// <param name="viewportEntityId">Id of the viewport with which the scalebar is to be linked</param>
  public void SetLinkedViewport(Autodesk.AutoCAD.DatabaseServices.ObjectId viewportEntityId) {
    // Same as the LinkedViewport setter.
    SetLinkedViewportInternal(viewportEntityId.OldIdPtr.ToInt64());
  }

  /// <summary>
  /// Gets or seta the ID of the viewport with that the scalebar is linked. 
  /// Setting this is repeated to the SetLinkedViewport API above
  /// </summary>        
  public Autodesk.AutoCAD.DatabaseServices.ObjectId LinkedViewport {
    get {
      // The 64-bit value is narrowed back to a pointer to rebuild the ObjectId.
      System.IntPtr linkedViewportId = new System.IntPtr(this.GetLinkedViewportInternal());
      return new Autodesk.AutoCAD.DatabaseServices.ObjectId(linkedViewportId);
    }
    set {
      this.SetLinkedViewportInternal(value.OldIdPtr.ToInt64());
    }
  }

  /// <summary>
  /// Gets the ID of the object with which the scalebar is linked. This might be either a viewport or the map entity
  /// </summary>        
  public Autodesk.AutoCAD.DatabaseServices.ObjectId LinkedEntity {
    get {
      // Same id round trip as LinkedViewport.
      System.IntPtr linkedEntityId = new System.IntPtr(this.GetLinkedEntityInternal());
      return new Autodesk.AutoCAD.DatabaseServices.ObjectId(linkedEntityId);
    }
  }

  /// <summary>
  /// Gets or sets the units to display in the scalebar
  /// </summary>
  public Autodesk.AutoCAD.DatabaseServices.UnitsValue DisplayUnits {
    // Native code stores units as a short, so the enum value is cast to short.
    set { SetDisplayUnitsInternal((short)value); }
    // The short is cast straight back. A value with no matching UnitsValue name passes through
    // unchanged.
    get { return (Autodesk.AutoCAD.DatabaseServices.UnitsValue)GetDisplayUnitsInternal(); }
  }

  /// <summary>
  /// Gets or sets the displayed units label in the scalebar
  /// </summary>
  public string DisplayUnitsLabel {
    get { return GetDisplayUnitsLabelInternal(); }
    set { SetDisplayUnitsLabelInternal(value); }
  }

  /// <summary>
  /// Gets or sets the value for the scalebar division (left or right) width in map units (or ground units). 
  /// The division width in paper units (or drawing units) is calculated from this map units value along with scale ratio and display units
  /// </summary>
  public double DivisionValue {
    get { return GetDivisionValueInternal(); }
    set { SetDivisionValueInternal(value); }
  }

  /// <summary>
  /// Returns the active interactive mode. The interactive mode governs how the user can edit the scalebar by clicking its center location
  /// </summary>
  /// <returns>The current interactive mode</returns>        
  public ScaleBarInteractiveMode GetInteractiveMode() {
    // Values outside 0 and 1 are not rejected. They come back as unnamed enum values.
    return (ScaleBarInteractiveMode)GetInteractiveModeInternal();
  }

  /// <summary>
  /// Sets the interactive mode for the scalebar. This mode governs how the scalebar adjusts when the user selects and
  /// moves the center of the scalebar.
  /// </summary>        
  /// <param name="interactiveMode">The interactive mode to apply</param>
  public void SetInteractiveMode(ScaleBarInteractiveMode interactiveMode) {
    SetInteractiveModeInternal((short)interactiveMode);
  }

/// <summary>
/// Controls how the scalebar self adjusts (if active) when the user drags the center of the scalebar in an Autocad drawing
/// </summary>
public enum ScaleBarInteractiveMode
{
  /// <summary>
    /// Preserve division value, but vary width of the scalebar displayed
    /// </summary>
    AdjustWidth = 0,

  /// <summary>
    /// Preserve drawing width of the scalebar, but vary the division value displayed
    /// </summary>
    AdjustDivisionValue = 1
  }

  /// <summary>
  /// Property form of GetInteractiveMode and SetInteractiveMode, with the same casts.
  /// </summary>
  public ScaleBarInteractiveMode InteractiveMode{
    get { return (ScaleBarInteractiveMode)GetInteractiveModeInternal(); }
    set { SetInteractiveModeInternal((short)value); }
  }
	
  /// <summary>
  /// Takes the division in map units. The paper width is derived by native code.
  /// </summary>
  public void SetProperties(double scaleRatio, double divisionValue, Autodesk.AutoCAD.DatabaseServices.UnitsValue dispUnits, string unitsLabel) {
    SetPropertiesInternal(scaleRatio, divisionValue, (short)dispUnits, unitsLabel);
  }

  /// <summary>
  /// Takes the division length in paper units instead. The parameter order differs from the other
  /// overload.
  /// </summary>
  public void SetProperties(double scaleRatio, Autodesk.AutoCAD.DatabaseServices.UnitsValue dispUnits, string unitsLabel, double divisionLengthInPaper) {
    SetPropertiesInternal(scaleRatio, (short)dispUnits, unitsLabel, divisionLengthInPaper);
  }

  /// <summary>
  /// Gets whether the scale bar is linked with a viewport in the drawing
  /// </summary>
  public bool IsLinkedWithViewport {
    get {return GetIsLinkedWithViewport();}
  }

  /// <summary>
  /// Gets the AcMapPrintLayout associated with the scalebar.
  /// </summary>
  public AcMapPrintLayout PrintLayout {
    get {return GetPrintLayout();}
  }

  /// <summary>
  /// Gets or sets the scale ratio for the scalebar
  /// </summary>
  public double Scale {
    get {return GetScale();}
    set {SetScale(value);}
  }

  /// <summary>
  /// Gets or sets the precision for displaying the scalebar values
  /// </summary>
  public int Precision {
    get {return GetPrecision();}
    set {SetPrecision(value);}
  }
}
}
