/*
 * Wraps a native editing service object in a managed class that raises nineteen .NET events and
 * forwards point, line-string and polygon acquisition calls to native functions. Each public On...
 * method hands its argument object to whatever handlers are subscribed on this managed wrapper.
 * GetInstance fetches the native instance pointer and caches one wrapper per pointer in a static
 * table, so handlers attached through one call are seen by later callers. GetInstanceInternal
 * builds a fresh wrapper every time. Dispose releases the native object only when this wrapper
 * owns it, and the finalizer routes to the same path.
 */
namespace Autodesk.Gis.Map.Platform.Internal {
using System;
using System.Collections;

/// <summary>
/// class AcMapEditingService
/// </summary>
public class AcMapEditingService : OSGeo.MapGuide.MgService {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base receives a pointer converted by
  /// AcMapEditingServiceToMgService, so the two values may differ. It becomes IntPtr.Zero after
  /// Dispose.
  /// </summary>
  private IntPtr swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its MgService view, while this class keeps the
  /// original. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  public AcMapEditingService(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapEditingServiceToMgService(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
    // Only owning, non-null wrappers are registered, which matches the condition under which
    // Dispose unregisters. Because Dispose clears ownership, each registration is undone at most
    // once.
    if (cPtr != IntPtr.Zero && cMemoryOwn)
      OSGeo.MapGuide.MapApiPINVOKE.RegisterWrapper(cPtr, this);
  }

  /// <summary>
  /// Builds an empty wrapper with a zero pointer and no ownership, so nothing is registered and
  /// Dispose deletes nothing.
  /// </summary>
  protected AcMapEditingService() : this(IntPtr.Zero, false) {
  }

  ~AcMapEditingService() {
    // Runs the same cleanup as an explicit Dispose. After an explicit Dispose the finalizer is
    // suppressed, and ownership is already cleared anyway.
    Dispose();
  }

  public override void Dispose() {
    if (swigCPtr != IntPtr.Zero && swigCMemOwn) {
      // Ownership is cleared before the native calls so that a second Dispose, from code or the
      // finalizer, skips the unregister and delete.
      swigCMemOwn = false;
      // The wrapper is removed from the registry while its native pointer is still valid, before
      // the object is deleted on the next line.
      OSGeo.MapGuide.MapApiPINVOKE.UnregisterWrapper(swigCPtr, this);
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapEditingService(swigCPtr);
    }
    // The pointer is zeroed even for non-owning wrappers, so getCPtr on a disposed instance yields
    // IntPtr.Zero.
    swigCPtr = IntPtr.Zero;
    GC.SuppressFinalize(this);
    // The base then runs its own cleanup for the converted MgService pointer it was given.
    base.Dispose();
  }

  public static IntPtr getCPtr(AcMapEditingService obj) {
    // A null wrapper maps to IntPtr.Zero, which is how null arguments reach the native calls
    // below.
    return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
  }

#region OnPropagate Event Handler
  /// <summary>
  /// Raises FeatureToBeDigitized with args, and does nothing when there are no subscribers. Every
  /// On... method in this region follows the same pattern: a null check, then a synchronous
  /// multicast call in subscription order. An exception from one handler stops the remaining
  /// handlers and propagates to the caller.
  /// </summary>
  public void OnFeatureToBeDigitized(AcMapEditingEventArgs args) {
    if (FeatureToBeDigitized != null)
      FeatureToBeDigitized(this, args);
  }

  /// <summary>
  /// Returns the subscribed handlers as an array, or null rather than an empty array when there are
  /// none. Each GetListenersOf... method below keeps this contract, so callers must test for null.
  /// </summary>
  internal Delegate[] GetListenersOfFeatureToBeDigitizedEvent() {
    if (FeatureToBeDigitized != null)
      return FeatureToBeDigitized.GetInvocationList();
    else
      return null;
  }

  public void OnFeatureDigitized(AcMapEditingEventArgs args) {
    if (FeatureDigitized != null)
      FeatureDigitized(this, args);
  }

  internal Delegate[] GetListenersOfFeatureDigitizedEvent() {
    if (FeatureDigitized != null)
      return FeatureDigitized.GetInvocationList();
    else
      return null;
  }

  public void OnFeatureDigitizeCanceled(AcMapEditingEventArgs args) {
    if (FeatureDigitizeCanceled != null)
      FeatureDigitizeCanceled(this, args);
  }

  internal Delegate[] GetListenersOfFeatureDigitizeCanceledEvent() {
    if (FeatureDigitizeCanceled != null)
      return FeatureDigitizeCanceled.GetInvocationList();
    else
      return null;
  }

