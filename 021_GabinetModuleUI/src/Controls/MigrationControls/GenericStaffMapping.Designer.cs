using GabinetModule.Managers;
namespace GabinetModule.UI.Controls.MigrationControls
{
    partial class GenericStaffMapping<T>
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonCheckButton3 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton2 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.kryptonCheckButton1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckButton();
            this.importedPatientLbl = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.staffCellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonCheckSet1 = new ComponentFactory.Krypton.Toolkit.KryptonCheckSet(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1.Panel)).BeginInit();
            this.kryptonPanel1.Panel.SuspendLayout();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.kryptonPanel1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlAlternate;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            // 
            // kryptonPanel1.Panel
            // 
            this.kryptonPanel1.Panel.Controls.Add(this.staffCellsComboBox);
            this.kryptonPanel1.Panel.Controls.Add(this.kryptonCheckButton3);
            this.kryptonPanel1.Panel.Controls.Add(this.kryptonCheckButton2);
            this.kryptonPanel1.Panel.Controls.Add(this.kryptonCheckButton1);
            this.kryptonPanel1.Panel.Controls.Add(this.importedPatientLbl);
            this.kryptonPanel1.Size = new System.Drawing.Size(750, 52);
            this.kryptonPanel1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonPanel1.TabIndex = 1;
            // 
            // kryptonCheckButton3
            // 
            this.kryptonCheckButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonCheckButton3.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonCheckButton3.Location = new System.Drawing.Point(609, 14);
            this.kryptonCheckButton3.Name = "kryptonCheckButton3";
            this.kryptonCheckButton3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonCheckButton3.Size = new System.Drawing.Size(137, 23);
            this.kryptonCheckButton3.TabIndex = 2;
            this.kryptonCheckButton3.Text = "Importuj jako nowy";
            this.kryptonCheckButton3.Values.ExtraText = "";
            this.kryptonCheckButton3.Values.Image = global::renneMex.Resources.Properties.Resources.Symbol_Add_21;
            this.kryptonCheckButton3.Values.Text = "Importuj jako nowy";
            // 
            // kryptonCheckButton2
            // 
            this.kryptonCheckButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonCheckButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonCheckButton2.Location = new System.Drawing.Point(509, 14);
            this.kryptonCheckButton2.Name = "kryptonCheckButton2";
            this.kryptonCheckButton2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonCheckButton2.Size = new System.Drawing.Size(96, 23);
            this.kryptonCheckButton2.TabIndex = 1;
            this.kryptonCheckButton2.Text = "Nadpisz";
            this.kryptonCheckButton2.Values.ExtraText = "";
            this.kryptonCheckButton2.Values.Image = global::renneMex.Resources.Properties.Resources.Symbol_Edit;
            this.kryptonCheckButton2.Values.Text = "Nadpisz";
            // 
            // kryptonCheckButton1
            // 
            this.kryptonCheckButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonCheckButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.kryptonCheckButton1.Checked = true;
            this.kryptonCheckButton1.Location = new System.Drawing.Point(409, 14);
            this.kryptonCheckButton1.Name = "kryptonCheckButton1";
            this.kryptonCheckButton1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.kryptonCheckButton1.Size = new System.Drawing.Size(96, 23);
            this.kryptonCheckButton1.TabIndex = 0;
            this.kryptonCheckButton1.Text = "Nie importuj";
            this.kryptonCheckButton1.Values.ExtraText = "";
            this.kryptonCheckButton1.Values.Image = global::renneMex.Resources.Properties.Resources.Symbol_Delete_21;
            this.kryptonCheckButton1.Values.Text = "Nie importuj";
            // 
            // importedPatientLbl
            // 
            this.importedPatientLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.importedPatientLbl.AutoSize = false;
            this.importedPatientLbl.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.importedPatientLbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.importedPatientLbl.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.importedPatientLbl.Location = new System.Drawing.Point(0, 0);
            this.importedPatientLbl.Name = "importedPatientLbl";
            this.importedPatientLbl.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.importedPatientLbl.Size = new System.Drawing.Size(184, 51);
            this.importedPatientLbl.TabIndex = 0;
            this.importedPatientLbl.Text = "Pacjent";
            this.importedPatientLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // staffCellsComboBox
            // 
            this.staffCellsComboBox.AllowNull = true;
            this.staffCellsComboBox.AllowTextEditing = false;
            this.staffCellsComboBox.AlwaysActive = false;
            this.staffCellsComboBox.DisplayMember = "CellStaffName";
            this.staffCellsComboBox.DropBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlAlternate;
            this.staffCellsComboBox.DropButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorMini;
            this.staffCellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staffCellsComboBox.DropDownWidth = 210;
            this.staffCellsComboBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.staffCellsComboBox.IsRequired = false;
            this.staffCellsComboBox.ItemStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.InputControl;
            this.staffCellsComboBox.Location = new System.Drawing.Point(190, 14);
            this.staffCellsComboBox.Name = "staffCellsComboBox";
            this.staffCellsComboBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.staffCellsComboBox.ShowClearButton = true;
            this.staffCellsComboBox.Size = new System.Drawing.Size(213, 23);
            this.staffCellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.staffCellsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.staffCellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)));
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.staffCellsComboBox.TabIndex = 3;
            // 
            // kryptonCheckSet1
            // 
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton1);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton2);
            this.kryptonCheckSet1.CheckButtons.Add(this.kryptonCheckButton3);
            this.kryptonCheckSet1.CheckedButton = this.kryptonCheckButton1;
            // 
            // GenericStaffMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "GenericStaffMapping";
            this.Size = new System.Drawing.Size(750, 52);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1.Panel)).EndInit();
            this.kryptonPanel1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonCheckSet1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckButton kryptonCheckButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel importedPatientLbl;
        private renneMex.Controls.Controls.DefaultComboBox staffCellsComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckSet kryptonCheckSet1;
    }
}
