using System.Windows.Forms;
using System.Drawing;
using renneMex.Controls;
using renneMex.Controls.Controls;
using ComponentFactory.Krypton.Navigator;
namespace GabinetModule.UI.Dialogs.Structure {
    partial class SearchTeryt
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            renneMex.Controls.Controls.DefaultTable defaultTable1;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.terytsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.nAZWADataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sYMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sYMPODDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sIMCBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.searchTerytButton = new renneMex.Controls.Controls.DefaultButton();
            this.postalCodeTextBox = new renneMex.Controls.Controls.DefaultMaskedTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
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
            defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.terytsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sIMCBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.ExtraText = "";
            this.addInfLabel.Values.Image = null;
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.ExtraText = "";
            this.titleLabel.Values.Image = null;
            this.titleLabel.Values.Text = "";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.ExtraText = "";
            this.cancelButton.Values.Image = null;
            this.cancelButton.Values.ImageStates.ImageCheckedNormal = null;
            this.cancelButton.Values.ImageStates.ImageCheckedPressed = null;
            this.cancelButton.Values.ImageStates.ImageCheckedTracking = null;
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(473, 7);
            this.okButton.Values.ExtraText = "";
            this.okButton.Values.Image = null;
            this.okButton.Values.ImageStates.ImageCheckedNormal = null;
            this.okButton.Values.ImageStates.ImageCheckedPressed = null;
            this.okButton.Values.ImageStates.ImageCheckedTracking = null;
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(defaultTable1);
            // 
            // defaultTable1
            // 
            defaultTable1.BackColor = System.Drawing.Color.Transparent;
            defaultTable1.ColumnCount = 1;
            defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            defaultTable1.Controls.Add(this.terytsDataGridView, 0, 1);
            defaultTable1.Controls.Add(this.defaultPanel1, 0, 0);
            defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            defaultTable1.Location = new System.Drawing.Point(0, 0);
            defaultTable1.Name = "defaultTable1";
            defaultTable1.RowCount = 2;
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            defaultTable1.Size = new System.Drawing.Size(573, 418);
            defaultTable1.TabIndex = 0;
            // 
            // terytsDataGridView
            // 
            this.terytsDataGridView.AllowUserToAddRows = false;
            this.terytsDataGridView.AllowUserToDeleteRows = false;
            this.terytsDataGridView.AllowUserToOrderColumns = true;
            this.terytsDataGridView.AllowUserToResizeRows = false;
            this.terytsDataGridView.AutoGenerateColumns = false;
            this.terytsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.terytsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nAZWADataGridViewTextBoxColumn,
            this.sYMDataGridViewTextBoxColumn,
            this.sYMPODDataGridViewTextBoxColumn});
            this.terytsDataGridView.DataSource = this.sIMCBindingSource;
            this.terytsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terytsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.terytsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.List;
            this.terytsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.terytsDataGridView.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.terytsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.terytsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.List;
            this.terytsDataGridView.Location = new System.Drawing.Point(3, 43);
            this.terytsDataGridView.Name = "terytsDataGridView";
            this.terytsDataGridView.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.terytsDataGridView.ReadOnly = true;
            this.terytsDataGridView.RowHeadersVisible = false;
            this.terytsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.terytsDataGridView.Size = new System.Drawing.Size(567, 372);
            this.terytsDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.terytsDataGridView.TabIndex = 0;
            this.terytsDataGridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.terytsDataGridView_MouseDoubleClick);
            // 
            // nAZWADataGridViewTextBoxColumn
            // 
            this.nAZWADataGridViewTextBoxColumn.DataPropertyName = "NAZWA";
            this.nAZWADataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nAZWADataGridViewTextBoxColumn.Name = "nAZWADataGridViewTextBoxColumn";
            this.nAZWADataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sYMDataGridViewTextBoxColumn
            // 
            this.sYMDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sYMDataGridViewTextBoxColumn.DataPropertyName = "SYM";
            this.sYMDataGridViewTextBoxColumn.HeaderText = "SYM";
            this.sYMDataGridViewTextBoxColumn.Name = "sYMDataGridViewTextBoxColumn";
            this.sYMDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sYMPODDataGridViewTextBoxColumn
            // 
            this.sYMPODDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sYMPODDataGridViewTextBoxColumn.DataPropertyName = "SYMPOD";
            this.sYMPODDataGridViewTextBoxColumn.HeaderText = "SYMPOD";
            this.sYMPODDataGridViewTextBoxColumn.Name = "sYMPODDataGridViewTextBoxColumn";
            this.sYMPODDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.searchTerytButton);
            this.defaultPanel1.Controls.Add(this.postalCodeTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(3, 3);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlToolTip;
            this.defaultPanel1.Size = new System.Drawing.Size(567, 34);
            this.defaultPanel1.TabIndex = 1;
            // 
            // searchTerytButton
            // 
            this.searchTerytButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.searchTerytButton.Location = new System.Drawing.Point(199, 5);
            this.searchTerytButton.Name = "searchTerytButton";
            this.searchTerytButton.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.searchTerytButton.Size = new System.Drawing.Size(90, 25);
            this.searchTerytButton.TabIndex = 2;
            this.searchTerytButton.Text = "Szukaj";
            this.searchTerytButton.Values.ExtraText = "";
            this.searchTerytButton.Values.Image = null;
            this.searchTerytButton.Values.ImageStates.ImageCheckedNormal = null;
            this.searchTerytButton.Values.ImageStates.ImageCheckedPressed = null;
            this.searchTerytButton.Values.ImageStates.ImageCheckedTracking = null;
            this.searchTerytButton.Values.Text = "Szukaj";
            this.searchTerytButton.Click += new System.EventHandler(this.searchTerytButton_Click);
            // 
            // postalCodeTextBox
            // 
            this.postalCodeTextBox.AlwaysActive = false;
            this.postalCodeTextBox.Culture = new System.Globalization.CultureInfo("pl-PL");
            this.postalCodeTextBox.HidePromptOnLeave = true;
            this.postalCodeTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Ribbon;
            this.postalCodeTextBox.IsRequired = false;
            this.postalCodeTextBox.Location = new System.Drawing.Point(105, 6);
            this.postalCodeTextBox.Mask = "00-000";
            this.postalCodeTextBox.Name = "postalCodeTextBox";
            this.postalCodeTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.postalCodeTextBox.Size = new System.Drawing.Size(88, 22);
            this.postalCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.postalCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.postalCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.postalCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.postalCodeTextBox.StateCommon.Border.Rounding = 2;
            this.postalCodeTextBox.StateCommon.Border.Width = 1;
            this.postalCodeTextBox.TabIndex = 1;
            this.postalCodeTextBox.Text = "  -";
            this.postalCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel1.Location = new System.Drawing.Point(9, 7);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultLabel1.Size = new System.Drawing.Size(90, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Text = "Kod pocztowy:";
            this.defaultLabel1.Values.ExtraText = "";
            this.defaultLabel1.Values.Image = null;
            this.defaultLabel1.Values.Text = "Kod pocztowy:";
            // 
            // SearchTeryt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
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
            this.Name = "SearchTeryt";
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
            defaultTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.terytsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sIMCBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DefaultDataGridView terytsDataGridView;
        private System.Windows.Forms.BindingSource sIMCBindingSource;
        private DataGridViewTextBoxColumn nAZWADataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sYMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sYMPODDataGridViewTextBoxColumn;
        private DefaultPanel defaultPanel1;
        private DefaultLabel defaultLabel1;
        private DefaultButton searchTerytButton;
        private DefaultMaskedTextBox postalCodeTextBox;
    }
}
