#pragma warning disable 1591

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    partial class PhysExam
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
            this.templatesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.replaceCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();

            ( (System.ComponentModel.ISupportInitialize)( this.templatesComboBox ) ).BeginInit();
            this.SuspendLayout();
            // 
            // templatesComboBox
            // 
            this.templatesComboBox.AllowNull = true;
            this.templatesComboBox.AllowTextEditing = false;
            this.templatesComboBox.AlwaysActive = false;
            this.templatesComboBox.ControlCode = null;
            this.templatesComboBox.DisplayMember = "Name";
            this.templatesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.templatesComboBox.DropDownWidth = 169;
            this.templatesComboBox.IsRequired = false;
            this.templatesComboBox.Location = new System.Drawing.Point( 5, 31 );
            this.templatesComboBox.Name = "templatesComboBox";
            this.templatesComboBox.ShowClearButton = true;
            this.templatesComboBox.Size = new System.Drawing.Size( 274, 23 );
            this.templatesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.templatesComboBox.StateActive.ComboBox.Border.DrawBorders = ( (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)( ( ( ( ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom )
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left )
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right ) ) );
            this.templatesComboBox.StateCommon.ComboBox.Border.DrawBorders = ( (ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)( ( ( ( ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom )
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left )
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right ) ) );
            this.templatesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.templatesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.templatesComboBox.TabIndex = 5;
            this.templatesComboBox.ToolTip = "";
            this.templatesComboBox.SelectedIndexChanged += new System.EventHandler( this.templatesComboBox_SelectedIndexChanged );
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point( 2, 5 );
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size( 112, 20 );
            this.defaultLabel1.TabIndex = 4;
            this.defaultLabel1.Values.Text = "Domyślny szablon:";
            // 
            // replaceCheckBox
            // 
            this.replaceCheckBox.Location = new System.Drawing.Point( 303, 23 );
            this.replaceCheckBox.Name = "replaceCheckBox";
            this.replaceCheckBox.Size = new System.Drawing.Size( 158, 36 );
            this.replaceCheckBox.TabIndex = 6;
            this.replaceCheckBox.Values.Text = "Powtórz dane metryczne\r\n     z poprzedniej wizyty";
            this.replaceCheckBox.CheckedChanged += new System.EventHandler( this.defaultCheckBox1_CheckedChanged );
            // 
            // PhysExam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add( this.replaceCheckBox );
            this.Controls.Add( this.templatesComboBox );
            this.Controls.Add( this.defaultLabel1 );
            this.Name = "PhysExam";
            this.Size = new System.Drawing.Size( 538, 61 );
            ( (System.ComponentModel.ISupportInitialize)( this.templatesComboBox ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultComboBox templatesComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultCheckBox replaceCheckBox;
    }
}
