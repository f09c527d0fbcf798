using Autodesk.Gis.Map.Platform.Internal;

namespace Autodesk.Gis.Map.Platform {
	/// <summary>
	/// Event triggered before a features delete operation in the application is performed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureToBeDeletedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureToBeDeletedHandler(object sender, AcMapFeatureToBeEventArgs args);

	/// <summary>
	/// Event triggered after a features delete operation in the application has completed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureDeletedHandler(object sender, AcMapFeatureEventArgs args);
	
	/// <summary>
	/// Event triggered after a features delete operation is cancelled by the user or by an event handler
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureDeleteCancelledHandler(object sender, AcMapFeatureEventArgs args);
	
	/// <summary>
	/// Event triggered before a features update operation in the application is performed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureToBeArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureToBeUpdatedHandler(object sender, AcMapFeatureToBeEventArgs args);

	/// <summary>
	/// Event triggered after a features update operation in the application has completed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureUpdatedHandler(object sender, AcMapFeatureEventArgs args);

	/// <summary>
	/// Event triggered after a feature update operation is cancelled by the user or an event hadler
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureUpdateCancelledHandler(object sender, AcMapFeatureEventArgs args);

	/// <summary>
	/// Event triggered before a features add operation in the application is performed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureToBeArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureToBeInsertedHandler(object sender, AcMapFeatureToBeEventArgs args);

	/// <summary>
	/// Event triggered after a features add operation in the application has completed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureInsertedHandler(object sender, AcMapFeatureEventArgs args);

	/// <summary>
	/// Event triggered after a feature add operation is cancelled by the user or an event hadler
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The FeatureEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void FeatureInsertCancelledHandler(object sender, AcMapFeatureEventArgs args);


	/// <summary>
  /// Event triggered before a bulk operation in the application is performed
  /// </summary>
  /// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
  /// <param name="args">Event arguments for the triggering event. The AcMapBulkCommandEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
  public delegate void BulkCommandStartedHandler(object sender, AcMapBulkCommandEventArgs args);

  /// <summary>
  /// Event triggered after a bulk operation in the application has completed or was cancelled
  /// </summary>
  /// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
  /// <param name="args">Event arguments for the triggering event. The AcMapBulkCommandEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
  public delegate void BulkCommandEndedOrCancelledHandler(object sender, AcMapBulkCommandEventArgs args);

  /// <summary>
	/// Provides information about a potentially destructive changeset action
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">The AcMapBulkFeaturesToBeErasedEventArgs provide information for the event. Refer to the specific argument object for more details.</param>
	public delegate void BulkFeaturesToBeErasedHandler(object sender, AcMapBulkFeaturesToBeErasedEventArgs args);
}
