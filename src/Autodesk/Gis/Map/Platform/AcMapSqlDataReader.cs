using System;
using System.Runtime.InteropServices;

namespace Autodesk.Gis.Map.Platform {

/**
* The reader interface for iterating over forward-only data streams.
*/
public class AcMapSqlDataReader : OSGeo.MapGuide.MgSqlDataReader {
  /// <summary>
  /// Kept separately from the base class pointer, because the base class holds the pointer after
  /// conversion to the MgSqlDataReader view.
  /// </summary>
  private global::System.IntPtr swigCPtr;

  public AcMapSqlDataReader(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReaderToMgSqlDataReader(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
  }

  protected AcMapSqlDataReader() : this(global::System.IntPtr.Zero, false) {
  }

  ~AcMapSqlDataReader() {
    Dispose();
  }

  /// <summary>
  /// Dispose frees the native reader memory; calling Close first releases the reader's open
  /// resources, as Close's own note states.
  /// </summary>
  public override void Dispose() {
    if(swigCPtr != global::System.IntPtr.Zero) {
      if(swigCMemOwn) {
        swigCMemOwn = false;
        OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapSqlDataReader(swigCPtr);
      }
      swigCPtr = global::System.IntPtr.Zero;
    }
    global::System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  public static global::System.IntPtr getCPtr(AcMapSqlDataReader obj) {
    return (obj == null) ? global::System.IntPtr.Zero : obj.swigCPtr;
  }

/**
* Moves the reader to the next record.
*/
  public override bool ReadNext() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_ReadNext(swigCPtr);
  }

/**
* Gets the count of properties in the record.
*/
  public override int GetPropertyCount() {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetPropertyCount(swigCPtr);
  }

/**
* Gets name of the property at the specified index.
*/
  public override string GetPropertyName(int index) {
    // The native string is copied into a managed string before its buffer is freed, so the
    // returned value stays valid after the free.
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetPropertyName(swigCPtr, index);
    string ret = Marshal.PtrToStringUni(ptr);
    // The native call hands over a buffer allocated from the COM task memory heap, and this method
    // must free it exactly once.
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

/**
* Gets index of the specified property.
*/
  public override int GetPropertyIndex(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetPropertyIndex(swigCPtr, propertyName);
  }

/**
* Gets the data type name of the property specified by name.
*/
  public override int GetPropertyType(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetPropertyType__SWIG_0(swigCPtr, propertyName);
  }

/**
* Gets the data type of the property specified by index.
*/
  public override int GetPropertyType(int index) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetPropertyType__SWIG_1(swigCPtr, index);
  }

/**
* Returns true if value contained by the specified property is null or false otherwise.
*/
  public override bool IsNull(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_IsNull__SWIG_0(swigCPtr, propertyName);
  }

/**
* Gets the value of the specified property as a Boolean.
*/
  public override bool GetBoolean(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetBoolean__SWIG_0(swigCPtr, propertyName);
  }

/**
* Gets the value of the specified property as a byte.
*/
  public override byte GetByte(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetByte__SWIG_0(swigCPtr, propertyName);
  }

/**
* Gets the value of the specified property as a MgDateTime.
*/
  public override OSGeo.MapGuide.MgDateTime GetDateTime(string propertyName) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetDateTime__SWIG_0(swigCPtr, propertyName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgDateTime)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Gets the value of the specified property as a single precision floating point number.
*/
  public override float GetSingle(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetSingle__SWIG_0(swigCPtr, propertyName);
  }

/**
* Gets the value of the specified property as a double precision floating point.
*/
  public override double GetDouble(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetDouble__SWIG_0(swigCPtr, propertyName);
  }

/**
* Gets the value of the specified property as a 16-bit signed integer.
*/
  public override short GetInt16(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetInt16__SWIG_0(swigCPtr, propertyName);
  }

/**
* Gets the value of the specified property as a 32-bit signed integer.
*/
  public override int GetInt32(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetInt32__SWIG_0(swigCPtr, propertyName);
  }

/**
* Gets the value of the specified property as a 64-bit signed integer.
*/
  public override long GetInt64(string propertyName) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetInt64__SWIG_0(swigCPtr, propertyName);
  }

/**
* Gets the value of the specified property as a string.
*/
  public override string GetString(string propertyName) {
    // Copied into a managed string before the native buffer is freed; a zero pointer gives a null
    // string, not an empty one.
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetString__SWIG_0(swigCPtr, propertyName);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

/**
* Gets the value of the specified property as an MgByteReader.
*/
  public override OSGeo.MapGuide.MgByteReader GetBLOB(string propertyName) {
    // Large-object values come back as a byte reader that owns its native data, or as null when
    // the native call returns a zero pointer.
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetBLOB__SWIG_0(swigCPtr, propertyName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Gets the value of the specified property as an MgByteReader.
*/
  public override OSGeo.MapGuide.MgByteReader GetCLOB(string propertyName) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetCLOB__SWIG_0(swigCPtr, propertyName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Gets the value of the specified property as an MgByteReader.
*/
  public override OSGeo.MapGuide.MgByteReader GetGeometry(string propertyName) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetGeometry__SWIG_0(swigCPtr, propertyName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Gets the value of the specified property as a raster.
*/
  public override OSGeo.MapGuide.MgRaster GetRaster(string propertyName) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetRaster__SWIG_0(swigCPtr, propertyName);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgRaster)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Returns true if the value contained by the specified property is null or false otherwise.
*/
  public override bool IsNull(int index) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_IsNull__SWIG_1(swigCPtr, index);
  }

/**
* Gets the value of the specified property as a Boolean.
*/
  public override bool GetBoolean(int index) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetBoolean__SWIG_1(swigCPtr, index);
  }

/**
* Gets the value of the specified property as a Byte.
*/
  public override byte GetByte(int index) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetByte__SWIG_1(swigCPtr, index);
  }

/**
* Gets the value of the specified property as a MgDateTime.
*/
  public override OSGeo.MapGuide.MgDateTime GetDateTime(int index) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetDateTime__SWIG_1(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgDateTime)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Gets the value of the specified property as a single precision floating point number.
*/
  public override float GetSingle(int index) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetSingle__SWIG_1(swigCPtr, index);
  }

/**
* Gets the value of the specified property as a double precision floating point.
*/
  public override double GetDouble(int index) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetDouble__SWIG_1(swigCPtr, index);
  }

/**
* Gets the value of the specified property as a 16-bit signed integer.
*/
  public override short GetInt16(int index) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetInt16__SWIG_1(swigCPtr, index);
  }

