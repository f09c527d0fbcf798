/*
 * Wraps a native feature-service object behind the managed MgFeatureService API. It keeps the
 * native pointer in swigCPtr and forwards each feature-service method to a MapApiPINVOKE entry
 * point that takes that pointer as its first argument. Object results come back as raw pointers,
 * which MapApiPINVOKE.createObject turns into managed wrappers; a zero pointer becomes null.
 * String results are copied out of native memory and that memory is then freed. When a wrapper is
 * created as owner, it registers itself with MapApiPINVOKE, and Dispose or the finalizer later
 * unregisters it and deletes the native object at most once. Calling the matching On method raises
 * one of a set of feature, long-transaction and feature-source events.
 */
using System;
using System.Runtime.InteropServices;
using OSGeo.MapGuide;
using OSGeo;
using OSGeo.FDO.Connections;
using System.Reflection;

namespace Autodesk.Gis.Map.Platform
{
    /// <summary>
    /// Derives from MgFeatureService, so it can be used wherever the base service type is expected,
    /// while calls reach the native object through this class's own pointer.
    /// </summary>
    public class AcMapFeatureService : MgFeatureService
	{
		/// <summary>
		/// Native pointer that every MapApiPINVOKE call in this class receives. Dispose sets it to
		/// IntPtr.Zero, so after disposal getCPtr returns zero and later native calls receive a
		/// zero pointer.
		/// </summary>
		private IntPtr swigCPtr;
		 
		/// <summary>
		/// The base class gets the pointer returned by AcMapFeatureServiceToMgFeatureService rather
		/// than cPtr itself. The base-class calls therefore use that converted pointer, while this
		/// class keeps the original in swigCPtr.
		/// </summary>
		public AcMapFeatureService(IntPtr cPtr, bool cMemoryOwn) : base(MapApiPINVOKE.AcMapFeatureServiceToMgFeatureService(cPtr), cMemoryOwn) { 
			swigCPtr = cPtr;
			// Only an owning wrapper of a non-zero pointer is registered. Dispose unregisters it
			// with the same pointer and object pair, and only when the ownership flag is still
			// set.
			if ((cPtr != IntPtr.Zero) && cMemoryOwn) MapApiPINVOKE.RegisterWrapper(cPtr, this);
		}

		/// <summary>
		/// Builds an empty wrapper: a zero pointer that is not owned, so nothing is registered and
		/// Dispose has nothing to delete.
		/// </summary>
		protected AcMapFeatureService() : this(IntPtr.Zero, false) { }
		/// <summary>
		/// The finalizer runs the same path as an explicit Dispose. Because Dispose clears the
		/// ownership flag first, a finalizer run after an explicit Dispose deletes nothing.
		/// </summary>
		~AcMapFeatureService() {
			Dispose();
		}

		/// <summary>
		/// Releases the native object when this wrapper owns it. Trace: the first call on an owned,
		/// non-zero pointer sees the flag set, clears it, unregisters and deletes; a second call
		/// finds the flag false and the pointer already zero, so it skips deletion and only repeats
		/// the cleanup below.
		/// </summary>
		public override void Dispose() {
			if(swigCPtr != IntPtr.Zero && swigCMemOwn) {
				// The flag is cleared before unregistering and deleting, so re-entry or a later
				// Dispose cannot delete the same native object twice. The flag is an inherited
				// field, so base.Dispose later sees it already false.
				swigCMemOwn = false;
				MapApiPINVOKE.UnregisterWrapper(swigCPtr, this);
				// Deletion comes after unregistration, so the registry no longer maps this pointer
				// to this wrapper once the native object is gone.
				MapApiPINVOKE.delete_AcMapFeatureService(swigCPtr); 
			}
			// The pointer is zeroed even for non-owning wrappers, which turns any later call
			// through this object into a call with a zero pointer.
			swigCPtr = IntPtr.Zero;
            // After an explicit Dispose the finalizer no longer needs to run, because the native
            // object is already released or was never owned here.
            GC.SuppressFinalize(this);
            // The base class releases its own state last, after this class's native pointer has
            // been handled.
            base.Dispose();
		}

        /// <summary>
        /// Other wrappers use this to pass an AcMapFeatureService into native calls as a raw
        /// pointer.
        /// </summary>
        public static IntPtr getCPtr(AcMapFeatureService obj)
        {
            // A null reference maps to IntPtr.Zero rather than throwing; a disposed wrapper also
            // yields zero, because Dispose clears the field.
            return (obj == null) ? IntPtr.Zero : obj.swigCPtr;
        }

