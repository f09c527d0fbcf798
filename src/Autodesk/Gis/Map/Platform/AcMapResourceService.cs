/*
 * Wraps a native resource service object in the managed MgResourceService type and adds managed
 * events for adding, modifying and removing resources. Each repository and resource call forwards
 * to a native entry point. It passes this wrapper's own pointer and each argument's native
 * pointer, taken through that type's getCPtr. Native results that are objects come back as
 * pointers, and createObject turns them into managed wrappers. The pointer field, the inherited
 * ownership flag and the registration made in the constructor are torn down together in Dispose,
 * which frees the native object at most once whether it is reached by an explicit call or by the
 * finalizer.
 */
namespace Autodesk.Gis.Map.Platform {

using System;
using System.Runtime.InteropServices;

public class AcMapResourceService : OSGeo.MapGuide.MgResourceService {
  /// <summary>
  /// Native pointer to the object as its own type. The base constructor is given the result of the
  /// conversion call instead of this value. Dispose sets it to zero, after which every forwarding
  /// call passes IntPtr.Zero as the service.
  /// </summary>
  private IntPtr swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by AcMapResourceServiceToMgResourceService together
  /// with the same ownership flag. Only an owned, non-zero pointer is registered against this
  /// wrapper, and Dispose unregisters under the same condition, so a borrowed wrapper is never
  /// registered or unregistered.
  /// </summary>
  public AcMapResourceService(IntPtr cPtr, bool cMemoryOwn) : base(OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceServiceToMgResourceService(cPtr), cMemoryOwn) {
    swigCPtr = cPtr;
    if ((cPtr != System.IntPtr.Zero) && cMemoryOwn) OSGeo.MapGuide.MapApiPINVOKE.RegisterWrapper(cPtr, this);
  }

  /// <summary>
  /// Builds an empty, non-owning wrapper: with a zero pointer and ownership false, nothing is
  /// registered and Dispose deletes nothing.
  /// </summary>
  protected AcMapResourceService() : this(IntPtr.Zero, false) {
  }

  /// <summary>
  /// Finalizer route into Dispose. Dispose suppresses finalization, so after an explicit Dispose
  /// this does not run later.
  /// </summary>
  ~AcMapResourceService() {
    Dispose();
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the pointer is zeroed afterward, so
  /// any second call (explicit then finalizer, or repeated) skips the delete. Unregistering comes
  /// before deletion, so the wrapper is removed while its pointer is still live. base.Dispose then
  /// runs on every call, owned or not.
  /// </summary>
  public override void Dispose() {
    if ((swigCPtr != System.IntPtr.Zero) && swigCMemOwn) {
      swigCMemOwn = false;
      OSGeo.MapGuide.MapApiPINVOKE.UnregisterWrapper(swigCPtr, this);
      OSGeo.MapGuide.MapApiPINVOKE.delete_AcMapResourceService(swigCPtr);
    }
    swigCPtr = System.IntPtr.Zero;
    System.GC.SuppressFinalize(this);
    base.Dispose();
  }

  /// <summary>
  /// Returns IntPtr.Zero for a null wrapper, so a null argument can be handed straight to a native
  /// call. The new modifier hides the inherited static getCPtr.
  /// </summary>
  public new static IntPtr getCPtr(AcMapResourceService obj) {
    return (obj == null) ? System.IntPtr.Zero : obj.swigCPtr;
  }

  
  /// <summary>
  /// Every event below follows one pattern. Its On method raises the event with this service as
  /// sender and does nothing when no handler is attached. Its internal getter returns the attached
  /// handlers, or null rather than an empty array when there are none, so callers of a getter must
  /// check for null before iterating.
  /// </summary>
  public event ResourceToBeAddedHandler ResourceToBeAdded;
  public void OnResourceToBeAdded(AcMapResourceEventArgs args) {
    if (ResourceToBeAdded != null) ResourceToBeAdded(this, args);
  }

  internal Delegate[] GetListenersOfResourceToBeAddedEvent() {
    if (ResourceToBeAdded != null) return ResourceToBeAdded.GetInvocationList();
    else return null;
  }


  public event ResourceAdditionCancelledHandler ResourceAdditionCancelled;
  public void OnResourceAdditionCancelled(AcMapResourceEventArgs args) {
    if (ResourceAdditionCancelled != null) ResourceAdditionCancelled(this, args);
  }

  internal Delegate[] GetListenersOfResourceAdditionCancelledEvent() {
    if (ResourceAdditionCancelled != null) return ResourceAdditionCancelled.GetInvocationList();
    else return null;
  }


  public event ResourceAddedHandler ResourceAdded;
  public void OnResourceAdded(AcMapResourceEventArgs args) {
    if (ResourceAdded != null) ResourceAdded(this, args);
  }

  internal Delegate[] GetListenersOfResourceAddedEvent() {
    if (ResourceAdded != null) return ResourceAdded.GetInvocationList();
    else return null;
  }


  public event ResourceToBeModifiedHandler ResourceToBeModified;
  public void OnResourceToBeModified(AcMapResourceEventArgs args) {
    if (ResourceToBeModified != null) ResourceToBeModified(this, args);
  }

  internal Delegate[] GetListenersOfResourceToBeModifiedEvent() {
    if (ResourceToBeModified != null) return ResourceToBeModified.GetInvocationList();
    else return null;
  }


  public event ResourceModificationCancelledHandler ResourceModificationCancelled;
  public void OnResourceModificationCancelled(AcMapResourceEventArgs args) {
    if (ResourceModificationCancelled != null) ResourceModificationCancelled(this, args);
  }

  internal Delegate[] GetListenersOfResourceModificationCancelledEvent() {
    if (ResourceModificationCancelled != null) return ResourceModificationCancelled.GetInvocationList();
    else return null;
  }


  public event ResourceModifiedHandler ResourceModified;
  public void OnResourceModified(AcMapResourceEventArgs args) {
    if (ResourceModified != null) ResourceModified(this, args);
  }

  internal Delegate[] GetListenersOfResourceModifiedEvent() {
    if (ResourceModified != null) return ResourceModified.GetInvocationList();
    else return null;
  }


  public event ResourceToBeRemovedHandler ResourceToBeRemoved;
  public void OnResourceToBeRemoved(AcMapResourceEventArgs args) {
    if (ResourceToBeRemoved != null) ResourceToBeRemoved(this, args);
  }

  internal Delegate[] GetListenersOfResourceToBeRemovedEvent() {
    if (ResourceToBeRemoved != null) return ResourceToBeRemoved.GetInvocationList();
    else return null;
  }


  public event ResourceRemovalCancelledHandler ResourceRemovalCancelled;
  public void OnResourceRemovalCancelled(AcMapResourceEventArgs args) {
    if (ResourceRemovalCancelled != null) ResourceRemovalCancelled(this, args);
  }

  internal Delegate[] GetListenersOfResourceRemovalCancelledEvent() {
    if (ResourceRemovalCancelled != null) return ResourceRemovalCancelled.GetInvocationList();
    else return null;
  }


  public event ResourceRemovedHandler ResourceRemoved;
  public void OnResourceRemoved(AcMapResourceEventArgs args) {
    if (ResourceRemoved != null) ResourceRemoved(this, args);
  }

  internal Delegate[] GetListenersOfResourceRemovedEvent() {
    if (ResourceRemoved != null) return ResourceRemoved.GetInvocationList();
    else return null;
  }


  /// <summary>
  /// Each void override below has this shape: the native call gets this wrapper's pointer plus each
  /// argument's getCPtr, which is IntPtr.Zero for a null argument. Strings and bools are passed
  /// through as they are.
  /// </summary>
  public override void UpdateRepository(OSGeo.MapGuide.MgResourceIdentifier resource, OSGeo.MapGuide.MgByteReader content, OSGeo.MapGuide.MgByteReader header) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_UpdateRepository(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), OSGeo.MapGuide.MgByteReader.getCPtr(content), OSGeo.MapGuide.MgByteReader.getCPtr(header));
  }

