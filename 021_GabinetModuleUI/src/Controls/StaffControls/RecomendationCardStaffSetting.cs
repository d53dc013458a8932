/*
 * Binds one StaffRecCardData object to the card-header text boxes, the three workplace RTF fields
 * and the print-option controls. LoadStaffRecData stores the object and fills the controls from
 * it, and ReadData later writes the control values back into that same object. The preview button
 * builds its printout from the current control values, so unsaved edits appear in it. The radio
 * and checkbox handlers keep the data radio's label and the checkbox's enabled state in step with
 * the chosen print mode.
 */
using System;
using System.Text;
using GabinetDAO.UIObjects.Staff;
using GabinetModule.UI.Controls.Prints;
using GabinetModule.UI.Dialogs;

namespace GabinetModule.UI.Controls.StaffControls
{
    public partial class RecomendationCardStaffSetting : UIControlBase
    {
        /// <summary>
        /// Null until LoadStaffRecData runs; ReadData changes this instance in place rather than
        /// returning a new one.
        /// </summary>
        private StaffRecCardData _staffRecCardData;

        public RecomendationCardStaffSetting()
        {
            InitializeComponent();
        }

        public void LoadStaffRecData(StaffRecCardData data)
        {
            _staffRecCardData = data;
            // loadData reads the field without a null check, so data must not be null here.
            loadData();
        }
        
        public void ReadData()
        {
            if(_staffRecCardData == null)
                return;

            _staffRecCardData.StaffName = staffNameTextBox.Text;
            _staffRecCardData.StaffSpecs = staffSpecsTextBox.Text;
            _staffRecCardData.StaffPhone = staffPhoneTextBox.Text;
            _staffRecCardData.StaffEmail = staffEmailTextBox.Text;
            _staffRecCardData.WorkPlace1 = recomendationCardWorkPlace1.WorkPlace1Rtf;
            _staffRecCardData.WorkPlace2 = recomendationCardWorkPlace1.WorkPlace2Rtf;
            _staffRecCardData.WorkPlace3 = recomendationCardWorkPlace1.WorkPlace3Rtf;
            // Only the print-all radio maps to true; choosing the data radio stores false.
            _staffRecCardData.PrintBackground = printAllRadioButton.Checked;
            _staffRecCardData.PrintWithInstituteData = printRecWithInsDataCheckBox1.Checked;
        }

        private void previewButton_Click(object sender, EventArgs e)
        {
            Recomendation_Print3Print printer = new Recomendation_Print3Print();
            // Reads the text boxes directly, not _staffRecCardData, so the preview matches what is
            // on screen now.
            printer.SetData(true, null, staffNameTextBox.Text, getSpecsAndContactHeader(), recomendationCardWorkPlace1.WorkPlace1Rtf, recomendationCardWorkPlace1.WorkPlace2Rtf, recomendationCardWorkPlace1.WorkPlace3Rtf, string.Empty);

            FlowDocumentPreview.ShowPreviewDialog(printer.flowDocument);
        }

        private void loadData()
        {
            staffNameTextBox.Text = _staffRecCardData.StaffName;
            staffSpecsTextBox.Text = _staffRecCardData.StaffSpecs;
            staffPhoneTextBox.Text = _staffRecCardData.StaffPhone;
            staffEmailTextBox.Text = _staffRecCardData.StaffEmail;
            recomendationCardWorkPlace1.WorkPlace1Rtf = _staffRecCardData.WorkPlace1;
            recomendationCardWorkPlace1.WorkPlace2Rtf = _staffRecCardData.WorkPlace2;
            recomendationCardWorkPlace1.WorkPlace3Rtf = _staffRecCardData.WorkPlace3;

            setPrintRecWithDataText();

            if (_staffRecCardData.PrintBackground)
            {
                printAllRadioButton.Checked = true;
            }
            else
            {
                printDataRadioButton.Checked = true;
            }

            printRecWithInsDataCheckBox1.Checked = _staffRecCardData.PrintWithInstituteData;

        }

        /// <summary>
        /// Example: specs "X", phone "1", email empty gives "X; tel: 1; ", keeping the trailing
        /// separator; all three empty gives an empty string.
        /// </summary>
        private string getSpecsAndContactHeader()
        {
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(staffSpecsTextBox.Text))
                sb.Append(string.Format("{0}; ", staffSpecsTextBox.Text));

            if (!string.IsNullOrEmpty(staffPhoneTextBox.Text))
                sb.Append(string.Format("tel: {0}; ", staffPhoneTextBox.Text));

            if (!string.IsNullOrEmpty(staffEmailTextBox.Text))
                sb.Append(string.Format("email: {0}; ", staffEmailTextBox.Text));

            return sb.ToString();
        }

        private void printDataRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!printDataRadioButton.Checked)
                return;

            setPrintRecWithDataText();
            printRecWithInsDataCheckBox1.Enabled = true;
        }

        private void setPrintRecWithDataText()
        {
            printDataRadioButton.Text = printRecWithInsDataCheckBox1.Checked
                   ? "Drukuj na oryginalnych kartach zaleceń ( nadruk treści zaleceń + dane placówki)"
                   : "Drukuj na oryginalnych kartach zaleceń (tylko nadruk treści zaleceń)";
        }

        private void printRecWithInsDataCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            setPrintRecWithDataText();
        }

        private void printAllRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (!printAllRadioButton.Checked)
                return;

            // Only disables the checkbox; its Checked value stays and ReadData still saves it.
            printRecWithInsDataCheckBox1.Enabled = false;

        }
    }
}
