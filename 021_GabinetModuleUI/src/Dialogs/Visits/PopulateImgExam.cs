/*
 * Edits the results of a visit's imaging exams in a modal dialog. The caller passes VisitImgExam
 * records, and each one is wrapped in a PopulateImgExamination copy and listed in a grid.
 * Selecting a row loads that copy's description, date, this-institute flag and files into the
 * editors on the right. Before the editors are refilled, readPrevious writes their values back
 * into the copy that was shown, so edits survive switching rows. Only OK commits every copy into
 * its VisitImgExam; cancelling never calls CommitChanges.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PluginBase;
using PluginBase.Tools;
using GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using CommonModule;
using CommonModule.CustomControls;
using Microsoft.Win32;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.Common;

using GabinetModule.UI.Controls.PatientsControls;
using AlneLin.Data;

namespace GabinetModule.UI.Dialogs.Visits
{
    public class PopulateImgExam:UIBaseDialog
    {
        /// <summary>
        /// Document list for the selected exam; the constructor puts it into kryptonGroup2 in place
        /// of anything the layout put there.
        /// </summary>
        private PatientDocuments<PatientDocument> _patientDocumentsControl = new PatientDocuments<PatientDocument>();
        /// <summary>
        /// The exam whose values are shown in the editors right now, or null when none is.
        /// readPrevious writes back only into this one, so it must change together with the
        /// editors.
        /// </summary>
        private PopulateImgExamination _prevExam;
        private VisitsDataManager.TemplateKeysManager _tempManager;
        /// <summary>
        /// Stays 0 when the template manager has no patient; CommitChanges writes it to every exam
        /// either way.
        /// </summary>
        private int _patientId;

        private System.ComponentModel.IContainer components;
        private BindingSource visitImgExamBindingSource;
        private DefaultTable defaultTable1;
        private DefaultPanel defaultPanel2;
        private DefaultCheckBox thisInstituteCheckBox;
        private DefaultDateTimePicker examinationDateTimePicker;
        private DefaultLabel defaultLabel4;
        private DefaultLabel defaultLabel1;
        private DefaultPanel defaultPanel3;
        private RichTextBoxFormat richTextBoxFormat1;
        private DefaultPanel defaultPanel4;
        private DefaultButton insertTemplateButton;
        private DefaultLabel defaultLabel2;
        private KryptonGroup kryptonGroup1;
        private DefaultDataGridView examDataGridView;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewCheckBoxColumn IsAccepted;
        private KryptonGroup kryptonGroup2;
        private KryptonRichTextBox descriptionRichTextBox1;

        public PopulateImgExam()
        {
            InitializeComponent();
            base.OnOKButtonClicked += new BaseDialog.OKButtonClicked(PopulateImgExam_OnOKButtonClicked);
     
            
            
            // InitializeComponent makes the grid, both columns and the edit mode read-only. These
            // lines must run after it to undo that for the acceptance checkbox column while the
            // name column stays fixed.
            examDataGridView.ReadOnly = false;
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            
            this.IsAccepted.ReadOnly = false;

            this.examDataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;


            _patientDocumentsControl.Dock = DockStyle.Fill;
            
            kryptonGroup2.Panel.Controls.Clear();
            kryptonGroup2.Panel.Controls.Add(_patientDocumentsControl);
        }

        
        /// <summary>
        /// This is the entry point, not ShowDialog. It sets _tempManager, which template insertion
        /// dereferences, and the patient id used on commit. The wrappers are copies, so the records
        /// in exams are only written on OK.
        /// </summary>
        public DialogResult ShowPopulateImgExams(List<VisitImgExam> exams,VisitsDataManager.TemplateKeysManager tempManager,bool showAcceptedColumn)
        {
           _tempManager = tempManager;
           if (_tempManager.Patient != null)
           {
               _patientId = _tempManager.Patient.PatientD;
           }
            var items = exams.Select(item => new PopulateImgExamination(item)).ToList();
            // When the column is hidden, each copy keeps the IsAccepted it was built with, so
            // committing leaves acceptance as it was.
            this.IsAccepted.Visible = showAcceptedColumn;
            this.visitImgExamBindingSource.DataSource = items;
            return base.ShowDialog();
        }

   

        /// <summary>
        /// readPrevious must come first, or edits to the exam still shown in the editors would be
        /// lost. Each copy then pushes its values into its own VisitImgExam.
        /// </summary>
        void PopulateImgExam_OnOKButtonClicked()
        {
            this.readPrevious();
            foreach (var item in (this.visitImgExamBindingSource.DataSource as List<PopulateImgExamination>).ToList())
            {
                item.CommitChanges(_patientId);
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        

        


        private void examDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty or has no current cell; the editors are
            // then cleared and disabled.
            if (this.examDataGridView.CurrentRow == null)
            {
                this.setLab(null);
                return;
            }
             
            var item =(PopulateImgExamination)this.examDataGridView.CurrentRow.DataBoundItem;
            this.setLab(item);
        }

       
        /// <summary>
        /// Adds the picked file only to the selected copy's own list, so it reaches the record as
        /// an added item on commit.
        /// </summary>
        private void addFileButton_Click(object sender, EventArgs e)
        {
            if (this.examDataGridView.CurrentRow == null)
            {
                return;
            }
            PopulateImgExamination slicer = (PopulateImgExamination)this.examDataGridView.CurrentRow.DataBoundItem;
            ChooseFileDialog chooser = new ChooseFileDialog();

            chooser.Title = "Dodawanie pliku do badania obrazowego";
           
            
            if (chooser.ShowDialog() == DialogResult.OK)
            {
                slicer.Files.AddObject(new PatientDocument{PathToLoad= chooser.Path});
                
            }
        }

        /// <summary>
        /// The template text has its keys filled in by the template manager. It goes through the
        /// clipboard as RTF so Paste inserts it with formatting at the caret of the description
        /// box. This replaces whatever the clipboard held. Empty or null content inserts nothing.
        /// </summary>
        private void insertTemplateButton_Click(object sender, EventArgs e)
        {
            TemplateSelectDialog templateSelector = new TemplateSelectDialog();
            if (templateSelector.ShowSelectDialog(
                    TemplateTypesManager.GetByCode(TemplatesManager.ImgExaminationCode))==DialogResult.OK)
            {
                
                if (!string.IsNullOrEmpty(templateSelector.SelectedTemplate.TemplateContent))
                {
                    Clipboard.SetText(_tempManager.ReplaceKeys(templateSelector.SelectedTemplate.TemplateContent),
                                      TextDataFormat.Rtf);
                    descriptionRichTextBox1.Paste();
                }
            }

           
        }

        

        /// <summary>
        /// Saves the editors into the previously shown exam before they are overwritten, then loads
        /// the new one. For null the editors are blanked and _prevExam is cleared, so the blank
        /// values are never written back into any exam.
        /// </summary>
        private void setLab(PopulateImgExamination visitImgExam)
        {
            this.readPrevious();
            if (visitImgExam == null)
            {
                this.descriptionRichTextBox1.Enabled = false;
                this.descriptionRichTextBox1.Text = string.Empty;

                this._patientDocumentsControl.Enabled = false;

                this._patientDocumentsControl.SetData(new AddRemoveList<PatientDocument>(new List<PatientDocument>()));
                this._patientDocumentsControl.SetScanNamePrefix("Badanie_obrazowe");
                this.examinationDateTimePicker.Enabled = false;
                this.thisInstituteCheckBox.Checked = false;
               
                
                this._prevExam = null;
                return;

            }
            this.descriptionRichTextBox1.Enabled = true;
            this.descriptionRichTextBox1.Rtf = visitImgExam.Description;
          
            this._patientDocumentsControl.Enabled = true;

            this._patientDocumentsControl.SetData(visitImgExam.Files);
            this._patientDocumentsControl.SetScanNamePrefix("Badanie_obrazowe");

            // ExaminationDate is never null on a copy, because the wrapper constructor defaults it
            // to today.
            this.examinationDateTimePicker.Value = visitImgExam.ExaminationDate;
            this.thisInstituteCheckBox.Checked = visitImgExam.IsThisInstitute;
            this.examinationDateTimePicker.Enabled = true;
            this.thisInstituteCheckBox.Enabled = true;
            this._prevExam = visitImgExam;
        }

        private void readPrevious()
        {
            if(this._prevExam == null)
            {
                return;
            }
            // Time of day is dropped from the date. A picker value with a time of 11:26 is stored
            // as midnight of the same day.
            this._prevExam.Description = this.descriptionRichTextBox1.Rtf;
            
            this._prevExam.ExaminationDate = this.examinationDateTimePicker.Value.Date;
            this._prevExam.IsThisInstitute = this.thisInstituteCheckBox.Checked;
        }


        


        #region classes
        /// <summary>
        /// Holds the dialog's editable copy of one VisitImgExam. The grid binds to Name and
        /// IsAccepted, and the other fields are filled through setLab and readPrevious.
        /// </summary>
        public class PopulateImgExamination
        {


            public PopulateImgExamination(VisitImgExam exam)
            {
                this._labObject = exam;
                if (exam.Files != null)
                {
                    // A new list over a copy of the current items, so its added and deleted lists
                    // record only what happens in this dialog, and nothing touches the record's
                    // own list before commit.
                    this._files = new AddRemoveList<PatientDocument>(exam.Files.CurrentList.ToList());
                }
                else
                {
                    this._files = new AddRemoveList<PatientDocument>(new List<PatientDocument>());
                }
                this._description = exam.Description;
                this._name = this._labObject.Name;
                this._isThisInstitute = exam.IsThisInstitute;
                // A missing date falls back to today's date, which is what gets committed unless
                // the user changes it.
                this._examinationDate = exam.ExaminationDate.HasValue ? exam.ExaminationDate.Value : DateTime.Now.Date;
               
                this._isAccepted = exam.IsAccepted;
            }

 

 

            public VisitImgExam LabObject
            {
                get { return _labObject; }
                set { _labObject = value; }
            }

            public AddRemoveList<PatientDocument> Files
            {
                get { return _files; }
                set { _files = value; }
            }

            public string Description
            {
                get { return _description; }
                set { _description = value; }
            }

            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }

           

            public DateTime ExaminationDate
            {
                get { return _examinationDate; }
                set { _examinationDate = value; }
            }

            public bool IsThisInstitute
            {
                get { return _isThisInstitute; }
                set { _isThisInstitute = value; }
            }

            public bool IsAccepted
            {
                get { return _isAccepted; }
                set { _isAccepted = value; }
            }


            private VisitImgExam _labObject;
            private AddRemoveList<PatientDocument> _files;
            private string _description;
            private string _name;
            private int _patientId;
            private bool _isAccepted;
            private DateTime _examinationDate;
            private bool _isThisInstitute;


            /// <summary>
            /// Acceptance is stamped with the current staff id and time only on a change from not
            /// accepted to accepted. For example, stored false and ticked true sets AcceptedBy,
            /// AcceptedDate and IsThisVisitAccepted. Stored true stays true without new stamps.
            /// Unticking sets IsAccepted false but leaves the old stamps. Every commit marks the
            /// exam filled by the current staff.
            /// </summary>
            public void CommitChanges(int patientId)
            {
                if(!_labObject.IsAccepted && this._isAccepted)
                {
                    _labObject.AcceptedBy = GabinetCurrent.CurrentStaffID;
                    _labObject.AcceptedDate = DateTime.Now;
                    _labObject.IsThisVisitAccepted = true;
                }
                 _labObject.IsAccepted=this._isAccepted;
                _labObject.ExaminationDate =this._examinationDate;
                _labObject.IsThisInstitute =this._isThisInstitute;
                _labObject.Description = this._description;
                _labObject.ExaminationDate = this._examinationDate;
                _labObject.IsThisInstitute = this._isThisInstitute;
                _labObject.PatientId = patientId;
                // Added and deleted files are replayed one by one onto the exam's own file list
                // rather than replacing it, so that list keeps its own record of the change. An
                // exam without a file list gets an empty one first.
                if (_labObject.Files == null)
                {
                    _labObject.Files = new AddRemoveList<PatientDocument>(new List<PatientDocument>());
                }
                foreach (var file in _files.AddedList)
                {
                    _labObject.Files.AddObject(file);
                }
                foreach (var file in _files.DeletedList)
                {
                    _labObject.Files.DeleteObject(file);
                }
                _labObject.FilledBy = GabinetCurrent.CurrentStaffID;
                _labObject.IsFilled = true;
                _labObject.FilledDate = DateTime.Now;


            }
        }   
        #endregion

        /// <summary>
        /// Detaches the handlers wired up in InitializeComponent and the constructor, and disposes
        /// the binding source. On OK this runs after the commit, since Close is called only after
        /// it.
        /// </summary>
        private void PopulateImgExam_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.PopulateImgExam_FormClosing);
            base.OnOKButtonClicked -= new BaseDialog.OKButtonClicked(PopulateImgExam_OnOKButtonClicked);
            this.insertTemplateButton.Click -= new EventHandler(insertTemplateButton_Click);
            this.examDataGridView.SelectionChanged -= new EventHandler(examDataGridView_SelectionChanged);
            this.visitImgExamBindingSource.Dispose();

        }

        /// <summary>
        /// Disposes the components container, which owns the binding source, then lets the base
        /// dialog release the rest.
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
        /// Builds a two-column table at 40 and 60 percent with five rows of heights 40, 34, 36, the
        /// remainder and 150. The date row spans both columns. The exam grid fills the left column
        /// from the third row down. The right column stacks the template button, formatting bar,
        /// description box and document group.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopulateImgExam));
            ControlSettings controlSettings1 = new ControlSettings();
            this.visitImgExamBindingSource = new BindingSource(this.components);
            this.kryptonGroup2 = new KryptonGroup();
            this.kryptonGroup1 = new KryptonGroup();
            this.examDataGridView = new DefaultDataGridView();
            this.nameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.IsAccepted = new DataGridViewCheckBoxColumn();
            this.defaultPanel4 = new DefaultPanel();
            this.insertTemplateButton = new DefaultButton();
            this.defaultLabel2 = new DefaultLabel();
            this.defaultPanel3 = new DefaultPanel();
            this.richTextBoxFormat1 = new RichTextBoxFormat();
            this.descriptionRichTextBox1 = new KryptonRichTextBox();
            this.defaultLabel1 = new DefaultLabel();
            this.defaultPanel2 = new DefaultPanel();
            this.thisInstituteCheckBox = new DefaultCheckBox();
            this.examinationDateTimePicker = new DefaultDateTimePicker();
            this.defaultLabel4 = new DefaultLabel();
            this.defaultTable1 = new DefaultTable();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.visitImgExamBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.examDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).BeginInit();
            this.defaultPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            this.defaultTable1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new Size(134, 20);
            this.addInfLabel.Values.Text = "Dodatkowe informacje";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new Size(423, 26);
            this.titleLabel.Values.Text = "Wprowadź wynik. W razie potrzeby, do wyniku możesz dołączyć plik(i)";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new Point(641, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new Point(10, 12);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Left;
            this.okButton.Location = new Point(613, 12);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.ContainerBackStyle = (PaletteBackStyle)19;
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable1);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = (PaletteBackStyle)19;
            this.kryptonSplitContainer2.Size = new Size(713, 457);
            this.kryptonSplitContainer2.SplitterDistance = 407;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new Size(713, 519);
            // 
            // visitImgExamBindingSource
            // 
            this.visitImgExamBindingSource.DataSource = typeof(VisitImgExam);
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Dock = DockStyle.Fill;
            this.kryptonGroup2.Location = new Point(219, 261);
            this.kryptonGroup2.MinimumSize = new Size(422, 120);
            this.kryptonGroup2.Name = "kryptonGroup2";
            this.kryptonGroup2.Size = new Size(422, 144);
            this.kryptonGroup2.TabIndex = 12;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = DockStyle.Fill;
            this.kryptonGroup1.Location = new Point(3, 77);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.examDataGridView);
            this.defaultTable1.SetRowSpan(this.kryptonGroup1, 3);
            this.kryptonGroup1.Size = new Size(210, 328);
            this.kryptonGroup1.TabIndex = 11;
            // 
            // examDataGridView
            // 
            this.examDataGridView.AllowUserToAddRows = false;
            this.examDataGridView.AllowUserToDeleteRows = false;
            this.examDataGridView.AllowUserToOrderColumns = true;
            this.examDataGridView.AllowUserToResizeRows = false;
            this.examDataGridView.AutoGenerateColumns = false;
            this.examDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.examDataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.IsAccepted});
            this.examDataGridView.DataSource = this.visitImgExamBindingSource;
            this.examDataGridView.Dock = DockStyle.Fill;
            this.examDataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.examDataGridView.GridStyles.Style = DataGridViewStyle.Mixed;
            this.examDataGridView.GridStyles.StyleBackground = (PaletteBackStyle)43;
            this.examDataGridView.GridStyles.StyleDataCells = GridStyle.Sheet;
            this.examDataGridView.GridStyles.StyleRow = GridStyle.Sheet;
            this.examDataGridView.HideOuterBorders = true;
            this.examDataGridView.Location = new Point(0, 0);
            this.examDataGridView.MultiSelect = false;
            this.examDataGridView.Name = "examDataGridView";
            this.examDataGridView.ReadOnly = true;
            this.examDataGridView.RowHeadersVisible = false;
            this.examDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.examDataGridView.Size = new Size(208, 326);
            this.examDataGridView.TabIndex = 2;
            this.examDataGridView.SelectionChanged += new EventHandler(this.examDataGridView_SelectionChanged);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 128.934F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // IsAccepted
            // 
            this.IsAccepted.DataPropertyName = "IsAccepted";
            this.IsAccepted.FillWeight = 71.06599F;
            this.IsAccepted.HeaderText = "Odebrany";
            this.IsAccepted.Name = "IsAccepted";
            this.IsAccepted.ReadOnly = true;
            // 
            // defaultPanel4
            // 
            this.defaultPanel4.Controls.Add(this.insertTemplateButton);
            this.defaultPanel4.Controls.Add(this.defaultLabel2);
            this.defaultPanel4.Dock = DockStyle.Fill;
            this.defaultPanel4.Location = new Point(219, 43);
            this.defaultPanel4.Name = "defaultPanel4";
            this.defaultPanel4.PanelBackStyle = (PaletteBackStyle)19;
            this.defaultPanel4.Size = new Size(318, 28);
            this.defaultPanel4.TabIndex = 10;
            // 
            // insertTemplateButton
            // 
            this.insertTemplateButton.ControlCode = null;
            this.insertTemplateButton.Dock = DockStyle.Right;
            this.insertTemplateButton.Location = new Point(207, 0);
            this.insertTemplateButton.Name = "insertTemplateButton";
            this.insertTemplateButton.Size = new Size(111, 28);
            this.insertTemplateButton.TabIndex = 3;
            this.insertTemplateButton.Values.Text = "Wstaw z szablonu";
            this.insertTemplateButton.Click += new EventHandler(this.insertTemplateButton_Click);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Dock = DockStyle.Left;
            this.defaultLabel2.Location = new Point(0, 0);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new Size(85, 28);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Opis badania:";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.AutoScroll = true;
            this.defaultPanel3.Controls.Add(this.richTextBoxFormat1);
            this.defaultPanel3.Dock = DockStyle.Fill;
            this.defaultPanel3.Location = new Point(219, 77);
            this.defaultPanel3.Margin = new Padding(3, 3, 3, 0);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new Size(318, 33);
            this.defaultPanel3.TabIndex = 9;
            // 
            // richTextBoxFormat1
            // 
            this.richTextBoxFormat1.BackgroundColor = Color.Empty;
            this.richTextBoxFormat1.Dock = DockStyle.Fill;
            this.richTextBoxFormat1.Location = new Point(0, 0);
            this.richTextBoxFormat1.Margin = new Padding(0);
            this.richTextBoxFormat1.Name = "richTextBoxFormat1";
            this.richTextBoxFormat1.Size = new Size(318, 33);
            this.richTextBoxFormat1.TabIndex = 5;
            this.richTextBoxFormat1.TextBox = this.descriptionRichTextBox1;
            // 
            // descriptionRichTextBox1
            // 
            this.descriptionRichTextBox1.Dock = DockStyle.Fill;
            this.descriptionRichTextBox1.Location = new Point(219, 113);
            this.descriptionRichTextBox1.Name = "descriptionRichTextBox1";
            this.descriptionRichTextBox1.Size = new Size(318, 142);
            this.descriptionRichTextBox1.TabIndex = 13;
            this.descriptionRichTextBox1.Text = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Dock = DockStyle.Fill;
            this.defaultLabel1.Location = new Point(3, 43);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new Size(210, 28);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Wybrane badanie:";
            // 
            // defaultPanel2
            // 
            this.defaultTable1.SetColumnSpan(this.defaultPanel2, 2);
            this.defaultPanel2.Controls.Add(this.thisInstituteCheckBox);
            this.defaultPanel2.Controls.Add(this.examinationDateTimePicker);
            this.defaultPanel2.Controls.Add(this.defaultLabel4);
            this.defaultPanel2.Dock = DockStyle.Fill;
            this.defaultPanel2.Location = new Point(3, 3);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = (PaletteBackStyle)19;
            this.defaultPanel2.Size = new Size(534, 34);
            this.defaultPanel2.TabIndex = 8;
            // 
            // thisInstituteCheckBox
            // 
            this.thisInstituteCheckBox.Location = new Point(330, 8);
            this.thisInstituteCheckBox.Name = "thisInstituteCheckBox";
            this.thisInstituteCheckBox.Size = new Size(195, 20);
            this.thisInstituteCheckBox.TabIndex = 2;
            this.thisInstituteCheckBox.Values.Text = "Badania zlecone w tej placówce";
            // 
            // examinationDateTimePicker
            // 
            this.examinationDateTimePicker.AlwaysActive = false;
            this.examinationDateTimePicker.CalendarTodayDate = new DateTime(2010, 4, 23, 11, 26, 48, 502);
            this.examinationDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.examinationDateTimePicker.ControlCode = null;
            this.examinationDateTimePicker.Format = DateTimePickerFormat.Short;
            this.examinationDateTimePicker.IsRequired = false;
            this.examinationDateTimePicker.Location = new Point(162, 5);
            this.examinationDateTimePicker.Name = "examinationDateTimePicker";
            this.examinationDateTimePicker.Size = new Size(118, 23);
            this.examinationDateTimePicker.StateActive.Border.Color1 = Color.Orange;
            this.examinationDateTimePicker.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.examinationDateTimePicker.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.examinationDateTimePicker.StateCommon.Border.Rounding = 2;
            this.examinationDateTimePicker.StateCommon.Border.Width = 1;
            this.examinationDateTimePicker.TabIndex = 1;
            this.examinationDateTimePicker.ValueNullable = new DateTime(2010, 4, 23, 11, 26, 48, 502);
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new Point(9, 8);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new Size(147, 20);
            this.defaultLabel4.TabIndex = 0;
            this.defaultLabel4.Values.Text = "Data wykonania badania:";
            // 
            // defaultTable1
            // 
            this.defaultTable1.AutoScroll = true;
            this.defaultTable1.BackColor = Color.Transparent;
            this.defaultTable1.ColumnCount = 2;
            this.defaultTable1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.defaultTable1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            this.defaultTable1.Controls.Add(this.defaultPanel2, 0, 0);
            this.defaultTable1.Controls.Add(this.defaultLabel1, 0, 1);
            this.defaultTable1.Controls.Add(this.defaultPanel3, 1, 2);
            this.defaultTable1.Controls.Add(this.defaultPanel4, 1, 1);
            this.defaultTable1.Controls.Add(this.kryptonGroup1, 0, 2);
            this.defaultTable1.Controls.Add(this.kryptonGroup2, 1, 4);
            this.defaultTable1.Controls.Add(this.descriptionRichTextBox1, 1, 3);
            this.defaultTable1.Dock = DockStyle.Fill;
            this.defaultTable1.Location = new Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 5;
            this.defaultTable1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.defaultTable1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.defaultTable1.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
            this.defaultTable1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.defaultTable1.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
            this.defaultTable1.Size = new Size(540, 408);
            this.defaultTable1.TabIndex = 0;
            // 
            // PopulateImgExam
            // 
            this.AdditionalInformations = "Dodatkowe informacje";
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(713, 519);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.Image = ((Image)(resources.GetObject("$this.Image")));
            this.MaximizeBox = true;
            this.MinimumSize = new Size(729, 557);
            this.Name = "PopulateImgExam";
            this.Title = "Wprowadź wynik. W razie potrzeby, do wyniku możesz dołączyć plik(i)";
            this.FormClosing += new FormClosingEventHandler(this.PopulateImgExam_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.visitImgExamBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.examDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).EndInit();
            this.defaultPanel4.ResumeLayout(false);
            this.defaultPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            this.defaultTable1.ResumeLayout(false);
            this.defaultTable1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
