using Autodesk.Gis.Map.Platform.Internal;

namespace Autodesk.Gis.Map.Platform {
	/// <summary>
	/// This event is fired after a print layout element has been modified within this drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="pArgs">Event arguments for the triggering event. The AcMapPrintLayoutElementModifiedEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void PrintLayoutElementModifiedHandler(object sender, AcMapPrintLayoutElementModifiedEventArgs pArgs);

	/// <summary>
	/// This event is fired after a print layout element has been added to this drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="pArgs">Event arguments for the triggering event. The AcMapPrintLayoutElementEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void PrintLayoutElementAddedHandler(object sender, AcMapPrintLayoutElementEventArgs pArgs);

	/// <summary>
	/// This event is fired after a print layout element has been removed from this drawing
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="pArgs">Event arguments for the triggering event. The AcMapPrintLayoutElementEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void PrintLayoutElementRemovedHandler(object sender, AcMapPrintLayoutElementEventArgs pArgs);

	/// <summary>
	/// This event fires when the user/server has appended custom menu items to the context menu in the application. This allows custom context menus as well as custom commands for menu items within the manager for the application
	/// </summary>
	/// <param name="sender">The object sending the event (this is very likely the AcMapManager)</param>
	/// <param name="args">Event arguments for the triggering event. The AcMapContextMenuItemEventArgs are custom for each event. Refer to the specific argument object for more details.</param>
	public delegate void MapAppendContextMenuHandler(object sender, AcMapContextMenuItemEventArgs args);
}
