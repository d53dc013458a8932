using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.ImportBackups
{
    /// <summary>Asks which format patients' documentation is exported in; <see cref="TypeSelected"/> stays null when cancelled.</summary>
    public class ExportChooseFormatDialog : Form
    {
        public ImportXlsDlg.ImportType TypeSelected { get; private set; }

        public ExportChooseFormatDialog()
        {
            Text = "Eksport danych pacjentów";
            Size = new System.Drawing.Size(380, 180);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            var own = new RadioButton { Text = "Plik programu (*.empp)", Checked = true, Dock = DockStyle.Top };
            var edm = new RadioButton { Text = "Elektroniczna dokumentacja medyczna (*.zip)", Dock = DockStyle.Top, AutoSize = true };
            var xls = new RadioButton { Text = "Arkusz Excel 97-2003 (*.xls)", Dock = DockStyle.Top };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 35 };
            var cancel = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var ok = new Button { Text = "Dalej", DialogResult = DialogResult.OK };
            ok.Click += (s, e) => TypeSelected = own.Checked ? ImportXlsDlg.EMPENDIUM_IMPORT_TYPE : edm.Checked ? ImportXlsDlg.EDM2_EXPORT_TYPE : ImportXlsDlg.EXCELL_IMPORT_TYPE;
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(xls);
            Controls.Add(edm);
            Controls.Add(own);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
