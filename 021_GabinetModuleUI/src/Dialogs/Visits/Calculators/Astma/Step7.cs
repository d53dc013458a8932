/*
 * Step7 is one wizard step that asks whether the patient had an exacerbation since the last visit
 * and records the answer. The constructor adds the condition name to the header question. The help
 * button shows a definition chosen by IsAstma. ValidateData requires one of three radio answers,
 * then writes the chosen answer text and the checked reason texts into Data, which may be an
 * AstmaData or a PochpData.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.UIObjects.Calculators;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Astma
{
    public partial class Step7 : CustomCalculatorsControl
    {
        public Step7()
        {
            InitializeComponent();
            // InitializeComponent sets the header Description, so IcdName and the question mark
            // must be appended after it runs.
            elementHeader1.Description += IcdName + "?";
        }
        /// <summary>
        /// The definition shown by the help button when IsAstma is false.
        /// </summary>
        private string csHtmlPOChPZaostrzenie = "Epizod w naturalnym przebiegu choroby charakteryzujący się nasileniem duszności, kaszlu i(lub) odkrztuszania plwociny większym niż zwykłe wahania nasilenia tych objawów z dnia na dzień, uzasadniajacym zmianę leczenia.";
        /// <summary>
        /// HTML definition for asthma, rendered by HelpMessageBox.ShowHelpDialog as a numbered list
        /// of three needs.
        /// </summary>
        private string csHtmlAstmaZaostrzenie = "Jedno z poniższych:<br>" +
                                         "<OL> " +
                                         "<LI>potrzeba zastosowania glikokortykosteroidu doustnie lub dożylnie</LI>" +
                                         "<LI>potrzeba hospitalizacji z powodu pogorszenia objawów astmy</LI>" +
                                         "<LI>potrzeba niezaplanowanej wizyty u lekarza z powodu pogorszenia objawów astmy</LI>" +
                                         " </OL>";
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            using (HelpMessageBox helpBox = new HelpMessageBox())
            {
                // IsAstma chooses between the two definitions: asthma when true, the other text
                // otherwise.
                helpBox.ShowHelpDialog(IsAstma ? csHtmlAstmaZaostrzenie : csHtmlPOChPZaostrzenie);
            }
        }
        private void btInvalid_Click()
        {
            using (HelpMessageBox helpBox = new HelpMessageBox())
                helpBox.ShowErrorDialog("Należy uzupełnić dane dotyczące zaostrzeń objawów choroby.");
        }


        public override bool ValidateData()
        {

            // With no answer chosen, the error dialog is shown and false is returned before Data
            // is touched.
            if (!defaultRadioButton1.Checked && !defaultRadioButton5.Checked && !defaultRadioButton6.Checked)
            {
                btInvalid_Click();
                return false;
            }

            // Data is written only for AstmaData or PochpData. Any other type is skipped, and
            // validation still returns true.
            if (Data is AstmaData)
            {
                var dataA = (AstmaData)Data;
                // If several radio buttons were checked, the later assignments overwrite the
                // earlier ones, so defaultRadioButton1 would win.
                if (defaultRadioButton6.Checked)
                {
                    dataA.S7extension = defaultRadioButton6.Text;
                }
                if (defaultRadioButton5.Checked)
                {
                    dataA.S7extension = defaultRadioButton5.Text;
                }
                if (defaultRadioButton1.Checked)
                {
                    dataA.S7extension = defaultRadioButton1.Text;
                }
                // A new list on every call keeps repeated validations from adding duplicates. It
                // stays empty when no box is checked, and its order follows checkboxes 1, 2, 3.
                dataA.S7extensionReq = new List<string>();
                if (defaultCheckBox1.Checked)
                {
                    dataA.S7extensionReq.Add(defaultCheckBox1.Text);
                }
                if (defaultCheckBox2.Checked)
                {
                    dataA.S7extensionReq.Add(defaultCheckBox2.Text);
                }
                if (defaultCheckBox3.Checked)
                {
                    dataA.S7extensionReq.Add(defaultCheckBox3.Text);
                }
            }

            else if (Data is PochpData)
            {
                // Mirrors the asthma branch, field for field, onto PochpData.
                PochpData dataP = (PochpData) Data;
                if (defaultRadioButton6.Checked)
                {
                    dataP.S7extension = defaultRadioButton6.Text;
                }
                if (defaultRadioButton5.Checked)
                {
                    dataP.S7extension = defaultRadioButton5.Text;
                }
                if (defaultRadioButton1.Checked)
                {
                    dataP.S7extension = defaultRadioButton1.Text;
                }

                dataP.S7extensionReq = new List<string>();
                if (defaultCheckBox1.Checked)
                {
                    dataP.S7extensionReq.Add(defaultCheckBox1.Text);
                }
                if (defaultCheckBox2.Checked)
                {
                    dataP.S7extensionReq.Add(defaultCheckBox2.Text);
                }
                if (defaultCheckBox3.Checked)
                {
                    dataP.S7extensionReq.Add(defaultCheckBox3.Text);
                }
            }
            return true;
        }
        
    }
}