  public override void ApplyResourcePackage(OSGeo.MapGuide.MgByteReader resourcePackage) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_ApplyResourcePackage(swigCPtr, OSGeo.MapGuide.MgByteReader.getCPtr(resourcePackage));
  }

  public override void SetResource(OSGeo.MapGuide.MgResourceIdentifier resource, OSGeo.MapGuide.MgByteReader content, OSGeo.MapGuide.MgByteReader header) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_SetResource(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), OSGeo.MapGuide.MgByteReader.getCPtr(content), OSGeo.MapGuide.MgByteReader.getCPtr(header));
  }

  public override void DeleteResource(OSGeo.MapGuide.MgResourceIdentifier resource) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_DeleteResource(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
  }

  public override void MoveResource(OSGeo.MapGuide.MgResourceIdentifier sourceResource, OSGeo.MapGuide.MgResourceIdentifier destResource, bool overwrite) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_MoveResource(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(sourceResource), OSGeo.MapGuide.MgResourceIdentifier.getCPtr(destResource), overwrite);
  }

  /// <summary>
  /// The result comes straight from the native call and nothing is cached, so each call queries
  /// again.
  /// </summary>
  public override bool ResourceExists(OSGeo.MapGuide.MgResourceIdentifier resource) {
    bool ret = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_ResourceExists(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
    return ret;
  }

  public override void CopyResource(OSGeo.MapGuide.MgResourceIdentifier sourceResource, OSGeo.MapGuide.MgResourceIdentifier destResource, bool overwrite) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_CopyResource(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(sourceResource), OSGeo.MapGuide.MgResourceIdentifier.getCPtr(destResource), overwrite);
  }

  /// <summary>
  /// Pattern for each reader-returning method: a zero native pointer becomes null. Otherwise
  /// createObject builds a wrapper of the concrete class named by the native object's class id,
  /// namespace and class name. The final true gives that wrapper ownership, so disposing the
  /// returned reader frees the native object. If the built wrapper is not an MgByteReader, the cast
  /// throws InvalidCastException.
  /// </summary>
  public override OSGeo.MapGuide.MgByteReader GetResourceHeader(OSGeo.MapGuide.MgResourceIdentifier resource) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_GetResourceHeader(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
    OSGeo.MapGuide.MgByteReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public override void ChangeResourceOwner(OSGeo.MapGuide.MgResourceIdentifier resource, string owner, bool includeDescendants) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_ChangeResourceOwner(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), owner, includeDescendants);
  }

  public override void InheritPermissionsFrom(OSGeo.MapGuide.MgResourceIdentifier resource) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_InheritPermissionsFrom(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
  }

  public override void SetResourceData(OSGeo.MapGuide.MgResourceIdentifier resource, string dataName, string dataType, OSGeo.MapGuide.MgByteReader data) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_SetResourceData(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), dataName, dataType, OSGeo.MapGuide.MgByteReader.getCPtr(data));
  }

  public override OSGeo.MapGuide.MgByteReader GetResourceMetadata(OSGeo.MapGuide.MgResourceIdentifier resource) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_GetResourceMetadata(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
    OSGeo.MapGuide.MgByteReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public override void SetResourceMetadata(OSGeo.MapGuide.MgResourceIdentifier resource, OSGeo.MapGuide.MgByteReader content) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_SetResourceMetadata(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), OSGeo.MapGuide.MgByteReader.getCPtr(content));
  }

  public override void DeleteResourceData(OSGeo.MapGuide.MgResourceIdentifier resource, string dataName) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_DeleteResourceData(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), dataName);
  }

  public override void RenameResourceData(OSGeo.MapGuide.MgResourceIdentifier resource, string oldDataName, string newDataName, bool overwrite) {
    OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_RenameResourceData(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), oldDataName, newDataName, overwrite);
  }

  public override OSGeo.MapGuide.MgByteReader EnumerateResourceData(OSGeo.MapGuide.MgResourceIdentifier resource) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_EnumerateResourceData(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
    OSGeo.MapGuide.MgByteReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public override OSGeo.MapGuide.MgByteReader GetRepositoryContent(OSGeo.MapGuide.MgResourceIdentifier resource) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_GetRepositoryContent(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
    OSGeo.MapGuide.MgByteReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public override OSGeo.MapGuide.MgByteReader GetRepositoryHeader(OSGeo.MapGuide.MgResourceIdentifier resource) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_GetRepositoryHeader(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
    OSGeo.MapGuide.MgByteReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public override OSGeo.MapGuide.MgByteReader EnumerateReferences(OSGeo.MapGuide.MgResourceIdentifier resource) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_EnumerateReferences(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
    OSGeo.MapGuide.MgByteReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  public override OSGeo.MapGuide.MgByteReader GetResourceData(OSGeo.MapGuide.MgResourceIdentifier resource, string dataName) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_GetResourceData(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), dataName);
    OSGeo.MapGuide.MgByteReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  /// <summary>
  /// As a virtual and not an override, this member is introduced at this class. The tag string is
  /// passed to native code unchanged.
  /// </summary>
  public virtual OSGeo.MapGuide.MgByteReader GetLatestResourceContent(OSGeo.MapGuide.MgResourceIdentifier resource, string preProcessTags) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_GetLatestResourceContent(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource), preProcessTags);
    OSGeo.MapGuide.MgByteReader ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgByteReader)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

  /// <summary>
  /// The native call returns a UTF-16 buffer. PtrToStringUni copies it into a managed string, and
  /// FreeCoTaskMem then releases the buffer, so the buffer must come from the COM task allocator. A
  /// zero pointer yields null and is ignored by FreeCoTaskMem. This member is not virtual, so
  /// subclasses cannot override it.
  /// </summary>
  public string GetName(OSGeo.MapGuide.MgResourceIdentifier resource) {
    IntPtr ptr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_GetName(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(resource));
    string ret = System.Runtime.InteropServices.Marshal.PtrToStringUni(ptr);
    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptr);
    return ret;
  }

  /// <summary>
  /// Same null-or-wrap path as the readers above, but the result is cast to MgResourceIdentifier
  /// and is owned by the caller.
  /// </summary>
  public virtual OSGeo.MapGuide.MgResourceIdentifier GetGlobalResourceId(OSGeo.MapGuide.MgResourceIdentifier globalResourceId) {
    IntPtr cPtr = OSGeo.MapGuide.MapApiPINVOKE.AcMapResourceService_GetGlobalResourceId(swigCPtr, OSGeo.MapGuide.MgResourceIdentifier.getCPtr(globalResourceId));
    OSGeo.MapGuide.MgResourceIdentifier ret = (cPtr == System.IntPtr.Zero) ? null : (OSGeo.MapGuide.MgResourceIdentifier)OSGeo.MapGuide.MapApiPINVOKE.createObject(OSGeo.MapGuide.MapApiPINVOKE.getClassId(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getNameSpace(cPtr), OSGeo.MapGuide.MapApiPINVOKE.getClassName(cPtr), cPtr, true);
    return ret;
  }

}

}
