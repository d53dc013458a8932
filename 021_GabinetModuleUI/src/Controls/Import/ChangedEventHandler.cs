/*
 * Declares a change event delegate with the standard sender and EventArgs signature.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion

namespace GabinetModule.UI.Controls.Import
{
    public delegate void ChangedEventHandler(Object sender, EventArgs e);
}
