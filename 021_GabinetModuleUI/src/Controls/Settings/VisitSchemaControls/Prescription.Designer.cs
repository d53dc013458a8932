using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    partial class Prescription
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
            this.chronicCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.SuspendLayout();
            // 
            // chronicCheckBox
            // 
            this.chronicCheckBox.Location = new System.Drawing.Point(3, 0);
            this.chronicCheckBox.Name = "chronicCheckBox";
            this.chronicCheckBox.Size = new System.Drawing.Size(200, 20);
            this.chronicCheckBox.TabIndex = 0;
            this.chronicCheckBox.Values.Text = "Dodaj leki stosowane przewlekle";
            this.chronicCheckBox.CheckedChanged += new System.EventHandler(this.chronicCheckBox_CheckedChanged);
            // 
            // Prescription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chronicCheckBox);
            this.Name = "Prescription";
            this.Size = new System.Drawing.Size(538, 61);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DefaultCheckBox chronicCheckBox;

    }
}
