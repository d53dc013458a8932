using MedsModule.MedsManagers;

namespace MedsModule.events
{
    // Declare the delegate (if using non-generic pattern).
    public delegate void MedsPanelItemSelectionChangedHandler(object sender, MedsPanelItemSelectionChangedHandlerArgs args);

    /// <summary>
    /// Raised by SearchTreePanel when a tree node with a Tag is selected. The args carry that
    /// node's MedsListItem.
    /// </summary>
    public delegate void SearchListSelectionChangedHandler(object sender, SearchListSelectionChangedArgs args);
}
