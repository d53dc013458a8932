/*
 * Builds a printable two-page declaration from a stored declaration record, its patient and the
 * current institute. SetDeclaration is the entry point: it loads the record into _declObject, sets
 * both page images, then fills the form controls. Patient, guardian, payer and institute data go
 * into labels and text blocks, and fixed codes become "X" marks in the matching boxes. Callers
 * then read the filled Document for printing.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using renneMex.Resources.Properties;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.Common;
using GabinetObjects;
using GabinetDAO.PatientDataManagers;
using System.Drawing.Imaging;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects;
using AlneLin.Data;
using System.Linq;
using CommonModule;
using NfzMessages.Commons;
using GabinetPrints;

namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for Declaration2018Obstetrician.xaml
    /// </summary>
    public partial class Declaration2018Obstetrician : UserControl
    {
        /// <summary>
        /// Record loaded by SetDeclaration; setDeclaration reads it, so it must be set first.
        /// </summary>
        private GabinetDAO.UIObjects.Declaration _declObject;
        private string getString(string str, int maxLength)
        {
            // Passes maxLength on to the GetString extension, which keeps the calls below short.
            return str.GetString(maxLength);
        }
        public Declaration2018Obstetrician()
        {
            InitializeComponent();
        }
        public void SetDeclaration(int declarationID)
        {
            // Must run before setDeclaration, which reads DeclarationID, DeclBegin, ReasonID and
            // DeclNumber from this object.
            _declObject = DeclarationsManager.GetDeclarationToEdit(declarationID);
            loadImages();
            setDeclaration();
        }

        public FlowDocument Document
        {
            get { return flowDocument; }
        }

        // ładuje obrazy stron deklaracji
        private void loadImages()
        {
            // Both pages follow the same steps: save the resource bitmap to a PNG memory stream,
            // rewind it, and load it into a BitmapImage.
            MemoryStream ms = new MemoryStream();
            renneMex.Resources.Properties.Resources.DeklObstetritianpage1.Save(ms, ImageFormat.Png);
            // Rewind after Save; otherwise the decoder would start reading at the end of the
            // stream.
            ms.Position = 0;
            BitmapImage b = new BitmapImage();
            b.BeginInit();
            b.StreamSource = ms;
            b.EndInit();
            img1.Source = b;

            ms = new MemoryStream();
            renneMex.Resources.Properties.Resources.DeklObstetritianpage2.Save(ms, ImageFormat.Png);
            ms.Position = 0;
            b = new BitmapImage();
            b.BeginInit();
            b.StreamSource = ms;
            b.EndInit();
            img2.Source = b;
        }

        private void setDeclaration()
        {
            var patientToEdit = DeclarationsManager.GetPatientDataToDeclaration(_declObject.DeclarationID);

            if (patientToEdit == null)
            {
                // A declaration cannot be printed without its patient, so a missing patient stops
                // the fill with an exception.
                throw new InvalidProgramException("Patient's data can;t be null in Declaration.XAML.cs.setDeclaration()");
            }

            if (patientToEdit.PatientEntitlements != null && patientToEdit.PatientEntitlements.CurrentList.Any())
            {
                // Takes the first entitlement valid on the declaration start date. If none is
                // valid or it has no payer, the payer boxes stay empty.
                var entitlement = patientToEdit.PatientEntitlements.CurrentList.FirstOrDefault(ent => ent.isValid(_declObject.DeclBegin));
                if (entitlement != null && entitlement.Payer != null)
                {
                    PrintsGenerator.SetText(entitlement.Payer.NameAbbSH, "nfz", spNfz, 2);
                }
            }
            patientName.Content = getString(patientToEdit.Name, 22);
            patientSurname.Content = getString(patientToEdit.Surname, 38);

            PrintsGenerator.SetText(patientToEdit.Pesel, "pesel", spPESEL, 11);
            PrintsGenerator.SetText(patientToEdit.Phone, "phone", spPhone, 9);
            PrintsGenerator.SetText(patientToEdit.AssuranceNumber, "assurance", spAssurance, 12);
            
            patientBirthDateDay.Content = getString(((DateTime)patientToEdit.BirthDate).ToString("dd"), 15);
            patientBirthDateMonth.Content = getString(((DateTime)patientToEdit.BirthDate).ToString("MM"), 15);
            patientBirthDateYear.Content = getString(((DateTime)patientToEdit.BirthDate).ToString("yyyy"), 15);
            patientMaidenName.Content = getString(patientToEdit.MotherSurname, 22);

            // Guardian fields are filled only when the patient has a carer, and they use the
            // carer's own patient record.
            if (patientToEdit.CarerIDX.HasValue)
            {
                PatientToEdit ptemp = PatientsManager.GetPatientToEdit((int)patientToEdit.CarerIDX);
                guardianName.Content = getString(ptemp.Name, 22);
                guardianSurname.Content = getString(ptemp.Surname, 38);
                guardianPhone.Content = getString(ptemp.Phone, 20);
                guardianAddressStreet.Content = getString(ptemp.Street, 29);
                guardianAddressHouseFlat.Content = getString(ptemp.HouseNumber, 4) + (String.IsNullOrEmpty(ptemp.FlatNumber) ? "" : "/") + getString(ptemp.FlatNumber, 4);
                guardianAddressPostalCity.Content = getString(ptemp.PostalCodePart1, 2) + "-" + getString(ptemp.PostalCodePart2, 3) + " " + getString(ptemp.City, 31);
            }

            // Shows K only for sex ID 3 and M only for ID 2; any other ID hides both circles.
            patientSexCircleK.Visibility = (patientToEdit.Sex.ID == 3) ? Visibility.Visible : Visibility.Hidden;
            patientSexCircleM.Visibility = (patientToEdit.Sex.ID == 2) ? Visibility.Visible : Visibility.Hidden;


            patientAddressStreet.Content = getString(patientToEdit.Street, 29);
            // The slash appears only when there is a flat number: house "12" with flat "3" gives
            // "12/3", and house "12" with no flat gives "12".
            patientAddressHouseFlat.Content = getString(patientToEdit.HouseNumber, 4) + (String.IsNullOrEmpty(patientToEdit.FlatNumber) ? "" :"/") + getString(patientToEdit.FlatNumber,4);
            patientAddressPostalCity.Content = getString(patientToEdit.PostalCodePart1, 2) + "-" + getString(patientToEdit.PostalCodePart2, 3) + " " + getString(patientToEdit.City, 31);

            if (_declObject.ReasonID != null)
            {
                // Codes 1, 2 and 4 each mark their own box plus the shared reason1 box. Code 22
                // marks reason2. Any other code marks nothing. Each mark is repeated in the
                // underscored copy.
                switch ((int)_declObject.ReasonID)
                {
                    case 1: reason11.Text = reason1.Text = reason11_.Text = reason1_.Text = "X"; break;
                    case 2: reason12.Text = reason1.Text = reason12_.Text = reason1_.Text = "X"; break;
                    case 4: reason14.Text = reason1.Text = reason14_.Text = reason1_.Text = "X"; break;
                    case 22: reason2.Text = reason2_.Text = "X"; break;
                    default: break;
                }
            }
            fromDate3.Content = getString(_declObject.DeclBegin.ToString("dd-MM-yyyy"), 15);

            // Institute name and address are broken into lines of at most 70 characters to fit the
            // stamp area.
            InstituteStamp.Text = GabinetDAO.Common.GabinetCurrent.InstituteNameToPrints.SplitLineToMultiline(70);
            InstituteAddress.Text = GabinetDAO.Common.GabinetCurrent.InstituteAddressToPrints.SplitLineToMultiline(70);
            ReasonText.Text = ReasonText_.Text = _declObject.ReasonText;

            // DeclNumber 1 and 2 mark the first and second boxes. Every other value, including 0
            // or above 3, marks the third.
            switch (_declObject.DeclNumber)
            {
                case 1:
                    first3.Text = "X";
                    first2.Text = "X";
                    break;
                case 2:
                    second3.Text = "X";
                    second2.Text = "X";
                    break;
                default:              
                    third3.Text = "X";
                    third2.Text = "X";
                    break;
            }

            personelName.Text = getString(_declObject.StaffText, 38);
          

        }
    }
}