  public void OnFeatureDigitizeUpdated(AcMapEditingEventArgs args) {
    if (FeatureDigitizeUpdated != null)
      FeatureDigitizeUpdated(this, args);
  }

  internal Delegate[] GetListenersOfFeatureDigitizeUpdatedEvent() {
    if (FeatureDigitizeUpdated != null)
      return FeatureDigitizeUpdated.GetInvocationList();
    else
      return null;
  }

  /// <summary>
  /// The four grip-edit events share AcMapGripEditEventArgs, which derives from
  /// AcMapEditingEventArgs, so handlers written for the base type can read the common data.
  /// </summary>
  public void OnFeatureToBeGripEdited(AcMapGripEditEventArgs args) {
    if (FeatureToBeGripEdited != null)
      FeatureToBeGripEdited(this, args);
  }

  internal Delegate[] GetListenersOfFeatureToBeGripEditedEvent() {
    if (FeatureToBeGripEdited != null)
      return FeatureToBeGripEdited.GetInvocationList();
    else
      return null;
  }

  public void OnGripEditBegin(AcMapGripEditEventArgs args) {
    if (GripEditBegin != null)
      GripEditBegin(this, args);
  }

  internal Delegate[] GetListenersOfGripEditBeginEvent() {
    if (GripEditBegin != null)
      return GripEditBegin.GetInvocationList();
    else
      return null;
  }

  public void OnGripEditDrag(AcMapGripEditEventArgs args) {
    if (GripEditDrag != null)
      GripEditDrag(this, args);
  }

  internal Delegate[] GetListenersOfGripEditDragEvent() {
    if (GripEditDrag != null)
      return GripEditDrag.GetInvocationList();
    else
      return null;
  }

  public void OnGripEditEnd(AcMapGripEditEventArgs args) {
    if (GripEditEnd != null)
      GripEditEnd(this, args);
  }

  internal Delegate[] GetListenersOfGripEditEndEvent() {
    if (GripEditEnd != null)
      return GripEditEnd.GetInvocationList();
    else
      return null;
  }

  public void OnCreateCommandInvoked(AcMapCommandInvokedEventArgs args) {
    if (CreateCommandInvoked != null)
      CreateCommandInvoked(this, args);
  }

  internal Delegate[] GetListenersOfCreateCommandInvokedEvent() {
    if (CreateCommandInvoked != null)
      return CreateCommandInvoked.GetInvocationList();
    else
      return null;
  }

  public void OnMapAppendContextMenu(AcMapContextMenuItemEventArgs args) {
    if (MapAppendContextMenu != null)
      MapAppendContextMenu(this, args);
  }

  internal Delegate[] GetListenersOfMapAppendContextMenuEvent() {
    if (MapAppendContextMenu != null)
      return MapAppendContextMenu.GetInvocationList();
    else
      return null;
  }

  public void OnBulkCommandStarted(AcMapBulkCommandEventArgs args) {
    if (BulkCommandStarted != null)
      BulkCommandStarted(this, args);
  }

  internal Delegate[] GetListenersOfBulkCommandStartedEvent() {
    if (BulkCommandStarted != null)
      return BulkCommandStarted.GetInvocationList();
    else
      return null;
  }

  public void OnBulkCommandEndedOrCancelled(AcMapBulkCommandEventArgs args) {
    if (BulkCommandEndedOrCancelled != null)
      BulkCommandEndedOrCancelled(this, args);
  }

  internal Delegate[] GetListenersOfBulkCommandEndedOrCancelledEvent() {
    if (BulkCommandEndedOrCancelled != null)
      return BulkCommandEndedOrCancelled.GetInvocationList();
    else
      return null;
  }

  public void OnBulkFeaturesToBeErased(AcMapBulkFeaturesToBeErasedEventArgs args) {
    if (BulkFeaturesToBeErased != null)
      BulkFeaturesToBeErased(this, args);
  }

  internal Delegate[] GetListenersOfBulkFeaturesToBeErasedEvent() {
    if (BulkFeaturesToBeErased != null)
      return BulkFeaturesToBeErased.GetInvocationList();
    else
      return null;
  }

  public void OnIsEditingCloningSupported(AcMapEditingCloningSupportedEventArgs args) {
    if (IsEditingCloningSupported != null)
      IsEditingCloningSupported(this, args);
  }

  internal Delegate[] GetListenersOfIsEditingCloningSupportedEvent() {
    if (IsEditingCloningSupported != null)
      return IsEditingCloningSupported.GetInvocationList();
    else
      return null;
  }

