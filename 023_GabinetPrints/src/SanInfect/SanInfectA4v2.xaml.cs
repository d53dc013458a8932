/*
 * Fills a printable WPF form, held in a FlowDocument, from a PrintSanInfect object. ReloadPreview
 * moves a line shape depending on Suspicion and writes plain fields into labels and text blocks.
 * It passes coded values to SetText, which puts one character into each box of a row; the boxes
 * are found by a name prefix plus a 1-based index. The bck element's visibility is switched on its
 * own by the two background methods.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Visits;

namespace SanInfect
{
    public partial class SanInfectA4v2 : UserControl
    {
        private bool _isBackgroundLoaded = false;

        public SanInfectA4v2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the flowDocument instance declared in XAML, so anything ReloadPreview writes
        /// shows through this property.
        /// </summary>
        public System.Windows.Documents.FlowDocument Document
        {
            get { return flowDocument; }
        }

        public bool IsBackgroundVisible()
        {
            return bck.Visibility == Visibility.Visible;
        }

        /// <summary>
        /// Hidden, not Collapsed, keeps the element's layout space, so other elements do not shift
        /// when it is turned off.
        /// </summary>
        public void SetBackgroundVisible(bool isVisible)
        {
            bck.Visibility = isVisible ? Visibility.Visible : Visibility.Hidden;
        }

        public void ReloadPreview(PrintSanInfect data)
        {
            // With Suspicion the line is 90 units long and placed at (400, 28); otherwise it is
            // 180 long at (285, 48).
            if (data.Suspicion)
            {
                Line1.X2 = 90;
                Canvas.SetLeft(Line1, 400);
                Canvas.SetTop(Line1, 28);
            }
            else
            {
                Line1.X2 = 180;
                Canvas.SetLeft(Line1, 285);
                Canvas.SetTop(Line1, 48);
            }

            To.Content = data.SanitAddress;
            // Blanks the four institute code rows; the institute values are written into them
            // again further down.
            SetText(string.Empty, "regon", spRegon, 9);
            SetText(string.Empty, "teryt", spTeryt, 7);
            SetText(string.Empty, "subject", spSubject, 2);
            SetText(string.Empty, "specjal", spSpecjal, 4);
            SetText(data.IcdCode, "icdCode", spIcdCode, 4);
            Icd.Text = data.Icd;
            SetText(data.IcdDate.ToString("ddMMyy"), "date", spDate, 6);
            // Each box is tested on its own. "inne badania" marks only base4, because the exact
            // "inne" match and the other prefixes fail. A box is never cleared here, so an "x"
            // from an earlier call stays.
            if (data.Base.StartsWith("badania")) base1.Text = "x";
            if (data.Base == "inne") base3.Text = "x";
            if (data.Base.StartsWith("objawy")) base2.Text = "x";
            if (data.Base.StartsWith("przesłanki")) base5.Text = "x";
            if (data.Base.StartsWith("inne badania")) base4.Text = "x";
            if (!string.IsNullOrEmpty(data.Base)) Base.Content = data.OtherBase;

            SetText(data.InstituteRegon, "regon", spRegon, 9);
            SetText(data.InstituteTeryt, "teryt", spTeryt, 7);
            SetText(data.InstituteSubject, "subject", spSubject, 2);
            SetText(data.InstituteSpecjal, "specjal", spSpecjal, 4);
            SetText(data.PatientSurname, "patientName", spPatientName, 31);
            SetText(data.PatientFirstName, "patientFirstName", spPatientFirstName, 18);
            // When there is no birth date, the boxes keep whatever they held before.
            if (data.PatientBirthDate != null)
                SetText(data.PatientBirthDate.Value.ToString("ddMMyyyy"), "patientBirthDate", spBirthDate, 8);
            SetText(data.PatientPesel, "patientPesel", spPesel, 11);
            SetText(data.PatientOtherDoc, "patientOtherDoc", spOtherDocument, 13);
            SetText(data.PatientSex, "patientSex", spSex, 1);
            Nationality.Content = data.PatientNationality;
            // Drops the separator at index 2, e.g. "12-345" becomes "12" + "345" = "12345" across
            // five boxes. Values shorter than 6 characters leave the row untouched.
            if (data.PatientTranscode.Length >= 6)
                SetText(data.PatientTranscode.Substring(0, 2) + data.PatientTranscode.Substring(3, 3),
                    "patientCodeOne", spCodeOne, 5);
            SetText(data.PatientCity, "patientCityOne", spCityOne, 26);
            SetText(data.PatientCommune, "patientCommuneOne", spCommuneOne, 26);
            SetText(data.PatientStreet, "patientStreetOne", spStreetOne, 26);
            SetText(data.PatientHouseNumber, "patientHomeOne", spHouseOne, 7);
            SetText(data.PatientFlatNumber, "patientLocalOne", spLocalOne, 5);
            if (data.PatientTranscodeForw.Length >= 6)
                SetText(data.PatientTranscodeForw.Substring(0, 2) + data.PatientTranscodeForw.Substring(3, 3),
                    "patientCodeTwo", spCodeTwo, 5);
            SetText(data.PatientCityForw, "patientCityTwo", spCityTwo, 26);
            SetText(data.PatientCommuneForw, "patientCommuneTwo", spCommuneTwo, 26);
            SetText(data.PatientStreetForw, "patientStreetTwo", spStreetTwo, 26);
            SetText(data.PatientHouseForw, "patientHomeTwo", spHouseTwo, 7);
            SetText(data.PatientFlatForw, "patientLocalTwo", spLocalTwo, 5);
            // A year of 1 means the default DateTime, so that value counts as no date.
            if (data.SymptomDate.Year > 1)
                SetText(data.SymptomDate.ToString("ddMMyy"), "diseaseDate", spDiseaseDate, 6);
            // Each yes/no pair gets exactly one "x", chosen by the flag.
            chem1.Text = data.ChemPoison ? "x" : string.Empty;
            chem2.Text = data.ChemPoison ? string.Empty : "x";
            Chemical.Text = data.ChemSubs;
            WorkAddress.Text = data.PatientWorkAddress;
            amb1.Text = data.AmbulTreat ? "x" : string.Empty;
            amb2.Text = data.AmbulTreat ? string.Empty : "x";
            hosp1.Text = data.HospitalDires ? "x" : string.Empty;
            hosp2.Text = data.HospitalDires ? string.Empty : "x";
            HospitalAddress.Text = data.HospitalAddress;
            DocCity.Content = data.DoctorCity;
            DocStreet.Content = data.DoctorStreet;
            DocHouse.Content = data.DoctorHouse;
            DocLocal.Content = data.DoctorFlat;
            DocPhone.Content = data.DoctorPhone;
            Sign.Text = data.DoctorStamp;
        }

        /// <summary>
        /// Writes text one character per box across maxLength boxes named controlName1 to
        /// controlNameN. For "AB" with maxLength 4, boxes 1 and 2 get "A" and "B" and boxes 3 and 4
        /// are cleared. Characters past maxLength are dropped, and null is treated as empty.
        /// </summary>
        private static void SetText(string text, string controlName, StackPanel container, int maxLength)
        {
            if (text == null) text = string.Empty;
            for (int i = 0; i < maxLength; i++)
            {
                // FindName resolves the name through the container's namescope. The prefixes given
                // by callers must therefore match the XAML names exactly.
                Object elem = container.FindName(string.Format("{0}{1}", controlName, i + 1));
                if (elem != null)
                {
                    TextBox txtBoxElem = elem as TextBox;
                    if (txtBoxElem != null)
                    {
                        if (i >= text.Length)
                            txtBoxElem.Text = string.Empty;
                        else
                            txtBoxElem.Text = text[i].ToString();
                    }
                    else
                    {
                        // A named element that is not a TextBox, or a name that is missing
                        // (below), stops the fill with a plain Exception. Boxes already written
                        // keep their new text.
                        throw new Exception();
                    }
                }
                else
                {
                    throw new Exception();
                }
            }
        }
    }
}
