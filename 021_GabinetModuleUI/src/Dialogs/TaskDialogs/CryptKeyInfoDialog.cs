namespace GabinetModule.UI.Dialogs.TaskDialogs
{
    /// <summary>What the database encryption key is and why a copy of it may be stored (the info button of SendKeyTwoTasksDialog).</summary>
    public partial class CryptKeyInfoDialog : UIBaseDialogOneButton
    {
        public CryptKeyInfoDialog()
        {
            InitializeComponent();
        }
    }
}