  public void OnAddDigitizePrompt(AcMapEditingDigitizeAddPromptArgs args) {
    if (AddDigitizePrompt != null)
      AddDigitizePrompt(this, args);
  }

  internal Delegate[] GetListenersOfAddDigitizePromptEvent() {
    if (AddDigitizePrompt != null)
      return AddDigitizePrompt.GetInvocationList();
    else
      return null;
  }

  public void OnDigitizeKeyWordSelected(AcMapEditingKeyWordSelectedArgs args) {
    if (DigitizeKeyWordSelected != null)
      DigitizeKeyWordSelected(this, args);
  }

  internal Delegate[] GetListenersOfDigitizeKeyWordSelectedEvent() {
    if (DigitizeKeyWordSelected != null)
      return DigitizeKeyWordSelected.GetInvocationList();
    else
      return null;
  }

  /// <summary>
  /// FeaturesToBeCloned takes its own cancel-handled argument type, while FeaturesCloned and
  /// FeaturesCloneCanceled share AcMapCloningEventArgs.
  /// </summary>
  public void OnFeaturesToBeCloned(AcMapCloningCancelHandledEventArgs args) {
    if (FeaturesToBeCloned != null)
      FeaturesToBeCloned(this, args);
  }

  internal Delegate[] GetListenersOfFeaturesToBeClonedEvent() {
    if (FeaturesToBeCloned != null)
      return FeaturesToBeCloned.GetInvocationList();
    else
      return null;
  }

  public void OnFeaturesCloned(AcMapCloningEventArgs args) {
    if (FeaturesCloned != null)
      FeaturesCloned(this, args);
  }

  internal Delegate[] GetListenersOfFeaturesClonedEvent() {
    if (FeaturesCloned != null)
      return FeaturesCloned.GetInvocationList();
    else
      return null;
  }

  public void OnFeaturesCloneCanceled(AcMapCloningEventArgs args) {
    if (FeaturesCloneCanceled != null)
      FeaturesCloneCanceled(this, args);
  }

  internal Delegate[] GetListenersOfFeaturesCloneCanceledEvent() {
    if (FeaturesCloneCanceled != null)
      return FeaturesCloneCanceled.GetInvocationList();
    else
      return null;
  }

  /// <summary>
  /// These are field-like events. The On... and GetListenersOf... methods above read their backing
  /// delegates directly, which only code inside this class can do.
  /// </summary>
  public event FeatureToBeDigitizedHandler FeatureToBeDigitized;

  public event FeatureDigitizedHandler FeatureDigitized;

  public event FeatureDigitizeCanceledHandler FeatureDigitizeCanceled;

  public event FeatureDigitizeUpdatedHandler FeatureDigitizeUpdated;

  public event FeatureToBeGripEditedHandler FeatureToBeGripEdited;

  public event GripEditBeginHandler GripEditBegin;

  public event GripEditDragHandler GripEditDrag;

  public event GripEditEndHandler GripEditEnd;

  public event CreateCommandInvokedHandler CreateCommandInvoked;

  public event MapAppendContextMenuHandler MapAppendContextMenu;

  public event BulkCommandStartedHandler BulkCommandStarted;

  public event BulkCommandEndedOrCancelledHandler BulkCommandEndedOrCancelled;

  public event BulkFeaturesToBeErasedHandler BulkFeaturesToBeErased;

  public event IsEditingCloningSupportedHandler IsEditingCloningSupported;

  public event AddDigitizePromptHandler AddDigitizePrompt;

  public event DigitizeKeyWordSelectedHandler DigitizeKeyWordSelected;

  public event FeaturesToBeClonedHandler FeaturesToBeCloned;

  public event FeaturesClonedHandler FeaturesCloned;

  public event FeaturesCloneCanceledHandler FeaturesCloneCanceled;

#endregion

  /// <summary>
  /// Sends the layer, property collection, prompt and options to native point acquisition and
  /// returns its integer result unchanged. A null layer, property collection or options object is
  /// passed as IntPtr.Zero through getCPtr. AcquireLineString and AcquirePolygon below have the
  /// same shape.
  /// </summary>
  public int AcquirePoint(AcMapLayer pFeatureLayer, OSGeo.MapGuide.MgPropertyCollection properties, string prompt, AcMapFeatureAcquisitionOptions pOptions) {
    int ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapEditingService_AcquirePoint(swigCPtr, AcMapLayer.getCPtr(pFeatureLayer), OSGeo.MapGuide.MgPropertyCollection.getCPtr(properties), prompt, AcMapFeatureAcquisitionOptions.getCPtr(pOptions));
    return ret;
  }

