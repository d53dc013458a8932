using System;

namespace PluginBase.commonevents
{
    /// <summary>
    /// Raised through EventDispatcher.FireVisitControl when a visit control changes its ribbon content.
    /// </summary>
    public class VisitControlRibbonContentChangedArgs : EventArgs
    {
    }

    public delegate void VisitControlRibbonContentChangeHandler(object sender, VisitControlRibbonContentChangedArgs args);
}
