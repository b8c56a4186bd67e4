/*
 * Declares the delegate signature for handlers of tree-view navigation events.
 */
namespace calvoLia.EN61000.Presentation
{
	#region NavigateTreeViewEventHandler

	public delegate void NavigateTreeViewEventHandler(object sender, NavigateTreeViewEventArgs e);

	#endregion NavigateTreeViewEventHandler
}
