// Stand-in for Caliburn.Micro's ActionExecutionContext (WPF Caliburn.Micro 3.x is not served):
// what an action bound to a view event gets: the event's arguments.
using System;

namespace Caliburn.Micro
{
    public class ActionExecutionContext
    {
        public EventArgs EventArgs { get; set; }
    }
}
