/*
 * Shows an imported contract in a modal dialog where the user picks one of its contract data
 * entries from a combo box, edits that entry's name, and sees it rendered by a preview control
 * supplied by the caller. ShowPreviewDialog fills the combo box, embeds the preview control and
 * loads the selection while _isLoading is set, so the selection handler does not load too early.
 * Switching entries writes the typed name back to the entry being left. OK checks the current
 * entry's name. Each load also links every plan position to its settlement set by code.
 */
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace NfzContract_Common
{
    public class NfzContractPreview : BaseDialog
    {
        #region Prywatne pola

        /// <summary>
        /// Set only while ShowPreviewDialog builds the dialog. It stops the selection handler from
        /// loading before the preview control is added, so the explicit loadContract call after
        /// that performs the load.
        /// </summary>
        private bool _isLoading;
        private IContractPreview _iContractPreview;

        private NfzContractImport _contract;
        /// <summary>
        /// The entry selected in the combo box, or null when nothing is selected. Name edits from
        /// nameTextBox are copied into it on a selection change and on OK.
        /// </summary>
        private NfzContractData _currentContractData;

        #endregion


        #region Konstruktory

        public NfzContractPreview()
        {
            InitializeComponent();

            this.OnOKButtonClicked += NfzContractPreview_OnOKButtonClicked;
        }

        #endregion
        

        #region Metody statyczne

        public static DialogResult ShowPreviewDialog(NfzContractImport contract, IContractPreview controlPreview)
        {
            try
            {
                using (NfzContractPreview dialog = new NfzContractPreview())
                {
                    dialog._isLoading = true;
                    dialog._contract = contract;
                    dialog._iContractPreview = controlPreview;

                    dialog.contractsComboBox.DataSource = contract.Contract.ContractsData;
                    // The selector row is hidden when there are fewer than two entries. With one
                    // entry, the user sees only the name field and the preview.
                    dialog.contractsPanel.Visible = contract.Contract.ContractsData.Count > 1;

                    dialog.previewPanel.Controls.Clear();
                    Control c = controlPreview.GetControl();
                    c.Dock = DockStyle.Fill;

                    dialog.previewPanel.Controls.Add(c);
                    dialog.loadContract();
                    dialog._isLoading = false;
                    return dialog.ShowDialog();
                }

            }
            catch (Exception exp)
            {
                // Any failure while building or showing the dialog is reported through
                // CatchException, and the caller receives Abort.
                exp.CatchException("Błąd podczas podglądu umowy");
                return DialogResult.Abort;
            }
        }

        #endregion


        #region Metody prywatne

        #region Interakcja z kontrolkami

        private void NfzContractPreview_OnOKButtonClicked()
        {
            try
            {
                // With no selected entry, no name is checked and the dialog still closes with OK.
                if(_currentContractData != null)
                {
                    // An empty name keeps the dialog open. A whitespace-only name passes this
                    // check.
                    if(String.IsNullOrEmpty(nameTextBox.Text))
                    {
                        MpMessageBox.ShowError("Podaj nazwę umowy");
                        return;
                    }

                    _currentContractData.Name = nameTextBox.Text;
                }
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                
                this.Close();
            }
            catch (Exception exp)
            {
                exp.CatchException("Błąd podczas podglądu umowy");
            }
        }

        private void contractsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the edited name on the entry being left before switching, so edits survive
            // moving between entries.
            if(_currentContractData != null)
            {
                _currentContractData.Name = nameTextBox.Text;
            }

            if (contractsComboBox.SelectedItem == null)
            {
                _currentContractData = null;                
                nameTextBox.Enabled = false;
            }
            else
            {
                _currentContractData = contractsComboBox.SelectedItem as NfzContractData;                
                nameTextBox.Enabled = true;
            }

            if (!_isLoading)
            {
                loadContract();
            }
        }

        #endregion


        private void loadContract()
        {

            if (_currentContractData == null)
            {
                clearData();
                return;
            }

            // Defaults the name to the code. For example, an entry with Code "A1" and no name
            // shows and keeps "A1".
            if (String.IsNullOrEmpty(_currentContractData.Name))
            {
                _currentContractData.Name = _currentContractData.Code;
            }

            nameTextBox.Text = _currentContractData.Name;

            // The institute of the whole contract is copied onto the selected entry before it is
            // previewed.
            _currentContractData.InstituteName = _contract.Contract.Institute.Name;
            _currentContractData.InstituteCode = _contract.Contract.Institute.Code;

            // Every position of every entry is relinked on each load, not only the selected one.
            // First throws InvalidOperationException when no settlement set has a matching code,
            // and then the preview is not updated.
            foreach (NfzContractData contract in _contract.Contract.ContractsData)
            {
                foreach (NfzPositionOfPlan pos in contract.Positions)
                {//podpinam zestawy rozliczeniowe
                    pos.SettlementSet = _contract.Contract.SettlementsSets.First(s => s.Code == pos.SettlementsSetCode);
                }
            }
            _iContractPreview.SetPreview(_currentContractData);
        }

        private void clearData()
        {
            nameTextBox.Text = String.Empty;
            nameTextBox.Enabled = false;
            // The cast gives the null argument the NfzContractData type for SetPreview. Passing
            // null clears the preview.
            _iContractPreview.SetPreview((NfzContractData)null);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.contractsPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.contractsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.previewPanel = new renneMex.Controls.Controls.DefaultPanel();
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
            ((System.ComponentModel.ISupportInitialize)(this.contractsPanel)).BeginInit();
            this.contractsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPanel)).BeginInit();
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
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.previewPanel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.contractsPanel);
            // 
            // contractsPanel
            // 
            this.contractsPanel.Controls.Add(this.contractsComboBox);
            this.contractsPanel.Controls.Add(this.defaultLabel1);
            this.contractsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.contractsPanel.Location = new System.Drawing.Point(0, 0);
            this.contractsPanel.Name = "contractsPanel";
            this.contractsPanel.Size = new System.Drawing.Size(540, 30);
            this.contractsPanel.TabIndex = 0;
            // 
            // contractsComboBox
            // 
            this.contractsComboBox.AllowNull = false;
            this.contractsComboBox.AllowTextEditing = false;
            this.contractsComboBox.AlwaysActive = false;
            this.contractsComboBox.ControlCode = null;
            this.contractsComboBox.DisplayMember = "Code";
            this.contractsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.contractsComboBox.DropDownWidth = 423;
            this.contractsComboBox.IsRequired = true;
            this.contractsComboBox.Location = new System.Drawing.Point(100, 3);
            this.contractsComboBox.Name = "contractsComboBox";
            this.contractsComboBox.ShowClearButton = false;
            this.contractsComboBox.Size = new System.Drawing.Size(428, 25);
            this.contractsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.contractsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.contractsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.contractsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.contractsComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.contractsComboBox.TabIndex = 1;
            this.contractsComboBox.ToolTip = "";
            this.contractsComboBox.SelectedIndexChanged += new System.EventHandler(this.contractsComboBox_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(10, 6);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(78, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Kod umowy:";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.nameTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 30);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(540, 30);
            this.defaultPanel1.TabIndex = 1;
            // 
            // nameTextBox
            // 
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.ControlCode = null;
            this.nameTextBox.IsRequired = true;
            this.nameTextBox.Location = new System.Drawing.Point(100, 4);
            this.nameTextBox.MaxLength = 50;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(428, 24);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 2;
            this.nameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameTextBox.TabIndex = 1;
            this.nameTextBox.Text = "nameTextBox";
            this.nameTextBox.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(10, 6);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(93, 20);
            this.defaultLabel2.TabIndex = 0;
            this.defaultLabel2.Values.Text = "Nazwa umowy:";
            // 
            // previewPanel
            // 
            this.previewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewPanel.Location = new System.Drawing.Point(0, 60);
            this.previewPanel.Name = "previewPanel";
            this.previewPanel.Size = new System.Drawing.Size(540, 358);
            this.previewPanel.TabIndex = 2;
            // 
            // NfzContractPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 520);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "NfzContractPreview";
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
            ((System.ComponentModel.ISupportInitialize)(this.contractsPanel)).EndInit();
            this.contractsPanel.ResumeLayout(false);
            this.contractsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contractsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPanel)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Kontrolki

        private System.ComponentModel.IContainer components = null;
        private renneMex.Controls.Controls.DefaultPanel contractsPanel;
        private renneMex.Controls.Controls.DefaultComboBox contractsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultPanel previewPanel;

        #endregion
    }
}