/**
* Gets the value of the specified property as a 32-bit signed integer.
*/
  public override int GetInt32(int index) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetInt32__SWIG_1(swigCPtr, index);
  }

/**
* Gets the value of the specified property as a 64-bit signed integer.
*/
  public override long GetInt64(int index) {
    return OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetInt64__SWIG_1(swigCPtr, index);
  }

/**
* Gets the value of the specified property as a string.
*/
  public override string GetString(int index) {
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetString__SWIG_1(swigCPtr, index);
    string ret = Marshal.PtrToStringUni(ptr);
    Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

/**
* Gets the value of the specified property as an MgByteReader.
*/
  public override OSGeo.MapGuide.MgByteReader GetBLOB(int index) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetBLOB__SWIG_1(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Gets the value of the specified property as an MgByteReader.
*/
  public override OSGeo.MapGuide.MgByteReader GetCLOB(int index) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetCLOB__SWIG_1(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Gets the value of the specified property as an MgByteReader.
*/
  public override OSGeo.MapGuide.MgByteReader GetGeometry(int index) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetGeometry__SWIG_1(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Gets the value of the specified property as a raster.
*/
  public override OSGeo.MapGuide.MgRaster GetRaster(int index) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_GetRaster__SWIG_1(swigCPtr, index);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgRaster)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

/**
* Closes the reader and releases all of its resources.
*/
  public override void Close() {
    // Close releases the native reader's resources but not this wrapper; Dispose is still needed
    // afterwards to free the native object itself.
    OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_Close(swigCPtr);
  }

/**
* Converts the record into an XML document
*/
  public override OSGeo.MapGuide.MgByteReader ToXml() {
    // Returns null when the native call yields a zero pointer; otherwise the XML comes back as a
    // byte reader that owns its native buffer.
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapSqlDataReader_ToXml(swigCPtr);
    return (cPtr == global::System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
  }

}

}
