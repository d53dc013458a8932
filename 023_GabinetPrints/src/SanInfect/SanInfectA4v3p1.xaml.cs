/*
 * Renders a preview of a printed notification form in which most fields are rows of one-character
 * text boxes. ReloadPreview takes a PrintSanInfect record, moves two marker lines, ticks "x" boxes
 * for the basis value and spreads each text field across its row of boxes through SetText. The
 * background element bck can be toggled separately, and the FlowDocument is exposed for printing
 * or display.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using renneMex.Controls;
using GabinetDAO;
using MedsModule;
using GabinetDAO.UIObjects.Visits;
using GabinetCustomPrints;

namespace SanInfect
{   
    /// <summary>
    /// Interaction logic for SanInfectA4v3p1.xaml
    /// </summary>
    public partial class SanInfectA4v3p1 : UserControl
    {
        private bool _isBackgroundLoaded = false;
        
        public SanInfectA4v3p1()
        {
            InitializeComponent();                        
        }

        #region PROPERTIES
        /// <summary>
        /// FlowDocument containing the notification form preview.
        /// </summary>
        public FlowDocument Document
        {
            get
            {
                return this.flowDocument;
            }
        }
        #endregion

        public bool IsBackgroundVisible()
        {
            // Only Visible counts as shown, so both Hidden and Collapsed return false.
            return this.bck.Visibility == System.Windows.Visibility.Visible;
        }

        public void SetBackgroundVisible(bool isVisible)
        {
            // Hidden rather than Collapsed keeps the element's layout space, so the form fields
            // stay where they are.
            bck.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
        }


        #region NOTIFICATION MANAGEMENT
        /// <summary>
        /// Fills the notification form preview with the given data.
        /// </summary>
        public void ReloadPreview(PrintSanInfect data)
        {
            // Line1 is always 70 wide at top 98, and only its left edge changes: 446 when
            // Suspicion is set, 356 otherwise.
            if (data.Suspicion)
            {
                Line1.X2 = 70;
                Canvas.SetLeft(Line1,446);
                Canvas.SetTop(Line1,98);
            }
            else
            {
                Line1.X2 = 70;
                Canvas.SetLeft(Line1, 356);
                Canvas.SetTop(Line1, 98);
            }
            // Line2 switches between left 597 and 655.
            if (data.SanBorder) Canvas.SetLeft(Line2, 597);
            else Canvas.SetLeft(Line2,655);

            To.Content = data.SanitAddress;
            // Blanks the institute rows before they are refilled below.
            SetText(string.Empty, "register", this.spRegister, 12);
            SetText(string.Empty, "teryt", this.spTeryt, 7);
            SetText(string.Empty, "subject", this.spSubject, 2);
            SetText(string.Empty, "specjal", this.spSpecjal, 4);
            SetText(data.IcdCode, "icdCode", this.spIcdCode, 4);
            Icd.Text = data.Icd;
            // The date becomes eight digits in day, month, year order, one digit per box.
            SetText(data.IcdDate.ToString("ddMMyyyy"), "DiseaseDate", spDiseaseDate, 8);

            // These checks are independent, not else-if. Only an exact "inne" marks base3, so a
            // value starting "inne badania" marks base4 alone.
            if (data.Base.StartsWith("badania")) base1.Text = "x";

            if ((data.Base == "inne")) base3.Text = "x";

            if (data.Base.StartsWith("objawy")) base2.Text = "x";
            if (data.Base.StartsWith("przesłanki")) base5.Text = "x";
            if (data.Base.StartsWith("inne badania")) base4.Text = "x";

            // OtherBase is shown only when a basis value is present.
            if(!string.IsNullOrEmpty(data.Base))
            Base.Content = data.OtherBase;

            SetText(data.InstituteRegisterNumber, "register", this.spRegister, 12);
            SetText(data.InstituteTeryt, "teryt", this.spTeryt, 7);
            SetText(data.InstituteSubject, "subject", this.spSubject, 2);
            SetText(data.InstituteSpecjal, "specjal", this.spSpecjal, 4);

            SetText(data.PatientSurname, "patientName", this.spPatientName, 30);
            SetText(data.PatientFirstName, "patientFirstName", this.spPatientFirstName, 20);
            // Without a birth date, the birth-date boxes are left as they were.
            if (data.PatientBirthDate != null)
            {
                SetText(data.PatientBirthDate.Value.ToString("ddMMyyyy"), "patientBirthDate", this.spBirthDate, 8);
            }
            SetText(data.PatientPesel, "patientPesel", this.spPesel, 11);
            SetText(data.PatientOtherDoc, "patientOtherDoc", this.spOtherDocument, 13);
            SetText(data.PatientSex, "patientSex", this.spSex, 1);
            
            
            // Skips the character at index 2 and keeps five characters, so "12-345" becomes
            // "12345". Shorter values leave these boxes as they were.
            if (data.PatientTranscode.Length >= 6)
            {
                SetText(data.PatientTranscode.Substring(0, 2) + data.PatientTranscode.Substring(3, 3), "patientCodeOne", this.spCodeOne, 5);
            }

            SetText(data.PatientCity, "patientCityOne", this.spCityOne, 25);
            SetText(data.PatientCommune, "patientCommuneOne", this.spCommuneOne, 30);
            SetText(data.PatientStreet, "patientStreetOne", this.spStreetOne, 30);
            SetText(data.PatientHouseNumber, "patientHomeOne", this.spHouseOne, 4);
            SetText(data.PatientFlatNumber, "patientLocalOne", this.spLocalOne, 4);
        }

        /// <summary>
        /// Writes character i into the box named controlName followed by i+1, for boxes 1 to
        /// maxLength. For example, "AB" with maxLength 4 fills "A", "B", "", "". Text longer than
        /// maxLength is cut off. A null text blanks the whole row.
        /// </summary>
        private static void SetText(string text, string controlName, StackPanel container, int maxLength)
        {
            if (text == null) text = string.Empty;
            for (int i = 0; i < maxLength; i++)
            {
                // The lookup must find a box for every index up to maxLength. A missing name or a
                // non-TextBox element throws.
                object tb = container.FindName(controlName + String.Format("{0}", i + 1));
                if (tb != null)
                {
                    TextBox textBox = tb as TextBox;
                    if (textBox != null)
                    {
                        if (i >= text.Length)
                        {
                            textBox.Text = string.Empty;
                        }
                        else
                        {
                            textBox.Text = text[i].ToString();
                        }
                    }
                    else
                    {
                        throw new Exception();
                    }
                }
                else
                {
                    throw new Exception();
                }
            }
        }
        #endregion

        
    }
}
