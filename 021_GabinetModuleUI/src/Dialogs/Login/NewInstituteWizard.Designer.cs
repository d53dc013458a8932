namespace GabinetModule.UI.Dialogs.Login
{
    partial class NewInstituteWizard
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.step1Panel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.formsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.formsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.step2Control = new GabinetModule.UI.Controls.ConfigurationControls.NewInstituteWizardStep2();
            this.step3Panel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.unitsListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.cellsListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.addUnitButton = new renneMex.Controls.Controls.DefaultButton();
            this.addCellButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.step1Panel.SuspendLayout();
            this.step3Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "Kreator świadczeniodawcy";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.step1Panel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.step2Control);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.step3Panel);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(744, 696);
            this.kryptonSplitContainer2.SplitterDistance = 652;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(744, 760);
            this.kryptonSplitContainer1.SplitterDistance = 60;
            // 
            // step1Panel
            // 
            this.step1Panel.Controls.Add(this.formsLabel);
            this.step1Panel.Controls.Add(this.formsComboBox);
            this.step1Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step1Panel.Name = "step1Panel";
            this.step1Panel.TabIndex = 0;
            // 
            // formsLabel
            // 
            this.formsLabel.Location = new System.Drawing.Point(20, 15);
            this.formsLabel.Name = "formsLabel";
            this.formsLabel.Size = new System.Drawing.Size(240, 20);
            this.formsLabel.TabIndex = 0;
            this.formsLabel.Values.Text = "Forma organizacyjna świadczeniodawcy:";
            // 
            // formsComboBox
            // 
            this.formsComboBox.AllowNull = false;
            this.formsComboBox.DisplayMember = "Name";
            this.formsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.formsComboBox.Location = new System.Drawing.Point(20, 40);
            this.formsComboBox.Name = "formsComboBox";
            this.formsComboBox.ShowClearButton = false;
            this.formsComboBox.Size = new System.Drawing.Size(500, 25);
            this.formsComboBox.TabIndex = 1;
            // 
            // step2Control
            // 
            this.step2Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step2Control.Name = "step2Control";
            this.step2Control.TabIndex = 1;
            this.step2Control.Visible = false;
            // 
            // step3Panel
            // 
            this.step3Panel.Controls.Add(this.unitsListBox);
            this.step3Panel.Controls.Add(this.cellsListBox);
            this.step3Panel.Controls.Add(this.addUnitButton);
            this.step3Panel.Controls.Add(this.addCellButton);
            this.step3Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.step3Panel.Name = "step3Panel";
            this.step3Panel.TabIndex = 2;
            this.step3Panel.Visible = false;
            // 
            // unitsListBox
            // 
            this.unitsListBox.DisplayMember = "NameShort";
            this.unitsListBox.Location = new System.Drawing.Point(20, 40);
            this.unitsListBox.Name = "unitsListBox";
            this.unitsListBox.Size = new System.Drawing.Size(320, 400);
            this.unitsListBox.TabIndex = 0;
            this.unitsListBox.SelectedIndexChanged += new System.EventHandler(this.unitsListBox_SelectedIndexChanged);
            // 
            // cellsListBox
            // 
            this.cellsListBox.DisplayMember = "NameShort";
            this.cellsListBox.Location = new System.Drawing.Point(360, 40);
            this.cellsListBox.Name = "cellsListBox";
            this.cellsListBox.Size = new System.Drawing.Size(320, 400);
            this.cellsListBox.TabIndex = 1;
            // 
            // addUnitButton
            // 
            this.addUnitButton.AutoSize = true;
            this.addUnitButton.Location = new System.Drawing.Point(20, 450);
            this.addUnitButton.Name = "addUnitButton";
            this.addUnitButton.TabIndex = 2;
            this.addUnitButton.Values.Text = "Dodaj jednostkę";
            this.addUnitButton.Click += new System.EventHandler(this.addUnit_Click);
            // 
            // addCellButton
            // 
            this.addCellButton.AutoSize = true;
            this.addCellButton.Location = new System.Drawing.Point(360, 450);
            this.addCellButton.Name = "addCellButton";
            this.addCellButton.TabIndex = 3;
            this.addCellButton.Values.Text = "Dodaj komórkę";
            this.addCellButton.Click += new System.EventHandler(this.addCell_Click);
            // 
            // NewInstituteWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 760);
            this.Name = "NewInstituteWizard";
            this.Title = "Kreator świadczeniodawcy";
            this.step1Panel.ResumeLayout(false);
            this.step1Panel.PerformLayout();
            this.step3Panel.ResumeLayout(false);
            this.step3Panel.PerformLayout();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel step1Panel;
        private renneMex.Controls.Controls.DefaultLabel formsLabel;
        private renneMex.Controls.Controls.DefaultComboBox formsComboBox;
        private GabinetModule.UI.Controls.ConfigurationControls.NewInstituteWizardStep2 step2Control;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel step3Panel;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox unitsListBox;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox cellsListBox;
        private renneMex.Controls.Controls.DefaultButton addUnitButton;
        private renneMex.Controls.Controls.DefaultButton addCellButton;
    }
}
