/*
 * Dialog for adding a cell under another institution, or editing an existing cell. The static
 * entry points create the dialog, store either the parent institute or the cell, prepare the
 * embedded data control with the institution type, and show it modally. On OK the control is
 * validated, its values are copied into a cell object, and the cell is saved. Only a successful
 * save sets the OK result and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.UI.Controls.Structure;
using OtherCell = GabinetDAO.UIObjects.UnitData.OtherCell;
using OtherInstitute = GabinetDAO.UIObjects.UnitData.OtherInstitute;

namespace GabinetModule.UI.Dialogs.Structure
{
    public class NewOtherCell : UIBaseDialog
    {
        #region constructors

        public NewOtherCell()
        {
            InitializeComponent();

            OnOKButtonClicked += NewOtherCell_OnOKButtonClicked;
        }

        #endregion

        #region data

        /// <summary>
        /// Set only by the add path. It stays null when editing, so the save passes -1 as the
        /// parent ID.
        /// </summary>
        private OtherInstitute _otherInstitute;
        /// <summary>
        /// Set by the edit path. When adding, getCell creates it on first OK, and a retry after a
        /// failed save reuses that same object.
        /// </summary>
        private OtherCell _currentCell;

        private IContainer components;
        private OtherCellData otherCellData1;

        #endregion

        #region methods

        public static DialogResult ShowAddDialog(OtherInstitute ins)
        {
            using (var dialog
                = new NewOtherCell())
            {
                dialog._otherInstitute = ins;

                dialog.otherCellData1.Initialize(ins.InstitutionType);

                return dialog.ShowDialog();
            }
        }

        public static DialogResult ShowEditDialog(OtherCell cell)
        {
            using (var dialog = new NewOtherCell())
            {
                dialog._currentCell = cell;

                // Passing the cell lets the control prefill its fields with the existing values.
                dialog.otherCellData1.Initialize(cell.InsType, cell);

                return dialog.ShowDialog();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            // Detaches the handler that the constructor attached.
            OnOKButtonClicked -= NewOtherCell_OnOKButtonClicked;
        }

        private void NewOtherCell_OnOKButtonClicked()
        {
            try
            {
                var validationMessages = otherCellData1.Validate();

                if (validationMessages.Count > 0)
                {
                    // Any message blocks the save and keeps the dialog open for correction.
                    MpValidationDialog.ShowValidationDialog(validationMessages);

                    return;
                }

                // For example, when editing, _otherInstitute is null, so the call is
                // SaveCell(cell, -1).
                if (!OtherStructureManager.SaveCell(getCell(), (_otherInstitute == null ? -1 : _otherInstitute.ID)))
                {
                    MpMessageBox.ShowError("Błąd podczas zapisu danych");

                    return;
                }

                DialogResult = DialogResult.OK;

                Close();
            }
            catch (Exception ex)
            {
                // Errors from validation, building the cell or saving are reported here, and the
                // dialog stays open.
                ControlsManager.CatchException(ex,"Bład podczas zapisywania danych");
            }
        }

        private OtherCell getCell()
        {
            if (_currentCell == null)
            {
                _currentCell = new OtherCell();
            }

            // Only these three properties are overwritten; other values on an edited cell are
            // kept.
            _currentCell.NameShort = otherCellData1.CellName;

            _currentCell.ResCode7 = otherCellData1.CellResCodePart7;

            _currentCell.ResCode8 = otherCellData1.CellSpec;
           
            return _currentCell;
        }

        #endregion

        #region designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.otherCellData1 = new OtherCellData();
            ((ISupportInitialize)(this.mainPicture)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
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
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(473, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.otherCellData1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(573, 179);
            this.kryptonSplitContainer2.SplitterDistance = 139;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(573, 241);
            // 
            // otherCellData1
            // 
            this.otherCellData1.ControlSettingsObject = null;
            this.otherCellData1.Location = new System.Drawing.Point(14, 6);
            this.otherCellData1.Name = "otherCellData1";
            this.otherCellData1.Size = new System.Drawing.Size(547, 126);
            this.otherCellData1.TabIndex = 1;
            // 
            // NewOtherCell
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 241);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NewOtherCell";
            ((ISupportInitialize)(this.mainPicture)).EndInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
