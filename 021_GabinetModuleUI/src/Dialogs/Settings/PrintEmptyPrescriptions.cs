/*
 * Shows a preview of blank prescription forms and prints it with a chosen print profile. A static
 * ShowPrintDialog builds the dialog, calls Initialize to fill the combo boxes, and calls
 * GeneratePrescs once before showing it. GeneratePrescs builds the forms, either from a given list
 * of numbered forms or as a count of unnumbered ones, attaches a unit header to each, renders them
 * to an XPS document and keeps that document in _currentDoc. The OK handler prints _currentDoc.
 * The _isLoading flag stops control events from rebuilding the preview during setup and while a
 * rebuild is already running.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UnitDataManagers;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.PreviewControls;
using GabinetPrints;
using GabinetPrints.Base;
using StaffManager = GabinetDAO.DataManagers.StafDataManagers.StaffManager;

#endregion

namespace GabinetModule.UI.Dialogs.Settings
{
    public partial class PrintEmptyPrescriptions : UIBaseDialog
    {
        /// <summary>
        /// Numbered forms passed in by the caller, or null when the dialog prints a chosen number
        /// of unnumbered forms.
        /// </summary>
        private List<EmptyPrescriptionToPrint> _prescriptionNumbers;
        private bool _result;
        private UserToEdit _userToEdit;
        /// <summary>
        /// True when _prescriptionNumbers was given. Set once in Initialize; it decides which of
        /// the two modes the dialog runs in.
        /// </summary>
        private bool _printnumbers;
        /// <summary>
        /// The last preview rendered by GeneratePrescs. The OK handler prints exactly this
        /// document.
        /// </summary>
        private System.Windows.Xps.Packaging.XpsDocument _currentDoc;

        /// <summary>
        /// Starts as true so that SelectedIndexChanged events fired while InitializeComponent and
        /// Initialize set DataSource and SelectedItem do not trigger a rebuild before _userToEdit
        /// is assigned.
        /// </summary>
        private bool _isLoading = true;

        #region Constructors

        #region Constructors

        public PrintEmptyPrescriptions()
        {
            InitializeComponent();
            // These two handlers are removed again in PrintEmptyPrescriptions_FormClosing.
            OnOKButtonClicked += PrintEmptyPrescriptions_OnOKButtonClicked;
            FormClosing += PrintEmptyPrescriptions_FormClosing;
        }

        #endregion

        #endregion

        #region Public Methods

        #region Public Methods

        /// <summary>
        /// Numbered mode: each item in list becomes one form. The preview is built before the
        /// dialog is shown. Any exception is logged and reported, and the method returns Cancel
        /// without showing the dialog.
        /// </summary>
        public static DialogResult ShowPrintDialog(List<EmptyPrescriptionToPrint> list, UserToEdit userToEdit)
        {
            try
            {
                PrintEmptyPrescriptions dialog = new PrintEmptyPrescriptions();
                dialog.Initialize(list, userToEdit);
                dialog.GeneratePrescs();
                return dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PrintEmptyPrescriptions.printProfilesComboBox_SelectedIndexChanged()");
                MpMessageBox.ShowError("Błąd podczas generowania podglądu");
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Count mode: the staff-cell panel is shown, and the number of forms comes from the
        /// numeric control, which ranges from 1 to 200 and starts at 1.
        /// </summary>
        public static DialogResult ShowPrintDialog(UserToEdit userToEdit)
        {
            try
            {
                PrintEmptyPrescriptions dialog = new PrintEmptyPrescriptions();
                dialog.Initialize(null, userToEdit);
                dialog.GeneratePrescs();
                return dialog.ShowDialog();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PrintEmptyPrescriptions.printProfilesComboBox_SelectedIndexChanged()");
                MpMessageBox.ShowError("Błąd podczas generowania podglądu");
                return DialogResult.Cancel;
            }
        }

        private void Initialize(List<EmptyPrescriptionToPrint> list, UserToEdit userToEdit)
        {
            this._prescriptionNumbers = list;
            this._userToEdit = userToEdit;
            _printnumbers = list != null;
            defaultPanel2.Visible = !_printnumbers;
            if (!_printnumbers)
            {
                // Only active staff cells are offered. The header for unnumbered forms is taken
                // from the cell the user picks.
                prescStaffCellComboBox.DataSource = _userToEdit.StaffCells.Where(s => s.Active).ToList();
            }
            // If loading fails, the profile box stays empty, so SelectedPrintSetting falls back to
            // its built-in layout.
            List<PrintSetting> setts = GabinetDAO.DataManagers.StafDataManagers.PrinterSettingsManager.GetPrintSettings(GabinetCurrent.CurrentStaff.StaffID, true);
            if (setts == null)
            {
                MpMessageBox.ShowError("Błąd podczas pobierania profili druków");
                return;
            }
            printProfilesComboBox.DataSource = setts;
            // When several profiles are marked as default, the first one in list order is
            // selected.
            PrintSetting setting = setts.Where(c => c.IsDefault).FirstOrDefault();
            if (setting != null)
            {
                printProfilesComboBox.SelectedItem = setting;
            }
        }

        #endregion

        #endregion

        #region Properties

        #region Public Properties

        public bool Result
        {
            get
            {
                return _result;
            }
            set
            {
                _result = value;
            }
        }

        #endregion

        #endregion

        #region Event Handlers

        #region Event Handlers

        private void PrintEmptyPrescriptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each handler detaches itself when the dialog closes, so the dialog's events no
            // longer point at it afterwards.
            OnOKButtonClicked -= PrintEmptyPrescriptions_OnOKButtonClicked;
            FormClosing -= PrintEmptyPrescriptions_FormClosing;
        }

        private void PrintEmptyPrescriptions_OnOKButtonClicked()
        {
            // The dialog closes only when printing reports success. On failure it stays open and
            // _result keeps its old value.
            if (PrintDocsManager.PrintEmptyPrescs(_currentDoc, SelectedPrintSetting))
            {
                _result = true;
                Close();
            }
        }

        private void printProfilesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Profile changes during setup or during a running rebuild are ignored. Otherwise
                // the preview is re-rendered with the new layout.
                if (_isLoading) return;
                GeneratePrescs();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PrintEmptyPrescriptions.printProfilesComboBox_SelectedIndexChanged()");
                MpMessageBox.ShowError("Błąd podczas generowania podglądu");
            }
        }

        private void prescriptionsNumberNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_isLoading)
                {
                    GeneratePrescs();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PrintEmptyPrescriptions.prescriptionsNumberNumericUpDown_ValueChanged()");
                MpMessageBox.ShowError("Błąd podczas generowania podglądu");
            }
        }

        private void prescStaffCellComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_isLoading)
                {
                    GeneratePrescs();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PrintEmptyPrescriptions.prescStaffCellComboBox_SelectedIndexChanged()");
                MpMessageBox.ShowError("Błąd podczas generowania podglądu");
            }
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// The getter returns the selected profile with fixed overrides applied. Because the cast
        /// does not copy, the overrides are written onto the profile object that sits in the combo
        /// box's list.
        /// </summary>
        private PrintSetting SelectedPrintSetting
        {
            get
            {
                PrintSetting setting = null;
                if (printProfilesComboBox.SelectedItem != null)
                {
                    setting = (PrintSetting)printProfilesComboBox.SelectedItem;
                }
                // Used when no profile is selected, for example when the list is empty or the
                // clear button was used.
                if (setting == null)
                {
                    setting = new PrintSetting();
                    setting.PrescDist1 = 37;
                    setting.PrescDist2 = 77;
                    setting.PrescDist3 = 163;
                    setting.PrescOwnSize = false;
                    setting.PrescPrescsPerPage = 3;
                    setting.PrescDrawNumber = true;
                }
                // These flags are set whichever profile is chosen. Patient, date, items, payer,
                // refund and rights stay off, while frame, doctor, unit and the PESEL barcode stay
                // on.
                setting.PrescDrawDate = false;
                setting.PrescDrawDoctor = true;
                setting.PrescDrawFrame = true;
                setting.PrescDrawItems = false;
                setting.PrescDrawPatient = false;
                setting.PrescDrawPayer = false;
                setting.PrescDrawRefund = false;
                setting.PrescDrawRights = false;
                setting.PrescPeselBarcode = true;
                setting.PrintRefundFrame = true;
                setting.PrescDrawSecondBar = PrintSetting.PrescBar.None;
                setting.PrescDrawUnit = true;

                return setting;
            }
        }

        private StaffCell SelectedStaffCell
        {
            get
            {
                // Returns null when the user has cleared the staff-cell box. GeneratePrescs then
                // gives the forms an empty header.
                if (prescStaffCellComboBox.SelectedItem == null) return null;
                return (StaffCell)prescStaffCellComboBox.SelectedItem;
            }
        }

        #endregion

        #region Methods

        private void GeneratePrescs()
        {
            try
            {
                // Setting the flag here keeps control events raised during this rebuild from
                // starting another rebuild. The finally block clears it.
                _isLoading = true;

                string proFamilieHeader = string.Empty;
                List<FlowDocument> docs = new List<FlowDocument>();
                List<EmptyPrescriptionToPrint> emptyPrescs =
                   new List<EmptyPrescriptionToPrint>();
                Dictionary<long, string> headers;
                // Numbered mode writes UnitHeader directly onto the caller's objects.
                if (_prescriptionNumbers != null)
                {
                    headers = new Dictionary<long, string>();
                    foreach (var prescriptionNumber in _prescriptionNumbers)
                    {
                        // Headers are cached per StaffCellID for the length of one call. For
                        // example, with cells 5, 5 and 7, the first 5 queries the header and
                        // stores it, the second 5 reads it from the cache, and 7 queries again.
                        // The IsBranomexByStaffCellIDX branch does not use this cache.
                        if (headers.ContainsKey(prescriptionNumber.PrescNumber.StaffCellID))
                        {
                            prescriptionNumber.UnitHeader = headers[prescriptionNumber.PrescNumber.StaffCellID];
                        }
                        else if (InstituteManager.IsBranomexByStaffCellIDX(prescriptionNumber.PrescNumber.StaffCellID))
                        {
                            // If GetBranoMexData returns null or empty, the lookup runs again for
                            // the next such form.
                            if (String.IsNullOrEmpty(proFamilieHeader))
                            {
                                // The second argument is the Number of the first entry in
                                // MedContractsList.CurrentList, or an empty string when that list
                                // is null or empty.
                                proFamilieHeader = StaffManager.GetBranoMexData(_userToEdit.StaffID, _userToEdit.MedContractsList != null && _userToEdit.MedContractsList.CurrentList.Count() > 0 ? _userToEdit.MedContractsList.CurrentList.First().Number : string.Empty);
                            }
                            prescriptionNumber.UnitHeader = proFamilieHeader;
                        }
                        else
                        {
                            headers.Add(prescriptionNumber.PrescNumber.StaffCellID, InstituteManager.GetUnitHeaderToPrescriptionByStaffCell(prescriptionNumber.PrescNumber.StaffCellID));
                            prescriptionNumber.UnitHeader = headers[prescriptionNumber.PrescNumber.StaffCellID];
                        }
                        emptyPrescs.Add(prescriptionNumber);
                    }
                }
                else
                {
                    string header = string.Empty;
                    if (SelectedStaffCell != null)
                    {
                        if (InstituteManager.IsBranomexByStaffCellIDX(SelectedStaffCell.StaffCellID))
                        {
                            if (String.IsNullOrEmpty(proFamilieHeader))
                            {
                                proFamilieHeader = StaffManager.GetBranoMexData(_userToEdit.StaffID, _userToEdit.MedContractsList != null && _userToEdit.MedContractsList.CurrentList.Count() > 0 ? _userToEdit.MedContractsList.CurrentList.First().Number : string.Empty);
                            }
                            header = proFamilieHeader;
                        }
                        else
                        {
                            header = InstituteManager.GetUnitHeaderToPrescriptionByStaffCell(SelectedStaffCell.StaffCellID);
                        }
                    }
                    // The loop runs Value times, so with the control's minimum of 1 at least one
                    // form is always generated. Each form has a null PrescNumber and shares the
                    // same header.
                    for (int i = 0; i < prescriptionsNumberNumericUpDown.Value; i++)
                    {
                        var emptyPresc = new EmptyPrescriptionToPrint();
                        emptyPresc.PrescNumber = null;
                        emptyPresc.UnitHeader = header;
                        emptyPrescs.Add(emptyPresc);
                    }
                }
                // Staff identity and stamp come from _userToEdit, while the REGON, work number and
                // IsBranoMex flag come from GabinetCurrent.
                docs.AddRange(PrintsXAMLManager.GeneratePresc3Preview(emptyPrescs, SelectedPrintSetting, GetStamp(),
                                                     this._userToEdit.StaffID, GabinetCurrent.InstituteRegon, GabinetCurrent.CurrentStaffWorkNumber, GabinetCurrent.IsBranoMex));

                // SelectedPrintSetting is read again here, which applies its overrides a second
                // time. Assigning the result to the reader refreshes the visible preview.
                _currentDoc = XpsManager.ConvertFlowDocsToXpsPrescs(SelectedPrintSetting, 0, docs.Select(d => new MyFlowDocument(d)).ToArray());
                flowDocumentReader1.XPSDocument = _currentDoc;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in PrintEmptyPrescriptions.GeneratePrescs()");
                // The exception is logged here and rethrown. The callers of this method show the
                // error message.
                throw;
            }
            finally
            {
                _isLoading = false;

            }
        }

        private string GetStamp()
        {
            // With the default stamp, a name A, surname B and work number 123 give "A B,
            // NPWZ:123". When the work number is empty, the comma part is left out.
            if (_userToEdit.UseDefStamp)
            {
                return string.Format("{0} {1}{2}", _userToEdit.Name, _userToEdit.Surname,
                                     String.IsNullOrEmpty(_userToEdit.WorkNumber) ? "" : (", NPWZ:" + _userToEdit.WorkNumber));
            }
            // Otherwise the three custom stamp lines are joined with newlines. A null line becomes
            // an empty line.
            return string.Format("{0}\n{1}\n{2}", _userToEdit.StampText1, _userToEdit.StampText2, _userToEdit.StampText3);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // This sets DialogResult to OK and closes the form. Printing happens separately, in
            // the OnOKButtonClicked handler.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
