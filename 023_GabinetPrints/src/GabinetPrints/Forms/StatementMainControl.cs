/*
 * Binds a medical statement print to this control: the text box holds the statement text, one
 * radio pair picks learning versus trade, and the other picks whether the patient is able.
 * GetPrint builds a fresh object from the controls, while SetPrint loads an existing one and keeps
 * it for SetChanges to write back into.
 */
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System;
using System.Windows.Documents;
using System.Windows.Forms;

namespace GabinetPrints.Forms
{
    public partial class StatementMainControl : PrintBaseData
    {
        private PrintStatement _statement;

        public StatementMainControl()
        {
            InitializeComponent();
        }
        public override string ValidateData()
        {
            return string.Empty;
        }
        public override FlowDocument GetPreview(PrintSetting setting, String nfzContractCode)
        {
            // Builds a new print from the current controls on each call, so the preview shows
            // unsaved edits.
            var print = (PrintStatement)GetPrint();
            print.NfzContractNumber = nfzContractCode;
            return GabonetPrintsManager.GeneratePreview(print, setting);
        }

        public override GabinetCustomPrints.PrintBase GetPrint()
        {
            var print = new PrintStatement();
            print.Statement = defaultTextBox1.Text;
            print.PrintName = "Orzeczenie lekarskie dot. kształcenia i nauki zawodu";
            // Learning is true when the learning-and-study option is chosen, and Able is true when
            // the may-take-up option is chosen.
            print.Learning = defaultRadioButton4.Checked;
            print.Able = defaultRadioButton2.Checked;
            SetPrintPreviewObject(print);
            return print;
        }
        /// <summary>
        /// SetPrint must run first, because this writes into the object stored there instead of
        /// creating one.
        /// </summary>
        public override void SetChanges()
        {
            _statement.Statement = defaultTextBox1.Text;
            _statement.Able = defaultRadioButton2.Checked;
            _statement.Learning = defaultRadioButton4.Checked;
        }

        public override void SetPrint(GabinetCustomPrints.PrintBase print)
        {
            _statement = (PrintStatement)print;
            defaultTextBox1.Text = _statement.Statement;
            defaultRadioButton4.Checked=_statement.Learning;
            defaultRadioButton2.Checked = _statement.Able;
        }

        private void buttonSpecAny1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // A null history leaves the text unchanged; otherwise it is appended after the
                // existing text.
                string statementHist=GetStatementHistory();
                if (statementHist != null)
                {
                    defaultTextBox1.Text += statementHist;
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania odmowy");
            }
        }
    }
}
