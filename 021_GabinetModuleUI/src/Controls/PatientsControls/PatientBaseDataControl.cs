/*
 * Edits a patient's base data and hosts the per-topic editors shown on the navigator's pages. The
 * constructor tags each page with a ControlType, and SetCurrentPage builds that page's child
 * control the first time the page is selected and stores it in ul. InitializePatient copies
 * PatientEditObject into the fields and hands it to the child controls already built. ReadPatient
 * copies the fields back, and GetValidationErrors gathers this control's errors and those of the
 * built children. initializeDelegates publishes lambdas on Delegates so other code can read the
 * unsaved values in the fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.Managers;
using Validators_MP;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.PatientsControls
{
    public partial class PatientBaseDataControl : PatientBaseControl
    {
        #region Public
        public PatientBaseDataControl()
        {
            InitializeComponent();

            // The designer stores a fixed calendar "today", so it is reset to the moment the
            // control is created.
            deathDateTimePicker.CalendarTodayDate = DateTime.Now;

            // SetCurrentPage casts each page's Tag to ControlType and GetControl maps it to a
            // control class, so every page needs one of these tags.
            contactPage.Tag = ControlType.PatientAddressControl;
            idPage.Tag = ControlType.PatientFileDataControl;
            entitlementsPage.Tag = ControlType.PatientEntitlements;
            baseAddPage.Tag = ControlType.PatientAdditionalData;
            prescDataPage.Tag = ControlType.PatientPrescriptionsDataControl;
            
            // The designer selects index 2 (idPage), so switching to contactPage normally raises
            // SelectedPageChanged, which builds the page. If contactPage is already selected no
            // event fires, so the page is built directly.
            if (basicNavigator.SelectedPage != contactPage)
            {
                basicNavigator.SelectedPage = contactPage;
            }
            else
            {
                SetCurrentPage();
            }
        }

        public void initializeDelegates()
        {
            // This runs on every InitializePatient, so the handler is removed before it is added
            // again to keep a single subscription.
            GlobalEvents.OnPatientComponentRequested -= GlobalEvents_OnPatientComponentRequested;
            GlobalEvents.OnPatientComponentRequested += GlobalEvents_OnPatientComponentRequested;

            // When the file number box is hidden because numbers are generated automatically, the
            // value comes from the edited object instead of the empty box.
            Delegates.GetPatientFileIDFromEdit = () =>
            {
                return patientIDTextBox.Visible ? patientIDTextBox.Text : PatientEditObject.FileID;
            };

            Delegates.GetPatientNameFromEdit = () =>
            {
                return nameTextBox.Text;
            };

            Delegates.GetPatientBirthDateFromEdit = () =>
            {
                return birthDateTimePicker.Checked ? birthDateTimePicker.Value : (DateTime?)null;
            };

            Delegates.GetPatientDeathDateFromEdit = () =>
            {
                return deathDateTimePicker.Checked ? deathDateTimePicker.Value : (DateTime?)null;
            };

            Delegates.GetPatientSurnameFromEdit = () =>
            {
                return surnameTextBox.Text;
            };

            Delegates.GetPatientPeselFromEdit = () =>
            {
                return peselTextBox.Text;
            };

            // This returns the PESEL text, the same as GetPatientPeselFromEdit.
            Delegates.GetPatientIdientifierFromEdit = () =>
            {
                return peselTextBox.Text;
            };

            Delegates.GetPatientSexFromEdit = () =>
            {
                return sexesComboBox.SelectedSex;
            };

            Delegates.GetPatientSearchResultFromEdit = getPatientSearchResult;

            Delegates.GetPatientIsInfantFromEdit = () =>
            {
                return infantCheckBox.Checked;
            };

            Delegates.GetPatientEntitlementsFromEdit = () =>
            {
                return PatientEditObject.PatientEntitlements.CurrentList;
            };

            Delegates.GetPatientCarerFromEdit = () =>
            {
                // A missing CarerIDX, or one of zero or less, counts as no carer. Otherwise the
                // carer is looked up by ID on each call.
                return PatientEditObject.CarerIDX == null || PatientEditObject.CarerIDX <= 0 ? null : PatientsManager.GetSearchPatientByID(PatientEditObject.CarerIDX.Value);
            };

            Delegates.HasPatientForeignerData = () =>
            {
                string pesel = Delegates.GetPatientPeselFromEdit();

                // Gives true only for a patient without a PESEL whose document country is set and
                // is not "PL". The patient must also have a payer NIP and an identifier of type
                // "t" or a saved one (Id > 0) of type "d". Because && binds tighter than ||, a "t"
                // identifier counts even when unsaved. For example, country "DE", empty PESEL, a
                // new "T" identifier and a NIP gives true.
                if (PatientEditObject.CountryIssuingDocument != null && PatientEditObject.CountryIssuingDocument.Code != "PL" && string.IsNullOrEmpty(pesel))
                {
                    if (PatientEditObject.Idientifiers.Any(d => (d.Id > 0 && d.SsnType.Code.ToLower() == "d") || d.SsnType.Code.ToLower() == "t") && !string.IsNullOrEmpty(PatientEditObject.PayerNip))
                    {
                        return true;
                    }
                }

                return false;
            };
        }

        public override void ClearPatient()
        {
            base.ClearPatient();
            // Only pages that have been opened have a control in ul, so unopened pages are not
            // cleared.
            foreach (PatientBaseControl control in ul.Values)
                control.ClearPatient();
        }

        public override List<string> GetValidationErrors()
        {
            List<string> errors = new List<string>();

            //Name
            if (string.IsNullOrEmpty(nameTextBox.Text))
                errors.Add("Niepoprawne imię");

            //Surname
            if (string.IsNullOrEmpty(surnameTextBox.Text))
                errors.Add("Niepoprawne nazwisko");

            // An infant is checked by age and carer instead of by PESEL, which stays disabled
            // while the box is ticked.
            if (infantCheckBox.Checked)
            {
                bool tooOldForInfant = false;
                if (birthDateTimePicker.Checked)
                {
                    DateTime birthDate = birthDateTimePicker.Value;
                    // Three calendar months are added to the birth date. A child born five months
                    // ago gets a date two months in the past, so the error is added. An unticked
                    // birth date skips the age check.
                    if (birthDate.AddMonths(3) < DateTime.Now)
                    {
                        errors.Add("Tylko dzieci poniżej 3-go miesiąca życia mogą być oznaczone jako noworodki");
                        tooOldForInfant = true;
                    }
                }

                // The carer is required only when NFZ is in use, and not when the age error was
                // already reported.
                if (!tooOldForInfant && CommonGabinetSettings.UseNfz)
                {
                    // Without the delegate the stored CarerIDX is checked directly. With it, the
                    // lookup result is checked, so a CarerIDX of zero or less also fails.
                    if (Delegates.GetPatientCarerFromEdit == null)
                    {
                        if (!PatientEditObject.CarerIDX.HasValue)
                        {
                            errors.Add("Dla dzieci poniżej 3 miesięcy nieposiadających numeru PESEL konieczne jest wybranie opiekuna");
                        }
                    }
                    else
                        if (Delegates.GetPatientCarerFromEdit() == null)
                        {
                            errors.Add("Dla dzieci poniżej 3 miesięcy nieposiadających numeru PESEl konieczne jest wybranie opiekuna");
                        }
                }
            }
            else
            {
                //pesel
                if (!PeselValidator.IsCorrectPeselNumber(peselTextBox.Text, true))
                    errors.Add("Niepoprawny numer pesel");
            }

            // The file number is checked only when users type it. The edited patient's PatientD is
            // passed to the lookup along with the institute.
            if (!GabinetCurrent.CurrentInstitute.AutoGeneratePatients)
            {
                //PatientID
                if (string.IsNullOrEmpty(patientIDTextBox.Text))
                    errors.Add("Niepoprawny numer kartoteki");

                //PatientFileID exists
                if (PatientsManager.ExisitsFileID(patientIDTextBox.Text, GabinetCurrent.CurrentInstituteID, PatientEditObject.PatientD))
                    errors.Add("Podany numer kartoteki istnieje już w bazie");
            }


            // Child errors are added after this control's errors. Children whose page was never
            // opened are not checked.
            foreach (PatientBaseControl control in ul.Values)
            {
                List<string> controlErrors = control.GetValidationErrors();
                if (controlErrors != null && controlErrors.Count > 0)
                {
                    errors.AddRange(controlErrors);
                }
            }

            return errors;
        }

        public override void InitializePatient()
        {
            // Runs first so the published delegates read this control's fields for the patient
            // being loaded.
            initializeDelegates();

            //PatientFileID settings
            if (GabinetCurrent.CurrentInstitute != null)
            {
                // Unlike the other uses, a null CurrentInstitute is tolerated here and leaves the
                // visibility as it was.
                patientIDTextBox.Visible = !GabinetCurrent.CurrentInstitute.AutoGeneratePatients;
                patientIDLabel.Visible = !GabinetCurrent.CurrentInstitute.AutoGeneratePatients;
            }

            //Name
            nameTextBox.Text = PatientEditObject.Name;
            //IsActive
            activePatientCheckBox.Checked = PatientEditObject.IsActive;
            //MotherName
            motherNameTextBox.Text = PatientEditObject.MotherName;
            //FatherName
            fatherNameTextBox.Text = PatientEditObject.FatherName;
            //Surname
            surnameTextBox.Text = PatientEditObject.Surname;
            //MotherSurname
            motherSurnameTextBox.Text = PatientEditObject.MotherSurname;
            //Pesel
            peselTextBox.Text = PatientEditObject.Pesel;
            //Sex
            if (PatientEditObject.Sex == null)
                PatientEditObject.Sex = SexesManager.GetByID(1);
            // Setting the PESEL text above runs peselTextBox_TextChanged, which can set sex and
            // birth date from the number. The stored values assigned here and below overwrite
            // those derived ones. A missing sex is defaulted on the edit object itself, not only
            // in the combo.
            sexesComboBox.SelectedSex = PatientEditObject.Sex;
            //BirthDate
            birthDateTimePicker.Value = PatientEditObject.BirthDate ?? DateTime.Now.Date;
            // A missing date still shows today, but the unticked checkbox makes ReadPatient and
            // the date delegates return null.
            birthDateTimePicker.Checked = PatientEditObject.BirthDate != null;
            //BirthPlace
            birthPlaceTextBox.Text = PatientEditObject.BirthPlace;
            //IsInfant
            infantCheckBox.Checked = PatientEditObject.IsInfant;
            //DeathDate
            deathDateTimePicker.Value = PatientEditObject.DeathDate ?? DateTime.Now.Date;
            // Same pattern as the birth date: today is shown but left unticked, so a missing death
            // date stays null.
            deathDateTimePicker.Checked = PatientEditObject.DeathDate != null;
            //PatientID
            patientIDTextBox.Text = PatientEditObject.FileID;
            //Blood group
            bloodGroupCombo.SelectedBloodGroup = PatientEditObject.BloodGroup;

            // Only children already built receive the patient. Children created later get it
            // through CheckPatient in SetCurrentPage.
            foreach (PatientBaseControl control in ul.Values)
            {
                control.SetPatient(PatientEditObject);
            }

            // Always returns the view to the contact page, building it directly if it is already
            // selected.
            if (basicNavigator.SelectedPage != contactPage)
            {
                basicNavigator.SelectedPage = contactPage;
            }
            else
            {
                SetCurrentPage();
            }
        }

        public override void ReadPatient()
        {
            PatientEditObject.Name = nameTextBox.Text;

            PatientEditObject.Surname = surnameTextBox.Text;

            PatientEditObject.IsActive = activePatientCheckBox.Checked;

            PatientEditObject.FatherName = fatherNameTextBox.Text;

            PatientEditObject.Pesel = peselTextBox.Text;

            PatientEditObject.MotherName = motherNameTextBox.Text;

            PatientEditObject.MotherSurname = motherSurnameTextBox.Text;

            PatientEditObject.Sex = sexesComboBox.SelectedSex;

            PatientEditObject.IsInfant = infantCheckBox.Checked;

            // An unticked picker is saved as null whatever date it shows.
            PatientEditObject.BirthDate = birthDateTimePicker.Checked ? birthDateTimePicker.Value : (DateTime?)null;

            PatientEditObject.BirthPlace = birthPlaceTextBox.Text;

            PatientEditObject.DeathDate = deathDateTimePicker.Checked ? deathDateTimePicker.Value : (DateTime?)null;

            // Automatically generated file numbers are kept as they are, never replaced by the
            // hidden box.
            if (!GabinetCurrent.CurrentInstitute.AutoGeneratePatients)
            {
                PatientEditObject.FileID = patientIDTextBox.Text;
            }

            PatientEditObject.BloodGroup = bloodGroupCombo.SelectedBloodGroup;

            foreach (PatientBaseControl control in ul.Values)
            {
                // Children whose PatientEditObject is still null are skipped, so they cannot write
                // into a missing object.
                if (control.PatientEditObject != null)
                {
                    control.ReadPatient();
                }
            }
        }
        #endregion

        #region Private
        private void GlobalEvents_OnPatientComponentRequested(Delegates.PatientView patientView)
        {
            switch (patientView)
            {
                #region case's

                // Only the Rights view is handled, and it opens the prescription data page. Other
                // views are ignored.
                case Delegates.PatientView.Rights:
                    basicNavigator.SelectedPage = prescDataPage;
                    break;
                #endregion
            }
        }
        private void peselTextBox_TextChanged(object sender, EventArgs e)
        {
            // The tenth digit (index 9) decides sex by parity. If it is 4, it is even and
            // SelectedSexID becomes 3; if it is 7, it becomes 2. The birth date is applied only
            // when it can be derived, and its checkbox is left unchanged.
            if (PeselValidator.IsCorrectPeselNumber(peselTextBox.Text, false))
            {
                //Sex
                bool sex = (short.Parse(peselTextBox.Text.Substring(9, 1)) % 2) == 0;
                sexesComboBox.SelectedSexID = sex ? 3 : 2;
                //BirthDate
                DateTime? birthDate = CommonMethods.GetDateFromPesel(peselTextBox.Text);
                if (birthDate != null)
                {
                    birthDateTimePicker.Value = birthDate.Value;
                }
            }
            // Data-changed is raised for every edit, including incomplete or invalid numbers.
            raiseDataChanged();
        }
        private void nTextBox_TextChanged(object sender, EventArgs e)
        {
            // The file number is exempt from title casing and does not raise data-changed.
            if (sender == patientIDTextBox) return;

            if (sender is renneMex.Controls.Controls.DefaultTextBox)
            {
                renneMex.Controls.Controls.DefaultTextBox textBox = (renneMex.Controls.Controls.DefaultTextBox)sender;
                int oldSelStart = textBox.SelectionStart;
                // TextInfo.ToTitleCase capitalises each word and lowercases the rest, except words
                // written fully in capitals, so "jan kowalski" becomes "Jan Kowalski". The caret
                // is restored because assigning Text moves it. Combos, checkboxes and pickers
                // share this handler but skip the conversion.
                textBox.Text = System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(textBox.Text);
                textBox.SelectionStart = oldSelStart;
            }
            raiseDataChanged();
        }

        private void infantCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking infant locks PESEL entry, and GetValidationErrors then skips the PESEL
            // check.
            peselTextBox.Enabled = !infantCheckBox.Checked;
        }

        private void basicNavigator_SelectedPageChanged(object sender, EventArgs e)
        {
            SetCurrentPage();
        }

        private void SetCurrentPage()
        {
            try
            {
                basicNavigator.SuspendLayout();
                // A page whose Tag is not a known ControlType makes GetControl throw, which the
                // catch below logs and reports.
                ControlType ct = (ControlType)basicNavigator.SelectedPage.Tag;

                // A page's control is created only once. Later visits reuse it and keep its edits.
                if (!ul.ContainsKey(ct))
                {
                    ul.Add(ct, GetControl(ct));
                    ul[ct].Dock = DockStyle.Fill;
                    basicNavigator.SelectedPage.Controls.Clear();
                    basicNavigator.SelectedPage.Controls.Add(ul[ct]);
                }

                // Runs on every visit, including the first, with the current edit object.
                CheckPatient(ul[ct], PatientEditObject);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PatientBaseDataControl.basicNavigator_SelectedPageChanged()");
                MpMessageBox.Show("Wystąpił błąd aplikacji!. Zamknij i uruchom ponownie moduł Gabinet");
            }
            finally
            {
                // In finally, so layout resumes even after a failure.
                basicNavigator.ResumeLayout(true);
            }
        }

        private PatientSearchResult getPatientSearchResult()
        {
            // Builds the result from the unsaved fields; the file number is taken from the edited
            // object when it is generated automatically.
            return new PatientSearchResult()
            {
                FileID = GabinetCurrent.CurrentInstitute.AutoGeneratePatients ? PatientEditObject.FileID : patientIDTextBox.Text,
                IsActive = activePatientCheckBox.Checked,
                Name = nameTextBox.Text,
                PatientID = PatientEditObject.PatientD,
                Pesel = peselTextBox.Text,
                Surname = surnameTextBox.Text
            };
        }
        private PatientBaseControl GetControl(ControlType ct)
        {
            switch (ct)
            {
                #region case's
                case ControlType.PatientFileDataControl:
                    return new Documents.PatientFileDataControl();
                case ControlType.PatientEntitlements:
                    return new PatientEntitlementsControl();
                case ControlType.PatientAdditionalData:
                    return new PatientAdditionalData();
                case ControlType.PatientPrescriptionsDataControl:
                    return new PatientPrescriptionsDataControl();
                case ControlType.PatientAddressControl:
                    return new PatientAddressControl();
                default:
                    // Only reached for a tag the constructor does not assign.
                    throw new InvalidOperationException(string.Format("Invalid Control type!!, ct : {0}", ct.ToString()));
                #endregion
            }
        }
        #endregion
    }
}
