/*
 * Fills a printable nurse declaration form for one declaration. SetDeclaration loads the
 * declaration record into _declObject, then sets the two page background images, then copies
 * patient, guardian, reason, date, institute and staff data into the form's labels and text
 * blocks. setDeclaration reads _declObject, so it must run after the record is loaded, which is
 * the order SetDeclaration uses. Width-limited fields pass through getString, and boxed fields go
 * through PrintsGenerator.SetText with a box count. The filled form is exposed as a FlowDocument.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using CommonModule;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using System.Linq;
using GabinetObjects.Base;
using GabinetPrints;

namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for Declaration2018Nurse.xaml
    /// </summary>
    public partial class Declaration2018Nurse : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Declaration record loaded by SetDeclaration; it stays null until then.
        /// </summary>
        GabinetDAO.UIObjects.Declaration _declObject;
        public Declaration2018Nurse()
        {
            InitializeComponent();

        }

        public void SetDeclaration(int declarationID)
        {
            // Must come first, because setDeclaration reads DeclarationID, DeclBegin, ReasonID,
            // ReasonText, DeclNumber and StaffText from this object.
            _declObject = DeclarationsManager.GetDeclarationToEdit(declarationID);
            this.loadImages();
            this.setDeclaration();
        }

        /// <summary>
        /// Returns the flowDocument declared in XAML, which holds data only after SetDeclaration
        /// has run.
        /// </summary>
        public FlowDocument Document { get { return flowDocument; } }


        private void loadImages()
        {
            // Each page bitmap is saved as PNG bytes into memory and decoded as a WPF BitmapImage.
            // Position is reset to 0 so the decoder reads from the start, not from the end where
            // Save left it.
            MemoryStream stream = new MemoryStream();
            renneMex.Resources.Properties.Resources.DeklNursepage1.Save(stream, ImageFormat.Png);
            stream.Position = 0;
            BitmapImage im = new BitmapImage();
            im.BeginInit();
            im.StreamSource = stream;
            im.EndInit();
            img1.Source = im;

            MemoryStream stream2 = new MemoryStream();
            renneMex.Resources.Properties.Resources.DeklNursepage2.Save(stream2, ImageFormat.Png);
            stream2.Position = 0;
            BitmapImage im2 = new BitmapImage();
            im2.BeginInit();
            im2.StreamSource = stream2;
            im2.EndInit();
            img2.Source = im2;
        }


        private void setDeclaration()
        {
            PatientToEdit patInDecl = DeclarationsManager.GetPatientDataToDeclaration(_declObject.DeclarationID);
            // A missing patient stops the fill with an exception instead of producing an empty
            // form.
            if (patInDecl == null)
                throw new System.InvalidProgramException("Patient's data can;t be null in Declaration.XAML.cs.setDeclaration()");


            if (patInDecl.PatientEntitlements != null && patInDecl.PatientEntitlements.CurrentList.Any())
            {
                // The first entitlement valid on the declaration start date supplies the payer. If
                // none matches, or it has no Payer, the nfz boxes stay unfilled.
                var payer = patInDecl.PatientEntitlements.CurrentList
                    .FirstOrDefault(ent => ent.isValid(_declObject.DeclBegin));
                if (payer != null && payer.Payer != null)
                    PrintsGenerator.SetText(payer.Payer.NameAbbSH, "nfz", this.spNfz, 2);

            }

            patientName.Content = getString(patInDecl.Name, 22);
            patientSurname.Content = getString(patInDecl.Surname, 38);
            // The last SetText argument is the number of character boxes in that row, for example
            // 11 for spPESEL.
            PrintsGenerator.SetText(patInDecl.Pesel, "pesel", this.spPESEL, 11);
            PrintsGenerator.SetText(patInDecl.Phone, "phone", this.spPhone, 9);
            PrintsGenerator.SetText(patInDecl.AssuranceNumber, "assurance", this.spAssurance, 12);
            // BirthDate must have a value here. Day, month and year each go to their own label.
            patientBirthDateDay.Content = getString(patInDecl.BirthDate.Value.ToString("dd"), 15);
            patientBirthDateMonth.Content = getString(patInDecl.BirthDate.Value.ToString("MM"), 15);
            patientBirthDateYear.Content = getString(patInDecl.BirthDate.Value.ToString("yyyy"), 15);
            patientMaidenName.Content = getString(patInDecl.MotherSurname, 22);
            // Guardian fields are filled only when the patient has a carer; otherwise they keep
            // their XAML content.
            if (patInDecl.CarerIDX != null)
            {
                PatientToEdit carer = PatientsManager.GetPatientToEdit(patInDecl.CarerIDX.Value);
                guardianName.Content = getString(carer.Name, 22);
                guardianSurname.Content = getString(carer.Surname, 38);
                guardianPhone.Content = getString(carer.Phone, 20);
                guardianAddressStreet.Content = getString(carer.Street, 29);
                // The slash appears only when a flat number exists. House 12 with flat 3 gives
                // "12/3", and house 12 alone gives "12".
                guardianAddressHouseFlat.Content = getString(carer.HouseNumber, 4) + (string.IsNullOrEmpty(carer.FlatNumber) ? "" : "/") + getString(carer.FlatNumber, 4);
                guardianAddressPostalCity.Content = getString(carer.PostalCodePart1, 2) + "-" + getString(carer.PostalCodePart2, 3) + " " + getString(carer.City, 31);
            }
            // Only Sex ID 3 shows circle K, and only ID 2 shows circle M; any other ID hides both.
            patientSexCircleK.Visibility = (patInDecl.Sex.ID == 3) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            patientSexCircleM.Visibility = (patInDecl.Sex.ID == 2) ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
            patientAddressStreet.Content = getString(patInDecl.Street, 29);
            patientAddressHouseFlat.Content = getString(patInDecl.HouseNumber, 4) + (string.IsNullOrEmpty(patInDecl.FlatNumber) ? "" : "/") + getString(patInDecl.FlatNumber, 4);
            patientAddressPostalCity.Content = getString(patInDecl.PostalCodePart1, 2) + "-" + getString(patInDecl.PostalCodePart2, 3) + " " + getString(patInDecl.City, 31);
            if (_declObject.ReasonID != null)
            {
                // Each handled reason ID marks its own box. IDs 1, 2 and 4 also mark the shared
                // reason1 box. Every mark is written to both the plain and underscored text block,
                // and any other ID marks nothing.
                switch (_declObject.ReasonID.Value)
                {
                    case 22:
                        reason2_.Text = reason2.Text = "X";
                        break;
                    case 1:
                        reason11_.Text = reason11.Text = reason1.Text = reason1_.Text = "X";
                        break;
                    case 2:
                        reason12_.Text = reason12.Text = reason1.Text = reason1_.Text = "X";
                        break;
                    case 4:
                        reason14_.Text = reason14.Text = reason1.Text = reason1_.Text = "X";
                        break;
                }
            }
            fromDate3.Content = getString(_declObject.DeclBegin.ToString("dd-MM-yyyy"), 15);
            // The institute name and address are split into lines of at most 70 characters.
            InstituteStamp.Text = (GabinetCurrent.InstituteNameToPrints).SplitLineToMultiline(70);
            InstituteAddress.Text = (GabinetCurrent.InstituteAddressToPrints).SplitLineToMultiline(70);
            ReasonText.Text = ReasonText_.Text = _declObject.ReasonText;
            // DeclNumber 1 and 2 mark their own boxes, and any other value, such as 0 or 3, marks
            // the third.
            switch (_declObject.DeclNumber)
            {
                case 1:
                    first2.Text = first3.Text = "X";
                    break;
                case 2:
                    second2.Text = second3.Text = "X";
                    break;
                default:
                    third2.Text = third3.Text = "X";
                    break;
            }
            personelName.Text = this.getString(_declObject.StaffText, 38);
        }
        /// <summary>
        /// Passes the field's maximum length to CommonModule's GetString, so every width-limited
        /// label uses the same shortening rule.
        /// </summary>
        string getString(string str, int maxLength)
        {
            return CommonModule.StringExtensions.GetString(str, maxLength);
        }
    }
}
