using Autodesk.Gis.Map.Platform.Internal;

namespace Autodesk.Gis.Map.Platform {
	/// <summary>
	/// Event fired after a map becomes the active map
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMapChangeEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void MapBecameCurrentHandler(object sender, AcMapMapChangeEventArgs args);

	/// <summary>
	/// Event fired before a map is about to become the active map
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMapChangeEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void MapToBecomeCurrentHandler(object sender, AcMapMapChangeEventArgs args);

	/// <summary>
	/// Event fired after a map is removed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMappingEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void MapRemovedHandler(object sender, AcMapMappingEventArgs args);

	/// <summary>
	/// Event fired after a map is added to the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMappingEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void MapAddedHandler(object sender, AcMapMappingEventArgs args);

	/// <summary>
	/// Event fired after a map is renamed
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMapChangeEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void MapRenamedHandler(object sender, AcMapMapChangeEventArgs args);

	/// <summary>
	/// Event fired after a layer is initialized via a call to InitLayer API or when the AcMapManager has to refresh the AcMapLayers collection
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMappingEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void LayerInitializedHandler(object sender, AcMapMappingEventArgs args);

	/// <summary>
	/// Event fired after a layer has been removed from the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMappingEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void LayerRemovedHandler(object sender, AcMapMappingEventArgs args);

	/// <summary>
	/// Event fired after a layer has been added to the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMappingEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void LayerAddedHandler(object sender, AcMapMappingEventArgs args);

	/// <summary>
	/// Event fired after a layer has been modified within the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMapObjectModifiedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void LayerModifiedHandler(object sender, AcMapMapObjectModifiedEventArgs args);

	/// <summary>
	/// Event fired after a grouping has been added to the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMappingEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void GroupAddedHandler(object sender, AcMapMappingEventArgs args);

	/// <summary>
	/// Event fired after a grouping has been modified
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMapObjectModifiedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void GroupModifiedHandler(object sender, AcMapMapObjectModifiedEventArgs args);

	/// <summary>
	/// Event fired after a grouping has been removed from the drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapMappingEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void GroupRemovedHandler(object sender, AcMapMappingEventArgs args);
}
