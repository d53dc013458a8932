/*
 * Shows a scanned file as an image beside editable name and description boxes, and writes the
 * edited text back into the object it was opened with. A caller uses one of the Show methods: each
 * first calls a matching loadData overload to fill the preview and text boxes, then opens the
 * dialog modally. The OK handler either just closes (preview mode) or validates the name and
 * copies both boxes into whichever source field was set. Both event handlers are detached on
 * closing, so an instance is meant for a single showing.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers;
using VisitsDataManager = GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Dialogs.OtherDialogs
{
    public class ScanAddEditDialog : UIBaseDialog
    {
        private FileInVisit _visitFile;
        private PatientDocument _file;
        private PatientDocument _document;

        public ScanAddEditDialog()
        {
            InitializeComponent();

            OnOKButtonClicked += ScanAddEditDialog_OnOKButtonClicked;
            FormClosing += ScanAddEditDialog_FormClosing;
        }

        /// <summary>
        /// Okno do dodawania 
        /// </summary>
        /// <param name="fileToAdd">Plik do dodania</param>
        /// <returns>Czy operacja się udała</returns>
        public DialogResult ShowAddDialog(PatientDocument fileToAdd)
        {
            // The dialog returns OK only when the OK handler saved the text; any other way of
            // closing gives the result set elsewhere.
            loadData(fileToAdd);

            return ShowDialog();
        }

        public DialogResult ShowAddDialog(FileInVisit fileToAdd)
        {
            loadData(fileToAdd);

            return ShowDialog();
        }

        private bool _isPreview = false;

        public void ShowPreviewDialog(PatientDocument cf)
        {
            loadData(cf);

            // The flag and read-only boxes must be set before the modal call blocks, since the OK
            // handler reads the flag while the dialog is open.
            _isPreview = true;
            cancelButton.Visible = false;
            nameTextBox.ReadOnly = true;
            descritionTextBox.ReadOnly = true;

            ShowDialog();
        }

        public void ShowPreviewDialog(FileInVisit cf)
        {
            loadData(cf);

            _isPreview = true;
            cancelButton.Visible = false;
            nameTextBox.ReadOnly = true;
            descritionTextBox.ReadOnly = true;

            ShowDialog();
        }

        internal void ShowPreviewDialog(VisitFileHistory cf)
        {
            // This overload stores nothing, which is fine only because preview mode returns before
            // any field is written.
            loadData(cf);

            _isPreview = true;
            cancelButton.Visible = false;
            nameTextBox.ReadOnly = true;
            descritionTextBox.ReadOnly = true;

            ShowDialog();
        }

        #region Methods

        /// <summary>
        /// Detaching here means that if this instance is shown again, OK no longer runs the
        /// handler.
        /// </summary>
        private void ScanAddEditDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnOKButtonClicked -= ScanAddEditDialog_OnOKButtonClicked;
            FormClosing -= ScanAddEditDialog_FormClosing;
        }

        private void ScanAddEditDialog_OnOKButtonClicked()
        {
            if (_isPreview)
            {
                Close();
                return;
            }

            // The check uses the trimmed name, so a name of only spaces is refused and the dialog
            // stays open. The untrimmed text is what gets saved.
            if (string.IsNullOrEmpty(nameTextBox.Text.Trim()))
            {
                MpMessageBox.Show("Podaj nazwę");

                return;
            }

            // The first non-null field wins. After an add from a FileInVisit only _visitFile is
            // set, so the last branch runs.
            if (_file != null)
            {
                _file.FileName = nameTextBox.Text;
                _file.Description = descritionTextBox.Text;
            }
            else
                if (_document != null)
            {
                _document.FileName = nameTextBox.Text;
                _document.Description = descritionTextBox.Text;
            }
                else
                {
                    _visitFile.FileName = nameTextBox.Text;
                    _visitFile.Description = descritionTextBox.Text;
                }

            DialogResult = DialogResult.OK;

            Close();
        }

        private void loadData(PatientDocument fileToAdd)
        {
            _document = fileToAdd;

            mpImagePreview1.SetImage(fileToAdd.GetFileContent());

            nameTextBox.Text = fileToAdd.FileName;
            descritionTextBox.Text = fileToAdd.Description;
        }

        private void loadData(VisitFileHistory fileToAdd)
        {
            // Content comes from the file manager by FileID rather than from the history object
            // itself.
            var cnt = VisitsDataManager.FileManager.GetContent(fileToAdd.FileID);

            mpImagePreview1.SetImage(cnt);

            nameTextBox.Text = fileToAdd.Name;
            descritionTextBox.Text = fileToAdd.Description;
        }

        private void loadData(FileInVisit fileToAdd)
        {
            _visitFile = fileToAdd;

            mpImagePreview1.SetImage(fileToAdd.GetFileContent());

            nameTextBox.Text = fileToAdd.FileName;
            descritionTextBox.Text = fileToAdd.Description;
        }

        #endregion

        #region Windows Form Designer generated code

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
        /// The left panel is fixed at 300 px. Docked controls are laid out in reverse order of
        /// adding, so the 20 px left strip takes its space first. Then the 23 px spacer, the first
        /// label (20), the name box (22) and the second label (20) stack from the top, ending at
        /// y=85. The description box fills the remaining 418−85 = 333 px. The right panel hosts the
        /// image preview through an ElementHost.
        /// </summary>
        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonSplitContainer3 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.descritionTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.mpImagePreview1 = new GabinetModule.UI.Controls.Editor.MpImagePreview();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).BeginInit();
            this.kryptonSplitContainer3.Panel1.SuspendLayout();
            this.kryptonSplitContainer3.Panel2.SuspendLayout();
            this.kryptonSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(153, 26);
            this.titleLabel.Values.Text = "Skanowanie dokumentu";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(712, 0);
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
            this.okButton.Location = new System.Drawing.Point(684, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonSplitContainer3);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(784, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(784, 520);
            // 
            // kryptonSplitContainer3
            // 
            this.kryptonSplitContainer3.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.kryptonSplitContainer3.IsSplitterFixed = true;
            this.kryptonSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer3.Name = "kryptonSplitContainer3";
            // 
            // kryptonSplitContainer3.Panel1
            // 
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.descritionTextBox);
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.defaultLabel2);
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.nameTextBox);
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.defaultLabel1);
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.defaultPanel2);
            // 
            // kryptonSplitContainer3.Panel2
            // 
            this.kryptonSplitContainer3.Panel2.Controls.Add(this.elementHost1);
            this.kryptonSplitContainer3.Size = new System.Drawing.Size(784, 418);
            this.kryptonSplitContainer3.SplitterDistance = 300;
            this.kryptonSplitContainer3.TabIndex = 0;
            // 
            // descritionTextBox
            // 
            this.descritionTextBox.AlwaysActive = false;
            this.descritionTextBox.ControlCode = null;
            this.descritionTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.descritionTextBox.IsRequired = false;
            this.descritionTextBox.Location = new System.Drawing.Point(20, 85);
            this.descritionTextBox.Multiline = true;
            this.descritionTextBox.Name = "descritionTextBox";
            this.descritionTextBox.Size = new System.Drawing.Size(280, 333);
            this.descritionTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.descritionTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.descritionTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.descritionTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.descritionTextBox.StateCommon.Border.Rounding = 2;
            this.descritionTextBox.StateCommon.Border.Width = 1;
            this.descritionTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.descritionTextBox.TabIndex = 5;
            this.descritionTextBox.Text = "defaultTextBox2";
            this.descritionTextBox.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultLabel2.Location = new System.Drawing.Point(20, 65);
            this.defaultLabel2.Margin = new System.Windows.Forms.Padding(13, 13, 3, 3);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(280, 20);
            this.defaultLabel2.TabIndex = 4;
            this.defaultLabel2.Values.Text = "Opis:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.ControlCode = null;
            this.nameTextBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.nameTextBox.IsRequired = false;
            this.nameTextBox.Location = new System.Drawing.Point(20, 43);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(280, 22);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 1;
            this.nameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameTextBox.TabIndex = 3;
            this.nameTextBox.Text = "defaultTextBox1";
            this.nameTextBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultLabel1.Location = new System.Drawing.Point(20, 23);
            this.defaultLabel1.Margin = new System.Windows.Forms.Padding(13, 13, 3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(280, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Nazwa pliku:";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(20, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(280, 23);
            this.defaultPanel1.TabIndex = 1;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(20, 418);
            this.defaultPanel2.TabIndex = 2;
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(479, 418);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.mpImagePreview1;
            // 
            // ScanAddEditDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 520);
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
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "ScanAddEditDialog";
            this.Title = "Skanowanie dokumentu";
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
            this.kryptonSplitContainer3.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer3.Panel1.PerformLayout();
            this.kryptonSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).EndInit();
            this.kryptonSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer3;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultTextBox descritionTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private GabinetModule.UI.Controls.Editor.MpImagePreview mpImagePreview1;

        #endregion
    }
}