  public int AcquireLineString(AcMapLayer pFeatureLayer, OSGeo.MapGuide.MgPropertyCollection properties, string prompt, AcMapFeatureAcquisitionOptions pOptions) {
    int ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapEditingService_AcquireLineString(swigCPtr, AcMapLayer.getCPtr(pFeatureLayer), OSGeo.MapGuide.MgPropertyCollection.getCPtr(properties), prompt, AcMapFeatureAcquisitionOptions.getCPtr(pOptions));
    return ret;
  }

  public int AcquirePolygon(AcMapLayer pFeatureLayer, OSGeo.MapGuide.MgPropertyCollection properties, string prompt, AcMapFeatureAcquisitionOptions pOptions) {
    int ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapEditingService_AcquirePolygon(swigCPtr, AcMapLayer.getCPtr(pFeatureLayer), OSGeo.MapGuide.MgPropertyCollection.getCPtr(properties), prompt, AcMapFeatureAcquisitionOptions.getCPtr(pOptions));
    return ret;
  }

  /// <summary>
  /// Makes a new owning wrapper on each call, unlike GetInstance. Two calls therefore give two
  /// managed objects with separate subscriber lists for the same native pointer.
  /// </summary>
  internal static AcMapEditingService GetInstanceInternal() {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapEditingService_GetInstanceInternal();
    // createObject picks the managed type from the native class id, namespace and name, and the
    // cast then requires it to be an AcMapEditingService. A zero pointer gives null.
    AcMapEditingService ret = (cPtr == IntPtr.Zero) ? null : (AcMapEditingService)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  /// <summary>
  /// Forwards the resource, class definition, properties, identities and info code to the native
  /// notifier. The public FireDigitizeNotification passes its arguments straight through to this
  /// method.
  /// </summary>
  internal void FireDigitizeNotificationInternal(OSGeo.MapGuide.MgResourceIdentifier resource, OSGeo.MapGuide.MgClassDefinition classDefinition, OSGeo.MapGuide.MgPropertyCollection propertyCol, AcMapIdentityCollection identityCol, int info) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapEditingService_FireDigitizeNotificationInternal(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), OSGeo.MapGuide.MgClassDefinition.getCPtr(classDefinition), OSGeo.MapGuide.MgPropertyCollection.getCPtr(propertyCol), AcMapIdentityCollection.getCPtr(identityCol), info);
  }

  /// <summary>
  /// Return codes for the editing task.
  /// </summary>
  public enum DigitizeReturnCodes {
    /// <summary>
    /// Values are implicit: eOk 0, eCancel 1, eError 2, eApplicationBlocked 3. Inserting a member
    /// shifts every later code.
    /// </summary>
    eOk,
    eCancel,
    eError,
    eApplicationBlocked
  }

  /// <summary>
  /// Maps a native pointer to its managed wrapper for GetInstance. It is static, and nothing in
  /// this class removes entries, so wrappers stored here stay reachable.
  /// </summary>
  private static Hashtable g_htEditingService = new Hashtable();

  /// <summary>
  /// Values are explicit, 0 through 7, so they keep their numbers if members are reordered.
  /// </summary>
  public enum MapActionTypes {
    kPoint = 0,
    kLineString = 1,
    kPolygon = 2,
    kMultiPoint = 3,
    kMultiLineString = 4,
    kMultiPolygon = 5,
    kLabel = 6,
    kFromGeom = 7
  }

	public static AcMapEditingService GetInstance() {
    AcMapEditingService ret = null;
    // The native lookup runs on every GetInstance call; only the managed wrapper is cached.
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapEditingService_GetInstanceInternal();
    // Example: the first call returns pointer P, which is not yet a key, so a wrapper W is created
    // and stored under P. A second call finds P and returns W, keeping any handlers added to W's
    // events. A zero pointer is stored with a null value, so later calls for it return null
    // straight from the table.
    if (g_htEditingService.Contains(cPtr)) {
      ret = (AcMapEditingService)g_htEditingService[cPtr];
    } else {
      // The cached wrapper is created with ownership and so is registered by the constructor, like
      // any wrapper built with cMemoryOwn true.
      ret = (cPtr == System.IntPtr.Zero) ? null : (AcMapEditingService)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
      g_htEditingService[cPtr] = ret;
    }
    return ret;
  }

	public void FireDigitizeNotification(OSGeo.MapGuide.MgResourceIdentifier resource, OSGeo.MapGuide.MgClassDefinition classDefinition, OSGeo.MapGuide.MgPropertyCollection propertyCol, AcMapIdentityCollection identityCol, int info) {
    FireDigitizeNotificationInternal(resource, classDefinition, propertyCol, identityCol, info);
  }

}

}
