/*
 * Declares the native entry points of the MapApi library and connects that library back to .NET
 * the first time MapApiPINVOKE is used. Static field initializers run in textual order. They
 * create the two exception helpers and the string helper, whose static constructors give native
 * code StdCall callbacks. They then build one delegate per native event and pass each one to
 * RegisterEventCallback. Only after all of that does the static constructor fill the class-id
 * tables. When native code reports an error it calls one of the exception callbacks, which leaves
 * a .NET exception in the per-thread slot of SWIGPendingException and chains any exception already
 * waiting there. The remaining members are DllImport declarations that pass native objects as
 * IntPtr, send most strings as UTF-16 and return text as raw pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide {

internal partial class MapApiPINVOKE {
  /// <summary>
  /// Turns native error reports into pending .NET exceptions. Its static constructor hands native
  /// code one callback per exception type. When native code calls one, the matching SetPending
  /// method builds the exception and stores it in SWIGPendingException for the current thread.
  /// Nothing here throws; the exception only waits in the slot until something calls Retrieve.
  /// </summary>
  class SWIGExceptionHelper {

    /// <summary>
    /// The string parameter uses the default character set for delegates, so native code passes a
    /// narrow character string, which the marshaler converts to a managed String before the handler
    /// runs.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void SWIGExceptionDelegate(String message);
    /// <summary>
    /// The second string carries the name of the offending parameter. Only the three argument
    /// exception kinds use this two-string shape.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void SWIGExceptionArgumentDelegate(String message, String paramName);

    /// <summary>
    /// Each delegate lives in a static field so that the garbage collector never reclaims it while
    /// native code still holds its function pointer. A delegate created inline in the registration
    /// call could be collected after the call returns, and a later callback would then jump into
    /// freed code.
    /// </summary>
    static SWIGExceptionDelegate applicationDelegate = new SWIGExceptionDelegate(SetPendingApplicationException);
    /// <summary>
    /// Static field initializers run before the static constructor body, so each of these fields is
    /// set by the time the registration call reads it.
    /// </summary>
    static SWIGExceptionDelegate arithmeticDelegate = new SWIGExceptionDelegate(SetPendingArithmeticException);
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);
    static SWIGExceptionDelegate invalidCastDelegate = new SWIGExceptionDelegate(SetPendingInvalidCastException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    /// <summary>
    /// Native code uses this callback for a null reference. The handler builds a
    /// NullReferenceException carrying native code's message, not one thrown by the runtime.
    /// </summary>
    static SWIGExceptionDelegate nullReferenceDelegate = new SWIGExceptionDelegate(SetPendingNullReferenceException);
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionDelegate overflowDelegate = new SWIGExceptionDelegate(SetPendingOverflowException);
    /// <summary>
    /// SystemException is the catch-all kind here; it is passed last, matching the final parameter
    /// of the registration call.
    /// </summary>
    static SWIGExceptionDelegate systemDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// These three delegates take both a message and a parameter name, so they use the two-string
    /// delegate type and are registered through a separate entry point.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// All eleven parameters share one delegate type, so binding is by position only. Swapping two
    /// arguments still compiles, and native code would then raise the wrong .NET exception type for
    /// that error kind.
    /// </summary>
    [DllImport("MapApi", EntryPoint="SWIGRegisterExceptionCallbacks_MapApi")]
    public static extern void SWIGRegisterExceptionCallbacks_MapApi(
    SWIGExceptionDelegate applicationDelegate,
    SWIGExceptionDelegate arithmeticDelegate, SWIGExceptionDelegate divideByZeroDelegate, 
    SWIGExceptionDelegate indexOutOfRangeDelegate, SWIGExceptionDelegate invalidCastDelegate,
    SWIGExceptionDelegate invalidOperationDelegate, SWIGExceptionDelegate ioDelegate,
    SWIGExceptionDelegate nullReferenceDelegate, SWIGExceptionDelegate outOfMemoryDelegate, 
    SWIGExceptionDelegate overflowDelegate, SWIGExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The managed method name differs from the exported symbol. Only EntryPoint decides which
    /// native function is bound, so the C# name can be changed freely but the EntryPoint string
    /// cannot.
    /// </summary>
    [DllImport("MapApi", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_MapApi")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_MapApi(
    SWIGExceptionArgumentDelegate argumentDelegate,
    SWIGExceptionArgumentDelegate argumentNullDelegate,
    SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Whatever exception was already pending on this thread becomes the InnerException of the new
    /// one. For example, if native code reports an arithmetic error and then, before any managed
    /// check, an application error, the stored ApplicationException carries the ArithmeticException
    /// as its inner exception. Retrieve also clears the slot, so the old exception is not kept
    /// twice.
    /// </summary>
    static void SetPendingApplicationException(String message) {
      SWIGPendingException.Set(new System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Same chaining as the other handlers: the previous pending exception, or null if there is
    /// none, becomes the inner exception.
    /// </summary>
    static void SetPendingArithmeticException(String message) {
      SWIGPendingException.Set(new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// DivideByZeroException derives from ArithmeticException, so a catch block for
    /// ArithmeticException also catches what this handler stores.
    /// </summary>
    static void SetPendingDivideByZeroException(String message) {
      SWIGPendingException.Set(new System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Native code reports an index error here. The resulting IndexOutOfRangeException is built
    /// from native code's message and has no connection to a managed array access.
    /// </summary>
    static void SetPendingIndexOutOfRangeException(String message) {
      SWIGPendingException.Set(new System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// The message comes from native code unchanged. An empty message yields an exception whose
    /// Message is empty, not the default .NET text.
    /// </summary>
    static void SetPendingInvalidCastException(String message) {
      SWIGPendingException.Set(new System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// InvalidOperationException is built with the message-and-inner constructor, so a null pending
    /// slot simply leaves InnerException null.
    /// </summary>
    static void SetPendingInvalidOperationException(String message) {
      SWIGPendingException.Set(new System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Fully qualified because IOException lives in System.IO, which this file does not import.
    /// </summary>
    static void SetPendingIOException(String message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Stores a NullReferenceException built from native code's message; nothing in managed code
    /// has dereferenced null when this runs.
    /// </summary>
    static void SetPendingNullReferenceException(String message) {
      SWIGPendingException.Set(new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Even for out-of-memory reports this allocates a new exception object. The handler relies on
    /// managed allocation still working at that point.
    /// </summary>
    static void SetPendingOutOfMemoryException(String message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// OverflowException also derives from ArithmeticException, like the divide-by-zero case.
    /// </summary>
    static void SetPendingOverflowException(String message) {
      SWIGPendingException.Set(new System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// The catch-all for native errors without a more specific .NET type. It chains the pending
    /// exception the same way as the others.
    /// </summary>
    static void SetPendingSystemException(String message) {
      SWIGPendingException.Set(new System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException has a constructor taking message, parameter name and inner exception in
    /// that order, so the previous pending exception can be chained directly.
    /// </summary>
    static void SetPendingArgumentException(String message, String paramName) {
      SWIGPendingException.Set(new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentNullException(String message, String paramName) {
      // Retrieve empties the slot here, so the Set below replaces it rather than adding to it.
      Exception e = SWIGPendingException.Retrieve();
      // Example: message "value missing" with a pending IOException whose Message is "read failed"
      // gives "value missing Inner Exception: read failed". When nothing is pending, the text
      // stays as native code sent it.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The Message property of ArgumentNullException also adds the parameter name to this text
      // when it is read.
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same approach as the null-argument handler: ArgumentOutOfRangeException takes the parameter
    /// name first, and any earlier exception survives only as appended text.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(String message, String paramName) {
      Exception e = SWIGPendingException.Retrieve();
      // With no pending exception e is null and the message passes through unchanged.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The actual value that was out of range is not passed, so the exception reports only the
      // parameter name and the text.
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once per application domain, before the first instance of this class is created. It
    /// registers the plain callbacks first and then the argument ones. If the MapApi library cannot
    /// be loaded, the failure surfaces as a TypeInitializationException, and because this happens
    /// during MapApiPINVOKE's own field initialization, that type fails to initialize as well.
    /// </summary>
    static SWIGExceptionHelper() {
      // Passes the delegates in the exact order the native registration function declares its
      // parameters.
      SWIGRegisterExceptionCallbacks_MapApi(
        applicationDelegate, 
        arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate,
        invalidOperationDelegate, ioDelegate, nullReferenceDelegate, 
        outOfMemoryDelegate, overflowDelegate, systemDelegate);

      // Registered separately because these callbacks use the two-string delegate type.
      SWIGRegisterExceptionCallbacksArgument_MapApi(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating the instance forces SWIGExceptionHelper's static constructor to run during
  /// MapApiPINVOKE's initialization, before any other native call. The object has no state of its
  /// own; only that side effect matters.
  /// </summary>
  static SWIGExceptionHelper exceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Gives native code a callback that produces a managed string from a native character string, so
  /// native functions can return strings through it.
  /// </summary>
  class SWIGStringHelper {

    /// <summary>
    /// A delegate returning string: the marshaler converts the managed return value back into
    /// native text for the native caller.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate string SWIGStringDelegate(string cString);
    /// <summary>
    /// Held in a static field so the function pointer stays valid for as long as native code may
    /// call it.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    /// <summary>
    /// Registers the single string callback under its exported name.
    /// </summary>
    [DllImport("MapApi", EntryPoint="SWIGRegisterStringCallback_MapApi")]
    public static extern void SWIGRegisterStringCallback_MapApi(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. The conversion to and from native text is done by the
    /// marshaler on the way in and out, not by this method.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, before the first instance is created, and hands native code the string callback.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_MapApi(stringDelegate);
    }
  }

  /// <summary>
  /// Same technique as exceptionHelper: creating an instance forces SWIGStringHelper's static
  /// constructor to run during MapApiPINVOKE's initialization.
  /// </summary>
  static SWIGStringHelper stringHelper = new SWIGStringHelper();

  /// <summary>
  /// Runs after every static field initializer in this class, including standardExceptionHelper and
  /// eventCallbackRegistered. So native callbacks and event registrations already exist when the id
  /// tables start to fill, and the tables are still empty while RegisterEventCallbacks runs.
  /// </summary>
  static MapApiPINVOKE() {
    // Each key maps to itself, so the Hashtable indexer returns the same name for a listed
    // assembly and null for any other name.
    assemblyNameMap["OSGeo.MapGuide.Foundation"] = "OSGeo.MapGuide.Foundation";
    assemblyNameMap["OSGeo.MapGuide.Geometry"] = "OSGeo.MapGuide.Geometry";
    assemblyNameMap["OSGeo.MapGuide.PlatformBase"] = "OSGeo.MapGuide.PlatformBase";
    assemblyNameMap["Autodesk.Map.Platform.Core"] = "Autodesk.Map.Platform.Core";

    // Example: this call sets classMap[30060] to the result of Type.GetType on the given name and
    // classNameMap[30060] to the name itself. Without an assembly part in the name, Type.GetType
    // searches only the calling assembly and the core library, so a type defined elsewhere is
    // stored as null while its name is still kept.
    RegisterClassType(30060, "Autodesk.Gis.Map.Platform.Internal.AcMapActionHandledEventArgs");
    RegisterClassType(30043, "Autodesk.Gis.Map.Platform.AcMapAsyncLayerLoadingTask");
    RegisterClassType(30061, "Autodesk.Gis.Map.Platform.Internal.AcMapBulkCommandEventArgs");
    RegisterClassType(30062, "Autodesk.Gis.Map.Platform.Internal.AcMapBulkFeaturesToBeErasedEventArgs");
    RegisterClassType(30074, "Autodesk.Gis.Map.Platform.AcMapCloningCancelHandledEventArgs");
    RegisterClassType(30073, "Autodesk.Gis.Map.Platform.AcMapCloningEventArgs");
    RegisterClassType(30051, "Autodesk.Gis.Map.Platform.Internal.AcMapCommandInvokedEventArgs");
    RegisterClassType(30052, "Autodesk.Gis.Map.Platform.Internal.AcMapContextMenuItemEventArgs");
    RegisterClassType(30033, "Autodesk.Gis.Map.Platform.Interop.AcMapDisplayManagementService");
    RegisterClassType(30063, "Autodesk.Gis.Map.Platform.Internal.AcMapEditingCloningSupportedEventArgs");
    RegisterClassType(30064, "Autodesk.Gis.Map.Platform.Internal.AcMapEditingDigitizeAddPromptArgs");
    RegisterClassType(30049, "Autodesk.Gis.Map.Platform.Internal.AcMapEditingEventArgs");
    RegisterClassType(30065, "Autodesk.Gis.Map.Platform.Internal.AcMapEditingKeyWordSelectedArgs");
    RegisterClassType(30048, "Autodesk.Gis.Map.Platform.Internal.AcMapEditingService");
    // Base types get their own ids, separate from derived ones such as AcMapFeatureEventArgs at
    // 30008, so each id resolves to its own wrapper name rather than its base's.
    RegisterClassType(30006, "Autodesk.Gis.Map.Platform.AcMapEventArgs");
    RegisterClassType(30017, "Autodesk.Gis.Map.Platform.AcMapFeature");
    RegisterClassType(30057, "Autodesk.Gis.Map.Platform.Internal.AcMapFeatureAcquisitionOptions");
    RegisterClassType(30075, "Autodesk.Gis.Map.Platform.AcMapFeatureCollection");
    RegisterClassType(30016, "Autodesk.Gis.Map.Platform.Interop.AcMapFeatureEntityService");
    RegisterClassType(30008, "Autodesk.Gis.Map.Platform.AcMapFeatureEventArgs");
    RegisterClassType(30002, "Autodesk.Gis.Map.Platform.AcMapFeatureService");
    RegisterClassType(30021, "Autodesk.Gis.Map.Platform.AcMapFeatureToBeEventArgs");
    RegisterClassType(30055, "Autodesk.Gis.Map.Platform.AcMapFeatureTransaction");
    RegisterClassType(30050, "Autodesk.Gis.Map.Platform.Internal.AcMapGripEditEventArgs");
    RegisterClassType(30018, "Autodesk.Gis.Map.Platform.AcMapIdentityCollection");
    RegisterClassType(30054, "Autodesk.Gis.Map.Platform.Internal.AcMapLabelInfo");
    RegisterClassType(30059, "Autodesk.Gis.Map.Platform.Internal.AcMapLabelInfoCollection");
    RegisterClassType(30004, "Autodesk.Gis.Map.Platform.AcMapLayer");
    RegisterClassType(30005, "Autodesk.Gis.Map.Platform.AcMapLayerGroup");
    RegisterClassType(30056, "Autodesk.Gis.Map.Platform.Internal.AcMapLayerOrientationProperties");
    RegisterClassType(30069, "Autodesk.Gis.Map.Platform.Internal.AcMapLegend");
    RegisterClassType(30070, "Autodesk.Gis.Map.Platform.Internal.AcMapLegendItem");
    RegisterClassType(30022, "Autodesk.Gis.Map.Platform.AcMapLongTransactionEventArgs");
    RegisterClassType(30023, "Autodesk.Gis.Map.Platform.AcMapLongTransactionToBeEventArgs");
    RegisterClassType(30003, "Autodesk.Gis.Map.Platform.AcMapMap");
    RegisterClassType(30038, "Autodesk.Gis.Map.Platform.AcMapMapChangeEventArgs");
    RegisterClassType(30041, "Autodesk.Gis.Map.Platform.AcMapMapCollection");
    RegisterClassType(30039, "Autodesk.Gis.Map.Platform.AcMapMapManagementService");
    RegisterClassType(30047, "Autodesk.Gis.Map.Platform.AcMapMapObjectModifiedEventArgs");
    RegisterClassType(30035, "Autodesk.Gis.Map.Platform.Internal.AcMapMapViewport");
    RegisterClassType(30009, "Autodesk.Gis.Map.Platform.AcMapMappingEventArgs");
    RegisterClassType(30067, "Autodesk.Gis.Map.Platform.Internal.AcMapNorthArrow");
    RegisterClassType(30037, "Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayout");
    RegisterClassType(30036, "Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutElementEventArgs");
    RegisterClassType(30072, "Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutElementModifiedEventArgs");
    RegisterClassType(30034, "Autodesk.Gis.Map.Platform.Internal.AcMapPrintLayoutService");
    RegisterClassType(30007, "Autodesk.Gis.Map.Platform.AcMapResourceEventArgs");
    RegisterClassType(30001, "Autodesk.Gis.Map.Platform.AcMapResourceService");
    RegisterClassType(30068, "Autodesk.Gis.Map.Platform.Internal.AcMapScaleBar");
    RegisterClassType(30020, "Autodesk.Gis.Map.Platform.AcMapSelection");
    RegisterClassType(30024, "Autodesk.Gis.Map.Platform.AcMapSqlDataReader");
    RegisterClassType(30046, "Autodesk.Gis.Map.Platform.AllLayerLoadingFinishedEventArgs");
    RegisterClassType(30011, "Autodesk.Gis.Map.Platform.FeatureInstanceAddedEventArgs");
    RegisterClassType(30013, "Autodesk.Gis.Map.Platform.FeatureInstanceModifiedEventArgs");
    RegisterClassType(30015, "Autodesk.Gis.Map.Platform.FeatureInstanceRemovedEventArgs");
    RegisterClassType(30010, "Autodesk.Gis.Map.Platform.FeatureInstanceToBeAddedEventArgs");
    RegisterClassType(30012, "Autodesk.Gis.Map.Platform.FeatureInstanceToBeModifiedEventArgs");
    RegisterClassType(30014, "Autodesk.Gis.Map.Platform.FeatureInstanceToBeRemovedEventArgs");
    RegisterClassType(30045, "Autodesk.Gis.Map.Platform.LayerCacheLoadingEndedEventArgs");
    RegisterClassType(30044, "Autodesk.Gis.Map.Platform.LayerCacheLoadingStartedEventArgs");
    // From here on the names are in the OSGeo.MapGuide namespace. The ids are matched against the
    // int values that the native GetClassId entry points return.
    RegisterClassType(20004, "OSGeo.MapGuide.MgAgfReaderWriter");
    RegisterClassType(20005, "OSGeo.MapGuide.MgAggregateGeometry");
    // Exception classes are registered like any other type, so an exception object coming from
    // native code can be mapped to its wrapper by id.
    RegisterClassType(1500, "OSGeo.MapGuide.MgApplicationException");
    RegisterClassType(20006, "OSGeo.MapGuide.MgArcSegment");
    RegisterClassType(1501, "OSGeo.MapGuide.MgArgumentOutOfRangeException");
    RegisterClassType(10500, "OSGeo.MapGuide.MgArrayTypeMismatchException");
    RegisterClassType(30042, "OSGeo.MapGuide.MgAsyncTask");
    RegisterClassType(1005, "OSGeo.MapGuide.MgBatchPropertyCollection");
    RegisterClassType(10252, "OSGeo.MapGuide.MgBlobProperty");
    RegisterClassType(10253, "OSGeo.MapGuide.MgBooleanProperty");
    RegisterClassType(10254, "OSGeo.MapGuide.MgByteProperty");
    RegisterClassType(1250, "OSGeo.MapGuide.MgByteReader");
    RegisterClassType(1257, "OSGeo.MapGuide.MgByteSink");
    RegisterClassType(1251, "OSGeo.MapGuide.MgByteSource");
    RegisterClassType(11750, "OSGeo.MapGuide.MgClassDefinition");
    RegisterClassType(11780, "OSGeo.MapGuide.MgClassDefinitionCollection");
    RegisterClassType(1502, "OSGeo.MapGuide.MgClassNotFoundException");
    RegisterClassType(10255, "OSGeo.MapGuide.MgClobProperty");
    RegisterClassType(10250, "OSGeo.MapGuide.MgColor");
    RegisterClassType(1503, "OSGeo.MapGuide.MgConfigurationException");
    RegisterClassType(1504, "OSGeo.MapGuide.MgConfigurationLoadFailedException");
    RegisterClassType(1505, "OSGeo.MapGuide.MgConfigurationSaveFailedException");
    RegisterClassType(20003, "OSGeo.MapGuide.MgCoordinate");
    RegisterClassType(20009, "OSGeo.MapGuide.MgCoordinateIterator");
    RegisterClassType(20500, "OSGeo.MapGuide.MgCoordinateSystem");
    RegisterClassType(20504, "OSGeo.MapGuide.MgCoordinateSystemCatalog");
    RegisterClassType(20506, "OSGeo.MapGuide.MgCoordinateSystemCategory");
    RegisterClassType(20510, "OSGeo.MapGuide.MgCoordinateSystemCategoryDictionary");
    RegisterClassType(21000, "OSGeo.MapGuide.MgCoordinateSystemComputationFailedException");
    RegisterClassType(21001, "OSGeo.MapGuide.MgCoordinateSystemConversionFailedException");
    RegisterClassType(20507, "OSGeo.MapGuide.MgCoordinateSystemDatum");
    RegisterClassType(20512, "OSGeo.MapGuide.MgCoordinateSystemDatumDictionary");
    RegisterClassType(20511, "OSGeo.MapGuide.MgCoordinateSystemDictionary");
    RegisterClassType(20521, "OSGeo.MapGuide.MgCoordinateSystemDictionaryUtility");
    RegisterClassType(20509, "OSGeo.MapGuide.MgCoordinateSystemEllipsoid");
    RegisterClassType(20513, "OSGeo.MapGuide.MgCoordinateSystemEllipsoidDictionary");
    RegisterClassType(20514, "OSGeo.MapGuide.MgCoordinateSystemEnum");
    RegisterClassType(20515, "OSGeo.MapGuide.MgCoordinateSystemEnumInteger32");
    RegisterClassType(20501, "OSGeo.MapGuide.MgCoordinateSystemFactory");
    RegisterClassType(20516, "OSGeo.MapGuide.MgCoordinateSystemFilter");
    RegisterClassType(20517, "OSGeo.MapGuide.MgCoordinateSystemFilterInteger32");
    RegisterClassType(20505, "OSGeo.MapGuide.MgCoordinateSystemFormatConverter");
    RegisterClassType(20508, "OSGeo.MapGuide.MgCoordinateSystemGeodeticTransformation");
    RegisterClassType(20518, "OSGeo.MapGuide.MgCoordinateSystemMathComparator");
    RegisterClassType(20502, "OSGeo.MapGuide.MgCoordinateSystemMeasure");
    RegisterClassType(21004, "OSGeo.MapGuide.MgCoordinateSystemMeasureFailedException");
    RegisterClassType(20520, "OSGeo.MapGuide.MgCoordinateSystemProjectionInformation");
    RegisterClassType(20503, "OSGeo.MapGuide.MgCoordinateSystemTransform");
    RegisterClassType(21005, "OSGeo.MapGuide.MgCoordinateSystemTransformFailedException");
    RegisterClassType(20519, "OSGeo.MapGuide.MgCoordinateSystemUnitInformation");
    RegisterClassType(20048, "OSGeo.MapGuide.MgCoordinateXY");
    RegisterClassType(20051, "OSGeo.MapGuide.MgCoordinateXYM");
    RegisterClassType(20049, "OSGeo.MapGuide.MgCoordinateXYZ");
    RegisterClassType(20050, "OSGeo.MapGuide.MgCoordinateXYZM");
    RegisterClassType(20010, "OSGeo.MapGuide.MgCurve");
    RegisterClassType(20011, "OSGeo.MapGuide.MgCurvePolygon");
    RegisterClassType(20047, "OSGeo.MapGuide.MgCurvePolygonCollection");
    RegisterClassType(20012, "OSGeo.MapGuide.MgCurveRing");
    RegisterClassType(20052, "OSGeo.MapGuide.MgCurveRingCollection");
    RegisterClassType(20013, "OSGeo.MapGuide.MgCurveSegment");
    RegisterClassType(20041, "OSGeo.MapGuide.MgCurveSegmentCollection");
    RegisterClassType(20014, "OSGeo.MapGuide.MgCurveString");
    RegisterClassType(20043, "OSGeo.MapGuide.MgCurveStringCollection");
    RegisterClassType(11751, "OSGeo.MapGuide.MgDataPropertyDefinition");
    RegisterClassType(11773, "OSGeo.MapGuide.MgDataReader");
    RegisterClassType(1256, "OSGeo.MapGuide.MgDateTime");
    RegisterClassType(1506, "OSGeo.MapGuide.MgDateTimeException");
    RegisterClassType(10256, "OSGeo.MapGuide.MgDateTimeProperty");
    RegisterClassType(1507, "OSGeo.MapGuide.MgDecryptionException");
    RegisterClassType(11775, "OSGeo.MapGuide.MgDeleteFeatures");
    RegisterClassType(1508, "OSGeo.MapGuide.MgDirectoryNotFoundException");
    // Listing order is irrelevant because every entry is a keyed Hashtable assignment. Only a
    // repeated id matters, and then the later call silently replaces the earlier pair instead of
    // throwing.
    RegisterClassType(1000, "OSGeo.MapGuide.MgDisposableCollection");
    RegisterClassType(1509, "OSGeo.MapGuide.MgDivideByZeroException");
    RegisterClassType(1510, "OSGeo.MapGuide.MgDomainException");
    RegisterClassType(10005, "OSGeo.MapGuide.MgDoubleCollection");
    RegisterClassType(10257, "OSGeo.MapGuide.MgDoubleProperty");
    RegisterClassType(1511, "OSGeo.MapGuide.MgDuplicateDirectoryException");
    RegisterClassType(1512, "OSGeo.MapGuide.MgDuplicateFileException");
    RegisterClassType(1513, "OSGeo.MapGuide.MgDuplicateObjectException");
    RegisterClassType(10501, "OSGeo.MapGuide.MgDuplicateResourceDataException");
    RegisterClassType(10502, "OSGeo.MapGuide.MgDuplicateResourceException");
    RegisterClassType(10503, "OSGeo.MapGuide.MgEmptyFeatureSetException");
    RegisterClassType(1514, "OSGeo.MapGuide.MgEncryptionException");
    RegisterClassType(20001, "OSGeo.MapGuide.MgEnvelope");
    RegisterClassType(1515, "OSGeo.MapGuide.MgException");
    RegisterClassType(10504, "OSGeo.MapGuide.MgFdoException");
    RegisterClassType(11772, "OSGeo.MapGuide.MgFeatureAggregateOptions");
    RegisterClassType(11774, "OSGeo.MapGuide.MgFeatureCommandCollection");
    RegisterClassType(11764, "OSGeo.MapGuide.MgFeatureProperty");
    RegisterClassType(11771, "OSGeo.MapGuide.MgFeatureQueryOptions");
    RegisterClassType(11753, "OSGeo.MapGuide.MgFeatureReader");
    RegisterClassType(11778, "OSGeo.MapGuide.MgFeatureSchema");
    RegisterClassType(11779, "OSGeo.MapGuide.MgFeatureSchemaCollection");
    RegisterClassType(11754, "OSGeo.MapGuide.MgFeatureService");
    RegisterClassType(10505, "OSGeo.MapGuide.MgFeatureServiceException");
    RegisterClassType(11786, "OSGeo.MapGuide.MgFileFeatureSourceParams");
    RegisterClassType(1516, "OSGeo.MapGuide.MgFileIoException");
    RegisterClassType(1517, "OSGeo.MapGuide.MgFileNotFoundException");
    RegisterClassType(20016, "OSGeo.MapGuide.MgGeometricEntity");
    RegisterClassType(11756, "OSGeo.MapGuide.MgGeometricPropertyDefinition");
    RegisterClassType(20019, "OSGeo.MapGuide.MgGeometry");
    RegisterClassType(20020, "OSGeo.MapGuide.MgGeometryCollection");
    RegisterClassType(20021, "OSGeo.MapGuide.MgGeometryComponent");
    RegisterClassType(21006, "OSGeo.MapGuide.MgGeometryException");
    RegisterClassType(20002, "OSGeo.MapGuide.MgGeometryFactory");
    RegisterClassType(11758, "OSGeo.MapGuide.MgGeometryProperty");
    RegisterClassType(11785, "OSGeo.MapGuide.MgGeometryTypeInfo");
    RegisterClassType(11782, "OSGeo.MapGuide.MgGwsFeatureReader");
    RegisterClassType(1518, "OSGeo.MapGuide.MgIndexOutOfRangeException");
    RegisterClassType(11776, "OSGeo.MapGuide.MgInsertFeatures");
    RegisterClassType(10258, "OSGeo.MapGuide.MgInt16Property");
    RegisterClassType(10259, "OSGeo.MapGuide.MgInt32Property");
    RegisterClassType(10260, "OSGeo.MapGuide.MgInt64Property");
    RegisterClassType(10000, "OSGeo.MapGuide.MgIntCollection");
    RegisterClassType(1519, "OSGeo.MapGuide.MgInvalidArgumentException");
    RegisterClassType(1520, "OSGeo.MapGuide.MgInvalidCastException");
    RegisterClassType(21007, "OSGeo.MapGuide.MgInvalidCoordinateSystemException");
    RegisterClassType(21008, "OSGeo.MapGuide.MgInvalidCoordinateSystemTypeException");
    RegisterClassType(21009, "OSGeo.MapGuide.MgInvalidCoordinateSystemUnitsException");
    RegisterClassType(10507, "OSGeo.MapGuide.MgInvalidMapDefinitionException");
    RegisterClassType(1522, "OSGeo.MapGuide.MgInvalidOperationException");
    RegisterClassType(1523, "OSGeo.MapGuide.MgInvalidPropertyTypeException");
    RegisterClassType(10508, "OSGeo.MapGuide.MgInvalidRepositoryNameException");
    RegisterClassType(10509, "OSGeo.MapGuide.MgInvalidRepositoryTypeException");
    RegisterClassType(10510, "OSGeo.MapGuide.MgInvalidResourceDataNameException");
    RegisterClassType(10511, "OSGeo.MapGuide.MgInvalidResourceDataTypeException");
    RegisterClassType(10512, "OSGeo.MapGuide.MgInvalidResourceNameException");
    RegisterClassType(10513, "OSGeo.MapGuide.MgInvalidResourcePathException");
    RegisterClassType(10514, "OSGeo.MapGuide.MgInvalidResourcePreProcessingTypeException");
    RegisterClassType(10515, "OSGeo.MapGuide.MgInvalidResourceTypeException");
    RegisterClassType(1524, "OSGeo.MapGuide.MgInvalidStreamHeaderException");
    RegisterClassType(1525, "OSGeo.MapGuide.MgIoException");
    RegisterClassType(12003, "OSGeo.MapGuide.MgLayerBase");
    RegisterClassType(12002, "OSGeo.MapGuide.MgLayerCollection");
    RegisterClassType(12001, "OSGeo.MapGuide.MgLayerGroup");
    RegisterClassType(12004, "OSGeo.MapGuide.MgLayerGroupCollection");
    RegisterClassType(10517, "OSGeo.MapGuide.MgLayerNotFoundException");
    RegisterClassType(12303, "OSGeo.MapGuide.MgLegendBase");
    RegisterClassType(12304, "OSGeo.MapGuide.MgLegendItemBase");
    // A name in the OSGeo.MapGuide namespace may carry an id of any range; the tables attach no
    // meaning to the number beyond matching it.
    RegisterClassType(30071, "OSGeo.MapGuide.MgLegendItemCollection");
    RegisterClassType(1526, "OSGeo.MapGuide.MgLengthException");
    RegisterClassType(20042, "OSGeo.MapGuide.MgLineString");
    RegisterClassType(20044, "OSGeo.MapGuide.MgLineStringCollection");
    RegisterClassType(20023, "OSGeo.MapGuide.MgLinearRing");
    RegisterClassType(20053, "OSGeo.MapGuide.MgLinearRingCollection");
    RegisterClassType(20024, "OSGeo.MapGuide.MgLinearSegment");
    RegisterClassType(11783, "OSGeo.MapGuide.MgLockFeatures");
    RegisterClassType(1527, "OSGeo.MapGuide.MgLogicException");
    RegisterClassType(11766, "OSGeo.MapGuide.MgLongTransactionReader");
    RegisterClassType(12000, "OSGeo.MapGuide.MgMapBase");
    RegisterClassType(12005, "OSGeo.MapGuide.MgMapCollection");
    RegisterClassType(12255, "OSGeo.MapGuide.MgMapView");
    RegisterClassType(12254, "OSGeo.MapGuide.MgMapViewportBase");
    RegisterClassType(20029, "OSGeo.MapGuide.MgMultiCurvePolygon");
    RegisterClassType(20030, "OSGeo.MapGuide.MgMultiCurveString");
    RegisterClassType(20031, "OSGeo.MapGuide.MgMultiGeometry");
    RegisterClassType(20032, "OSGeo.MapGuide.MgMultiLineString");
    RegisterClassType(20033, "OSGeo.MapGuide.MgMultiPoint");
    RegisterClassType(20034, "OSGeo.MapGuide.MgMultiPolygon");
    RegisterClassType(12301, "OSGeo.MapGuide.MgNorthArrowBase");
    RegisterClassType(1528, "OSGeo.MapGuide.MgNotFiniteNumberException");
    RegisterClassType(1529, "OSGeo.MapGuide.MgNotImplementedException");
    RegisterClassType(1530, "OSGeo.MapGuide.MgNullArgumentException");
    RegisterClassType(1531, "OSGeo.MapGuide.MgNullPropertyValueException");
    RegisterClassType(1532, "OSGeo.MapGuide.MgNullReferenceException");
    RegisterClassType(1533, "OSGeo.MapGuide.MgObjectNotFoundException");
    RegisterClassType(11759, "OSGeo.MapGuide.MgObjectPropertyDefinition");
    RegisterClassType(1534, "OSGeo.MapGuide.MgOutOfMemoryException");
    RegisterClassType(1535, "OSGeo.MapGuide.MgOutOfRangeException");
    RegisterClassType(1536, "OSGeo.MapGuide.MgOverflowException");
    RegisterClassType(11788, "OSGeo.MapGuide.MgParameter");
    RegisterClassType(10004, "OSGeo.MapGuide.MgParameterCollection");
    RegisterClassType(1537, "OSGeo.MapGuide.MgPlatformNotSupportedException");
    RegisterClassType(20000, "OSGeo.MapGuide.MgPoint");
    RegisterClassType(20045, "OSGeo.MapGuide.MgPointCollection");
    RegisterClassType(20035, "OSGeo.MapGuide.MgPolygon");
    RegisterClassType(20046, "OSGeo.MapGuide.MgPolygonCollection");
    RegisterClassType(12251, "OSGeo.MapGuide.MgPrintLayoutBase");
    RegisterClassType(30066, "OSGeo.MapGuide.MgPrintLayoutCollection");
    RegisterClassType(12252, "OSGeo.MapGuide.MgPrintLayoutElementBase");
    RegisterClassType(12253, "OSGeo.MapGuide.MgPrintLayoutElementCollection");
    RegisterClassType(12250, "OSGeo.MapGuide.MgPrintLayoutServiceBase");
    RegisterClassType(2000, "OSGeo.MapGuide.MgProperty");
    RegisterClassType(1002, "OSGeo.MapGuide.MgPropertyCollection");
    RegisterClassType(2002, "OSGeo.MapGuide.MgPropertyDefinition");
    RegisterClassType(10001, "OSGeo.MapGuide.MgPropertyDefinitionCollection");
    RegisterClassType(12256, "OSGeo.MapGuide.MgPropertyMapping");
    RegisterClassType(12257, "OSGeo.MapGuide.MgPropertyMappingCollection");
    RegisterClassType(11769, "OSGeo.MapGuide.MgRaster");
    RegisterClassType(11770, "OSGeo.MapGuide.MgRasterProperty");
    RegisterClassType(11768, "OSGeo.MapGuide.MgRasterPropertyDefinition");
    RegisterClassType(12006, "OSGeo.MapGuide.MgReadOnlyLayerCollection");
    RegisterClassType(20037, "OSGeo.MapGuide.MgRegion");
    RegisterClassType(11526, "OSGeo.MapGuide.MgResource");
    RegisterClassType(10519, "OSGeo.MapGuide.MgResourceDataNotFoundException");
    RegisterClassType(11500, "OSGeo.MapGuide.MgResourceIdentifier");
    RegisterClassType(10520, "OSGeo.MapGuide.MgResourceNotFoundException");
    RegisterClassType(11501, "OSGeo.MapGuide.MgResourceService");
    RegisterClassType(1538, "OSGeo.MapGuide.MgResourcesException");
    RegisterClassType(1539, "OSGeo.MapGuide.MgResourcesLoadFailedException");
    RegisterClassType(20038, "OSGeo.MapGuide.MgRing");
    RegisterClassType(1541, "OSGeo.MapGuide.MgRuntimeException");
    RegisterClassType(12302, "OSGeo.MapGuide.MgScaleBarBase");
    RegisterClassType(12007, "OSGeo.MapGuide.MgSelectionBase");
    RegisterClassType(11251, "OSGeo.MapGuide.MgService");
    RegisterClassType(10521, "OSGeo.MapGuide.MgServiceNotAvailableException");
    RegisterClassType(10522, "OSGeo.MapGuide.MgServiceNotSupportedException");
    RegisterClassType(10261, "OSGeo.MapGuide.MgSingleProperty");
    RegisterClassType(11761, "OSGeo.MapGuide.MgSpatialContextReader");
    RegisterClassType(11762, "OSGeo.MapGuide.MgSqlDataReader");
    RegisterClassType(1542, "OSGeo.MapGuide.MgStreamIoException");
    RegisterClassType(1003, "OSGeo.MapGuide.MgStringCollection");
    RegisterClassType(2001, "OSGeo.MapGuide.MgStringProperty");
    RegisterClassType(10003, "OSGeo.MapGuide.MgStringPropertyCollection");
    RegisterClassType(1543, "OSGeo.MapGuide.MgSystemException");
    RegisterClassType(1544, "OSGeo.MapGuide.MgTemporaryFileNotAvailableException");
    RegisterClassType(1545, "OSGeo.MapGuide.MgThirdPartyException");
    RegisterClassType(11787, "OSGeo.MapGuide.MgTransaction");
    RegisterClassType(1547, "OSGeo.MapGuide.MgUnclassifiedException");
    RegisterClassType(1548, "OSGeo.MapGuide.MgUnderflowException");
    RegisterClassType(11784, "OSGeo.MapGuide.MgUnlockFeatures");
    RegisterClassType(11777, "OSGeo.MapGuide.MgUpdateFeatures");
    RegisterClassType(10523, "OSGeo.MapGuide.MgUserNotFoundException");
    RegisterClassType(11257, "OSGeo.MapGuide.MgWarnings");
    RegisterClassType(20040, "OSGeo.MapGuide.MgWktReaderWriter");
    RegisterClassType(1549, "OSGeo.MapGuide.MgXmlException");
    RegisterClassType(1550, "OSGeo.MapGuide.MgXmlParserException");
    // Last registration. Any id added later must also be listed here, or lookups by that id find
    // nothing in either table.
    RegisterClassType(30058, "Autodesk.Gis.Map.Platform.Internal.SchemaEditorOpeningEventArgs");
  }

  // registers the C# wrapper type and its name under the class id of the C++ object
  static void RegisterClassType(int classId, string className) {
    // Indexer assignment, not Add, so registering an id twice overwrites instead of throwing
    // ArgumentException.
    classMap[classId] = System.Type.GetType(className);
    // The name is stored even when the Type above is null, so later code can still resolve the
    // type from the name.
    classNameMap[classId] = className;
  }

  internal static System.Collections.Hashtable cppToWrappers = new System.Collections.Hashtable();

  /// <summary>
  /// Keys are boxed int values, and Hashtable compares keys with Equals. A lookup must use an int:
  /// a boxed long or uint with the same number does not match. These tables must be created by
  /// field initializers, which run before the static constructor fills them.
  /// classMap also caches the wrapper Types that createObject resolves lazily by native class id.
  /// </summary>
  internal static System.Collections.Hashtable classMap = new System.Collections.Hashtable(); // maps class id to C# wrapper type
  /// <summary>
  /// Kept in step with classMap by RegisterClassType, which always writes both tables for the same
  /// id.
  /// </summary>
  internal static System.Collections.Hashtable classNameMap = new System.Collections.Hashtable(); // maps class id to C# wrapper type name
  /// <summary>
  /// Filled only by the static constructor, with entries that map each name to itself.
  /// </summary>
  internal static System.Collections.Hashtable assemblyNameMap = new System.Collections.Hashtable(); // maps known assembly names

  /// <summary>
  /// Does the same job as SWIGExceptionHelper, through a second pair of native registration
  /// functions with the Std prefix. Both helpers store into the same per-thread
  /// SWIGPendingException slot, so errors from either source chain with each other.
  /// </summary>
  internal class SWIGStandardExceptionHelper {

    /// <summary>
    /// Same signature as the other helper's delegate, but declared as its own type; the two types
    /// cannot be used in place of each other even though their shapes match.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void SWIGExceptionDelegate(String message);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void SWIGExceptionArgumentDelegate(String message, String paramName);

    /// <summary>
    /// Separate delegate instances from SWIGExceptionHelper's. Each helper must keep its own
    /// delegates alive, because native code holds a pointer to each registered instance.
    /// </summary>
    static SWIGExceptionDelegate applicationDelegate = new SWIGExceptionDelegate(SetPendingApplicationException);
    static SWIGExceptionDelegate arithmeticDelegate = new SWIGExceptionDelegate(SetPendingArithmeticException);
    static SWIGExceptionDelegate divideByZeroDelegate = new SWIGExceptionDelegate(SetPendingDivideByZeroException);
    static SWIGExceptionDelegate indexOutOfRangeDelegate = new SWIGExceptionDelegate(SetPendingIndexOutOfRangeException);
    static SWIGExceptionDelegate invalidCastDelegate = new SWIGExceptionDelegate(SetPendingInvalidCastException);
    static SWIGExceptionDelegate invalidOperationDelegate = new SWIGExceptionDelegate(SetPendingInvalidOperationException);
    static SWIGExceptionDelegate ioDelegate = new SWIGExceptionDelegate(SetPendingIOException);
    static SWIGExceptionDelegate nullReferenceDelegate = new SWIGExceptionDelegate(SetPendingNullReferenceException);
    static SWIGExceptionDelegate outOfMemoryDelegate = new SWIGExceptionDelegate(SetPendingOutOfMemoryException);
    static SWIGExceptionDelegate overflowDelegate = new SWIGExceptionDelegate(SetPendingOverflowException);
    /// <summary>
    /// As in the first helper, the system delegate fills the last positional slot of the
    /// registration call.
    /// </summary>
    static SWIGExceptionDelegate systemDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The argument-style handlers, with the same message and parameter-name shape as in the first
    /// helper.
    /// </summary>
    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Bound to the Std-prefixed export. Its eleven parameters share one delegate type, so the
    /// order of arguments is the only thing that pairs each error kind with its handler.
    /// </summary>
    [DllImport("MapApi", EntryPoint="SWIGStdRegisterExceptionCallbacks_MapApi")]
    public static extern void SWIGStdRegisterExceptionCallbacks_MapApi(
    SWIGExceptionDelegate applicationDelegate,
    SWIGExceptionDelegate arithmeticDelegate, SWIGExceptionDelegate divideByZeroDelegate, 
    SWIGExceptionDelegate indexOutOfRangeDelegate, SWIGExceptionDelegate invalidCastDelegate,
    SWIGExceptionDelegate invalidOperationDelegate, SWIGExceptionDelegate ioDelegate,
    SWIGExceptionDelegate nullReferenceDelegate, SWIGExceptionDelegate outOfMemoryDelegate, 
    SWIGExceptionDelegate overflowDelegate, SWIGExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The managed name again differs from the exported symbol; EntryPoint alone selects the native
    /// function.
    /// </summary>
    [DllImport("MapApi", EntryPoint="SWIGStdRegisterExceptionArgumentCallbacks_MapApi")]
    public static extern void SWIGStdRegisterExceptionCallbacksArgument_MapApi(
    SWIGExceptionArgumentDelegate argumentDelegate,
    SWIGExceptionArgumentDelegate argumentNullDelegate,
    SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Wraps any pending exception as the inner exception, whichever helper stored it.
    /// </summary>
    static void SetPendingApplicationException(String message) {
      SWIGPendingException.Set(new System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(String message) {
      SWIGPendingException.Set(new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Chains exactly as in the first helper; the resulting DivideByZeroException is still an
    /// ArithmeticException.
    /// </summary>
    static void SetPendingDivideByZeroException(String message) {
      SWIGPendingException.Set(new System.DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(String message) {
      SWIGPendingException.Set(new System.IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(String message) {
      SWIGPendingException.Set(new System.InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(String message) {
      SWIGPendingException.Set(new System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Fully qualified System.IO.IOException, as in the first helper.
    /// </summary>
    static void SetPendingIOException(String message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(String message) {
      SWIGPendingException.Set(new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Builds an OutOfMemoryException from native code's message, which needs a managed allocation
    /// to succeed.
    /// </summary>
    static void SetPendingOutOfMemoryException(String message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(String message) {
      SWIGPendingException.Set(new System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Catch-all handler for native errors without a more specific mapping.
    /// </summary>
    static void SetPendingSystemException(String message) {
      SWIGPendingException.Set(new System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException carries message, parameter name and the chained inner exception.
    /// </summary>
    static void SetPendingArgumentException(String message, String paramName) {
      SWIGPendingException.Set(new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Like its twin in the first helper: parameter name first, and an earlier exception survives
    /// only as appended text.
    /// </summary>
    static void SetPendingArgumentNullException(String message, String paramName) {
      Exception e = SWIGPendingException.Retrieve();
      // Example: "bad handle" with a pending exception whose Message is "closed" becomes "bad
      // handle Inner Exception: closed".
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(String message, String paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGStandardExceptionHelper() {
      SWIGStdRegisterExceptionCallbacks_MapApi(
        applicationDelegate, 
        arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate,
        invalidOperationDelegate, ioDelegate, nullReferenceDelegate, 
        outOfMemoryDelegate, overflowDelegate, systemDelegate);

      // Argument callbacks are registered second, as in the first helper.
      SWIGStdRegisterExceptionCallbacksArgument_MapApi(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Forces SWIGStandardExceptionHelper's static constructor to run during MapApiPINVOKE's
  /// initialization. It comes after the class-id tables' initializers but before the event
  /// delegates.
  /// </summary>
  static SWIGStandardExceptionHelper standardExceptionHelper = new SWIGStandardExceptionHelper();
  /// <summary>
  /// Every callback signature in this class must match the native function-pointer type exactly in
  /// calling convention, parameter count and return type. A mismatch is not detected when the
  /// pointer is handed over; it corrupts the call when native code invokes it. Every callback,
  /// "ToBe" ones such as this one included, returns void: native code reads a handler's answer back
  /// from the args object (its cancel or handled flag) after the call.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeatureToBeDigitized_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_FeatureToBeDigitized_Delegate AcMapEditingService_FeatureToBeDigitized_Delegate_inst = new AcMapEditingService_FeatureToBeDigitized_Delegate(OnAcMapEditingService_FeatureToBeDigitized);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeatureDigitized_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The event name sent to native code is the field name minus "_Delegate_inst", here
  /// "AcMapEditingService_FeatureDigitized". Renaming the field changes that string; the field name
  /// is the only link to the native event.
  /// </summary>
  public static AcMapEditingService_FeatureDigitized_Delegate AcMapEditingService_FeatureDigitized_Delegate_inst = new AcMapEditingService_FeatureDigitized_Delegate(OnAcMapEditingService_FeatureDigitized);

  /// <summary>
  /// The cancellation callbacks take the self pointer and the args pointer like every other
  /// callback, so their handlers receive the args of the cancelled action.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeatureDigitizeCanceled_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_FeatureDigitizeCanceled_Delegate AcMapEditingService_FeatureDigitizeCanceled_Delegate_inst = new AcMapEditingService_FeatureDigitizeCanceled_Delegate(OnAcMapEditingService_FeatureDigitizeCanceled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeatureDigitizeUpdated_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The public static field keeps the delegate reachable, so native code can keep calling it for
  /// the life of the process.
  /// </summary>
  public static AcMapEditingService_FeatureDigitizeUpdated_Delegate AcMapEditingService_FeatureDigitizeUpdated_Delegate_inst = new AcMapEditingService_FeatureDigitizeUpdated_Delegate(OnAcMapEditingService_FeatureDigitizeUpdated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeatureToBeGripEdited_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Fires before a grip edit. The handler's answer travels back through the args object's setters,
  /// since the delegate returns nothing.
  /// </summary>
  public static AcMapEditingService_FeatureToBeGripEdited_Delegate AcMapEditingService_FeatureToBeGripEdited_Delegate_inst = new AcMapEditingService_FeatureToBeGripEdited_Delegate(OnAcMapEditingService_FeatureToBeGripEdited);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_GripEditBegin_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Begin, drag and end of a grip edit each have their own field and their own registration.
  /// </summary>
  public static AcMapEditingService_GripEditBegin_Delegate AcMapEditingService_GripEditBegin_Delegate_inst = new AcMapEditingService_GripEditBegin_Delegate(OnAcMapEditingService_GripEditBegin);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_GripEditDrag_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_GripEditDrag_Delegate AcMapEditingService_GripEditDrag_Delegate_inst = new AcMapEditingService_GripEditDrag_Delegate(OnAcMapEditingService_GripEditDrag);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_GripEditEnd_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Native code passes two raw pointers; the bound handler must turn them into wrappers itself,
  /// nothing here does.
  /// </summary>
  public static AcMapEditingService_GripEditEnd_Delegate AcMapEditingService_GripEditEnd_Delegate_inst = new AcMapEditingService_GripEditEnd_Delegate(OnAcMapEditingService_GripEditEnd);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_CreateCommandInvoked_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The registered name will be "AcMapEditingService_CreateCommandInvoked", and it must match the
  /// native event name character for character.
  /// </summary>
  public static AcMapEditingService_CreateCommandInvoked_Delegate AcMapEditingService_CreateCommandInvoked_Delegate_inst = new AcMapEditingService_CreateCommandInvoked_Delegate(OnAcMapEditingService_CreateCommandInvoked);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_MapAppendContextMenu_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Each event needs its own delegate type because native code receives one function pointer per
  /// registration, even though the signatures are identical.
  /// </summary>
  public static AcMapEditingService_MapAppendContextMenu_Delegate AcMapEditingService_MapAppendContextMenu_Delegate_inst = new AcMapEditingService_MapAppendContextMenu_Delegate(OnAcMapEditingService_MapAppendContextMenu);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_BulkCommandStarted_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_BulkCommandStarted_Delegate AcMapEditingService_BulkCommandStarted_Delegate_inst = new AcMapEditingService_BulkCommandStarted_Delegate(OnAcMapEditingService_BulkCommandStarted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_BulkCommandEndedOrCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The name says "Cancelled" with two l's while the digitize events say "Canceled". Each must
  /// stay spelled as native code expects, because the text is passed through unchanged.
  /// </summary>
  public static AcMapEditingService_BulkCommandEndedOrCancelled_Delegate AcMapEditingService_BulkCommandEndedOrCancelled_Delegate_inst = new AcMapEditingService_BulkCommandEndedOrCancelled_Delegate(OnAcMapEditingService_BulkCommandEndedOrCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_BulkFeaturesToBeErased_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// A "ToBe" event: native code can read the handler's decision from the args object after the
  /// call returns.
  /// </summary>
  public static AcMapEditingService_BulkFeaturesToBeErased_Delegate AcMapEditingService_BulkFeaturesToBeErased_Delegate_inst = new AcMapEditingService_BulkFeaturesToBeErased_Delegate(OnAcMapEditingService_BulkFeaturesToBeErased);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_IsEditingCloningSupported_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Asks handlers a yes-or-no question. The answer comes back through setters on the args object,
  /// such as those on AcMapEditingCloningSupportedEventArgs declared below.
  /// </summary>
  public static AcMapEditingService_IsEditingCloningSupported_Delegate AcMapEditingService_IsEditingCloningSupported_Delegate_inst = new AcMapEditingService_IsEditingCloningSupported_Delegate(OnAcMapEditingService_IsEditingCloningSupported);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_AddDigitizePrompt_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Prompt text and keywords set on the args object during this callback are what native code can
  /// read back afterwards.
  /// </summary>
  public static AcMapEditingService_AddDigitizePrompt_Delegate AcMapEditingService_AddDigitizePrompt_Delegate_inst = new AcMapEditingService_AddDigitizePrompt_Delegate(OnAcMapEditingService_AddDigitizePrompt);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_DigitizeKeyWordSelected_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Fired when a digitize keyword is chosen. The keyword args type declared below exposes setters
  /// for points, bulges and M values that a handler can fill.
  /// </summary>
  public static AcMapEditingService_DigitizeKeyWordSelected_Delegate AcMapEditingService_DigitizeKeyWordSelected_Delegate_inst = new AcMapEditingService_DigitizeKeyWordSelected_Delegate(OnAcMapEditingService_DigitizeKeyWordSelected);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeaturesToBeCloned_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Two cloning events follow, after and cancelled, each registered under its own field-derived
  /// name.
  /// </summary>
  public static AcMapEditingService_FeaturesToBeCloned_Delegate AcMapEditingService_FeaturesToBeCloned_Delegate_inst = new AcMapEditingService_FeaturesToBeCloned_Delegate(OnAcMapEditingService_FeaturesToBeCloned);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeaturesCloned_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_FeaturesCloned_Delegate AcMapEditingService_FeaturesCloned_Delegate_inst = new AcMapEditingService_FeaturesCloned_Delegate(OnAcMapEditingService_FeaturesCloned);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeaturesCloneCanceled_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The Canceled spelling is part of the registered name
  /// "AcMapEditingService_FeaturesCloneCanceled".
  /// </summary>
  public static AcMapEditingService_FeaturesCloneCanceled_Delegate AcMapEditingService_FeaturesCloneCanceled_Delegate_inst = new AcMapEditingService_FeaturesCloneCanceled_Delegate(OnAcMapEditingService_FeaturesCloneCanceled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureToBeInserted_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The feature service events come in threes per operation: to-be, done and cancelled, each with
  /// its own delegate.
  /// </summary>
  public static AcMapFeatureService_FeatureToBeInserted_Delegate AcMapFeatureService_FeatureToBeInserted_Delegate_inst = new AcMapFeatureService_FeatureToBeInserted_Delegate(OnAcMapFeatureService_FeatureToBeInserted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureInserted_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureInserted_Delegate AcMapFeatureService_FeatureInserted_Delegate_inst = new AcMapFeatureService_FeatureInserted_Delegate(OnAcMapFeatureService_FeatureInserted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureInsertCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Registered as "AcMapFeatureService_FeatureInsertCancelled", with two l's, unlike the editing
  /// service's Canceled events.
  /// </summary>
  public static AcMapFeatureService_FeatureInsertCancelled_Delegate AcMapFeatureService_FeatureInsertCancelled_Delegate_inst = new AcMapFeatureService_FeatureInsertCancelled_Delegate(OnAcMapFeatureService_FeatureInsertCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureToBeUpdated_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Update follows the same three-event pattern as insert.
  /// </summary>
  public static AcMapFeatureService_FeatureToBeUpdated_Delegate AcMapFeatureService_FeatureToBeUpdated_Delegate_inst = new AcMapFeatureService_FeatureToBeUpdated_Delegate(OnAcMapFeatureService_FeatureToBeUpdated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureUpdated_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureUpdated_Delegate AcMapFeatureService_FeatureUpdated_Delegate_inst = new AcMapFeatureService_FeatureUpdated_Delegate(OnAcMapFeatureService_FeatureUpdated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureUpdateCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureUpdateCancelled_Delegate AcMapFeatureService_FeatureUpdateCancelled_Delegate_inst = new AcMapFeatureService_FeatureUpdateCancelled_Delegate(OnAcMapFeatureService_FeatureUpdateCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureToBeDeleted_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Delete also has a to-be event; the handler reports its decision through the args object,
  /// because the call returns void.
  /// </summary>
  public static AcMapFeatureService_FeatureToBeDeleted_Delegate AcMapFeatureService_FeatureToBeDeleted_Delegate_inst = new AcMapFeatureService_FeatureToBeDeleted_Delegate(OnAcMapFeatureService_FeatureToBeDeleted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureDeleted_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureDeleted_Delegate AcMapFeatureService_FeatureDeleted_Delegate_inst = new AcMapFeatureService_FeatureDeleted_Delegate(OnAcMapFeatureService_FeatureDeleted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureDeleteCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureDeleteCancelled_Delegate AcMapFeatureService_FeatureDeleteCancelled_Delegate_inst = new AcMapFeatureService_FeatureDeleteCancelled_Delegate(OnAcMapFeatureService_FeatureDeleteCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_LongTransactionToBeActivated_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Long transaction activation has the same to-be, done and cancelled trio.
  /// </summary>
  public static AcMapFeatureService_LongTransactionToBeActivated_Delegate AcMapFeatureService_LongTransactionToBeActivated_Delegate_inst = new AcMapFeatureService_LongTransactionToBeActivated_Delegate(OnAcMapFeatureService_LongTransactionToBeActivated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_LongTransactionActivated_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_LongTransactionActivated_Delegate AcMapFeatureService_LongTransactionActivated_Delegate_inst = new AcMapFeatureService_LongTransactionActivated_Delegate(OnAcMapFeatureService_LongTransactionActivated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_LongTransactionActivateCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_LongTransactionActivateCancelled_Delegate AcMapFeatureService_LongTransactionActivateCancelled_Delegate_inst = new AcMapFeatureService_LongTransactionActivateCancelled_Delegate(OnAcMapFeatureService_LongTransactionActivateCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureSourceAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The feature source events (added, removed, connected, disconnected) have no to-be stage among
  /// these fields.
  /// </summary>
  public static AcMapFeatureService_FeatureSourceAdded_Delegate AcMapFeatureService_FeatureSourceAdded_Delegate_inst = new AcMapFeatureService_FeatureSourceAdded_Delegate(OnAcMapFeatureService_FeatureSourceAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureSourceRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureSourceRemoved_Delegate AcMapFeatureService_FeatureSourceRemoved_Delegate_inst = new AcMapFeatureService_FeatureSourceRemoved_Delegate(OnAcMapFeatureService_FeatureSourceRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureSourceConnected_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureSourceConnected_Delegate AcMapFeatureService_FeatureSourceConnected_Delegate_inst = new AcMapFeatureService_FeatureSourceConnected_Delegate(OnAcMapFeatureService_FeatureSourceConnected);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureSourceDisconnected_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureSourceDisconnected_Delegate AcMapFeatureService_FeatureSourceDisconnected_Delegate_inst = new AcMapFeatureService_FeatureSourceDisconnected_Delegate(OnAcMapFeatureService_FeatureSourceDisconnected);

  /// <summary>
  /// Map events for groups and layers start here. The registered names take the "AcMapMap_" prefix
  /// from the field names.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_GroupAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_GroupAdded_Delegate AcMapMap_GroupAdded_Delegate_inst = new AcMapMap_GroupAdded_Delegate(OnAcMapMap_GroupAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_GroupRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_GroupRemoved_Delegate AcMapMap_GroupRemoved_Delegate_inst = new AcMapMap_GroupRemoved_Delegate(OnAcMapMap_GroupRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_GroupModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_GroupModified_Delegate AcMapMap_GroupModified_Delegate_inst = new AcMapMap_GroupModified_Delegate(OnAcMapMap_GroupModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The registered name is "AcMapMap_LayerAdded": 33 characters in the field name minus the 14 of
  /// "_Delegate_inst" leaves 19.
  /// </summary>
  public static AcMapMap_LayerAdded_Delegate AcMapMap_LayerAdded_Delegate_inst = new AcMapMap_LayerAdded_Delegate(OnAcMapMap_LayerAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_LayerRemoved_Delegate AcMapMap_LayerRemoved_Delegate_inst = new AcMapMap_LayerRemoved_Delegate(OnAcMapMap_LayerRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_LayerModified_Delegate AcMapMap_LayerModified_Delegate_inst = new AcMapMap_LayerModified_Delegate(OnAcMapMap_LayerModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerInitialized_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// LayerInitialized is registered like the others; the order of declaration here has no effect on
  /// the order of registration.
  /// </summary>
  public static AcMapMap_LayerInitialized_Delegate AcMapMap_LayerInitialized_Delegate_inst = new AcMapMap_LayerInitialized_Delegate(OnAcMapMap_LayerInitialized);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerCacheLoadingStarted_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Cache loading started and ended come as a pair of separate registrations.
  /// </summary>
  public static AcMapMap_LayerCacheLoadingStarted_Delegate AcMapMap_LayerCacheLoadingStarted_Delegate_inst = new AcMapMap_LayerCacheLoadingStarted_Delegate(OnAcMapMap_LayerCacheLoadingStarted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerCacheLoadingEnded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_LayerCacheLoadingEnded_Delegate AcMapMap_LayerCacheLoadingEnded_Delegate_inst = new AcMapMap_LayerCacheLoadingEnded_Delegate(OnAcMapMap_LayerCacheLoadingEnded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_AllLayerLoadingFinished_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Registered as "AcMapMap_AllLayerLoadingFinished"; the field name must keep this exact text.
  /// </summary>
  public static AcMapMap_AllLayerLoadingFinished_Delegate AcMapMap_AllLayerLoadingFinished_Delegate_inst = new AcMapMap_AllLayerLoadingFinished_Delegate(OnAcMapMap_AllLayerLoadingFinished);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_FeatureInstanceToBeAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Feature instance events come in to-be and done pairs for add, modify and remove.
  /// </summary>
  public static AcMapMap_FeatureInstanceToBeAdded_Delegate AcMapMap_FeatureInstanceToBeAdded_Delegate_inst = new AcMapMap_FeatureInstanceToBeAdded_Delegate(OnAcMapMap_FeatureInstanceToBeAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_FeatureInstanceAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceAdded_Delegate AcMapMap_FeatureInstanceAdded_Delegate_inst = new AcMapMap_FeatureInstanceAdded_Delegate(OnAcMapMap_FeatureInstanceAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_FeatureInstanceToBeModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// A to-be event, like the others with that pattern: its result comes back through the args
  /// object.
  /// </summary>
  public static AcMapMap_FeatureInstanceToBeModified_Delegate AcMapMap_FeatureInstanceToBeModified_Delegate_inst = new AcMapMap_FeatureInstanceToBeModified_Delegate(OnAcMapMap_FeatureInstanceToBeModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_FeatureInstanceModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceModified_Delegate AcMapMap_FeatureInstanceModified_Delegate_inst = new AcMapMap_FeatureInstanceModified_Delegate(OnAcMapMap_FeatureInstanceModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_FeatureInstanceToBeRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceToBeRemoved_Delegate AcMapMap_FeatureInstanceToBeRemoved_Delegate_inst = new AcMapMap_FeatureInstanceToBeRemoved_Delegate(OnAcMapMap_FeatureInstanceToBeRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_FeatureInstanceRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceRemoved_Delegate AcMapMap_FeatureInstanceRemoved_Delegate_inst = new AcMapMap_FeatureInstanceRemoved_Delegate(OnAcMapMap_FeatureInstanceRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_SchemaEditorOpening_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// SchemaEditorOpening's args type declared below has SetCanceled taking a message string, which
  /// is how a handler can refuse.
  /// </summary>
  public static AcMapMap_SchemaEditorOpening_Delegate AcMapMap_SchemaEditorOpening_Delegate_inst = new AcMapMap_SchemaEditorOpening_Delegate(OnAcMapMap_SchemaEditorOpening);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMapManagementService_MapAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The map management service events begin here, under the "AcMapMapManagementService_" prefix.
  /// </summary>
  public static AcMapMapManagementService_MapAdded_Delegate AcMapMapManagementService_MapAdded_Delegate_inst = new AcMapMapManagementService_MapAdded_Delegate(OnAcMapMapManagementService_MapAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMapManagementService_MapRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMapManagementService_MapRemoved_Delegate AcMapMapManagementService_MapRemoved_Delegate_inst = new AcMapMapManagementService_MapRemoved_Delegate(OnAcMapMapManagementService_MapRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMapManagementService_MapToBecomeCurrent_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// A to-be step before the map becomes current, followed by the done step in the next field.
  /// </summary>
  public static AcMapMapManagementService_MapToBecomeCurrent_Delegate AcMapMapManagementService_MapToBecomeCurrent_Delegate_inst = new AcMapMapManagementService_MapToBecomeCurrent_Delegate(OnAcMapMapManagementService_MapToBecomeCurrent);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMapManagementService_MapBecameCurrent_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMapManagementService_MapBecameCurrent_Delegate AcMapMapManagementService_MapBecameCurrent_Delegate_inst = new AcMapMapManagementService_MapBecameCurrent_Delegate(OnAcMapMapManagementService_MapBecameCurrent);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMapManagementService_MapRenamed_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// MapRenamed has no to-be or cancelled variant among these fields.
  /// </summary>
  public static AcMapMapManagementService_MapRenamed_Delegate AcMapMapManagementService_MapRenamed_Delegate_inst = new AcMapMapManagementService_MapRenamed_Delegate(OnAcMapMapManagementService_MapRenamed);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapPrintLayoutService_PrintLayoutElementAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Print layout element events (added, removed, modified) are registered under the
  /// "AcMapPrintLayoutService_" prefix.
  /// </summary>
  public static AcMapPrintLayoutService_PrintLayoutElementAdded_Delegate AcMapPrintLayoutService_PrintLayoutElementAdded_Delegate_inst = new AcMapPrintLayoutService_PrintLayoutElementAdded_Delegate(OnAcMapPrintLayoutService_PrintLayoutElementAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapPrintLayoutService_PrintLayoutElementRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapPrintLayoutService_PrintLayoutElementRemoved_Delegate AcMapPrintLayoutService_PrintLayoutElementRemoved_Delegate_inst = new AcMapPrintLayoutService_PrintLayoutElementRemoved_Delegate(OnAcMapPrintLayoutService_PrintLayoutElementRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapPrintLayoutService_PrintLayoutElementModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapPrintLayoutService_PrintLayoutElementModified_Delegate AcMapPrintLayoutService_PrintLayoutElementModified_Delegate_inst = new AcMapPrintLayoutService_PrintLayoutElementModified_Delegate(OnAcMapPrintLayoutService_PrintLayoutElementModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceToBeAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// The resource service events follow. Type.GetFields returns fields in no guaranteed order, so
  /// registration order need not follow this declaration order.
  /// </summary>
  public static AcMapResourceService_ResourceToBeAdded_Delegate AcMapResourceService_ResourceToBeAdded_Delegate_inst = new AcMapResourceService_ResourceToBeAdded_Delegate(OnAcMapResourceService_ResourceToBeAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceAdditionCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Declared between the to-be and done fields, though that placement has no effect on
  /// registration.
  /// </summary>
  public static AcMapResourceService_ResourceAdditionCancelled_Delegate AcMapResourceService_ResourceAdditionCancelled_Delegate_inst = new AcMapResourceService_ResourceAdditionCancelled_Delegate(OnAcMapResourceService_ResourceAdditionCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceAdded_Delegate AcMapResourceService_ResourceAdded_Delegate_inst = new AcMapResourceService_ResourceAdded_Delegate(OnAcMapResourceService_ResourceAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceToBeModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceToBeModified_Delegate AcMapResourceService_ResourceToBeModified_Delegate_inst = new AcMapResourceService_ResourceToBeModified_Delegate(OnAcMapResourceService_ResourceToBeModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceModificationCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// Modification has its own cancelled event, registered as
  /// "AcMapResourceService_ResourceModificationCancelled".
  /// </summary>
  public static AcMapResourceService_ResourceModificationCancelled_Delegate AcMapResourceService_ResourceModificationCancelled_Delegate_inst = new AcMapResourceService_ResourceModificationCancelled_Delegate(OnAcMapResourceService_ResourceModificationCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceModified_Delegate AcMapResourceService_ResourceModified_Delegate_inst = new AcMapResourceService_ResourceModified_Delegate(OnAcMapResourceService_ResourceModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceToBeRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceToBeRemoved_Delegate AcMapResourceService_ResourceToBeRemoved_Delegate_inst = new AcMapResourceService_ResourceToBeRemoved_Delegate(OnAcMapResourceService_ResourceToBeRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceRemovalCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceRemovalCancelled_Delegate AcMapResourceService_ResourceRemovalCancelled_Delegate_inst = new AcMapResourceService_ResourceRemovalCancelled_Delegate(OnAcMapResourceService_ResourceRemovalCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceRemoved_Delegate AcMapResourceService_ResourceRemoved_Delegate_inst = new AcMapResourceService_ResourceRemoved_Delegate(OnAcMapResourceService_ResourceRemoved);

  /// <summary>
  /// A parameterless StdCall delegate type returning bool. Its name does not end with
  /// "_Delegate_inst", and it is a type, not a field, so RegisterEventCallbacks never sees it.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDirectorMethod_RegisterEventCallbacks();
  /// <summary>
  /// Computed once, during type initialization, after every delegate field above is set. It is
  /// false if any single registration returned false, and nothing retries. If a registration throws
  /// instead, MapApiPINVOKE fails to initialize and every later use throws
  /// TypeInitializationException.
  /// </summary>
  public static bool eventCallbackRegistered = RegisterEventCallbacks();

  /// <summary>
  /// Holds the exception that a native error report left for the current thread. The handlers of
  /// SWIGExceptionHelper store it with Set; Retrieve hands it over once and clears it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error reported on one thread never shows
    /// up in another thread's Retrieve.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// Overwrites without checking. The SetPending handlers call Retrieve first, so an earlier
    /// exception is chained rather than lost.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Hands the exception over once: a second call right after returns null unless something has
    /// called Set in between.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// The event name is marshaled as a narrow LPStr, unlike the UTF-16 strings of the other imports.
  /// The field names it receives are plain ASCII.
  /// </summary>
  [DllImport("MapApi", EntryPoint="RegisterEventCallback")]
  static extern bool RegisterEventCallback([MarshalAs(UnmanagedType.LPStr)] string eventName, IntPtr callback);

  /// <summary>
  /// Hands every *_Delegate_inst callback above to the native library under its event name, the
  /// field name less "_Delegate_inst". The static fields keep the delegates alive, and the function
  /// pointers stay valid for as long as they do. Returns whether the library took every callback.
  /// </summary>
  static bool RegisterEventCallbacks() {
    // Starts true, so with no matching fields the method returns true.
    bool registered = true;
    // Public and Static only: internal fields such as classMap are skipped, and
    // eventCallbackRegistered is returned but filtered out by its name.
    foreach (System.Reflection.FieldInfo field in typeof(MapApiPINVOKE).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)) {
      // Any public static field ending in "_Delegate_inst" is cast to Delegate, so that suffix
      // must be used only for delegate fields; another field type would throw
      // InvalidCastException. Example: "AcMapMap_GroupAdded_Delegate_inst" is 33 characters, and
      // Substring(0, 19) yields "AcMapMap_GroupAdded".
      if (field.Name.EndsWith("_Delegate_inst"))
        registered &= RegisterEventCallback(field.Name.Substring(0, field.Name.Length - "_Delegate_inst".Length), Marshal.GetFunctionPointerForDelegate((Delegate)field.GetValue(null)));
    }
    return registered;
  }

  /// <summary>
  /// Takes a native pointer of the derived type and returns one for its AcMapEventArgs part.
  /// Callers use the returned value instead of reusing the argument, because a base-class pointer
  /// need not have the same address as the derived one.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapActionHandledEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapActionHandledEventArgsToAcMapEventArgs(IntPtr jarg1);

  /// <summary>
  /// Returns a plain int; the marshaler copies it without conversion.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapActionHandledEventArgs_GetActionType")]
  public static extern int AcMapActionHandledEventArgs_GetActionType(IntPtr jarg1);

  /// <summary>
  /// The int returned here is the kind of key that classMap and classNameMap are indexed by, so it
  /// should be looked up as an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapActionHandledEventArgs_GetClassId")]
  public static extern int AcMapActionHandledEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// bool crosses as the default four-byte Win32 BOOL: native code must return that width, and any
  /// nonzero value reads as true.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapActionHandledEventArgs_GetHandled")]
  public static extern bool AcMapActionHandledEventArgs_GetHandled(IntPtr jarg1);

  /// <summary>
  /// Returns a raw native pointer. No wrapper is created here, and IntPtr.Zero passes through
  /// unchanged.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapActionHandledEventArgs_GetLayer")]
  public static extern IntPtr AcMapActionHandledEventArgs_GetLayer(IntPtr jarg1);

  /// <summary>
  /// Takes no value, so this call cannot pass false; only the matching getter shows the flag's
  /// state.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapActionHandledEventArgs_SetHandled")]
  public static extern void AcMapActionHandledEventArgs_SetHandled(IntPtr jarg1);

  /// <summary>
  /// Converts the layer-loading task pointer into its MgAsyncTask part, which the MgAsyncTask_
  /// entry points below accept.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapAsyncLayerLoadingTaskToMgAsyncTask")]
  public static extern IntPtr AcMapAsyncLayerLoadingTaskToMgAsyncTask(IntPtr jarg1);

  /// <summary>
  /// A plain synchronous call. Control returns to managed code only when the native function
  /// returns.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapAsyncLayerLoadingTask_Cancel")]
  public static extern void AcMapAsyncLayerLoadingTask_Cancel(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapAsyncLayerLoadingTask_IsInProgress")]
  public static extern bool AcMapAsyncLayerLoadingTask_IsInProgress(IntPtr jarg1);

  /// <summary>
  /// Runs on the calling thread; however long the native side spends inside Wait, the managed
  /// thread spends there too.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapAsyncLayerLoadingTask_Wait")]
  public static extern void AcMapAsyncLayerLoadingTask_Wait(IntPtr jarg1);

  /// <summary>
  /// Converts to the AcMapEventArgs part, like the other *ToAcMapEventArgs functions.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapBulkCommandEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapBulkCommandEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapBulkCommandEventArgs_GetClassId")]
  public static extern int AcMapBulkCommandEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// Read-only here; no setter for this flag exists among these imports.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapBulkCommandEventArgs_GetCommandWasCancelled")]
  public static extern bool AcMapBulkCommandEventArgs_GetCommandWasCancelled(IntPtr jarg1);

  /// <summary>
  /// The command name comes back as a raw IntPtr, so the marshaler neither converts nor frees it;
  /// turning it into a string is the caller's job.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapBulkCommandEventArgs_GetGlobalCmdName")]
  public static extern IntPtr AcMapBulkCommandEventArgs_GetGlobalCmdName(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapBulkFeaturesToBeErasedEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapBulkFeaturesToBeErasedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapBulkFeaturesToBeErasedEventArgs_GetClassId")]
  public static extern int AcMapBulkFeaturesToBeErasedEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapBulkFeaturesToBeErasedEventArgs_GetDisplayConfirmationDialog")]
  public static extern bool AcMapBulkFeaturesToBeErasedEventArgs_GetDisplayConfirmationDialog(IntPtr jarg1);

  /// <summary>
  /// Returns the features to be erased as a single native pointer to the collection, not as a
  /// managed array.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapBulkFeaturesToBeErasedEventArgs_GetFeaturesToBeErased")]
  public static extern IntPtr AcMapBulkFeaturesToBeErasedEventArgs_GetFeaturesToBeErased(IntPtr jarg1);

  /// <summary>
  /// Pairs with SetPreventEraseOfFeatures below; a handler sets it, and native code can read it
  /// back once the callback returns.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapBulkFeaturesToBeErasedEventArgs_GetPreventEraseOfFeatures")]
  public static extern bool AcMapBulkFeaturesToBeErasedEventArgs_GetPreventEraseOfFeatures(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapBulkFeaturesToBeErasedEventArgs_SetDisplayConfirmationDialog")]
  public static extern void AcMapBulkFeaturesToBeErasedEventArgs_SetDisplayConfirmationDialog(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// Takes an explicit bool, unlike the value-less SetHandled on the action args, so a handler can
  /// clear the flag as well as set it.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapBulkFeaturesToBeErasedEventArgs_SetPreventEraseOfFeatures")]
  public static extern void AcMapBulkFeaturesToBeErasedEventArgs_SetPreventEraseOfFeatures(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapCloningCancelHandledEventArgsToAcMapCloningEventArgs")]
  public static extern IntPtr AcMapCloningCancelHandledEventArgsToAcMapCloningEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapCloningCancelHandledEventArgs_GetCancel")]
  public static extern bool AcMapCloningCancelHandledEventArgs_GetCancel(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapCloningCancelHandledEventArgs_GetClassId")]
  public static extern int AcMapCloningCancelHandledEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapCloningCancelHandledEventArgs_GetHandled")]
  public static extern bool AcMapCloningCancelHandledEventArgs_GetHandled(IntPtr jarg1);

  /// <summary>
  /// SetCancel takes the new value as a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapCloningCancelHandledEventArgs_SetCancel")]
  public static extern void AcMapCloningCancelHandledEventArgs_SetCancel(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// This SetHandled takes a bool, so it can also reset the flag.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapCloningCancelHandledEventArgs_SetHandled")]
  public static extern void AcMapCloningCancelHandledEventArgs_SetHandled(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapCloningEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapCloningEventArgsToAcMapEventArgs(IntPtr jarg1);

  /// <summary>
  /// Returns the additional cloned data as a raw native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapCloningEventArgs_GetAdditionalClonedData")]
  public static extern IntPtr AcMapCloningEventArgs_GetAdditionalClonedData(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapCloningEventArgs_GetClassId")]
  public static extern int AcMapCloningEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// Cloned and original features come from two separate getters, each returning its own collection
  /// pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapCloningEventArgs_GetFeaturesCloned")]
  public static extern IntPtr AcMapCloningEventArgs_GetFeaturesCloned(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapCloningEventArgs_GetFeaturesOriginal")]
  public static extern IntPtr AcMapCloningEventArgs_GetFeaturesOriginal(IntPtr jarg1);

  /// <summary>
  /// Returns the resource identifier as a native pointer; nothing here copies or releases it.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapCloningEventArgs_GetResourceIdentifier")]
  public static extern IntPtr AcMapCloningEventArgs_GetResourceIdentifier(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapCommandInvokedEventArgsToAcMapActionHandledEventArgs")]
  public static extern IntPtr AcMapCommandInvokedEventArgsToAcMapActionHandledEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapCommandInvokedEventArgs_GetClassId")]
  public static extern int AcMapCommandInvokedEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// Another subclass of the action-handled args, with the same one-step conversion.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapContextMenuItemEventArgsToAcMapActionHandledEventArgs")]
  public static extern IntPtr AcMapContextMenuItemEventArgsToAcMapActionHandledEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapContextMenuItemEventArgs_GetClassId")]
  public static extern int AcMapContextMenuItemEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// Converts the display management service to its MgService part.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementServiceToMgService")]
  public static extern IntPtr AcMapDisplayManagementServiceToMgService(IntPtr jarg1);

  /// <summary>
  /// Has no parameters, so it acts on no particular object passed in.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_DisableGroupsViewDrawOrderInternal")]
  public static extern void AcMapDisplayManagementService_DisableGroupsViewDrawOrderInternal();

  /// <summary>
  /// The three GetDMElementFromLayerInternal overloads take a pointer, a string, or both. Each is a
  /// separate export, and C# overload resolution on the wrapper side picks among them by argument
  /// types.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_0")]
  public static extern long AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_0(IntPtr jarg1);

  /// <summary>
  /// The string goes out as UTF-16 (LPWStr). A null string is passed as a null pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_1")]
  public static extern long AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  /// <summary>
  /// Takes a pointer and a string; returns a 64-bit value like the other two overloads.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_2")]
  public static extern long AcMapDisplayManagementService_GetDMElementFromLayerInternal__SWIG_2(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Same three-way overload set as the element lookup, for groups.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_0")]
  public static extern long AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_0(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_1")]
  public static extern long AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_2")]
  public static extern long AcMapDisplayManagementService_GetDMGroupFromGroupInternal__SWIG_2(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// long is 64 bits on every platform while IntPtr follows the process's pointer size, so these
  /// values keep full width even in a 32-bit process.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetDMMapFromMapInternal")]
  public static extern long AcMapDisplayManagementService_GetDMMapFromMapInternal(IntPtr jarg1);

  /// <summary>
  /// The reverse of GetDMGroupFromGroupInternal: takes the 64-bit value and returns a native object
  /// pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetGroupFromDMGroupInternal")]
  public static extern IntPtr AcMapDisplayManagementService_GetGroupFromDMGroupInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetLayerFromDMElementInternal")]
  public static extern IntPtr AcMapDisplayManagementService_GetLayerFromDMElementInternal(long jarg1);

  /// <summary>
  /// Pairs with GetDMMapFromMapInternal. The value is passed through unchanged, and nothing on this
  /// side checks it.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_GetMapFromDMMapInternal")]
  public static extern IntPtr AcMapDisplayManagementService_GetMapFromDMMapInternal(long jarg1);

  /// <summary>
  /// A static query with no object argument; the result comes back as a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapDisplayManagementService_IsEnhancedModeInternal")]
  public static extern bool AcMapDisplayManagementService_IsEnhancedModeInternal();

  [DllImport("MapApi", EntryPoint="AcMapEditingCloningSupportedEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapEditingCloningSupportedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingCloningSupportedEventArgs_GetClassId")]
  public static extern int AcMapEditingCloningSupportedEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingCloningSupportedEventArgs_GetEditingCloningSupported")]
  public static extern bool AcMapEditingCloningSupportedEventArgs_GetEditingCloningSupported(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingCloningSupportedEventArgs_GetHandled")]
  public static extern bool AcMapEditingCloningSupportedEventArgs_GetHandled(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingCloningSupportedEventArgs_SetEditingCloningSupported")]
  public static extern void AcMapEditingCloningSupportedEventArgs_SetEditingCloningSupported(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// Takes a bool, so the flag can be set or cleared.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingCloningSupportedEventArgs_SetHandled")]
  public static extern void AcMapEditingCloningSupportedEventArgs_SetHandled(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapEditingDigitizeAddPromptArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_GetClassId")]
  public static extern int AcMapEditingDigitizeAddPromptArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// Text getters here return IntPtr while the matching setters take LPWStr strings; reads and
  /// writes use different marshaling.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_GetInitialPromptFormatString")]
  public static extern IntPtr AcMapEditingDigitizeAddPromptArgs_GetInitialPromptFormatString(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_GetKeyWord")]
  public static extern IntPtr AcMapEditingDigitizeAddPromptArgs_GetKeyWord(IntPtr jarg1);

  /// <summary>
  /// A bool getter paired with SetKeyWordAdded below.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_GetKeyWordAdded")]
  public static extern bool AcMapEditingDigitizeAddPromptArgs_GetKeyWordAdded(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_GetLocalizedKeyWord")]
  public static extern IntPtr AcMapEditingDigitizeAddPromptArgs_GetLocalizedKeyWord(IntPtr jarg1);

  /// <summary>
  /// "Seperator" is spelled this way in the exported symbol. EntryPoint must match the export
  /// exactly, so the spelling stays.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_GetPromptSeperator")]
  public static extern IntPtr AcMapEditingDigitizeAddPromptArgs_GetPromptSeperator(IntPtr jarg1);

  /// <summary>
  /// The string is marshaled as UTF-16 for the call. The marshaler frees its own temporary copy
  /// afterwards, so native code must copy the text if it needs it later.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_SetInitialPromptFormatString")]
  public static extern void AcMapEditingDigitizeAddPromptArgs_SetInitialPromptFormatString(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_SetKeyWord")]
  public static extern void AcMapEditingDigitizeAddPromptArgs_SetKeyWord(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_SetKeyWordAdded")]
  public static extern void AcMapEditingDigitizeAddPromptArgs_SetKeyWordAdded(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_SetLocalizedKeyWord")]
  public static extern void AcMapEditingDigitizeAddPromptArgs_SetLocalizedKeyWord(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The same "Seperator" spelling as the getter; it must match the export.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingDigitizeAddPromptArgs_SetPromptSeperator")]
  public static extern void AcMapEditingDigitizeAddPromptArgs_SetPromptSeperator(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapEditingEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingEventArgs_GetClassId")]
  public static extern int AcMapEditingEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingEventArgs_GetFeature")]
  public static extern IntPtr AcMapEditingEventArgs_GetFeature(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingEventArgs_GetResourceIdentifier")]
  public static extern IntPtr AcMapEditingEventArgs_GetResourceIdentifier(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapEditingKeyWordSelectedArgsToAcMapEventArgs(IntPtr jarg1);

  /// <summary>
  /// Points, bulges and M values each have a getter returning a collection pointer and a setter
  /// taking one.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_GetBulges")]
  public static extern IntPtr AcMapEditingKeyWordSelectedArgs_GetBulges(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_GetClassId")]
  public static extern int AcMapEditingKeyWordSelectedArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_GetHandled")]
  public static extern bool AcMapEditingKeyWordSelectedArgs_GetHandled(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_GetMValues")]
  public static extern IntPtr AcMapEditingKeyWordSelectedArgs_GetMValues(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_GetPoints")]
  public static extern IntPtr AcMapEditingKeyWordSelectedArgs_GetPoints(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_GetSelectedOption")]
  public static extern IntPtr AcMapEditingKeyWordSelectedArgs_GetSelectedOption(IntPtr jarg1);

  /// <summary>
  /// Passes a native collection pointer; the marshaler does not copy the collection's contents.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_SetBulges")]
  public static extern void AcMapEditingKeyWordSelectedArgs_SetBulges(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_SetHandled")]
  public static extern void AcMapEditingKeyWordSelectedArgs_SetHandled(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_SetMValues")]
  public static extern void AcMapEditingKeyWordSelectedArgs_SetMValues(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_SetPoints")]
  public static extern void AcMapEditingKeyWordSelectedArgs_SetPoints(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingKeyWordSelectedArgs_SetSelectedOption")]
  public static extern void AcMapEditingKeyWordSelectedArgs_SetSelectedOption(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapEditingServiceToMgService")]
  public static extern IntPtr AcMapEditingServiceToMgService(IntPtr jarg1);

  /// <summary>
  /// AcquireLineString, AcquirePoint and AcquirePolygon share one shape: four pointers around a
  /// UTF-16 string in fourth position, returning an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingService_AcquireLineString")]
  public static extern int AcMapEditingService_AcquireLineString(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, IntPtr jarg5);

  [DllImport("MapApi", EntryPoint="AcMapEditingService_AcquirePoint")]
  public static extern int AcMapEditingService_AcquirePoint(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, IntPtr jarg5);

  [DllImport("MapApi", EntryPoint="AcMapEditingService_AcquirePolygon")]
  public static extern int AcMapEditingService_AcquirePolygon(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, IntPtr jarg5);

  /// <summary>
  /// Five pointers and a trailing int, none checked on this side, so each must be a valid native
  /// value of the type native code expects.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingService_FireDigitizeNotificationInternal")]
  public static extern void AcMapEditingService_FireDigitizeNotificationInternal(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4, IntPtr jarg5, int jarg6);

  /// <summary>
  /// Takes no arguments and returns a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapEditingService_GetInstanceInternal")]
  public static extern IntPtr AcMapEditingService_GetInstanceInternal();

  /// <summary>
  /// Converts the options object to its MgGuardDisposable part.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptionsToMgGuardDisposable")]
  public static extern IntPtr AcMapFeatureAcquisitionOptionsToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// The acquisition options follow a plain getter and setter pattern, one pair per flag, every
  /// flag a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_GetAcquireStylized")]
  public static extern bool AcMapFeatureAcquisitionOptions_GetAcquireStylized(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_GetAllowArcs")]
  public static extern bool AcMapFeatureAcquisitionOptions_GetAllowArcs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_GetAllowPolygonInnerRings")]
  public static extern bool AcMapFeatureAcquisitionOptions_GetAllowPolygonInnerRings(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_GetAllowTessellatedArcs")]
  public static extern bool AcMapFeatureAcquisitionOptions_GetAllowTessellatedArcs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_GetClassId")]
  public static extern int AcMapFeatureAcquisitionOptions_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_GetGeometryPropertyName")]
  public static extern IntPtr AcMapFeatureAcquisitionOptions_GetGeometryPropertyName(IntPtr jarg1);

  /// <summary>
  /// HasM and HasZ are independent flags, each with its own getter and setter.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_GetHasM")]
  public static extern bool AcMapFeatureAcquisitionOptions_GetHasM(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_GetHasZ")]
  public static extern bool AcMapFeatureAcquisitionOptions_GetHasZ(IntPtr jarg1);

  /// <summary>
  /// Each setter takes the new value explicitly, so any flag can be turned off again.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_SetAcquireStylized")]
  public static extern void AcMapFeatureAcquisitionOptions_SetAcquireStylized(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_SetAllowArcs")]
  public static extern void AcMapFeatureAcquisitionOptions_SetAllowArcs(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_SetAllowPolygonInnerRings")]
  public static extern void AcMapFeatureAcquisitionOptions_SetAllowPolygonInnerRings(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_SetAllowTessellatedArcs")]
  public static extern void AcMapFeatureAcquisitionOptions_SetAllowTessellatedArcs(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_SetGeometryPropertyName")]
  public static extern void AcMapFeatureAcquisitionOptions_SetGeometryPropertyName(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_SetHasM")]
  public static extern void AcMapFeatureAcquisitionOptions_SetHasM(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// The last of the option setters, with the same bool-by-value shape.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureAcquisitionOptions_SetHasZ")]
  public static extern void AcMapFeatureAcquisitionOptions_SetHasZ(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// The feature collection, like the label info and legend item collections, converts to
  /// MgGuardDisposable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureCollectionToMgGuardDisposable")]
  public static extern IntPtr AcMapFeatureCollectionToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// The collection entry points follow a list pattern: Add, Clear, Contains, GetCount, GetItem,
  /// IndexOf, Insert, Remove, RemoveAt and SetItem.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_Add")]
  public static extern void AcMapFeatureCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_Clear")]
  public static extern void AcMapFeatureCollection_Clear(IntPtr jarg1);

  /// <summary>
  /// Contains and Remove take the item as a native pointer; how matching is done is up to native
  /// code.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_Contains")]
  public static extern bool AcMapFeatureCollection_Contains(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// The count is a 32-bit int, so valid indices for GetItem, Insert, RemoveAt and SetItem run from
  /// 0 to count minus 1.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_GetCount")]
  public static extern int AcMapFeatureCollection_GetCount(IntPtr jarg1);

  /// <summary>
  /// Nothing in this declaration checks the index against GetCount before the native call.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_GetItem")]
  public static extern IntPtr AcMapFeatureCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_IndexOf")]
  public static extern int AcMapFeatureCollection_IndexOf(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_Insert")]
  public static extern void AcMapFeatureCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  /// <summary>
  /// Returns a four-byte BOOL, unlike RemoveAt, which returns nothing.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_Remove")]
  public static extern bool AcMapFeatureCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_RemoveAt")]
  public static extern void AcMapFeatureCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureCollection_SetItem")]
  public static extern void AcMapFeatureCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityServiceToMgService")]
  public static extern IntPtr AcMapFeatureEntityServiceToMgService(IntPtr jarg1);

  /// <summary>
  /// These feature entity service functions take 64-bit values as long, passed through unchanged.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_AddFeaturesToSelectionSetInternal")]
  public static extern void AcMapFeatureEntityService_AddFeaturesToSelectionSetInternal(long jarg1, IntPtr jarg2);

  /// <summary>
  /// Takes a 64-bit value and returns nothing.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_FreeAdsNameInternal")]
  public static extern void AcMapFeatureEntityService_FreeAdsNameInternal(long jarg1);

  /// <summary>
  /// Returns a 64-bit value from a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_GetBulkEntityIdInternal")]
  public static extern long AcMapFeatureEntityService_GetBulkEntityIdInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_GetEntityTypeInternal")]
  public static extern int AcMapFeatureEntityService_GetEntityTypeInternal(long jarg1);

  /// <summary>
  /// Two 64-bit values and a bool, told apart only by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_GetFIDFromFullSubEntityPathInternal")]
  public static extern long AcMapFeatureEntityService_GetFIDFromFullSubEntityPathInternal(long jarg1, long jarg2, bool jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_GetFeaturesForFeatureEntitiesInternal")]
  public static extern IntPtr AcMapFeatureEntityService_GetFeaturesForFeatureEntitiesInternal(IntPtr jarg1);

  /// <summary>
  /// Three native pointers in, one out; all three are passed as plain addresses.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_GetFeaturesForFullSubEntityPathsInternal")]
  public static extern IntPtr AcMapFeatureEntityService_GetFeaturesForFullSubEntityPathsInternal(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_GetFeaturesForSubObjectsInternal")]
  public static extern IntPtr AcMapFeatureEntityService_GetFeaturesForSubObjectsInternal(long jarg1, IntPtr jarg2);

  /// <summary>
  /// Returns void, so any result has to reach the caller through the objects behind the pointers.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_GetFilteredSelectionInternal")]
  public static extern void AcMapFeatureEntityService_GetFilteredSelectionInternal(IntPtr jarg1, long jarg2, IntPtr jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_GetLayerInternal")]
  public static extern IntPtr AcMapFeatureEntityService_GetLayerInternal(long jarg1);

  /// <summary>
  /// A pointer and a 64-bit value; nothing is returned.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_GetSelectionInternal")]
  public static extern void AcMapFeatureEntityService_GetSelectionInternal(IntPtr jarg1, long jarg2);

  /// <summary>
  /// Highlight and unhighlight each take one pointer and return nothing.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_HighlightFeaturesInternal")]
  public static extern void AcMapFeatureEntityService_HighlightFeaturesInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEntityService_UnhighlightFeaturesInternal")]
  public static extern void AcMapFeatureEntityService_UnhighlightFeaturesInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapFeatureEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEventArgs_GetClassId")]
  public static extern int AcMapFeatureEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEventArgs_GetFeature")]
  public static extern IntPtr AcMapFeatureEventArgs_GetFeature(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureEventArgs_GetResourceIdentifier")]
  public static extern IntPtr AcMapFeatureEventArgs_GetResourceIdentifier(IntPtr jarg1);

  /// <summary>
  /// IsUndoing is a read-only bool on the feature event args.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureEventArgs_IsUndoing")]
  public static extern bool AcMapFeatureEventArgs_IsUndoing(IntPtr jarg1);

  /// <summary>
  /// Converts AcMapFeatureService to its MgFeatureService part.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureServiceToMgFeatureService")]
  public static extern IntPtr AcMapFeatureServiceToMgFeatureService(IntPtr jarg1);

  /// <summary>
  /// Takes the service and two further pointers, and returns nothing.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_ApplySchema")]
  public static extern void AcMapFeatureService_ApplySchema(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  /// <summary>
  /// Returns a native pointer for the transaction that was begun.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_BeginTransaction")]
  public static extern IntPtr AcMapFeatureService_BeginTransaction(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_BindConnection")]
  public static extern void AcMapFeatureService_BindConnection(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_CreateFeatureSource")]
  public static extern void AcMapFeatureService_CreateFeatureSource(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  /// <summary>
  /// Overload _1 adds a fifth pointer argument after the same first four parameters as _0.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_DeleteFeatures__SWIG_0")]
  public static extern int AcMapFeatureService_DeleteFeatures__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_DeleteFeatures__SWIG_1")]
  public static extern int AcMapFeatureService_DeleteFeatures__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, IntPtr jarg5);

  /// <summary>
  /// DescribeSchemaAsXml and DescribeSchema each have a three-argument form and a form with an
  /// extra pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_DescribeSchemaAsXml__SWIG_0")]
  public static extern IntPtr AcMapFeatureService_DescribeSchemaAsXml__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_DescribeSchemaAsXml__SWIG_1")]
  public static extern IntPtr AcMapFeatureService_DescribeSchemaAsXml__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_DescribeSchema__SWIG_0")]
  public static extern IntPtr AcMapFeatureService_DescribeSchema__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_DescribeSchema__SWIG_1")]
  public static extern IntPtr AcMapFeatureService_DescribeSchema__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4);

  /// <summary>
  /// The second overload adds two UTF-16 strings after the three pointers.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_DescribeWfsFeatureType__SWIG_0")]
  public static extern IntPtr AcMapFeatureService_DescribeWfsFeatureType__SWIG_0(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_DescribeWfsFeatureType__SWIG_1")]
  public static extern IntPtr AcMapFeatureService_DescribeWfsFeatureType__SWIG_1(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5);

  /// <summary>
  /// Two UTF-16 strings side by side: positional, so swapping them compiles and sends the wrong
  /// text.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_EnumerateDataStores")]
  public static extern IntPtr AcMapFeatureService_EnumerateDataStores(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// Returns an int count or code produced natively. The overload _1 adds two pointers.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_ExecuteSqlNonQuery__SWIG_0")]
  public static extern int AcMapFeatureService_ExecuteSqlNonQuery__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_ExecuteSqlNonQuery__SWIG_1")]
  public static extern int AcMapFeatureService_ExecuteSqlNonQuery__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4, IntPtr jarg5);

  /// <summary>
  /// ExecuteSqlQuery returns a native pointer, where ExecuteSqlNonQuery returns an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_ExecuteSqlQuery__SWIG_0")]
  public static extern IntPtr AcMapFeatureService_ExecuteSqlQuery__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_ExecuteSqlQuery__SWIG_1")]
  public static extern IntPtr AcMapFeatureService_ExecuteSqlQuery__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4, IntPtr jarg5);

  /// <summary>
  /// The _1 overload takes one more UTF-16 string than _0.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetCapabilities__SWIG_0")]
  public static extern IntPtr AcMapFeatureService_GetCapabilities__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetCapabilities__SWIG_1")]
  public static extern IntPtr AcMapFeatureService_GetCapabilities__SWIG_1(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// Two UTF-16 strings in a row, bound by position only.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetClassDefinition")]
  public static extern IntPtr AcMapFeatureService_GetClassDefinition(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetClasses")]
  public static extern IntPtr AcMapFeatureService_GetClasses(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// Three consecutive strings, all bound by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetConnectionPropertyValues")]
  public static extern IntPtr AcMapFeatureService_GetConnectionPropertyValues(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  /// <summary>
  /// Returns a 64-bit value, not an IntPtr, so it keeps full width in any process.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetFdoConnectionInternal")]
  public static extern long AcMapFeatureService_GetFdoConnectionInternal(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetFeatureProviders")]
  public static extern IntPtr AcMapFeatureService_GetFeatureProviders(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetLockedFeatures")]
  public static extern IntPtr AcMapFeatureService_GetLockedFeatures(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4);

  /// <summary>
  /// The bool is the last argument and crosses as a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetLongTransactions")]
  public static extern IntPtr AcMapFeatureService_GetLongTransactions(IntPtr jarg1, IntPtr jarg2, bool jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetSchemaMapping")]
  public static extern IntPtr AcMapFeatureService_GetSchemaMapping(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetSchemas")]
  public static extern IntPtr AcMapFeatureService_GetSchemas(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetSpatialContexts")]
  public static extern IntPtr AcMapFeatureService_GetSpatialContexts(IntPtr jarg1, IntPtr jarg2, bool jarg3);

  /// <summary>
  /// Three strings and an int after the pointers; passing them in the wrong order still compiles.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetWfsFeature__SWIG_0")]
  public static extern IntPtr AcMapFeatureService_GetWfsFeature__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6, int jarg7);

  /// <summary>
  /// Adds five more UTF-16 strings after the _0 argument list, twelve parameters in all, every one
  /// bound by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_GetWfsFeature__SWIG_1")]
  public static extern IntPtr AcMapFeatureService_GetWfsFeature__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5, [MarshalAs(UnmanagedType.LPWStr)] string jarg6, int jarg7, [MarshalAs(UnmanagedType.LPWStr)] string jarg8, [MarshalAs(UnmanagedType.LPWStr)] string jarg9, [MarshalAs(UnmanagedType.LPWStr)] string jarg10, [MarshalAs(UnmanagedType.LPWStr)] string jarg11, [MarshalAs(UnmanagedType.LPWStr)] string jarg12);

  /// <summary>
  /// The four InsertFeatures overloads pair up: _0 and _2 have identical managed signatures, as do
  /// _1 and _3. Only the entry-point name tells them apart, so the wrapper must call the one
  /// matching the native overload it means; swapping them still compiles.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_InsertFeatures__SWIG_0")]
  public static extern IntPtr AcMapFeatureService_InsertFeatures__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_InsertFeatures__SWIG_1")]
  public static extern IntPtr AcMapFeatureService_InsertFeatures__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4, IntPtr jarg5);

  /// <summary>
  /// Same managed parameter list as _0 but a different export; the native overloads differ in what
  /// the pointers refer to.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_InsertFeatures__SWIG_2")]
  public static extern IntPtr AcMapFeatureService_InsertFeatures__SWIG_2(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_InsertFeatures__SWIG_3")]
  public static extern IntPtr AcMapFeatureService_InsertFeatures__SWIG_3(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4, IntPtr jarg5);

  /// <summary>
  /// Takes two pointers and returns whether native code reports a connection, as a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_IsConnectedInternal")]
  public static extern bool AcMapFeatureService_IsConnectedInternal(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// SchemaToXml and XmlToSchema go in opposite directions: one returns text as a raw pointer, the
  /// other takes a UTF-16 string.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_SchemaToXml")]
  public static extern IntPtr AcMapFeatureService_SchemaToXml(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_SelectAggregate")]
  public static extern IntPtr AcMapFeatureService_SelectAggregate(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4);

  /// <summary>
  /// The _1 overload adds a trailing UTF-16 string after the same four arguments.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_SelectFeatures__SWIG_0")]
  public static extern IntPtr AcMapFeatureService_SelectFeatures__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_SelectFeatures__SWIG_1")]
  public static extern IntPtr AcMapFeatureService_SelectFeatures__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5);

  /// <summary>
  /// Returns a bool from the native call; the transaction name is passed as UTF-16.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_SetLongTransaction")]
  public static extern bool AcMapFeatureService_SetLongTransaction(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// One overload takes two strings, the other a second pointer instead.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_TestConnection__SWIG_0")]
  public static extern bool AcMapFeatureService_TestConnection__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_TestConnection__SWIG_1")]
  public static extern bool AcMapFeatureService_TestConnection__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_UnbindConnection")]
  public static extern void AcMapFeatureService_UnbindConnection(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// UpdateFeatures has four shapes mixing a pointer or a bool in fourth position and optional
  /// trailing bools. The types differ, so a mismatched call fails to compile.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_UpdateFeatures__SWIG_0")]
  public static extern IntPtr AcMapFeatureService_UpdateFeatures__SWIG_0(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, bool jarg4);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_UpdateFeatures__SWIG_1")]
  public static extern IntPtr AcMapFeatureService_UpdateFeatures__SWIG_1(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4);

  /// <summary>
  /// Three bools at the end, bound only by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_UpdateFeatures__SWIG_2")]
  public static extern IntPtr AcMapFeatureService_UpdateFeatures__SWIG_2(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, bool jarg4, bool jarg5, bool jarg6);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_UpdateFeatures__SWIG_3")]
  public static extern IntPtr AcMapFeatureService_UpdateFeatures__SWIG_3(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4, bool jarg5, bool jarg6);

  /// <summary>
  /// UpdateMatchingFeatures returns an int; the _1 overload adds a sixth pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_UpdateMatchingFeatures__SWIG_0")]
  public static extern int AcMapFeatureService_UpdateMatchingFeatures__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5);

  [DllImport("MapApi", EntryPoint="AcMapFeatureService_UpdateMatchingFeatures__SWIG_1")]
  public static extern int AcMapFeatureService_UpdateMatchingFeatures__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5, IntPtr jarg6);

  /// <summary>
  /// Takes the XML as a UTF-16 string and returns a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureService_XmlToSchema")]
  public static extern IntPtr AcMapFeatureService_XmlToSchema(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapFeatureToBeEventArgsToAcMapFeatureEventArgs")]
  public static extern IntPtr AcMapFeatureToBeEventArgsToAcMapFeatureEventArgs(IntPtr jarg1);

  /// <summary>
  /// The Cancelled, Handled and RecordForUndo getters pair with value-less setters below.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureToBeEventArgs_GetCancelled")]
  public static extern bool AcMapFeatureToBeEventArgs_GetCancelled(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureToBeEventArgs_GetClassId")]
  public static extern int AcMapFeatureToBeEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureToBeEventArgs_GetHandled")]
  public static extern bool AcMapFeatureToBeEventArgs_GetHandled(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureToBeEventArgs_GetOriginalFeature")]
  public static extern IntPtr AcMapFeatureToBeEventArgs_GetOriginalFeature(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureToBeEventArgs_GetRecordForUndo")]
  public static extern bool AcMapFeatureToBeEventArgs_GetRecordForUndo(IntPtr jarg1);

  /// <summary>
  /// Takes no value, so this call cannot clear the flag.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureToBeEventArgs_SetCancelled")]
  public static extern void AcMapFeatureToBeEventArgs_SetCancelled(IntPtr jarg1);

  /// <summary>
  /// Same value-less shape as SetCancelled.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureToBeEventArgs_SetHandled")]
  public static extern void AcMapFeatureToBeEventArgs_SetHandled(IntPtr jarg1);

  /// <summary>
  /// Also value-less: RecordForUndo cannot be turned off through this call.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureToBeEventArgs_SetRecordForUndo")]
  public static extern void AcMapFeatureToBeEventArgs_SetRecordForUndo(IntPtr jarg1);

  /// <summary>
  /// Converts AcMapFeature to its MgGuardDisposable part.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureToMgGuardDisposable")]
  public static extern IntPtr AcMapFeatureToMgGuardDisposable(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureTransactionToMgTransaction")]
  public static extern IntPtr AcMapFeatureTransactionToMgTransaction(IntPtr jarg1);

  /// <summary>
  /// Takes the save point name as UTF-16 and returns a raw pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureTransaction_AddSavePoint")]
  public static extern IntPtr AcMapFeatureTransaction_AddSavePoint(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Commit takes only the transaction pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureTransaction_Commit")]
  public static extern void AcMapFeatureTransaction_Commit(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureTransaction_GetFeatureSource")]
  public static extern IntPtr AcMapFeatureTransaction_GetFeatureSource(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureTransaction_IsNestedTransaction")]
  public static extern bool AcMapFeatureTransaction_IsNestedTransaction(IntPtr jarg1);

  /// <summary>
  /// Releases a save point named by a UTF-16 string.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureTransaction_ReleaseSavePoint")]
  public static extern void AcMapFeatureTransaction_ReleaseSavePoint(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Rollback's two overloads differ by an optional save point name.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeatureTransaction_Rollback__SWIG_0")]
  public static extern void AcMapFeatureTransaction_Rollback__SWIG_0(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeatureTransaction_Rollback__SWIG_1")]
  public static extern void AcMapFeatureTransaction_Rollback__SWIG_1(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The feature getters each return a single native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapFeature_GetClassDefinition")]
  public static extern IntPtr AcMapFeature_GetClassDefinition(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeature_GetClassId")]
  public static extern int AcMapFeature_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeature_GetIdentity")]
  public static extern IntPtr AcMapFeature_GetIdentity(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapFeature_GetProperties")]
  public static extern IntPtr AcMapFeature_GetProperties(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapGripEditEventArgsToAcMapEditingEventArgs")]
  public static extern IntPtr AcMapGripEditEventArgsToAcMapEditingEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapGripEditEventArgs_GetClassId")]
  public static extern int AcMapGripEditEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// The identity collection converts to MgPropertyCollection, not to MgGuardDisposable like the
  /// other collections here.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapIdentityCollectionToMgPropertyCollection")]
  public static extern IntPtr AcMapIdentityCollectionToMgPropertyCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapIdentityCollection_GetClassId")]
  public static extern int AcMapIdentityCollection_GetClassId(IntPtr jarg1);

  /// <summary>
  /// Same list pattern as the feature collection: int indices and pointer items.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollectionToMgGuardDisposable")]
  public static extern IntPtr AcMapLabelInfoCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_Add")]
  public static extern void AcMapLabelInfoCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_Clear")]
  public static extern void AcMapLabelInfoCollection_Clear(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_Contains")]
  public static extern bool AcMapLabelInfoCollection_Contains(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// The count bounds the indices for GetItem, Insert, RemoveAt and SetItem on this collection.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_GetCount")]
  public static extern int AcMapLabelInfoCollection_GetCount(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_GetItem")]
  public static extern IntPtr AcMapLabelInfoCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_IndexOf")]
  public static extern int AcMapLabelInfoCollection_IndexOf(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Index first, item second, as in the feature collection's Insert.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_Insert")]
  public static extern void AcMapLabelInfoCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_Remove")]
  public static extern bool AcMapLabelInfoCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_RemoveAt")]
  public static extern void AcMapLabelInfoCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfoCollection_SetItem")]
  public static extern void AcMapLabelInfoCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfoToMgGuardDisposable")]
  public static extern IntPtr AcMapLabelInfoToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// The label info getters return several widths: long for the element id, int for the feature id,
  /// short for alignment and text type, and double for position, rotation and height.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetElementId")]
  public static extern long AcMapLabelInfo_GetElementId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetExpr")]
  public static extern IntPtr AcMapLabelInfo_GetExpr(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetFeatureId")]
  public static extern int AcMapLabelInfo_GetFeatureId(IntPtr jarg1);

  /// <summary>
  /// short is 16 bits signed, so values outside -32768 to 32767 cannot cross this call.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetHAlign")]
  public static extern short AcMapLabelInfo_GetHAlign(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetJustify")]
  public static extern short AcMapLabelInfo_GetJustify(IntPtr jarg1);

  /// <summary>
  /// Doubles cross as 64-bit IEEE values with no conversion.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetRotation")]
  public static extern double AcMapLabelInfo_GetRotation(IntPtr jarg1);

  /// <summary>
  /// The label text comes back as a raw pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetText")]
  public static extern IntPtr AcMapLabelInfo_GetText(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetTextHeight")]
  public static extern double AcMapLabelInfo_GetTextHeight(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetTextType")]
  public static extern short AcMapLabelInfo_GetTextType(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetVAlign")]
  public static extern short AcMapLabelInfo_GetVAlign(IntPtr jarg1);

  /// <summary>
  /// X and Y come from separate calls, each a double.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetX")]
  public static extern double AcMapLabelInfo_GetX(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLabelInfo_GetY")]
  public static extern double AcMapLabelInfo_GetY(IntPtr jarg1);

  /// <summary>
  /// Converts to MgLayerGroup.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayerGroupToMgLayerGroup")]
  public static extern IntPtr AcMapLayerGroupToMgLayerGroup(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayerGroup_GetExpandInLegend")]
  public static extern bool AcMapLayerGroup_GetExpandInLegend(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayerGroup_GetName")]
  public static extern IntPtr AcMapLayerGroup_GetName(IntPtr jarg1);

  /// <summary>
  /// The order is an int read from native code.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayerGroup_GetOrder")]
  public static extern int AcMapLayerGroup_GetOrder(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayerGroup_SetExpandInLegend")]
  public static extern void AcMapLayerGroup_SetExpandInLegend(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// The new name crosses as UTF-16.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayerGroup_SetName")]
  public static extern void AcMapLayerGroup_SetName(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Takes the visibility as a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayerGroup_SetVisible")]
  public static extern void AcMapLayerGroup_SetVisible(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// The orientation properties object converts to MgGuardDisposable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayerOrientationPropertiesToMgGuardDisposable")]
  public static extern IntPtr AcMapLayerOrientationPropertiesToMgGuardDisposable(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayerOrientationProperties_GetClassId")]
  public static extern int AcMapLayerOrientationProperties_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayerOrientationProperties_GetOrientationBaseAngle")]
  public static extern double AcMapLayerOrientationProperties_GetOrientationBaseAngle(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayerOrientationProperties_GetOrientationDirection")]
  public static extern int AcMapLayerOrientationProperties_GetOrientationDirection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayerOrientationProperties_GetOrientationPropertyName")]
  public static extern IntPtr AcMapLayerOrientationProperties_GetOrientationPropertyName(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayerOrientationProperties_GetOrientationUnits")]
  public static extern int AcMapLayerOrientationProperties_GetOrientationUnits(IntPtr jarg1);

  /// <summary>
  /// Converts AcMapLayer to its MgLayerBase part.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayerToMgLayerBase")]
  public static extern IntPtr AcMapLayerToMgLayerBase(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_AreLabelsDefined")]
  public static extern bool AcMapLayer_AreLabelsDefined(IntPtr jarg1);

  /// <summary>
  /// Two pointers in, a native pointer to the created layer out.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_Create")]
  public static extern IntPtr AcMapLayer_Create(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Three strings and a bool, all bound by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_CreateAnnotativeTextForLabels")]
  public static extern void AcMapLayer_CreateAnnotativeTextForLabels(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, bool jarg5);

  [DllImport("MapApi", EntryPoint="AcMapLayer_CreateCache")]
  public static extern void AcMapLayer_CreateCache(IntPtr jarg1);

  /// <summary>
  /// A 64-bit value and a bool after the layer pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_CreateMTextForLabelsInternal")]
  public static extern void AcMapLayer_CreateMTextForLabelsInternal(IntPtr jarg1, long jarg2, bool jarg3);

  [DllImport("MapApi", EntryPoint="AcMapLayer_DiscardFeatureChanges")]
  public static extern void AcMapLayer_DiscardFeatureChanges(IntPtr jarg1);

  /// <summary>
  /// ForceRefresh has a form with just the layer and one with an extra pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_ForceRefresh__SWIG_0")]
  public static extern void AcMapLayer_ForceRefresh__SWIG_0(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_ForceRefresh__SWIG_1")]
  public static extern void AcMapLayer_ForceRefresh__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetClassDefinition")]
  public static extern IntPtr AcMapLayer_GetClassDefinition(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetCoordinateSystemId")]
  public static extern IntPtr AcMapLayer_GetCoordinateSystemId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetEditMode")]
  public static extern int AcMapLayer_GetEditMode(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetExpandInLegend")]
  public static extern bool AcMapLayer_GetExpandInLegend(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetExtents")]
  public static extern IntPtr AcMapLayer_GetExtents(IntPtr jarg1);

  /// <summary>
  /// Takes a second pointer and returns a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_GetFeatures")]
  public static extern IntPtr AcMapLayer_GetFeatures(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetIdsOfEditSetFeatures")]
  public static extern IntPtr AcMapLayer_GetIdsOfEditSetFeatures(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetIsLoaded")]
  public static extern bool AcMapLayer_GetIsLoaded(IntPtr jarg1);

  /// <summary>
  /// The layer definition XML comes back as a raw string pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_GetLayerDefinitionXMLInternal")]
  public static extern IntPtr AcMapLayer_GetLayerDefinitionXMLInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetLockedFeatures")]
  public static extern IntPtr AcMapLayer_GetLockedFeatures(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetOrder")]
  public static extern int AcMapLayer_GetOrder(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetOrientationPropertiesInternal")]
  public static extern IntPtr AcMapLayer_GetOrientationPropertiesInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_GetSpatialContext")]
  public static extern IntPtr AcMapLayer_GetSpatialContext(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_HasEditedLabels")]
  public static extern bool AcMapLayer_HasEditedLabels(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_IsCached")]
  public static extern bool AcMapLayer_IsCached(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_IsLayerReadOnly")]
  public static extern bool AcMapLayer_IsLayerReadOnly(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_IsTextLayer")]
  public static extern bool AcMapLayer_IsTextLayer(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_IsVectorLayer")]
  public static extern bool AcMapLayer_IsVectorLayer(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLayer_IsVisible")]
  public static extern bool AcMapLayer_IsVisible(IntPtr jarg1);

  /// <summary>
  /// The 3D visibility getter and setter both use four-byte BOOLs.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_IsVisibleIn3dInternal")]
  public static extern bool AcMapLayer_IsVisibleIn3dInternal(IntPtr jarg1);

  /// <summary>
  /// Saves through a second pointer and returns nothing.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_SaveFeatureChanges")]
  public static extern void AcMapLayer_SaveFeatureChanges(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// SelectAggregate and SelectFeatures each take one extra pointer and return a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_SelectAggregate")]
  public static extern IntPtr AcMapLayer_SelectAggregate(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLayer_SelectFeatures")]
  public static extern IntPtr AcMapLayer_SelectFeatures(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLayer_SetEditMode")]
  public static extern void AcMapLayer_SetEditMode(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLayer_SetExpandInLegend")]
  public static extern void AcMapLayer_SetExpandInLegend(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// The feature class name crosses as UTF-16.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_SetFeatureClassName")]
  public static extern void AcMapLayer_SetFeatureClassName(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// A pointer and a bool after the layer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_SetFeatureVisibility")]
  public static extern void AcMapLayer_SetFeatureVisibility(IntPtr jarg1, IntPtr jarg2, bool jarg3);

  [DllImport("MapApi", EntryPoint="AcMapLayer_SetLayerDefinition")]
  public static extern void AcMapLayer_SetLayerDefinition(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  /// <summary>
  /// Takes only the layer pointer and returns a bool; there is no value argument.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_SetLayerReadOnly")]
  public static extern bool AcMapLayer_SetLayerReadOnly(IntPtr jarg1);

  /// <summary>
  /// A 64-bit value followed by an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_SetMTextLabelInternal")]
  public static extern void AcMapLayer_SetMTextLabelInternal(IntPtr jarg1, long jarg2, int jarg3);

  [DllImport("MapApi", EntryPoint="AcMapLayer_SetName")]
  public static extern void AcMapLayer_SetName(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLayer_SetOrder")]
  public static extern void AcMapLayer_SetOrder(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLayer_SetOrientationPropertiesInternal")]
  public static extern void AcMapLayer_SetOrientationPropertiesInternal(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLayer_SetVisible")]
  public static extern void AcMapLayer_SetVisible(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLayer_SetVisibleIn3dInternal")]
  public static extern void AcMapLayer_SetVisibleIn3dInternal(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// Returns a native pointer for the update result.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_UpdateFeatures")]
  public static extern IntPtr AcMapLayer_UpdateFeatures(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Takes only the layer pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLayer_ZoomToLayer")]
  public static extern void AcMapLayer_ZoomToLayer(IntPtr jarg1);

  /// <summary>
  /// Converts the legend item to MgLegendItemBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegendItemToMgLegendItemBase")]
  public static extern IntPtr AcMapLegendItemToMgLegendItemBase(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLegendItem_GetDisplayName")]
  public static extern IntPtr AcMapLegendItem_GetDisplayName(IntPtr jarg1);

  /// <summary>
  /// Returns a 64-bit id, kept at full width.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegendItem_GetElementIdInternal")]
  public static extern long AcMapLegendItem_GetElementIdInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLegendItem_GetIsVisible")]
  public static extern bool AcMapLegendItem_GetIsVisible(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLegendItem_GetRowIndex")]
  public static extern int AcMapLegendItem_GetRowIndex(IntPtr jarg1);

  /// <summary>
  /// These legend item setters return a bool, unlike most setters in this class, which return
  /// nothing.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegendItem_SetDisplayName")]
  public static extern bool AcMapLegendItem_SetDisplayName(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLegendItem_SetIsVisible")]
  public static extern bool AcMapLegendItem_SetIsVisible(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// The row index is an int, matching GetRowIndex.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegendItem_SetRowIndex")]
  public static extern bool AcMapLegendItem_SetRowIndex(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Converts the legend to MgLegendBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegendToMgLegendBase")]
  public static extern IntPtr AcMapLegendToMgLegendBase(IntPtr jarg1);

  /// <summary>
  /// Takes two 64-bit values and returns a third.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegend_CreateEntityInternal")]
  public static extern long AcMapLegend_CreateEntityInternal(long jarg1, long jarg2);

  /// <summary>
  /// Create and Get instance both take a 64-bit value and return a pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegend_CreateInstanceInternal")]
  public static extern IntPtr AcMapLegend_CreateInstanceInternal(long jarg1);

  /// <summary>
  /// Five arguments of mixed types, bound only by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegend_CreateLegendItemInternal")]
  public static extern IntPtr AcMapLegend_CreateLegendItemInternal(IntPtr jarg1, long jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, bool jarg4, int jarg5);

  [DllImport("MapApi", EntryPoint="AcMapLegend_GetInstanceInternal")]
  public static extern IntPtr AcMapLegend_GetInstanceInternal(long jarg1);

  /// <summary>
  /// The linked-with-viewport flag is a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegend_GetIsLinkedWithViewport")]
  public static extern bool AcMapLegend_GetIsLinkedWithViewport(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLegend_GetLegendItems")]
  public static extern IntPtr AcMapLegend_GetLegendItems(IntPtr jarg1);

  /// <summary>
  /// Linked entity, linked viewport and table style come back as 64-bit values.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegend_GetLinkedEntityInternal")]
  public static extern long AcMapLegend_GetLinkedEntityInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLegend_GetLinkedViewportInternal")]
  public static extern long AcMapLegend_GetLinkedViewportInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLegend_GetPrintLayout")]
  public static extern IntPtr AcMapLegend_GetPrintLayout(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLegend_GetTableStyleInternal")]
  public static extern long AcMapLegend_GetTableStyleInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLegend_GetTitle")]
  public static extern IntPtr AcMapLegend_GetTitle(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLegend_Highlight")]
  public static extern void AcMapLegend_Highlight(IntPtr jarg1);

  /// <summary>
  /// Static check: takes only a 64-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegend_IsLegendInternal")]
  public static extern bool AcMapLegend_IsLegendInternal(long jarg1);

  /// <summary>
  /// Replaces the legend items with the collection behind the pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegend_SetLegendItems")]
  public static extern void AcMapLegend_SetLegendItems(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Takes the viewport as a 64-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegend_SetLinkedViewportInternal")]
  public static extern void AcMapLegend_SetLinkedViewportInternal(IntPtr jarg1, long jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLegend_SetTableStyleInternal")]
  public static extern void AcMapLegend_SetTableStyleInternal(IntPtr jarg1, long jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLegend_SetTitle")]
  public static extern void AcMapLegend_SetTitle(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapLegend_Unhighlight")]
  public static extern void AcMapLegend_Unhighlight(IntPtr jarg1);

  /// <summary>
  /// Takes a bool after the legend pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLegend_UpdateTableContents")]
  public static extern void AcMapLegend_UpdateTableContents(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// Converts the long transaction args to AcMapEventArgs.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLongTransactionEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapLongTransactionEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLongTransactionEventArgs_GetClassId")]
  public static extern int AcMapLongTransactionEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// The long transaction name comes back as a raw pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLongTransactionEventArgs_GetLtName")]
  public static extern IntPtr AcMapLongTransactionEventArgs_GetLtName(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLongTransactionEventArgs_GetResourceIdentifier")]
  public static extern IntPtr AcMapLongTransactionEventArgs_GetResourceIdentifier(IntPtr jarg1);

  /// <summary>
  /// Converts to AcMapLongTransactionEventArgs, one level above.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLongTransactionToBeEventArgsToAcMapLongTransactionEventArgs")]
  public static extern IntPtr AcMapLongTransactionToBeEventArgsToAcMapLongTransactionEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLongTransactionToBeEventArgs_GetClassId")]
  public static extern int AcMapLongTransactionToBeEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapLongTransactionToBeEventArgs_GetHandled")]
  public static extern bool AcMapLongTransactionToBeEventArgs_GetHandled(IntPtr jarg1);

  /// <summary>
  /// Value-less SetHandled, like the one on the feature to-be args.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapLongTransactionToBeEventArgs_SetHandled")]
  public static extern void AcMapLongTransactionToBeEventArgs_SetHandled(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapChangeEventArgsToAcMapMappingEventArgs")]
  public static extern IntPtr AcMapMapChangeEventArgsToAcMapMappingEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapChangeEventArgs_GetClassId")]
  public static extern int AcMapMapChangeEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// The new name comes back as a raw pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapChangeEventArgs_GetNewName")]
  public static extern IntPtr AcMapMapChangeEventArgs_GetNewName(IntPtr jarg1);

  /// <summary>
  /// The map collection converts to MgGuardDisposable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapCollectionToMgGuardDisposable")]
  public static extern IntPtr AcMapMapCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapCollection_Add")]
  public static extern void AcMapMapCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapCollection_Clear")]
  public static extern void AcMapMapCollection_Clear(IntPtr jarg1);

  /// <summary>
  /// Contains, GetItemInternal and IndexOf each come as a by-name overload with a UTF-16 string and
  /// a by-pointer or by-index overload.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapCollection_Contains__SWIG_0")]
  public static extern bool AcMapMapCollection_Contains__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapCollection_Contains__SWIG_1")]
  public static extern bool AcMapMapCollection_Contains__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapCollection_GetCount")]
  public static extern int AcMapMapCollection_GetCount(IntPtr jarg1);

  /// <summary>
  /// Takes an int index; nothing here checks it against GetCount.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapCollection_GetItemInternal__SWIG_0")]
  public static extern IntPtr AcMapMapCollection_GetItemInternal__SWIG_0(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Looks up by UTF-16 name.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapCollection_GetItemInternal__SWIG_1")]
  public static extern IntPtr AcMapMapCollection_GetItemInternal__SWIG_1(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapCollection_IndexOf__SWIG_0")]
  public static extern int AcMapMapCollection_IndexOf__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapCollection_IndexOf__SWIG_1")]
  public static extern int AcMapMapCollection_IndexOf__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Insert, SetItem and RemoveAt use int indices.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapCollection_Insert")]
  public static extern void AcMapMapCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  /// <summary>
  /// Returns whether the remove succeeded, as a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapCollection_Remove")]
  public static extern bool AcMapMapCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapCollection_RemoveAt")]
  public static extern void AcMapMapCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapCollection_SetItem")]
  public static extern void AcMapMapCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  /// <summary>
  /// Converts to MgService.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapManagementServiceToMgService")]
  public static extern IntPtr AcMapMapManagementServiceToMgService(IntPtr jarg1);

  /// <summary>
  /// The new map's name crosses as UTF-16; a native pointer comes back.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapManagementService_CreateNewMap")]
  public static extern IntPtr AcMapMapManagementService_CreateNewMap(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Takes the map to duplicate as a pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapManagementService_DuplicateMap")]
  public static extern IntPtr AcMapMapManagementService_DuplicateMap(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapManagementService_GetClassId")]
  public static extern int AcMapMapManagementService_GetClassId(IntPtr jarg1);

  /// <summary>
  /// Takes a 64-bit value, not a pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapManagementService_GetInstanceInternal")]
  public static extern IntPtr AcMapMapManagementService_GetInstanceInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapManagementService_GetMaps")]
  public static extern IntPtr AcMapMapManagementService_GetMaps(IntPtr jarg1);

  /// <summary>
  /// Takes the map as a pointer and returns nothing.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapManagementService_SetCurrentMap")]
  public static extern void AcMapMapManagementService_SetCurrentMap(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapObjectModifiedEventArgsToAcMapMappingEventArgs")]
  public static extern IntPtr AcMapMapObjectModifiedEventArgsToAcMapMappingEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapObjectModifiedEventArgs_GetClassId")]
  public static extern int AcMapMapObjectModifiedEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// The modification comes back as an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapObjectModifiedEventArgs_GetModification")]
  public static extern int AcMapMapObjectModifiedEventArgs_GetModification(IntPtr jarg1);

  /// <summary>
  /// Converts AcMapMap to its MgMapBase part.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapToMgMapBase")]
  public static extern IntPtr AcMapMapToMgMapBase(IntPtr jarg1);

  /// <summary>
  /// Converts the viewport to MgMapViewportBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapViewportToMgMapViewportBase")]
  public static extern IntPtr AcMapMapViewportToMgMapViewportBase(IntPtr jarg1);

  /// <summary>
  /// The associated map getter and setter both use native pointers.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapViewport_GetAssociatedMap")]
  public static extern IntPtr AcMapMapViewport_GetAssociatedMap(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapViewport_GetHiddenLayersInternal")]
  public static extern IntPtr AcMapMapViewport_GetHiddenLayersInternal(IntPtr jarg1);

  /// <summary>
  /// Takes a 64-bit value and returns a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapViewport_GetInstanceInternal")]
  public static extern IntPtr AcMapMapViewport_GetInstanceInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapViewport_GetIsAssociated")]
  public static extern bool AcMapMapViewport_GetIsAssociated(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapViewport_GetPrintLayout")]
  public static extern IntPtr AcMapMapViewport_GetPrintLayout(IntPtr jarg1);

  /// <summary>
  /// Scale is a double in both the getter and the setter.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapViewport_GetScale")]
  public static extern double AcMapMapViewport_GetScale(IntPtr jarg1);

  /// <summary>
  /// Returns a 64-bit id at full width.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapViewport_GetViewportEntityIdInternal")]
  public static extern long AcMapMapViewport_GetViewportEntityIdInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapViewport_Highlight")]
  public static extern void AcMapMapViewport_Highlight(IntPtr jarg1);

  /// <summary>
  /// A static existence check on a 64-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapViewport_InstanceExistsInternal")]
  public static extern bool AcMapMapViewport_InstanceExistsInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapViewport_RegenViewportInternal")]
  public static extern void AcMapMapViewport_RegenViewportInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMapViewport_SetAssociatedMap")]
  public static extern void AcMapMapViewport_SetAssociatedMap(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Replaces the hidden layers with the collection behind the pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMapViewport_SetHiddenLayersInternal")]
  public static extern void AcMapMapViewport_SetHiddenLayersInternal(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapViewport_SetScale")]
  public static extern void AcMapMapViewport_SetScale(IntPtr jarg1, double jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMapViewport_Unhighlight")]
  public static extern void AcMapMapViewport_Unhighlight(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_ActivateDrawOrder")]
  public static extern void AcMapMap_ActivateDrawOrder(IntPtr jarg1);

  /// <summary>
  /// Takes a 64-bit value and an int and returns a pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_AddLayersAsyncInternal")]
  public static extern IntPtr AcMapMap_AddLayersAsyncInternal(IntPtr jarg1, long jarg2, int jarg3);

  /// <summary>
  /// BeginLoadingLayers and EndLoadingLayers are separate calls; this layer does not pair them.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_BeginLoadingLayers")]
  public static extern void AcMapMap_BeginLoadingLayers(IntPtr jarg1);

  /// <summary>
  /// Returns a 64-bit value built from two UTF-16 strings.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_CreateTextLayerInternal")]
  public static extern long AcMapMap_CreateTextLayerInternal(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapMap_CreateUniqueLayerElement")]
  public static extern void AcMapMap_CreateUniqueLayerElement(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Create has two overloads: _0 takes a pointer second, _1 a UTF-16 string. The types differ, so
  /// the compiler catches a mismatch.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_Create__SWIG_0")]
  public static extern void AcMapMap_Create__SWIG_0(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  [DllImport("MapApi", EntryPoint="AcMapMap_Create__SWIG_1")]
  public static extern void AcMapMap_Create__SWIG_1(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, IntPtr jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4);

  [DllImport("MapApi", EntryPoint="AcMapMap_EndLoadingLayers")]
  public static extern void AcMapMap_EndLoadingLayers(IntPtr jarg1);

  /// <summary>
  /// Takes no arguments at all.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_ForceScreenRefresh")]
  public static extern void AcMapMap_ForceScreenRefresh();

  [DllImport("MapApi", EntryPoint="AcMapMap_GetBackgroundColor")]
  public static extern IntPtr AcMapMap_GetBackgroundColor(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetCoordinateSystemId")]
  public static extern IntPtr AcMapMap_GetCoordinateSystemId(IntPtr jarg1);

  /// <summary>
  /// Static: returns a native pointer without taking one.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_GetCurrentMapInternal")]
  public static extern IntPtr AcMapMap_GetCurrentMapInternal();

  /// <summary>
  /// Two strings and three bools, bound by position; swapping two bools compiles unnoticed.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_GetDMLayerGroupNames")]
  public static extern IntPtr AcMapMap_GetDMLayerGroupNames(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, bool jarg4, bool jarg5, bool jarg6);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetDataExtent")]
  public static extern IntPtr AcMapMap_GetDataExtent(IntPtr jarg1);

  /// <summary>
  /// DPI, height and width are each read as an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_GetDisplayDpi")]
  public static extern int AcMapMap_GetDisplayDpi(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetDisplayHeight")]
  public static extern int AcMapMap_GetDisplayHeight(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetDisplayWidth")]
  public static extern int AcMapMap_GetDisplayWidth(IntPtr jarg1);

  /// <summary>
  /// Takes two ints and returns a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_GetFeatureLabelFromPointInternal")]
  public static extern IntPtr AcMapMap_GetFeatureLabelFromPointInternal(int jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetFiniteDisplayScaleAt")]
  public static extern double AcMapMap_GetFiniteDisplayScaleAt(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetFiniteDisplayScaleCount")]
  public static extern int AcMapMap_GetFiniteDisplayScaleCount(IntPtr jarg1);

  /// <summary>
  /// A bool getter on the map.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_GetIsDefault")]
  public static extern bool AcMapMap_GetIsDefault(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetLayerGroups")]
  public static extern IntPtr AcMapMap_GetLayerGroups(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetLayers")]
  public static extern IntPtr AcMapMap_GetLayers(IntPtr jarg1);

  /// <summary>
  /// A pointer and a UTF-16 class name in, a native pointer out.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_GetLayersForFeatureClass")]
  public static extern IntPtr AcMapMap_GetLayersForFeatureClass(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetMapDefinition")]
  public static extern IntPtr AcMapMap_GetMapDefinition(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetMapExtent")]
  public static extern IntPtr AcMapMap_GetMapExtent(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetMapSRS")]
  public static extern IntPtr AcMapMap_GetMapSRS(IntPtr jarg1);

  /// <summary>
  /// Takes a 64-bit value, not a map pointer, and returns a double.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_GetMetersPerWorldUnitInternal")]
  public static extern double AcMapMap_GetMetersPerWorldUnitInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetName")]
  public static extern IntPtr AcMapMap_GetName(IntPtr jarg1);

  /// <summary>
  /// Name, object id and session id come back as raw pointers.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_GetObjectId")]
  public static extern IntPtr AcMapMap_GetObjectId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetSessionId")]
  public static extern IntPtr AcMapMap_GetSessionId(IntPtr jarg1);

  /// <summary>
  /// GetSynchronousLoading and IsSynchronousLoading are two separate exports; each binds its own
  /// native function.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_GetSynchronousLoading")]
  public static extern bool AcMapMap_GetSynchronousLoading(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetViewCenter")]
  public static extern IntPtr AcMapMap_GetViewCenter(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_GetViewScale")]
  public static extern double AcMapMap_GetViewScale(IntPtr jarg1);

  /// <summary>
  /// The layer to import is named by a UTF-16 string.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_ImportLayer")]
  public static extern IntPtr AcMapMap_ImportLayer(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The draw order flags each have a bool getter and a bool setter.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_IsDrawOrderHatchOnBottomInternal")]
  public static extern bool AcMapMap_IsDrawOrderHatchOnBottomInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_IsDrawOrderTextOnTopInternal")]
  public static extern bool AcMapMap_IsDrawOrderTextOnTopInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMap_IsSynchronousLoading")]
  public static extern bool AcMapMap_IsSynchronousLoading(IntPtr jarg1);

  /// <summary>
  /// LoadLayer takes a UTF-16 string and returns nothing.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_LoadLayer")]
  public static extern void AcMapMap_LoadLayer(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// A pointer and a string follow the map pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_Open")]
  public static extern void AcMapMap_Open(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapMap_SaveLayer")]
  public static extern void AcMapMap_SaveLayer(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  /// <summary>
  /// Two UTF-16 strings, bound by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_SelectDMLayer")]
  public static extern void AcMapMap_SelectDMLayer(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapMap_SetBackgroundColorInternal")]
  public static extern void AcMapMap_SetBackgroundColorInternal(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The coordinate system id crosses as UTF-16.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_SetCoordinateSystemId")]
  public static extern void AcMapMap_SetCoordinateSystemId(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMap_SetDrawOrderHatchOnBottomInternal")]
  public static extern void AcMapMap_SetDrawOrderHatchOnBottomInternal(IntPtr jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMap_SetDrawOrderTextOnTopInternal")]
  public static extern void AcMapMap_SetDrawOrderTextOnTopInternal(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// The name crosses as UTF-16, matching the map's name getter.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_SetName")]
  public static extern void AcMapMap_SetName(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMap_SetSynchronousLoading")]
  public static extern void AcMapMap_SetSynchronousLoading(IntPtr jarg1, bool jarg2);

  /// <summary>
  /// The view center is passed as a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_SetViewCenter")]
  public static extern void AcMapMap_SetViewCenter(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// The scale is a double.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_SetViewScale")]
  public static extern void AcMapMap_SetViewScale(IntPtr jarg1, double jarg2);

  [DllImport("MapApi", EntryPoint="AcMapMap_SortAllDisplayItems")]
  public static extern void AcMapMap_SortAllDisplayItems(IntPtr jarg1);

  /// <summary>
  /// Takes the extent as a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMap_ZoomToExtent")]
  public static extern void AcMapMap_ZoomToExtent(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Converts to AcMapEventArgs.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMappingEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapMappingEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMappingEventArgs_GetClassId")]
  public static extern int AcMapMappingEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// Returns the map as a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapMappingEventArgs_GetMapInternal")]
  public static extern IntPtr AcMapMappingEventArgs_GetMapInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapMappingEventArgs_GetName")]
  public static extern IntPtr AcMapMappingEventArgs_GetName(IntPtr jarg1);

  /// <summary>
  /// Converts to MgNorthArrowBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapNorthArrowToMgNorthArrowBase")]
  public static extern IntPtr AcMapNorthArrowToMgNorthArrowBase(IntPtr jarg1);

  /// <summary>
  /// Takes a 64-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_CreateInstanceInternal")]
  public static extern IntPtr AcMapNorthArrow_CreateInstanceInternal(long jarg1);

  /// <summary>
  /// The angle is a double in both directions.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_GetAngle")]
  public static extern double AcMapNorthArrow_GetAngle(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_GetInstanceInternal")]
  public static extern IntPtr AcMapNorthArrow_GetInstanceInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_GetIsLinkedWithViewport")]
  public static extern bool AcMapNorthArrow_GetIsLinkedWithViewport(IntPtr jarg1);

  /// <summary>
  /// Linked entity and viewport ids come back as 64-bit values.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_GetLinkedEntityInternal")]
  public static extern long AcMapNorthArrow_GetLinkedEntityInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_GetLinkedViewportInternal")]
  public static extern long AcMapNorthArrow_GetLinkedViewportInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_GetPrintLayout")]
  public static extern IntPtr AcMapNorthArrow_GetPrintLayout(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_Highlight")]
  public static extern void AcMapNorthArrow_Highlight(IntPtr jarg1);

  /// <summary>
  /// A static check on a 64-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_IsNorthArrowInternal")]
  public static extern bool AcMapNorthArrow_IsNorthArrowInternal(long jarg1);

  /// <summary>
  /// Takes only the arrow pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_ResetNorth")]
  public static extern void AcMapNorthArrow_ResetNorth(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_SetAngle")]
  public static extern void AcMapNorthArrow_SetAngle(IntPtr jarg1, double jarg2);

  /// <summary>
  /// Links the arrow to a viewport given as a 64-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_SetLinkedViewportInternal")]
  public static extern void AcMapNorthArrow_SetLinkedViewportInternal(IntPtr jarg1, long jarg2);

  [DllImport("MapApi", EntryPoint="AcMapNorthArrow_Unhighlight")]
  public static extern void AcMapNorthArrow_Unhighlight(IntPtr jarg1);

  /// <summary>
  /// Converts the print layout element args to AcMapEventArgs.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutElementEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapPrintLayoutElementEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutElementEventArgs_GetClassId")]
  public static extern int AcMapPrintLayoutElementEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutElementEventArgs_GetElement")]
  public static extern IntPtr AcMapPrintLayoutElementEventArgs_GetElement(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutElementEventArgs_GetLayout")]
  public static extern IntPtr AcMapPrintLayoutElementEventArgs_GetLayout(IntPtr jarg1);

  /// <summary>
  /// Converts to the element args one level up.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutElementModifiedEventArgsToAcMapPrintLayoutElementEventArgs")]
  public static extern IntPtr AcMapPrintLayoutElementModifiedEventArgsToAcMapPrintLayoutElementEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutElementModifiedEventArgs_GetClassId")]
  public static extern int AcMapPrintLayoutElementModifiedEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// The modification is returned as an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutElementModifiedEventArgs_GetModification")]
  public static extern int AcMapPrintLayoutElementModifiedEventArgs_GetModification(IntPtr jarg1);

  /// <summary>
  /// Converts to MgPrintLayoutServiceBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutServiceToMgPrintLayoutServiceBase")]
  public static extern IntPtr AcMapPrintLayoutServiceToMgPrintLayoutServiceBase(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutService_GetDatabaseInternal")]
  public static extern long AcMapPrintLayoutService_GetDatabaseInternal(IntPtr jarg1);

  /// <summary>
  /// Static getter: no object argument.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutService_GetEnableVisualCueForViewports")]
  public static extern bool AcMapPrintLayoutService_GetEnableVisualCueForViewports();

  /// <summary>
  /// Takes a 64-bit value and returns a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutService_GetInstanceInternal")]
  public static extern IntPtr AcMapPrintLayoutService_GetInstanceInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutService_GetLayouts")]
  public static extern IntPtr AcMapPrintLayoutService_GetLayouts(IntPtr jarg1);

  /// <summary>
  /// Entity and layout lookups each take a 64-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutService_GetPrintLayoutForEntityInternal")]
  public static extern IntPtr AcMapPrintLayoutService_GetPrintLayoutForEntityInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutService_GetPrintLayoutForLayoutInternal")]
  public static extern IntPtr AcMapPrintLayoutService_GetPrintLayoutForLayoutInternal(long jarg1);

  /// <summary>
  /// Static setter taking only the bool.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutService_SetEnableVisualCueForViewports")]
  public static extern void AcMapPrintLayoutService_SetEnableVisualCueForViewports(bool jarg1);

  /// <summary>
  /// Converts to MgPrintLayoutBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayoutToMgPrintLayoutBase")]
  public static extern IntPtr AcMapPrintLayoutToMgPrintLayoutBase(IntPtr jarg1);

  /// <summary>
  /// A 64-bit value and a pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_AssociateViewportWithMapInternal")]
  public static extern void AcMapPrintLayout_AssociateViewportWithMapInternal(long jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_GetElements")]
  public static extern IntPtr AcMapPrintLayout_GetElements(IntPtr jarg1);

  /// <summary>
  /// Returns a 64-bit layout id.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_GetLayoutIdInternal")]
  public static extern long AcMapPrintLayout_GetLayoutIdInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_GetLinkedMapViewportInternal")]
  public static extern IntPtr AcMapPrintLayout_GetLinkedMapViewportInternal(IntPtr jarg1, long jarg2);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_GetLinkedPrintLayoutElementsInternal")]
  public static extern IntPtr AcMapPrintLayout_GetLinkedPrintLayoutElementsInternal(IntPtr jarg1, long jarg2);

  /// <summary>
  /// The highlight and unhighlight calls for linked elements and viewports each take only a 64-bit
  /// value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_HighlightLinkedElementsInternal")]
  public static extern void AcMapPrintLayout_HighlightLinkedElementsInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_HighlightLinkedViewportInternal")]
  public static extern void AcMapPrintLayout_HighlightLinkedViewportInternal(long jarg1);

  /// <summary>
  /// A pointer and a 64-bit value in, a bool out.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_MapViewportExistsInternal")]
  public static extern bool AcMapPrintLayout_MapViewportExistsInternal(IntPtr jarg1, long jarg2);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_UnhighlightLinkedElementsInternal")]
  public static extern void AcMapPrintLayout_UnhighlightLinkedElementsInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapPrintLayout_UnhighlightLinkedViewportInternal")]
  public static extern void AcMapPrintLayout_UnhighlightLinkedViewportInternal(long jarg1);

  /// <summary>
  /// Converts the resource args to AcMapEventArgs.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceEventArgsToAcMapEventArgs")]
  public static extern IntPtr AcMapResourceEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapResourceEventArgs_GetClassId")]
  public static extern int AcMapResourceEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapResourceEventArgs_GetResourceIdentifier")]
  public static extern IntPtr AcMapResourceEventArgs_GetResourceIdentifier(IntPtr jarg1);

  /// <summary>
  /// Converts to MgResourceService.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceServiceToMgResourceService")]
  public static extern IntPtr AcMapResourceServiceToMgResourceService(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_ApplyResourcePackage")]
  public static extern void AcMapResourceService_ApplyResourcePackage(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// A pointer, a UTF-16 string and a bool after the service pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_ChangeResourceOwner")]
  public static extern void AcMapResourceService_ChangeResourceOwner(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, bool jarg4);

  /// <summary>
  /// CopyResource and MoveResource share one shape: two pointers and a trailing bool.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_CopyResource")]
  public static extern void AcMapResourceService_CopyResource(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, bool jarg4);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_DeleteResource")]
  public static extern void AcMapResourceService_DeleteResource(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// The data name crosses as UTF-16.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_DeleteResourceData")]
  public static extern void AcMapResourceService_DeleteResourceData(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_EnumerateReferences")]
  public static extern IntPtr AcMapResourceService_EnumerateReferences(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_EnumerateResourceData")]
  public static extern IntPtr AcMapResourceService_EnumerateResourceData(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Each of these resource getters takes one pointer and returns one.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_GetGlobalResourceId")]
  public static extern IntPtr AcMapResourceService_GetGlobalResourceId(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// A pointer and a UTF-16 string in, a native pointer out.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_GetLatestResourceContent")]
  public static extern IntPtr AcMapResourceService_GetLatestResourceContent(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_GetName")]
  public static extern IntPtr AcMapResourceService_GetName(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_GetRepositoryContent")]
  public static extern IntPtr AcMapResourceService_GetRepositoryContent(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_GetRepositoryHeader")]
  public static extern IntPtr AcMapResourceService_GetRepositoryHeader(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_GetResourceData")]
  public static extern IntPtr AcMapResourceService_GetResourceData(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_GetResourceHeader")]
  public static extern IntPtr AcMapResourceService_GetResourceHeader(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_GetResourceMetadata")]
  public static extern IntPtr AcMapResourceService_GetResourceMetadata(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_InheritPermissionsFrom")]
  public static extern void AcMapResourceService_InheritPermissionsFrom(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_MoveResource")]
  public static extern void AcMapResourceService_MoveResource(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, bool jarg4);

  /// <summary>
  /// Two UTF-16 names and a bool, bound by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_RenameResourceData")]
  public static extern void AcMapResourceService_RenameResourceData(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, bool jarg5);

  /// <summary>
  /// Returns whether the resource exists, as a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_ResourceExists")]
  public static extern bool AcMapResourceService_ResourceExists(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Three pointers after the service pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_SetResource")]
  public static extern void AcMapResourceService_SetResource(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4);

  /// <summary>
  /// Two strings between pointers; swapping them still compiles.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_SetResourceData")]
  public static extern void AcMapResourceService_SetResourceData(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, IntPtr jarg5);

  [DllImport("MapApi", EntryPoint="AcMapResourceService_SetResourceMetadata")]
  public static extern void AcMapResourceService_SetResourceMetadata(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  /// <summary>
  /// Three pointers after the service pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapResourceService_UpdateRepository")]
  public static extern void AcMapResourceService_UpdateRepository(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4);

  /// <summary>
  /// Converts to MgScaleBarBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBarToMgScaleBarBase")]
  public static extern IntPtr AcMapScaleBarToMgScaleBarBase(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_CreateInstanceInternal")]
  public static extern IntPtr AcMapScaleBar_CreateInstanceInternal(long jarg1);

  /// <summary>
  /// Display units and interactive mode are 16-bit shorts in both directions.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetDisplayUnitsInternal")]
  public static extern short AcMapScaleBar_GetDisplayUnitsInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetDisplayUnitsLabelInternal")]
  public static extern IntPtr AcMapScaleBar_GetDisplayUnitsLabelInternal(IntPtr jarg1);

  /// <summary>
  /// The division value is a double.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetDivisionValueInternal")]
  public static extern double AcMapScaleBar_GetDivisionValueInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetInstanceInternal")]
  public static extern IntPtr AcMapScaleBar_GetInstanceInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetInteractiveModeInternal")]
  public static extern short AcMapScaleBar_GetInteractiveModeInternal(IntPtr jarg1);

  /// <summary>
  /// The linked-with-viewport flag is a four-byte BOOL.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetIsLinkedWithViewport")]
  public static extern bool AcMapScaleBar_GetIsLinkedWithViewport(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetLinkedEntityInternal")]
  public static extern long AcMapScaleBar_GetLinkedEntityInternal(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetLinkedViewportInternal")]
  public static extern long AcMapScaleBar_GetLinkedViewportInternal(IntPtr jarg1);

  /// <summary>
  /// Precision is an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetPrecision")]
  public static extern int AcMapScaleBar_GetPrecision(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetPrintLayout")]
  public static extern IntPtr AcMapScaleBar_GetPrintLayout(IntPtr jarg1);

  /// <summary>
  /// Scale is a double.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_GetScale")]
  public static extern double AcMapScaleBar_GetScale(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_Highlight")]
  public static extern void AcMapScaleBar_Highlight(IntPtr jarg1);

  /// <summary>
  /// A static check on a 64-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_IsScaleBarInternal")]
  public static extern bool AcMapScaleBar_IsScaleBarInternal(long jarg1);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_SetDisplayUnitsInternal")]
  public static extern void AcMapScaleBar_SetDisplayUnitsInternal(IntPtr jarg1, short jarg2);

  /// <summary>
  /// The units label crosses as UTF-16.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_SetDisplayUnitsLabelInternal")]
  public static extern void AcMapScaleBar_SetDisplayUnitsLabelInternal(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_SetDivisionValueInternal")]
  public static extern void AcMapScaleBar_SetDivisionValueInternal(IntPtr jarg1, double jarg2);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_SetInteractiveModeInternal")]
  public static extern void AcMapScaleBar_SetInteractiveModeInternal(IntPtr jarg1, short jarg2);

  /// <summary>
  /// Takes the viewport as a 64-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_SetLinkedViewportInternal")]
  public static extern void AcMapScaleBar_SetLinkedViewportInternal(IntPtr jarg1, long jarg2);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_SetPrecision")]
  public static extern void AcMapScaleBar_SetPrecision(IntPtr jarg1, int jarg2);

  /// <summary>
  /// The two SetPropertiesInternal overloads use the same types in a different order: _0 is double,
  /// double, short, string; _1 is double, short, string, double. The compiler rejects a call that
  /// matches neither.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_SetPropertiesInternal__SWIG_0")]
  public static extern void AcMapScaleBar_SetPropertiesInternal__SWIG_0(IntPtr jarg1, double jarg2, double jarg3, short jarg4, [MarshalAs(UnmanagedType.LPWStr)] string jarg5);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_SetPropertiesInternal__SWIG_1")]
  public static extern void AcMapScaleBar_SetPropertiesInternal__SWIG_1(IntPtr jarg1, double jarg2, short jarg3, [MarshalAs(UnmanagedType.LPWStr)] string jarg4, double jarg5);

  /// <summary>
  /// Sets the scale as a double.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapScaleBar_SetScale")]
  public static extern void AcMapScaleBar_SetScale(IntPtr jarg1, double jarg2);

  [DllImport("MapApi", EntryPoint="AcMapScaleBar_Unhighlight")]
  public static extern void AcMapScaleBar_Unhighlight(IntPtr jarg1);

  /// <summary>
  /// Converts to MgSelectionBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSelectionToMgSelectionBase")]
  public static extern IntPtr AcMapSelectionToMgSelectionBase(IntPtr jarg1);

  /// <summary>
  /// The overloads differ only in the last argument: a bool for _0, a pointer for _1.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSelection_GetSelectedFeatures__SWIG_0")]
  public static extern IntPtr AcMapSelection_GetSelectedFeatures__SWIG_0(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, bool jarg4);

  [DllImport("MapApi", EntryPoint="AcMapSelection_GetSelectedFeatures__SWIG_1")]
  public static extern IntPtr AcMapSelection_GetSelectedFeatures__SWIG_1(IntPtr jarg1, IntPtr jarg2, [MarshalAs(UnmanagedType.LPWStr)] string jarg3, IntPtr jarg4);

  /// <summary>
  /// Takes an int and returns a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapServiceFactory_GetServiceInternal")]
  public static extern IntPtr AcMapServiceFactory_GetServiceInternal(int jarg1);

  /// <summary>
  /// Converts to MgSqlDataReader.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReaderToMgSqlDataReader")]
  public static extern IntPtr AcMapSqlDataReaderToMgSqlDataReader(IntPtr jarg1);

  /// <summary>
  /// Close takes only the reader pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_Close")]
  public static extern void AcMapSqlDataReader_Close(IntPtr jarg1);

  /// <summary>
  /// Each reader getter comes in two forms: _0 reads by column name as UTF-16, _1 by int index.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetBLOB__SWIG_0")]
  public static extern IntPtr AcMapSqlDataReader_GetBLOB__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetBLOB__SWIG_1")]
  public static extern IntPtr AcMapSqlDataReader_GetBLOB__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Boolean values cross as four-byte BOOLs.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetBoolean__SWIG_0")]
  public static extern bool AcMapSqlDataReader_GetBoolean__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetBoolean__SWIG_1")]
  public static extern bool AcMapSqlDataReader_GetBoolean__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// byte is an unsigned 8-bit value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetByte__SWIG_0")]
  public static extern byte AcMapSqlDataReader_GetByte__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetByte__SWIG_1")]
  public static extern byte AcMapSqlDataReader_GetByte__SWIG_1(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetCLOB__SWIG_0")]
  public static extern IntPtr AcMapSqlDataReader_GetCLOB__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetCLOB__SWIG_1")]
  public static extern IntPtr AcMapSqlDataReader_GetCLOB__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Date-time values come back as native pointers, not managed DateTime.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetDateTime__SWIG_0")]
  public static extern IntPtr AcMapSqlDataReader_GetDateTime__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetDateTime__SWIG_1")]
  public static extern IntPtr AcMapSqlDataReader_GetDateTime__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Doubles cross unchanged.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetDouble__SWIG_0")]
  public static extern double AcMapSqlDataReader_GetDouble__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetDouble__SWIG_1")]
  public static extern double AcMapSqlDataReader_GetDouble__SWIG_1(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetGeometry__SWIG_0")]
  public static extern IntPtr AcMapSqlDataReader_GetGeometry__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetGeometry__SWIG_1")]
  public static extern IntPtr AcMapSqlDataReader_GetGeometry__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Int16, Int32 and Int64 map to short, int and long.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetInt16__SWIG_0")]
  public static extern short AcMapSqlDataReader_GetInt16__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetInt16__SWIG_1")]
  public static extern short AcMapSqlDataReader_GetInt16__SWIG_1(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetInt32__SWIG_0")]
  public static extern int AcMapSqlDataReader_GetInt32__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetInt32__SWIG_1")]
  public static extern int AcMapSqlDataReader_GetInt32__SWIG_1(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetInt64__SWIG_0")]
  public static extern long AcMapSqlDataReader_GetInt64__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetInt64__SWIG_1")]
  public static extern long AcMapSqlDataReader_GetInt64__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// The property count bounds the int indices for the _1 getters.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetPropertyCount")]
  public static extern int AcMapSqlDataReader_GetPropertyCount(IntPtr jarg1);

  /// <summary>
  /// Returns the index for a name, for use with the index-based getters.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetPropertyIndex")]
  public static extern int AcMapSqlDataReader_GetPropertyIndex(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// The reverse of GetPropertyIndex: a name for an index, returned as a raw pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetPropertyName")]
  public static extern IntPtr AcMapSqlDataReader_GetPropertyName(IntPtr jarg1, int jarg2);

  /// <summary>
  /// The type comes back as an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetPropertyType__SWIG_0")]
  public static extern int AcMapSqlDataReader_GetPropertyType__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetPropertyType__SWIG_1")]
  public static extern int AcMapSqlDataReader_GetPropertyType__SWIG_1(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetRaster__SWIG_0")]
  public static extern IntPtr AcMapSqlDataReader_GetRaster__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetRaster__SWIG_1")]
  public static extern IntPtr AcMapSqlDataReader_GetRaster__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Single values cross as 32-bit floats.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetSingle__SWIG_0")]
  public static extern float AcMapSqlDataReader_GetSingle__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetSingle__SWIG_1")]
  public static extern float AcMapSqlDataReader_GetSingle__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// String values come back as raw pointers even though the name goes in as UTF-16.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetString__SWIG_0")]
  public static extern IntPtr AcMapSqlDataReader_GetString__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_GetString__SWIG_1")]
  public static extern IntPtr AcMapSqlDataReader_GetString__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// IsNull can be checked before calling a typed getter.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_IsNull__SWIG_0")]
  public static extern bool AcMapSqlDataReader_IsNull__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_IsNull__SWIG_1")]
  public static extern bool AcMapSqlDataReader_IsNull__SWIG_1(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Returns a bool for whether another row was read.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_ReadNext")]
  public static extern bool AcMapSqlDataReader_ReadNext(IntPtr jarg1);

  /// <summary>
  /// Returns the XML as a raw pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AcMapSqlDataReader_ToXml")]
  public static extern IntPtr AcMapSqlDataReader_ToXml(IntPtr jarg1);

  /// <summary>
  /// Converts to AcMapEventArgs.
  /// </summary>
  [DllImport("MapApi", EntryPoint="AllLayerLoadingFinishedEventArgsToAcMapEventArgs")]
  public static extern IntPtr AllLayerLoadingFinishedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="AllLayerLoadingFinishedEventArgs_GetClassId")]
  public static extern int AllLayerLoadingFinishedEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// The feature instance args share one shape: a class id, a layer pointer and an int session id.
  /// </summary>
  [DllImport("MapApi", EntryPoint="FeatureInstanceAddedEventArgsToAcMapEventArgs")]
  public static extern IntPtr FeatureInstanceAddedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceAddedEventArgs_GetClassId")]
  public static extern int FeatureInstanceAddedEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceAddedEventArgs_GetLayer")]
  public static extern IntPtr FeatureInstanceAddedEventArgs_GetLayer(IntPtr jarg1);

  /// <summary>
  /// The session id is a 32-bit int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="FeatureInstanceAddedEventArgs_GetSessionId")]
  public static extern int FeatureInstanceAddedEventArgs_GetSessionId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceModifiedEventArgsToAcMapEventArgs")]
  public static extern IntPtr FeatureInstanceModifiedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceModifiedEventArgs_GetClassId")]
  public static extern int FeatureInstanceModifiedEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceModifiedEventArgs_GetLayer")]
  public static extern IntPtr FeatureInstanceModifiedEventArgs_GetLayer(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceModifiedEventArgs_GetSessionId")]
  public static extern int FeatureInstanceModifiedEventArgs_GetSessionId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceRemovedEventArgsToAcMapEventArgs")]
  public static extern IntPtr FeatureInstanceRemovedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceRemovedEventArgs_GetClassId")]
  public static extern int FeatureInstanceRemovedEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceRemovedEventArgs_GetLayer")]
  public static extern IntPtr FeatureInstanceRemovedEventArgs_GetLayer(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceRemovedEventArgs_GetSessionId")]
  public static extern int FeatureInstanceRemovedEventArgs_GetSessionId(IntPtr jarg1);

  /// <summary>
  /// The to-be variants have the same shape as the done ones.
  /// </summary>
  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeAddedEventArgsToAcMapEventArgs")]
  public static extern IntPtr FeatureInstanceToBeAddedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeAddedEventArgs_GetClassId")]
  public static extern int FeatureInstanceToBeAddedEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeAddedEventArgs_GetLayer")]
  public static extern IntPtr FeatureInstanceToBeAddedEventArgs_GetLayer(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeAddedEventArgs_GetSessionId")]
  public static extern int FeatureInstanceToBeAddedEventArgs_GetSessionId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeModifiedEventArgsToAcMapEventArgs")]
  public static extern IntPtr FeatureInstanceToBeModifiedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeModifiedEventArgs_GetClassId")]
  public static extern int FeatureInstanceToBeModifiedEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeModifiedEventArgs_GetLayer")]
  public static extern IntPtr FeatureInstanceToBeModifiedEventArgs_GetLayer(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeModifiedEventArgs_GetSessionId")]
  public static extern int FeatureInstanceToBeModifiedEventArgs_GetSessionId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeRemovedEventArgsToAcMapEventArgs")]
  public static extern IntPtr FeatureInstanceToBeRemovedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeRemovedEventArgs_GetClassId")]
  public static extern int FeatureInstanceToBeRemovedEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeRemovedEventArgs_GetLayer")]
  public static extern IntPtr FeatureInstanceToBeRemovedEventArgs_GetLayer(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="FeatureInstanceToBeRemovedEventArgs_GetSessionId")]
  public static extern int FeatureInstanceToBeRemovedEventArgs_GetSessionId(IntPtr jarg1);

  /// <summary>
  /// The cache loading args expose only the layer name.
  /// </summary>
  [DllImport("MapApi", EntryPoint="LayerCacheLoadingEndedEventArgsToAcMapEventArgs")]
  public static extern IntPtr LayerCacheLoadingEndedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="LayerCacheLoadingEndedEventArgs_GetClassId")]
  public static extern int LayerCacheLoadingEndedEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// The layer name comes back as a raw pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="LayerCacheLoadingEndedEventArgs_GetLayerName")]
  public static extern IntPtr LayerCacheLoadingEndedEventArgs_GetLayerName(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="LayerCacheLoadingStartedEventArgsToAcMapEventArgs")]
  public static extern IntPtr LayerCacheLoadingStartedEventArgsToAcMapEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="LayerCacheLoadingStartedEventArgs_GetClassId")]
  public static extern int LayerCacheLoadingStartedEventArgs_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="LayerCacheLoadingStartedEventArgs_GetLayerName")]
  public static extern IntPtr LayerCacheLoadingStartedEventArgs_GetLayerName(IntPtr jarg1);

  /// <summary>
  /// Converts MgAsyncTask to MgDisposable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgAsyncTaskToMgDisposable")]
  public static extern IntPtr MgAsyncTaskToMgDisposable(IntPtr jarg1);

  /// <summary>
  /// Cancel, IsInProgress and Wait take only the task pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgAsyncTask_Cancel")]
  public static extern void MgAsyncTask_Cancel(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="MgAsyncTask_GetClassId")]
  public static extern int MgAsyncTask_GetClassId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="MgAsyncTask_IsInProgress")]
  public static extern bool MgAsyncTask_IsInProgress(IntPtr jarg1);

  /// <summary>
  /// A synchronous call on the calling thread, like the layer-loading task's Wait.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgAsyncTask_Wait")]
  public static extern void MgAsyncTask_Wait(IntPtr jarg1);

  /// <summary>
  /// Converts to MgCollection.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgDoubleCollectionToMgCollection")]
  public static extern IntPtr MgDoubleCollectionToMgCollection(IntPtr jarg1);

  /// <summary>
  /// Items cross by value as doubles, not as pointers.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgDoubleCollection_Add")]
  public static extern void MgDoubleCollection_Add(IntPtr jarg1, double jarg2);

  [DllImport("MapApi", EntryPoint="MgDoubleCollection_Clear")]
  public static extern void MgDoubleCollection_Clear(IntPtr jarg1);

  /// <summary>
  /// Contains and IndexOf take the value itself; the comparison is done natively.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgDoubleCollection_Contains")]
  public static extern bool MgDoubleCollection_Contains(IntPtr jarg1, double jarg2);

  [DllImport("MapApi", EntryPoint="MgDoubleCollection_GetCount")]
  public static extern int MgDoubleCollection_GetCount(IntPtr jarg1);

  /// <summary>
  /// Returns the double at an int index; nothing here checks the range.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgDoubleCollection_GetItem")]
  public static extern double MgDoubleCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="MgDoubleCollection_IndexOf")]
  public static extern int MgDoubleCollection_IndexOf(IntPtr jarg1, double jarg2);

  /// <summary>
  /// Index first, then the value.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgDoubleCollection_Insert")]
  public static extern void MgDoubleCollection_Insert(IntPtr jarg1, int jarg2, double jarg3);

  /// <summary>
  /// Removes by value and returns a bool.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgDoubleCollection_Remove")]
  public static extern bool MgDoubleCollection_Remove(IntPtr jarg1, double jarg2);

  [DllImport("MapApi", EntryPoint="MgDoubleCollection_RemoveAt")]
  public static extern void MgDoubleCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="MgDoubleCollection_SetItem")]
  public static extern void MgDoubleCollection_SetItem(IntPtr jarg1, int jarg2, double jarg3);

  /// <summary>
  /// Returns XML as a raw pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgDoubleCollection_ToXml")]
  public static extern IntPtr MgDoubleCollection_ToXml(IntPtr jarg1);

  /// <summary>
  /// Converts the legend base to MgPrintLayoutElementBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLegendBaseToMgPrintLayoutElementBase")]
  public static extern IntPtr MgLegendBaseToMgPrintLayoutElementBase(IntPtr jarg1);

  /// <summary>
  /// Converts the legend item base to MgNamedSerializable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLegendItemBaseToMgNamedSerializable")]
  public static extern IntPtr MgLegendItemBaseToMgNamedSerializable(IntPtr jarg1);

  /// <summary>
  /// The legend item collection converts to MgGuardDisposable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLegendItemCollectionToMgGuardDisposable")]
  public static extern IntPtr MgLegendItemCollectionToMgGuardDisposable(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_Add")]
  public static extern void MgLegendItemCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_Clear")]
  public static extern void MgLegendItemCollection_Clear(IntPtr jarg1);

  /// <summary>
  /// Contains has a by-name overload and a by-pointer overload.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_Contains__SWIG_0")]
  public static extern bool MgLegendItemCollection_Contains__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_Contains__SWIG_1")]
  public static extern bool MgLegendItemCollection_Contains__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_GetCount")]
  public static extern int MgLegendItemCollection_GetCount(IntPtr jarg1);

  /// <summary>
  /// GetItem and the GetItemInternal overloads are separate exports, each with its own entry point.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_GetItem")]
  public static extern IntPtr MgLegendItemCollection_GetItem(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_GetItemInternal__SWIG_0")]
  public static extern IntPtr MgLegendItemCollection_GetItemInternal__SWIG_0(IntPtr jarg1, int jarg2);

  /// <summary>
  /// Looks up by UTF-16 name.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_GetItemInternal__SWIG_1")]
  public static extern IntPtr MgLegendItemCollection_GetItemInternal__SWIG_1(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// IndexOf by name or by pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_IndexOf__SWIG_0")]
  public static extern int MgLegendItemCollection_IndexOf__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_IndexOf__SWIG_1")]
  public static extern int MgLegendItemCollection_IndexOf__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Index first, then the item pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_Insert")]
  public static extern void MgLegendItemCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_Remove")]
  public static extern bool MgLegendItemCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_RemoveAt")]
  public static extern void MgLegendItemCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="MgLegendItemCollection_SetItem")]
  public static extern void MgLegendItemCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  /// <summary>
  /// Converts to MgFeatureCommand.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLockFeaturesToMgFeatureCommand")]
  public static extern IntPtr MgLockFeaturesToMgFeatureCommand(IntPtr jarg1);

  /// <summary>
  /// The command type is an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLockFeatures_GetCommandType")]
  public static extern int MgLockFeatures_GetCommandType(IntPtr jarg1);

  /// <summary>
  /// Class name and filter text come back as raw pointers.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgLockFeatures_GetFeatureClassName")]
  public static extern IntPtr MgLockFeatures_GetFeatureClassName(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="MgLockFeatures_GetFilterText")]
  public static extern IntPtr MgLockFeatures_GetFilterText(IntPtr jarg1);

  /// <summary>
  /// Converts MgMapView to MgSerializable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgMapViewToMgSerializable")]
  public static extern IntPtr MgMapViewToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// Viewport and north arrow bases both convert to MgPrintLayoutElementBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgMapViewportBaseToMgPrintLayoutElementBase")]
  public static extern IntPtr MgMapViewportBaseToMgPrintLayoutElementBase(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="MgNorthArrowBaseToMgPrintLayoutElementBase")]
  public static extern IntPtr MgNorthArrowBaseToMgPrintLayoutElementBase(IntPtr jarg1);

  /// <summary>
  /// Converts the print layout base to MgResource.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutBaseToMgResource")]
  public static extern IntPtr MgPrintLayoutBaseToMgResource(IntPtr jarg1);

  /// <summary>
  /// Converts the print layout collection to MgGuardDisposable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollectionToMgGuardDisposable")]
  public static extern IntPtr MgPrintLayoutCollectionToMgGuardDisposable(IntPtr jarg1);

  /// <summary>
  /// Contains has by-name and by-pointer overloads.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollection_Contains__SWIG_0")]
  public static extern bool MgPrintLayoutCollection_Contains__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollection_Contains__SWIG_1")]
  public static extern bool MgPrintLayoutCollection_Contains__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollection_GetCount")]
  public static extern int MgPrintLayoutCollection_GetCount(IntPtr jarg1);

  /// <summary>
  /// GetItemInternal and GetItem each come in an int and a string form, four exports in all.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollection_GetItemInternal__SWIG_0")]
  public static extern IntPtr MgPrintLayoutCollection_GetItemInternal__SWIG_0(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollection_GetItemInternal__SWIG_1")]
  public static extern IntPtr MgPrintLayoutCollection_GetItemInternal__SWIG_1(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollection_GetItem__SWIG_0")]
  public static extern IntPtr MgPrintLayoutCollection_GetItem__SWIG_0(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollection_GetItem__SWIG_1")]
  public static extern IntPtr MgPrintLayoutCollection_GetItem__SWIG_1(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// IndexOf by name or by pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollection_IndexOf__SWIG_0")]
  public static extern int MgPrintLayoutCollection_IndexOf__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutCollection_IndexOf__SWIG_1")]
  public static extern int MgPrintLayoutCollection_IndexOf__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Converts to MgNamedSerializable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementBaseToMgNamedSerializable")]
  public static extern IntPtr MgPrintLayoutElementBaseToMgNamedSerializable(IntPtr jarg1);

  /// <summary>
  /// Converts to MgCollection.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollectionToMgCollection")]
  public static extern IntPtr MgPrintLayoutElementCollectionToMgCollection(IntPtr jarg1);

  /// <summary>
  /// The element collection follows the same list pattern.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_Add")]
  public static extern void MgPrintLayoutElementCollection_Add(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_Clear")]
  public static extern void MgPrintLayoutElementCollection_Clear(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_Contains__SWIG_0")]
  public static extern bool MgPrintLayoutElementCollection_Contains__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_Contains__SWIG_1")]
  public static extern bool MgPrintLayoutElementCollection_Contains__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_GetCount")]
  public static extern int MgPrintLayoutElementCollection_GetCount(IntPtr jarg1);

  /// <summary>
  /// GetItem takes an int or a UTF-16 name.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_GetItem__SWIG_0")]
  public static extern IntPtr MgPrintLayoutElementCollection_GetItem__SWIG_0(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_GetItem__SWIG_1")]
  public static extern IntPtr MgPrintLayoutElementCollection_GetItem__SWIG_1(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_IndexOf__SWIG_0")]
  public static extern int MgPrintLayoutElementCollection_IndexOf__SWIG_0(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_IndexOf__SWIG_1")]
  public static extern int MgPrintLayoutElementCollection_IndexOf__SWIG_1(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Index first, then the item pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_Insert")]
  public static extern void MgPrintLayoutElementCollection_Insert(IntPtr jarg1, int jarg2, IntPtr jarg3);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_Remove")]
  public static extern bool MgPrintLayoutElementCollection_Remove(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_RemoveAt")]
  public static extern void MgPrintLayoutElementCollection_RemoveAt(IntPtr jarg1, int jarg2);

  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementCollection_SetItem")]
  public static extern void MgPrintLayoutElementCollection_SetItem(IntPtr jarg1, int jarg2, IntPtr jarg3);

  /// <summary>
  /// Converts the factory base to MgDisposable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutElementFactoryBaseToMgDisposable")]
  public static extern IntPtr MgPrintLayoutElementFactoryBaseToMgDisposable(IntPtr jarg1);

  /// <summary>
  /// Converts to MgService.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPrintLayoutServiceBaseToMgService")]
  public static extern IntPtr MgPrintLayoutServiceBaseToMgService(IntPtr jarg1);

  /// <summary>
  /// The property mapping collection converts to MgCollection, the mapping itself to
  /// MgSerializable.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgPropertyMappingCollectionToMgCollection")]
  public static extern IntPtr MgPropertyMappingCollectionToMgCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="MgPropertyMappingToMgSerializable")]
  public static extern IntPtr MgPropertyMappingToMgSerializable(IntPtr jarg1);

  /// <summary>
  /// Converts the scale bar base to MgPrintLayoutElementBase.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgScaleBarBaseToMgPrintLayoutElementBase")]
  public static extern IntPtr MgScaleBarBaseToMgPrintLayoutElementBase(IntPtr jarg1);

  /// <summary>
  /// The unlock command mirrors the lock command: a conversion and three getters.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgUnlockFeaturesToMgFeatureCommand")]
  public static extern IntPtr MgUnlockFeaturesToMgFeatureCommand(IntPtr jarg1);

  /// <summary>
  /// The command type is an int.
  /// </summary>
  [DllImport("MapApi", EntryPoint="MgUnlockFeatures_GetCommandType")]
  public static extern int MgUnlockFeatures_GetCommandType(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="MgUnlockFeatures_GetFeatureClassName")]
  public static extern IntPtr MgUnlockFeatures_GetFeatureClassName(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="MgUnlockFeatures_GetFilterText")]
  public static extern IntPtr MgUnlockFeatures_GetFilterText(IntPtr jarg1);

  /// <summary>
  /// Converts to AcMapEventArgs.
  /// </summary>
  [DllImport("MapApi", EntryPoint="SchemaEditorOpeningEventArgsToAcMapEventArgs")]
  public static extern IntPtr SchemaEditorOpeningEventArgsToAcMapEventArgs(IntPtr jarg1);

  /// <summary>
  /// These getters have no Get prefix in their export names; Canceled, Handled and Message must
  /// match the exports as spelled.
  /// </summary>
  [DllImport("MapApi", EntryPoint="SchemaEditorOpeningEventArgs_Canceled")]
  public static extern bool SchemaEditorOpeningEventArgs_Canceled(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="SchemaEditorOpeningEventArgs_GetClassId")]
  public static extern int SchemaEditorOpeningEventArgs_GetClassId(IntPtr jarg1);

  /// <summary>
  /// The feature source id comes back as a native pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="SchemaEditorOpeningEventArgs_GetFeatureSourceId")]
  public static extern IntPtr SchemaEditorOpeningEventArgs_GetFeatureSourceId(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="SchemaEditorOpeningEventArgs_Handled")]
  public static extern bool SchemaEditorOpeningEventArgs_Handled(IntPtr jarg1);

  /// <summary>
  /// The message comes back as a raw pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="SchemaEditorOpeningEventArgs_Message")]
  public static extern IntPtr SchemaEditorOpeningEventArgs_Message(IntPtr jarg1);

  /// <summary>
  /// SetCanceled takes a message string rather than a bool.
  /// </summary>
  [DllImport("MapApi", EntryPoint="SchemaEditorOpeningEventArgs_SetCanceled")]
  public static extern void SchemaEditorOpeningEventArgs_SetCanceled(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Value-less, like the other SetHandled calls without a bool.
  /// </summary>
  [DllImport("MapApi", EntryPoint="SchemaEditorOpeningEventArgs_SetHandled")]
  public static extern void SchemaEditorOpeningEventArgs_SetHandled(IntPtr jarg1);

  /// <summary>
  /// The delete_ functions each take one pointer and return nothing. No managed state here changes,
  /// so clearing the wrapper's own copy of the pointer is up to the caller.
  /// </summary>
  [DllImport("MapApi", EntryPoint="delete_AcMapActionHandledEventArgs")]
  public static extern void delete_AcMapActionHandledEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapAsyncLayerLoadingTask")]
  public static extern void delete_AcMapAsyncLayerLoadingTask(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapBulkCommandEventArgs")]
  public static extern void delete_AcMapBulkCommandEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapBulkFeaturesToBeErasedEventArgs")]
  public static extern void delete_AcMapBulkFeaturesToBeErasedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapCloningCancelHandledEventArgs")]
  public static extern void delete_AcMapCloningCancelHandledEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapCloningEventArgs")]
  public static extern void delete_AcMapCloningEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapCommandInvokedEventArgs")]
  public static extern void delete_AcMapCommandInvokedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapContextMenuItemEventArgs")]
  public static extern void delete_AcMapContextMenuItemEventArgs(IntPtr jarg1);

  /// <summary>
  /// Service types have delete_ entry points too; whether a given pointer may be deleted depends on
  /// who owns the native object.
  /// </summary>
  [DllImport("MapApi", EntryPoint="delete_AcMapDisplayManagementService")]
  public static extern void delete_AcMapDisplayManagementService(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapEditingCloningSupportedEventArgs")]
  public static extern void delete_AcMapEditingCloningSupportedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapEditingDigitizeAddPromptArgs")]
  public static extern void delete_AcMapEditingDigitizeAddPromptArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapEditingEventArgs")]
  public static extern void delete_AcMapEditingEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapEditingKeyWordSelectedArgs")]
  public static extern void delete_AcMapEditingKeyWordSelectedArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapEditingService")]
  public static extern void delete_AcMapEditingService(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapFeature")]
  public static extern void delete_AcMapFeature(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapFeatureAcquisitionOptions")]
  public static extern void delete_AcMapFeatureAcquisitionOptions(IntPtr jarg1);

  /// <summary>
  /// Deleting a collection pointer is one call; nothing here walks its items.
  /// </summary>
  [DllImport("MapApi", EntryPoint="delete_AcMapFeatureCollection")]
  public static extern void delete_AcMapFeatureCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapFeatureEntityService")]
  public static extern void delete_AcMapFeatureEntityService(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapFeatureEventArgs")]
  public static extern void delete_AcMapFeatureEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapFeatureService")]
  public static extern void delete_AcMapFeatureService(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapFeatureToBeEventArgs")]
  public static extern void delete_AcMapFeatureToBeEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapFeatureTransaction")]
  public static extern void delete_AcMapFeatureTransaction(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapGripEditEventArgs")]
  public static extern void delete_AcMapGripEditEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapIdentityCollection")]
  public static extern void delete_AcMapIdentityCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapLabelInfo")]
  public static extern void delete_AcMapLabelInfo(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapLabelInfoCollection")]
  public static extern void delete_AcMapLabelInfoCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapLayer")]
  public static extern void delete_AcMapLayer(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapLayerGroup")]
  public static extern void delete_AcMapLayerGroup(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapLayerOrientationProperties")]
  public static extern void delete_AcMapLayerOrientationProperties(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapLegend")]
  public static extern void delete_AcMapLegend(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapLegendItem")]
  public static extern void delete_AcMapLegendItem(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapLongTransactionEventArgs")]
  public static extern void delete_AcMapLongTransactionEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapLongTransactionToBeEventArgs")]
  public static extern void delete_AcMapLongTransactionToBeEventArgs(IntPtr jarg1);

  /// <summary>
  /// Takes the map pointer; IntPtr.Zero is passed through unchanged, and nothing on this side
  /// checks for it.
  /// </summary>
  [DllImport("MapApi", EntryPoint="delete_AcMapMap")]
  public static extern void delete_AcMapMap(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapMapChangeEventArgs")]
  public static extern void delete_AcMapMapChangeEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapMapCollection")]
  public static extern void delete_AcMapMapCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapMapManagementService")]
  public static extern void delete_AcMapMapManagementService(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapMapObjectModifiedEventArgs")]
  public static extern void delete_AcMapMapObjectModifiedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapMapViewport")]
  public static extern void delete_AcMapMapViewport(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapMappingEventArgs")]
  public static extern void delete_AcMapMappingEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapNorthArrow")]
  public static extern void delete_AcMapNorthArrow(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapPrintLayout")]
  public static extern void delete_AcMapPrintLayout(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapPrintLayoutElementEventArgs")]
  public static extern void delete_AcMapPrintLayoutElementEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapPrintLayoutElementModifiedEventArgs")]
  public static extern void delete_AcMapPrintLayoutElementModifiedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapPrintLayoutService")]
  public static extern void delete_AcMapPrintLayoutService(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapResourceEventArgs")]
  public static extern void delete_AcMapResourceEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapResourceService")]
  public static extern void delete_AcMapResourceService(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapScaleBar")]
  public static extern void delete_AcMapScaleBar(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapSelection")]
  public static extern void delete_AcMapSelection(IntPtr jarg1);

  /// <summary>
  /// There is a delete_ for the service factory even though no new_ for it is declared here.
  /// </summary>
  [DllImport("MapApi", EntryPoint="delete_AcMapServiceFactory")]
  public static extern void delete_AcMapServiceFactory(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AcMapSqlDataReader")]
  public static extern void delete_AcMapSqlDataReader(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_AllLayerLoadingFinishedEventArgs")]
  public static extern void delete_AllLayerLoadingFinishedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_FeatureInstanceAddedEventArgs")]
  public static extern void delete_FeatureInstanceAddedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_FeatureInstanceModifiedEventArgs")]
  public static extern void delete_FeatureInstanceModifiedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_FeatureInstanceRemovedEventArgs")]
  public static extern void delete_FeatureInstanceRemovedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_FeatureInstanceToBeAddedEventArgs")]
  public static extern void delete_FeatureInstanceToBeAddedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_FeatureInstanceToBeModifiedEventArgs")]
  public static extern void delete_FeatureInstanceToBeModifiedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_FeatureInstanceToBeRemovedEventArgs")]
  public static extern void delete_FeatureInstanceToBeRemovedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_LayerCacheLoadingEndedEventArgs")]
  public static extern void delete_LayerCacheLoadingEndedEventArgs(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_LayerCacheLoadingStartedEventArgs")]
  public static extern void delete_LayerCacheLoadingStartedEventArgs(IntPtr jarg1);

  /// <summary>
  /// Deletes a task pointer of the same type that the MgAsyncTask_ calls use.
  /// </summary>
  [DllImport("MapApi", EntryPoint="delete_MgAsyncTask")]
  public static extern void delete_MgAsyncTask(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_MgDoubleCollection")]
  public static extern void delete_MgDoubleCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_MgLegendItemCollection")]
  public static extern void delete_MgLegendItemCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_MgLockFeatures")]
  public static extern void delete_MgLockFeatures(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_MgPrintLayoutCollection")]
  public static extern void delete_MgPrintLayoutCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_MgPrintLayoutElementCollection")]
  public static extern void delete_MgPrintLayoutElementCollection(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="delete_MgUnlockFeatures")]
  public static extern void delete_MgUnlockFeatures(IntPtr jarg1);

  /// <summary>
  /// The last delete_ entry point.
  /// </summary>
  [DllImport("MapApi", EntryPoint="delete_SchemaEditorOpeningEventArgs")]
  public static extern void delete_SchemaEditorOpeningEventArgs(IntPtr jarg1);

  /// <summary>
  /// The new_ functions return a native pointer to a newly made object, matching the delete_ of the
  /// same type name. Here an int and a pointer go in.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapActionHandledEventArgs")]
  public static extern IntPtr new_AcMapActionHandledEventArgs(int jarg1, IntPtr jarg2);

  /// <summary>
  /// A UTF-16 command name and a bool.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapBulkCommandEventArgs")]
  public static extern IntPtr new_AcMapBulkCommandEventArgs([MarshalAs(UnmanagedType.LPWStr)] string jarg1, bool jarg2);

  [DllImport("MapApi", EntryPoint="new_AcMapBulkFeaturesToBeErasedEventArgs")]
  public static extern IntPtr new_AcMapBulkFeaturesToBeErasedEventArgs(IntPtr jarg1);

  /// <summary>
  /// _0 takes four pointers and _1 none; the C# argument lists tell them apart.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapCloningCancelHandledEventArgs__SWIG_0")]
  public static extern IntPtr new_AcMapCloningCancelHandledEventArgs__SWIG_0(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4);

  [DllImport("MapApi", EntryPoint="new_AcMapCloningCancelHandledEventArgs__SWIG_1")]
  public static extern IntPtr new_AcMapCloningCancelHandledEventArgs__SWIG_1();

  /// <summary>
  /// The same four-pointer or no-argument pair as the cancel-handled args.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapCloningEventArgs__SWIG_0")]
  public static extern IntPtr new_AcMapCloningEventArgs__SWIG_0(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4);

  [DllImport("MapApi", EntryPoint="new_AcMapCloningEventArgs__SWIG_1")]
  public static extern IntPtr new_AcMapCloningEventArgs__SWIG_1();

  /// <summary>
  /// Command invoked and context menu item args take an int and a pointer, like the action-handled
  /// args.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapCommandInvokedEventArgs")]
  public static extern IntPtr new_AcMapCommandInvokedEventArgs(int jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="new_AcMapContextMenuItemEventArgs")]
  public static extern IntPtr new_AcMapContextMenuItemEventArgs(int jarg1, IntPtr jarg2);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapEditingCloningSupportedEventArgs")]
  public static extern IntPtr new_AcMapEditingCloningSupportedEventArgs();

  [DllImport("MapApi", EntryPoint="new_AcMapEditingDigitizeAddPromptArgs")]
  public static extern IntPtr new_AcMapEditingDigitizeAddPromptArgs();

  /// <summary>
  /// Two pointers, matching the feature and resource identifier getters.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapEditingEventArgs")]
  public static extern IntPtr new_AcMapEditingEventArgs(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="new_AcMapEditingKeyWordSelectedArgs__SWIG_0")]
  public static extern IntPtr new_AcMapEditingKeyWordSelectedArgs__SWIG_0();

  /// <summary>
  /// A UTF-16 option string and three pointers, matching the option, points, bulges and M values
  /// the getters expose.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapEditingKeyWordSelectedArgs__SWIG_1")]
  public static extern IntPtr new_AcMapEditingKeyWordSelectedArgs__SWIG_1([MarshalAs(UnmanagedType.LPWStr)] string jarg1, IntPtr jarg2, IntPtr jarg3, IntPtr jarg4);

  /// <summary>
  /// Three pointers in, one out.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapFeature")]
  public static extern IntPtr new_AcMapFeature(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3);

  [DllImport("MapApi", EntryPoint="new_AcMapFeatureAcquisitionOptions")]
  public static extern IntPtr new_AcMapFeatureAcquisitionOptions();

  [DllImport("MapApi", EntryPoint="new_AcMapFeatureCollection")]
  public static extern IntPtr new_AcMapFeatureCollection();

  /// <summary>
  /// Two pointers and a bool; the bool matches the IsUndoing getter.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapFeatureEventArgs")]
  public static extern IntPtr new_AcMapFeatureEventArgs(IntPtr jarg1, IntPtr jarg2, bool jarg3);

  /// <summary>
  /// Three pointers and a bool.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapFeatureToBeEventArgs")]
  public static extern IntPtr new_AcMapFeatureToBeEventArgs(IntPtr jarg1, IntPtr jarg2, IntPtr jarg3, bool jarg4);

  [DllImport("MapApi", EntryPoint="new_AcMapGripEditEventArgs")]
  public static extern IntPtr new_AcMapGripEditEventArgs(IntPtr jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="new_AcMapLabelInfoCollection")]
  public static extern IntPtr new_AcMapLabelInfoCollection();

  /// <summary>
  /// The group name crosses as UTF-16.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapLayerGroup")]
  public static extern IntPtr new_AcMapLayerGroup([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  /// <summary>
  /// The single string and single double line up with the name and base-angle getters; the two ints
  /// are told apart only by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapLayerOrientationProperties")]
  public static extern IntPtr new_AcMapLayerOrientationProperties([MarshalAs(UnmanagedType.LPWStr)] string jarg1, int jarg2, double jarg3, int jarg4);

  /// <summary>
  /// A pointer and a UTF-16 transaction name.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapLongTransactionEventArgs")]
  public static extern IntPtr new_AcMapLongTransactionEventArgs(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="new_AcMapLongTransactionToBeEventArgs")]
  public static extern IntPtr new_AcMapLongTransactionToBeEventArgs(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Two UTF-16 strings and a pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapMapChangeEventArgs")]
  public static extern IntPtr new_AcMapMapChangeEventArgs([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2, IntPtr jarg3);

  /// <summary>
  /// A string, a pointer and an int; the int matches the GetModification getter.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapMapObjectModifiedEventArgs")]
  public static extern IntPtr new_AcMapMapObjectModifiedEventArgs([MarshalAs(UnmanagedType.LPWStr)] string jarg1, IntPtr jarg2, int jarg3);

  /// <summary>
  /// A UTF-16 name and a pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapMappingEventArgs")]
  public static extern IntPtr new_AcMapMappingEventArgs([MarshalAs(UnmanagedType.LPWStr)] string jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="new_AcMapPrintLayoutElementEventArgs")]
  public static extern IntPtr new_AcMapPrintLayoutElementEventArgs(IntPtr jarg1, IntPtr jarg2);

  /// <summary>
  /// Two pointers and an int modification code.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapPrintLayoutElementModifiedEventArgs")]
  public static extern IntPtr new_AcMapPrintLayoutElementModifiedEventArgs(IntPtr jarg1, IntPtr jarg2, int jarg3);

  [DllImport("MapApi", EntryPoint="new_AcMapResourceEventArgs")]
  public static extern IntPtr new_AcMapResourceEventArgs(IntPtr jarg1);

  /// <summary>
  /// _0 takes one pointer; _1 adds a UTF-16 string.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AcMapSelection__SWIG_0")]
  public static extern IntPtr new_AcMapSelection__SWIG_0(IntPtr jarg1);

  [DllImport("MapApi", EntryPoint="new_AcMapSelection__SWIG_1")]
  public static extern IntPtr new_AcMapSelection__SWIG_1(IntPtr jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// Takes no arguments.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_AllLayerLoadingFinishedEventArgs")]
  public static extern IntPtr new_AllLayerLoadingFinishedEventArgs();

  /// <summary>
  /// An int and a pointer, matching the GetSessionId and GetLayer getters.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_FeatureInstanceAddedEventArgs")]
  public static extern IntPtr new_FeatureInstanceAddedEventArgs(int jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="new_FeatureInstanceModifiedEventArgs")]
  public static extern IntPtr new_FeatureInstanceModifiedEventArgs(int jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="new_FeatureInstanceRemovedEventArgs")]
  public static extern IntPtr new_FeatureInstanceRemovedEventArgs(int jarg1, IntPtr jarg2);

  /// <summary>
  /// The to-be variants take the same int and pointer.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_FeatureInstanceToBeAddedEventArgs")]
  public static extern IntPtr new_FeatureInstanceToBeAddedEventArgs(int jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="new_FeatureInstanceToBeModifiedEventArgs")]
  public static extern IntPtr new_FeatureInstanceToBeModifiedEventArgs(int jarg1, IntPtr jarg2);

  [DllImport("MapApi", EntryPoint="new_FeatureInstanceToBeRemovedEventArgs")]
  public static extern IntPtr new_FeatureInstanceToBeRemovedEventArgs(int jarg1, IntPtr jarg2);

  /// <summary>
  /// A UTF-16 layer name, returned later by GetLayerName.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_LayerCacheLoadingEndedEventArgs")]
  public static extern IntPtr new_LayerCacheLoadingEndedEventArgs([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  [DllImport("MapApi", EntryPoint="new_LayerCacheLoadingStartedEventArgs")]
  public static extern IntPtr new_LayerCacheLoadingStartedEventArgs([MarshalAs(UnmanagedType.LPWStr)] string jarg1);

  /// <summary>
  /// Takes no arguments; items are added through MgDoubleCollection_Add.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_MgDoubleCollection")]
  public static extern IntPtr new_MgDoubleCollection();

  /// <summary>
  /// Two UTF-16 strings, matching the class name and filter text getters, bound by position.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_MgLockFeatures")]
  public static extern IntPtr new_MgLockFeatures([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  [DllImport("MapApi", EntryPoint="new_MgUnlockFeatures")]
  public static extern IntPtr new_MgUnlockFeatures([MarshalAs(UnmanagedType.LPWStr)] string jarg1, [MarshalAs(UnmanagedType.LPWStr)] string jarg2);

  /// <summary>
  /// A single pointer, matching the feature source id getter.
  /// </summary>
  [DllImport("MapApi", EntryPoint="new_SchemaEditorOpeningEventArgs")]
  public static extern IntPtr new_SchemaEditorOpeningEventArgs(IntPtr jarg1);
}
}
