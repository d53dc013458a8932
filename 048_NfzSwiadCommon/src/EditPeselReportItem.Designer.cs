namespace NfzSwiad_Common
{
    partial class EditPeselReportItem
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
            this.components = new System.ComponentModel.Container();
            this.quantityLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.nameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.userQuantityNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.examCodeLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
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
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(293, 20);
            this.addInfLabel.Values.Text = "w celu usunięcia - kliknij ikonę kosza na liście badań";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(200, 26);
            this.titleLabel.Values.Text = "Edycja wprowadzonego badania";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = global::NfzSwiad_Common.Properties.Resources.stetoskop_64x64;
            this.mainPicture.Location = new System.Drawing.Point(291, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 204);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(263, 204);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.examCodeLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel6);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.quantityLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.nameLabel);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.userQuantityNumericUpDown);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel4);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel2);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(363, 199);
            this.kryptonSplitContainer2.SplitterDistance = 25;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(363, 261);
            // 
            // quantityLabel
            // 
            this.quantityLabel.ControlCode = null;
            this.quantityLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.quantityLabel.Location = new System.Drawing.Point(107, 91);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.Size = new System.Drawing.Size(92, 26);
            this.quantityLabel.TabIndex = 16;
            this.quantityLabel.Values.Text = "defaultLabel7";
            // 
            // nameLabel
            // 
            this.nameLabel.ControlCode = null;
            this.nameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.nameLabel.Location = new System.Drawing.Point(107, 65);
            this.nameLabel.MaximumSize = new System.Drawing.Size(180, 0);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(92, 26);
            this.nameLabel.TabIndex = 15;
            this.nameLabel.Values.Text = "defaultLabel6";
            // 
            // userQuantityNumericUpDown
            // 
            this.userQuantityNumericUpDown.AlwaysActive = false;
            this.userQuantityNumericUpDown.IsRequired = false;
            this.userQuantityNumericUpDown.Location = new System.Drawing.Point(107, 117);
            this.userQuantityNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.userQuantityNumericUpDown.Name = "userQuantityNumericUpDown";
            this.userQuantityNumericUpDown.Size = new System.Drawing.Size(101, 24);
            this.userQuantityNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.userQuantityNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.userQuantityNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.userQuantityNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.userQuantityNumericUpDown.StateCommon.Border.Rounding = 2;
            this.userQuantityNumericUpDown.StateCommon.Border.Width = 1;
            this.userQuantityNumericUpDown.TabIndex = 13;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(11, 121);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(90, 20);
            this.defaultLabel4.TabIndex = 12;
            this.defaultLabel4.Values.Text = "Nowa wartość:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(11, 95);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(38, 20);
            this.defaultLabel3.TabIndex = 11;
            this.defaultLabel3.Values.Text = "Ilosc:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(11, 69);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel2.TabIndex = 10;
            this.defaultLabel2.Values.Text = "Nazwa:";
            // 
            // examCodeLabel
            // 
            this.examCodeLabel.ControlCode = null;
            this.examCodeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.examCodeLabel.Location = new System.Drawing.Point(107, 40);
            this.examCodeLabel.MaximumSize = new System.Drawing.Size(180, 0);
            this.examCodeLabel.Name = "examCodeLabel";
            this.examCodeLabel.Size = new System.Drawing.Size(92, 26);
            this.examCodeLabel.TabIndex = 18;
            this.examCodeLabel.Values.Text = "defaultLabel6";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(11, 44);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(82, 20);
            this.defaultLabel6.TabIndex = 17;
            this.defaultLabel6.Values.Text = "Kod badania:";
            // 
            // EditPeselReportItem
            // 
            this.AdditionalInformations = "w celu usunięcia - kliknij ikonę kosza na liście badań";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 261);
            this.Image = global::NfzSwiad_Common.Properties.Resources.stetoskop_64x64;
            this.Name = "EditPeselReportItem";
            this.Title = "Edycja wprowadzonego badania";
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
            this.ResumeLayout(false);

        }

        #endregion


        private renneMex.Controls.Controls.DefaultLabel quantityLabel;
        private renneMex.Controls.Controls.DefaultLabel nameLabel;
        private renneMex.Controls.Controls.DefaultNumericUpDown userQuantityNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private System.Windows.Forms.ToolTip toolTip1;
        private renneMex.Controls.Controls.DefaultLabel examCodeLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
    }
}
