/*
 * Declares a delegate type, nested in the partial SearchAdvancedControl class, for size-change
 * notifications.
 */
using GabinetModule.DAO;
using GabinetModule.UI.Controls.Tables;
using GabinetModule.Workers;
using System.Windows.Controls;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class SearchAdvancedControl : UIControlBase
    {
        /// <summary>
        /// Handlers receive one int value and return nothing.
        /// </summary>
        public delegate void MPSizeChanged(int value);
    }
}
