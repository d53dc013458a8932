/*
 * Dialog showing a read-only grid plus tariff, sum and multiplicity fields.
 */
namespace GabinetModule.UI.Dialogs.NFZ
{
    public partial class AddJgpPosition : UIBaseDialog
    {
        public AddJgpPosition()
        {
            // Creates all controls; the control fields stay null until this runs.
            InitializeComponent();
        }
    }
}
