using Autodesk.Gis.Map.Platform.Internal;
#nullable disable

namespace Autodesk.Gis.Map.Platform {
	/// <summary>
	/// Event fired after a resource is removed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void ResourceRemovedHandler(object sender, AcMapResourceEventArgs args);

	/// <summary>
	/// Event fired before a resource is about to be removed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void ResourceToBeRemovedHandler(object sender, AcMapResourceEventArgs args);

	/// <summary>
	/// Event fired after a resource is added to the server
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void ResourceAddedHandler(object sender, AcMapResourceEventArgs args);

	/// <summary>
	/// Event fired before a resource is about to be added
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void ResourceToBeAddedHandler(object sender, AcMapResourceEventArgs args);

	/// <summary>
	/// Event fired after a resource add operation is cancelled by the user or an event handler
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void ResourceAdditionCancelledHandler(object sender, AcMapResourceEventArgs args);

	/// <summary>
	/// Event fired after a resource remove operation is cancelled by the user or an event hadler
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void ResourceRemovalCancelledHandler(object sender, AcMapResourceEventArgs args);

	/// <summary>
	/// Event fired after a resource modifications are made to the server
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void ResourceModifiedHandler(object sender, AcMapResourceEventArgs args);

	/// <summary>
	/// Event fired before a resource is modified
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void ResourceToBeModifiedHandler(object sender, AcMapResourceEventArgs args);

	/// <summary>
	/// Event fired after a resource modifications are cancelled by user or event handler
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void ResourceModificationCancelledHandler(object sender, AcMapResourceEventArgs args);

	/// <summary>
	/// Event fired after a resource is connected or attached to the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="resource">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureSourceConnectedHandler(object sender, AcMapResourceEventArgs resource);

	/// <summary>
	/// Event fired after a resource is disconnected or detached from the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="resource">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureSourceDisconnectedHandler(object sender, AcMapResourceEventArgs resource);

	/// <summary>
	/// Event fired after a resource source is removed from the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="resource">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureSourceRemovedHandler(object sender, AcMapResourceEventArgs resource);

	/// <summary>
	/// Event fired after a feature source is added to the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="resource">Event arguments for the triggering event. The AcMapResourceEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureSourceAddedHandler(object sender, AcMapResourceEventArgs resource);

	/// <summary>
	/// This event will be fired before a feature is digitized
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event.The AcMapEditingEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureToBeDigitizedHandler(object sender, AcMapEditingEventArgs args);

	/// <summary>
	/// This event will be fired after a feature has been digitized
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapEditingEventArgs are custom for each event. Refer to the specific argument object for more
	/// details.</param>
	public delegate void FeatureDigitizedHandler(object sender, AcMapEditingEventArgs args);

	/// <summary>
	/// This event is fired while a feature vertex is being moved or updated by dragging grip handles
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event.The AcMapGripEditEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void GripEditDragHandler(object sender, AcMapGripEditEventArgs args);

	/// <summary>
	///  This event is fired after a feature vertex is moved resulting in a change to the feature's geometry
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event.The AcMapGripEditEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void GripEditEndHandler(object sender, AcMapGripEditEventArgs args);

	/// <summary>
	/// This event is fired when a feature vertex "grip handle" is selected for editing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event.The AcMapGripEditEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void GripEditBeginHandler(object sender, AcMapGripEditEventArgs args);

	/// <summary>
	/// This event will be fired before a feature update into the server is actioned
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapGripEditEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureToBeGripEditedHandler(object sender, AcMapGripEditEventArgs args);

	/// <summary>
	/// This event will be fired after a feature digitization has been updated
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapEditingEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureDigitizeUpdatedHandler(object sender, AcMapEditingEventArgs args);

	/// <summary>
	/// This event is fired after feature digitization has been canceled by the user or an event hadler
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapEditingEventArgs are custom for each event. Refer to the specific argument
	/// object for more details.</param>
	public delegate void FeatureDigitizeCanceledHandler(object sender, AcMapEditingEventArgs args);

	/// <summary>
	/// This event is fired when the user has successfully finished digitizing a prompt during a command
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapEditingDigitizeAddPromptArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void AddDigitizePromptHandler(object sender, AcMapEditingDigitizeAddPromptArgs args);

