/*
 * Fills the monthly delivery print page, a WPF user control, from a PrintMonthlyDeliveryData
 * object. The two-argument SetPreview turns the millimetre margins from PrintSetting into page
 * padding, then calls the one-argument overload. That overload packs the unit entries into
 * comma-joined rows and copies the patient, item, code, month, stamp and date values into their
 * boxes. A reused control keeps any box or marker a call does not set.
 */
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Interaction logic for PrintMonthlyA4Page1.xaml
    /// </summary>
    public partial class PrintMonthlyA4Page1 : UserControl
    {
        public PrintMonthlyA4Page1()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintMonthlyDeliveryData direc)
        {
            // Each row takes Count / 5 entries, and the first Count % 5 rows take one more, so
            // five or more entries always give five rows: with 7 entries the rows are "a, b", "c,
            // d", "e", "f", "g".
            var list = direc.Unit.Split('\n').ToList();
            int linesBefore = list.Count / 5;
            int rest = list.Count() % 5;
            unit.Text = string.Empty;
            string line = string.Empty;
            for (int i = 0; i < list.Count; i++)
            {
                if (string.IsNullOrEmpty(line))
                {
                    line = list[i];
                }
                else
                {
                    line += ", " + list[i];
                }

                linesBefore--;

                // With fewer than five entries Count / 5 is 0, so the counter goes below zero
                // after every entry and each entry gets a row of its own.
                if (linesBefore <= 0)
                {
                    // The extra entry is read with ++i so the loop does not add it again, and the
                    // Count / 5 > 0 test stops short lists from taking extra entries.
                    if (rest > 0 && list.Count / 5 > 0)
                    {
                        line += ", " + list[++i];
                        --rest;
                    }
                    linesBefore = list.Count / 5;
                    unit.Text += line + "\r\n";
                    line = string.Empty;
                }
            }

            patPesel.Text = direc.PatientPesel;
            patDocument.Text = direc.DocumentSerie + ": " + direc.DocumentNumber;
            patName.Text = direc.PatientFirstName;
            patSurname.Text = direc.PatientSurname;
            patTranscode.Text = direc.PatientTranscode;
            patCity.Text = direc.PatientCity;
            patStreet.Text = direc.PatientStreet;
            patHouse.Text = direc.PatientHouseNumber;
            patFlat.Text = direc.PatientFlatNumber;

            // Split returns at least one part, so the first box is always set; "A-B" fills two
            // boxes and leaves the third as it was, and parts after the third are not shown.
            var codes = direc.Code.Split('-');
            if (codes.Count() > 0)
            {
                ortoCode1.Text = codes[0];
            }
            if (codes.Count() > 1)
            {
                ortoCode2.Text = codes[1];
            }
            if (codes.Count() > 2)
            {
                ortoCode3.Text = codes[2];
            }

            ortoNumber.Text = direc.NumberOfParts;
            ortoName.Text = direc.Name;
            ortoAdditional.Text = direc.AdditionalInfo;
            icdCode.Text = direc.IcdCode;

            // Month is zero-based here: 0 shows mn1 and 11 shows mn12, while any other value shows
            // no marker; the other markers keep their current visibility.
            var month = direc.Month + 1;
            switch (month)
            {
                case 1:
                    mn1.Visibility = Visibility.Visible;
                    break;
                case 2:
                    mn2.Visibility = Visibility.Visible;
                    break;
                case 3:
                    mn3.Visibility = Visibility.Visible;
                    break;
                case 4:
                    mn4.Visibility = Visibility.Visible;
                    break;
                case 5:
                    mn5.Visibility = Visibility.Visible;
                    break;
                case 6:
                    mn6.Visibility = Visibility.Visible;
                    break;
                case 7:
                    mn7.Visibility = Visibility.Visible;
                    break;
                case 8:
                    mn8.Visibility = Visibility.Visible;
                    break;
                case 9:
                    mn9.Visibility = Visibility.Visible;
                    break;
                case 10:
                    mn10.Visibility = Visibility.Visible;
                    break;
                case 11:
                    mn11.Visibility = Visibility.Visible;
                    break;
                case 12:
                    mn12.Visibility = Visibility.Visible;
                    break;
            }

            Sign.Text = direc.DoctorStamp;

            priDate.Text = direc.Date.ToString("dd.MM.yyyy r.");
        }
        public void SetPreview(PrintMonthlyDeliveryData direc, PrintSetting settings)
        {
            if (settings != null)
            {
                // Multiplying millimetres by 96 / 25.4 gives device-independent units, so 10 mm
                // becomes about 37.8; Thickness takes left, top, right, bottom, and null settings
                // keep the padding from XAML.
                flowDocument.PagePadding = new Thickness(settings.PrintLeftMargin * 96 / 25.4, settings.PrintTopMargin * 96 / 25.4, settings.PrintRightMargin * 96 / 25.4, settings.PrintBottomMargin * 96 / 25.4);
            }
            SetPreview(direc);
        }

    }
}
