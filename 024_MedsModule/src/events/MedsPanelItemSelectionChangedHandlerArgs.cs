using System;
using MedsModule.MedsManagers;

namespace MedsModule.events
{
    /// <summary>
    /// The medicine (substance and product data) selected in a medicines panel.
    /// </summary>
    public class MedsPanelItemSelectionChangedHandlerArgs : EventArgs
    {
        public MedsPanelItemSelectionChangedHandlerArgs(SubstAndItemInfo itemInfo)
        {
            ItemInfo = itemInfo;
        }

        public SubstAndItemInfo ItemInfo { get; private set; }
    }
}
