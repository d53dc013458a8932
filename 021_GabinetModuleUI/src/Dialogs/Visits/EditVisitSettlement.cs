/*
 * Edits the NFZ settlement of one visit in a modal dialog built on UIBaseDialog. Each static
 * ShowEditVisitSettlement overload creates the dialog, wires the NfzVisitEdit validation callback
 * and calls the matching loadData. loadData starts the settlement through NfzVisitsManager, fills
 * a settlement that has not been saved yet from the visit's ICD-9 and ICD-10 data, validates it
 * and sets the header texts. The loaded VisitEdit is kept in _visitEdit, and every event handler
 * reads it: the warning button shows its validation results, OK saves it through its IswiadManager
 * after the user confirms any errors or warnings, and the remove button deletes the settlement. If
 * loading fails, the dialog is not shown and the caller gets DialogResult.Abort.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Controls.MainWindowControls;
using GabinetModule.UI.Controls.Nfz;
using GabinetModule.UI.Dialogs.NFZ;
using GabinetModule.UI.Dialogs.NFZ.Messages;
using NfzMessages;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class EditVisitSettlement : UIBaseDialog
    {
        /// <summary>
        /// Set by loadData before its result switch, so it is assigned even when loading then
        /// fails. After a successful load it holds the settlement, the patient and the
        /// IswiadManager that the click handlers use, so none of them may run before loadData.
        /// </summary>
        private VisitEdit _visitEdit;

        public EditVisitSettlement()
        {
            InitializeComponent();

            // The OK handler closes the dialog itself, and only after a successful save; a failed
            // save leaves the dialog open.
            OnOKButtonClicked += EditVisitSettlement_OnOKButtonClicked;
        }

        public static DialogResult ShowEditVisitSettlement(VisitEdit visit)
        {
            try
            {
                using (var dialog = new EditVisitSettlement())
                {
                    // The callback is attached before loadData, so validation changes that the
                    // control reports from then on reach the warning button.
                    dialog.nfzVisitEdit1.OnValidationChanged = dialog.OnValidationChanged;
                    if (!dialog.loadData(visit))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas edycji rozliczenia wizyty");
                        return DialogResult.Abort;
                    }

                    // The using block disposes the dialog only after the modal loop ends, so the
                    // caller receives the ShowDialog result; any exception is reported and turned
                    // into Abort.
                    return dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji rozliczenia wizyty");
                return DialogResult.Abort;
            }
        }

        private void OnValidationChanged(List<ValidationResult> result, ValidationResult.Level level, Image img)
        {
            // The button is shown only for a non-null, non-empty result list; the image is set in
            // every case, so a null image can replace the previous one.
            warningButton.Visible = result != null && result.Count > 0;
            warningButton.Values.Image = img;
        }

        private void warningButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the results stored on the current settlement, not the list last passed to
                // OnValidationChanged.
                MpValidationDialog.ShowValidationDialog(_visitEdit.VisitNfzSettlement.ValidationResultsList);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas wyświetlania wyników walidacji danych");
            }
        }

        void EditVisitSettlement_OnOKButtonClicked()
        {
            try
            {
                // ValidationDataResult holds a single level, so at most one of the two prompts
                // appears; answering No returns and leaves the dialog open without saving.
                if (_visitEdit.VisitNfzSettlement.ValidationDataResult == ValidationResult.Level.Error)
                    if (MpMessageBox.Show("W rozliczeniu znajdują się błędy, czy napewno chcesz zapisać rozliczenie?",
                                          "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                if (_visitEdit.VisitNfzSettlement.ValidationDataResult == ValidationResult.Level.Warning)
                    if (MpMessageBox.Show("W rozliczeniu znajdują się ostrzeżenia, czy napewno chcesz zapisać rozliczenie?",
                                          "Gabinet", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;

                // The save goes through the IswiadManager that loadData took from the
                // initialization result; on success the dialog result is set before Close so the
                // caller sees OK.
                if (_visitEdit.IswiadManager.SaveVisit(_visitEdit.VisitNfzSettlement))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas zapisu edycji rozliczeniowej");
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji rozliczenia");
            }
        }

        private bool loadData(VisitEdit visitEdit)
        {
            // Asks for an Edit-mode initialization of the visit's settlement; this overload passes
            // 0 and null where the VisitSettlement overload passes 0 and the set id.
            Nfz.SettlementInitializationResult answer = NfzVisitsManager.InitializeVisit(visitEdit.PatientID, visitEdit.StartVisit,
                                                                                       Nfz.VisitSettlementOverride.Edit,
                                                                                       visitEdit.StaffId, visitEdit.CellId,
                                                                                       visitEdit.VisitID, 0, null);

            _visitEdit = visitEdit;
            switch (answer.InitializationResult)
            {
                case Nfz.SettlementInitializationResult.InitResult.OK: //OK
                    _visitEdit.VisitNfzSettlement = answer.VisitSettlement;
                    // A SettlementId of 0 or less means nothing has been saved for this visit yet,
                    // so the settlement is filled from the visit first. VisitNfzSettlement must be
                    // assigned first, because initializeSettlementFromVisit writes into it.
                    if (answer.VisitSettlement.SettlementId <= 0)
                        initializeSettlementFromVisit();

                    // The control is set up only after the optional filling step; both failure
                    // results return false, and any other enum value throws into the caller's
                    // catch, which also yields Abort.
                    nfzVisitEdit1.InitializeControl(answer.ISwiadControl);
                    answer.ISwiadControl.UpdateIcd10Text();
                    break;
                case Nfz.SettlementInitializationResult.InitResult.NoDll: //Bez znaczenia co jest, to jest błąd
                    return false;
                case Nfz.SettlementInitializationResult.InitResult.Error:
                    return false;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            #region Wywołania walidacji

            // These dialog callbacks are attached before Validate is called.
            answer.VisitSettlement.ShowReferralDialog = SelectReferral.ShowSelectDialog;
            answer.VisitSettlement.ShowPeselReportDialog = NfzAddPozReportData.ShowGenerateDialog;

            #endregion Wywołania walidacji

            _visitEdit.PatientEdit = PatientsManager.GetPatientToEdit(_visitEdit.PatientID);
            _visitEdit.IswiadManager = answer.IswiadManager;

            _visitEdit.VisitNfzSettlement.Validate();

            // The button is visible for any level other than Ok, i.e. for both warnings and
            // errors.
            warningButton.Visible = !(_visitEdit.VisitNfzSettlement.ValidationDataResult == ValidationResult.Level.Ok);
            warningButton.Values.Image = _visitEdit.VisitNfzSettlement.ValidationImage;

            DialogTitle = "Edycja wizyty";
            Title = string.Format("Pacjent: {0}", visitEdit.VisitNfzSettlement.PatientFullName);
            // The set id shown is OriginalVisitSettlementId when it has a value, otherwise
            // VisitSettlementSetId; with an original id of 15 and a set id of 7 the text starts
            // "Id zestawu: 15", and with no original id it starts "Id zestawu: 7".
            AdditionalInformations = string.Format("Id zestawu: {0}, personel realizujący: {1}",
                                                   visitEdit.VisitNfzSettlement.OriginalVisitSettlementId.HasValue ? visitEdit.VisitNfzSettlement.OriginalVisitSettlementId.Value : visitEdit.VisitNfzSettlement.VisitSettlementSetId,
                                                   visitEdit.VisitNfzSettlement.StaffName);

            return true;
        }

        /// <summary>
        /// Copies the visit's own diagnosis data into a settlement that has not been saved yet.
        /// Every call appends to Icd9List, so calling it twice would add each procedure twice.
        /// </summary>
        private void initializeSettlementFromVisit()
        {
            //Inicjalizacja nfzicd9 na podstawie listy z wizyty
            foreach (VisitIcd9 visitIcd9 in _visitEdit.ICD9List.CurrentList)
            {
                // A visit ICD-9 entry that has no NFZ counterpart gets a new one; an existing one
                // is overwritten field by field, and its quantity is always reset to 1.
                if (visitIcd9.NfzIcd9 == null)
                    visitIcd9.NfzIcd9 = new NfzIcd9();

                visitIcd9.NfzIcd9.Code = visitIcd9.Code;
                visitIcd9.NfzIcd9.Name = visitIcd9.Name;
                visitIcd9.NfzIcd9.Quantity = 1;
                visitIcd9.NfzIcd9.VisitIcd9Id = visitIcd9.VisitIcd9ID;

                // The same NfzIcd9 instance stays on the visit entry and in the settlement list,
                // so later edits through either one change both.
                _visitEdit.VisitNfzSettlement.Icd9List.AddObject(visitIcd9.NfzIcd9);
            }

            //Inicjalizacja rozpoznania głównego na podstawie rozpoznania wizyty
            if (_visitEdit.MainIcd10 != null)
                _visitEdit.VisitNfzSettlement.Icd10Main = new NfzIcd10
                    {
                        Code = _visitEdit.MainIcd10.Code,
                        Name = _visitEdit.MainIcd10.Name,
                        MainPoz = _visitEdit.MainIcd10.MainPoz
                    };

            //Inicjalizacja pierwszego rozpoznania towarzyszącego na podstawie rozpoznania wizyty
            PatientIcd10Preview icd1 = string.IsNullOrEmpty(_visitEdit.CoIxistingIcd1)
                                           ? null
                                           : _visitEdit.Icd10List.CurrentList.FirstOrDefault(
                                               ic => ic.Icd10Code == _visitEdit.CoIxistingIcd1);
            // Each coexisting slot is filled only when its code is non-empty and matches an entry
            // in the visit's ICD-10 list. For example, code "X1" with a list entry whose Icd10Code
            // is "X1" copies that entry's code, name and MainPoz; with no match the slot is left
            // as initialization set it.
            if (icd1 != null)
                _visitEdit.VisitNfzSettlement.Icd10Coexisting1 = new NfzIcd10
                {
                    Code = icd1.Icd10Code,
                    Name = icd1.Icd10Name,
                    MainPoz = icd1.MainPoz
                };

            //Inicjalizacja drugiego rozpoznania towarzyszącego na podstawie rozpoznania wizyty
            PatientIcd10Preview icd2 = string.IsNullOrEmpty(_visitEdit.CoIxistingIcd2)
                                           ? null
                                           : _visitEdit.Icd10List.CurrentList.FirstOrDefault(
                                               ic => ic.Icd10Code == _visitEdit.CoIxistingIcd2);
            // Same lookup as the first slot, using the second coexisting code; the first match in
            // list order wins.
            if (icd2 != null)
                _visitEdit.VisitNfzSettlement.Icd10Coexisting2 = new NfzIcd10
                {
                    Code = icd2.Icd10Code,
                    Name = icd2.Icd10Name,
                    MainPoz = icd2.MainPoz
                };

            //Inicjalizacja trzeciego rozpoznania towarzyszącego na podstawie rozpoznania wizyty
            PatientIcd10Preview icd3 = string.IsNullOrEmpty(_visitEdit.CoIxistingIcd3)
                                           ? null
                                           : _visitEdit.Icd10List.CurrentList.FirstOrDefault(
                                               ic => ic.Icd10Code == _visitEdit.CoIxistingIcd3);
            // Same lookup for the third coexisting code.
            if (icd3 != null)
                _visitEdit.VisitNfzSettlement.Icd10Coexisting3 = new NfzIcd10
                {
                    Code = icd3.Icd10Code,
                    Name = icd3.Icd10Name,
                    MainPoz = icd3.MainPoz
                };
        }

        /// <summary>
        /// Entry point used when only a stored settlement record is at hand; the visit itself is
        /// loaded inside loadData, and the flow is otherwise the same as the VisitEdit overload.
        /// </summary>
        public static DialogResult ShowEditVisitSettlement(VisitSettlement visit)
        {
            try
            {
                using (var dialog = new EditVisitSettlement())
                {
                    dialog.nfzVisitEdit1.OnValidationChanged = dialog.OnValidationChanged;
                    if (!dialog.loadData(visit))
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas edycji rozliczenia wizyty");
                        return DialogResult.Abort;
                    }

                    return dialog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas edycji rozliczenia wizyty");
                return DialogResult.Abort;
            }
        }

        private bool loadData(VisitSettlement visit)
        {
            // Raises a wait-cursor task; the finally block resets it on every exit, including the
            // early false returns and exceptions.
            WaitCursorsManager.RaiseAddTask();
            try
            {
                bool loadResult;
                // The patient id and start date passed below come from the settlement record,
                // while staff, cell and visit ids come from this freshly loaded VisitEdit.
                VisitEdit visitEdit = VisitManager.LoadVisitToEdit(visit.VisitId, out loadResult);
                // Passes the record's VisitSettlementSetId, so initialization receives the
                // specific settlement set instead of null.
                Nfz.SettlementInitializationResult answer = NfzVisitsManager.InitializeVisit(visit.PatientId, visit.StartDate,
                                                                                         Nfz.VisitSettlementOverride.Edit,
                                                                                         visitEdit.StaffId,
                                                                                         visitEdit.CellId,
                                                                                         visitEdit.VisitID,
                                                                                         0,
                                                                                         visit.VisitSettlementSetId);

                _visitEdit = visitEdit;
                switch (answer.InitializationResult)
                {
                    case Nfz.SettlementInitializationResult.InitResult.OK: //OK
                        _visitEdit.VisitNfzSettlement = answer.VisitSettlement;
                        // As in the other overload, only a settlement with no saved id (0 or less)
                        // is filled from the visit data.
                        if (answer.VisitSettlement.SettlementId <= 0)
                            initializeSettlementFromVisit();

                        nfzVisitEdit1.InitializeControl(answer.ISwiadControl);
                        answer.ISwiadControl.UpdateIcd10Text();
                        break;
                    case Nfz.SettlementInitializationResult.InitResult.NoDll: //Bez znaczenia co jest, to jest błąd
                        return false;
                    case Nfz.SettlementInitializationResult.InitResult.Error:
                        return false;
                    default:
                        throw new ArgumentOutOfRangeException();
                }

                #region Wywołania walidacji

                answer.VisitSettlement.ShowReferralDialog = SelectReferral.ShowSelectDialog;
                answer.VisitSettlement.ShowPeselReportDialog = NfzAddPozReportData.ShowGenerateDialog;

                #endregion Wywołania walidacji

                _visitEdit.PatientEdit = PatientsManager.GetPatientToEdit(_visitEdit.PatientID);
                _visitEdit.IswiadManager = answer.IswiadManager;

                // Validation runs after the callbacks, patient and manager are in place, and its
                // level then decides whether the warning button is shown.
                _visitEdit.VisitNfzSettlement.Validate();

                warningButton.Visible = !(_visitEdit.VisitNfzSettlement.ValidationDataResult == ValidationResult.Level.Ok);
                warningButton.Values.Image = _visitEdit.VisitNfzSettlement.ValidationImage;

                DialogTitle = "Edycja wizyty";
                Title = string.Format("Pacjent: {0}", visitEdit.VisitNfzSettlement.PatientFullName);
                AdditionalInformations = string.Format("Id zestawu: {0}, personel realizujący: {1}",
                                                       visitEdit.VisitNfzSettlement.OriginalVisitSettlementId.HasValue
                                                           ? visitEdit.VisitNfzSettlement.OriginalVisitSettlementId.Value
                                                           : visitEdit.VisitNfzSettlement.VisitSettlementSetId,
                                                       visitEdit.VisitNfzSettlement.StaffName);
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }

            return true;
        }

        private void defaultButton1_Click(object sender, EventArgs e)
        {
            // Removes the settlement without asking the user and without catching exceptions, then
            // reports OK so the caller treats the visit as changed.
            VisitsControl.removeSettlement(_visitEdit.VisitID, _visitEdit.VisitNfzSettlement.SettlementId);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
