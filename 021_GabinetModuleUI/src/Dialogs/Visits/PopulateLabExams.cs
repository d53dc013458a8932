/*
 * Lets the user enter lab exam results. Each VisitLabExam passed in is wrapped in an editable
 * PopulateLabExam copy, and the copies are bound to the grid. The grid edits value, unit, norms
 * and the accepted flag. The date, "this institute" checkbox and note controls show only the
 * current row, and are written back to it when the selection moves or OK is pressed. Only the OK
 * handler copies the wrappers back into the original objects through CommitChanges. Value cells
 * outside the row's norm range are painted Tomato.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Dialogs.Visits
{
    public class PopulateLabExams : UIBaseDialog
    {
        /// <summary>
        /// The designer leaves the grid and every column read-only with EditProgrammatically. This
        /// must run after InitializeComponent, or those designer settings would win. It opens every
        /// column except Name for editing on a keystroke or F2.
        /// </summary>
        public PopulateLabExams()
        {
            InitializeComponent();

            OnOKButtonClicked += PopulateLabExams_OnOKButtonClicked;

            labsDataGridView.ReadOnly = false;
            labsDataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            nameDataGridViewTextBoxColumn.ReadOnly = true;
            valueDataGridViewTextBoxColumn.ReadOnly = false;
            normMaxDataGridViewTextBoxColumn.ReadOnly = false;
            normMinDataGridViewTextBoxColumn.ReadOnly = false;
            isAcceptedDataGridViewCheckBoxColumn.ReadOnly = false;
            Unit.ReadOnly = false;

        }

        /// <summary>
        /// readPrevious must run before the commits, because the current row's date, checkbox and
        /// note are still held only in the controls. They reach the wrapper only when the selection
        /// changes.
        /// </summary>
        private void PopulateLabExams_OnOKButtonClicked()
        {
            readPrevious();
            foreach (var x in (visitLabExamBindingSource.DataSource as List<PopulateLabExam>).ToList())
                x.CommitChanges();

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The originals are not touched while the dialog is open, because the grid edits the
        /// wrappers. The result is whatever ShowDialog returns, which the OK handler sets to OK.
        /// showAcceptedColumn only hides or shows the check box column.
        /// </summary>
        public DialogResult ShowEditExaminations(List<GabinetDAO.UIObjects.VisitLabExam> exams, bool showAcceptedColumn)
        {
            List<PopulateLabExam> toBring = new List<PopulateLabExam>();
            foreach (var x in exams)
            {
                toBring.Add(new PopulateLabExam(x));
            }
            visitLabExamBindingSource.DataSource = toBring;

            isAcceptedDataGridViewCheckBoxColumn.Visible = showAcceptedColumn;

            return ShowDialog();
        }

        /// <summary>
        /// The wrapper whose date, checkbox and note are currently shown in the detail controls, or
        /// null when no row is current.
        /// </summary>
        PopulateLabExam _prevExam = null;
        /// <summary>
        /// Copies the detail controls into the wrapper last shown. The picker's time part is
        /// dropped through .Date, so only the day is kept.
        /// </summary>
        private void readPrevious()
        {
            if (_prevExam == null)
                return;

            _prevExam.ExaminationDate = examinationDateTimePicker.Value.Date;
            _prevExam.IsThisInstitute = thisInstituteCheckBox.Checked;
            _prevExam.Note = noteTextBox.Text;
        }

        /// <summary>
        /// Saves the outgoing row through readPrevious before loading the new one. Reversing the
        /// order would write the new row's values into the old row, or lose the old row's edits. A
        /// null exam disables the date picker and clears the checkbox and note.
        /// </summary>
        private void setExam(PopulateLabExam ex)
        {
            readPrevious();

            if (ex == null)
            {
                examinationDateTimePicker.Enabled = false;
                thisInstituteCheckBox.Checked = false;
                noteTextBox.Text = string.Empty;
                this._prevExam = null;
                return;
            }

            examinationDateTimePicker.Value = ex.ExaminationDate;
            thisInstituteCheckBox.Checked = ex.IsThisInstitute;

            examinationDateTimePicker.Enabled = true;
            thisInstituteCheckBox.Checked = ex.IsThisInstitute;
            noteTextBox.Text = ex.Note;
            this._prevExam = ex;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no rows or no current cell, and then the detail
        /// controls are cleared.
        /// </summary>
        private void labsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (labsDataGridView.CurrentRow == null)
            {
                setExam(null);
                return;
            }
            
            setExam(labsDataGridView.CurrentRow.DataBoundItem as PopulateLabExam);
        }

        /// <summary>
        /// Raised when typed text cannot be converted to the bound column type, for example letters
        /// in the decimal? Value cell. The message tells the user that the result may only be a
        /// number and points to the Note field below.
        /// </summary>
        private void labsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            renneMex.Controls.Dialogs.MpMessageBox.Show("Nieprawidłowy format wprowadzonych danych. Wynikiem tego badania może by tylko liczba. Jeśli chcesz wprowadzić wynik dla tego badania nie będący liczbą, skorzystaj z poniższego pola Notatka.");
        }

        private void labsDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            setColor(e.RowIndex);
        }

        /// <summary>
        /// Paints cell 1, the Value column by column index (reordering columns changes only display
        /// order), red when the value is outside the norms. Example: Value 7.2 with NormMax 6.0
        /// gives Tomato. Value 5 with NormMin null and NormMax 6 takes the row's inherited color. A
        /// null bound on one side skips only that side's check.
        /// </summary>
        private void setColor(int rowIndex)
        {
            // Header-row events arrive with index -1 and have no bound item.
            if (rowIndex < 0) return;
            PopulateLabExam ex = labsDataGridView.Rows[rowIndex].DataBoundItem as PopulateLabExam;
            var val = ex.Value;
            var max = ex.NormMax;
            var min = ex.NormMin;
            if ((val > max && val != null && max != null)
                ||(val < min && val != null && min != null))
                labsDataGridView[1, rowIndex].Style.BackColor = Color.Tomato;
            else
                labsDataGridView[1, rowIndex].Style.BackColor = labsDataGridView.Rows[rowIndex].InheritedStyle.BackColor;
        }

        /// <summary>
        /// Colors each row as binding adds it, so out-of-range results are marked as soon as the
        /// dialog opens, not only after an edit.
        /// </summary>
        private void labsDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int i = e.RowIndex; i < e.RowIndex + e.RowCount; i++)
                setColor(i);
        }

        /// <summary>
        /// Detaches every handler this form attached before disposing the binding source. Grid
        /// events raised during teardown then no longer reach setExam or setColor.
        /// </summary>
        private void PopulateLabExams_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.labsDataGridView.RowsAdded -= labsDataGridView_RowsAdded;
            this.labsDataGridView.CellValueChanged -= labsDataGridView_CellValueChanged;
            this.labsDataGridView.DataError -= labsDataGridView_DataError;
            this.labsDataGridView.SelectionChanged -= labsDataGridView_SelectionChanged;
            this.OnOKButtonClicked -= PopulateLabExams_OnOKButtonClicked;
            this.FormClosing -= PopulateLabExams_FormClosing;
            this.visitLabExamBindingSource.Dispose();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-row table: a 50 px header panel with the date and checkbox, the grid at
        /// 70%, a 30 px "Notatka" label and the note box at 30%. Grid columns bind by
        /// DataPropertyName to PopulateLabExam properties. The design-time data source type is
        /// replaced in ShowEditExaminations.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopulateLabExams));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.visitLabExamBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.labsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.valueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.normMinDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.normMaxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAcceptedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.thisInstituteCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.examinationDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.noteTextBox = new renneMex.Controls.Controls.DefaultTextBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.visitLabExamBindingSource)).BeginInit();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(357, 20);
            this.addInfLabel.Values.Text = "Wprowadź wyniki badań oraz wartości maksymalne i minimalne";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(194, 26);
            this.titleLabel.Values.Text = "Wprowadzanie wyników badań";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(473, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable1);
            // 
            // visitLabExamBindingSource
            // 
            this.visitLabExamBindingSource.DataSource = typeof(GabinetDAO.UIObjects.VisitLabExam);
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.labsDataGridView, 0, 1);
            this.defaultTable1.Controls.Add(this.defaultPanel1, 0, 0);
            this.defaultTable1.Controls.Add(this.defaultLabel2, 0, 2);
            this.defaultTable1.Controls.Add(this.noteTextBox, 0, 3);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 4;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.defaultTable1.Size = new System.Drawing.Size(573, 418);
            this.defaultTable1.TabIndex = 0;
            // 
            // labsDataGridView
            // 
            this.labsDataGridView.AllowUserToAddRows = false;
            this.labsDataGridView.AllowUserToDeleteRows = false;
            this.labsDataGridView.AllowUserToOrderColumns = true;
            this.labsDataGridView.AllowUserToResizeRows = false;
            this.labsDataGridView.AutoGenerateColumns = false;
            this.labsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.labsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.valueDataGridViewTextBoxColumn,
            this.Unit,
            this.normMinDataGridViewTextBoxColumn,
            this.normMaxDataGridViewTextBoxColumn,
            this.isAcceptedDataGridViewCheckBoxColumn});
            this.labsDataGridView.DataSource = this.visitLabExamBindingSource;
            this.labsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.labsDataGridView.Location = new System.Drawing.Point(3, 53);
            this.labsDataGridView.Name = "labsDataGridView";
            this.labsDataGridView.ReadOnly = true;
            this.labsDataGridView.RowHeadersVisible = false;
            this.labsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.labsDataGridView.Size = new System.Drawing.Size(567, 230);
            this.labsDataGridView.TabIndex = 1;
            this.labsDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.labsDataGridView_CellValueChanged);
            this.labsDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.labsDataGridView_RowsAdded);
            this.labsDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.labsDataGridView_DataError);
            this.labsDataGridView.SelectionChanged += new System.EventHandler(this.labsDataGridView_SelectionChanged);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // valueDataGridViewTextBoxColumn
            // 
            this.valueDataGridViewTextBoxColumn.DataPropertyName = "Value";
            this.valueDataGridViewTextBoxColumn.HeaderText = "Wynik";
            this.valueDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.valueDataGridViewTextBoxColumn.Name = "valueDataGridViewTextBoxColumn";
            this.valueDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "Jedn.";
            this.Unit.MaxInputLength = 8;
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // normMinDataGridViewTextBoxColumn
            // 
            this.normMinDataGridViewTextBoxColumn.DataPropertyName = "NormMin";
            this.normMinDataGridViewTextBoxColumn.HeaderText = "Norma od";
            this.normMinDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.normMinDataGridViewTextBoxColumn.Name = "normMinDataGridViewTextBoxColumn";
            this.normMinDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // normMaxDataGridViewTextBoxColumn
            // 
            this.normMaxDataGridViewTextBoxColumn.DataPropertyName = "NormMax";
            this.normMaxDataGridViewTextBoxColumn.HeaderText = "Norma do";
            this.normMaxDataGridViewTextBoxColumn.MaxInputLength = 8;
            this.normMaxDataGridViewTextBoxColumn.Name = "normMaxDataGridViewTextBoxColumn";
            this.normMaxDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isAcceptedDataGridViewCheckBoxColumn
            // 
            this.isAcceptedDataGridViewCheckBoxColumn.DataPropertyName = "IsAccepted";
            this.isAcceptedDataGridViewCheckBoxColumn.HeaderText = "Odebrane?";
            this.isAcceptedDataGridViewCheckBoxColumn.Name = "isAcceptedDataGridViewCheckBoxColumn";
            this.isAcceptedDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.thisInstituteCheckBox);
            this.defaultPanel1.Controls.Add(this.examinationDateTimePicker);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(3, 3);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(567, 44);
            this.defaultPanel1.TabIndex = 2;
            // 
            // thisInstituteCheckBox
            // 
            this.thisInstituteCheckBox.Location = new System.Drawing.Point(363, 8);
            this.thisInstituteCheckBox.Name = "thisInstituteCheckBox";
            this.thisInstituteCheckBox.Size = new System.Drawing.Size(195, 20);
            this.thisInstituteCheckBox.TabIndex = 2;
            this.thisInstituteCheckBox.Values.Text = "Badania zlecone w tej placówce";
            // 
            // examinationDateTimePicker
            // 
            this.examinationDateTimePicker.AlwaysActive = false;
            this.examinationDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 3, 19, 15, 20, 30, 388);
            this.examinationDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.examinationDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.examinationDateTimePicker.IsRequired = false;
            this.examinationDateTimePicker.Location = new System.Drawing.Point(162, 5);
            this.examinationDateTimePicker.Name = "examinationDateTimePicker";
            this.examinationDateTimePicker.Size = new System.Drawing.Size(118, 23);
            this.examinationDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.examinationDateTimePicker.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.examinationDateTimePicker.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.examinationDateTimePicker.StateCommon.Border.Rounding = 2;
            this.examinationDateTimePicker.StateCommon.Border.Width = 1;
            this.examinationDateTimePicker.TabIndex = 1;
            this.examinationDateTimePicker.ValueNullable = new System.DateTime(2010, 3, 19, 15, 20, 30, 388);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(9, 8);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(147, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Data wykonania badania:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 289);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(57, 24);
            this.defaultLabel2.TabIndex = 3;
            this.defaultLabel2.Values.Text = "Notatka:";
            // 
            // noteTextBox
            // 
            this.noteTextBox.AlwaysActive = false;
            this.noteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteTextBox.IsRequired = false;
            this.noteTextBox.Location = new System.Drawing.Point(3, 319);
            this.noteTextBox.MaxLength = 300;
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.Size = new System.Drawing.Size(567, 96);
            this.noteTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.noteTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.noteTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.noteTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.noteTextBox.StateCommon.Border.Rounding = 2;
            this.noteTextBox.StateCommon.Border.Width = 1;
            this.noteTextBox.TabIndex = 4;
            // 
            // PopulateLabExams
            // 
            this.AdditionalInformations = "Wprowadź wyniki badań oraz wartości maksymalne i minimalne";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(573, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "PopulateLabExams";
            this.Title = "Wprowadzanie wyników badań";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PopulateLabExams_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.visitLabExamBindingSource)).EndInit();
            this.defaultTable1.ResumeLayout(false);
            this.defaultTable1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.labsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource visitLabExamBindingSource;
        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private renneMex.Controls.Controls.DefaultDataGridView labsDataGridView;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultCheckBox thisInstituteCheckBox;
        private renneMex.Controls.Controls.DefaultDateTimePicker examinationDateTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox noteTextBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn normMinDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn normMaxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isAcceptedDataGridViewCheckBoxColumn;

        /// <summary>
        /// An editable copy of one VisitLabExam. The grid and detail controls change only this copy
        /// until CommitChanges writes it back.
        /// </summary>
        public class PopulateLabExam
        {
            /// <summary>
            /// A filled exam keeps its own unit and norms. An unfilled one gets them from
            /// LabsManager by exam name and the current staff cell. The value, accepted flag, note
            /// and institute flag always come from the exam.
            /// </summary>
            public PopulateLabExam(GabinetDAO.UIObjects.VisitLabExam lab)
            {
                this._isAccepted = lab.IsAccepted;
                this._labObject = lab;
                this._name = lab.Name;
                if (lab.IsFilled)
                {
                    this._normMax = lab.NormMax == null ? (decimal?)null : lab.NormMax.Value;
                    this._normMin = lab.NormMin == null ? (decimal?)null : lab.NormMin.Value;
                    this._unit = lab.Unit;
                }
                else
                {
                    // Uses cell index 0 when no current staff cell is set.
                    int cell = GabinetDAO.Common.GabinetCurrent.CurrentStaffCell == null ? 0 : GabinetDAO.Common.GabinetCurrent.CurrentStaffCell.StaffIDX;

                    this._unit = GabinetDAO.DataManagers.DictionaresDataManagers.LabsManager.GetUnit(lab.Name, cell);
                    this._normMax = GabinetDAO.DataManagers.DictionaresDataManagers.LabsManager.GetNormMax(lab.Name, cell);
                    this._normMin = GabinetDAO.DataManagers.DictionaresDataManagers.LabsManager.GetNormMin(lab.Name, cell);
                }
                this._value = lab.Value == null ? (decimal?)null : lab.Value.Value;

                this._isThisInstitute = lab.IsThisInstitute;
                // A missing examination date becomes midnight today.
                _examinationDate = lab.ExaminationDate.HasValue ? lab.ExaminationDate.Value : DateTime.Now.Date;
                this._note = lab.Note;
            }
            private GabinetDAO.UIObjects.VisitLabExam _labObject;
            public GabinetDAO.UIObjects.VisitLabExam LabObject
            {
                get { return _labObject; }
                set { _labObject = value; }
            }

            private decimal? _normMin;
            public decimal? NormMin
            {
                get { return _normMin; }
                set { _normMin = value; }
            }
            private decimal? _value;
            public decimal? Value
            {
                get { return _value; }
                set { _value = value; }
            }
            private decimal? _normMax;
            public decimal? NormMax
            {
                get { return _normMax; }
                set { _normMax = value; }
            }
            private string _name;
            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }
            private bool _isAccepted;
            public bool IsAccepted
            {
                get { return _isAccepted; }
                set { _isAccepted = value; }
            }

            private DateTime _examinationDate;
            public DateTime ExaminationDate
            {
                get { return _examinationDate; }
                set { _examinationDate = value; }
            }
            private bool _isThisInstitute;
            public bool IsThisInstitute
            {
                get { return _isThisInstitute; }
                set { _isThisInstitute = value; }
            }
            private string _unit;
            public string Unit
            {
                get { return _unit; }
                set { _unit = value; }
            }
            private string _note;
            public string Note
            {
                get { return _note; }
                set { _note = value; }
            }
            /// <summary>
            /// Writes every field back and stamps the exam as filled by the current staff member
            /// now. This happens on each commit for every row, even rows the user never touched.
            /// </summary>
            public void CommitChanges()
            {
                // The accepted stamps are set only on a false-to-true change. Re-committing an
                // already accepted exam keeps its original AcceptedBy and AcceptedDate, while
                // unticking it clears only IsAccepted.
                if (!_labObject.IsAccepted && _isAccepted)
                {
                    _labObject.AcceptedBy = GabinetDAO.Common.GabinetCurrent.CurrentStaffID;
                    _labObject.AcceptedDate = DateTime.Now;
                    _labObject.IsThisVisitAccepted = true;
                }
                _labObject.IsAccepted = this._isAccepted;
                _labObject.Name = this._name;
                _labObject.NormMax = this._normMax;
                _labObject.NormMin = this._normMin;
                _labObject.Value = this._value;

                _labObject.ExaminationDate = this._examinationDate;
                _labObject.IsThisInstitute = this._isThisInstitute;
                _labObject.Unit = this._unit;

                _labObject.FilledBy = GabinetDAO.Common.GabinetCurrent.CurrentStaffID;
                _labObject.IsFilled = true;
                _labObject.FilledDate = DateTime.Now;

                _labObject.Note = this._note;

            }
        }
    }
}
