using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Controls.PatientsControls.CertyfyingDocs.AddOns
{
    /// <summary>
    /// For the statement a carer makes for the patient: the patient's document, the carer's
    /// document and who the carer is.
    /// </summary>
    public class PatientCarerStatementDocumentInfo : PatientStatementDocumentInfo
    {
        private readonly DocumentInput _carerDocument = new DocumentInput { Location = new Point(10, 120) };
        private readonly KryptonComboBox _carerType = new KryptonComboBox { Location = new Point(31, 210), Width = 300, DropDownStyle = ComboBoxStyle.DropDownList };

        public PatientCarerStatementDocumentInfo()
        {
            ClientSize = new Size(520, 360);
            _carerDocument.setDocs(documents());
            // In the order of CARER_TYPE.
            _carerType.Items.AddRange(new object[] { "rodzic", "inna osoba", "opiekun ustawowy", "opiekun faktyczny" });
            kryptonSplitContainer2.Panel1.Controls.Add(new Label { Text = "Dokument opiekuna", Location = new Point(10, 100), AutoSize = true });
            kryptonSplitContainer2.Panel1.Controls.Add(_carerDocument);
            kryptonSplitContainer2.Panel1.Controls.Add(new Label { Text = "Opiekun jest", Location = new Point(31, 190), AutoSize = true });
            kryptonSplitContainer2.Panel1.Controls.Add(_carerType);
        }

        public Document getPatientDocument()
        {
            return getDocument();
        }

        public Document getCarerDocument()
        {
            return DialogResult == DialogResult.OK ? _carerDocument.getDocument() : null;
        }

        /// <summary>
        /// Null when the dialog was not closed with OK or no kind was chosen.
        /// </summary>
        public CARER_TYPE? getCarerType()
        {
            if (DialogResult != DialogResult.OK || _carerType.SelectedIndex < 0)
                return null;
            return (CARER_TYPE)_carerType.SelectedIndex;
        }
    }
}
