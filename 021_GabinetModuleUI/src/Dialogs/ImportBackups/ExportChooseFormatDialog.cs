using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    /// <summary>Asks which format patients' documentation is exported in; <see cref="TypeSelected"/> stays null when cancelled.</summary>
    public partial class ExportChooseFormatDialog : UIBaseDialog
    {
        public ImportXlsDlg.ImportType TypeSelected { get; private set; }

        public ExportChooseFormatDialog()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(ExportChooseFormatDialog_OnOKButtonClicked);
        }

        void ExportChooseFormatDialog_OnOKButtonClicked()
        {
            TypeSelected = ownRadioButton.Checked ? ImportXlsDlg.EMPENDIUM_IMPORT_TYPE : edmRadioButton.Checked ? ImportXlsDlg.EDM2_EXPORT_TYPE : ImportXlsDlg.EXCELL_IMPORT_TYPE;
            DialogResult = DialogResult.OK;
        }
    }
}
