using GabinetModule.UI.Controls.Settings;

namespace GabinetModule.UI.Dialogs.Settings
{
    /// <summary>The patient data imports (<see cref="ImportControl"/>) in a window of their own.</summary>
    public partial class ImportDialog : UIBaseDialogOneButton
    {
        public ImportDialog()
        {
            InitializeComponent();
        }
    }
}
