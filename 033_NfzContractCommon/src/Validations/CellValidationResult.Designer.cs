namespace NfzContract_Common.Validations
{
    partial class CellValidationResult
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
            this.titleLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.textWrapLabel = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.useNfzCheckButton = new renneMex.Controls.Controls.DefaultCheckButton();
            this.overrideButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.cellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.resultButton = new renneMex.Controls.Controls.DefaultButton();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel
            // 
            this.titleLabel.ControlCode = null;
            this.titleLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.titleLabel.Location = new System.Drawing.Point(43, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(402, 22);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Values.Text = "Nie udało się powiązać następującej komórki z umowy z danymi w bazie";
            // 
            // textWrapLabel
            // 
            this.textWrapLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.textWrapLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.textWrapLabel.Location = new System.Drawing.Point(40, 25);
            this.textWrapLabel.MaximumSize = new System.Drawing.Size(600, 0);
            this.textWrapLabel.Name = "textWrapLabel";
            this.textWrapLabel.Size = new System.Drawing.Size(230, 15);
            this.textWrapLabel.Text = "defaultWrapLabel1ljwer ljwelr jlwkej rlkjwlr\r\n";
            // 
            // useNfzCheckButton
            // 
            this.useNfzCheckButton.Enabled = false;
            this.useNfzCheckButton.Location = new System.Drawing.Point(317, 79);
            this.useNfzCheckButton.Name = "useNfzCheckButton";
            this.useNfzCheckButton.Size = new System.Drawing.Size(289, 25);
            this.useNfzCheckButton.TabIndex = 6;
            this.useNfzCheckButton.Values.Text = "Używaj danych z umowy tylko do rozliczeń";
            this.useNfzCheckButton.CheckedChanged += new System.EventHandler(this.useNfzCheckButton_CheckedChanged);
            // 
            // overrideButton
            // 
            this.overrideButton.ControlCode = null;
            this.overrideButton.Enabled = false;
            this.overrideButton.Location = new System.Drawing.Point(210, 79);
            this.overrideButton.Name = "overrideButton";
            this.overrideButton.Size = new System.Drawing.Size(101, 25);
            this.overrideButton.TabIndex = 5;
            this.overrideButton.Values.Text = "Nadpisz dane ";
            this.overrideButton.Click += new System.EventHandler(this.overrideButton_Click);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 51);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(112, 20);
            this.defaultLabel1.TabIndex = 8;
            this.defaultLabel1.Values.Text = "Powiąż z komórką:";
            // 
            // cellsComboBox
            // 
            this.cellsComboBox.AllowNull = true;
            this.cellsComboBox.AllowTextEditing = false;
            this.cellsComboBox.AlwaysActive = false;
            this.cellsComboBox.ControlCode = null;
            this.cellsComboBox.DisplayMember = "NameTextToTB";
            this.cellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cellsComboBox.DropDownWidth = 482;
            this.cellsComboBox.IsRequired = false;
            this.cellsComboBox.Location = new System.Drawing.Point(121, 48);
            this.cellsComboBox.Name = "cellsComboBox";
            this.cellsComboBox.ShowClearButton = true;
            this.cellsComboBox.Size = new System.Drawing.Size(485, 23);
            this.cellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cellsComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.cellsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.cellsComboBox.TabIndex = 9;
            this.cellsComboBox.ToolTip = "";
            this.cellsComboBox.ValueMember = "CellId";
            this.cellsComboBox.SelectedIndexChanged += new System.EventHandler(this.cellsComboBox_SelectedIndexChanged);

            // 
            // resultButton
            // 
            this.resultButton.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.resultButton.ControlCode = null;
            this.resultButton.Location = new System.Drawing.Point(2, 2);
            this.resultButton.Name = "resultButton";
            this.resultButton.Size = new System.Drawing.Size(40, 40);
            this.resultButton.TabIndex = 11;
            this.resultButton.Values.Text = "";
            this.resultButton.Click += new System.EventHandler(this.resultButton_Click);
            // 
            // addButton
            // 
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(3, 79);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(201, 25);
            this.addButton.TabIndex = 13;
            this.addButton.Values.Text = "Dodaj komórkę";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // CellValidationResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.resultButton);
            this.Controls.Add(this.cellsComboBox);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.useNfzCheckButton);
            this.Controls.Add(this.overrideButton);
            this.Controls.Add(this.textWrapLabel);
            this.Controls.Add(this.titleLabel);
            this.Name = "CellValidationResult";
            this.Size = new System.Drawing.Size(650, 118);
            ((System.ComponentModel.ISupportInitialize)(this.cellsComboBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private renneMex.Controls.Controls.DefaultLabel titleLabel;
        private renneMex.Controls.Controls.DefaultWrapLabel textWrapLabel;
        private renneMex.Controls.Controls.DefaultCheckButton useNfzCheckButton;
        private renneMex.Controls.Controls.DefaultButton overrideButton;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultComboBox cellsComboBox;
        private renneMex.Controls.Controls.DefaultButton resultButton;
        private renneMex.Controls.Controls.DefaultButton addButton;
    }
}
