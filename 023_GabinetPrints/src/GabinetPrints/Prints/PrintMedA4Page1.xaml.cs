/*
 * Fills the first page of an A4 medical-supply order from PrintMedDeliveryData: unit lines,
 * patient details, product code and name, far and near eyeglass values, prescription months, side
 * marks, the doctor's stamp and the date. The two-argument SetPreview first applies the printer
 * margins from PrintSetting to the page padding, then calls the one-argument form, which fills
 * every field.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;

namespace GabinetPrints.Prints
{
    /// <summary>
    ///     Interaction logic for PrintMedA4.xaml
    /// </summary>
    public partial class PrintMedA4Page1
    {
        public PrintMedA4Page1()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintMedDeliveryData direc)
        {
            // Unit is split on newlines and regrouped into rows of comma-joined entries. Each row
            // takes Count / 3 entries, and the first Count % 3 rows take one extra. With 7
            // entries, trojki is 2 and reszta is 1, which gives rows of 3, 2 and 2. With fewer
            // than 3 entries trojki starts at 0, goes negative and never reaches 0 again, so all
            // entries end up in one row that is written after the loop.
            var liczba = direc.Unit.Split("\n".ToCharArray()).ToList();
            var trojki = liczba.Count / 3;
            int reszta = liczba.Count % 3;
            this.unit.Text = string.Empty;
            string tmp = string.Empty;
            for (int i = 0; i < liczba.Count; i++)
            {
                if (string.IsNullOrEmpty(tmp))
                {
                    tmp = liczba[i];
                }
                else
                {
                    tmp += ", " + liczba[i];
                }
                trojki--;
                if (trojki == 0)
                {
                    if (reszta > 0)
                    {
                        // This also advances i, so the loop does not visit the extra entry again.
                        tmp += ", " + liczba[++i];
                        reszta--;
                    }
                    trojki = liczba.Count / 3;
                    this.unit.Text += tmp + "\r\n";
                    tmp = string.Empty;
                }
            }
            // Writes out the last row, which gets no trailing line break.
            if (!string.IsNullOrEmpty(tmp))
            {
                this.unit.Text += tmp;
            }

            patPesel.Text = direc.PatientPesel;
            patSurnameName.Text = string.Format("{0} {1}", direc.PatientFirstName, direc.PatientSurname);
            patTranscode.Text = direc.PatientTranscode;
            patCity.Text = direc.PatientCity;
            patStreet.Text = direc.PatientStreet;
            patHouse.Text = direc.PatientHouseNumber;
            patFlat.Text = direc.PatientFlatNumber;

            ortoCode.Text = direc.Code.Replace("-", " ");
            IcdCode.Text = direc.IcdCode;
            ortoNumber.Text = direc.NumberOfParts;
            // Names longer than 290 characters are cut to 290 and given an ellipsis.
            ortoName.Text = direc.Name.Length > 290 ? direc.Name.Substring(0, 290) + "..." : direc.Name;
            ortoAdditional.Text = direc.AdditionalInfo;
            farRightAxis.Text = direc.FarRightOs;
            farRightCyl.Text = direc.FarRightCylinder;
            farRightPrism.Text = direc.FarRightPrism;
            farRightSphere.Text = direc.FarRightSphere;
            farLeftAxis.Text = direc.FarLeftOs;
            farLeftCyl.Text = direc.FarLeftCylinder;
            farLeftPrism.Text = direc.FarLeftPrism;
            farLeftSphere.Text = direc.FarLeftSphere;
            farDistance.Text = direc.FarDistance;
            nearRightAxis.Text = direc.NearRightOs;
            nearRightCyl.Text = direc.NearRightCylinder;
            nearRightPrism.Text = direc.NearRightPrism;
            nearRightSphere.Text = direc.NearRightSphere;
            nearLeftAxis.Text = direc.NearLeftOs;
            nearLeftCyl.Text = direc.NearLeftCylinder;
            nearLeftPrism.Text = direc.NearLeftPrism;
            nearLeftSphere.Text = direc.NearLeftSphere;
            nearDistance.Text = direc.NearDistance;

            //Prescription for monthly
            if (direc.isMonthly && direc.MonthNew.Count > 0)
            {
                // Month numbers outside 1 to 12 are dropped. The fixed year and day are there only
                // to build a date, and four or more M's give the full month name in the current
                // culture.
                var months = direc.MonthNew.Where(m => m <= 12 && m > 0).Select(month => new DateTime(2016, month, 1).ToString("MMMMMMMMMMMMMMMM", CultureInfo.CurrentCulture)).ToArray();
                monthTb.Text = string.Join(", ", months);
            }
            else
            {
                monthTb.Text = "";
            }


            right.Text = direc.IsRightSide ? "X" : string.Empty;
            left.Text = direc.IsLeftSide ? "X" : string.Empty;
            none.Text = direc.IsBothSides ? "X" : string.Empty;

            Sign.Text = direc.DoctorStamp;

            // The dots and the trailing r are not format specifiers, so they are copied as they
            // are after the day, month and year.
            priDate.Text = direc.Date.ToString("dd.MM.yyyy r.");
        }

        public void SetPreview(PrintMedDeliveryData direc, PrintSetting settings)
        {
            if (settings != null)
            {
                // Margins are converted from millimetres to WPF's 1/96-inch units, so 10 mm
                // becomes 10 * 96 / 25.4 ≈ 37.8. With null settings the padding defined in XAML
                // stays in place.
                flowDocument.PagePadding = new Thickness(
                    settings.PrintLeftMargin * 96d / 25.4,
                    settings.PrintTopMargin * 96d / 25.4,
                    settings.PrintRightMargin * 96d / 25.4,
                    settings.PrintBottomMargin * 96d / 25.4);
            }

            SetPreview(direc);
        }
    }
}
