/*
 * Fills a printable declaration form: SetDeclaration loads a declaration record by ID, draws two
 * embedded bitmap resources into image controls, then copies patient, correspondence address,
 * authorised person and staff data into labels. The declaration object is kept in a field that
 * every fill step reads, so it must be loaded before setDeclaration runs. The first letter of the
 * declaration type code picks which of three staff sections (L, P or O) is filled and has a box
 * marked. Text values pass through one helper with a per-field maximum length, and the filled
 * FlowDocument is exposed through Document.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using GabinetDAO.UIObjects;
using CommonModule;
using NfzMessages.Commons;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects.Patients;
using GabinetObjects.Base;
using GabinetDAO.DataManagers.PatientDataManagers;

namespace GabinetModule.UI.Controls.Prints
{
    /// <summary>
    /// Interaction logic for Declaration.xaml
    /// </summary>
    public partial class Declaration : UserControl
    {
        /// <summary>
        /// Declaration record set by SetDeclaration; setDeclaration and the three section fillers
        /// read its IDs, type code, staff text, start date and number from here.
        /// </summary>
        private GabinetDAO.UIObjects.Declaration _declObject;
        public Declaration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before Document is used. The record is fetched first because
        /// setDeclaration reads its DeclarationID and PersonID; the images do not depend on it.
        /// </summary>
        public void SetDeclaration(int declarationID)
        {
            _declObject = DeclarationsManager.GetDeclarationToEdit(declarationID);

            loadImages();

            setDeclaration();
        }

        /// <summary>
        /// Returns the FlowDocument defined in XAML, which holds data only after SetDeclaration has
        /// run.
        /// </summary>
        public FlowDocument Document
        {
            get { return flowDocument; }
        }

        #region Private methods
        /// <summary>
        /// konstruuje drukowany za??cznik 1 ( Deklaracja )
        /// </summary>
        private void loadImages()
        {
            // Each image is saved from a System.Drawing resource as PNG bytes in memory and then
            // decoded by a WPF BitmapImage.
            MemoryStream fstream = new MemoryStream();
            renneMex.Resources.Properties.Resources.d1.Save(fstream, System.Drawing.Imaging.ImageFormat.Png);
            // Rewinding is required: Save leaves the position at the end, where BitmapImage would
            // find nothing to read.
            fstream.Position = 0;
            BitmapImage bi = new BitmapImage();
            bi.BeginInit();
            bi.StreamSource = fstream;
            bi.EndInit();
            this.img1.Source = bi;

            MemoryStream fstream2 = new MemoryStream();
            renneMex.Resources.Properties.Resources.d2.Save(fstream2, System.Drawing.Imaging.ImageFormat.Png);
            fstream2.Position = 0;
            BitmapImage bi2 = new BitmapImage();
            bi2.BeginInit();
            bi2.StreamSource = fstream2;
            bi2.EndInit();
            this.img2.Source = bi2;

        }

        private void setDeclaration()
        {
            PatientToEdit data;

            // Patient data is fetched by the declaration's ID, not a patient ID; a null result is
            // treated as a program error and stops the fill.
            data = DeclarationsManager.GetPatientDataToDeclaration(this._declObject.DeclarationID);
            if (data == null)
                throw new InvalidProgramException("Patient's data can;t be null in Declaration.XAML.cs.setDeclaration()");

            //pacjent
            this.patientName.Content = getString(data.Name, 22);
            // The second getString argument is each field's maximum length, e.g. 11 for the PESEL
            // and 2 plus 3 for the two postal code parts.
            this.patientSurname.Content = getString(data.Surname, 38);
            this.patientPesel.Content = getString(data.Pesel, 11);
            this.patientAssurance.Content = getString(data.AssuranceNumber, 19);
            this.patientMaidenName.Content = getString(data.MotherSurname, 22);
            // Sex is printed as its letter with no length limit applied.
            this.patientSex.Content = data.Sex.Letter;
            this.patientAddressStreet.Content = getString(data.Street, 29);
            this.patientAddressHouse.Content = getString(data.HouseNumber, 4);
            this.patientAddressFlat.Content = getString(data.FlatNumber, 4);
            this.patientAddressPostal1.Content = getString(data.PostalCodePart1, 2);
            this.patientAddressPostal2.Content = getString(data.PostalCodePart2, 3);
            this.patientAddressCity.Content = getString(data.City, 31);
            // A missing commune prints as an empty string instead of dereferencing null.
            this.patientAddressCommune.Content = getString(data.Commune == null ? string.Empty : data.Commune.Name, 28);
            // The "+48" prefix is removed before the 10-character limit, so "+48" followed by nine
            // digits leaves just the nine digits.
            this.patientPhone2.Content = getString(data.Phone.Replace("+48", ""), 10);
            
            // korespondencyjny
            if (!data.OneAddress)
            {
                // A separate correspondence address is printed only when OneAddress is false;
                // otherwise every correspondence label is blanked so no second address appears.
                this.patientForwAddressStreet.Content = getString(data.StreetForw, 29);
                this.patientForwAddressHouse.Content = getString(data.HouseNumberForw, 4);
                this.patientForwAddressFlat.Content = getString(data.FlatNumberForw, 4);
                this.patientForwAddressPostal1.Content = getString(data.PostalCodePart1Forw, 2);
                this.patientForwAddressPostal2.Content = getString(data.PostalCodePart2Forw, 3);
                this.patientForwAddressCity.Content = getString(data.CityForw, 31);
                this.patientForwAddressCommune.Content = getString(data.CommuneForw == null ? string.Empty : data.CommuneForw.Name, 28);
                // The correspondence phone box takes CellPhone, not Phone.
                this.patientForwPhone2.Content = getString(data.CellPhone, 10);
            }
            else
            {
                this.patientForwAddressStreet.Content = string.Empty;
                this.patientForwAddressHouse.Content = string.Empty;
                this.patientForwAddressFlat.Content = string.Empty;
                this.patientForwAddressPostal1.Content = string.Empty;
                this.patientForwAddressPostal2.Content = string.Empty;
                this.patientForwAddressCity.Content = string.Empty;
                this.patientForwAddressCommune.Content = string.Empty;
                this.patientForwPhone2.Content = string.Empty;
            }

            //osoba upowa?n. do odb. inform
            if (this._declObject.PersonID > 0)
            {
                // A positive PersonID links an authorised person, looked up through the patient
                // manager and printed with PESEL, name and birth date.
                var person = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.GetSearchPatientByID(this._declObject.PersonID);
                this.patientPersonPesel.Content = getString(person.Pesel, 11);
                this.patientPersonName.Content = getString(person.Name, 16);
                this.patientPersonSurName.Content = getString(person.Surname, 24);
                // "dd" and "MM" give two digits each, e.g. day 5 becomes "05"; the year is printed
                // in full.
                this.patientPersonDay.Content = person.BirthDate.Value.ToString("dd");
                this.patientPersonMonth.Content = person.BirthDate.Value.ToString("MM");
                this.patientPersonYear.Content = person.BirthDate.Value.Year.ToString();
            }
            else
            {
                // Labels are cleared, birth date included, so a reused control does not keep an
                // earlier declaration's person.
                this.patientPersonPesel.Content = string.Empty;
                this.patientPersonName.Content = string.Empty;
                this.patientPersonSurName.Content = string.Empty;
                this.patientPersonDay.Content = string.Empty;
                this.patientPersonMonth.Content = string.Empty;
                this.patientPersonYear.Content = string.Empty;
            }


            // dane deklaracji
            if (this._declObject.DeclarationTypeObject.Code.StartsWith("L"))
            {
                // lekarz
                loadDoctorDecl();
            }

            // The three prefix checks are independent, but a code starts with only one letter, so
            // at most one section is filled; a code starting with any other letter fills none.
            if (this._declObject.DeclarationTypeObject.Code.StartsWith("P"))
            {
                // pielegniarki
                loadNurseDecl();
            }

            if (this._declObject.DeclarationTypeObject.Code.StartsWith("O"))
            {
                // polozne
                loadMidwifeDecl();
            }
        }

        private void loadDoctorDecl()
        {
            // Staff text is limited to 38 characters, and the start date is split into day, month
            // and year boxes.
            this.doctorName.Content = getString(this._declObject.StaffText, 38);

            this.doctorDateDay.Content = this._declObject.DeclBegin.ToString("dd");
            this.doctorDateMonth.Content = this._declObject.DeclBegin.ToString("MM");
            this.doctorDateYear.Content = this._declObject.DeclBegin.Year.ToString();

            // DeclNumber 1 marks box 1; 2 and every other value mark box 3.
            switch (this._declObject.DeclNumber)
            {
                case 1:
                    this.doctorDecl1.Content = "X";
                    break;

                case 2:
                    this.doctorDecl3.Content = "X";
                    break;
                
                default:
                    this.doctorDecl3.Content = "X";
                    break;
            }
        }

        private void loadNurseDecl()
        {
            // Same layout and DeclNumber mapping as the doctor section, written to the nurse
            // labels.
            this.nurseName.Content = getString(this._declObject.StaffText, 38);


            this.nurseDateDay.Content = this._declObject.DeclBegin.ToString("dd");
            this.nurseDateMonth.Content = this._declObject.DeclBegin.ToString("MM");
            this.nurseDateYear.Content = this._declObject.DeclBegin.Year.ToString();

            switch (this._declObject.DeclNumber)
            {
                case 1:
                    this.nurseDecl1.Content = "X";
                    break;

                case 2:
                    this.nurseDecl3.Content = "X";
                    break;
                
                default:
                    this.nurseDecl3.Content = "X";
                    break;
            }

        }


        /// <summary>
        /// Same layout and DeclNumber mapping again, written to the labels with the nurse2 prefix.
        /// </summary>
        private void loadMidwifeDecl()
        {
            this.nurse2Name.Content = getString(this._declObject.StaffText, 38);

            this.nurse2DateDay.Content = this._declObject.DeclBegin.ToString("dd");
            this.nurse2DateMonth.Content = this._declObject.DeclBegin.ToString("MM");
            this.nurse2DateYear.Content = this._declObject.DeclBegin.Year.ToString();

            switch (this._declObject.DeclNumber)
            {
                case 1:
                    this.nurse2Decl1.Content = "X";
                    break;

                case 2:
                    this.nurse2Decl3.Content = "X";
                    break;
                
                default:
                    this.nurse2Decl3.Content = "X";
                    break;

            }

        }

        /// <summary>
        /// Single wrapper over the GetString extension, so every field's length limit goes through
        /// one call.
        /// </summary>
        private string getString(string str, int maxLength)
        {
            return str.GetString(maxLength);
        }
        #endregion
    }
}
