/*
 * Dialog for booking a schedule term that also lets the user edit the patient's online-service
 * consent from a drop-down menu. The constructor builds the form, hides the data-number field when
 * the current institute auto-generates patients, and fills the online menu only when the institute
 * has online services active. Each menu click updates both the menu check marks and the matching
 * Allow flags on `_addObject.Patient`, so `_addObject` and its patient must be set before the menu
 * is used. `ShowNfzTermDialog` stores the NFZ-specific state (old term, change reason, category,
 * note) in fields and then hands off to `ShowAddDialog`.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.Common;
using PluginBase;
using ComponentFactory.Krypton.Toolkit;
using System.Collections.Generic;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.Patients;
using System.ComponentModel;
using GabinetDAO.UIObjects.Nfz;
using System.Linq;
using System.Drawing;
using GabinetModule.UI.Controls.ValidatingControls;
using GabinetModule.UI.Controls.PatientsControls;
using renneMex.Controls.Controls;
using GabinetModule.UI.Controls.DictionaryControls;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls;
using SelteTix;

namespace GabinetModule.UI.Dialogs.Schedule {
    public partial class ScheduleAddNewTermCombo : UIBaseDialog {
        private bool _windowLoading = true;
        /// <summary>
        /// -1 means no medical category chosen; `ShowNfzTermDialog` overwrites it with the caller's
        /// index or with 0/1 derived from the old term's category code.
        /// </summary>
        private int _selectedMedicalCategoryIndex = -1;

        /// <summary>
        /// Holds the term and patient being edited: `SelectedTerm` reads its `Term`, and
        /// `button_Click` writes the patient's online permission flags.
        /// </summary>
        private ScheduleAddObject _addObject;

        /// <summary>
        /// These four items are created only by `AddOnlineOptions` when online services are active;
        /// otherwise they stay null and the drop button is disabled.
        /// </summary>
        private KryptonContextMenuItem cmOnlineSms;
        private KryptonContextMenuItem cmOnlineMail;
        private KryptonContextMenuItem cmOnlineBooking;
        private KryptonContextMenuItem cmOnlineAll;

        /// <summary>
        /// Returns null both when there is no add object yet and when the add object has no term.
        /// </summary>
        public Term SelectedTerm {
            get {
                if(_addObject != null && _addObject.Term != null)
                    return _addObject.Term;

                return null;
            }
        }

        public ScheduleAddNewTermCombo() {
            InitializeComponent();

            // Places the button at a fixed position after `InitializeComponent`, so this value
            // overrides the designer's layout.
            kryptonButton1.Location = new System.Drawing.Point(604, 7);

            // Runs after `InitializeComponent` so the patient controls it subscribes to already
            // exist.
            SubscribePatientControlsEvents();

            if(GabinetCurrent.CurrentInstitute != null && GabinetCurrent.CurrentInstitute.AutoGeneratePatients) {
                this.defaultLabel5.Visible = false;
                this.tbDataNumber.Visible = false;
            }
            else {
                this.defaultLabel5.Visible = true;
                this.tbDataNumber.Visible = true;
            }
            AddOnlineOptions();
        }

        /// <summary>
        /// Builds the online menu as one group: an "all" item, a separator, then booking, e-mail
        /// and SMS items. Each item's `Tag` carries its `OnlinePermission`, which `button_Click`
        /// reads to decide what to change. If the institute is not activated online, the drop
        /// button is disabled and a tooltip tells the user to activate online services. Any
        /// exception is logged and swallowed, so the dialog still opens.
        /// </summary>
        private void AddOnlineOptions() {
            try {
                if(OnlineSettingsManager.InstituteIsActivateOnline(GabinetCurrent.CurrentInstituteID)) {
                    dbtOnline.Enabled = true;

                    KryptonContextMenuItems items = new KryptonContextMenuItems();
                    // The group uses the non-standard style, which is the one the
                    // `ItemTextAlternate` colours and `ExtraText` descriptions below apply to.
                    items.StandardStyle = false;

                    cmOnlineAll = new KryptonContextMenuItem();
                    cmOnlineAll.Text = "wszystkie usługi on-line";
                    cmOnlineAll.Tag = GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.All;
                    // `AutoClose` off keeps the menu open after a click, so several options can be
                    // toggled in one visit.
                    cmOnlineAll.AutoClose = false;
                    cmOnlineAll.StateNormal.ItemTextAlternate.LongText.Color1 = System.Drawing.Color.DarkSlateGray;
                    cmOnlineAll.StateNormal.ItemTextAlternate.ShortText.Color1 = System.Drawing.Color.Black;
                    cmOnlineAll.Click += new EventHandler(button_Click);
                    cmOnlineAll.ExtraText = "pacjent może zapisywać się na wizyty w terminarzu on-line oraz wyraża zgodę na otrzymywanie powiadomień e-mail oraz sms";
                    items.Items.AddRange(new KryptonContextMenuItemBase[] { cmOnlineAll });

                    KryptonContextMenuSeparator separator = new KryptonContextMenuSeparator();
                    items.Items.Add(separator);

                    cmOnlineBooking = new KryptonContextMenuItem();
                    cmOnlineBooking.Text = "zapisy w terminarzu on-line";
                    cmOnlineBooking.Tag = GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.Schedule;
                    cmOnlineBooking.AutoClose = false;
                    cmOnlineBooking.StateNormal.ItemTextAlternate.LongText.Color1 = System.Drawing.Color.DarkSlateGray;
                    cmOnlineBooking.StateNormal.ItemTextAlternate.ShortText.Color1 = System.Drawing.Color.Black;
                    cmOnlineBooking.Click += new EventHandler(button_Click);
                    cmOnlineBooking.ExtraText = "pacjent może zapisywać się na wizyty w terminarzu on-line";
                    items.Items.AddRange(new KryptonContextMenuItemBase[] { cmOnlineBooking});

                    cmOnlineMail = new KryptonContextMenuItem();
                    cmOnlineMail.Text = "powiadomienia e-mail";
                    cmOnlineMail.Tag = GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.Mails;
                    cmOnlineMail.AutoClose = false;
                    cmOnlineMail.Click += new EventHandler(button_Click);
                    cmOnlineMail.StateNormal.ItemTextAlternate.LongText.Color1 = System.Drawing.Color.DarkSlateGray;
                    cmOnlineMail.StateNormal.ItemTextAlternate.ShortText.Color1 = System.Drawing.Color.Black;
                    cmOnlineMail.ExtraText = "pacjent zgadza się na otrzymywanie powiadomień e-mail";
                    items.Items.AddRange(new KryptonContextMenuItemBase[] { cmOnlineMail});

                    cmOnlineSms = new KryptonContextMenuItem();
                    cmOnlineSms.Text = "powiadomienia sms";
                    cmOnlineSms.Tag = GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.Sms;
                    cmOnlineSms.AutoClose = false;
                    cmOnlineSms.StateNormal.ItemTextAlternate.LongText.Color1 = System.Drawing.Color.DarkSlateGray;
                    cmOnlineSms.StateNormal.ItemTextAlternate.ShortText.Color1 = System.Drawing.Color.Black;
                    cmOnlineSms.Click += new EventHandler(button_Click);
                    cmOnlineSms.ExtraText = "pacjent zgadza się na otrzymywanie powiadomień sms";
                    items.Items.AddRange(new KryptonContextMenuItemBase[] { cmOnlineSms });

                    // Clearing first keeps a single group in the menu even if this method runs
                    // more than once.
                    cmOnline.Items.Clear();
                    cmOnline.Items.Add(items);
                }
                else {
                    dbtOnline.Enabled = false;
                    toolTip1.SetToolTip(dbtOnline, 
                        "Aktywuj usługi on-line w celu wysyłania powiadomień do pacjenta oraz umożliwienia mu zapisywania się w teminarzu on-line.");
                }
            }
            catch(Exception ex) {
                // Logged and swallowed; the menu keeps whatever items were added before the
                // failure.
                SelteTix.SelteTix.LogError(ex, "Error in PatientAddressControl.AddOnlineOptions");
            }
        }

        /// <summary>
        /// Shared click handler for all four online items. It sets `Checked` itself, treating the
        /// item's current state as the state before the click. Any click counts as a patient data
        /// change: it sets the flag, shows the change indicator and enables the save button.
        /// </summary>
        void button_Click(object sender, EventArgs e) {
            _patientDataChanged = true;
            lbPatChanged.Visible = pbPatientDataChanged.Visible = btSavePatientData.Enabled = true;

            #region On-line

            KryptonContextMenuItem al = sender as KryptonContextMenuItem;
            // The cast assumes the sender is one of the four items built in `AddOnlineOptions`,
            // whose `Tag` is an `OnlinePermission`.
            PatientAddressControl.OnlinePermission permission = (PatientAddressControl.OnlinePermission)al.Tag;
            if(al.Checked) { //odznaczenie opcji
                //jeśli odznaczenie wszystkiego
                if(permission == GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.All) {
                    foreach(KryptonContextMenuItems items in cmOnline.Items.Where(c => c is KryptonContextMenuItems).ToList()) {
                        foreach(KryptonContextMenuItem item in items.Items.Where(c => c is KryptonContextMenuItem)) {
                            item.Checked = false;
                        }
                    }
                    _addObject.Patient.AllowMails = false;
                    _addObject.Patient.AllowSms = false;
                    _addObject.Patient.AllowSchedule = false;
                }
                else {
                    // Unchecking one option also unchecks "all", while the other single options
                    // keep their state. Example: with everything checked, unchecking SMS leaves
                    // e-mail and booking checked, clears "all" and SMS, and sets only `AllowSms`
                    // to false.
                    foreach(KryptonContextMenuItems itms in cmOnline.Items.Where(c => c is KryptonContextMenuItems).ToList()) {
                        foreach(KryptonContextMenuItem item in itms.Items.Where(c => c is KryptonContextMenuItem)) {
                            // The separator is filtered out by the type check above, so every item
                            // reached here has a permission `Tag`.
                            if(((GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission)item.Tag) == GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.All) {
                                item.Checked = false;
                            }
                        }
                    }
                    al.Checked = false;
                    if(permission == GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.Mails) {
                        _addObject.Patient.AllowMails = false;
                    }
                    else if(permission == GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.Sms) {
                        _addObject.Patient.AllowSms = false;
                    }
                    else if(permission == GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.Schedule) {
                        _addObject.Patient.AllowSchedule = false;
                    }
                }
            }
            else {
                //jeśli włączenie wszystkiego
                if(permission == GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.All) {
                    foreach(KryptonContextMenuItems items in cmOnline.Items.Where(c => c is KryptonContextMenuItems).ToList()) {
                        foreach(KryptonContextMenuItem item in items.Items.Where(c => c is KryptonContextMenuItem)) {
                            item.Checked = true;
                        }
                    }
                    _addObject.Patient.AllowMails = true;
                    _addObject.Patient.AllowSms = true;
                    _addObject.Patient.AllowSchedule = true;
                }
                else {
                    // Checking one option checks only that item; "all" is not rechecked even when
                    // all three options end up checked. Example: with e-mail and booking on,
                    // checking SMS sets `AllowSms` true, yet the "all" item stays unchecked.
                    al.Checked = true;
                    if(permission == GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.Mails) {
                        _addObject.Patient.AllowMails = true;
                    }
                    else if(permission == GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.Sms) {
                        _addObject.Patient.AllowSms = true;
                    }
                    else if(permission == GabinetModule.UI.Controls.PatientsControls.PatientAddressControl.OnlinePermission.Schedule) {
                        _addObject.Patient.AllowSchedule = true;
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Set by `ShowNfzTermDialog`; a non-null old term also locks the medical category combo
        /// and fixes its index.
        /// </summary>
        GabinetDAO.UIObjects.Schedule.Term _oldTerm = null;
        GabinetDAO.UIObjects.Nfz.NfzChangeTermReason _changeReason = null;

        public GabinetDAO.UIObjects.Patients.PatientEntitlement Entitlement {
            get { return _entitlement; }
            set { _entitlement = value; }
        }

        private bool _cbCellChanged = false;

        GabinetDAO.UIObjects.Patients.PatientEntitlement _entitlement = null;

        /// <summary>
        /// Selected cell's id, or -1 when nothing is selected; assumes the combo holds `CellBase`
        /// items.
        /// </summary>
        private int CellId {
            get {
                if(cbCells.SelectedItem != null)
                    return ((GabinetDAO.UIObjects.UnitData.CellBase)cbCells.SelectedItem).CellID;

                return -1;
            }
        }

        /// <summary>
        /// Selected staff cell's id, or -1 when nothing is selected; assumes the combo holds
        /// `StaffCell` items.
        /// </summary>
        private long StaffCellId {
            get {
                if(cbStaff.SelectedItem != null)
                    return ((GabinetDAO.UIObjects.Staff.StaffCell)cbStaff.SelectedItem).StaffCellID;

                return -1;
            }
        }

        bool _newPatient = false;
        bool _needNewPatient = false;
        /// <summary>
        /// Set by `button_Click` whenever an online permission is toggled.
        /// </summary>
        bool _patientDataChanged = false;
        bool _patientDataLoaded = false;

        long _staffCellId;
        int _patientId;
        GabinetDAO.UIObjects.Schedule.Term _term;
        int _cellId;
        bool _isWithTerm;
        bool _isEdit;

        GabinetDAO.UIObjects.Patients.PatientSearchResult _previousPat = null;

        bool _patientLoading = false;

        /// <summary>
        /// Starts at `None` until the wizard moves to a step.
        /// </summary>
        WizzardStep _currentStep = WizzardStep.None;

        DateTime _previousSelectedDate;

        bool _useNfz;

        GabinetDAO.UIObjects.Dictionaries.TransCodeResult _trResult = null;

        /// <summary>
        /// Prepares the NFZ variant of the dialog and then delegates to `ShowAddDialog`. When an
        /// old term is given, the category combo is disabled and the index comes from the old
        /// term's code: "01" gives 0, "02" gives 1, and any other code keeps the caller's index.
        /// Example: oldTerm code "02" with categoryIndex 3 stores 1. All fields are assigned before
        /// the call, so they are already in place when `ShowAddDialog` runs.
        /// </summary>
        public System.Windows.Forms.DialogResult ShowNfzTermDialog(long staffCellId, int patientId, GabinetDAO.UIObjects.Schedule.Term term,
            GabinetDAO.UIObjects.Schedule.Term oldTerm, GabinetDAO.UIObjects.Nfz.NfzChangeTermReason reason, int categoryIndex, bool isTermEdit, string visitNote) {

            if(oldTerm != null) {
                this.cbMedicalCategories.Enabled = false;
                if(oldTerm.VisitCategoryCode == "01") {
                    categoryIndex = 0;
                }
                else if(oldTerm.VisitCategoryCode == "02") {
                    categoryIndex = 1;
                }
            }
            _selectedMedicalCategoryIndex = categoryIndex;
            _oldTerm = oldTerm;
            this.rtbNotes.Text = visitNote;
            _changeReason = reason;

            // Passes -1 as the cell id, the same "no cell" value that `CellId` uses.
            return ShowAddDialog(staffCellId, patientId, term, -1, isTermEdit);
        }

        /// <summary>
        /// Control fields created by `InitializeComponent`; the code here touches `cbCells`,
        /// `cbStaff`, `cmOnline`, `dbtOnline`, `toolTip1`, `rtbNotes`, `cbMedicalCategories`,
        /// `defaultLabel5`, `tbDataNumber`, `kryptonButton1` and the patient-change indicators
        /// `lbPatChanged`, `pbPatientDataChanged` and `btSavePatientData`.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator nvMain;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgFindTerm;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgPatientData;
        private KryptonMonthCalendar clDate;
        private DefaultDataGridView dgTerms;
        private DefaultArrowPicture defaultArrowPicture1;
        private DefaultLabel defaultLabel1;
        private KryptonButton nextDayButton;
        private KryptonButton previousDayButton;
        private DefaultArrowPicture pbNfzQueues;
        private DefaultLabel lbNfzQueues;
        private KryptonButton btNextStable;
        private DefaultComboBox cbCells;
        private DefaultLabel defaultLabel4;
        private DefaultLabel defaultLabel9;
        private DefaultComboBox cbStaff;
        private GabinetModule.UI.Controls.ConfigurationControls.AddressEdit addressEdit1;
        private KryptonPanel kryptonPanel3;
        private DefaultLabel defaultLabel6;
        private PatientsSearchComboBox cbPatients;
        private DefaultComboBox cbToHour;
        private DefaultLabel lbFrom;
        private DefaultLabel kryptonLabel5;
        private DefaultLabel kryptonLabel4;
        private DefaultCheckBox cbOnlyFree;
        private System.Windows.Forms.PictureBox pictureBox1;
        private KryptonPanel pnPatientReferral;
        private DefaultButton btAddRefferal;
        private DefaultLabel defaultLabel7;
        private DefaultButton btAddEntitlement;
        private DefaultLabel defaultLabel3;
        private KryptonHeaderGroup hgPatientData;
        private KryptonPanel kryptonPanel2;
        private DefaultLabel lbSummaryTerm;
        private DefaultLabel lbSummaryCell;
        private DefaultLabel lbSummaryStaff;
        private DefaultLabel defaultLabel13;
        private DefaultLabel defaultLabel12;
        private DefaultLabel defaultLabel10;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DefaultLabel defaultLabel8;
        private PeselTextBox tbPesel;
        private DefaultLabel kryptonLabel12;
        private DefaultTextBox tbSurname;
        private DefaultLabel kryptonLabel11;
        private DefaultTextBox tbName;
        private DefaultLabel kryptonLabel10;
        private DefaultLabel defaultLabel5;
        private DefaultButton defaultButton1;
        private DefaultArrowPicture defaultArrowPicture4;
        private DefaultArrowPicture defaultArrowPicture3;
        private DefaultLabel defaultLabel18;
        private DefaultTextBox tbMail;
        private KryptonDropButton dbtOnline;
        private KryptonButton kryptonButton1;
        private DefaultLabel lbSelectedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clHour;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStaffName;
        private DefaultLabel lbNoTerms;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonPanel pnTerm;
        private Communes cbCommune;
        private DefaultComboBoxAutoComplete cbCity;
        private GabinetModule.UI.Controls.DictionaryControls.States cbState;
        private Counties cbCounty;
        private Countries cbCountries;
        private DefaultTextBox tbStreet;
        private DefaultTextBox tbMobilePhone;
        private DefaultTextBox tbPhone;
        private DefaultLabel defaultLabel21;
        private DefaultLabel defaultLabel22;
        private DefaultTextBox tbFlat;
        private DefaultTextBox tbHouse;
        private System.Windows.Forms.PictureBox pbPatientDataChanged;
        private DefaultMaskedTextBox tbPostCode;
        private DefaultLabel lbPatChanged;
        private DefaultTextBox tbDataNumber;
        private DefaultLabel lbReferralStatus;
        private DefaultLabel lbSummaryCategory;
        private DefaultLabel lbSummaryCategoryLabel;
        private KryptonContextMenu cmOnline;
        private System.Windows.Forms.ToolTip toolTip1;
        private KryptonPanel kryptonPanel7;
        private KryptonPanel pnMedicalCategory;
        private DefaultLabel defaultLabel11;
        private DefaultComboBox cbMedicalCategories;
        private KryptonPanel kryptonPanel6;
        private KryptonPanel kryptonPanel4;
        private DefaultButton btSavePatientData;
        private KryptonWrapLabel lbEntitlementStatus;
        private DefaultArrowPicture defaultArrowPicture2;
        private KryptonRichTextBox rtbNotes;
        private DefaultLabel defaultLabel14;
        private System.Windows.Forms.PictureBox wnDocumentation;
        private System.Windows.Forms.PictureBox wnSurname;
        private System.Windows.Forms.PictureBox wnName;
        private DefaultLabel lbTermToLabel;
        private DefaultComboBox cbTermEndOptionWithTerm;
        private DefaultCheckBox cbHouseVisit;
        private DefaultLabel lbMedicalCategory;
        private DefaultLabel lbPatientName;
        private System.Windows.Forms.PictureBox pbStableWarningTERM;
        private System.Windows.Forms.PictureBox pbStableWarningPT;
        private DefaultCheckBox isFirstCheckBox;
        private System.Windows.Forms.PictureBox pbStableWarningPT2;
        private System.Windows.Forms.PictureBox pbStableWarningTERM2;
        private System.Windows.Forms.ToolTip toolTip2;
    }
}
