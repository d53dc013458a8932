/*
 * Runs a modal dialog where a drug is picked from one of four tabs and edited in the side panel,
 * then either added to the visit's prescriptions or returned as a new chronic drug for a patient.
 * The tabs are the drug index panel, the own drug database, the patient's chronic drugs and the
 * prescription history. Each tab's panel is built the first time its tab is shown. Its selection
 * handler fills the name, dose, form, pack, quantity and dosage controls and sets the shared
 * fields _selectedMed, _medIdx, _isRpw, _isLz and _isPsycho. The PrescriptionItem property reads
 * those controls and fields back into a new item, and fireMedItemAdded validates, optionally
 * stores a chronic drug, raises OnMedsItemAdded once per month and resets the form. The quantity
 * text in boxTextBox is rebuilt by RefreshVerballyPack from the lag/no counters, the pack text in
 * _packOrig and, with the verbal option, a dose calculation; one ShowSearchDialog overload must
 * run first to set the patient, the visit and the OK action.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonModule;
using renneMex.Controls;
using renneMex.Controls.Controls;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using static GabinetDAO.UIObjects.Prescription;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetModule.Events;
using GabinetModule.UI.Controls.VisitControls.Components.Prescriptions;
using renneMex.Controls.Dialogs;
using MedsModule;
using MedsModule.MedsManagers;
using MedsModule.events;
using PluginBase;
using System.Windows.Forms.Integration;
using System.Linq;
using MedsManagers = MedsModule.MedsManagers;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class MedsSearch : UIBaseDialogOneButton, IDisposable
    {
        #region Delegates

        /// <summary>
        /// Signature of OnMedsAdded; the list comes from the chronic-drugs panel and is passed on
        /// unchanged by _chronicControl_OnMedsAdded.
        /// </summary>
        public delegate void MedsAdded(List<PrescriptionItem> meds);
        /// <summary>
        /// Signature of OnMedsItemAdded. addMed raises it once per month with the item, whether a
        /// new prescription is wanted, whether the item must stand alone, and the right read from
        /// rightsComboBox.
        /// </summary>
        public delegate void MedsItemAdded(bool newPrescription, bool onlyOneItem, PrescriptionItem meds, PatientRight right);

        /// <summary>
        /// Raised only from _chronicControl_OnMedsAdded, when the chronic panel adds a batch of
        /// items by itself.
        /// </summary>
        public event MedsAdded OnMedsAdded;
        /// <summary>
        /// Raised by addMed. When nothing is subscribed, fireMedItemAdded skips validation and
        /// adding but still clears the form.
        /// </summary>
        public event MedsItemAdded OnMedsItemAdded;

        public delegate void PatientChronicMedsChanged();

        /// <summary>
        /// The constructor subscribes MedsSearch_OnPatientChronicMedsChanged and loadPatientPanel
        /// adds the chronic panel's refresh handler, so raising it reloads both the patient's
        /// chronic list and that panel.
        /// </summary>
        public event PatientChronicMedsChanged OnPatientChronicMedsChanged;

        #endregion Delegates

        #region Overrides

        /// <summary>
        /// Right of the visit's patient, stored by ShowSearchDialog(VisitEdit, SelectedPage) and
        /// used there to preselect rightsComboBox.
        /// </summary>
        private PatientRight _patientRight;
        /// <summary>
        /// Set from the selected index, chronic or history drug and copied into
        /// PrescriptionItem.IsPsycho; setSettings clears it for RPW drugs.
        /// </summary>
        private bool _isPsycho;

        /// <summary>
        /// Okienko wyszukiwania leków.
        /// </summary>
        public MedsSearch()
        {
            // Reset here and filled by MedsSearch_ResizeBegin, so that MedsSearch_ResizeEnd can
            // tell whether the size really changed.
            _width = 0;
            // InitializeComponent sets AutoScaleMode to Dpi afterwards, so the designer's value is
            // the one that stays in effect.
            AutoScaleMode = AutoScaleMode.Font;
            InitializeComponent();


            // Default OK action only closes with DialogResult.OK. ShowSearchDialog(PatientToEdit)
            // swaps this handler for ChronicMed_OnOKButtonClicked.
            OnOKButtonClicked += MedsSearch_OnOKButtonClicked;
            // Keeps _currentPatient.PatientMeds in step whenever the event is raised, for example
            // after addMedTOChronic has stored a new chronic drug.
            OnPatientChronicMedsChanged += MedsSearch_OnPatientChronicMedsChanged;
        }

        void MedsSearch_OnPatientChronicMedsChanged()
        {
            // Does nothing before either ShowSearchDialog overload has set a patient.
            if (_currentPatient != null)
            {
                // Replaces the whole list with a fresh read for the patient's id instead of
                // appending the single new entry.
                _currentPatient.PatientMeds = new AlneLin.Data.AddRemoveList<PatientMed>(PatientsManager.GetChronicMeds(_currentPatient.PatientD));
            }
        }

        /// <summary>
        /// Created by loadPatientPanel when the chronic tab is first shown; Dispose detaches its
        /// handlers if it exists.
        /// </summary>
        private PrescriptionChronicItemsView _chronicControl;


        /// <summary>
        /// Wyświetla okienko szukania leku i przekazuje do niego wizytę.
        /// </summary>
        /// <param name="visit">Wizyta.</param>
        /// <param name="page">Strona do wyświetlenia.</param>
        /// <returns></returns>
        public DialogResult ShowSearchDialog(VisitEdit visit, SelectedPage page)
        {
            try
            {
                // The rights list must be bound before a right can be selected in it.
                rightsComboBox.DataSource = RightsManager.GetAll();

                _patientRight = visit.PatientEdit.PatientRight;
                if (_patientRight != null)
                {
                    rightsComboBox.SelectedItem = _patientRight;
                }
                else
                {
                    // With no right on the patient, both the selected item and the index are
                    // cleared, so the combo shows nothing and SelectedRight returns null.
                    rightsComboBox.SelectedItem =
                        null;
                    rightsComboBox.SelectedIndex = -1;
                }
                // Patient and visit are stored before the tab is switched. Changing the selected
                // page raises SelectedPageChanged, and loadPage then builds the chronic or history
                // panel from _currentPatient.
                _currentPatient = visit.PatientEdit;
                _currentVisit = visit;
                #region Select page

                // The designer starts on ownPage, so asking for OwnMeds raises no page change.
                // That tab is loaded later, when MedsSearchDialog_Shown calls loadPage.
                switch (page)
                {
                    case SelectedPage.MedsMP:
                        pagesNavigator.SelectedPage = medsPage;
                        break;

                    case SelectedPage.OwnMeds:
                        pagesNavigator.SelectedPage = ownPage;
                        break;

                    case SelectedPage.ChronicMeds:
                        pagesNavigator.SelectedPage = patientPage;
                        break;

                    case SelectedPage.HistoryMeds:
                        pagesNavigator.SelectedPage = historyPage;
                        break;

                    default:
                        // An unknown page value is caught below and ends in the error message and
                        // DialogResult.Cancel.
                        throw new ArgumentOutOfRangeException("page");
                }

                #endregion Select page

                // loadSeries reads _currentVisit, so it must run after the visit has been stored
                // above.
                loadSeries();
                Cursor.Current = Cursors.Default;
                // Builds the Add button's drop-down menu. It also creates add2Months and
                // addMoreMonths, which implTimePicker_ValueChanged enables and disables.
                setPrescList();
                return ShowDialog();
            }
            catch (Exception ex)
            {
                // A failure while preparing the dialog is logged and reported, and the dialog is
                // closed without being shown and returns Cancel.
                Cursor.Current = Cursors.Default;
                SelteTix.SelteTix.LogError(ex, "");
                MpMessageBox.ShowError("Błąd podczas uruchamiania wyszukiwarki leków");
                Close();
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Wyświetla okienko pozwalające na wyszukanie leku dla konkretnego pacjenta.
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowSearchDialog(PatientToEdit patient)
        {
            // Selecting the index tab raises the page change, which loads only the drug index
            // panel and needs no patient. This is why _currentPatient can be set last in this
            // overload.
            pagesNavigator.SelectedPage = medsPage;

            rightsComboBox.DataSource = RightsManager.GetAll();
            rightsComboBox.SelectedItem =
                patient.PatientRight;


            // In this mode OK builds a chronic drug record from the form instead of just closing.
            OnOKButtonClicked -= MedsSearch_OnOKButtonClicked;
            OnOKButtonClicked += ChronicMed_OnOKButtonClicked;

            // Everything that only matters for prescriptions is hidden below: the refund and right
            // helper buttons, Add, the start date, NZ/CT, the chronic, refund and
            // separate-prescription options, and the lag/no panel. The chronic tab itself is
            // removed.
            defaultTooltipButton1.Visible = false;
            defaultTooltipButton2.Visible = false;

            // This overload stores no visit, so loadSeries binds an empty series list.
            loadSeries();

            addButton.Visible = false;
            kryptonLabel7.Visible = false;
            nzCheckButton.Visible = false;
            ctCheckButton.Visible = false;
            chronicCheckBox.Visible = false;
            refundCheckBox.Visible = false;
            onlyOneCheckBox.Visible = false;
            pagesNavigator.Pages.Remove(patientPage);
            implTimePicker.Visible = false;
            kryptonPanel2.Visible = false;

            okButton.Text = "OK";
            titleLabel.Text = "Wyszukaj lek i dopisz go do listy leków przewlekłych";

            // The patient is set without a visit. clearControls reads _currentVisit.StartVisit,
            // but the Add button that leads there is hidden in this mode.
            _currentPatient = patient;

            return ShowDialog();
        }

        /// <summary>
        /// Tworzy lek przewlekły z wybranego leku i zamyka okno.
        /// </summary>
        private void ChronicMed_OnOKButtonClicked()
        {
            // Built from the current text fields. Lag gets boxTextBox's quantity text through
            // MedLag.
            PatientMed patientMed = new PatientMed()
            {
                Tradename = MedName,
                Pack = MedBox,
                Dose = MedDose,
                Dosage = MedDosage,
                Form = MedForm,
                Lag = MedLag
            };

            // MedType and MedIdx depend on the source of the selection. An index pick gives 0 with
            // the index id. An own drug gives 1, or 2 when Rec is set, with the own-drug id. A
            // hand-typed form gives 3 with no id.
            if (_selectedMed != null)
            {
                if (_selectedMed is MedsPanelItemSelectionChangedHandlerArgs)
                {
                    MedsPanelItemSelectionChangedHandlerArgs indexMed = _selectedMed as MedsPanelItemSelectionChangedHandlerArgs;
                    patientMed.MedIdx = indexMed.ItemInfo.ItemId;
                    patientMed.MedType = 0;
                }

                if (_selectedMed is OwnMed)
                {
                    OwnMed ownMed = _selectedMed as OwnMed;
                    patientMed.MedType = ownMed.Rec ? (byte)2 : (byte)1;
                    // Each ingredient of the own drug is copied as a name/number pair.
                    foreach (PrescriptionItem.OwnMedElement element in ownMed.Items.CurrentList)
                    {
                        patientMed.OwnMedElements.Add(new KeyValuePair<string, string>(element.Name, element.Number));
                    }
                    patientMed.MedIdx = (int)ownMed.OwnMedID;
                }
            }
            else
            {
                // _selectedMed is null when nothing was picked, or after TextBox_TextChanged
                // cleared it because a field was edited by hand.
                patientMed.MedIdx = null;
                patientMed.MedType = 3;
            }

            // Callers read this through SelectedMed after the dialog returns OK.
            _patientMed = patientMed;

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Zwraca wybraną serię lub null, gdy żadna nie jest wybrana.
        /// </summary>
        /// <returns></returns>
        public PrescriptionSerie GetSelectedPrescriptionSerie(ref bool needCancel)
        {
            // needCancel tells addMed to stop adding. It becomes true only when the user declines
            // an RPW prescription without a matching number.
            needCancel = false;
            // With no series selected, an RPW drug only triggers a reminder, and null is returned
            // in either case.
            if (serieComboBox.SelectedItem == null)
            {
                if (_isRpw)
                {
                    MpMessageBox.Show("Recepta zawiera lek narkotyczny. Pamiętaj aby wydrukować go na recepcie z odpowiednim numerem.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                return
                    null;
            }

            if (_isRpw)
            {
                PrescriptionSerie seria = (PrescriptionSerie)serieComboBox.SelectedItem;
                if (seria != null)
                {
                    // An RPW drug keeps the chosen series only when at least one of its numbers
                    // has the character '9' at index 20. The test indexes position 20, so each
                    // number must be at least 21 characters long.
                    if (seria.PrescNumbers.CurrentList.Count(c => c.Number[20] == '9') > 0)
                    {
                        return seria;
                    }

                    // Without such a number the user chooses. Yes returns null, so the item goes
                    // out without a series. No sets needCancel, so addMed stops.
                    if (MpMessageBox.Show("Recepta zawiera lek narkotyczny. W wybranej serii nie znaleziono odpowiedniego numeru. Czy wystawić receptę bez numeru?", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        return null;
                    }
                    needCancel = true;
                    return null;
                }
            }
            // Drugs that are not RPW get whatever series is selected.
            return (PrescriptionSerie)serieComboBox.SelectedItem;
        }

        /// <summary>
        /// Zwraca wybrane uprawnienie dodatkowe.
        /// </summary>
        public PatientRight SelectedRight
        {
            get
            {
                // Null when the combo has been cleared, for example when the patient had no right
                // in ShowSearchDialog.
                if (rightsComboBox.SelectedItem == null)
                {
                    return
                        null;
                }
                return (PatientRight)rightsComboBox.SelectedItem;
            }
        }

        /// <summary>
        /// Nazwa handlowa wybranego leku.
        /// </summary>
        public string MedName
        {
            get
            {
                // Returns the text as shown or edited in the side panel, not a value from the
                // selected record.
                return nameTextBox.Text;
            }
        }

        /// <summary>
        /// Postać farmaceutyczna wybranego leku.
        /// </summary>
        public string MedForm
        {
            get
            {
                return formTextBox.Text;
            }
        }

        /// <summary>
        /// Opakowanie wybranego leku.
        /// </summary>
        public string MedBox
        {
            get
            {
                // _packOrig keeps the pack text as it came from the source, for example "30
                // tabl.". It is separate from the quantity text in boxTextBox that is built from
                // it.
                return _packOrig;
            }
            set
            {
                _packOrig = value;
                // Every pack change rebuilds the quantity text. The selection handlers assign
                // MedBox late, so boxTextBox ends up built from the new pack.
                RefreshVerballyPack();
            }
        }

        /// <summary>
        /// Lag.
        /// </summary>
        private string LagNoValue
        {
            get
            {
                // Builds "lag N" or "no N" from whichever radio is checked and its counter.
                string lagno = lagRadioButton.Checked ? "lag " + lagNumericUpDown.Value : "no " + noNumericUpDown.Value;
                // Only the lag form gets the pack appended. Example: the lag radio with 2 and pack
                // "30 tabl." gives "lag 2 a 30 tabl."; the no radio with 60 gives just "no 60".
                if (lagno.StartsWith("la") && !string.IsNullOrEmpty(_packOrig))
                {
                    return string.Format("{0} a {1}", lagno, _packOrig);
                }
                return lagno;
            }
        }

        /// <summary>
        /// Ilość wybranego leku.
        /// </summary>
        public string MedLag
        {
            get
            {
                // Returns the quantity text the user sees. The setter does not write this text; it
                // moves the radios and counters, and their handlers rebuild it.
                return boxTextBox.Text;
            }
            set
            {
                try
                {
                    // Empty input leaves the controls as they are.
                    if (string.IsNullOrEmpty(value))
                    {
                        return;
                    }
                    if (value.StartsWith("lag"))
                    {
                        // The count follows the 4-character prefix "lag ". Example: "lag 2 a 30
                        // tabl." gives "2 a 30 tabl." with a space at index 1, so the count is 2.
                        // "lag 3" has no space and "3" is parsed whole.
                        int spaceIndex = value.Substring(4).IndexOf(" ");
                        // A count that is not an integer makes int.Parse throw. The catch below
                        // logs it, and the controls keep their earlier values.
                        int count = spaceIndex > 0 ? int.Parse(value.Substring(4, spaceIndex)) : int.Parse(value.Substring(4));

                        lagRadioButton.Checked = true;

                        lagNumericUpDown.Value = count;
                    }
                    else if (value.StartsWith("no"))
                    {
                        int count;

                        // For "no", everything after the 3-character prefix must be an integer, so
                        // "no 60" gives 60. Text such as "no 60 tabl." is ignored without a
                        // message.
                        if (!int.TryParse(value.Substring(3), out count))
                        {
                            return;
                        }

                        noRadioButton.Checked = true;

                        noNumericUpDown.Value = count;
                    }
                    else
                    {
                        // Free text that starts with neither prefix leaves both radios unchecked.
                        // CouldSetVerballyDoseFromHistory relies on that state to copy such text
                        // unchanged from history.
                        lagRadioButton.Checked = false;
                        noRadioButton.Checked = false;
                        lagNumericUpDown.Enabled = false;
                        lagNumericUpDown.Value = 1;
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex);
                }
            }
        }

        /// <summary>
        /// CT wybranego leku.
        /// </summary>
        public bool MedCT
        {
            get
            {
                return ctCheckButton.Checked;
            }
        }

        /// <summary>
        /// NZ wybranego leku.
        /// </summary>
        public bool MedNZ
        {
            get
            {
                return nzCheckButton.Checked;
            }
        }

        /// <summary>
        /// Dawka wybranego leku.
        /// </summary>
        public string MedDose
        {
            get
            {
                return doseTextBox.Text;
            }
        }

        /// <summary>
        /// Dawkowanie wybranego leku.
        /// </summary>
        public string MedDosage
        {
            get
            {
                // The own dosage text is used whenever the default radio is off, even if the combo
                // is empty. checkData only requires it when the verbal option is on.
                if (!defDosageRadioButton.Checked)
                {
                    return ownDosageComboBox.Text;
                }

                // The same literal as the default radio's caption, which the setter also treats as
                // the default.
                return "wiadomo";
            }
            set
            {
                // Null, empty and the default literal all select the default radio and blank the
                // own dosage. Any other text selects own dosage and puts the text in the combo.
                if (string.IsNullOrEmpty(value) || value.Equals("wiadomo"))
                {
                    defDosageRadioButton.Checked = true;
                    ownDosageRadioButton.Checked = false;
                    ownDosageComboBox.Text = string.Empty;
                    return;
                }
                defDosageRadioButton.Checked = false;
                ownDosageRadioButton.Checked = true;
                ownDosageComboBox.Text = value;
            }
        }

        /// <summary>
        /// Data realizacji wybranego leku.
        /// </summary>
        public DateTime? ImplDate
        {
            get
            {
                // The picker shows a checkbox, and leaving it unchecked means there is no start
                // date.
                if (!implTimePicker.Checked)
                {
                    return
                        null;
                }
                return implTimePicker.Value;
            }
        }

        private bool _added;

        /// <summary>
        /// Określa czy przez to okno dodany został już lek
        /// </summary>
        public bool Added
        {
            get { return _added; }
            set { _added = value; }
        }

        /// <summary>
        /// Refundacja wybranego leku.
        /// </summary>
        public PrescriptionRefund Refund
        {
            get
            {
                // The checkbox is hidden in the designer, but the selection handlers still set it
                // from ShouldItemBeRefund, so this value follows that check.
                if (refundCheckBox.Checked)
                {
                    return PrescriptionRefund.P;
                }
                return
                    PrescriptionRefund.None;
            }
        }
        /// <summary>
        /// True when the selected drug is marked RPW. It forces a separate prescription, drives the
        /// series check in GetSelectedPrescriptionSerie, and is cleared by a hand edit.
        /// </summary>
        private bool _isRpw;
        /// <summary>
        /// True when the selected drug has a positive LZ. It also forces a separate prescription
        /// with no series selected.
        /// </summary>
        private bool _isLz;
        /// <summary>
        /// Zazwraca obiekt z wiadomościami na temat wybranego leku.
        /// </summary>
        public PrescriptionItem PrescriptionItem
        {
            get
            {
                try
                {
                    // A new item is built on every read, so addMed gets a fresh object for each
                    // month.
                    PrescriptionItem item = new PrescriptionItem();
                    item.Ct = MedCT;
                    item.Dosage = MedDosage;
                    item.Dose = MedDose;
                    item.Form = MedForm;
                    item.ImplDate = ImplDate;
                    item.Lag = MedLag;
                    item.IsOne = onlyOneCheckBox.Checked;
                    item.IsPsycho = _isPsycho;
                    item.IsRpw = _isRpw;
                    item.IsLz = _isLz;
                    // Null when no refund level is chosen. checkData rejects that case before
                    // addMed reads this property.
                    item.RefundItem = (MedsModule.MedsManagers.AbstractMedsManager.RefundItem)refundsComboBox.SelectedItem;
                    // DBItem keeps whichever source object was selected. OwnMed is set only when
                    // that object is an OwnMed; otherwise the as-cast gives null.
                    if (_selectedMed != null)
                    {
                        item.DBItem = _selectedMed;
                        item.OwnMed = _selectedMed as OwnMed;
                    }

                    // The cast expects DisplayRefunds to have bound a List of RefundItem.
                    List<MedsModule.MedsManagers.AbstractMedsManager.RefundItem> data = (List<MedsModule.MedsManagers.AbstractMedsManager.RefundItem>)refundsComboBox.DataSource;

                    if (data != null)
                    {
                        // The full price comes from the first RefundDay entry, with a missing
                        // price counted as 0. With no such entry, FullPrice keeps its default.
                        MedsModule.MedsManagers.AbstractMedsManager.RefundItem refItem = data.Where(c => c.RefundKind == MedsModule.MedsManagers.AbstractMedsManager.RefundItem.RefundType.RefundDay).FirstOrDefault();
                        if (refItem != null)
                        {
                            item.FullPrice = refItem.Price ?? 0;
                        } 
                    }
                    
                    // Null for own drugs and hand-typed entries.
                    item.MedIdx = _medIdx;
                    item.Name = MedName;
                    item.Nz = MedNZ;
                    item.Pack = MedBox;
                    item.Refund = Refund;
                    item.IsFree = freeDrugCheckBox.Checked;
                    return item;
                }
                catch (Exception ex)
                {
                    // Any exception is logged and null is returned. addMed reports null as an
                    // error and stops.
                    SelteTix.SelteTix.LogError(ex, "Error in MedsSearchDialog.PrescriptionItem property");
                    return null;
                }
            }
        }

        /// <summary>
        /// Zwraca wybrany lek.
        /// </summary>
        public PatientMed SelectedMed
        {
            get
            {
                // Filled only by ChronicMed_OnOKButtonClicked; null otherwise.
                return _patientMed;
            }
        }

        #endregion Overrides
        #region Events handlers

        /// <summary>
        /// Obsługuje zdarzenie wybrania leku z listy.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void panel_SelectionChanged(object sender, MedsPanelItemSelectionChangedHandlerArgs args)
        {
            // The drug module's configuration supplies the manager used below for the refund flag,
            // the ChPL link and the refund levels.
            MedsModule.ModuleConfiguration manager = (MedsModule.ModuleConfiguration)PluginBase.AssemblySettings.MedsAssembly;
            _lastPsychoSubst = string.Empty;
            // The flag is set when the manager returns a positive value for this drug against the
            // patient's diseases. This needs _currentPatient to be set.
            refundCheckBox.Checked = manager.Manager.ShouldItemBeRefund(args.ItemInfo.ItemId, PatientsManager.GetPatientDiseasesToRecipes(_currentPatient.PatientD)) > 0;

            // A non-empty link shows the ChPL label and stores the link in its Tag for
            // chplLinkLabel_LinkClicked. An empty one hides the label.
            string url = manager.Manager.GetUrl(args.ItemInfo.ItemId);
            if (string.IsNullOrEmpty(url))
            {
                chplLinkLabel.Visible = false;
            }
            else
            {
                chplLinkLabel.Visible = true;
                chplLinkLabel.Tag = url;
            }
            // Suppresses TextBox_TextChanged while the fields below are filled from code, so the
            // selection is not thrown away as a hand edit.
            _selectionChanged = true;

            _medIdx = args.ItemInfo.ItemId;
            string substNames;

            bool isSide = true;
            if (isSide && string.IsNullOrEmpty(args.ItemInfo.Dose)) isSide = false;
            if (isSide && string.IsNullOrEmpty(args.ItemInfo.NameLa))
            {
                if (string.IsNullOrEmpty(args.ItemInfo.NameIn)) substNames = string.Empty;
                else substNames = args.ItemInfo.NameIn;
            }
            else if (args.ItemInfo.NameIn.Count(c => c == '+') == args.ItemInfo.NameLa.Count(c => c == '+'))
            {
                substNames = args.ItemInfo.NameLa;
            }
            else
            {
                substNames = args.ItemInfo.NameIn;
            }

            if (isSide && string.IsNullOrEmpty(substNames)) isSide = false;
            if (isSide && substNames.IndexOf("+") != substNames.LastIndexOf("+")) isSide = false;

            // Index fields may carry HTML markup, which is stripped before display.
            nameTextBox.Text = args.ItemInfo.Name.StripHtmlTags();
            doseTextBox.Text = args.ItemInfo.Dose.StripHtmlTags();
            formTextBox.Text = args.ItemInfo.Form.StripHtmlTags();

            // DisplayRefunds below calls SetFreeDrug again with the flag from the refund lookup,
            // and that later call decides the final state.
            SetFreeDrug(args.ItemInfo.IsFree == "S");

            _selectedMed = args;
            _medIdx = args.ItemInfo.ItemId;
            DisplayRefunds(_medIdx);
            // Cleared before MedBox is set at the end. The pack setter writes only boxTextBox,
            // which has no TextChanged handler.
            _selectionChanged = false;
            _isContentInDose = args.ItemInfo.IsContentInDose;
            // An RP field containing "rpw" in any case forces a separate prescription and clears
            // the series; GetSelectedPrescriptionSerie then applies its RPW checks.
            if (args.ItemInfo.RP.ToLower().Contains("rpw"))
            {
                onlyOneCheckBox.Checked = true;
                serieComboBox.SelectedIndex = -1;
                _isRpw = true;
            }
            else
            {
                _isRpw = false;
            }
            _isLz = args.ItemInfo.LZ > 0;
            // For IsPsycho drugs the substance name is remembered for the quantity text. The drug
            // goes on a separate prescription with the verbal quantity and own dosage, which
            // checkData then requires.
            if (args.ItemInfo.IsPsycho)
            {
                _lastPsychoSubst = args.ItemInfo.NamePl;
                onlyOneCheckBox.Checked = true;
                verballyCheckBox.Checked = true;
                ownDosageRadioButton.Checked = true;
                _isPsycho = true;
            }
            else
            {
                _isPsycho = false;

                // LZ drugs also go on their own prescription with no series selected.
                if (_isLz)
                {
                    onlyOneCheckBox.Checked = true;
                    serieComboBox.SelectedIndex = -1;
                }
                else
                {
                    onlyOneCheckBox.Checked = false;
                    // Other drugs get the staff cell's default series, applied only when that id
                    // is present in the bound list.
                    int psID = StaffManager.GetDefaultPrescriptionSerie(GabinetCurrent.CurrentStaffCellID);
                    if (psID > 0)
                    {
                        if (((List<PrescriptionSerie>)serieComboBox.DataSource) != null)
                        {
                            if (((List<PrescriptionSerie>)serieComboBox.DataSource).Where(p => p.PrescSerieID == psID).Count() > 0)
                            {
                                serieComboBox.SelectedValue = psID;    
                            } 
                            
                        }
                    }
                }
                verballyCheckBox.Checked = false;
            }
            // Set last, so the quantity text is rebuilt with the new pack after the verbal and
            // dosage options above have changed.
            MedBox = args.ItemInfo.Box.StripHtmlTags();
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            // Plain Add: existing prescription grouping, no forced separation, one month.
            fireMedItemAdded(false, false, Refund, 1);
        }

        private void MedsSearch_OnOKButtonClicked()
        {
            // Default OK action in the prescription mode; nothing is read from the form.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Obsługuje zdarzenie wybrania leku z historii.
        /// </summary>
        /// <param name="item"></param>
        private void history_SelectionChanged(PrescriptionHistoryItem item)
        {
            // Same pattern as panel_SelectionChanged, but for a history row. Index data is looked
            // up only when the row carries a MedIdx.
            _selectionChanged = true;

            string substNames = string.Empty;
            _lastPsychoSubst = string.Empty;
            bool isSide = true;

            MedsModule.ModuleConfiguration manager = (MedsModule.ModuleConfiguration)PluginBase.AssemblySettings.MedsAssembly;
            string url = string.Empty;
            if (item.MedIdx != null)
            {
                substNames = manager.Manager.GetItemInternationalName(item.MedIdx.Value);
                if (string.IsNullOrEmpty(item.Dose))
                {
                    isSide = false;
                }
                if (isSide && string.IsNullOrEmpty(substNames))
                {
                    isSide = false;
                }
                if (isSide && substNames.LastIndexOf("+") != substNames.IndexOf("+")) isSide = false;

                if (item.IsPsycho)
                {
                    // GetItem is used here only for the substance name that RefreshVerballyPack
                    // appends to the verbal quantity.
                    MedsManagers.SubstAndItemInfo itemData = manager.Manager.GetItem(item.MedIdx.Value);

                    _lastPsychoSubst = itemData.NamePl;
                }
                // True only when the row has a dose and the international name holds exactly one
                // '+'. Example: "A + B" gives true, while "A + B + C" and "A" give false.
                _isContentInDose = isSide && substNames.Contains("+");
                url = manager.Manager.GetUrl(item.MedIdx.Value);
            }

            if (string.IsNullOrEmpty(url))
            {
                chplLinkLabel.Visible = false;
            }
            else
            {
                chplLinkLabel.Visible = true;
                chplLinkLabel.Tag = url;
            }
            nameTextBox.Text = item.Name;
            doseTextBox.Text = item.Dose;
            formTextBox.Text = item.Form;
            // The history lag is both applied and kept in medLagFromHistory, so
            // RefreshVerballyPack can reuse the stored text when it is free text.
            MedLag = medLagFromHistory = item.Lag;
            // MedLag comes before MedBox. The counter changes from the lag setter rebuild the text
            // with the old pack, and the pack setter then rebuilds it with the new one.
            MedBox = item.Pack;
            MedDosage = item.Dosage;
            _selectedMed = item;
            _medIdx = item.MedIdx;
            DisplayRefunds(_medIdx);
            // Applies the row's RPW, LZ, IsPsycho and separate-prescription flags with the
            // priority that setSettings defines.
            setSettings(item.IsOne, item.IsRpw, item.IsLz, item.IsPsycho);

            if (item.MedIdx != null)
            {
                MedsModule.ModuleConfiguration config = (MedsModule.ModuleConfiguration)PluginBase.AssemblySettings.MedsAssembly;
                // The refund flag is recomputed only for rows tied to an index drug; otherwise it
                // keeps its previous value.
                refundCheckBox.Checked = config.Manager.ShouldItemBeRefund(item.MedIdx.Value, PatientsManager.GetPatientDiseasesToRecipes(_currentPatient.PatientD)) > 0;
            }
            _selectionChanged = false;
        }

        /// <summary>
        /// Obsługuje zdarzenie wybrania leku przewlekłego.
        /// </summary>
        /// <param name="patientMed"></param>
        private void chronic_SelectionChanged(PatientMed patientMed)
        {
            // Selections reported while another tab is active are ignored.
            if (pagesNavigator.SelectedPage == patientPage)
            {
                _selectionChanged = true;

                string substNames = string.Empty;
                bool isSide = true;

                MedsModule.ModuleConfiguration manager = (MedsModule.ModuleConfiguration)PluginBase.AssemblySettings.MedsAssembly;
                string url = string.Empty;
                if (patientMed.MedIdx != null)
                {
                    substNames = manager.Manager.GetItemInternationalName(patientMed.MedIdx.Value);


                    if (string.IsNullOrEmpty(patientMed.Dose))
                    {
                        isSide = false;
                    }

                    if (isSide && string.IsNullOrEmpty(substNames))
                    {
                        isSide = false;
                    }
                    if (isSide && substNames.LastIndexOf("+") != substNames.IndexOf("+")) isSide = false;
                    url = manager.Manager.GetUrl(patientMed.MedIdx.Value);
                }

                if (string.IsNullOrEmpty(url))
                {
                    chplLinkLabel.Visible = false;
                }
                else
                {
                    chplLinkLabel.Visible = true;
                    chplLinkLabel.Tag = url;
                }
                nameTextBox.Text = patientMed.Tradename.StripHtmlTags();
                doseTextBox.Text = patientMed.Dose.StripHtmlTags();
                formTextBox.Text = patientMed.Form.StripHtmlTags();
                MedBox = patientMed.Pack;
                // The stored lag becomes reusable because loadPage enables
                // CouldSetVerballyDoseFromHistory on this tab.
                MedLag = medLagFromHistory = patientMed.Lag;
                MedDosage = patientMed.Dosage;
                _selectedMed = patientMed;
                //jak lek przewlekly jest psychotropowy, psychtotropowy -> zaznacz
                if (patientMed.IsPsycho)
                {

                    onlyOneCheckBox.Checked = true;
                    verballyCheckBox.Checked = true;
                    ownDosageRadioButton.Checked = true;
                    _isPsycho = true;
                }
                else
                {
                    // Drugs that are not IsPsycho take the stored separate-prescription flag.
                    // setSettings below may still force it on for RPW or LZ.
                    onlyOneCheckBox.Checked = patientMed.IsOne;
                }
                _medIdx = patientMed.MedIdx;
                DisplayRefunds(_medIdx);
                setSettings(patientMed.IsOne, patientMed.IsRpw, patientMed.IsLz, patientMed.IsPsycho);
                if (patientMed.MedIdx != null)
                {
                    MedsModule.ModuleConfiguration config = (MedsModule.ModuleConfiguration)PluginBase.AssemblySettings.MedsAssembly;
                    refundCheckBox.Checked = config.Manager.ShouldItemBeRefund(patientMed.MedIdx.Value, PatientsManager.GetPatientDiseasesToRecipes(_currentPatient.PatientD)) > 0;
                }
                _selectionChanged = false;
            }
        }

        /// <summary>
        /// RPW takes priority over psychotropic, which takes priority over LZ. The psychotropic and
        /// last branches reset _isRpw; only the last branch applies the default series.
        /// </summary>
        private void setSettings(bool isOne, bool isRpw, bool isLZ, bool isPsycho)
        {
            if (isRpw)
            {
                onlyOneCheckBox.Checked = true;
                serieComboBox.SelectedIndex = -1;
                _isRpw = true;
                // The RPW branch clears the IsPsycho flag but leaves _isLz unchanged.
                _isPsycho = false;
            }
            else if (isPsycho)
            {
                onlyOneCheckBox.Checked = true;
                verballyCheckBox.Checked = true;
                ownDosageRadioButton.Checked = true;
                _isPsycho = true;
                _isRpw = false;
                // In this branch and the last one, _isLz is taken from the argument.
                _isLz = isLZ;
            }
            else
            {
                _isRpw = false;
                _isPsycho = false;
                _isLz = isLZ;
                if (_isLz)
                {
                    onlyOneCheckBox.Checked = true;
                    serieComboBox.SelectedIndex = -1;
                }
                else
                {
                    // Only this branch honours the stored separate-prescription flag; the other
                    // branches force it on.
                    onlyOneCheckBox.Checked = isOne;

                    int psID = StaffManager.GetDefaultPrescriptionSerie(GabinetCurrent.CurrentStaffCellID);
                    if (psID > 0)
                    {
                        if (((List<PrescriptionSerie>)serieComboBox.DataSource).Where(p => p.PrescSerieID == psID).Count() > 0)
                        {
                            serieComboBox.SelectedValue = psID;
                        } 
                    }
                }
            }
        }

        /// <summary>
        /// Own drugs have no index id. The ChPL link is hidden, MedIdx becomes null, and
        /// DisplayRefunds falls back to the general refund list. The lag/no controls keep their
        /// current values.
        /// </summary>
        private void ownMed_SelectionChanged(OwnMed ownMed)
        {
            _selectionChanged = true;
            nameTextBox.Text = ownMed.TradeName;
            _tempName = string.Empty;
            chplLinkLabel.Visible = false;
            doseTextBox.Text = ownMed.Dose;

            formTextBox.Text = ownMed.Form;
            MedBox = ownMed.Pack;
            MedDosage = ownMed.Dosage;
            _medIdx = null;
            DisplayRefunds(_medIdx);
            _selectedMed = ownMed;
            _selectionChanged = false;
        }

        private void implTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // A checked start date disables the two-month and longer menu items, and unchecking
            // enables them again. Both items are null until setPrescList has run.
            if (implTimePicker.Checked)
            {
                if (add2Months != null)
                {
                    add2Months.Enabled = false;
                }
                if (addMoreMonths != null)
                {
                    addMoreMonths.Enabled = false;
                }
            }
            else
            {
                if (add2Months != null)
                {
                    add2Months.Enabled = true;
                }
                if (addMoreMonths != null)
                {
                    addMoreMonths.Enabled = true;
                }
            }
        }

        private void verballyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The verbal quantity needs an own dosage. Checking it selects own dosage and disables
            // the default radio until it is unchecked, and the quantity text is then rebuilt.
            if (verballyCheckBox.Checked)
            {
                ownDosageRadioButton.Checked = true;
            }

            defDosageRadioButton.Enabled = !verballyCheckBox.Checked;

            RefreshVerballyPack();
        }

        /// <summary>
        /// Created by setPrescList and kept so that implTimePicker_ValueChanged can enable or
        /// disable it.
        /// </summary>
        private ToolStripItem add2Months;
        /// <summary>
        /// Patient whose right, age, diseases and chronic drugs the dialog reads; set by either
        /// ShowSearchDialog overload.
        /// </summary>
        private PatientToEdit _currentPatient;
        private ToolStripItem addMoreMonths;


        private void addMoreMonths_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem x = sender as ToolStripMenuItem;
            // The month count is the Tag set in setPrescList, 3 to 12.
            fireMedItemAdded(false, false, Refund, (int)x.Tag);
        }

        private void add2Months_Click(object sender, EventArgs e)
        {
            // Two months: addMed raises two items, and the second gets a start date derived from
            // the visit start.
            fireMedItemAdded(false, false, Refund, 2);
        }

        private void addOnSeparatePrescItem_Click(object sender, EventArgs e)
        {
            // New prescription with the item forced onto a prescription of its own.
            fireMedItemAdded(true, true, Refund, 1);
        }

        private void ownDosageRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ControlsManager.SetEnableControl(ownDosageRadioButton, ownDosageComboBox);
            // The list opens only when the user has moved focus to the radio. Code that checks it,
            // such as MedDosage or the IsPsycho handling, only enables the combo.
            if (ownDosageRadioButton.Checked && ownDosageRadioButton.Focused)
            {
                ownDosageComboBox.Focus();
                ownDosageComboBox.DroppedDown = true;
            }

            RefreshVerballyPack();
        }

        private void addToNewPrescItem_Click(object sender, EventArgs e)
        {
            // New prescription, with separation left to the checkbox and the drug's flags.
            fireMedItemAdded(true, false, Refund, 1);
        }

        private void pagesNavigator_Selected(object sender, EventArgs e)
        {
            // Every tab change goes through loadPage, which builds each tab's panel at most once.
            loadPage();
        }

        private void MedsSearchDialog_Shown(object sender, EventArgs e)
        {
            // The first display loads the tab that is already selected, which raised no page
            // change.
            loadPage();
        }

        private void lagRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            ControlsManager.SetEnableControl(lagRadioButton, lagNumericUpDown);
            ControlsManager.SetEnableControl(noRadioButton, noNumericUpDown);

            // Without a pack text the no counter is left alone.
            if (string.IsNullOrEmpty(_packOrig)) return;

            int itemsCount;
            // The pack's leading count is parsed from its first 3, then 2, then 1 characters, and
            // the no counter becomes packages times that count. Example: lag 2 with pack "30
            // tabl." parses "30 " as 30 and sets no to 60.
            if (_packOrig.Length >= 3 && int.TryParse(_packOrig.Substring(0, 3), out itemsCount))
            {
                noNumericUpDown.Value = lagNumericUpDown.Value * itemsCount;
            }
            else if (_packOrig.Length >= 2 && int.TryParse(_packOrig.Substring(0, 2), out itemsCount))
            {
                noNumericUpDown.Value = lagNumericUpDown.Value * itemsCount;
            }
            else if (_packOrig.Length >= 1 && int.TryParse(_packOrig.Substring(0, 1), out itemsCount))
            {
                noNumericUpDown.Value = lagNumericUpDown.Value * itemsCount;
            }
        }

        #endregion Events handlers

        private void _chronicControl_OnMedsAdded(List<PrescriptionItem> meds)
        {
            // Passes the chronic panel's batch on to this dialog's subscribers, if any.
            if (OnMedsAdded != null) OnMedsAdded(meds);
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // Fills from code set _selectionChanged, so only the user's edits reach the reset
            // below. _causedBySubstChosen skips a single change and is cleared by it.
            if (_selectionChanged || _causedBySubstChosen)
            {
                _causedBySubstChosen = false;
                return;
            }
            // A hand edit detaches the form from the selected record. ChronicMed_OnOKButtonClicked
            // and addMedTOChronic then store the form as type 3 without an id, and the RPW/LZ
            // handling no longer applies.
            _selectedMed = null;
            _isRpw = false;
            _isLz = false;
        }

        public AbstractMedsManager.RefundItem SelectedRefundItem
        {
            get
            {
                // Null when no refund level is chosen.
                if (refundsComboBox.SelectedItem == null) return null;
                return (AbstractMedsManager.RefundItem)refundsComboBox.SelectedItem;
            }
        }

        /// <summary>
        /// Wyświetla poziomy odpłatności dostępne dla wybranego leku.
        /// </summary>
        /// <param name="itemID"></param>
        private void DisplayRefunds(int? itemID)
        {
            // Without an item id the general refund list is shown. The combo's enabled state and
            // the free-drug option stay as they were.
            if (!itemID.HasValue)
            {
                refundsComboBox.DataSource = AbstractMedsManager.GetRefundItems();
                return;
            }

            bool freeDrug = false;
            // The gabinetPrescSymbols profile setting is passed to the lookup, which also reports
            // through freeDrug whether the item can be free.
            List<AbstractMedsManager.RefundItem> dataSource = ((MedsModule.ModuleConfiguration)PluginBase.AssemblySettings.MedsAssembly).Manager.GetRefundsForItem(itemID.Value, PluginBase.ProfileSettings.GetBool("gabinetPrescSymbols"), ref freeDrug);
            refundsComboBox.DataSource = dataSource;
            SetFreeDrug(freeDrug);

            // Without a patient no default level can be picked, so the combo is left as bound.
            if (_currentPatient == null)
            {
                return;
            }

            bool isChronicIllness100 = PluginBase.ProfileSettings.GetBool("gabinetPrescDef100");
            // The default index depends on the patient and the gabinetPrescDef100 setting. A null
            // result means none applies, and the combo and its helper button are then disabled.
            int? refundDuration = VisitInitializeManager.GetRefundItemIndex(dataSource, _currentPatient, isChronicIllness100);
            if (refundDuration == null)
            {
                refundsComboBox.Enabled = false;
                defaultTooltipButton1.Enabled = false;
                return;
            }
            defaultTooltipButton1.Enabled = true;
            refundsComboBox.Enabled = true;
            // An index beyond the bound items is ignored, and the current selection stays.
            if (refundsComboBox.Items.Count > refundDuration.Value)
            {
                refundsComboBox.SelectedIndex = refundDuration.Value;
            }
        }

        private void SetFreeDrug(bool isFree)
        {
            // The free-drug option is enabled only for eligible items and patients aged 75 or
            // over. It reads _currentPatient.Age, so a patient must be set; for example, age 74
            // leaves it disabled even for an eligible item.
            freeDrugCheckBox.Enabled = isFree && _currentPatient.Age >= 75;

            // When enabled, its initial state follows the current staff member's setting; when
            // disabled, it is unchecked.
            freeDrugCheckBox.Checked = freeDrugCheckBox.Enabled ? StaffManager.GetUseStaffPrescriptionsForSenior(GabinetCurrent.CurrentStaff.StaffID) : false;
        }

        /// <summary>
        /// Visit passed to ShowSearchDialog. It supplies the start date for clearControls and
        /// addMed and the numbers used by loadSeries.
        /// </summary>
        private VisitEdit _currentVisit;

        private void RefreshVerballyPack()
        {
            if (verballyCheckBox.Checked)
            {
                // On the history and chronic tabs, free-text lag from the record is copied
                // unchanged into the quantity box. This applies when the text starts with neither
                // lag nor no and both radios are off.
                if (CouldSetVerballyDoseFromHistory && !string.IsNullOrEmpty(medLagFromHistory))
                {
                    boxTextBox.Text = medLagFromHistory;
                    defaultWarningButton3.Visible = false;
                }
                else
                {
                    // Otherwise the text is "{lag/no} ({verbal text}[ substancji name])", and
                    // GetVerballyText also sets the warning button. The name part is added only
                    // when _lastPsychoSubst is set and holds no '+'.
                    boxTextBox.Text = string.Format("{0} ({1}{2})", LagNoValue, GetVerballyText(), string.IsNullOrEmpty(_lastPsychoSubst) || _lastPsychoSubst.Contains("+") ? "" : " substancji " + _lastPsychoSubst);
                }
            }
            else
            {
                // Without the verbal option the text is just LagNoValue, and the warning button is
                // hidden.
                boxTextBox.Text = LagNoValue;
                defaultWarningButton3.Visible = false;
            }
        }

        private decimal getItemsCount()
        {
            // Number of single units for the dose calculation: the no counter as it stands,
            // otherwise lag times the pack's leading number.
            if (noRadioButton.Checked) return noNumericUpDown.Value;

            // Packs shorter than 3 characters count as 1, whatever the lag counter says. Longer
            // packs try 3, 2 and 1 leading characters. Example: "100 tabl." with lag 2 gives 200,
            // and "5 tabl." fails on "5 t" but parses "5 ", giving 10.
            if (_packOrig.Length < 3) return 1;

            int itemsCount;
            if (int.TryParse(_packOrig.Substring(0, 3), out itemsCount))
            {
                return lagNumericUpDown.Value * itemsCount;
            }

            else if (int.TryParse(_packOrig.Substring(0, 2), out itemsCount))
            {
                return lagNumericUpDown.Value * itemsCount;
            }

            else if (int.TryParse(_packOrig.Substring(0, 1), out itemsCount))
            {
                return lagNumericUpDown.Value * itemsCount;
            }

            // A pack with no leading number counts as 1.
            return 1;
        }

        private string GetVerballyText()
        {
            // CalculateDose works from the dose text, the pack, the index id, the unit count and
            // _isContentInDose.
            PrescriptionItemLag itemLag = PrescriptionManager.CalculateDose(doseTextBox.Text, _packOrig, _medIdx, getItemsCount(), _isContentInDose);
            if (itemLag != null)
            {
                // A result with a warning, or no result at all, shows the warning button and falls
                // back to the raw pack text. Otherwise the verbal text is built with the
                // gabinetPrescPsychoNew setting.
                defaultWarningButton3.Visible = itemLag.IsVerballyWarning;
                if (!itemLag.IsVerballyWarning)
                {
                    return itemLag.GetVerbalText(ProfileSettings.GetBool("gabinetPrescPsychoNew"));
                }
                else
                {
                    return _packOrig;
                }
            }
            else
            {
                defaultWarningButton3.Visible = true;
                return _packOrig;
            }
        }

        /// <summary>
        /// Wczytuje lub przeładowuje panel leków MedsMP.
        /// </summary>
        private void loadMedsPanel()
        {
            // The index panel is built once. The flag is set only after success, so a failure is
            // retried the next time the tab is shown.
            if (_medsPageLoaded)
                return;

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Without the drug module assembly a message is shown, and the tab stays empty and
                // not loaded.
                if (AssemblySettings.MedsAssembly == null)
                {
                    renneMex.Controls.Dialogs.MpMessageBox.Show("Brak modułu leków");
                    return;
                }

                MainModule medModule = (MainModule)((MedsModule.ModuleConfiguration)AssemblySettings.MedsAssembly).GetMainModule(false);
                // The panel comes from the drug module's main module, and its SelectionChanged
                // feeds panel_SelectionChanged.
                _medsPanel = medModule.GetNewMedsPanel(false);
                _medsPanel.SelectionChanged += panel_SelectionChanged;

                _medsPanel.Dock = DockStyle.Fill;
                _medsPanel.SetNoBorders();
                // Clearing removes the designer's loading circle before the panel is added.
                medsPage.Controls.Clear();
                medsPage.Controls.Add(_medsPanel);
                _medsPanel.Focus();

                Cursor.Current = Cursors.Default;
                _medsPageLoaded = true;
            }
            catch (Exception error)
            {
                SelteTix.SelteTix.LogError(error);
                // On failure the page is emptied and the flag stays false, so the next visit to
                // the tab tries again.
                medsPage.Controls.Clear();
                Cursor.Current = Cursors.Default;
                _medsPageLoaded = false;

                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas ładowania bazy leków");
            }
        }

        /// <summary>
        /// Resets the side panel after each add. It reads _currentVisit, so it runs only in the
        /// visit mode.
        /// </summary>
        private void clearControls()
        {
            nameTextBox.Text = string.Empty;
            doseTextBox.Text = string.Empty;
            formTextBox.Text = string.Empty;
            boxTextBox.Text = string.Empty;
            // _packOrig is cleared directly rather than through MedBox. The handlers triggered by
            // the changes below may still rebuild the quantity text, for example as "lag 1".
            _packOrig = string.Empty;
            verballyCheckBox.Checked = false;
            defDosageRadioButton.Checked = true;
            lagRadioButton.Checked = true;
            ownDosageComboBox.Text = string.Empty;

            lagNumericUpDown.Value = 1;
            // The start date defaults to the visit start but stays unchecked, so ImplDate returns
            // null. Calling the handler directly enables the multi-month menu items again.
            implTimePicker.Value = _currentVisit.StartVisit;
            implTimePicker.Checked = false;
            implTimePicker_ValueChanged(null, null);


            nzCheckButton.Checked = false;
            ctCheckButton.Checked = false;
            refundCheckBox.Checked = false;
            chronicCheckBox.Checked = false;
            onlyOneCheckBox.Checked = false;
        }

        private void setPrescList()
        {
            // The Add drop-down is rebuilt from scratch. addMoreMonths must stay at index 3,
            // because the loop below attaches its sub-items by that position.
            addMenuStrip.Items.Clear();

            ToolStripItem addToNewPrescItem = new ToolStripMenuItem();
            addToNewPrescItem.Text = "Dodaj do nowej recepty";
            addToNewPrescItem.Tag = null;
            addToNewPrescItem.Click += addToNewPrescItem_Click;
            addMenuStrip.Items.Add(addToNewPrescItem);

            ToolStripItem addOnSeparatePrescItem = new ToolStripMenuItem();
            addOnSeparatePrescItem.Text = "Dodaj na osobnej recepcie";
            addOnSeparatePrescItem.Tag = null;
            addOnSeparatePrescItem.Click += addOnSeparatePrescItem_Click;
            addMenuStrip.Items.Add(addOnSeparatePrescItem);

            add2Months = new ToolStripMenuItem();
            add2Months.Text = "Dodaj na dwa miesiące";
            add2Months.Tag = null;
            add2Months.Click += add2Months_Click;
            addMenuStrip.Items.Add(add2Months);

            addMoreMonths = new ToolStripMenuItem();
            addMoreMonths.Text = "Dodaj na dłużej:";
            addMoreMonths.Tag = null;
            // This entry has no click handler; only its sub-items add anything.
            addMenuStrip.Items.Add(addMoreMonths);

            for (int i = 3; i <= 12; i++)
            {
                ToolStripMenuItem item = new ToolStripMenuItem();
                // The Tag is read back as an int in addMoreMonths_Click, giving 3 to 12 months.
                item.Tag = i;
                item.Text = i.ToString();
                item.Click += addMoreMonths_Click;
                ((ToolStripMenuItem)(addMenuStrip.Items[3])).DropDownItems.Add(item);
            }
        }

        private void loadOwnPanel()
        {
            // The own-database tab is built once. When LoadData fails, the flag stays false and
            // the next visit retries.
            if (_ownPageLoaded) return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _ownControl = new PrescriptionOwnItemsView();
                if (!_ownControl.LoadData())
                {
                    Cursor.Current = Cursors.Default;
                    renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas ładowania danych");
                    return;
                }
                _ownControl.Dock = DockStyle.Fill;
                _ownControl.SelectionChanged += ownMed_SelectionChanged;
                ownPage.Controls.Clear();
                ownPage.Controls.Add(_ownControl);
                Cursor.Current = Cursors.Default;
                _ownPageLoaded = true;
            }
            catch (Exception error)
            {
                SelteTix.SelteTix.LogError(error);
                Cursor.Current = Cursors.Default;
                _ownPageLoaded = false;
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas ładowania własnej bazy leków");
            }
        }

        private void loadPatientPanel()
        {
            if (_patientPageLoaded) return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                _chronicControl = new PrescriptionChronicItemsView();
                // The panel subscribes to OnPatientChronicMedsChanged so addMedTOChronic can
                // refresh it, and its OnMedsAdded reaches callers through this dialog's
                // OnMedsAdded.
                this.OnPatientChronicMedsChanged += _chronicControl.MedsSearchDialog_OnPatientChronicMedsChanged;
                _chronicControl.IsHeaderVisible = true;
                _chronicControl.OnMedsAdded += _chronicControl_OnMedsAdded;
                // Loads the chronic list for _currentPatient; a false result shows an error and
                // leaves the tab not loaded.
                if (!_chronicControl.LoadData(_currentPatient))
                {
                    Cursor.Current = Cursors.Default;
                    renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas ładowania danych");
                    return;
                }
                _chronicControl.Dock = DockStyle.Fill;
                patientPage.Controls.Clear();
                _chronicControl.SelectionChanged += chronic_SelectionChanged;
                OnPatientChronicMedsChanged += _chronicControl.MedsSearchDialog_OnPatientChronicMedsChanged;
                patientPage.Controls.Add(_chronicControl);
                Cursor.Current = Cursors.Default;
                _patientPageLoaded = true;
            }
            catch (Exception error)
            {
                SelteTix.SelteTix.LogError(error);
                Cursor.Current = Cursors.Default;
                _patientPageLoaded = false;
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas ładowania bazy leków pacjenta");
            }
        }

        private void loadHistoryPanel()
        {
            if (_historyPageLoaded) return;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The history panel is loaded by the patient's id and is not kept in a field; only
                // its SelectionChanged links it to the dialog.
                PrescriptionHistoryItems historyPanel = new PrescriptionHistoryItems();
                if (!historyPanel.LoadData(_currentPatient.PatientD))
                {
                    Cursor.Current = Cursors.Default;
                    renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas ładowania danych");
                    return;
                }
                historyPanel.Dock = DockStyle.Fill;
                historyPanel.SelectionChanged += history_SelectionChanged;
                historyPage.Controls.Clear();
                historyPage.Controls.Add(historyPanel);
                Cursor.Current = Cursors.Default;
                _historyPageLoaded = true;
            }
            catch (Exception error)
            {
                SelteTix.SelteTix.LogError(error);
                Cursor.Current = Cursors.Default;
                _historyPageLoaded = false;
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd podczas ładowania bazy leków pacjenta");
            }
        }

        private void loadPage()
        {
            // The chronic option is enabled on every call; only the chronic tab disables and
            // clears it.
            chronicCheckBox.Enabled = true;
            // Reusing stored lag text is allowed only while the history or chronic tab is
            // selected.
            _couldSetVerballyDoseFromHistory = false;
            if (pagesNavigator.SelectedPage == medsPage) loadMedsPanel();
            if (pagesNavigator.SelectedPage == ownPage) loadOwnPanel();
            if (pagesNavigator.SelectedPage == historyPage)
            {
                _couldSetVerballyDoseFromHistory = true;
                loadHistoryPanel();
            }
            if (pagesNavigator.SelectedPage == patientPage)
            {
                _couldSetVerballyDoseFromHistory = true;
                loadPatientPanel();
                chronicCheckBox.Enabled = false;
                chronicCheckBox.Checked = false;
            }
        }

        private void fireMedItemAdded(bool newPresc, bool onlyOne, PrescriptionRefund refund, int months)
        {
            // With no subscriber nothing is validated or added, but clearControls below still
            // runs.
            if (OnMedsItemAdded != null)
            {
                if (!checkData()) return;
                // After a confirmation the chronic record is written first, whether or not addMed
                // then succeeds.
                if (chronicCheckBox.Checked && MpMessageBox.Show("Czy napewno chcesz dodać ten lek do leków przewlekłych pacjenta?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    addMedTOChronic();
                }
                addMed(newPresc, onlyOne, refund, months);
            }
            clearControls();
        }

        private void addMed(bool newPresc, bool onlyOne, PrescriptionRefund refund, int months)
        {
            // One item per month. Example: 3 months with visit start D give start dates from the
            // picker (or none), then D+25 and D+53 days, from 28*i-3.
            for (int i = 0; i < months; i++)
            {
                // Each pass reads a fresh PrescriptionItem from the controls.
                PrescriptionItem item = this.PrescriptionItem;
                if (item == null)
                {
                    MpMessageBox.ShowError("Błąd podczas dodawania leku do recept");
                    return;
                }

                // A right that differs from the patient's is offered as the patient's new right
                // and raised through GlobalEvents on Yes. The comparison is by reference.
                if (rightsComboBox.SelectedItem != null && _currentPatient.PatientRight != rightsComboBox.SelectedItem && MpMessageBox.Show("Czy chcesz zmienić uprawnienie dodatkowe pacjenta na wybrane w danych pacjenta?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    GlobalEvents.RaiseChangePatientRight(_currentPatient.PatientD, (PatientRight)rightsComboBox.SelectedItem);
                }

                item.SelectedRight = (PatientRight)rightsComboBox.SelectedItem;

                bool needCancel = false;
                // A declined RPW prompt stops the loop. Items already raised for earlier months
                // remain added.
                item.PrescSerieObject = GetSelectedPrescriptionSerie(ref needCancel);
                if (needCancel) return;

                if (months > 1)
                {
                    if (i == 0)
                    {
                        item.ImplDate = implTimePicker.Checked ? (DateTime?)implTimePicker.Value : null;
                    }
                    else
                    {
                        item.ImplDate = _currentVisit.StartVisit.AddDays(28 * i).AddDays(-3);
                    }
                }
                else
                {
                    item.ImplDate = implTimePicker.Checked ? (DateTime?)implTimePicker.Value : null;

                }
                // Own drugs with Rec set go on a separate prescription, and the
                // separate-prescription checkbox forces the same.
                if (item.OwnMed != null && item.OwnMed.Rec)
                {
                    onlyOne = true;
                }

                OnMedsItemAdded.Invoke(newPresc, onlyOneCheckBox.Checked ? true : onlyOne, item, SelectedRight);
            }
        }

        /// <summary>
        /// Saves the form as one of the patient's chronic drugs. MedType is 0 for index picks, 1 or
        /// 2 for own drugs and 3 for typed entries. History rows keep the default type, with their
        /// own id and IsPsycho flag.
        /// </summary>
        private void addMedTOChronic()
        {
            try
            {
                PatientMed patientMed = new PatientMed();
                patientMed.PatientID = _currentPatient.PatientD;
                patientMed.Pack = MedBox;
                patientMed.Dosage = MedDosage;
                patientMed.Dose = MedDose;
                patientMed.Form = MedForm;
                patientMed.Tradename = MedName;
                patientMed.Lag = MedLag;
                patientMed.IsFree = freeDrugCheckBox.Checked;
                if (_selectedMed != null)
                {
                    if (_selectedMed is MedsPanelItemSelectionChangedHandlerArgs)
                    {
                        MedsPanelItemSelectionChangedHandlerArgs indexMed = _selectedMed as MedsPanelItemSelectionChangedHandlerArgs;
                        if (indexMed.ItemInfo != null)
                        {
                            patientMed.MedIdx = indexMed.ItemInfo.ItemId;
                            patientMed.IsPsycho = indexMed.ItemInfo.IsPsycho;
                        }
                        patientMed.MedType = 0;
                    }

                    if (_selectedMed is PrescriptionHistoryItem)
                    {
                        PrescriptionHistoryItem historyItem = _selectedMed as PrescriptionHistoryItem;
                        patientMed.MedIdx = historyItem.MedIdx;
                        patientMed.IsPsycho = historyItem.IsPsycho;
                    }

                    if (_selectedMed is OwnMed)
                    {
                        OwnMed ownMed = _selectedMed as OwnMed;
                        patientMed.MedType = ownMed.Rec ? (byte)2 : (byte)1;
                        patientMed.OwnMedElements = new List<KeyValuePair<string, string>>();
                        if (ownMed.Items != null)
                        {
                            foreach (PrescriptionItem.OwnMedElement element in ownMed.Items.CurrentList)
                            {
                                patientMed.OwnMedElements.Add(new KeyValuePair<string, string>(element.Name, element.Number));
                            }
                        }
                        patientMed.MedIdx = null;
                    }
                }
                else
                {
                    patientMed.MedIdx = null;
                    patientMed.MedType = 3;
                }

                // If the save fails, the error is shown and nothing is refreshed.
                if (!PatientsManager.AddChronicMed(patientMed))
                {
                    MpMessageBox.ShowError("Błąd podczas dodawania leku do leków przewlekłych pacjenta");
                    return;
                }

                if (_currentPatient != null)
                {
                    // After the save the patient's chronic list is reloaded and the application is
                    // notified. If the chronic tab was built, this dialog's event is also raised,
                    // so the tab's panel and the dialog's own handler refresh too.
                    _currentPatient.PatientMeds = new AlneLin.Data.AddRemoveList<PatientMed>(PatientsManager.GetChronicMeds(_currentPatient.PatientD));
                }
                GlobalEvents.RaisePatientChronicMedsChanged();
                if(_patientPageLoaded)
                    OnPatientChronicMedsChanged();
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported, and the prescription item is still added
                // by the caller afterwards.
                SelteTix.SelteTix.LogError(ex, "Error in MedsSearch.addMedTOChronic()");
                MpMessageBox.ShowError("Błąd podczas dodawania leku przewlekłego do danych pacjenta");
            }
        }

        private bool checkData()
        {
            // Three checks in order, each with its own message and an early false: a name, an own
            // dosage when the verbal quantity is on, and a chosen refund level.
            if (string.IsNullOrEmpty(nameTextBox.Text))
            {
                MpMessageBox.Show("Niepoprawna nazwa preparatu");
                return false;
            }

            if (verballyCheckBox.Checked && string.IsNullOrEmpty(ownDosageComboBox.Text.Trim()))
            {
                MpMessageBox.Show("Proszę określić dawkowanie leku");
                return false;
            }
            if (refundsComboBox.SelectedItem == null)
            {
                MpMessageBox.Show("Proszę określić poziom odpłatności leku");
                return false;
            }
            return true;
        }

        private void loadSeries()
        {
            // Only active series for the current staff cell and this visit's numbers are listed.
            // The default series is picked when one is configured, otherwise nothing is selected.
            // Without a visit the list is empty.
            List<PrescriptionSerie> series = _currentVisit != null ? PrescriptionNumberSeriesManager.GetActiveSeries(GabinetCurrent.CurrentStaffCellID, _currentVisit.UserPrescNumbers) : new List<PrescriptionSerie>();
            serieComboBox.DataSource = series;
            int psID = StaffManager.GetDefaultPrescriptionSerie(GabinetCurrent.CurrentStaffCellID);
            if (psID > 0)
            {
                serieComboBox.SelectedValue = psID;
            }
            else
            {
                serieComboBox.SelectedIndex = -1;
            }
        }

        private void MedsSearch_SizeChanged(object sender, EventArgs e)
        {
            // Once the index panel exists, it is refreshed on every size change.
            if (_medsPanel != null)
            {
                _medsPanel.RefreshPanels();
            }
        }

        private void noNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // A change of either counter rebuilds the quantity text.
            RefreshVerballyPack();
        }

        private void lagNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            RefreshVerballyPack();
        }

        #region IDisposable Members

        void IDisposable.Dispose()
        {
            // Runs the full disposal and then forces a garbage collection.
            Dispose(true);
            GC.Collect();
        }

        /// <summary>
        /// Zamyka okno.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The disposed flag turns repeated calls into no-ops.
                if (!disposed)
                {
                    if (_medsPanel != null)
                    {
                        // The index panel's banners are stopped whether or not disposing is true.
                        _medsPanel.StopBanners();
                    }

                    // Managed cleanup: detaches the dialog's handlers from child panels and
                    // controls, disposes the created panels and then the designer container.
                    if (disposing && components != null)
                    {
                        OnPatientChronicMedsChanged -= MedsSearch_OnPatientChronicMedsChanged;

                        OnOKButtonClicked -= MedsSearch_OnOKButtonClicked;

                        if (_medsPanel != null)
                        {
                            _medsPanel.SelectionChanged -= panel_SelectionChanged;
                            _medsPanel.Dispose();
                        }

                        if (_ownControl != null)
                        {
                            _ownControl.SelectionChanged -= ownMed_SelectionChanged;
                            _ownControl.Dispose();
                        }

                        if (_chronicControl != null)
                        {
                            _chronicControl.OnMedsAdded -= _chronicControl_OnMedsAdded;
                            _chronicControl.SelectionChanged -= chronic_SelectionChanged;
                            this.OnPatientChronicMedsChanged -= _chronicControl.MedsSearchDialog_OnPatientChronicMedsChanged;
                            if (_ownControl != null)
                            {
                                _ownControl.Dispose();
                            }
                        }
                        noRadioButton.CheckedChanged -= lagRadioButton_CheckedChanged;
                        noNumericUpDown.ValueChanged -= noNumericUpDown_ValueChanged;

                        lagRadioButton.CheckedChanged -= ownDosageRadioButton_CheckedChanged;
                        lagNumericUpDown.ValueChanged -= lagNumericUpDown_ValueChanged;

                        pagesNavigator.SelectedPageChanged -= pagesNavigator_Selected;
                        implTimePicker.ValueChanged -= implTimePicker_ValueChanged;
                        ownDosageRadioButton.CheckedChanged -= ownDosageRadioButton_CheckedChanged;
                        formTextBox.TextChanged -= TextBox_TextChanged;
                        verballyCheckBox.CheckedChanged -= verballyCheckBox_CheckedChanged;
                        nameTextBox.TextChanged -= TextBox_TextChanged;
                        addButton.Click -= addButton_Click;
                        doseTextBox.TextChanged -= TextBox_TextChanged;

                        this.SizeChanged -= MedsSearch_SizeChanged;
                        Shown -= MedsSearchDialog_Shown;

                        // Removes the menu items created in setPrescList.
                        addMenuStrip.Items.Clear();

                        components.Dispose();
                    }
                    base.Dispose(disposing);
                    GC.SuppressFinalize(this);
                    GC.Collect();
                }
                // Set even on the path that skipped disposal. Exceptions anywhere above are logged
                // and swallowed.
                disposed = true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        #endregion IDisposable Members
        #region Members

        /// <summary>
        /// Guards Dispose against running its work twice.
        /// </summary>
        protected bool disposed;
        /// <summary>
        /// NamePl of the last IsPsycho selection. It is appended to the verbal quantity only when
        /// it holds no '+'.
        /// </summary>
        private string _lastPsychoSubst = string.Empty;
        private int _width;
        private int _height;
        /// <summary>
        /// General last dosages, fetched once on the first drop-down and then reused.
        /// </summary>
        private List<string> _lastDosage;
        private PrescriptionOwnItemsView _ownControl;
        /// <summary>
        /// Per-tab loaded flags, set only after that tab's panel was built successfully.
        /// </summary>
        private bool _medsPageLoaded;
        private bool _ownPageLoaded;
        private bool _patientPageLoaded;
        private bool _historyPageLoaded;
        /// <summary>
        /// Source object of the current selection. It is the index event args, an OwnMed, a
        /// PatientMed or a PrescriptionHistoryItem, and null after a hand edit.
        /// </summary>
        private object _selectedMed;
        /// <summary>
        /// True while a selection handler fills the fields, so TextBox_TextChanged ignores those
        /// changes.
        /// </summary>
        private bool _selectionChanged;
        /// <summary>
        /// Chronic drug built on OK in the chronic mode and exposed through SelectedMed.
        /// </summary>
        private PatientMed _patientMed;
        /// <summary>
        /// Index id of the selected drug; null for own drugs and for entries without an id.
        /// </summary>
        private int? _medIdx;
        /// <summary>
        /// Passed to CalculateDose. It comes from the index item or, for history rows, from the
        /// single-'+' test.
        /// </summary>
        private bool _isContentInDose;
        private MedsPanel _medsPanel;
        /// <summary>
        /// Pack text as loaded. LagNoValue, the unit count and the verbal text are built from it.
        /// </summary>
        private string _packOrig = string.Empty;
        private string _tempName = string.Empty;
        #endregion Members

        private void MedsSearch_ResizeBegin(object sender, EventArgs e)
        {
            _width = this.Width;
            _height = this.Height;
        }

        private void MedsSearch_ResizeEnd(object sender, EventArgs e)
        {
            if (_width != this.Width || _height != Height)
            {
                if (kryptonSplitContainer2 != null)
                {
                    // Moving the splitter one step and back leaves its distance unchanged but sets
                    // it again after a real resize, so the container lays out its panels anew.
                    kryptonSplitContainer2.SplitterDistance += 1;
                    kryptonSplitContainer2.SplitterDistance -= 1;
                }
            }
        }

        private void ownDosageComboBox_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The list holds last dosages for this drug (only with a selected record and id),
                // then the general last dosages, then the fixed presets. Distinct keeps the first
                // occurrence, so earlier sources win the order.
                List<string> items = new List<string>();
                if (_lastDosage == null)
                {
                    _lastDosage = PrescriptionManager.GetLastDosage();
                }
                if (_selectedMed != null && _medIdx.HasValue)
                {
                    List<string> ld = PrescriptionManager.GetLastDosage(_medIdx.Value);
                    if (ld != null && ld.Count > 0)
                    {
                        items.AddRange(ld.ToArray());
                    }
                }
                if (_lastDosage != null && _lastDosage.Count > 0)
                {
                    items.AddRange(_lastDosage.ToArray());
                }
                
                items.AddRange(dosageItems);
                ownDosageComboBox.Items.Clear();

                ownDosageComboBox.Items.AddRange(items.Distinct().ToArray());
            }
            catch (Exception ex)
            {
                // On any error only the fixed presets are offered.
                SelteTix.SelteTix.LogError(ex);
                ownDosageComboBox.Items.Clear();
                ownDosageComboBox.Items.AddRange(dosageItems);
            }
        }

        /// <summary>
        /// Fixed dosage presets, offered last in the drop-down and on their own after an error.
        /// </summary>
        private readonly string[] dosageItems = new string[] { "1x1", "1x2", "1x3", "2x1", "2x2", "2x3", "3x1", "3x2", "3x3" };

        /// <summary>
        /// Makes TextBox_TextChanged skip one change, and is cleared there.
        /// </summary>
        private bool _causedBySubstChosen;
        /// <summary>
        /// Lag text of the last history or chronic selection.
        /// </summary>
        private string medLagFromHistory;
        /// <summary>
        /// Set by loadPage only on the history and chronic tabs.
        /// </summary>
        private bool _couldSetVerballyDoseFromHistory;

        private bool CouldSetVerballyDoseFromHistory
        {
            get
            {
                // True only when reuse is allowed on this tab and the stored text is non-empty.
                // The text must also not start with lag or no in any case, and neither radio may
                // be checked. Example: "1 op." after MedLag cleared both radios gives true, while
                // "lag 2" gives false.
                if (!_couldSetVerballyDoseFromHistory || string.IsNullOrEmpty(medLagFromHistory)) return false;

                if (medLagFromHistory.ToLower().StartsWith("lag") || medLagFromHistory.ToLower().StartsWith("no")
                    || lagRadioButton.Checked || noRadioButton.Checked) return false;

                return true;
            }
        }

        private void defaultTooltipButton1_Click(object sender, EventArgs e)
        {
            using (MpComboBoxExtender dialog = new MpComboBoxExtender())
            {
                // Nothing is shown when no refund list is bound.
                List<AbstractMedsManager.RefundItem> data = (List<AbstractMedsManager.RefundItem>)refundsComboBox.DataSource;
                if (data == null) return;
                List<string> items = new List<string>();
                foreach (AbstractMedsManager.RefundItem item in data)
                {
                    items.Add(item.FullTextToDisplay);
                }
                string link = chplLinkLabel.Visible && chplLinkLabel.Tag != null && !string.IsNullOrEmpty(chplLinkLabel.Tag.ToString()) ? chplLinkLabel.Tag.ToString() : string.Empty;
                // The heading joins name, form and ", dose" when a dose exists, for example "X
                // tabl., 10 mg". The ChPL link is passed only when the label is visible with a
                // non-empty Tag. The picked index is applied to the combo directly, so the list
                // must keep the combo's order.
                if (dialog.ShowCustomDialog(items, string.Empty, string.Format("{0} {1}{2}", nameTextBox.Text, formTextBox.Text, string.IsNullOrEmpty(doseTextBox.Text) ? string.Empty : string.Format(", {0}", doseTextBox.Text)), link) == DialogResult.OK)
                {
                    if (dialog.SelectedElementIndex != null)
                    {
                        refundsComboBox.SelectedIndex = dialog.SelectedElementIndex.Value;
                    }
                }
            }
        }

        private void defaultTooltipButton2_Click(object sender, EventArgs e)
        {
            MpComboBoxExtender dialog = new MpComboBoxExtender();

            // Lists the bound rights by ToString. The picked index is applied to rightsComboBox;
            // nothing is shown when no list is bound.
            List<PatientRight> data = (List<PatientRight>)rightsComboBox.DataSource;
            if (data == null) return;
            List<string> items = new List<string>();
            foreach (PatientRight item in data)
            {
                items.Add(item.ToString());
            }
            if (dialog.ShowCustomDialog(items, "Poniżej możesz zapoznać się z dostępnymi uprawnieniami dodatkowymi", string.Empty, string.Empty) == DialogResult.OK)
            {
                if (dialog.SelectedElementIndex != null)
                {
                    rightsComboBox.SelectedIndex = dialog.SelectedElementIndex.Value;
                }
            }
        }

        private void chplLinkLabel_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                // Tag holds the link set by a selection handler. With none, nothing happens, and a
                // failure to open it is reported through ControlsManager.
                if (chplLinkLabel.Tag == null || string.IsNullOrEmpty(chplLinkLabel.Tag.ToString())) return;
                System.Diagnostics.Process.Start(chplLinkLabel.Tag.ToString());
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas wyświetlania charakterystyki");
            }
        }

        private void freeDrugTooltipButton_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address with the system's default handler.
            System.Diagnostics.Process.Start("http:\\\\www.medsvendor.example\\75plus");
        }



        #region Enum

        /// <summary>
        /// Definuje strony panelu do wyśtietlenia.
        /// </summary>
        public enum SelectedPage
        {
            /// <summary>
            /// Strona z listą leków
            /// </summary>
            MedsMP,

            /// <summary>
            /// Strona z własną bazą leków.
            /// </summary>
            OwnMeds,

            /// <summary>
            /// Strona z przewlekłymi lekarstwami pacjenta.
            /// </summary>
            ChronicMeds,

            /// <summary>
            /// Strona z historią leków.
            /// </summary>
            HistoryMeds
        }

        #endregion Enum
    }
}
