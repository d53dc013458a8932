/*
 * Fills the PrintOrtoA4Page1 WPF user control from a PrintOrtoDeliveryData object. The
 * two-argument SetPreview turns the millimetre margins from PrintSetting into page padding, then
 * calls the one-argument overload. That overload packs the unit entries into three comma-joined
 * rows and copies the patient, item, far and near values into their boxes. It also splits the code
 * on dashes and sets X marks for duration and side. Boxes a call does not set keep their earlier
 * text.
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
    /// Interaction logic for PrintOrtoA4Page1.xaml
    /// </summary>
    public partial class PrintOrtoA4Page1 : UserControl
    {
        public PrintOrtoA4Page1()
        {
            InitializeComponent();
        }

        public void SetPreview(PrintOrtoDeliveryData direc)
        {
            // Same packing as the monthly print, but into three rows. Each row takes Count / 3
            // lines (at least one), and with three or more lines the first Count % 3 rows take
            // one more. With 5 lines the rows are "a, b",
            // "c, d", "e".
            var list = direc.Unit.Split('\n').ToList();
            // With fewer than three entries Count / 3 is 0, so Math.Max keeps one entry per row.
            // rest is forced to 0 there too: with a single entry, rest would be 1 and the ++i read
            // would go past the end of the list.
            int linesBefore = Math.Max(list.Count / 3, 1);
            int rest = list.Count < 3 ? 0 : list.Count() % 3;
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

                // An exact zero test is enough because the counter starts at one or more and is
                // reset after every row.
                if (linesBefore == 0)
                {
                    if (rest > 0)
                    {
                        // ++i consumes the extra entry, so the loop does not add it a second time.
                        line += ", " + list[++i];
                        --rest;
                    }
                    linesBefore = Math.Max(list.Count / 3, 1);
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

            // "A-B" fills the first two boxes and leaves the third as it was; parts after the
            // third are not shown.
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
            // Names longer than 110 characters are cut to their first 110 with "..." added, so the
            // box shows at most 113 characters.
            ortoName.Text = direc.Name.Length > 110 ? direc.Name.Substring(0, 110) + "..." : direc.Name;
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

            icdCode.Text = direc.IcdCode;

            // Exactly one of these two boxes gets an X: permament when IsPermament is true,
            // temporary otherwise.
            permament.Text = direc.IsPermament ? "X" : string.Empty;
            temporary.Text = direc.IsPermament ? string.Empty : "X";

            // The three side flags are read on their own, so several boxes or none can be marked;
            // IsBothSides marks the box named none.
            right.Text = direc.IsRightSide ? "X" : string.Empty;
            left.Text = direc.IsLeftSide ? "X" : string.Empty;
            none.Text = direc.IsBothSides ? "X" : string.Empty;

            Sign.Text = direc.DoctorStamp;

            // Two-digit day and month and a four-digit year, followed by the literal " r.".
            priDate.Text = direc.Date.ToString("dd.MM.yyyy r.");
        }
        public void SetPreview(PrintOrtoDeliveryData direc, PrintSetting settings)
        {
            if (settings != null)
            {
                // Millimetres times 96 / 25.4 give device-independent units, so 20 mm becomes
                // about 75.6; null settings keep the padding from XAML.
                flowDocument.PagePadding = new Thickness(settings.PrintLeftMargin * 96 / 25.4, settings.PrintTopMargin * 96 / 25.4, settings.PrintRightMargin * 96 / 25.4, settings.PrintBottomMargin * 96 / 25.4);
            }
            SetPreview(direc);
        }
    }
}
