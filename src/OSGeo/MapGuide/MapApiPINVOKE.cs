using System;
using System.Runtime.InteropServices;

namespace OSGeo.MapGuide {

internal partial class MapApiPINVOKE {
  /// <summary>
  /// Turns native error reports into pending .NET exceptions. Native code calls one of these
  /// delegates with text, and the handler stores a matching System exception through
  /// SWIGPendingException. Registration happens in the static constructor, which the
  /// exceptionHelper field triggers.
  /// </summary>
  class SWIGExceptionHelper {

    /// <summary>
    /// StdCall must match how the native library invokes the callback. On 64-bit Windows there is a
    /// single calling convention and this setting has no effect, so a mismatch only shows up in
    /// 32-bit processes.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void SWIGExceptionDelegate(String message);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void SWIGExceptionArgumentDelegate(String paramName, String message);

    /// <summary>
    /// Native code keeps only a raw function pointer to each delegate, and that pointer does not
    /// keep the delegate alive. Holding every delegate in a static field roots it for as long as
    /// native code may call it. A temporary delegate passed straight to the registration call could
    /// be collected, and the next native callback would jump into freed memory. These initializers
    /// run before the static constructor below, so registration never receives null.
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
    static SWIGExceptionDelegate systemDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The export is found through EntryPoint, not the managed name. "MapApi" is resolved on the
    /// first call to one of these methods, so a missing library fails here, during type
    /// initialization.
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
    /// The managed method name differs from the export it binds to. Renaming the method is
    /// harmless, but the EntryPoint string must match the native export exactly, or the first call
    /// throws EntryPointNotFoundException inside the static constructor.
    /// </summary>
    [DllImport("MapApi", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_MapApi")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_MapApi(
    SWIGExceptionArgumentDelegate argumentDelegate,
    SWIGExceptionArgumentDelegate argumentNullDelegate,
    SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each handler makes whatever SWIGPendingException.Retrieve returns the inner exception of the
    /// new one. An exception already pending when native code reports another is carried inside the
    /// new one rather than dropped. A null message gives the .NET exception's default text.
    /// </summary>
    static void SetPendingApplicationException(String message) {
      SWIGPendingException.Set(new System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(String message) {
      SWIGPendingException.Set(new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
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
    static void SetPendingIOException(String message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(String message) {
      SWIGPendingException.Set(new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(String message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(String message) {
      SWIGPendingException.Set(new System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(String message) {
      SWIGPendingException.Set(new System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException has a (message, paramName, inner) constructor, so here the earlier pending
    /// exception is kept as a real inner exception, unlike in the two handlers below.
    /// </summary>
    static void SetPendingArgumentException(String message, String paramName) {
      SWIGPendingException.Set(new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor that takes a parameter name and an inner exception
    /// together. The earlier pending exception is therefore folded into the message text, and its
    /// type and stack trace are lost. Example: message "bad value" with a pending exception whose
    /// Message is "x" becomes "bad value Inner Exception: x". With nothing pending, the message
    /// passes through unchanged. The .NET constructor order here is (paramName, message), the
    /// reverse of ArgumentException's (message, paramName) above; swapping them puts the text into
    /// ParamName.
    /// </summary>
    static void SetPendingArgumentNullException(String message, String paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same folding as the handler above, because ArgumentOutOfRangeException's (paramName,
    /// message) constructor also takes no inner exception. Keep the .NET argument order as written,
    /// with paramName first.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(String message, String paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// The static field initializers above run before this body, so both registration calls receive
    /// fully created delegates. The runtime runs a type initializer once for the type, so these
    /// callbacks are registered once.
    /// </summary>
    static SWIGExceptionHelper() {
      // The eleven delegates are bound by position, not by name. Swapping two arguments would make
      // native code report, for example, an overflow through the divide-by-zero handler, with no
      // error at registration.
      SWIGRegisterExceptionCallbacks_MapApi(
        applicationDelegate, 
        arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate,
        invalidOperationDelegate, ioDelegate, nullReferenceDelegate, 
        outOfMemoryDelegate, overflowDelegate, systemDelegate);

      // The argument callbacks go through a separate export that takes only the three two-string
      // delegates. Their order must follow the extern declaration, which also binds by position.
      SWIGRegisterExceptionCallbacksArgument_MapApi(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// The instance is never read. Constructing it forces SWIGExceptionHelper's static constructor to
  /// run during this class's type initialization, so the native exception callbacks are registered
  /// before any other member of this class is usable. If MapApi cannot be loaded, the failure
  /// happens here and becomes a TypeInitializationException for the whole class.
  /// </summary>
  static SWIGExceptionHelper exceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Registers CreateString with the native library so that native code can obtain a managed string
  /// through a callback. The exported registration takes one delegate.
  /// </summary>
  class SWIGStringHelper {

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Stored in a static field so the delegate stays reachable while native code holds its
    /// pointer; a temporary passed straight to the registration call could be collected.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("MapApi", EntryPoint="SWIGRegisterStringCallback_MapApi")]
    public static extern void SWIGRegisterStringCallback_MapApi(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The marshaller has already turned the native text into a managed string on the way in, so
    /// returning the argument unchanged is the entire conversion. For a returned string, the
    /// marshaller hands native code a copy allocated with CoTaskMemAlloc, which the native side
    /// then owns. A null argument comes back as null.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registration runs once, in the static constructor, after stringDelegate has been assigned by
    /// its initializer.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_MapApi(stringDelegate);
    }
  }

  /// <summary>
  /// Same pattern as exceptionHelper: this unused instance exists to run SWIGStringHelper's static
  /// constructor as part of this class's initialization.
  /// </summary>
  static SWIGStringHelper stringHelper = new SWIGStringHelper();

  /// <summary>
  /// This body runs only after every static field initializer in the class, including the helper
  /// registrations, the callback delegates and eventCallbackRegistered. The tables filled here must
  /// keep their field initializers; if they were created in this body after the RegisterClassType
  /// calls, those calls would write to null tables. Declaring a static constructor also makes
  /// initialization happen exactly at first use of the type. An exception here or in any
  /// initializer surfaces as TypeInitializationException, and the type then stays unusable for the
  /// rest of the process.
  /// </summary>
  static MapApiPINVOKE() {
    // Entries are written through the indexer, so adding a name twice overwrites it, whereas Add
    // would throw.
    assemblyNameMap["OSGeo.MapGuide.Foundation"] = "OSGeo.MapGuide.Foundation";
    assemblyNameMap["OSGeo.MapGuide.Geometry"] = "OSGeo.MapGuide.Geometry";
    assemblyNameMap["OSGeo.MapGuide.PlatformBase"] = "OSGeo.MapGuide.PlatformBase";
    assemblyNameMap["Autodesk.Map.Platform.Core"] = "Autodesk.Map.Platform.Core";

    // Each id must be unique across the whole list. The list is not ordered by id, so a repeat is
    // easy to miss, and a second registration of the same id silently replaces the first in both
    // tables. Only the namespace-qualified name is passed, so how the type resolves follows the
    // rules described at RegisterClassType.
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
    RegisterClassType(20004, "OSGeo.MapGuide.MgAgfReaderWriter");
    RegisterClassType(20005, "OSGeo.MapGuide.MgAggregateGeometry");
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
    RegisterClassType(30058, "Autodesk.Gis.Map.Platform.Internal.SchemaEditorOpeningEventArgs");
  }

  // registers the C# wrapper type and its name under the class id of the C++ object
  static void RegisterClassType(int classId, string className) {
    // Type.GetType with a name that has no assembly part searches only the calling assembly and
    // the core library. When the type is not found there, it returns null instead of throwing, so
    // classMap can hold null for a wrapper defined in another assembly while classNameMap still
    // records the name. Hashtable's indexer overwrites, so a repeated classId keeps the last
    // registration in both tables without any error.
    classMap[classId] = System.Type.GetType(className);
    classNameMap[classId] = className;
  }

  internal static System.Collections.Hashtable cppToWrappers = new System.Collections.Hashtable();

  /// <summary>
  /// Keys are boxed int values, and Hashtable compares keys with Equals. A lookup must use an int:
  /// a boxed long or uint with the same number does not match. These tables must be created by
  /// field initializers, which run before the static constructor fills them.
  /// </summary>
  internal static System.Collections.Hashtable classMap = new System.Collections.Hashtable(); // maps class id to C# wrapper type
  internal static System.Collections.Hashtable classNameMap = new System.Collections.Hashtable(); // maps class id to C# wrapper type name
  /// <summary>
  /// Every entry maps a name to itself, so the table acts as a set of known assembly names. A
  /// lookup returns the name when it is known and null otherwise, because Hashtable's indexer
  /// returns null for a missing key rather than throwing.
  /// </summary>
  internal static System.Collections.Hashtable assemblyNameMap = new System.Collections.Hashtable(); // maps known assembly names

  /// <summary>
  /// Holds the same set of handlers as SWIGExceptionHelper, but registers them through separate
  /// Std-prefixed exports, with its own delegate instances.
  /// </summary>
  internal class SWIGStandardExceptionHelper {

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void SWIGExceptionDelegate(String message);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate void SWIGExceptionArgumentDelegate(String paramName, String message);

    /// <summary>
    /// As in SWIGExceptionHelper, these static fields keep the delegates reachable for as long as
    /// native code may call them. They are assigned before the static constructor below uses them.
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
    static SWIGExceptionDelegate systemDelegate = new SWIGExceptionDelegate(SetPendingSystemException);

    static SWIGExceptionArgumentDelegate argumentDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentException);
    static SWIGExceptionArgumentDelegate argumentNullDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentNullException);
    static SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate = new SWIGExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("MapApi", EntryPoint="SWIGStdRegisterExceptionCallbacks_MapApi")]
    public static extern void SWIGStdRegisterExceptionCallbacks_MapApi(
    SWIGExceptionDelegate applicationDelegate,
    SWIGExceptionDelegate arithmeticDelegate, SWIGExceptionDelegate divideByZeroDelegate, 
    SWIGExceptionDelegate indexOutOfRangeDelegate, SWIGExceptionDelegate invalidCastDelegate,
    SWIGExceptionDelegate invalidOperationDelegate, SWIGExceptionDelegate ioDelegate,
    SWIGExceptionDelegate nullReferenceDelegate, SWIGExceptionDelegate outOfMemoryDelegate, 
    SWIGExceptionDelegate overflowDelegate, SWIGExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// As with the non-Std helper, the managed name and the EntryPoint differ in word order; only
    /// the EntryPoint string has to match the native export.
    /// </summary>
    [DllImport("MapApi", EntryPoint="SWIGStdRegisterExceptionArgumentCallbacks_MapApi")]
    public static extern void SWIGStdRegisterExceptionCallbacksArgument_MapApi(
    SWIGExceptionArgumentDelegate argumentDelegate,
    SWIGExceptionArgumentDelegate argumentNullDelegate,
    SWIGExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(String message) {
      SWIGPendingException.Set(new System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(String message) {
      SWIGPendingException.Set(new System.ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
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
    static void SetPendingIOException(String message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(String message) {
      SWIGPendingException.Set(new System.NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(String message) {
      SWIGPendingException.Set(new System.OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(String message) {
      SWIGPendingException.Set(new System.OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(String message) {
      SWIGPendingException.Set(new System.SystemException(message, SWIGPendingException.Retrieve()));
    }

    static void SetPendingArgumentException(String message, String paramName) {
      SWIGPendingException.Set(new System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentNullException(String message, String paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentNullException(paramName, message));
    }
    static void SetPendingArgumentOutOfRangeException(String message, String paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Both registrations run once, after the delegate fields above are assigned. The eleven
    /// delegates bind by position, as in the first helper.
    /// </summary>
    static SWIGStandardExceptionHelper() {
      SWIGStdRegisterExceptionCallbacks_MapApi(
        applicationDelegate, 
        arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate,
        invalidOperationDelegate, ioDelegate, nullReferenceDelegate, 
        outOfMemoryDelegate, overflowDelegate, systemDelegate);

      SWIGStdRegisterExceptionCallbacksArgument_MapApi(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Same pattern again for the Std registrations. By textual order of the field initializers, this
  /// runs after the class tables above are created and before the callback delegates below.
  /// </summary>
  static SWIGStandardExceptionHelper standardExceptionHelper = new SWIGStandardExceptionHelper();
  /// <summary>
  /// Every callback signature in this class must match the native function-pointer type exactly in
  /// calling convention, parameter count and return type. A mismatch is not detected when the
  /// pointer is handed over; it corrupts the call when native code invokes it. The "ToBe" callbacks
  /// such as this one return a uint to native code, while the after-the-fact ones return void, and
  /// that return type is part of the native signature.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapEditingService_FeatureToBeDigitized_Delegate(IntPtr inSelf, IntPtr inArg0);
  /// <summary>
  /// This public static field keeps the delegate reachable for the whole process while native code
  /// holds its function pointer. Replacing or nulling it once its pointer has been handed to native
  /// code would let the collector free a delegate that native code still calls.
  /// </summary>
  public static AcMapEditingService_FeatureToBeDigitized_Delegate AcMapEditingService_FeatureToBeDigitized_Delegate_inst = new AcMapEditingService_FeatureToBeDigitized_Delegate(OnAcMapEditingService_FeatureToBeDigitized);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeatureDigitized_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_FeatureDigitized_Delegate AcMapEditingService_FeatureDigitized_Delegate_inst = new AcMapEditingService_FeatureDigitized_Delegate(OnAcMapEditingService_FeatureDigitized);

  /// <summary>
  /// The cancellation callbacks take only the self pointer, with no argument pointer. Their native
  /// function type has one parameter, so adding a second here would misread the native call.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeatureDigitizeCanceled_Delegate(IntPtr inSelf);
  public static AcMapEditingService_FeatureDigitizeCanceled_Delegate AcMapEditingService_FeatureDigitizeCanceled_Delegate_inst = new AcMapEditingService_FeatureDigitizeCanceled_Delegate(OnAcMapEditingService_FeatureDigitizeCanceled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeatureDigitizeUpdated_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_FeatureDigitizeUpdated_Delegate AcMapEditingService_FeatureDigitizeUpdated_Delegate_inst = new AcMapEditingService_FeatureDigitizeUpdated_Delegate(OnAcMapEditingService_FeatureDigitizeUpdated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapEditingService_FeatureToBeGripEdited_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_FeatureToBeGripEdited_Delegate AcMapEditingService_FeatureToBeGripEdited_Delegate_inst = new AcMapEditingService_FeatureToBeGripEdited_Delegate(OnAcMapEditingService_FeatureToBeGripEdited);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_GripEditBegin_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_GripEditBegin_Delegate AcMapEditingService_GripEditBegin_Delegate_inst = new AcMapEditingService_GripEditBegin_Delegate(OnAcMapEditingService_GripEditBegin);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_GripEditDrag_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_GripEditDrag_Delegate AcMapEditingService_GripEditDrag_Delegate_inst = new AcMapEditingService_GripEditDrag_Delegate(OnAcMapEditingService_GripEditDrag);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_GripEditEnd_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_GripEditEnd_Delegate AcMapEditingService_GripEditEnd_Delegate_inst = new AcMapEditingService_GripEditEnd_Delegate(OnAcMapEditingService_GripEditEnd);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapEditingService_CreateCommandInvoked_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_CreateCommandInvoked_Delegate AcMapEditingService_CreateCommandInvoked_Delegate_inst = new AcMapEditingService_CreateCommandInvoked_Delegate(OnAcMapEditingService_CreateCommandInvoked);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapEditingService_MapAppendContextMenu_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_MapAppendContextMenu_Delegate AcMapEditingService_MapAppendContextMenu_Delegate_inst = new AcMapEditingService_MapAppendContextMenu_Delegate(OnAcMapEditingService_MapAppendContextMenu);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapEditingService_BulkCommandStarted_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_BulkCommandStarted_Delegate AcMapEditingService_BulkCommandStarted_Delegate_inst = new AcMapEditingService_BulkCommandStarted_Delegate(OnAcMapEditingService_BulkCommandStarted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_BulkCommandEndedOrCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_BulkCommandEndedOrCancelled_Delegate AcMapEditingService_BulkCommandEndedOrCancelled_Delegate_inst = new AcMapEditingService_BulkCommandEndedOrCancelled_Delegate(OnAcMapEditingService_BulkCommandEndedOrCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_BulkFeaturesToBeErased_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_BulkFeaturesToBeErased_Delegate AcMapEditingService_BulkFeaturesToBeErased_Delegate_inst = new AcMapEditingService_BulkFeaturesToBeErased_Delegate(OnAcMapEditingService_BulkFeaturesToBeErased);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_IsEditingCloningSupported_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_IsEditingCloningSupported_Delegate AcMapEditingService_IsEditingCloningSupported_Delegate_inst = new AcMapEditingService_IsEditingCloningSupported_Delegate(OnAcMapEditingService_IsEditingCloningSupported);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_AddDigitizePrompt_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_AddDigitizePrompt_Delegate AcMapEditingService_AddDigitizePrompt_Delegate_inst = new AcMapEditingService_AddDigitizePrompt_Delegate(OnAcMapEditingService_AddDigitizePrompt);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_DigitizeKeyWordSelected_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_DigitizeKeyWordSelected_Delegate AcMapEditingService_DigitizeKeyWordSelected_Delegate_inst = new AcMapEditingService_DigitizeKeyWordSelected_Delegate(OnAcMapEditingService_DigitizeKeyWordSelected);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapEditingService_FeaturesToBeCloned_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_FeaturesToBeCloned_Delegate AcMapEditingService_FeaturesToBeCloned_Delegate_inst = new AcMapEditingService_FeaturesToBeCloned_Delegate(OnAcMapEditingService_FeaturesToBeCloned);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeaturesCloned_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapEditingService_FeaturesCloned_Delegate AcMapEditingService_FeaturesCloned_Delegate_inst = new AcMapEditingService_FeaturesCloned_Delegate(OnAcMapEditingService_FeaturesCloned);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapEditingService_FeaturesCloneCanceled_Delegate(IntPtr inSelf);
  public static AcMapEditingService_FeaturesCloneCanceled_Delegate AcMapEditingService_FeaturesCloneCanceled_Delegate_inst = new AcMapEditingService_FeaturesCloneCanceled_Delegate(OnAcMapEditingService_FeaturesCloneCanceled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapFeatureService_FeatureToBeInserted_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureToBeInserted_Delegate AcMapFeatureService_FeatureToBeInserted_Delegate_inst = new AcMapFeatureService_FeatureToBeInserted_Delegate(OnAcMapFeatureService_FeatureToBeInserted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureInserted_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureInserted_Delegate AcMapFeatureService_FeatureInserted_Delegate_inst = new AcMapFeatureService_FeatureInserted_Delegate(OnAcMapFeatureService_FeatureInserted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureInsertCancelled_Delegate(IntPtr inSelf);
  public static AcMapFeatureService_FeatureInsertCancelled_Delegate AcMapFeatureService_FeatureInsertCancelled_Delegate_inst = new AcMapFeatureService_FeatureInsertCancelled_Delegate(OnAcMapFeatureService_FeatureInsertCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapFeatureService_FeatureToBeUpdated_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureToBeUpdated_Delegate AcMapFeatureService_FeatureToBeUpdated_Delegate_inst = new AcMapFeatureService_FeatureToBeUpdated_Delegate(OnAcMapFeatureService_FeatureToBeUpdated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureUpdated_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureUpdated_Delegate AcMapFeatureService_FeatureUpdated_Delegate_inst = new AcMapFeatureService_FeatureUpdated_Delegate(OnAcMapFeatureService_FeatureUpdated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureUpdateCancelled_Delegate(IntPtr inSelf);
  public static AcMapFeatureService_FeatureUpdateCancelled_Delegate AcMapFeatureService_FeatureUpdateCancelled_Delegate_inst = new AcMapFeatureService_FeatureUpdateCancelled_Delegate(OnAcMapFeatureService_FeatureUpdateCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapFeatureService_FeatureToBeDeleted_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureToBeDeleted_Delegate AcMapFeatureService_FeatureToBeDeleted_Delegate_inst = new AcMapFeatureService_FeatureToBeDeleted_Delegate(OnAcMapFeatureService_FeatureToBeDeleted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureDeleted_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_FeatureDeleted_Delegate AcMapFeatureService_FeatureDeleted_Delegate_inst = new AcMapFeatureService_FeatureDeleted_Delegate(OnAcMapFeatureService_FeatureDeleted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureDeleteCancelled_Delegate(IntPtr inSelf);
  public static AcMapFeatureService_FeatureDeleteCancelled_Delegate AcMapFeatureService_FeatureDeleteCancelled_Delegate_inst = new AcMapFeatureService_FeatureDeleteCancelled_Delegate(OnAcMapFeatureService_FeatureDeleteCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapFeatureService_LongTransactionToBeActivated_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_LongTransactionToBeActivated_Delegate AcMapFeatureService_LongTransactionToBeActivated_Delegate_inst = new AcMapFeatureService_LongTransactionToBeActivated_Delegate(OnAcMapFeatureService_LongTransactionToBeActivated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_LongTransactionActivated_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapFeatureService_LongTransactionActivated_Delegate AcMapFeatureService_LongTransactionActivated_Delegate_inst = new AcMapFeatureService_LongTransactionActivated_Delegate(OnAcMapFeatureService_LongTransactionActivated);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_LongTransactionActivateCancelled_Delegate(IntPtr inSelf);
  public static AcMapFeatureService_LongTransactionActivateCancelled_Delegate AcMapFeatureService_LongTransactionActivateCancelled_Delegate_inst = new AcMapFeatureService_LongTransactionActivateCancelled_Delegate(OnAcMapFeatureService_LongTransactionActivateCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapFeatureService_FeatureSourceAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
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
  public static AcMapMap_LayerAdded_Delegate AcMapMap_LayerAdded_Delegate_inst = new AcMapMap_LayerAdded_Delegate(OnAcMapMap_LayerAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_LayerRemoved_Delegate AcMapMap_LayerRemoved_Delegate_inst = new AcMapMap_LayerRemoved_Delegate(OnAcMapMap_LayerRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_LayerModified_Delegate AcMapMap_LayerModified_Delegate_inst = new AcMapMap_LayerModified_Delegate(OnAcMapMap_LayerModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerInitialized_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_LayerInitialized_Delegate AcMapMap_LayerInitialized_Delegate_inst = new AcMapMap_LayerInitialized_Delegate(OnAcMapMap_LayerInitialized);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerCacheLoadingStarted_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_LayerCacheLoadingStarted_Delegate AcMapMap_LayerCacheLoadingStarted_Delegate_inst = new AcMapMap_LayerCacheLoadingStarted_Delegate(OnAcMapMap_LayerCacheLoadingStarted);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_LayerCacheLoadingEnded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_LayerCacheLoadingEnded_Delegate AcMapMap_LayerCacheLoadingEnded_Delegate_inst = new AcMapMap_LayerCacheLoadingEnded_Delegate(OnAcMapMap_LayerCacheLoadingEnded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_AllLayerLoadingFinished_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_AllLayerLoadingFinished_Delegate AcMapMap_AllLayerLoadingFinished_Delegate_inst = new AcMapMap_AllLayerLoadingFinished_Delegate(OnAcMapMap_AllLayerLoadingFinished);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapMap_FeatureInstanceToBeAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceToBeAdded_Delegate AcMapMap_FeatureInstanceToBeAdded_Delegate_inst = new AcMapMap_FeatureInstanceToBeAdded_Delegate(OnAcMapMap_FeatureInstanceToBeAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_FeatureInstanceAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceAdded_Delegate AcMapMap_FeatureInstanceAdded_Delegate_inst = new AcMapMap_FeatureInstanceAdded_Delegate(OnAcMapMap_FeatureInstanceAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapMap_FeatureInstanceToBeModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceToBeModified_Delegate AcMapMap_FeatureInstanceToBeModified_Delegate_inst = new AcMapMap_FeatureInstanceToBeModified_Delegate(OnAcMapMap_FeatureInstanceToBeModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_FeatureInstanceModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceModified_Delegate AcMapMap_FeatureInstanceModified_Delegate_inst = new AcMapMap_FeatureInstanceModified_Delegate(OnAcMapMap_FeatureInstanceModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapMap_FeatureInstanceToBeRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceToBeRemoved_Delegate AcMapMap_FeatureInstanceToBeRemoved_Delegate_inst = new AcMapMap_FeatureInstanceToBeRemoved_Delegate(OnAcMapMap_FeatureInstanceToBeRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_FeatureInstanceRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_FeatureInstanceRemoved_Delegate AcMapMap_FeatureInstanceRemoved_Delegate_inst = new AcMapMap_FeatureInstanceRemoved_Delegate(OnAcMapMap_FeatureInstanceRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMap_SchemaEditorOpening_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMap_SchemaEditorOpening_Delegate AcMapMap_SchemaEditorOpening_Delegate_inst = new AcMapMap_SchemaEditorOpening_Delegate(OnAcMapMap_SchemaEditorOpening);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMapManagementService_MapAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMapManagementService_MapAdded_Delegate AcMapMapManagementService_MapAdded_Delegate_inst = new AcMapMapManagementService_MapAdded_Delegate(OnAcMapMapManagementService_MapAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMapManagementService_MapRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMapManagementService_MapRemoved_Delegate AcMapMapManagementService_MapRemoved_Delegate_inst = new AcMapMapManagementService_MapRemoved_Delegate(OnAcMapMapManagementService_MapRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapMapManagementService_MapToBecomeCurrent_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMapManagementService_MapToBecomeCurrent_Delegate AcMapMapManagementService_MapToBecomeCurrent_Delegate_inst = new AcMapMapManagementService_MapToBecomeCurrent_Delegate(OnAcMapMapManagementService_MapToBecomeCurrent);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMapManagementService_MapBecameCurrent_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMapManagementService_MapBecameCurrent_Delegate AcMapMapManagementService_MapBecameCurrent_Delegate_inst = new AcMapMapManagementService_MapBecameCurrent_Delegate(OnAcMapMapManagementService_MapBecameCurrent);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapMapManagementService_MapRenamed_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapMapManagementService_MapRenamed_Delegate AcMapMapManagementService_MapRenamed_Delegate_inst = new AcMapMapManagementService_MapRenamed_Delegate(OnAcMapMapManagementService_MapRenamed);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapPrintLayoutService_PrintLayoutElementAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapPrintLayoutService_PrintLayoutElementAdded_Delegate AcMapPrintLayoutService_PrintLayoutElementAdded_Delegate_inst = new AcMapPrintLayoutService_PrintLayoutElementAdded_Delegate(OnAcMapPrintLayoutService_PrintLayoutElementAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapPrintLayoutService_PrintLayoutElementRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapPrintLayoutService_PrintLayoutElementRemoved_Delegate AcMapPrintLayoutService_PrintLayoutElementRemoved_Delegate_inst = new AcMapPrintLayoutService_PrintLayoutElementRemoved_Delegate(OnAcMapPrintLayoutService_PrintLayoutElementRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapPrintLayoutService_PrintLayoutElementModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapPrintLayoutService_PrintLayoutElementModified_Delegate AcMapPrintLayoutService_PrintLayoutElementModified_Delegate_inst = new AcMapPrintLayoutService_PrintLayoutElementModified_Delegate(OnAcMapPrintLayoutService_PrintLayoutElementModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapResourceService_ResourceToBeAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceToBeAdded_Delegate AcMapResourceService_ResourceToBeAdded_Delegate_inst = new AcMapResourceService_ResourceToBeAdded_Delegate(OnAcMapResourceService_ResourceToBeAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceAdditionCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceAdditionCancelled_Delegate AcMapResourceService_ResourceAdditionCancelled_Delegate_inst = new AcMapResourceService_ResourceAdditionCancelled_Delegate(OnAcMapResourceService_ResourceAdditionCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceAdded_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceAdded_Delegate AcMapResourceService_ResourceAdded_Delegate_inst = new AcMapResourceService_ResourceAdded_Delegate(OnAcMapResourceService_ResourceAdded);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapResourceService_ResourceToBeModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceToBeModified_Delegate AcMapResourceService_ResourceToBeModified_Delegate_inst = new AcMapResourceService_ResourceToBeModified_Delegate(OnAcMapResourceService_ResourceToBeModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceModificationCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceModificationCancelled_Delegate AcMapResourceService_ResourceModificationCancelled_Delegate_inst = new AcMapResourceService_ResourceModificationCancelled_Delegate(OnAcMapResourceService_ResourceModificationCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceModified_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceModified_Delegate AcMapResourceService_ResourceModified_Delegate_inst = new AcMapResourceService_ResourceModified_Delegate(OnAcMapResourceService_ResourceModified);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate uint AcMapResourceService_ResourceToBeRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceToBeRemoved_Delegate AcMapResourceService_ResourceToBeRemoved_Delegate_inst = new AcMapResourceService_ResourceToBeRemoved_Delegate(OnAcMapResourceService_ResourceToBeRemoved);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceRemovalCancelled_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceRemovalCancelled_Delegate AcMapResourceService_ResourceRemovalCancelled_Delegate_inst = new AcMapResourceService_ResourceRemovalCancelled_Delegate(OnAcMapResourceService_ResourceRemovalCancelled);

  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate void AcMapResourceService_ResourceRemoved_Delegate(IntPtr inSelf, IntPtr inArg0);
  public static AcMapResourceService_ResourceRemoved_Delegate AcMapResourceService_ResourceRemoved_Delegate_inst = new AcMapResourceService_ResourceRemoved_Delegate(OnAcMapResourceService_ResourceRemoved);

  /// <summary>
  /// A C# bool returned from a delegate is marshaled by default as a 4-byte Win32 BOOL, not a
  /// 1-byte C++ bool. The native side must read it as that wider type.
  /// </summary>
  [UnmanagedFunctionPointer(CallingConvention.StdCall)]
  public delegate bool SwigDirectorMethod_RegisterEventCallbacks();
  /// <summary>
  /// Static field initializers run in textual order before the static constructor body. This call
  /// therefore comes after every _inst delegate above has been created, but before the constructor
  /// fills classMap, classNameMap and assemblyNameMap, which are still empty at this point. If this
  /// field were moved above the delegate fields, the call would run while those fields are still
  /// null.
  /// </summary>
  public static bool eventCallbackRegistered = RegisterEventCallbacks();
}
}
