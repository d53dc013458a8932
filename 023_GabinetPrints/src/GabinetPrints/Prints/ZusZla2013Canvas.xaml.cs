/*
 * Fills a printed ZUS ZLA sick-leave form laid out on a canvas from a PrintZusZla object.
 * SetZusZla hands the object to setZusZla, which copies each value into a named text block. Most
 * values are cut to a fixed character width by the getString helpers, and short numbers are
 * zero-padded to three digits. The background image is switched separately through its visibility.
 * The named controls exist only after InitializeComponent has run in the constructor.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for ZusZla2013Canvas.xaml
    /// </summary>
    public partial class ZusZla2013Canvas : UserControl, IZusZlaCanvas
    {
        #region Constructors

        public ZusZla2013Canvas()
        {
            this.InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        public void SetZusZla(PrintZusZla zuszla)
        {
            this.setZusZla(zuszla);
        }

        /// <summary>
        /// Pads to three digits: 7 gives "007", 42 gives "042", 123 gives "123". Values from 1000
        /// up keep only their first three digits, so 1234 gives "123".
        /// </summary>
        private string getString(short number)
        {
            if (number < 10)
            {
                return "00" + number.ToString();
            }
            else if (number < 100)
            {
                return "0" + number.ToString();
            }
            return this.getString(number.ToString(), 3);
        }

        /// <summary>
        /// Null or empty input gives an empty string. Longer input keeps its first maxLength
        /// characters, so "abcdef" with 3 gives "abc".
        /// </summary>
        private string getString(string str, int maxLength)
        {
            if (string.IsNullOrEmpty(str))
            {
                return string.Empty;
            }
            if (str.Length > maxLength)
            {
                return str.Substring(0, maxLength);
            }
            else
            {
                return str;
            }
        }

        private void setZusZla(PrintZusZla print)
        {
            //Wypełnienie zus.
            this.patientPesel.Text = this.getString(print.PatientPesel, 11);
            // Document number and birth date are printed only when there is no PESEL. Otherwise
            // they are blanked so that a reused canvas shows no earlier values. In this branch
            // PatientBirthDate must have a value, because .Value is read without a check.
            if (string.IsNullOrEmpty(print.PatientPesel))
            {
                this.documentNumber.Text = this.getString(print.DocumentNumber, 31);
                this.patientBirthDay.Text = this.getString(print.PatientBirthDate.Value.ToString("dd"), 2);
                this.patientBirthMonth.Text = this.getString(print.PatientBirthDate.Value.ToString("MM"), 2);
                this.patientBirthYear.Text = this.getString(print.PatientBirthDate.Value.Year.ToString(), 4);
            }
            else
            {
                this.patientBirthDay.Text = "";
                this.patientBirthMonth.Text = "";
                this.patientBirthYear.Text = "";
                this.documentNumber.Text = "";
            }

            // The unit stamp text is not trimmed. Instead it gets a fixed 220×65 box at canvas
            // position 390,453, centred.
            this.Stamp.Text = print.UnitForZus;
            this.Stamp.TextAlignment = TextAlignment.Center;
            Canvas.SetLeft(this.Stamp, 390);
            Canvas.SetTop(this.Stamp, 453);
            this.Stamp.Width = 220;
            this.Stamp.Height = 65;

            this.patientName.Text = this.getString(print.PatientFirstName, 22);
            this.patientSurname.Text = this.getString(print.PatientSurname, 31);
            // The enum's numeric value is printed, and only its first character.
            this.insuranceIn.Text = this.getString(((int)print.PatientInsuranceIn).ToString(), 1);
            // These go through no trimming helper. The "dd" and "MM" formats always yield two
            // digits.
            this.fromDateDay.Text = print.From.ToString("dd");
            this.fromDateMonth.Text = print.From.ToString("MM");
            this.fromDateYear.Text = this.getString(print.From.Year.ToString(), 4);
            this.toDateDay.Text = this.getString(print.To.ToString("dd"), 2);
            this.toDateMonth.Text = this.getString(print.To.ToString("MM"), 2);
            this.toDateYear.Text = this.getString(print.To.Year.ToString(), 4);
            this.hospitalDays.Text = this.getString(print.HospitalDays);
            // The NaN member leaves the box blank. Any other member prints its numeric value.
            this.doctorIndication.Text = print.DoctorIndication != PrintZusZla.DoctorIndications.NaN ? this.getString(((int)print.DoctorIndication).ToString(), 1) : string.Empty;
            // At most four codes are printed, one character each. Missing codes print as blank,
            // and codes after the fourth are ignored.
            this.code1.Text = print.Codes.Count > 0 ? this.getString(print.Codes[0], 1) : string.Empty;
            this.code2.Text = print.Codes.Count > 1 ? this.getString(print.Codes[1], 1) : string.Empty;
            this.code3.Text = print.Codes.Count > 2 ? this.getString(print.Codes[2], 1) : string.Empty;
            this.code4.Text = print.Codes.Count > 3 ? this.getString(print.Codes[3], 1) : string.Empty;
            this.diseaseId.Text = this.getString(print.DiseaseId, 3);
            this.affinityLevel.Text = print.AffinitiLevel != PrintZusZla.AffinityLevels.NaN ? this.getString(((int)print.AffinitiLevel).ToString(), 1) : string.Empty;
            // An absent ChargeBirth blanks all three date parts together.
            this.chargeBirthDay.Text = print.ChargeBirth.HasValue ? print.ChargeBirth.Value.ToString("dd") : string.Empty;
            this.chargeBirthMonth.Text = print.ChargeBirth.HasValue ? print.ChargeBirth.Value.ToString("MM") : string.Empty;
            this.chargeBirthYear.Text = print.ChargeBirth.HasValue ? this.getString(print.ChargeBirth.Value.Year.ToString(), 4) : string.Empty;
            this.doctorId.Text = this.getString(print.DoctorId, 10);
            this.documentDay.Text = print.DocumentDate.ToString("dd");
            this.documentMonth.Text = print.DocumentDate.ToString("MM");
            this.documentYear.Text = this.getString(print.DocumentDate.Year.ToString(), 4);

            this.payerNip.Text = this.getString(print.CompanyNip, 29);
            // Dashes are removed before the five-character cut, e.g. "00-950" → "00950". A null
            // postcode leaves the field empty.
            this.patientTranscode.Text = this.getString((print.PatientTranscode ?? string.Empty).Replace("-", ""), 5);
            this.patientCity.Text = this.getString(print.PatientCity, 25);
            this.patientStreet.Text = this.getString(print.PatientStreet, 19);
            this.patientHouseNumber.Text = this.getString(print.PatientHouseNumber, 5);
            this.patientFlatNumber.Text = this.getString(print.PatientFlatNumber, 5);
        }

        #endregion Methods

        #region Public Methods

        /// <summary>
        /// Only Visible counts as shown. Both Hidden and Collapsed return false.
        /// </summary>
        public bool IsBackgroundVisible()
        {
            return this.bck.Visibility == Visibility.Visible;
        }

        /// <summary>
        /// Hidden rather than Collapsed is used, so the background keeps its layout space.
        /// </summary>
        public void SetBackgroundVisible(bool isVisible)
        {
            this.bck.Visibility = isVisible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
        }

        #endregion Public Methods
    }
}
