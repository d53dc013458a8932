using renneMex.Icons;
using renneMex.Resources;

namespace GabinetModule.UI.Controls.Settings
{
    partial class VisitSchemaControlEdit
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

        #region Kod generowany przez Skaner projektantów składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titleLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.iconPictureBox = new System.Windows.Forms.PictureBox();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.moveUpButton = new renneMex.Controls.Controls.DefaultButton();
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            this.moveDownButton = new renneMex.Controls.Controls.DefaultButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.ControlCode = null;
            this.titleLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.titleLabel.Location = new System.Drawing.Point(36, 4);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(132, 29);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Values.Text = "defaultLabel1";
            // 
            // iconPictureBox
            // 
            this.iconPictureBox.Location = new System.Drawing.Point(4, 3);
            this.iconPictureBox.Name = "iconPictureBox";
            this.iconPictureBox.Size = new System.Drawing.Size(30, 30);
            this.iconPictureBox.TabIndex = 1;
            this.iconPictureBox.TabStop = false;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 42);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(570, 72);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 2;
            // 
            // moveUpButton
            // 
            this.moveUpButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.moveUpButton.ControlCode = null;
            this.moveUpButton.Location = new System.Drawing.Point(534, 7);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(33, 33);
            this.moveUpButton.TabIndex = 3;
            this.toolTip1.SetToolTip(this.moveUpButton, "Zamień z poprzednim elementem");
            this.moveUpButton.Values.Text = "";
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // deleteButton
            // 
            this.deleteButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.deleteButton.ControlCode = null;
            this.deleteButton.Location = new System.Drawing.Point(534, 73);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(33, 26);
            this.deleteButton.TabIndex = 4;
            this.toolTip1.SetToolTip(this.deleteButton, "Usuń element z listy");
            this.deleteButton.Values.Text = "";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // moveDownButton
            // 
            this.moveDownButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.moveDownButton.ControlCode = null;
            this.moveDownButton.Location = new System.Drawing.Point(534, 39);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(33, 35);
            this.moveDownButton.TabIndex = 5;
            this.toolTip1.SetToolTip(this.moveDownButton, "Zamień z następnym elementem");
            this.moveDownButton.Values.Text = "";
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // VisitSchemaControlEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.moveDownButton);
            this.Controls.Add(this.deleteButton);
            this.Controls.Add(this.moveUpButton);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.iconPictureBox);
            this.Controls.Add(this.titleLabel);
            this.Name = "VisitSchemaControlEdit";
            this.Size = new System.Drawing.Size(570, 114);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel titleLabel;
        private System.Windows.Forms.PictureBox iconPictureBox;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultButton moveUpButton;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
        private renneMex.Controls.Controls.DefaultButton moveDownButton;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
