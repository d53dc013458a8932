using System;
using System.Windows.Forms;
using GabinetModule.UI.Dialogs;
using renneMex.Controls;

namespace GabinetModule.UI.Dialogs.NFZ
{
    partial class NfzVisitSetlementsHistoryPreview
    {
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
        
        private void InitializeComponent()
        {            
            this.versionsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.visitSetColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.posVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.nfzVisitSetConfirmPreview1 = new GabinetModule.UI.Controls.Nfz.Messages.NfzVisitSetConfirmPreview();
            this.xmlPreview1 = new GabinetModule.UI.Controls.XmlPreview();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.confirmVersionsPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.confirmVersionsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.versionsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.confirmVersionsPanel)).BeginInit();
            this.confirmVersionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.confirmVersionsComboBox)).BeginInit();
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
            this.mainPicture.Location = new System.Drawing.Point(901, 0);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroupBox1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.confirmVersionsPanel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.versionsDataGridView);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(973, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(973, 520);
            // 
            // versionsDataGridView
            // 
            this.versionsDataGridView.AllowUserToAddRows = false;
            this.versionsDataGridView.AllowUserToDeleteRows = false;
            this.versionsDataGridView.AllowUserToOrderColumns = true;
            this.versionsDataGridView.AllowUserToResizeRows = false;
            this.versionsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.versionsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.visitSetColumn,
            this.versionColumn,
            this.posVersionColumn,
            this.statusColumn});
            this.versionsDataGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.versionsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.versionsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.versionsDataGridView.Name = "versionsDataGridView";
            this.versionsDataGridView.ReadOnly = true;
            this.versionsDataGridView.RowHeadersVisible = false;
            this.versionsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.versionsDataGridView.Size = new System.Drawing.Size(973, 138);
            this.versionsDataGridView.TabIndex = 0;
            this.versionsDataGridView.SelectionChanged += new System.EventHandler(this.versionsDataGridView_SelectionChanged);
            // 
            // visitSetColumn
            // 
            this.visitSetColumn.DataPropertyName = "VisitSetID";
            this.visitSetColumn.HeaderText = "Id. zest.";
            this.visitSetColumn.Name = "visitSetColumn";
            this.visitSetColumn.ReadOnly = true;
            // 
            // versionColumn
            // 
            this.versionColumn.DataPropertyName = "SetVersion";
            this.versionColumn.HeaderText = "Wersja";
            this.versionColumn.Name = "versionColumn";
            this.versionColumn.ReadOnly = true;
            // 
            // posVersionColumn
            // 
            this.posVersionColumn.DataPropertyName = "PositionsVersion";
            this.posVersionColumn.HeaderText = "Wersja poz. rozl.";
            this.posVersionColumn.Name = "posVersionColumn";
            this.posVersionColumn.ReadOnly = true;
            // 
            // statusColumn
            // 
            this.statusColumn.DataPropertyName = "VisitSetStatusImage";
            this.statusColumn.HeaderText = "Status";
            this.statusColumn.Name = "statusColumn";
            this.statusColumn.ReadOnly = true;
            // 
            // nfzVisitSetConfirmPreview1
            // 
            this.nfzVisitSetConfirmPreview1.BackColor = System.Drawing.Color.White;
            this.nfzVisitSetConfirmPreview1.Dock = System.Windows.Forms.DockStyle.Left;
            this.nfzVisitSetConfirmPreview1.Location = new System.Drawing.Point(0, 0);
            this.nfzVisitSetConfirmPreview1.Name = "nfzVisitSetConfirmPreview1";
            this.nfzVisitSetConfirmPreview1.Padding = new System.Windows.Forms.Padding(10);
            this.nfzVisitSetConfirmPreview1.Size = new System.Drawing.Size(444, 221);
            this.nfzVisitSetConfirmPreview1.TabIndex = 1;
            // 
            // xmlPreview1
            // 
            this.xmlPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xmlPreview1.Location = new System.Drawing.Point(444, 0);
            this.xmlPreview1.Name = "xmlPreview1";
            this.xmlPreview1.Size = new System.Drawing.Size(525, 221);
            this.xmlPreview1.TabIndex = 2;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(0, 173);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.xmlPreview1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.nfzVisitSetConfirmPreview1);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(973, 245);
            this.kryptonGroupBox1.TabIndex = 3;
            this.kryptonGroupBox1.Values.Heading = "Podgląd";
            // 
            // confirmVersionsPanel
            // 
            this.confirmVersionsPanel.Controls.Add(this.confirmVersionsComboBox);
            this.confirmVersionsPanel.Controls.Add(this.defaultLabel1);
            this.confirmVersionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.confirmVersionsPanel.Location = new System.Drawing.Point(0, 138);
            this.confirmVersionsPanel.Name = "confirmVersionsPanel";
            this.confirmVersionsPanel.Size = new System.Drawing.Size(973, 35);
            this.confirmVersionsPanel.TabIndex = 4;
            // 
            // confirmVersionsComboBox
            // 
            this.confirmVersionsComboBox.AllowNull = false;
            this.confirmVersionsComboBox.AllowTextEditing = false;
            this.confirmVersionsComboBox.AlwaysActive = false;
            this.confirmVersionsComboBox.ControlCode = null;
            this.confirmVersionsComboBox.DisplayMember = "InputText";
            this.confirmVersionsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.confirmVersionsComboBox.DropDownWidth = 390;
            this.confirmVersionsComboBox.IsRequired = false;
            this.confirmVersionsComboBox.Location = new System.Drawing.Point(108, 4);
            this.confirmVersionsComboBox.Name = "confirmVersionsComboBox";
            this.confirmVersionsComboBox.ShowClearButton = false;
            this.confirmVersionsComboBox.Size = new System.Drawing.Size(624, 23);
            this.confirmVersionsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.confirmVersionsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.confirmVersionsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.confirmVersionsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.confirmVersionsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.confirmVersionsComboBox.TabIndex = 1;
            this.confirmVersionsComboBox.ToolTip = "";
            this.confirmVersionsComboBox.SelectedIndexChanged += new System.EventHandler(this.confirmVersionsComboBox_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(12, 7);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(90, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Potwierdzenie:";
            // 
            // NfzVisitSetlementsHistoryPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 520);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings() {
                AccessAction1Description = null, AccessAction1Rights = null, AccessAction2Description = null, 
                AccessAction2Rights = null, AccessAction3Description = null, AccessAction3Rights = null, 
                VisibleRights = null};
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(989, 559);
            this.Name = "NfzVisitSetlementsHistoryPreview";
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
            ((System.ComponentModel.ISupportInitialize)(this.versionsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.confirmVersionsPanel)).EndInit();
            this.confirmVersionsPanel.ResumeLayout(false);
            this.confirmVersionsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.confirmVersionsComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultDataGridView versionsDataGridView;
        private DataGridViewTextBoxColumn visitSetColumn;
        private DataGridViewTextBoxColumn versionColumn;
        private DataGridViewTextBoxColumn posVersionColumn;
        private DataGridViewImageColumn statusColumn;
        private GabinetModule.UI.Controls.XmlPreview xmlPreview1;
        private GabinetModule.UI.Controls.Nfz.Messages.NfzVisitSetConfirmPreview nfzVisitSetConfirmPreview1;
        private renneMex.Controls.Controls.DefaultPanel confirmVersionsPanel;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private renneMex.Controls.Controls.DefaultComboBox confirmVersionsComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
    }
}
