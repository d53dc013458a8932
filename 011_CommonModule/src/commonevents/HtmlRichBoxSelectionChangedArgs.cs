/*
 * Event data with no members, used only as a signal.
 */
using System;

namespace CommonModule.commonevents
{
    public class HtmlRichBoxSelectionChangedArgs : EventArgs
    {
          public HtmlRichBoxSelectionChangedArgs()
        {
        }
    }
}