	/// <summary>
	/// This event is fired when the user has successfully invoke a keyword shortcut during a digitizing event
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapEditingKeyWordSelectedArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void DigitizeKeyWordSelectedHandler(object sender, AcMapEditingKeyWordSelectedArgs args);


	/// <summary>
	/// Event triggered before a command is about to be invoked
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapCommandInvokedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void CreateCommandInvokedHandler(object sender, AcMapCommandInvokedEventArgs args);

	/// <summary>
	/// Event triggered after products features cloning event is cancelled/failed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapCloningEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeaturesCloneCanceledHandler(object sender, AcMapCloningEventArgs args);

	/// <summary>
	/// Event triggered after features have been cloned
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapCloningEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeaturesClonedHandler(object sender, AcMapCloningEventArgs args);

	/// <summary>
	/// Event triggered before a products features cloning event
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapCloningCancelHandledEventArgs are custom for each event. Refer to the specific argument object for more details.</param>

	public delegate void FeaturesToBeClonedHandler(object sender, AcMapCloningCancelHandledEventArgs args);

	/// <summary>
	/// This event is fired whenever the activation of a transaction for viewing or editing has been cancelled
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event.The AcMapLongTransactionEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void LongTransactionActivateCancelledHandler(object sender, AcMapLongTransactionEventArgs args);

	/// <summary>
	/// This event is fired whenever a new transaction has been activated for viewing or editing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event.The AcMapLongTransactionEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void LongTransactionActivatedHandler(object sender, AcMapLongTransactionEventArgs args);

	/// <summary>
	/// This event is fired before a new transaction will be activated for viewing or editing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapLongTransactionToBeEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void LongTransactionToBeActivatedHandler(object sender, AcMapLongTransactionToBeEventArgs args);

	/// <summary>
	/// This event is fired after a feature instance has been added to a managed table
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureInstanceAddedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureInstanceAddedHandler(object sender, FeatureInstanceAddedEventArgs args);

	/// <summary>
	/// This event is fired after a feature instance has been modified in a managed table
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureInstanceModifiedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureInstanceModifiedHandler(object sender, FeatureInstanceModifiedEventArgs args);

	/// <summary>
	/// This event is fired after a feature instance has been removed to a managed table
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureInstanceRemovedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureInstanceRemovedHandler(object sender, FeatureInstanceRemovedEventArgs args);

	/// <summary>
	/// This event is fired before a feature instance is to be added to a managed table
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureInstanceToBeEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureInstanceToBeAddedHandler(object sender, FeatureInstanceToBeAddedEventArgs args);

	/// <summary>
	/// This event is fired before a feature instance is to be modified in a managed table
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureInstanceToBeEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureInstanceToBeModifiedHandler(object sender, FeatureInstanceToBeModifiedEventArgs args);

	/// <summary>
	/// This event is fired before a feature instance is to be removed from a managed table
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureInstanceToBeEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureInstanceToBeRemovedHandler(object sender, FeatureInstanceToBeRemovedEventArgs args);

	/// <summary>
  /// This event is fired at the end of a background layer loading job which completes when all layers have finished loading
  /// </summary>
  /// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
  /// <param name="args">Event arguments for the triggering event. The AllLayerLoadingFinishedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
  public delegate void AllLayerLoadingFinishedHandler(object sender, AllLayerLoadingFinishedEventArgs args);

	/// <summary>
	/// This event is fired when the background layer loading job begins actually loading the first layer
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The LayerCacheLoadingStartedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void LayerCacheLoadingStartedHandler(object sender, LayerCacheLoadingStartedEventArgs args);

	/// <summary>
	/// This event is fired at the end of a background layer loading job when the first layer has finished loading
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The LayerCacheLoadingEndedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void LayerCacheLoadingEndedHandler(object sender, LayerCacheLoadingEndedEventArgs args);

	/// <summary>
	/// Event triggered just before a feature is made from the AcMapSelection object.
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapEditingCloningSupportedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void IsEditingCloningSupportedHandler(object sender, AcMapEditingCloningSupportedEventArgs args);

  /// <summary>
  /// Event triggered just before the SchemaEditor is opened
  /// </summary>
  /// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
  /// <param name="args">Event arguments for the triggering event. The SchemaEditorOpeningEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
  public delegate void SchemaEditorOpeningHandler(object sender, SchemaEditorOpeningEventArgs args);
}
