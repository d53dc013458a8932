/*
 * Shows a read-only preview of an NFZ declaration: a header with a staff or cell caption and name
 * plus the submission date, and below it the declaration's settlement history. Callers use the
 * static ShowPreviewDialog. The Declaration overload fetches the history by declaration ID, builds
 * an NfzDeclarationData with the type and begin date, and passes it to the NfzDeclarationData
 * overload. That overload creates the dialog, fills it through loadData and shows it modally.
 * Exceptions in either overload are reported through ControlsManager.CatchException and returned
 * as DialogResult.Abort.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.UI.Controls.PatientsControls;
using NfzMessages.Declarations;

namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    public class NfzDeclarationPreview : UIBaseDialogOneButton
    {
        /// <summary>
        /// Set by loadData before setStaffCell runs, because setStaffCell reads its type and names
        /// from this field.
        /// </summary>
        NfzDeclarationData _declaration;
        private System.ComponentModel.IContainer components;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        renneMex.Controls.Controls.DefaultLabel staffCellNameLabel;
        renneMex.Controls.Controls.DefaultLabel staffCellLabel;
        renneMex.Controls.Controls.DefaultLabel dateLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private DeclarationSettlementsHistory declarationSettlementsHistory1;

        public NfzDeclarationPreview()
        {
            InitializeComponent();
        }

        public static DialogResult ShowPreviewDialog(Declaration declaration)
        {
            try
            {
                // The numeric DeclarationTypeID is cast straight to the enum, so it must equal an
                // enum member's underlying value; an ID with no matching member reaches the
                // default branch in setStaffCell, which throws, and the catch in the other
                // overload returns Abort.
                NfzDeclarationHistory history = Nfz.UIManager.GetDeclarationHistory(declaration.DeclarationID);
                NfzDeclarationData nDeclaration = new NfzDeclarationData()
                {
                    History = history,
                    DeclarationType = (NfzDeclarationBase.NfzDeclarationType)declaration.DeclarationTypeObject.DeclarationTypeID,
                    Date = declaration.DeclBegin
                };

                return ShowPreviewDialog(nDeclaration);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania podglądu deklaracji");
                return DialogResult.Abort;
            }
        }

        public static DialogResult ShowPreviewDialog(NfzDeclarationData declaration)
        {
            try
            {
                // The using block disposes the dialog once ShowDialog returns, so its result is
                // taken inside the block.
                using (NfzDeclarationPreview preview = new NfzDeclarationPreview())
                {
                    // loadData fills the controls before the dialog is shown, so the labels'
                    // designer placeholder text is replaced before the window appears.
                    if (!preview.loadData(declaration))
                    {
                        MpMessageBox.Show("Błąd podczas pobierania danych");
                        preview.DialogResult = DialogResult.Abort;
                        preview.Close();
                    }


                    return preview.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Wystąpił błąd podczas generowania podglądu deklaracji");
                return DialogResult.Abort;
            }
        }

        /// <summary>
        /// Steps run in order: the declaration is stored first because setStaffCell depends on it.
        /// The date is formatted with the current culture's short date pattern.
        /// </summary>
        bool loadData(NfzDeclarationData declaration)
        {
            _declaration = declaration;
            declarationSettlementsHistory1.LoadData(_declaration.History);
            setStaffCell();
            dateLabel.Text = _declaration.Date.ToShortDateString();
            return true;
        }

        /// <summary>
        /// Chooses the caption and the name shown beside it from the declaration type. An unlisted
        /// type throws ArgumentOutOfRangeException, which ShowPreviewDialog's catch turns into
        /// Abort.
        /// </summary>
        private void setStaffCell()
        {
            switch (_declaration.DeclarationType)
            {
                case NfzDeclarationBase.NfzDeclarationType.Doctor:
                    staffCellLabel.Text = "Lekarz:";
                    staffCellNameLabel.Text = _declaration.StaffName;
                    break;
                case NfzDeclarationBase.NfzDeclarationType.Nurse:
                    staffCellLabel.Text = "Pielęgniarka:";
                    staffCellNameLabel.Text = _declaration.StaffName;
                    break;
                case NfzDeclarationBase.NfzDeclarationType.MidWife:
                    staffCellLabel.Text = "Położna:";
                    staffCellNameLabel.Text = _declaration.StaffName;
                    break;
                // School is labelled as a nurse like Nurse; Hiv and Diabetic show the cell name rather
                // than a staff name.
                case NfzDeclarationBase.NfzDeclarationType.School:
                    staffCellLabel.Text = "Pielęgniarka:";
                    staffCellNameLabel.Text = _declaration.StaffName;
                    break;
                case NfzDeclarationBase.NfzDeclarationType.Hiv:
                    staffCellLabel.Text = "Komórka:";
                    staffCellNameLabel.Text = _declaration.CellName;
                    break;
                case NfzDeclarationBase.NfzDeclarationType.Diabetic:
                    staffCellLabel.Text = "Komórka:";
                    staffCellNameLabel.Text = _declaration.CellName;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top-docked panel holding the caption, name and date labels, and a group box
        /// that fills the remaining space. The group box holds an ElementHost whose Child is the
        /// DeclarationSettlementsHistory control.
        /// </summary>
        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.dateLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.staffCellNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.staffCellLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.declarationSettlementsHistory1 = new GabinetModule.UI.Controls.PatientsControls.DeclarationSettlementsHistory();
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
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
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.dateLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.staffCellNameLabel);
            this.defaultPanel1.Controls.Add(this.staffCellLabel);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(573, 129);
            this.defaultPanel1.TabIndex = 0;
            // 
            // dateLabel
            // 
            this.dateLabel.ControlCode = null;
            this.dateLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.dateLabel.Location = new System.Drawing.Point(94, 38);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(82, 22);
            this.dateLabel.TabIndex = 3;
            this.dateLabel.Values.Text = "defaultLabel1";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(12, 39);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(87, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Data złożenia:";
            // 
            // staffCellNameLabel
            // 
            this.staffCellNameLabel.ControlCode = null;
            this.staffCellNameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.staffCellNameLabel.Location = new System.Drawing.Point(94, 11);
            this.staffCellNameLabel.Name = "staffCellNameLabel";
            this.staffCellNameLabel.Size = new System.Drawing.Size(82, 22);
            this.staffCellNameLabel.TabIndex = 1;
            this.staffCellNameLabel.Values.Text = "defaultLabel1";
            // 
            // staffCellLabel
            // 
            this.staffCellLabel.ControlCode = null;
            this.staffCellLabel.Location = new System.Drawing.Point(12, 12);
            this.staffCellLabel.Name = "staffCellLabel";
            this.staffCellLabel.Size = new System.Drawing.Size(79, 20);
            this.staffCellLabel.TabIndex = 0;
            this.staffCellLabel.Values.Text = "Pielęgniarka:";
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 129);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.elementHost1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(573, 289);
            this.kryptonGroupBox1.TabIndex = 1;
            this.kryptonGroupBox1.Values.Heading = "Historia rozliczeń deklaracji";
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(569, 265);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.declarationSettlementsHistory1;
            // 
            // NfzDeclarationPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NfzDeclarationPreview";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
