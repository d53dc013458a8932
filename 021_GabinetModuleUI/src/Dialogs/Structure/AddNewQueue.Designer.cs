namespace GabinetModule.UI.Dialogs.Structure
{
    partial class AddNewQueue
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.proceduresLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.proceduresComboBox = new renneMex.Controls.Controls.DefaultComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.proceduresComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "Wybierz świadczenie, dla którego prowadzona będzie kolejka oczekujących";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "Nowa kolejka";
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(10, 8);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.proceduresComboBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.proceduresLabel);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(460, 122);
            this.kryptonSplitContainer2.SplitterDistance = 72;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(460, 190);
            this.kryptonSplitContainer1.SplitterDistance = 64;
            // 
            // proceduresLabel
            // 
            this.proceduresLabel.ControlCode = null;
            this.proceduresLabel.Location = new System.Drawing.Point(9, 20);
            this.proceduresLabel.Name = "proceduresLabel";
            this.proceduresLabel.Size = new System.Drawing.Size(79, 20);
            this.proceduresLabel.TabIndex = 0;
            this.proceduresLabel.Values.Text = "Świadczenie:";
            // 
            // proceduresComboBox
            // 
            this.proceduresComboBox.AllowNull = false;
            this.proceduresComboBox.AllowTextEditing = false;
            this.proceduresComboBox.ControlCode = null;
            this.proceduresComboBox.DisplayMember = "CodeName";
            this.proceduresComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.proceduresComboBox.Location = new System.Drawing.Point(110, 18);
            this.proceduresComboBox.Name = "proceduresComboBox";
            this.proceduresComboBox.ShowClearButton = false;
            this.proceduresComboBox.Size = new System.Drawing.Size(335, 25);
            this.proceduresComboBox.TabIndex = 1;
            // 
            // AddNewQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 190);
            this.Name = "AddNewQueue";
            this.Text = "Nowa kolejka";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.proceduresComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel proceduresLabel;
        private renneMex.Controls.Controls.DefaultComboBox proceduresComboBox;
    }
}
