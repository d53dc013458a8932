/*
 * Fills a two-page printable declaration form held in a WPF FlowDocument. SetDeclaration loads the
 * declaration by ID into a field and sets both page backgrounds from bitmap resources converted to
 * PNG streams. It then copies patient, guardian, reason, institute and staff data into the form's
 * labels and text blocks. The stored declaration is the only state shared between these steps, so
 * setDeclaration can run only after it has been loaded. Document exposes the form, which stays
 * unfilled until SetDeclaration is called.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using System.Drawing.Imaging;

using System.IO;

using CommonModule;
using NfzMessages.Commons;

using GabinetDAO.PatientDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetObjects.Base;
using GabinetDAO.Common;
using GabinetPrints;


namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for Declaration2018Doctor.xaml
    /// </summary>
    public partial class Declaration2018Doctor : UserControl
    {
        /// <summary>
        /// Declaration loaded by SetDeclaration; setDeclaration reads its ID, begin date, reason,
        /// declaration number and staff text.
        /// </summary>
        private GabinetDAO.UIObjects.Declaration _declObject;

        public Declaration2018Doctor()
        {
            InitializeComponent();
        }

        public void SetDeclaration(int declarationID)
        {
            // Must come before setDeclaration, which dereferences _declObject.
            _declObject = DeclarationsManager.GetDeclarationToEdit(declarationID);

            loadImages();

            setDeclaration();
        }

        /// <summary>
        /// Returns the flow document defined in the XAML, so fields filled by SetDeclaration appear
        /// in whatever prints it.
        /// </summary>
        public FlowDocument Document
        {
            get { return flowDocument; }
        }
              
        private void loadImages()
        {
            // Each page's resource bitmap is saved as PNG into a memory stream and rewound to
            // position 0 so BitmapImage reads it from the start; a stream left at its end would
            // give no image data.
            var ms = new MemoryStream();
            renneMex.Resources.Properties.Resources.DeklDocpage1.Save(ms, ImageFormat.Png);
            ms.Position = 0;

            var bi = new BitmapImage();
            bi.BeginInit();
            bi.StreamSource = ms;
            bi.EndInit();

            img1.Source = bi;

            // A new stream is used for page two because the first one is now the source of img1.
            ms = new MemoryStream();
            renneMex.Resources.Properties.Resources.DeklDocpage2.Save(ms, ImageFormat.Png);
            ms.Position = 0;

            bi = new BitmapImage();
            bi.BeginInit();
            bi.StreamSource = ms;
            bi.EndInit();

            img2.Source = bi;            
        }

        private void setDeclaration()
        {
            var patientData = DeclarationsManager.GetPatientDataToDeclaration(_declObject.DeclarationID);

            // A missing patient record stops the fill with an exception rather than producing an
            // empty form.
            if (patientData == null)
                throw new InvalidProgramException("Patient's data can;t be null in Declaration.XAML.cs.setDeclaration()");

            if (patientData.PatientEntitlements != null && patientData.PatientEntitlements.CurrentList.Any())
            {
                // Takes the first entitlement valid on the declaration's begin date; if none is
                // valid or it has no payer, the nfz boxes stay empty.
                var validEntitlement =
                    patientData.PatientEntitlements.CurrentList.FirstOrDefault(
                        ent => ent.isValid(_declObject.DeclBegin));

                if (validEntitlement != null && validEntitlement.Payer != null)
                    PrintsGenerator.SetText(validEntitlement.Payer.NameAbbSH, "nfz", spNfz, 2);
            }

            // The second argument is the length limit passed to the string extension for each
            // printed field.
            patientName.Content = GetString(patientData.Name, 22);
            patientSurname.Content = GetString(patientData.Surname, 38);

            // Box-based fields go through PrintsGenerator.SetText with a box count: 11 for PESEL,
            // 9 for phone and 12 for the assurance number.
            PrintsGenerator.SetText(patientData.Pesel, "pesel", spPESEL, 11);

            PrintsGenerator.SetText(patientData.Phone, "phone", spPhone, 9);

            PrintsGenerator.SetText(patientData.AssuranceNumber, "assurance", spAssurance, 12);

            //Birth date
            patientBirthDateDay.Content = GetString(patientData.BirthDate.Value.ToString("dd"), 15);
            patientBirthDateMonth.Content = GetString(patientData.BirthDate.Value.ToString("MM"), 15);
            patientBirthDateYear.Content = GetString(patientData.BirthDate.Value.ToString("yyyy"), 15);

            patientMaidenName.Content = GetString(patientData.MotherSurname, 22);

            // Guardian fields are filled only when a carer is linked; otherwise they keep their
            // XAML values.
            if (patientData.CarerIDX != null)
            {
                var guardian = PatientsManager.GetPatientToEdit(patientData.CarerIDX.Value);

                guardianName.Content = GetString(guardian.Name, 22);
                guardianSurname.Content = GetString(guardian.Surname, 38);

                guardianPhone.Content = GetString(guardian.Phone, 20);

                guardianAddressStreet.Content = GetString(guardian.Street, 29);

                // The slash is added only when a flat number exists, so house 12 with flat 3 gives
                // "12/3", and house 12 alone gives "12".
                guardianAddressHouseFlat.Content = GetString(guardian.HouseNumber, 4) + (string.IsNullOrEmpty(guardian.FlatNumber) ? "" : "/") + GetString(guardian.FlatNumber, 4);
                // The two postal code parts are joined with a hyphen and followed by a space and
                // the city, so "00" and "950" give "00-950 " plus the city.
                guardianAddressPostalCity.Content = GetString(guardian.PostalCodePart1, 2) + "-" + GetString(guardian.PostalCodePart2, 3) + " " + GetString(guardian.City, 31);
            }

            //Sex
            this.patientSexCircleK.Visibility = (patientData.Sex.ID == 3) ? Visibility.Visible : Visibility.Hidden;
            // Together with the line above, sex ID 3 shows circle K and ID 2 shows circle M; any
            // other ID leaves both hidden.
            this.patientSexCircleM.Visibility = (patientData.Sex.ID == 2) ? Visibility.Visible : Visibility.Hidden;

            //Patient address
            patientAddressStreet.Content = GetString(patientData.Street, 29);
            patientAddressHouseFlat.Content = GetString(patientData.HouseNumber, 4) + (string.IsNullOrEmpty(patientData.FlatNumber) ? "" : "/") + GetString(patientData.FlatNumber, 4);
            patientAddressPostalCity.Content = GetString(patientData.PostalCodePart1, 2) + "-" + GetString(patientData.PostalCodePart2, 3) + " " + GetString(patientData.City, 31);

            //Reason
            if (_declObject.ReasonID != null)
            {
                // IDs 1 to 4 each mark their own box plus the shared reason1 box, both on the page
                // fields and on their underscore copies; ID 22 marks reason2; any other ID marks
                // nothing.
                switch (_declObject.ReasonID.Value)
                {
                    case 1:
                        this.reason11.Text = this.reason1.Text = this.reason11_.Text = this.reason1_.Text = "X";
                        break;
                    case 2:
                        this.reason12.Text = this.reason1.Text = reason12_.Text = reason1_.Text = "X";
                        break;
                    case 3:
                        this.reason13.Text = this.reason1.Text = reason13_.Text = reason1_.Text = "X";
                        break;
                    case 4:
                        this.reason14.Text = this.reason1.Text = reason14_.Text = reason1_.Text = "X";
                        break;
                    case 22:
                        this.reason2.Text = reason2_.Text = "X";
                        break;
                }
            }

            fromDate3.Content = GetString(_declObject.DeclBegin.ToString("dd-MM-yyyy"), 15);

            InstituteStamp.Text = GabinetCurrent.InstituteNameToPrints.SplitLineToMultiline(70);
            InstituteAddress.Text = GabinetCurrent.InstituteAddressToPrints.SplitLineToMultiline(70);

            // The reason text is copied into both text blocks.
            this.ReasonText.Text = this.ReasonText_.Text = _declObject.ReasonText;


            // DeclNumber 1 marks the first pair of boxes and 2 the second; every other value, such
            // as 0 or 5, marks the third.
            switch (_declObject.DeclNumber)
            {
                case 1 :
                    first3.Text = "X";
                    first2.Text = "X";
                    break;
                case 2:
                    second3.Text = "X";
                    second2.Text = "X";
                    break;
                default:
                    third3.Text =  "X";
                    third2.Text =  "X";
                    break;
            }

            // The staff name calls the length extension directly, with a limit of 38.
            personelName.Text = _declObject.StaffText.GetString(38);
        }

        private string GetString(string str, int maxLength)
        {
            return str.GetString(maxLength);
        }

    }
}
