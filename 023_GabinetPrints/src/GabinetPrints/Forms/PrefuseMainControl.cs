/*
 * Edits the text of a patient refusal print. Current text box content is copied into a new
 * PrintPrefuse for previews and printing, or written back into the object last given to SetPrint.
 * The "+" button appends text returned by GetPrefuseHistory.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace GabinetPrints.Forms
{
    public partial class PrefuseMainControl : PrintBaseData
    {
        /// <summary>
        /// Set only by SetPrint, and SetChanges dereferences it, so SetPrint must run first.
        /// </summary>
        private GabinetDAO.UIObjects.Visits.PrintPrefuse _prefuse;

        public PrefuseMainControl()
        {
            InitializeComponent();
        }

        public override string ValidateData()
        {
            return string.Empty;
        }

        public override System.Windows.Documents.FlowDocument GetPreview(GabinetDAO.UIObjects.PrintSetting setting, string nfzContractCode)
        {
            // GetPrint builds a fresh object from the current text, so the preview shows unsaved
            // edits and the contract code lands only on that copy.
            GabinetCustomPrints.PrintBase print = GetPrint();
            ((GabinetDAO.UIObjects.Visits.PrintPrefuse)print).NfzContractNumber = nfzContractCode;
            return GabonetPrintsManager.GeneratePreview((GabinetDAO.UIObjects.Visits.PrintPrefuse)print, setting);
        }

        public override GabinetCustomPrints.PrintBase GetPrint()
        {
            var newObject = new GabinetDAO.UIObjects.Visits.PrintPrefuse();
            newObject.Prefuse = defaultTextBox1.Text;
            SetPrintPreviewObject(newObject);
            newObject.PrintName = "Odmowa pacjenta";
            return newObject;
        }

        public override void SetChanges()
        {
            _prefuse.Prefuse = defaultTextBox1.Text;
        }

        public override void SetPrint(GabinetCustomPrints.PrintBase print)
        {
            _prefuse = (GabinetDAO.UIObjects.Visits.PrintPrefuse)print;
            defaultTextBox1.Text = _prefuse.Prefuse;
        }

        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                string prefuseString = GetPrefuseHistory();
                // A null result leaves the text unchanged. Otherwise "A" plus "B" becomes "A, B",
                // and empty plus "B" becomes "B".
                if (prefuseString != null)
                {
                    if (!string.IsNullOrEmpty(defaultTextBox1.Text))
                    {
                        defaultTextBox1.Text += ", ";
                    }
                    defaultTextBox1.Text += prefuseString;
                }
            }
            catch (Exception exception)
            {
                // Any failure is reported through CatchException instead of propagating out of the
                // click handler.
                renneMex.Controls.ControlsManager.CatchException(exception, "Błąd podczas dodawania odmowy");
            }
        }
    }
}
