/*
 * Exposes a native label record as read-only values: feature and element ids, position, rotation,
 * text height, text, expression, alignment, justification and text type. Each Get method calls its
 * native accessor on every use, and each property simply calls its Get method, so nothing is
 * cached and no setters exist. String results arrive as native UTF-16 buffers that the getter
 * copies into a managed string and then frees. Disposal deletes the native record only when this
 * wrapper owns it.
 */
namespace Autodesk.Gis.Map.Platform.Internal {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// class AcMapLabelInfo
/// </summary>
public class AcMapLabelInfo : OSGeo.MapGuide.MgGuardDisposable {
  /// <summary>
  /// Native pointer used by every getter. It becomes zero after Dispose, after which the getters
  /// pass IntPtr.Zero to native code.
  /// </summary>
  private IntPtr swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its MgGuardDisposable view. cMemoryOwn
  /// decides whether Dispose deletes the native record.
  /// </summary>
  public AcMapLabelInfo(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfoToMgGuardDisposable(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  /// <summary>
  /// Uses a zero pointer with no ownership, so Dispose has nothing to delete.
  /// </summary>
  protected AcMapLabelInfo() : this(IntPtr.Zero, false) {
  }

  ~AcMapLabelInfo() {
    Dispose();
  }

  public override void Dispose() {
    // Ownership is cleared before deleting, so a repeated Dispose, or the finalizer, skips the
    // native delete.
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      swigCMemOwn = false;
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapLabelInfo(swigCPtr);
    }
    swigCPtr = IntPtr.Zero;
    // No finalizer run is needed once native cleanup has happened here.
    GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapLabelInfo obj) {
    // A null label maps to IntPtr.Zero for native calls that take a label info.
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

  public int GetFeatureId() {
    int ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetFeatureId(swigCPtr);
    return ret;
  }

  public double GetX() {
    double ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetX(swigCPtr);
    return ret;
  }

  public double GetY() {
    double ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetY(swigCPtr);
    return ret;
  }

  public double GetRotation() {
    double ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetRotation(swigCPtr);
    return ret;
  }

  public double GetTextHeight() {
    double ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetTextHeight(swigCPtr);
    return ret;
  }

  public string GetText() {
    // The returned buffer belongs to the caller. PtrToStringUni copies it into a managed string up
    // to the first null character, and FreeCoTaskMem then releases it, so these two steps must
    // stay in this order.
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetText(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  /// <summary>
  /// The element id is 64-bit, while the feature id above is 32-bit.
  /// </summary>
  public long GetElementId() {
    long ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetElementId(swigCPtr);
    return ret;
  }

  public string GetExpr() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetExpr(swigCPtr);
    string ret = Marshal.PtrToStringUni(cPtr);
    Marshal.FreeCoTaskMem(cPtr);
    return ret;
  }

  /// <summary>
  /// VAlign, HAlign, Justify and TextType are returned as raw shorts; this wrapper does not map
  /// them to named values.
  /// </summary>
  public short GetVAlign() {
    short ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetVAlign(swigCPtr);
    return ret;
  }

  public short GetHAlign() {
    short ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetHAlign(swigCPtr);
    return ret;
  }

  public short GetJustify() {
    short ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetJustify(swigCPtr);
    return ret;
  }

  public short GetTextType() {
    short ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapLabelInfo_GetTextType(swigCPtr);
    return ret;
  }

  /// <summary>
/// FeatureId
/// </summary>
  /// <value>Returns the featureId of the label's featureId.</value>
  public int FeatureId {
    // Each read crosses into native code again, so copying a value into a local avoids repeated
    // calls inside loops.
    get {
        int ret = GetFeatureId();
        return ret;
    }
  }

  /// <summary>
/// X
/// </summary>
  /// <value>Returns the X.</value>
  public double X {
    get {
        double ret = GetX();
        return ret;
    }
  }

  /// <summary>
/// Y
/// </summary>
  /// <value>Returns the Y.</value>
  public double Y {
    get {
        double ret = GetY();
        return ret;
    }
  }

  /// <summary>
/// Rotation
/// </summary>
  /// <value>Returns the rotation.</value>
  public double Rotation {
    get {
        double ret = GetRotation();
        return ret;
    }
  }

  /// <summary>
/// TextHeight
/// </summary>
  /// <value>Returns the text height.</value>
  public double TextHeight {
    get {
        double ret = GetTextHeight();
        return ret;
    }
  }

  /// <summary>
/// Text
/// </summary>
  /// <value>Returns the text string.</value>
  public string Text {
    get {
        // Every read produces a new managed string, with its own native allocation and free.
        string ret = GetText();
        return ret;
    }
  }

  /// <summary>
/// ElementId
/// </summary>
  /// <value>Returns the element Id.</value>
  public long ElementId {
    get {
        long ret = GetElementId();
        return ret;
    }
  }

  /// <summary>
/// Expr
/// </summary>
  /// <value>Returns the expression.</value>
  public string Expr {
    get {
        string ret = GetExpr();
        return ret;
    }
  }

  /// <summary>
/// VAlign
/// </summary>
  /// <value>Returns the vertical alignment.</value>
  public short VAlign {
    get {
        short ret = GetVAlign();
        return ret;
    }
  }

  /// <summary>
/// HAlign
/// </summary>
  /// <value>Returns the horizontal alignment.</value>
  public short HAlign {
    get {
        short ret = GetHAlign();
        return ret;
    }
  }

  /// <summary>
/// Justify
/// </summary>
  /// <value>Returns the justification.</value>
  public short Justify {
    get {
        short ret = GetJustify();
        return ret;
    }
  }

  /// <summary>
/// TextType
/// </summary>
  /// <value>Returns the text type.</value>
  public short TextType {
    get {
        short ret = GetTextType();
        return ret;
    }
  }

}

}
