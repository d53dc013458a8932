/*
 * A modal WinForms dialog for booking a visit term or editing an existing one: it shows the
 * patient, staff member and term date, and lets the user set a note and a first-visit flag. Each
 * Show method fills the shared fields (_term, _patientID, _staffcell, _staffcellID, _hasHours),
 * fills the labels from them and then opens the form. When OK is pressed, the handler branches on
 * _isEditDialog. It either calls TermsManager.ChangeTerm on the existing term, or builds a fresh
 * Term from the fields and calls TermsManager.AddTerm. The dialog closes with OK only after a
 * successful save; on failure it shows an error and stays open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using renneMex.Controls.Dialogs;

using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Nfz;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Staff;

namespace GabinetModule.UI.Dialogs.Schedule
{
    /// <summary>
    /// Okno dialogowe używane do obsługi umawiania nowych terminów wizyt
    /// </summary>
    public class TermAddDialog : UIBaseDialog
    {
        /// <summary>
        /// Term being booked or edited. In add mode only its TermStart is copied into the saved
        /// term; in edit mode this object itself is passed to ChangeTerm.
        /// </summary>
        private Term _term;
        private NfzChangeTermReason _changeReason;
        /// <summary>
        /// When set, the OK handler calls NfzQueuesManager.GetQueueTermId with it and _staffcell
        /// before adding the new term.
        /// </summary>
        private Term _oldTerm;

        private StaffCell _staffcell;
        /// <summary>
        /// Staff cell ID written into StaffCellIDX of a newly added term.
        /// </summary>
        private long _staffcellID;
        private int _patientID;

        /// <summary>
        /// Copied into HasHour of a newly added term.
        /// </summary>
        private bool _hasHours;

        /// <summary>
        /// Set only by ShowEditDialog; it decides which branch the OK handler takes.
        /// </summary>
        private bool _isEditDialog;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource visitkindsBindingSource;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel visitDateLabel;
        private renneMex.Controls.Controls.DefaultLabel doctorLabel;
        private renneMex.Controls.Controls.DefaultLabel patientLabel;
        private renneMex.Controls.Controls.DefaultTextBox commentaryTextBox;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultCheckBox firstTimeCheckBox;

        #region konstruktor

        public TermAddDialog()
        {
            InitializeComponent();
            // Unsubscribed again in ScheduleAddDialog_FormClosing.
            OnOKButtonClicked += ScheduleAddDialog_OnOKButtonClicked;
        }
        #endregion konstruktor

        #region interfejs

        /// <summary>
        /// Zwraca okno dialogowe umawiania wizyty
        /// </summary>
        /// <param name="term"> Termin do umówienia </param>
        /// <param name="patientID"> Pacjent umawiany na wizytę </param>
        /// <returns></returns>
        private DialogResult ShowAddDialog(Term term, int patientID, StaffCell staffCell, bool hasHours, OnlineDateTime[] possibleToHours, string commentary)
        {
            // Patient IDs must be positive; on bad input an error is shown and Cancel is returned
            // without opening the form.
            if (term == null || patientID <= 0 || staffCell == null)
            {
                MpMessageBox.ShowError("Błąd podczas wczytywania danych");
                return DialogResult.Cancel;
            }

            this._staffcell = staffCell;

            this._staffcellID = staffCell.StaffCellID;

            SetVisitKind(term.VisitKind);

            this.commentaryTextBox.Text = string.Empty;

            this._patientID = patientID;

            _term = term;

            initializeNfz();

            firstTimeCheckBox.Checked = term.IsFirst;
            this._hasHours = hasHours;
            this.commentaryTextBox.Text = string.IsNullOrEmpty(commentary) ? string.Empty : commentary;
            InitializeLabels(possibleToHours);

            // The OK handler sets DialogResult.OK after a successful save.
            return ShowDialog();
        }

        /// <summary>
        /// staffCell must not be null, because its StaffCellID is read directly with no guard.
        /// </summary>
        private DialogResult ShowChangeNfzDialog(Term oldTerm, NfzChangeTermReason reason, Term newTerm, StaffCell staffCell, OnlineDateTime[] possibleToHours, int patientId, bool HasHours, string commentary)
        {
            this._oldTerm = oldTerm;

            this._term = newTerm;

            this._changeReason = reason;

            this._patientID = patientId;

            this._hasHours = HasHours;

            this._staffcell = staffCell;

            this._staffcellID = staffCell.StaffCellID;

            SetVisitKind(newTerm.VisitKind);

            this.commentaryTextBox.Text = string.Empty;


            this._hasHours = HasHours;

            this.commentaryTextBox.Text = string.IsNullOrEmpty(commentary) ? string.Empty : commentary;

            // InitializeLabels reads _patientID, _staffcell and _term, so all three must be
            // assigned before this call.
            InitializeLabels(possibleToHours);
            initializeNfz();

            return ShowDialog();
        }

        /// <summary>
        /// Zwraca okno dialogowe edytowania terminu do wizyty
        /// </summary>
        /// <param name="termEdit"> Termin do edycji </param>
        /// <returns></returns>
        public DialogResult ShowEditDialog(Term termEdit)
        {
            if (termEdit == null)
            {
                MpMessageBox.ShowError("Błąd podczas wczytywania danych");
                return DialogResult.Cancel;
            }

            // Routes the OK handler to TermsManager.ChangeTerm instead of AddTerm.
            this._isEditDialog = true;

            titleLabel.Text = "Edytuj termin";
            addInfLabel.Text = "Modyfikuj notatkę związaną z terminem";

            // The staff cell is loaded only when StaffCellIDX is positive; otherwise _staffcell
            // keeps whatever value it had before.
            setStaffCell(termEdit.StaffCellIDX);

            SetVisitKind(termEdit.VisitKind);

            this.commentaryTextBox.Text = termEdit.Commentary;

            firstTimeCheckBox.Checked = termEdit.IsFirst;

            this._patientID = termEdit.PatientIDX;

            _term = termEdit;

            initializeNfz();

            this._hasHours = termEdit.HasHour;

            this.commentaryTextBox.Text = string.IsNullOrEmpty(termEdit.Commentary) ? string.Empty : termEdit.Commentary;

            // Null is passed because InitializeLabels does not read possibleToHours.
            InitializeLabels(null);

            return ShowDialog();
        }
        #endregion interfejs

        #region eventy

        private void ScheduleAddDialog_OnOKButtonClicked()
        {
            if (this._isEditDialog)
            {
                // VisitKind is passed back unchanged, so only the note and the first-visit flag
                // can change in edit mode.
                bool success = TermsManager.ChangeTerm(_term, this.commentaryTextBox.Text,
                    _term.VisitKind, firstTimeCheckBox.Checked);

                // Returning before DialogResult is set keeps the dialog open so the user can retry
                // or cancel.
                if (!success)
                {
                    MpMessageBox.ShowError("Błąd podczas edutowania terminu");
                    return;
                }
            }
            else
            {
                // A new object is built rather than saving _term, so only the date, the flags and
                // the IDs gathered here reach AddTerm.
                Term newTerm = new Term();

                newTerm.TermStart = _term.TermStart;

                newTerm.HasHour = _hasHours;

                // A freshly booked term has not been visited yet.
                newTerm.HadVisit = false;

                newTerm.PatientIDX = _patientID;

                newTerm.StaffCellIDX = _staffcellID;

                newTerm.Commentary = this.commentaryTextBox.Text;


                newTerm.IsFirst = firstTimeCheckBox.Checked;

                if (_oldTerm != null)
                {
                    NfzQueuesManager.GetQueueTermId(_oldTerm, _staffcell);
                }

                bool success = TermsManager.AddTerm(newTerm);

                if (!success)
                {
                    MpMessageBox.ShowError("Błąd podczas dodawania wizyty");
                    return;
                }
            }

            DialogResult = DialogResult.OK;

            Close();
        }

        private void initializeNfz()
        {
        }

        /// <summary>
        /// Loads the staff cell used by InitializeLabels for the doctor's name.
        /// </summary>
        private void setStaffCell(long staffCellID)
        {
            this._staffcellID = staffCellID;

            if (_staffcellID > 0)
            {
                this._staffcell = StaffCellsManager.GetByID(staffCellID);
            }
        }

        private void SetVisitKind(VisitKind visitKind)
        {

        }

        /// <summary>
        /// Fills the read-only labels. visitDateLabel gets only the day.month.year part, while
        /// defaultLabel3 adds the 24-hour time. For example, a start at 14:30 appears as the date
        /// followed by ", godzina: 14:30".
        /// </summary>
        private void InitializeLabels(OnlineDateTime[] possibleToHours)
        {
            // The patient is looked up again by ID each time, rather than being taken from the
            // term.
            patientLabel.Text = PatientsManager.GetSearchPatientByID(this._patientID).FirstLastName;
            doctorLabel.Text = this._staffcell.StaffFullNamename;
            visitDateLabel.Text = this._term.TermStart.ToString("dd.MM.yyyy");

            defaultLabel3.Text = string.Format("{0}, godzina: {1}",
                                              this._term.TermStart.ToString("dd.MM.yyyy"),
                                              this._term.TermStart.ToString("HH:mm"));
        }
        #endregion eventy

        /// <summary>
        /// Detaches both handlers that were attached in the constructor and InitializeComponent,
        /// and releases the binding source once the form closes.
        /// </summary>
        private void ScheduleAddDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosing -= ScheduleAddDialog_FormClosing;
            OnOKButtonClicked -= ScheduleAddDialog_OnOKButtonClicked;

            visitkindsBindingSource.Dispose();

        }

        private void cbQueues_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbMedicalCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container, which also owns the binding source and the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: labels, the note box (limited to 300 characters) and the
        /// first-visit checkbox on one panel, plus the title texts and the FormClosing hookup.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TermAddDialog));
            renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
            renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
            renneMex.Controls.Controls.DefaultLabel defaultLabel2;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.visitkindsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.commentaryTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.patientLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.doctorLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.visitDateLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.firstTimeCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.visitkindsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(186, 20);
            this.addInfLabel.Values.Text = "Edytuj notatkę dotyczącą wizyty.";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(118, 26);
            this.titleLabel.Values.Text = "Umawianie wizyty";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(346, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.cancelButton.Location = new System.Drawing.Point(10, 8);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.okButton.Location = new System.Drawing.Point(318, 8);
            this.okButton.Values.Text = "Zapisz";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.None;
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel2);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonSplitContainer2.Panel1MinSize = 333;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(418, 385);
            this.kryptonSplitContainer2.SplitterDistance = 343;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(418, 447);
            // 
            // kryptonLabel3
            // 
            kryptonLabel3.ControlCode = null;
            kryptonLabel3.Location = new System.Drawing.Point(23, 91);
            kryptonLabel3.Name = "kryptonLabel3";
            kryptonLabel3.Size = new System.Drawing.Size(88, 20);
            kryptonLabel3.TabIndex = 34;
            kryptonLabel3.Values.Text = "Termin wizyty:";
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.ControlCode = null;
            kryptonLabel2.Location = new System.Drawing.Point(22, 64);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            kryptonLabel2.TabIndex = 33;
            kryptonLabel2.Values.Text = "Lekarz:";
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.ControlCode = null;
            kryptonLabel1.Location = new System.Drawing.Point(22, 38);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.Size = new System.Drawing.Size(53, 20);
            kryptonLabel1.TabIndex = 32;
            kryptonLabel1.Values.Text = "Pacjent:";
            // 
            // defaultLabel2
            // 
            defaultLabel2.ControlCode = null;
            defaultLabel2.Location = new System.Drawing.Point(23, 117);
            defaultLabel2.Name = "defaultLabel2";
            defaultLabel2.Size = new System.Drawing.Size(88, 20);
            defaultLabel2.TabIndex = 58;
            defaultLabel2.Values.Text = "Termin wizyty:";
            // 
            // visitkindsBindingSource
            // 
            this.visitkindsBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Dictionaries.VisitKind);
            // 
            // commentaryTextBox
            // 
            this.commentaryTextBox.AlwaysActive = false;
            this.commentaryTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commentaryTextBox.ControlCode = null;
            this.commentaryTextBox.IsRequired = false;
            this.commentaryTextBox.Location = new System.Drawing.Point(23, 192);
            this.commentaryTextBox.MaxLength = 300;
            this.commentaryTextBox.Multiline = true;
            this.commentaryTextBox.Name = "commentaryTextBox";
            this.commentaryTextBox.Size = new System.Drawing.Size(372, 132);
            this.commentaryTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.commentaryTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.commentaryTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.commentaryTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.commentaryTextBox.StateCommon.Border.Rounding = 2;
            this.commentaryTextBox.StateCommon.Border.Width = 1;
            this.commentaryTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.commentaryTextBox.TabIndex = 54;
            this.commentaryTextBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(23, 145);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(57, 20);
            this.defaultLabel1.TabIndex = 46;
            this.defaultLabel1.Values.Text = "Notatka:";
            // 
            // patientLabel
            // 
            this.patientLabel.ControlCode = null;
            this.patientLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.patientLabel.Location = new System.Drawing.Point(134, 36);
            this.patientLabel.Name = "patientLabel";
            this.patientLabel.Size = new System.Drawing.Size(96, 26);
            this.patientLabel.TabIndex = 37;
            this.patientLabel.Values.Text = "kryptonLabel6";
            // 
            // doctorLabel
            // 
            this.doctorLabel.ControlCode = null;
            this.doctorLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.doctorLabel.Location = new System.Drawing.Point(134, 62);
            this.doctorLabel.Name = "doctorLabel";
            this.doctorLabel.Size = new System.Drawing.Size(96, 26);
            this.doctorLabel.TabIndex = 38;
            this.doctorLabel.Values.Text = "kryptonLabel6";
            // 
            // visitDateLabel
            // 
            this.visitDateLabel.ControlCode = null;
            this.visitDateLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.visitDateLabel.Location = new System.Drawing.Point(134, 89);
            this.visitDateLabel.Name = "visitDateLabel";
            this.visitDateLabel.Size = new System.Drawing.Size(96, 26);
            this.visitDateLabel.TabIndex = 39;
            this.visitDateLabel.Values.Text = "kryptonLabel6";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.firstTimeCheckBox);
            this.kryptonPanel2.Controls.Add(this.defaultLabel3);
            this.kryptonPanel2.Controls.Add(defaultLabel2);
            this.kryptonPanel2.Controls.Add(this.pictureBox2);
            this.kryptonPanel2.Controls.Add(this.defaultLabel8);
            this.kryptonPanel2.Controls.Add(this.commentaryTextBox);
            this.kryptonPanel2.Controls.Add(kryptonLabel1);
            this.kryptonPanel2.Controls.Add(this.defaultLabel1);
            this.kryptonPanel2.Controls.Add(this.visitDateLabel);
            this.kryptonPanel2.Controls.Add(kryptonLabel2);
            this.kryptonPanel2.Controls.Add(this.doctorLabel);
            this.kryptonPanel2.Controls.Add(kryptonLabel3);
            this.kryptonPanel2.Controls.Add(this.patientLabel);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(418, 343);
            this.kryptonPanel2.TabIndex = 55;
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.defaultLabel3.Location = new System.Drawing.Point(134, 115);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(96, 26);
            this.defaultLabel3.TabIndex = 59;
            this.defaultLabel3.Values.Text = "kryptonLabel6";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(7, 10);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.TabIndex = 57;
            this.pictureBox2.TabStop = false;
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(21, 6);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(131, 20);
            this.defaultLabel8.TabIndex = 56;
            this.defaultLabel8.Values.Text = "Podsumowanie wizyty";
            // 
            // firstTimeCheckBox
            // 
            this.firstTimeCheckBox.CheckPosition = ComponentFactory.Krypton.Toolkit.VisualOrientation.Right;
            this.firstTimeCheckBox.Location = new System.Drawing.Point(23, 171);
            this.firstTimeCheckBox.Name = "firstTimeCheckBox";
            this.firstTimeCheckBox.Size = new System.Drawing.Size(153, 20);
            this.firstTimeCheckBox.TabIndex = 61;
            this.firstTimeCheckBox.Values.Text = "Pacjent pierwszorazowy";
            // 
            // TermAddDialog
            // 
            this.AdditionalInformations = "Edytuj notatkę dotyczącą wizyty.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(418, 447);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.DialogTitle = "eMPendium - nowa wizyta";
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "TermAddDialog";
            this.OKButtonText = "Zapisz";
            this.Text = "eMPendium - nowa wizyta";
            this.Title = "Umawianie wizyty";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ScheduleAddDialog_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.visitkindsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