        /// <summary>
        /// First event of the insert group. Each data-edit operation has three events: a before
        /// event carrying AcMapFeatureToBeEventArgs, and a done event and a cancelled event
        /// carrying AcMapFeatureEventArgs.
        /// </summary>
        public event FeatureToBeInsertedHandler FeatureToBeInserted;
		/// <summary>
		/// Raises the event synchronously with this service as sender. Handlers run in subscription
		/// order on the calling thread, and with no subscribers the call does nothing.
		/// </summary>
		public void OnFeatureToBeInserted(AcMapFeatureToBeEventArgs args)
		{
			if (FeatureToBeInserted != null) FeatureToBeInserted(this, args);
		}
		/// <summary>
		/// Returns a snapshot of the current handlers, or null rather than an empty array when
		/// there are none. Callers must test for null before iterating.
		/// </summary>
		internal Delegate[] GetListenersOfFeatureToBeInsertedEvent()
		{
			if (FeatureToBeInserted != null) return FeatureToBeInserted.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Raised with AcMapFeatureEventArgs, the argument type that the done and cancelled events
		/// share.
		/// </summary>
		public event FeatureInsertedHandler FeatureInserted;
		public void OnFeatureInserted(AcMapFeatureEventArgs args)
		{
			if (FeatureInserted != null) FeatureInserted(this, args);
		}
		/// <summary>
		/// Same null-when-empty contract as the other listener accessors.
		/// </summary>
		internal Delegate[] GetListenersOfFeatureInsertedEvent()
		{
			if (FeatureInserted != null) return FeatureInserted.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Cancelled counterpart of the insert events, using the same argument type as
		/// FeatureInserted.
		/// </summary>
		public event FeatureInsertCancelledHandler FeatureInsertCancelled;
		public void OnFeatureInsertCancelled(AcMapFeatureEventArgs args)
		{
			if (FeatureInsertCancelled != null) FeatureInsertCancelled(this, args);
		}
		internal Delegate[] GetListenersOfFeatureInsertCancelledEvent()
		{
			if (FeatureInsertCancelled != null) return FeatureInsertCancelled.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Update group, laid out like the insert group: a before event with
		/// AcMapFeatureToBeEventArgs, followed by updated and cancelled events.
		/// </summary>
		public event FeatureToBeUpdatedHandler FeatureToBeUpdated;
		public void OnFeatureToBeUpdated(AcMapFeatureToBeEventArgs args)
		{
			if (FeatureToBeUpdated != null) FeatureToBeUpdated(this, args);
		}
		/// <summary>
		/// Null when nothing is subscribed; otherwise the delegates in subscription order.
		/// </summary>
		internal Delegate[] GetListenersOfFeatureToBeUpdatedEvent()
		{
			if (FeatureToBeUpdated != null) return FeatureToBeUpdated.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Raised with AcMapFeatureEventArgs, like the other done events.
		/// </summary>
		public event FeatureUpdatedHandler FeatureUpdated;
		public void OnFeatureUpdated(AcMapFeatureEventArgs args)
		{
			if (FeatureUpdated != null) FeatureUpdated(this, args);
		}
		internal Delegate[] GetListenersOfFeatureUpdatedEvent()
		{
			if (FeatureUpdated != null) return FeatureUpdated.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Cancelled counterpart of the update events.
		/// </summary>
		public event FeatureUpdateCancelledHandler FeatureUpdateCancelled;
		public void OnFeatureUpdateCancelled(AcMapFeatureEventArgs args)
		{
			if (FeatureUpdateCancelled != null) FeatureUpdateCancelled(this, args);
		}
		internal Delegate[] GetListenersOfFeatureUpdateCancelledEvent()
		{
			if (FeatureUpdateCancelled != null) return FeatureUpdateCancelled.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Delete group, following the same before, done and cancelled pattern as insert and
		/// update.
		/// </summary>
		public event FeatureToBeDeletedHandler FeatureToBeDeleted;
		public void OnFeatureToBeDeleted(AcMapFeatureToBeEventArgs args)
		{
			if (FeatureToBeDeleted != null) FeatureToBeDeleted(this, args);
		}
		internal Delegate[] GetListenersOfFeatureToBeDeletedEvent()
		{
			if (FeatureToBeDeleted != null) return FeatureToBeDeleted.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Done event of the delete group.
		/// </summary>
		public event FeatureDeletedHandler FeatureDeleted;
		public void OnFeatureDeleted(AcMapFeatureEventArgs args)
		{
			if (FeatureDeleted != null) FeatureDeleted(this, args);
		}
		internal Delegate[] GetListenersOfFeatureDeletedEvent()
		{
			if (FeatureDeleted != null) return FeatureDeleted.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Cancelled counterpart of the delete events.
		/// </summary>
		public event FeatureDeleteCancelledHandler FeatureDeleteCancelled;
		public void OnFeatureDeleteCancelled(AcMapFeatureEventArgs args)
		{
			if (FeatureDeleteCancelled != null) FeatureDeleteCancelled(this, args);
		}
		internal Delegate[] GetListenersOfFeatureDeleteCancelledEvent()
		{
			if (FeatureDeleteCancelled != null) return FeatureDeleteCancelled.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Long-transaction activation events take separate argument types:
		/// AcMapLongTransactionToBeEventArgs before activation, and AcMapLongTransactionEventArgs
		/// for the done and cancelled cases.
		/// </summary>
		public event LongTransactionToBeActivatedHandler LongTransactionToBeActivated;
		public void OnLongTransactionToBeActivated(AcMapLongTransactionToBeEventArgs args)
		{
			if (LongTransactionToBeActivated != null) LongTransactionToBeActivated(this, args);
		}
		internal Delegate[] GetListenersOfLongTransactionToBeActivatedEvent()
		{
			if (LongTransactionToBeActivated != null) return LongTransactionToBeActivated.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Raised with AcMapLongTransactionEventArgs after activation.
		/// </summary>
		public event LongTransactionActivatedHandler LongTransactionActivated;
		public void OnLongTransactionActivated(AcMapLongTransactionEventArgs args)
		{
			if (LongTransactionActivated != null) LongTransactionActivated(this, args);
		}
		internal Delegate[] GetListenersOfLongTransactionActivatedEvent()
		{
			if (LongTransactionActivated != null) return LongTransactionActivated.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Cancellation shares its argument type with LongTransactionActivated.
		/// </summary>
		public event LongTransactionActivateCancelledHandler LongTransactionActivateCancelled;
		public void OnLongTransactionActivateCancelled(AcMapLongTransactionEventArgs args)
		{
			if (LongTransactionActivateCancelled != null) LongTransactionActivateCancelled(this, args);
		}
		internal Delegate[] GetListenersOfLongTransactionActivateCancelledEvent()
		{
			if (LongTransactionActivateCancelled != null) return LongTransactionActivateCancelled.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// The feature-source events all take AcMapResourceEventArgs. Their raise methods name the
		/// parameter resource, but it is passed to handlers unchanged.
		/// </summary>
		public event FeatureSourceAddedHandler FeatureSourceAdded;
		public void OnFeatureSourceAdded(AcMapResourceEventArgs resource)
		{
			if (FeatureSourceAdded != null) FeatureSourceAdded(this, resource);
		}
		internal Delegate[] GetListenersOfFeatureSourceAddedEvent()
		{
			if (FeatureSourceAdded != null) return FeatureSourceAdded.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Removal counterpart of FeatureSourceAdded.
		/// </summary>
		public event FeatureSourceRemovedHandler FeatureSourceRemoved;
		public void OnFeatureSourceRemoved(AcMapResourceEventArgs resource)
		{
			if (FeatureSourceRemoved != null) FeatureSourceRemoved(this, resource);
		}
		internal Delegate[] GetListenersOfFeatureSourceRemovedEvent()
		{
			if (FeatureSourceRemoved != null) return FeatureSourceRemoved.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Connection-state events use the same AcMapResourceEventArgs shape as the add and remove
		/// events.
		/// </summary>
		public event FeatureSourceConnectedHandler FeatureSourceConnected;
		public void OnFeatureSourceConnected(AcMapResourceEventArgs resource)
		{
			if (FeatureSourceConnected != null) FeatureSourceConnected(this, resource);
		}
		internal Delegate[] GetListenersOfFeatureSourceConnectedEvent()
		{
			if (FeatureSourceConnected != null) return FeatureSourceConnected.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Disconnect counterpart of FeatureSourceConnected.
		/// </summary>
		public event FeatureSourceDisconnectedHandler FeatureSourceDisconnected;
		public void OnFeatureSourceDisconnected(AcMapResourceEventArgs resource)
		{
			if (FeatureSourceDisconnected != null) FeatureSourceDisconnected(this, resource);
		}
		internal Delegate[] GetListenersOfFeatureSourceDisconnectedEvent()
		{
			if (FeatureSourceDisconnected != null) return FeatureSourceDisconnected.GetInvocationList();
			else return null;
		}

		/// <summary>
		/// Most object-returning methods below follow this pattern: call the native entry point,
		/// return null for a zero pointer, and otherwise let createObject build a wrapper of the
		/// class that the native side reports. The final true is the same ownership flag that this
		/// class's constructor takes as cMemoryOwn.
		/// </summary>
		public override MgByteReader GetFeatureProviders() {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetFeatureProviders(swigCPtr);
			// The cast to MgByteReader throws InvalidCastException if createObject returns a
			// different managed type.
			return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// All three string arguments pass straight to native code; no checks are made here for
		/// null or empty values.
		/// </summary>
		public override MgStringCollection GetConnectionPropertyValues(string providerName, string propertyName, string partialConnString) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetConnectionPropertyValues(swigCPtr, providerName, propertyName, partialConnString);
			return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Boolean results are returned exactly as the native call gives them, with no wrapper
		/// object involved.
		/// </summary>
		public override bool TestConnection(string providerName, string connectionString) {
			bool ret = MapApiPINVOKE.AcMapFeatureService_TestConnection__SWIG_0(swigCPtr, providerName, connectionString);
			return ret;
		}

		/// <summary>
		/// Overload that identifies the connection by resource. A null resource is sent as a zero
		/// pointer, because MgResourceIdentifier.getCPtr is passed the value unchanged.
		/// </summary>
		public override bool TestConnection(MgResourceIdentifier resource) {
			bool ret = MapApiPINVOKE.AcMapFeatureService_TestConnection__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource));
			return ret;
		}

		public override MgByteReader GetCapabilities(string providerName) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetCapabilities__SWIG_0(swigCPtr, providerName);
			return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// The two GetCapabilities overloads call different native entry points, _SWIG_0 and
		/// _SWIG_1, chosen by whether a connection string is supplied.
		/// </summary>
		public override MgByteReader GetCapabilities(string providerName, string connectionString) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetCapabilities__SWIG_1(swigCPtr, providerName, connectionString);
			return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Returns null when the native side hands back no collection, so callers must check before
		/// enumerating.
		/// </summary>
		public override MgFeatureSchemaCollection DescribeSchema(MgResourceIdentifier resource, string schemaNam) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_DescribeSchema__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaNam);
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureSchemaCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Like the two-argument overload, but also passes the class-name collection as a raw
		/// pointer, which is zero if classNames is null.
		/// </summary>
		public override MgFeatureSchemaCollection DescribeSchema(MgResourceIdentifier resource, string schemaNam, MgStringCollection classNames) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_DescribeSchema__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaNam, MgStringCollection.getCPtr(classNames));
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureSchemaCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// The native result is copied into a managed string first and only then freed, since
		/// freeing first would leave PtrToStringUni reading released memory. A zero pointer yields
		/// a null string, and FreeCoTaskMem ignores a zero pointer.
		/// </summary>
		public override string DescribeSchemaAsXml(MgResourceIdentifier resource, string schemaNam) {
			IntPtr ptr = MapApiPINVOKE.AcMapFeatureService_DescribeSchemaAsXml__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaNam);
			// PtrToStringUni reads UTF-16 characters up to the first null terminator, so the text
			// must be null-terminated on the native side.
			string ret = Marshal.PtrToStringUni(ptr);
			Marshal.FreeCoTaskMem(ptr);
			return ret;
		}

		/// <summary>
		/// Same copy-then-free sequence as the two-argument overload, with the class-name filter
		/// added.
		/// </summary>
		public override string DescribeSchemaAsXml(MgResourceIdentifier resource, string schemaNam, MgStringCollection classNames) {
			IntPtr ptr = MapApiPINVOKE.AcMapFeatureService_DescribeSchemaAsXml__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaNam, MgStringCollection.getCPtr(classNames));
			string ret = Marshal.PtrToStringUni(ptr);
			Marshal.FreeCoTaskMem(ptr);
			return ret;
		}

		/// <summary>
		/// The native string is freed with FreeCoTaskMem, which expects memory from the COM task
		/// allocator.
		/// </summary>
		public override string SchemaToXml(MgFeatureSchemaCollection schema) {
			IntPtr ptr = MapApiPINVOKE.AcMapFeatureService_SchemaToXml(swigCPtr, MgFeatureSchemaCollection.getCPtr(schema));
			string ret = Marshal.PtrToStringUni(ptr);
			Marshal.FreeCoTaskMem(ptr);
			return ret;
		}

		/// <summary>
		/// Reverse of SchemaToXml: XML text goes in and a schema collection wrapper comes out, or
		/// null for a zero result.
		/// </summary>
		public override MgFeatureSchemaCollection XmlToSchema(string xml) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_XmlToSchema(swigCPtr, xml);
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureSchemaCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// No result: only the native call's side effect matters here.
		/// </summary>
		public override void ApplySchema(MgResourceIdentifier resource, MgFeatureSchema schema) {
			MapApiPINVOKE.AcMapFeatureService_ApplySchema(swigCPtr, MgResourceIdentifier.getCPtr(resource), MgFeatureSchema.getCPtr(schema));
		}

		/// <summary>
		/// Query overload without a coordinate system. The overload taking coordinateSystem further
		/// down maps to a separate entry point, _SWIG_1.
		/// </summary>
		public override MgFeatureReader SelectFeatures(MgResourceIdentifier resource, string className, MgFeatureQueryOptions option) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_SelectFeatures__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgFeatureQueryOptions.getCPtr(option));
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Aggregate queries return an MgDataReader rather than a feature reader; the null-on-zero
		/// rule still applies.
		/// </summary>
		public override MgDataReader SelectAggregate(MgResourceIdentifier resource, string className, MgFeatureAggregateOptions option) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_SelectAggregate(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgFeatureAggregateOptions.getCPtr(option));
			return (cPtr == IntPtr.Zero) ? null : (MgDataReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// useTransaction is passed through as is. The overload taking an MgTransaction object maps
		/// to a different entry point.
		/// </summary>
		public override MgPropertyCollection UpdateFeatures(MgResourceIdentifier resource, MgFeatureCommandCollection commands, bool useTransaction) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_UpdateFeatures__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), MgFeatureCommandCollection.getCPtr(commands), useTransaction);
			return (cPtr == IntPtr.Zero) ? null : (MgPropertyCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// A null transaction is sent to native code as a zero pointer.
		/// </summary>
		public override MgPropertyCollection UpdateFeatures(MgResourceIdentifier resource, MgFeatureCommandCollection commands, MgTransaction transaction) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_UpdateFeatures__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), MgFeatureCommandCollection.getCPtr(commands), MgTransaction.getCPtr(transaction));
			return (cPtr == IntPtr.Zero) ? null : (MgPropertyCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// The returned MgTransaction can be passed to the overloads below that accept one.
		/// </summary>
		public override MgTransaction BeginTransaction(MgResourceIdentifier resource) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_BeginTransaction(swigCPtr, MgResourceIdentifier.getCPtr(resource));
			return (cPtr == IntPtr.Zero) ? null : (MgTransaction)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Overload with no parameters or transaction, which maps to _SWIG_0.
		/// </summary>
		public override MgSqlDataReader ExecuteSqlQuery(MgResourceIdentifier resource, string sqlStatement) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_ExecuteSqlQuery__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), sqlStatement);
			return (cPtr == IntPtr.Zero) ? null : (MgSqlDataReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Parameters and transaction are both converted with getCPtr, so either may be sent as a
		/// zero pointer when null.
		/// </summary>
		public override MgSqlDataReader ExecuteSqlQuery(MgResourceIdentifier resource, string sqlStatement, MgParameterCollection parameters, MgTransaction transaction) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_ExecuteSqlQuery__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), sqlStatement, MgParameterCollection.getCPtr(parameters), MgTransaction.getCPtr(transaction));
			return (cPtr == IntPtr.Zero) ? null : (MgSqlDataReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// The integer from the native call is returned unchanged.
		/// </summary>
		public override int ExecuteSqlNonQuery(MgResourceIdentifier resource, string sqlNonSelectStatement) {
			int ret = MapApiPINVOKE.AcMapFeatureService_ExecuteSqlNonQuery__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), sqlNonSelectStatement);
			return ret;
		}

		/// <summary>
		/// Same as the two-argument form, with parameter and transaction pointers added.
		/// </summary>
		public override int ExecuteSqlNonQuery(MgResourceIdentifier resource, string sqlNonSelectStatement, MgParameterCollection parameters, MgTransaction transaction) {
			int ret = MapApiPINVOKE.AcMapFeatureService_ExecuteSqlNonQuery__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), sqlNonSelectStatement, MgParameterCollection.getCPtr(parameters), MgTransaction.getCPtr(transaction));
			return ret;
		}

		/// <summary>
		/// bActiveOnly is forwarded unchanged; the filtering happens on the native side.
		/// </summary>
		public override MgSpatialContextReader GetSpatialContexts(MgResourceIdentifier resource, bool bActiveOnly) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetSpatialContexts(swigCPtr, MgResourceIdentifier.getCPtr(resource), bActiveOnly);
			return (cPtr == IntPtr.Zero) ? null : (MgSpatialContextReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Same pattern as GetSpatialContexts, but yields a long-transaction reader.
		/// </summary>
		public override MgLongTransactionReader GetLongTransactions(MgResourceIdentifier resource, bool bActiveOnly) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetLongTransactions(swigCPtr, MgResourceIdentifier.getCPtr(resource), bActiveOnly);
			return (cPtr == IntPtr.Zero) ? null : (MgLongTransactionReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// The boolean result comes straight from the native call.
		/// </summary>
		public override bool SetLongTransaction(MgResourceIdentifier featureSourceId, string longTransactionName) {
			bool ret = MapApiPINVOKE.AcMapFeatureService_SetLongTransaction(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId), longTransactionName);
			return ret;
		}

		/// <summary>
		/// The parameter is named resourc and is converted like every other resource identifier.
		/// </summary>
		public override MgStringCollection GetSchemas(MgResourceIdentifier resourc) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetSchemas(swigCPtr, MgResourceIdentifier.getCPtr(resourc));
			return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Returns a string collection wrapper, or null for a zero result.
		/// </summary>
		public override MgStringCollection GetClasses(MgResourceIdentifier resource, string schemaNam) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetClasses(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaNam);
			return (cPtr == IntPtr.Zero) ? null : (MgStringCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// schemaName and className are passed to native code as they are.
		/// </summary>
		public override MgClassDefinition GetClassDefinition(MgResourceIdentifier resource, string schemaName, string className) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetClassDefinition(swigCPtr, MgResourceIdentifier.getCPtr(resource), schemaName, className);
			return (cPtr == IntPtr.Zero) ? null : (MgClassDefinition)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Nothing is returned; the feature source is created through the native call only.
		/// </summary>
		public override void CreateFeatureSource(MgResourceIdentifier resource, MgFeatureSourceParams sourceParams) {
			MapApiPINVOKE.AcMapFeatureService_CreateFeatureSource(swigCPtr, MgResourceIdentifier.getCPtr(resource), MgFeatureSourceParams.getCPtr(sourceParams));
		}

		/// <summary>
		/// Shorter WFS description overload, without namespace prefix and URL.
		/// </summary>
		public override MgByteReader DescribeWfsFeatureType(MgResourceIdentifier featureSourceId, MgStringCollection featureClasses) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_DescribeWfsFeatureType__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId), MgStringCollection.getCPtr(featureClasses));
			return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Adds namespacePrefix and namespaceUrl and maps to _SWIG_1.
		/// </summary>
		public override MgByteReader DescribeWfsFeatureType(MgResourceIdentifier featureSourceId, MgStringCollection featureClasses, string namespacePrefix, string namespaceUrl) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_DescribeWfsFeatureType__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId), MgStringCollection.getCPtr(featureClasses), namespacePrefix, namespaceUrl);
			return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// maxFeatures is passed on as the same int, with no range check here.
		/// </summary>
		public override MgByteReader GetWfsFeature(MgResourceIdentifier featureSourceId, string featureClass, MgStringCollection requiredProperties, string srs, string filter, int maxFeatures) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetWfsFeature__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId), featureClass, MgStringCollection.getCPtr(requiredProperties), srs, filter, maxFeatures);
			return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Extended WFS form that adds version, output format, sort criteria and namespace
		/// arguments, all forwarded unchanged.
		/// </summary>
		public override MgByteReader GetWfsFeature(MgResourceIdentifier featureSourceId, string featureClass, MgStringCollection requiredProperties, string srs, string filter, int maxFeatures, string wfsVersion, string outputFormat, string sortCriteria, string namespacePrefix, string namespaceUrl) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetWfsFeature__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId), featureClass, MgStringCollection.getCPtr(requiredProperties), srs, filter, maxFeatures, wfsVersion, outputFormat, sortCriteria, namespacePrefix, namespaceUrl);
			return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Provider name and partial connection string are forwarded; the result is a byte reader
		/// or null.
		/// </summary>
		public override MgByteReader EnumerateDataStores(string providerName, string partialConnString) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_EnumerateDataStores(swigCPtr, providerName, partialConnString);
			return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Same argument shape as EnumerateDataStores, but it calls the schema-mapping entry point.
		/// </summary>
		public override MgByteReader GetSchemaMapping(string providerName, string partialConnString) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetSchemaMapping(swigCPtr, providerName, partialConnString);
			return (cPtr == IntPtr.Zero) ? null : (MgByteReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Adds a coordinate-system string to the query overload above.
		/// </summary>
		public override MgFeatureReader SelectFeatures(MgResourceIdentifier resource, string className, MgFeatureQueryOptions options, string coordinateSystem) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_SelectFeatures__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgFeatureQueryOptions.getCPtr(options), coordinateSystem);
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Same arguments as SelectFeatures, but calls the locked-features entry point.
		/// </summary>
		public override MgFeatureReader GetLockedFeatures(MgResourceIdentifier resource, string className, MgFeatureQueryOptions options) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_GetLockedFeatures(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgFeatureQueryOptions.getCPtr(options));
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Virtual methods not found on MgFeatureService start here; they are declared virtual
		/// rather than override.
		/// </summary>
		public virtual void BindConnection(MgResourceIdentifier featureSourceId) {
			MapApiPINVOKE.AcMapFeatureService_BindConnection(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId));
		}

		/// <summary>
		/// Counterpart of BindConnection for the same feature source identifier.
		/// </summary>
		public virtual void UnbindConnection(MgResourceIdentifier featureSourceId) {
			MapApiPINVOKE.AcMapFeatureService_UnbindConnection(swigCPtr, MgResourceIdentifier.getCPtr(featureSourceId));
		}

		/// <summary>
		/// Returns the native connection handle as a long. GetFdoConnection wraps it into an
		/// IConnection.
		/// </summary>
		internal virtual long GetFdoConnectionInternal(MgResourceIdentifier resource) {
			long ret = MapApiPINVOKE.AcMapFeatureService_GetFdoConnectionInternal(swigCPtr, MgResourceIdentifier.getCPtr(resource));
			return ret;
		}

		/// <summary>
		/// Internal connection-state query whose result comes straight from native code.
		/// </summary>
		internal bool IsConnectedInternal(MgResourceIdentifier resource) {
			bool ret = MapApiPINVOKE.AcMapFeatureService_IsConnectedInternal(swigCPtr, MgResourceIdentifier.getCPtr(resource));
			return ret;
		}

		/// <summary>
		/// Extends the useTransaction overload with bRecordForUndo and bFireEvents, both passed to
		/// native code unchanged, through entry point _SWIG_2.
		/// </summary>
		public virtual MgPropertyCollection UpdateFeatures(MgResourceIdentifier resource, MgFeatureCommandCollection commands, bool useTransaction, bool bRecordForUndo, bool bFireEvents) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_UpdateFeatures__SWIG_2(swigCPtr, MgResourceIdentifier.getCPtr(resource), MgFeatureCommandCollection.getCPtr(commands), useTransaction, bRecordForUndo, bFireEvents);
			return (cPtr == IntPtr.Zero) ? null : (MgPropertyCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Transaction-object form of the overload above, mapped to _SWIG_3.
		/// </summary>
		public virtual MgPropertyCollection UpdateFeatures(MgResourceIdentifier resource, MgFeatureCommandCollection commands, MgTransaction transaction, bool bRecordForUndo, bool bFireEvents) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_UpdateFeatures__SWIG_3(swigCPtr, MgResourceIdentifier.getCPtr(resource), MgFeatureCommandCollection.getCPtr(commands), MgTransaction.getCPtr(transaction), bRecordForUndo, bFireEvents);
			return (cPtr == IntPtr.Zero) ? null : (MgPropertyCollection)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Single-record insert. The batch overloads below take MgBatchPropertyCollection instead.
		/// </summary>
		public override MgFeatureReader InsertFeatures(MgResourceIdentifier resource, string className, MgPropertyCollection propertyValues) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_InsertFeatures__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgPropertyCollection.getCPtr(propertyValues));
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Same as the previous overload plus a transaction pointer, which is zero when trans is
		/// null.
		/// </summary>
		public override MgFeatureReader InsertFeatures(MgResourceIdentifier resource, string className, MgPropertyCollection propertyValues, MgTransaction trans) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_InsertFeatures__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgPropertyCollection.getCPtr(propertyValues), MgTransaction.getCPtr(trans));
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Batch insert without a transaction.
		/// </summary>
		public override MgFeatureReader InsertFeatures(MgResourceIdentifier resource, string className, MgBatchPropertyCollection batchPropertyValues) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_InsertFeatures__SWIG_2(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgBatchPropertyCollection.getCPtr(batchPropertyValues));
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Batch insert within the given transaction.
		/// </summary>
		public override MgFeatureReader InsertFeatures(MgResourceIdentifier resource, string className, MgBatchPropertyCollection batchPropertyValues, MgTransaction trans) {
			IntPtr cPtr = MapApiPINVOKE.AcMapFeatureService_InsertFeatures__SWIG_3(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgBatchPropertyCollection.getCPtr(batchPropertyValues), MgTransaction.getCPtr(trans));
			return (cPtr == IntPtr.Zero) ? null : (MgFeatureReader)MapApiPINVOKE.createObject(MapApiPINVOKE.getClassId(cPtr), MapApiPINVOKE.getNameSpace(cPtr), MapApiPINVOKE.getClassName(cPtr), cPtr, true);
		}

		/// <summary>
		/// Returns the native count unchanged; the filter string is not parsed here.
		/// </summary>
		public override int UpdateMatchingFeatures(MgResourceIdentifier resource, string className, MgPropertyCollection properties, string filter) {
			int ret = MapApiPINVOKE.AcMapFeatureService_UpdateMatchingFeatures__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgPropertyCollection.getCPtr(properties), filter);
			return ret;
		}

		/// <summary>
		/// Transaction-aware form of UpdateMatchingFeatures.
		/// </summary>
		public override int UpdateMatchingFeatures(MgResourceIdentifier resource, string className, MgPropertyCollection properties, string filter, MgTransaction trans) {
			int ret = MapApiPINVOKE.AcMapFeatureService_UpdateMatchingFeatures__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, MgPropertyCollection.getCPtr(properties), filter, MgTransaction.getCPtr(trans));
			return ret;
		}

		/// <summary>
		/// Returns the integer from the native delete call unchanged.
		/// </summary>
		public override int DeleteFeatures(MgResourceIdentifier resource, string className, string filter) {
			int ret = MapApiPINVOKE.AcMapFeatureService_DeleteFeatures__SWIG_0(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, filter);
			return ret;
		}

		/// <summary>
		/// Transaction-aware form of DeleteFeatures.
		/// </summary>
		public override int DeleteFeatures(MgResourceIdentifier resource, string className, string filter, MgTransaction trans) {
			int ret = MapApiPINVOKE.AcMapFeatureService_DeleteFeatures__SWIG_1(swigCPtr, MgResourceIdentifier.getCPtr(resource), className, filter, MgTransaction.getCPtr(trans));
			return ret;
		}

		/// <summary>
		/// Turns the native handle into an IConnection by constructing an IConnectionImp through
		/// reflection.
		/// </summary>
		public virtual IConnection GetFdoConnection(MgResourceIdentifier resource) {
			// A zero handle is not tested for here; it reaches the constructor like any other
			// value.
			long connectionHandle = GetFdoConnectionInternal(resource);
			Type connectionType = typeof(IConnectionImp);
			// The wrapper's constructors are not public, so non-public instance constructors are
			// considered too. The code relies on the first one accepting an IntPtr followed by a
			// bool, because the argument array is built in that shape.
			ConstructorInfo[] constructors = connectionType.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			// If the type exposes no instance constructor, null is returned instead of throwing.
			// Callers of GetFdoConnection must handle null.
			if (constructors.Length == 0)
			{
				return null;
			}
			// new IntPtr(long) throws OverflowException in a 32-bit process when the handle does
			// not fit in 32 bits. The true argument is passed as the wrapper's second constructor
			// argument.
			return (IConnectionImp)constructors[0].Invoke(new object[] { new IntPtr(connectionHandle), true });
		}
	}
}
