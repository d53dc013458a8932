namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    partial class Surgery
    {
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
            this.components = new System.ComponentModel.Container();
            this.templatesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.templateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.templatesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // templatesComboBox
            // 
            this.templatesComboBox.AllowNull = true;
            this.templatesComboBox.AllowTextEditing = false;
            this.templatesComboBox.AlwaysActive = false;
            this.templatesComboBox.ControlCode = null;
            this.templatesComboBox.DataSource = this.templateBindingSource;
            this.templatesComboBox.DisplayMember = "Name";
            this.templatesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.templatesComboBox.DropDownWidth = 169;
            this.templatesComboBox.IsRequired = false;
            this.templatesComboBox.Location = new System.Drawing.Point(3, 21);
            this.templatesComboBox.Name = "templatesComboBox";
            this.templatesComboBox.ShowClearButton = true;
            this.templatesComboBox.Size = new System.Drawing.Size(274, 23);
            this.templatesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.templatesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.templatesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.templatesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.templatesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.templatesComboBox.TabIndex = 5;
            this.templatesComboBox.ToolTip = "";
            this.templatesComboBox.SelectedIndexChanged += new System.EventHandler(this.templatesComboBox_SelectedIndexChanged);
            // 
            // templateBindingSource
            // 
            this.templateBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Dictionaries.Template);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(0, -5);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(112, 20);
            this.defaultLabel1.TabIndex = 4;
            this.defaultLabel1.Values.Text = "Domyślny szablon:";
            // 
            // Surgery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.templatesComboBox);
            this.Controls.Add(this.defaultLabel1);
            this.Name = "Surgery";
            this.Size = new System.Drawing.Size(538, 61);
            ((System.ComponentModel.ISupportInitialize)(this.templatesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private renneMex.Controls.Controls.DefaultComboBox templatesComboBox;
        private System.Windows.Forms.BindingSource templateBindingSource;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
    }
}
