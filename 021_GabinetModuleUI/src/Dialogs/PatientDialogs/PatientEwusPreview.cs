/*
 * Shows a patient's eWUŚ insurance check history, the entitlements in force today and the
 * certifying documents of the chosen entitlement, and lets the user run a new check.
 * ShowPreviewDialog builds the dialog, calls loadData and shows it modally. loadData fills the
 * entitlement list, the history grid and the check button's state. checkButton_Click gets an eWUŚ
 * account, runs the check, saves a finished result and reloads the data. The status it records in
 * _newStatus is returned to the caller when the dialog closes with OK. Clicks on grid cells load
 * the stored XML of a past check so it can be previewed or saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using AlneLin.Data;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.StafDataManagers;
using renneMex.Icons;
using renneMex.Resources.Properties;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Staff;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.PatientsControls;
using SelteTix;
using NfzeWUS;
using Results = NfzeWUS.NfzEwusResponse.Results;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    public class PatientEwusPreview : UIBaseDialogOneButton
    {
        /// <summary>
        /// Status of the last check saved in this dialog. It keeps its default value if no check is
        /// saved, and ShowPreviewDialog reads it only after an OK close.
        /// </summary>
        private Results _newStatus;
        /// <summary>
        /// Loaded by loadData and handed to the documents grid, which edits the entitlements'
        /// document lists through it.
        /// </summary>
        private PatientToEdit _patientToEdit;
        /// <summary>
        /// Patient passed to loadData. Checks use its Pesel, and saving and reloading use its
        /// PatientID.
        /// </summary>
        private PatientSearchResult _patient;
        private readonly IContainer components;
        private DefaultDataGridView defaultDataGridView1;
        private DefaultButton checkButton;
        private DataGridViewTextBoxColumn requestDateColumn;
        private DataGridViewTextBoxColumn insDateColumn;
        private DataGridViewImageColumn resultColumn;
        private DataGridViewTextBoxColumn peselColumn;
        private DataGridViewTextBoxColumn surnameColumn;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn prescColumn;
        private DataGridViewImageColumn previewColumn;
        private DataGridViewImageColumn saveColumn;
        private DefaultComboBox entitlementsComboBox;
        private DefaultLabel defaultLabel1;
        private PatientCertyfyingDocumentsGrid patientCertyfyingDocumentsGrid1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;

        /// <summary>
        /// Runs after InitializeComponent, so the icons and AutoSave set here replace the designer
        /// values. The designer sets AutoSave to false.
        /// </summary>
        public PatientEwusPreview()
        {
            InitializeComponent();
            previewColumn.Image = MPIcons.XMLFileHS;
            saveColumn.Image = Resources.saveHS;
            patientCertyfyingDocumentsGrid1.AutoSave = true;
        }

        /// <summary>
        /// The out value is set on every path. _newStatus is read inside the using block, before
        /// the dialog is disposed.
        /// </summary>
        public static DialogResult ShowPreviewDialog(PatientSearchResult result, out Results outNewStatus)
        {
            try
            {
                using (PatientEwusPreview dlg = new PatientEwusPreview())
                {
                    dlg.loadData(result);
                    DialogResult dialogResult = dlg.ShowDialog();
                    // A cancelled dialog reports Insured, so the caller sees no status change
                    // unless a check was saved and the dialog closed with OK.
                    outNewStatus = dialogResult == DialogResult.OK ? dlg._newStatus : Results.Insured;
                    return dialogResult;
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas pobierania danych");
                // If loading or showing the dialog throws, the caller gets AuthTokenException and
                // Abort instead of an exception.
                outNewStatus = Results.AuthTokenException;
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// The try covers the early returns too, so the finally's ResetTasks runs on every exit.
        /// </summary>
        private void checkButton_Click(object sender, EventArgs e)
        {
            try
            {
                NfzEwusInsAccount account = StaffManager.GetEwusAccount();
                // With no account object there is nothing to log in with, so only an error is
                // shown and no check runs.
                if (account == null)
                {
                    MpMessageBox.ShowError("Wystąpił błąd programu");
                    return;
                }
                var ewusAccount = account.Account;
                // The login dialog opens when no stored account exists or it is no longer valid.
                // A valid account is used as it is.
                if (ewusAccount == null || !ewusAccount.IsValid())
                {
                    ewusAccount = OnlineServices.NfzEwusLogin.ShowLogin();
                    if (ewusAccount == null) return;
                }
                
                // Signals a busy task before the network call. ResetTasks in the catch or finally
                // undoes it.
                WaitCursorsManager.RaiseAddTask();
                Results resultStatus = default(Results);
                NfzEwusResponse response = null;
                // The account's Ewus3 flag picks which manager sends the check. Both managers take
                // the PESEL and the account and report the status through the out parameter.
                if (ewusAccount.Ewus3)
                    response = EWus3Manager.CheckPesel(_patient.Pesel, ewusAccount, out resultStatus);
                else
                    response = EWusManager.CheckPesel(_patient.Pesel, ewusAccount, out resultStatus);
                // Insured (all lookups ran), Uninsured and NotExistsInCWU count as finished checks,
                // so the response is saved.
                if ((response != null && response.Result == Results.Insured) ||
                resultStatus == Results.Uninsured ||
                resultStatus == Results.Insured ||
                resultStatus == Results.NotExistsInCWU)
                {
                    // The record is stored under the patient's ID and the login of the account
                    // that ran the check. loadData then reruns so the history grid and the button
                    // state include the new record.
                    PatientsManager.SaveEwusConfirmation(response, _patient.PatientID, ewusAccount.Login);
                    _newStatus = response.Result;
                    loadData(_patient);
                }
                else
                {
                    // Each error status maps to a message. Any status not listed throws
                    // ArgumentOutOfRangeException, which the catch below reports through
                    // CatchException.
                    switch (resultStatus)
                    {
                        case Results.Insured:
                        case Results.Uninsured:
                        case Results.NotExistsInCWU:
                            break;
                        case Results.AuthenticationException:
                            MpMessageBox.ShowError("Wystąpił błąd podczas logowania do systemu eWUŚ");
                            break;
                        case Results.AuthorizationException:
                            MpMessageBox.ShowError("Wystąpił błąd podczas logowania do systemu eWUŚ");
                            break;
                        case Results.InputException:
                            MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                            break;
                        case Results.SessionException:
                            MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                            break;
                        case Results.ServerException:
                            MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                            break;
                        case Results.ServiceException:
                            MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                            break;
                        case Results.UnknowkException:
                            MpMessageBox.ShowError("Nie udało się połączyć z systemem Ewuś");
                            break;
                        case Results.AuthTokenException:
                            MpMessageBox.ShowError("Wystąpił błąd podczas weryfikacji danych");
                            break;
                        case Results.PasswordExpired:
                            MpMessageBox.ShowError("Brak możliwości zalogowania do konta eWUŚ - konto wymaga zmiany hasła");
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
            catch (Exception ex)
            {
                // Clears the busy state before the error dialog opens. The finally calls
                // ResetTasks again.
                WaitCursorsManager.ResetTasks();
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }
        }

        /// <summary>
        /// Called once before the dialog is shown and again after each saved check, so it replaces
        /// every data source each time.
        /// </summary>
        private void loadData(PatientSearchResult result)
        {
            _patient = result;
            _patientToEdit = PatientsManager.GetPatientToEdit(result.PatientID);
            patientCertyfyingDocumentsGrid1.PatientToEdit = _patientToEdit;
            // Keeps only entitlements valid today, comparing dates without times, and treats a
            // missing bound as open. For example, ValidFrom null with ValidTo yesterday is
            // dropped, and ValidFrom today with ValidTo null is kept.
            entitlementsComboBox.DataSource = _patientToEdit.PatientEntitlements.CurrentList.Where(e => (!e.ValidFrom.HasValue || e.ValidFrom.Value.Date <= DateTime.Now.Date) && (!e.ValidTo.HasValue || e.ValidTo.Value.Date >= DateTime.Now.Date)).ToList();
            var list = PatientsManager.CheckPatientStatus(result.PatientID);
            defaultDataGridView1.DataSource = list;
            // Disables the check while any history row has today's request date. For example,
            // after a check at 08:15 the button stays off for the rest of that day, including
            // after the reload that follows the save.
            checkButton.Enabled = !list.Any(r => r.RequestDate.Date == DateTime.Now.Date);
        }

        /// <summary>
        /// Only cells of the status image column get a tooltip, taken from the bound record's
        /// EwusText. The header row (index -1) is skipped, and errors are only logged.
        /// </summary>
        private void defaultDataGridView1_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == resultColumn.Index)
                {
                    PatientCheckEwusResult item = (PatientCheckEwusResult)defaultDataGridView1.Rows[e.RowIndex].DataBoundItem;
                    e.ToolTipText = item.EwusText;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        /// <summary>
        /// Header clicks (row -1) are ignored. The preview and save columns both load the XML
        /// stored under the record's EwusFileIdx. Saving proposes a file name built from RequestId,
        /// e.g. RequestId 123 gives "123.xml".
        /// </summary>
        private void defaultDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0) return;
                if (e.ColumnIndex == previewColumn.Index)
                {
                    PatientCheckEwusResult item = (PatientCheckEwusResult)defaultDataGridView1.Rows[e.RowIndex].DataBoundItem;
                    XElement element = FileManager.GetXElementFile(item.EwusFileIdx);
                    XmlPreviewDialog.ShowPreviewDialog(element);
                }
                if (e.ColumnIndex == saveColumn.Index)
                {
                    PatientCheckEwusResult item = (PatientCheckEwusResult)defaultDataGridView1.Rows[e.RowIndex].DataBoundItem;
                    XElement element = FileManager.GetXElementFile(item.EwusFileIdx);
                    FileSaveManager.SaveXmlFile(element, $"{item.RequestId}.xml");
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }

        /// <summary>
        /// A null selection, as when the combo box is cleared, gives the documents grid an empty
        /// list and disables it. Otherwise the grid gets the entitlement's ID, type and document
        /// list and is enabled. AutoSave is set to true again on each change.
        /// </summary>
        private void entitlementsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                patientCertyfyingDocumentsGrid1.AutoSave = true;
                if(entitlementsComboBox.SelectedItem == null)
                {
                    patientCertyfyingDocumentsGrid1.SetData(new AddRemoveList<PatientCertifyingDocument>(new List<PatientCertifyingDocument>()));
                    patientCertyfyingDocumentsGrid1.Enabled = false;
                }
                else
                {
                    var entitlement = (PatientEntitlement)entitlementsComboBox.SelectedItem;
                    patientCertyfyingDocumentsGrid1.PatientEntitlementId = entitlement.ID;
                    patientCertyfyingDocumentsGrid1.SetEntitlement(entitlement.Entitlement);
                    patientCertyfyingDocumentsGrid1.SetData(entitlement.CertyfyingDocuments);
                    patientCertyfyingDocumentsGrid1.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }
        /// <summary>
        /// Disposes the designer container only when disposing is true, then defers to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Component Designer generated code

        /// <summary>
        /// The history grid is read-only and has nine columns. Seven take their values from record
        /// properties through DataPropertyName. The preview and save columns have no data property
        /// and get their images in the constructor. The documents grid starts disabled with
        /// AutoSave off, and the constructor and the combo box handler change both.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.requestDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.insDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.peselColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surnameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prescColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.saveColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.checkButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.entitlementsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.patientCertyfyingDocumentsGrid1 = new GabinetModule.UI.Controls.PatientsControls.PatientCertyfyingDocumentsGrid();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entitlementsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(717, 0);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.entitlementsComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.checkButton);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(789, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(789, 520);
            // 
            // defaultDataGridView1
            // 
            this.defaultDataGridView1.AllowUserToAddRows = false;
            this.defaultDataGridView1.AllowUserToDeleteRows = false;
            this.defaultDataGridView1.AllowUserToOrderColumns = true;
            this.defaultDataGridView1.AllowUserToResizeRows = false;
            this.defaultDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.defaultDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.requestDateColumn,
            this.insDateColumn,
            this.resultColumn,
            this.peselColumn,
            this.surnameColumn,
            this.nameColumn,
            this.prescColumn,
            this.previewColumn,
            this.saveColumn});
            this.defaultDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.defaultDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.defaultDataGridView1.Name = "defaultDataGridView1";
            this.defaultDataGridView1.ReadOnly = true;
            this.defaultDataGridView1.RowHeadersVisible = false;
            this.defaultDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.defaultDataGridView1.Size = new System.Drawing.Size(757, 126);
            this.defaultDataGridView1.TabIndex = 0;
            this.defaultDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.defaultDataGridView1_CellClick);
            this.defaultDataGridView1.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.defaultDataGridView1_CellToolTipTextNeeded);
            // 
            // requestDateColumn
            // 
            this.requestDateColumn.DataPropertyName = "RequestDate";
            this.requestDateColumn.HeaderText = "Data weryfikacji";
            this.requestDateColumn.Name = "requestDateColumn";
            this.requestDateColumn.ReadOnly = true;
            // 
            // insDateColumn
            // 
            this.insDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.insDateColumn.DataPropertyName = "Date";
            this.insDateColumn.HeaderText = "Data ważności";
            this.insDateColumn.Name = "insDateColumn";
            this.insDateColumn.ReadOnly = true;
            this.insDateColumn.Width = 90;
            // 
            // resultColumn
            // 
            this.resultColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.resultColumn.DataPropertyName = "EwusImage";
            this.resultColumn.HeaderText = "Status";
            this.resultColumn.Name = "resultColumn";
            this.resultColumn.ReadOnly = true;
            this.resultColumn.Width = 50;
            // 
            // peselColumn
            // 
            this.peselColumn.DataPropertyName = "Pesel";
            this.peselColumn.HeaderText = "Pesel";
            this.peselColumn.Name = "peselColumn";
            this.peselColumn.ReadOnly = true;
            // 
            // surnameColumn
            // 
            this.surnameColumn.DataPropertyName = "Surname";
            this.surnameColumn.HeaderText = "Nazwisko";
            this.surnameColumn.Name = "surnameColumn";
            this.surnameColumn.ReadOnly = true;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Imię";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // prescColumn
            // 
            this.prescColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.prescColumn.DataPropertyName = "AddRec";
            this.prescColumn.HeaderText = "Dod. upr.";
            this.prescColumn.Name = "prescColumn";
            this.prescColumn.ReadOnly = true;
            this.prescColumn.Width = 60;
            // 
            // previewColumn
            // 
            this.previewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewColumn.HeaderText = "";
            this.previewColumn.Name = "previewColumn";
            this.previewColumn.ReadOnly = true;
            this.previewColumn.Width = 25;
            // 
            // saveColumn
            // 
            this.saveColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.saveColumn.HeaderText = "";
            this.saveColumn.Name = "saveColumn";
            this.saveColumn.ReadOnly = true;
            this.saveColumn.Width = 25;
            // 
            // checkButton
            // 
            this.checkButton.ControlCode = null;
            this.checkButton.Location = new System.Drawing.Point(601, 387);
            this.checkButton.Name = "checkButton";
            this.checkButton.Size = new System.Drawing.Size(179, 25);
            this.checkButton.TabIndex = 1;
            this.checkButton.Values.Text = "Sprawdź status ubezpieczenia";
            this.checkButton.Click += new System.EventHandler(this.checkButton_Click);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(12, 7);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(110, 20);
            this.defaultLabel1.TabIndex = 2;
            this.defaultLabel1.Values.Text = "Tytuł uprawnienia:";
            // 
            // entitlementsComboBox
            // 
            this.entitlementsComboBox.AllowNull = true;
            this.entitlementsComboBox.AllowTextEditing = false;
            this.entitlementsComboBox.AlwaysActive = false;
            this.entitlementsComboBox.ControlCode = null;
            this.entitlementsComboBox.DisplayMember = "EntitlementTitle";
            this.entitlementsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.entitlementsComboBox.DropDownWidth = 428;
            this.entitlementsComboBox.IsRequired = false;
            this.entitlementsComboBox.Location = new System.Drawing.Point(128, 4);
            this.entitlementsComboBox.Name = "entitlementsComboBox";
            this.entitlementsComboBox.ShowClearButton = true;
            this.entitlementsComboBox.Size = new System.Drawing.Size(431, 23);
            this.entitlementsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.entitlementsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.entitlementsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.entitlementsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.entitlementsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.entitlementsComboBox.TabIndex = 3;
            this.entitlementsComboBox.ToolTip = "";
            this.entitlementsComboBox.SelectedIndexChanged += new System.EventHandler(this.entitlementsComboBox_SelectedIndexChanged);
            // 
            // patientCertyfyingDocumentsGrid1
            // 
            this.patientCertyfyingDocumentsGrid1.AutoSave = false;
            this.patientCertyfyingDocumentsGrid1.BackColor = System.Drawing.Color.White;
            this.patientCertyfyingDocumentsGrid1.ControlSettingsObject = null;
            this.patientCertyfyingDocumentsGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientCertyfyingDocumentsGrid1.Enabled = false;
            this.patientCertyfyingDocumentsGrid1.Entitlement = null;
            this.patientCertyfyingDocumentsGrid1.Location = new System.Drawing.Point(0, 0);
            this.patientCertyfyingDocumentsGrid1.Name = "patientCertyfyingDocumentsGrid1";
            this.patientCertyfyingDocumentsGrid1.PatientEntitlementId = 0;
            this.patientCertyfyingDocumentsGrid1.PatientToEdit = null;
            this.patientCertyfyingDocumentsGrid1.Size = new System.Drawing.Size(761, 168);
            this.patientCertyfyingDocumentsGrid1.TabIndex = 4;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 33);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.patientCertyfyingDocumentsGrid1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(765, 192);
            this.kryptonGroupBox1.TabIndex = 5;
            this.kryptonGroupBox1.Values.Heading = "Dokumenty potwierdzające prawo do świadczeń";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Location = new System.Drawing.Point(14, 231);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.defaultDataGridView1);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(761, 150);
            this.kryptonGroupBox2.TabIndex = 6;
            this.kryptonGroupBox2.Values.Heading = "Historia weryfikacji uprawnień w  eWUŚ";
            // 
            // PatientEwusPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 520);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings
            {
                AccessAction1Description = null,
                AccessAction1Rights = null,
                AccessAction2Description = null,
                AccessAction2Rights = null,
                AccessAction3Description = null,
                AccessAction3Rights = null,
                VisibleRights = null
            };
            this.Name = "PatientEwusPreview";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entitlementsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
