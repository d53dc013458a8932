/*
 * Lists the newsletters a patient can receive, lets staff subscribe or unsubscribe the patient,
 * open an online preview of the latest issue, and change the patient's stored e-mail address. The
 * constructor binds the grid to NewslettersManager data. RowsAdded then paints the action icons
 * from each row's Active flag, and a cell click runs the subscribe or unsubscribe path and rebinds
 * the grid so the icons refresh. SelectionChanged fills the detail panel for the selected row. The
 * address shown in lbPatMail is shared state: the subscribe path reads it and the change-address
 * link rewrites it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.OnlineServicesManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.Common;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetModule.UI.Dialogs.OnlineServices;
using SelteTix;
using Validators_MP;
using renneMex.Icons;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
    /// <summary>
    /// managing patient newsletters
    /// </summary>
    public class ManagePatientNewsletters : UIBaseDialog
    {
        /// <summary>
        /// Identifies the patient in every NewslettersManager and PatientsManager call made by this
        /// dialog.
        /// </summary>
        private int _patientId;
        /// <summary>
        /// Only passed to the address-change dialog so it can show who is being edited.
        /// </summary>
        private String _patientName;
        /// <summary>
        /// The address known when the dialog opened; it seeds the address-change dialog but is not
        /// updated after a successful change.
        /// </summary>
        private String _patientMail;



        /// <summary>
        /// default constructor, in all other cases than patient edition set forChange to false
        /// </summary>
        /// <param name="patientId">current patient ID</param>
        /// <param name="forChange">true when the patient's e-mail address may be changed</param>
        /// <param name="patMail"> patient mail</param>
        public ManagePatientNewsletters(Int32 patientId, Boolean forChange, String patMail)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();

            _patientId = patientId;
            Image = MPIcons.Document;
            // Turned off before binding so the grid keeps only the four designer columns instead
            // of adding one per property of the bound items.
            dgPatientNewsletters.AutoGenerateColumns = false;

            // Binding here raises RowsAdded, which sets the icons; it does not depend on the mail
            // lookup that follows.
            GetNewsletters();

            // A null or empty argument falls back to the address stored for the patient.
            _patientMail = (String.IsNullOrEmpty(patMail) ? PatientsManager.GetPatientMail(_patientId) : patMail);
            // With no address the label shows the placeholder "brak". Later checks read this
            // label, so the placeholder is what gets validated.
            lbPatMail.Text = (String.IsNullOrEmpty(_patientMail) ? "brak" : _patientMail);

            _patientName = PatientsManager.GetPatientFirstLastNameByID(_patientId);

            // Hides the panel holding the address label and the change-address link, so the
            // address cannot be changed outside patient editing.
            if (!forChange)
                kryptonPanel4.Visible = false;
        }

        /// <summary>
        /// get newsletter list
        /// </summary>
        private void GetNewsletters()
        {
            // Replacing the data source rebuilds the rows, so this is also how the grid refreshes
            // after a subscribe or unsubscribe.
            dgPatientNewsletters.DataSource = NewslettersManager.GetPatientNewsletters(_patientId);
        }
        #region Events

        /// <summary>
        /// imposing image on cells
        /// </summary>
        private void dgPatientNewsletters_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {

                // Walks every row, not only the ones just added, so each rebind repaints all icons
                // from the current Active values.
                foreach (DataGridViewRow dgrow in dgPatientNewsletters.Rows)
                {
                    // The cast assumes the grid is bound to LocalPatientNewsletter items. Any
                    // other item type throws and is logged by the catch below.
                    var r = (LocalPatientNewsletter)dgrow.DataBoundItem;
                    // Inactive rows get a plus icon (subscribe); active rows get a delete icon
                    // (unsubscribe). The click handler uses the same Active test to pick its
                    // branch.
                    if (!r.Active)
                    {
                        dgrow.Cells[clAdd.Index].Value = MPIcons.add_Plus_Green;
                        dgrow.Cells[clAdd.Index].ToolTipText = "zapisz pacjenta";
                    }
                    else
                    {
                        dgrow.Cells[clAdd.Index].Value = MPIcons.Symbol_Delete16_16;
                        dgrow.Cells[clAdd.Index].ToolTipText = "wypisz pacjenta";
                    }

                    // The preview icon is the same on every row, whatever its status.
                    dgrow.Cells[clPreviewlast.Index].Value = MPIcons.search16;
                    dgrow.Cells[clPreviewlast.Index].ToolTipText = "podgląd ostatniego numeru";
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ManagePatientNewsletters.dgPatientNewsletters_RowsAdded");
            }
        }
        /// <summary>
        /// adding or removing newsletters
        /// </summary>
        private void dgPatientNewsletters_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reads the bound item before checking the column, so a click in a text column
                // still resolves the row and then does nothing.
                var ple = (LocalPatientNewsletter)(dgPatientNewsletters.Rows[e.RowIndex].DataBoundItem);

                if (e.ColumnIndex == clAdd.Index)
                {
                    if (!ple.Active)
                    {
                        // Takes the address from the label rather than _patientMail, so an address
                        // changed through the link in this session is the one validated and sent.
                        String patientMail = lbPatMail.Text;

                        if (!EmailAddressValidators.IsCorrectEmailAddress(patientMail))
                        {
                            MpMessageBox.Show(String.Format("Nie można zapisać pacjenta na newsletter \"{0}\" z powodu błędnego adresu e-mail. Uzupełnij poniżej adres pacjenta i spróbuj ponownie.", ple.Name), "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Stops before any staff chooser or confirmation is shown.
                            return;
                        }

                        // Stays -1 unless the chooser below supplies values; -1 is what the
                        // manager receives for users outside staff groups "2" and "3".
                        int staffCellId = -1;
                        int cellId = -1;

                        // For staff groups "2" and "3" the subscription must be attributed through
                        // the chooser. Cancelling it aborts the whole subscribe.
                        if (GabinetCurrent.CurrentStaff.StaffType.StaffGroup == "2" ||
                            GabinetCurrent.CurrentStaff.StaffType.StaffGroup == "3")
                        {
                            using (var dlg = new NewsletterAddedByChooser())
                            {
                                var dlgRes = dlg.ShowChooseDialog(GabinetCurrent.CurrentInstituteID);
                                if (dlgRes == DialogResult.OK)
                                {
                                    staffCellId = dlg.SelectedStaffCellId;
                                    cellId = dlg.SelectedCellId;
                                }
                                else return;
                            }
                        }


                        if (MpMessageBox.Show(String.Format("Czy chcesz zapisać pacjenta na newsletter \"{0}\"? Kolejne numery będą wysyłane na adres {1}.", ple.Newsletter.Name, lbPatMail.Text), "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Runs only after the user confirms. The result is one of the
                            // WebServiceOperationResult values tested below.
                            var result = NewslettersManager.AddPatientNewsletter(_patientId, ple.Newsletter, staffCellId, cellId, patientMail);

                            // Each known result gets its own message. A result not listed here
                            // shows nothing, but the grid is still reloaded.
                            if (result == NewslettersManager.WebServiceOperationResult.WsUnknownError)
                                MpMessageBox.Show("Wystąpił nieznany błąd w trakcie zapisu pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else if (result == NewslettersManager.WebServiceOperationResult.WsLackOfConnectionError)
                                MpMessageBox.Show("Nie udało się wykryć aktywnego połączenia z internetem. Pacjent zostanie automatycznie zapisany w momencie wykrycia dostępnego połączenia.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else if (result == NewslettersManager.WebServiceOperationResult.WsSavingSucceeded)
                                MpMessageBox.Show("Pomyślnie zapisano pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else if (result == NewslettersManager.WebServiceOperationResult.WsSerrverError)
                                MpMessageBox.Show("Nie udało się połączyć z serwerami Contoso. Spróbuj ponownie później.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else if (result == NewslettersManager.WebServiceOperationResult.WsSavigFailed)
                                MpMessageBox.Show("Nie udało się zapisać pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Rebinding repaints the row icon and Active state whatever the result
                            // was, including failures.
                            GetNewsletters();
                            
                        }
                    }
                    else
                    {
                        // Unsubscribing skips the address check and the staff chooser; it only
                        // needs confirmation.
                        if (MpMessageBox.Show(String.Format("Czy na pewnoe chcesz wypisać pacjenta z \"{0}\"?", ple.Newsletter.Name), "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Identified by patient and newsletter only; no address or staff data
                            // is passed.
                            var result = NewslettersManager.RemovePatientNewsletter(_patientId, ple.Newsletter);

                            if (result == NewslettersManager.WebServiceOperationResult.WsUnknownError)
                                MpMessageBox.Show("Wystąpił nieznany błąd w trakcie usuwania zapisu pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else if (result == NewslettersManager.WebServiceOperationResult.WsLackOfConnectionError)
                                MpMessageBox.Show("Nie udało się wykryć aktywnego połączenia z internetem. Pacjent zostanie automatycznie wypisany w momencie wykrycia dostępnego połączenia.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else if (result == NewslettersManager.WebServiceOperationResult.WsSavingSucceeded)
                                MpMessageBox.Show("Pomyślnie wypisano pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else if (result == NewslettersManager.WebServiceOperationResult.WsSerrverError)
                                MpMessageBox.Show("Nie udało się połączyć z serwerami Contoso. Spróbuj ponownie później.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            else if (result == NewslettersManager.WebServiceOperationResult.WsSavigFailed)
                                MpMessageBox.Show("Nie udało się wypisać pacjenta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Reloads after a confirmed unsubscribe whatever the result; after a
                            // "No" the grid is left as it was.
                            GetNewsletters();
                        }
                    }
                }
                else if (e.ColumnIndex == clPreviewlast.Index)
                {
                    // Preview opens only if the address parses as an absolute http or https URI.
                    // An empty, relative or other-scheme value is ignored without a message.
                    var addr = ple.Newsletter.PreviewAddress;

                    Uri previewUri;
                    if (!string.IsNullOrEmpty(addr)
                        && Uri.TryCreate(addr, UriKind.Absolute, out previewUri)
                        && (previewUri.Scheme == Uri.UriSchemeHttp || previewUri.Scheme == Uri.UriSchemeHttps))
                    {
                        // Hands the URI to the shell, which normally opens the default browser.
                        Process.Start(previewUri.AbsoluteUri);
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ManagePatientNewsletters.dgPatientNewsletters_CellContentClick");
            }
        }
        /// <summary>
        /// showing newsletter status
        /// </summary>
        private void dgPatientNewsletters_SelectionChanged(object sender, EventArgs e)
        {
            // With MultiSelect off and full-row selection, at most one row is selected; the check
            // covers an empty grid and a cleared selection.
            if (dgPatientNewsletters.SelectedRows.Count > 0)
            {
                var n = (LocalPatientNewsletter)dgPatientNewsletters.SelectedRows[0].DataBoundItem;
                lbNewsletterName.Text = n.Newsletter.Name;
                lbDescription.Text = n.Newsletter.Description;

                // kryptonLabel5 serves two purposes: in the active branch it is the caption for
                // the subscription date, and in the inactive branch it holds the "not yet
                // subscribed" message. The active branch therefore resets its caption every time.
                if (n.Active)
                {
                    lbStatu.Visible = lbAddedOn.Visible = lbAddedBy.Visible = true;

                    lbStatu.Text = "pacjent zapisany przez:";
                    kryptonLabel5.Text = "data zapisu:";
                    lbAddedBy.Text = n.StaffName;
                    lbAddedOn.Text = n.AddedOnString;

                }
                else
                {
                    // One assignment hides the status caption, the staff name and the date
                    // together, leaving only kryptonLabel5 visible.
                    lbStatu.Visible = lbAddedOn.Visible = lbAddedBy.Visible = false;
                    kryptonLabel5.Text = "pacjent nie został jeszcze zapisany.";
                    
                }

            }
        }

        /// <summary>
        /// Asks for confirmation first, because the change updates the patient's stored record and,
        /// as the prompt says, redirects all current subscriptions to the new address.
        /// </summary>
        private void kryptonLinkLabel1_LinkClicked(object sender, EventArgs e)
        {
            try
            {
                if (MpMessageBox.Show("Czy na pewno chcesz zmienić adres pacjenta w jego danych medycznych? Dodatkowo spowoduje to, że wszystkie newslettery, na które zapisany jest pacjent będą od teraz wysyłane na nowy adres.", "Gabinet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (var form = new UpdatePatientMailOrPhone())
                    {
                        // Empty strings fill the dialog's other two arguments; only the name and
                        // the current address are supplied.
                        if (form.ShowAddDialog(_patientName, String.Empty, _patientMail, string.Empty) == DialogResult.OK)
                        {
                            // Writes only form.PatientMail. The label is updated only when the
                            // save reports success, so a failed save leaves the old address in use
                            // for later subscriptions.
                            if (PatientsManager.UpdatePatientMail(_patientId, form.PatientMail))
                            {
                                MpMessageBox.Show("Pomyślnie zmieniono adres e-mail pacjenta", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                lbPatMail.Text = form.PatientMail;
                            }
                            else
                            {
                                MpMessageBox.Show("Wystąpił błąd podczas zmiany adresu e-mail pacjenta", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in ManagePatientNewsletters.kryptonLinkLabel1_LinkClicked");
            }

        }
        #endregion

        #region Methods

        /// <summary>
        /// Subscription changes are saved as each one is clicked, so OK only closes the dialog with
        /// an OK result.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion

        #region Dispose mechanism

        /// <summary>
        /// spozadzajac zasobow po typie
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // Frees the designer container only on an explicit dispose, and only if it exists; the
            // base class releases the rest.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.dgPatientNewsletters = new renneMex.Controls.Controls.DefaultDataGridView();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAddedOn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.clPreviewlast = new System.Windows.Forms.DataGridViewImageColumn();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbDescription = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.lbAddedOn = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAddedBy = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbStatu = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lbNewsletterName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbPatMail = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPatientNewsletters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(321, 20);
            this.addInfLabel.Values.Text = "Zarządzaj newsletterami, które może otrzymywać pacjent";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(76, 26);
            this.titleLabel.Values.Text = "Newsletter";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(666, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(109, 34);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(539, 34);
            this.okButton.Values.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(738, 405);
            this.kryptonSplitContainer2.SplitterDistance = 365;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(738, 467);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel2);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(738, 119);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonPanel2.Controls.Add(this.dgPatientNewsletters);
            this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge3);
            this.kryptonPanel2.Location = new System.Drawing.Point(22, 33);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.Size = new System.Drawing.Size(707, 80);
            this.kryptonPanel2.TabIndex = 3;
            // 
            // dgPatientNewsletters
            // 
            this.dgPatientNewsletters.AllowUserToAddRows = false;
            this.dgPatientNewsletters.AllowUserToDeleteRows = false;
            this.dgPatientNewsletters.AllowUserToOrderColumns = true;
            this.dgPatientNewsletters.AllowUserToResizeColumns = false;
            this.dgPatientNewsletters.AllowUserToResizeRows = false;
            this.dgPatientNewsletters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgPatientNewsletters.ColumnHeadersVisible = false;
            this.dgPatientNewsletters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clName,
            this.clAddedOn,
            this.clAdd,
            this.clPreviewlast});
            this.dgPatientNewsletters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPatientNewsletters.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgPatientNewsletters.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgPatientNewsletters.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgPatientNewsletters.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgPatientNewsletters.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgPatientNewsletters.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgPatientNewsletters.Location = new System.Drawing.Point(0, 0);
            this.dgPatientNewsletters.MultiSelect = false;
            this.dgPatientNewsletters.Name = "dgPatientNewsletters";
            this.dgPatientNewsletters.ReadOnly = true;
            this.dgPatientNewsletters.RowHeadersVisible = false;
            this.dgPatientNewsletters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPatientNewsletters.Size = new System.Drawing.Size(707, 79);
            this.dgPatientNewsletters.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.dgPatientNewsletters.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgPatientNewsletters.TabIndex = 2;
            this.dgPatientNewsletters.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPatientNewsletters_CellContentClick);
            this.dgPatientNewsletters.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgPatientNewsletters_RowsAdded);
            this.dgPatientNewsletters.SelectionChanged += new System.EventHandler(this.dgPatientNewsletters_SelectionChanged);
            // 
            // clName
            // 
            this.clName.DataPropertyName = "Name";
            this.clName.FillWeight = 6.53595F;
            this.clName.HeaderText = "nazwa";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clAddedOn
            // 
            this.clAddedOn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clAddedOn.DataPropertyName = "AddedOnString";
            this.clAddedOn.FillWeight = 193.4641F;
            this.clAddedOn.HeaderText = "Zapisano";
            this.clAddedOn.Name = "clAddedOn";
            this.clAddedOn.ReadOnly = true;
            this.clAddedOn.Width = 148;
            // 
            // clAdd
            // 
            this.clAdd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clAdd.FillWeight = 22F;
            this.clAdd.HeaderText = "";
            this.clAdd.MinimumWidth = 22;
            this.clAdd.Name = "clAdd";
            this.clAdd.ReadOnly = true;
            this.clAdd.Width = 22;
            // 
            // clPreviewlast
            // 
            this.clPreviewlast.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clPreviewlast.FillWeight = 22F;
            this.clPreviewlast.HeaderText = "";
            this.clPreviewlast.MinimumWidth = 22;
            this.clPreviewlast.Name = "clPreviewlast";
            this.clPreviewlast.ReadOnly = true;
            this.clPreviewlast.Width = 22;
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(0, 79);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(707, 1);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(183, 17);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(550, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(10, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(129, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Dostępne newslettery";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.lbDescription);
            this.kryptonPanel3.Controls.Add(this.lbAddedOn);
            this.kryptonPanel3.Controls.Add(this.lbAddedBy);
            this.kryptonPanel3.Controls.Add(this.kryptonLabel5);
            this.kryptonPanel3.Controls.Add(this.lbStatu);
            this.kryptonPanel3.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel3.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel3.Controls.Add(this.lbNewsletterName);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 119);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel3.Size = new System.Drawing.Size(738, 157);
            this.kryptonPanel3.TabIndex = 1;
            // 
            // lbDescription
            // 
            this.lbDescription.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.lbDescription.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lbDescription.Location = new System.Drawing.Point(24, 53);
            this.lbDescription.MaximumSize = new System.Drawing.Size(650, 0);
            this.lbDescription.Name = "lbDescription";
            this.lbDescription.Size = new System.Drawing.Size(511, 15);
            this.lbDescription.Text = "Codzienne podsumowanie wydarzeń i najszybsze źródło informacji o wydarzeniach spor" +
    "towych.";
            // 
            // lbAddedOn
            // 
            this.lbAddedOn.Location = new System.Drawing.Point(183, 119);
            this.lbAddedOn.Name = "lbAddedOn";
            this.lbAddedOn.Size = new System.Drawing.Size(69, 20);
            this.lbAddedOn.TabIndex = 7;
            this.lbAddedOn.Values.Text = "21.10.2012";
            // 
            // lbAddedBy
            // 
            this.lbAddedBy.Location = new System.Drawing.Point(183, 93);
            this.lbAddedBy.Name = "lbAddedBy";
            this.lbAddedBy.Size = new System.Drawing.Size(69, 20);
            this.lbAddedBy.TabIndex = 6;
            this.lbAddedBy.Values.Text = "Jan Nowak";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(23, 119);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(75, 20);
            this.kryptonLabel5.TabIndex = 5;
            this.kryptonLabel5.Values.Text = "data zapisu:";
            // 
            // lbStatu
            // 
            this.lbStatu.Location = new System.Drawing.Point(22, 93);
            this.lbStatu.Name = "lbStatu";
            this.lbStatu.Size = new System.Drawing.Size(136, 20);
            this.lbStatu.TabIndex = 4;
            this.lbStatu.Values.Text = "pacjent zapisany przez:";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(16, 6);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(68, 20);
            this.kryptonLabel3.TabIndex = 3;
            this.kryptonLabel3.Values.Text = "Informacje";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(183, 15);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(550, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // lbNewsletterName
            // 
            this.lbNewsletterName.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.Title;
            this.lbNewsletterName.Location = new System.Drawing.Point(21, 30);
            this.lbNewsletterName.Name = "lbNewsletterName";
            this.lbNewsletterName.Size = new System.Drawing.Size(86, 26);
            this.lbNewsletterName.TabIndex = 1;
            this.lbNewsletterName.Values.Text = "Newsletter 1";
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonLinkLabel1);
            this.kryptonPanel4.Controls.Add(this.lbPatMail);
            this.kryptonPanel4.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel4.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel4.Controls.Add(this.kryptonBorderEdge4);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 276);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel4.Size = new System.Drawing.Size(738, 89);
            this.kryptonPanel4.TabIndex = 2;
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(182, 50);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(163, 20);
            this.kryptonLinkLabel1.TabIndex = 11;
            this.kryptonLinkLabel1.Values.Text = "zmień adres e-mail pacjenta";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // lbPatMail
            // 
            this.lbPatMail.Location = new System.Drawing.Point(183, 31);
            this.lbPatMail.Name = "lbPatMail";
            this.lbPatMail.Size = new System.Drawing.Size(87, 20);
            this.lbPatMail.TabIndex = 10;
            this.lbPatMail.Values.Text = "pacjent@poczta.example";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(21, 31);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(80, 20);
            this.kryptonLabel2.TabIndex = 9;
            this.kryptonLabel2.Values.Text = "adres e-mail:";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(16, 6);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel8.TabIndex = 3;
            this.kryptonLabel8.Values.Text = "Dane pacjenta";
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(183, 15);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(550, 1);
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // ManagePatientNewsletters
            // 
            this.AdditionalInformations = "Zarządzaj newsletterami, które może otrzymywać pacjent";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 467);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "ManagePatientNewsletters";
            this.TextExtra = "";
            this.Title = "Newsletter";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPatientNewsletters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Designer container freed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultDataGridView dgPatientNewsletters;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAddedOn;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAddedBy;
        /// <summary>
        /// Its text is set at runtime by SelectionChanged, either as a date caption or as the
        /// not-subscribed message.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbStatu;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbNewsletterName;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        /// <summary>
        /// Holds the working e-mail address: the subscribe path reads it and the change-address
        /// link overwrites it.
        /// </summary>
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPatMail;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbDescription;
        /// <summary>
        /// Bound to the item's Name property; clAddedOn is bound to AddedOnString.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAddedOn;
        /// <summary>
        /// Not data-bound; RowsAdded fills its image and tooltip from Active, and clicks on it run
        /// the subscribe or unsubscribe path.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn clAdd;
        /// <summary>
        /// Not data-bound; holds the preview icon, and clicks open the newsletter's preview
        /// address.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn clPreviewlast;
    }
}
