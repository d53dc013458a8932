namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class SingleOrder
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
            this.nameLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.quantityNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.priceLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.removeButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.SuspendLayout();
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = false;
            this.nameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.TabIndex = 0;
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // quantityNumericUpDown
            // 
            this.quantityNumericUpDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.quantityNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.quantityNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quantityNumericUpDown.Name = "quantityNumericUpDown";
            this.quantityNumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.quantityNumericUpDown.TabIndex = 1;
            this.quantityNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.quantityNumericUpDown.ValueChanged += new System.EventHandler(this.quantityNumericUpDown_ValueChanged);
            // 
            // priceLabel
            // 
            this.priceLabel.AutoSize = false;
            this.priceLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.priceLabel.Name = "priceLabel";
            this.priceLabel.Size = new System.Drawing.Size(90, 28);
            this.priceLabel.TabIndex = 2;
            this.priceLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // removeButton
            // 
            this.removeButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.removeButton.Name = "removeButton";
            this.removeButton.Size = new System.Drawing.Size(60, 28);
            this.removeButton.TabIndex = 3;
            this.removeButton.Values.Text = "Usuń";
            this.removeButton.Click += new System.EventHandler(this.removeButton_Click);
            // 
            // SingleOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.quantityNumericUpDown);
            this.Controls.Add(this.priceLabel);
            this.Controls.Add(this.removeButton);
            this.Name = "SingleOrder";
            this.Size = new System.Drawing.Size(400, 28);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonLabel nameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown quantityNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel priceLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton removeButton;
    }
}
