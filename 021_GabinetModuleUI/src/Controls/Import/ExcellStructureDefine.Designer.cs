namespace GabinetModule.UI.Controls.Import {
    partial class ExcellStructureDefine {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.excludeFirstRow = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.sheetsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultNumericUpDown2 = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheetsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.excludeFirstRow);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.sheetsComboBox);
            this.kryptonPanel1.Controls.Add(this.defaultNumericUpDown2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.kryptonPanel1.Size = new System.Drawing.Size(808, 50);
            this.kryptonPanel1.TabIndex = 19;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(2, 7);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(95, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Wybierz arkusz:";
            // 
            // excludeFirstRow
            // 
            this.excludeFirstRow.Location = new System.Drawing.Point(504, 7);
            this.excludeFirstRow.Name = "excludeFirstRow";
            this.excludeFirstRow.Size = new System.Drawing.Size(248, 20);
            this.excludeFirstRow.TabIndex = 8;
            this.excludeFirstRow.Values.Text = "Pierwszy wiersz zawiera nagłówki kolumn";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(269, 7);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(157, 20);
            this.kryptonLabel4.TabIndex = 2;
            this.kryptonLabel4.Values.Text = "Ilość wierszy w podglądzie:";
            // 
            // sheetsComboBox
            // 
            this.sheetsComboBox.AllowNull = true;
            this.sheetsComboBox.AllowTextEditing = false;
            this.sheetsComboBox.AlwaysActive = false;
            this.sheetsComboBox.ControlCode = null;
            this.sheetsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sheetsComboBox.DropDownWidth = 163;
            this.sheetsComboBox.IsRequired = false;
            this.sheetsComboBox.Location = new System.Drawing.Point(97, 5);
            this.sheetsComboBox.Name = "sheetsComboBox";
            this.sheetsComboBox.ShowClearButton = false;
            this.sheetsComboBox.Size = new System.Drawing.Size(166, 23);
            this.sheetsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.sheetsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.sheetsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.sheetsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.sheetsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.sheetsComboBox.TabIndex = 3;
            this.sheetsComboBox.ToolTip = "";
            this.sheetsComboBox.SelectedIndexChanged += new System.EventHandler(this.sheetsComboBox_SelectedIndexChanged);
            // 
            // defaultNumericUpDown2
            // 
            this.defaultNumericUpDown2.AlwaysActive = false;
            this.defaultNumericUpDown2.IsRequired = false;
            this.defaultNumericUpDown2.Location = new System.Drawing.Point(432, 5);
            this.defaultNumericUpDown2.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.defaultNumericUpDown2.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.defaultNumericUpDown2.Name = "defaultNumericUpDown2";
            this.defaultNumericUpDown2.Size = new System.Drawing.Size(50, 24);
            this.defaultNumericUpDown2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultNumericUpDown2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultNumericUpDown2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultNumericUpDown2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultNumericUpDown2.StateCommon.Border.Rounding = 2;
            this.defaultNumericUpDown2.StateCommon.Border.Width = 1;
            this.defaultNumericUpDown2.TabIndex = 4;
            this.defaultNumericUpDown2.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.defaultNumericUpDown2.ValueChanged += new System.EventHandler(this.defaultNumericUpDown2_ValueChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 50);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(808, 364);
            this.dataGridView1.TabIndex = 20;
            // 
            // ExcellStructureDefine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "ExcellStructureDefine";
            this.Size = new System.Drawing.Size(808, 414);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sheetsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultCheckBox excludeFirstRow;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private renneMex.Controls.Controls.DefaultComboBox sheetsComboBox;
        private renneMex.Controls.Controls.DefaultNumericUpDown defaultNumericUpDown2;
        private System.Windows.Forms.DataGridView dataGridView1;
    }
}
