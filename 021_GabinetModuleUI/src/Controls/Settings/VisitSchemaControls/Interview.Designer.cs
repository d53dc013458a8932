namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    partial class Interview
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.templatesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.templateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.templatesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(112, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Domyślny szablon:";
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
            this.templatesComboBox.Location = new System.Drawing.Point(3, 26);
            this.templatesComboBox.Name = "templatesComboBox";
            this.templatesComboBox.ShowClearButton = true;
            this.templatesComboBox.Size = new System.Drawing.Size(274, 23);
            this.templatesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.templatesComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.templatesComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.templatesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.templatesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.templatesComboBox.TabIndex = 1;
            this.templatesComboBox.ToolTip = "";
            this.templatesComboBox.SelectedIndexChanged += new System.EventHandler(this.templatesComboBox_SelectedIndexChanged);
            // 
            // templateBindingSource
            // 
            this.templateBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Dictionaries.Template);
            // 
            // Interview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.templatesComboBox);
            this.Controls.Add(this.defaultLabel1);
            this.Name = "Interview";
            this.Size = new System.Drawing.Size(540, 63);
            ((System.ComponentModel.ISupportInitialize)(this.templatesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultComboBox templatesComboBox;
        private System.Windows.Forms.BindingSource templateBindingSource;
    }
}
