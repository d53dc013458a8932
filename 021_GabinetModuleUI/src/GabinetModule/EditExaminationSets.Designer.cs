namespace GabinetModule.UI.Dialogs.Settings
{
    partial class EditExaminationSets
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
            this.setsListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.nameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.publicCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.labsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.labsListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.removeLabButton = new renneMex.Controls.Controls.DefaultButton();
            this.searchLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.searchTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.foundListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.addLabButton = new renneMex.Controls.Controls.DefaultButton();
            this.removeSetButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.setsListBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nameLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nameTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.publicCheckBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.labsLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.labsListBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.removeLabButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.searchLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.searchTextBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.foundListBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.addLabButton);
            // 
            // kryptonSplitContainer2.Panel2
            // 
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.removeSetButton);
            // 
            // setsListBox
            // 
            this.setsListBox.DisplayMember = "Name";
            this.setsListBox.Location = new System.Drawing.Point(10, 10);
            this.setsListBox.Name = "setsListBox";
            this.setsListBox.Size = new System.Drawing.Size(220, 380);
            this.setsListBox.TabIndex = 0;
            this.setsListBox.SelectedIndexChanged += new System.EventHandler(this.setsListBox_SelectedIndexChanged);
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(240, 10);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Values.Text = "Nazwa zbioru:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(240, 30);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(240, 20);
            this.nameTextBox.TabIndex = 2;
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // publicCheckBox
            // 
            this.publicCheckBox.Location = new System.Drawing.Point(240, 56);
            this.publicCheckBox.Name = "publicCheckBox";
            this.publicCheckBox.TabIndex = 3;
            this.publicCheckBox.Values.Text = "Zbiór publiczny";
            this.publicCheckBox.CheckedChanged += new System.EventHandler(this.publicCheckBox_CheckedChanged);
            // 
            // labsLabel
            // 
            this.labsLabel.Location = new System.Drawing.Point(240, 80);
            this.labsLabel.Name = "labsLabel";
            this.labsLabel.TabIndex = 4;
            this.labsLabel.Values.Text = "Badania w zbiorze:";
            // 
            // labsListBox
            // 
            this.labsListBox.DisplayMember = "Name";
            this.labsListBox.Location = new System.Drawing.Point(240, 100);
            this.labsListBox.Name = "labsListBox";
            this.labsListBox.Size = new System.Drawing.Size(240, 254);
            this.labsListBox.TabIndex = 5;
            // 
            // removeLabButton
            // 
            this.removeLabButton.Location = new System.Drawing.Point(240, 360);
            this.removeLabButton.Name = "removeLabButton";
            this.removeLabButton.Size = new System.Drawing.Size(240, 30);
            this.removeLabButton.TabIndex = 6;
            this.removeLabButton.Values.Text = "Usuń badanie ze zbioru";
            this.removeLabButton.Click += new System.EventHandler(this.removeLabButton_Click);
            // 
            // searchLabel
            // 
            this.searchLabel.Location = new System.Drawing.Point(490, 10);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.TabIndex = 7;
            this.searchLabel.Values.Text = "Szukaj badania:";
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(490, 30);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(260, 20);
            this.searchTextBox.TabIndex = 8;
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // foundListBox
            // 
            this.foundListBox.DisplayMember = "Name";
            this.foundListBox.Location = new System.Drawing.Point(490, 56);
            this.foundListBox.Name = "foundListBox";
            this.foundListBox.Size = new System.Drawing.Size(260, 298);
            this.foundListBox.TabIndex = 9;
            // 
            // addLabButton
            // 
            this.addLabButton.Location = new System.Drawing.Point(490, 360);
            this.addLabButton.Name = "addLabButton";
            this.addLabButton.Size = new System.Drawing.Size(260, 30);
            this.addLabButton.TabIndex = 10;
            this.addLabButton.Values.Text = "Dodaj badanie do zbioru";
            this.addLabButton.Click += new System.EventHandler(this.addLabButton_Click);
            // 
            // removeSetButton
            // 
            this.removeSetButton.Location = new System.Drawing.Point(110, 8);
            this.removeSetButton.Name = "removeSetButton";
            this.removeSetButton.Size = new System.Drawing.Size(120, 30);
            this.removeSetButton.TabIndex = 2;
            this.removeSetButton.Values.Text = "Usuń zbiór";
            this.removeSetButton.Click += new System.EventHandler(this.removeSetButton_Click);
            // 
            // EditExaminationSets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Name = "EditExaminationSets";
            this.OKButtonText = "Zapisz";
            this.Text = "Zbiory badań";
            this.Title = "Zbiory badań";
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonListBox setsListBox;
        private renneMex.Controls.Controls.DefaultLabel nameLabel;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultCheckBox publicCheckBox;
        private renneMex.Controls.Controls.DefaultLabel labsLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox labsListBox;
        private renneMex.Controls.Controls.DefaultButton removeLabButton;
        private renneMex.Controls.Controls.DefaultLabel searchLabel;
        private renneMex.Controls.Controls.DefaultTextBox searchTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonListBox foundListBox;
        private renneMex.Controls.Controls.DefaultButton addLabButton;
        private renneMex.Controls.Controls.DefaultButton removeSetButton;
    }
}
