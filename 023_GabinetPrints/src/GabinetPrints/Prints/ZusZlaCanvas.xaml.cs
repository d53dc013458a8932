/*
 * Fills the labels of a form canvas from a PrintZusZla object, so that each value lands in its own
 * pre-positioned field. SetZusZla is the public entry point and delegates to setZusZla. setZusZla
 * reads every field of the print and writes it to a named XAML element, passing most strings
 * through a getString overload that cuts them to the field width. A separate pair of methods shows
 * or hides the background element, bck, independently of the data.
 */
using System;
using System.Windows.Controls;
using GabinetDAO.Common;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Prints
{
	/// <summary>
	/// Interaction logic for ZusZlaCanvas.xaml
	/// </summary>
	public partial class ZusZlaCanvas : UserControl, IZusZlaCanvas
	{
        private bool _isBackgroundLoaded;
        
        public ZusZlaCanvas()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The method sets the control property. 
        /// </summary>
        /// <param name="zuszla"> Print zus zla is uset to set the control roperty. </param>
        public void SetZusZla(PrintZusZla zuszla)
        {
            setZusZla(zuszla);
        }

        /// <summary>
        /// The order of assignments does not matter, because each label is written exactly once.
        /// Calling again with another print overwrites every field, including the blanks for
        /// missing birth or charge dates.
        /// </summary>
        private void setZusZla(PrintZusZla print)
        {
            // column 1
            patientPesel.Content = getString(print.PatientPesel, 11);

            // stamp
            Stamp.Text = print.UnitForZus;
            // The stamp's alignment, position and size are set in code on every call, so the
            // canvas has them even if the XAML differs. The stamp box sits at 370,480 on the
            // canvas and is 220 by 55.
            Stamp.TextAlignment = System.Windows.TextAlignment.Center;
            System.Windows.Controls.Canvas.SetLeft(Stamp, 370);
            System.Windows.Controls.Canvas.SetTop(Stamp, 480);
            Stamp.Width = 220;
            Stamp.Height = 55;


            patientName.Content = getString(print.PatientFirstName, 22);
            patientSurname.Content = getString(print.PatientSurname, 31);
            
            // The enum is written as its integer value, cut to one character. A value of 3 prints
            // "3", and a value of 12 would print only "1".
            insuranceIn.Content = getString(((int)print.PatientInsuranceIn).ToString(), 1);
            documentType.Content = getString(((int)print.DocumentTyp).ToString(), 1);
            documentNumber.Content = getString(print.DocumentSerie, 31);
            
            // The "dd" and "MM" formats always give two digits, so no truncation is needed here.
            // The year passes through getString, but a DateTime year never exceeds four digits.
            fromDateDay.Content = print.From.ToString("dd");
            fromDateMonth.Content = print.From.ToString("MM");
            fromDateYear.Content = getString(print.From.Year.ToString(), 4);
            toDateDay.Content = getString(print.To.ToString("dd"), 2);
            toDateMonth.Content = getString(print.To.ToString("MM"), 2);
            toDateYear.Content = getString(print.To.Year.ToString(), 4);
            
            days.Content = getString(print.Days);
            hospitalDays.Content = getString(print.HospitalDays);

            // Without a birth date these labels are left blank.
            if (print.PatientBirthDate != null)
            {
                patientBirthDay.Content = getString(print.PatientBirthDate.Value.ToString("dd"), 2);
                patientBirthMonth.Content = getString(print.PatientBirthDate.Value.ToString("MM"), 2);
                patientBirthYear.Content = getString(print.PatientBirthDate.Value.Year.ToString(), 4);
            }
            else
            {
                patientBirthDay.Content = string.Empty;
                patientBirthMonth.Content = string.Empty;
                patientBirthYear.Content = string.Empty;
            }
            // NaN marks an unset indication and leaves the box blank. Any other value prints as
            // its first digit.
            doctorIndication.Content = print.DoctorIndication != PrintZusZla.DoctorIndications.NaN ? getString(((int)print.DoctorIndication).ToString(), 1) : string.Empty;
            // Up to four codes fill the boxes in list order, each cut to one character. With two
            // codes, code3 and code4 stay blank, and any codes after the fourth are ignored.
            code1.Content = print.Codes.Count > 0 ? getString(print.Codes[0], 1) : string.Empty;
            code2.Content = print.Codes.Count > 1 ? getString(print.Codes[1], 1) : string.Empty;
            code3.Content = print.Codes.Count > 2 ? getString(print.Codes[2], 1) : string.Empty;
            code4.Content = print.Codes.Count > 3 ? getString(print.Codes[3], 1) : string.Empty;
            diseaseId.Content = getString(print.DiseaseId, 3);
            affinityLevel.Content = print.AffinitiLevel != PrintZusZla.AffinityLevels.NaN ? getString(((int)print.AffinitiLevel).ToString(), 1) : string.Empty;
            
            chargeBirthDay.Content = print.ChargeBirth != null ? print.ChargeBirth.Value.ToString("dd") : string.Empty;
            chargeBirthMonth.Content = print.ChargeBirth != null ? print.ChargeBirth.Value.ToString("MM") : string.Empty;
            chargeBirthYear.Content = print.ChargeBirth != null ? getString(print.ChargeBirth.Value.Year.ToString(), 4) : string.Empty;
            
            doctorName.Content = getString(print.DoctorName, 22);
            doctorSurname.Content = getString(print.DoctorSurname, 31);
            doctorId.Content = getString(print.DoctorId, 10);
            
            documentDay.Content = print.DocumentDate.ToString("dd");
            documentMonth.Content = print.DocumentDate.ToString("MM");
            documentYear.Content = getString(print.DocumentDate.Year.ToString(), 4);

            instituteNip.Content = getString(print.InstituteNip, 10);

            payerNip.Content = getString(print.CompanyNip, 10);
            payerName.Content = getString(print.CompanyName, 30);
            
            patientTranscode.Content = getString(print.PatientTranscode, 6);
            patientCity.Content = getString(print.PatientCity, 30);
            
            // Unlike its neighbours, the street is assigned without a length limit.
            patientStreet.Content = print.PatientStreet;
            
            patientHouseNumber.Content = getString(print.PatientHouseNumber, 5);
            patientFlatNumber.Content = getString(print.PatientFlatNumber, 5);
        }

        /// <summary>
        /// A null or empty input gives an empty string. A longer input keeps its first maxLength
        /// characters, so "12A/3B" with a limit of 5 becomes "12A/3".
        /// </summary>
        private string getString(string str, int maxLength)
        {
            if (String.IsNullOrEmpty(str))
                return String.Empty;

            int len = str.Length;

            if (len > maxLength)
                return str.Substring(0, maxLength);
            return str;
        }

        /// <summary>
        /// Some text are 3 length string numbers. If they are number equal to 10 - 99 the methods 
        /// add one zero at the beginning of number. If they are number less than 10 the methods
        /// adds two zeros. Otherwise the number is cut to a max length of 3.
        /// </summary>
        /// <param name="number"> Number is use to convert to string.</param>
        /// <returns></returns>
        private string getString(short number)
        {
            // Examples of the padding: 7 becomes "007" and 45 becomes "045". 1234 is not padded
            // but cut to "123" by the string overload.
            if (number < 10)
                return "00" + number.ToString();
            if (number < 100)
                return "0" + number.ToString();
            return getString(number.ToString(), 3);
        }

        /// <summary>
        /// Only Visible counts as visible, so both Hidden and Collapsed report false.
        /// </summary>
        public bool IsBackgroundVisible()
        {
            return bck.Visibility == System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Hidden is used rather than Collapsed, so the background keeps its layout space and the
        /// other fields do not shift when it is turned off.
        /// </summary>
        public void SetBackgroundVisible(bool isVisible)
        {
            if (isVisible)
                bck.Visibility = System.Windows.Visibility.Visible;
            else
                bck.Visibility = System.Windows.Visibility.Hidden;
        }
	}
}
