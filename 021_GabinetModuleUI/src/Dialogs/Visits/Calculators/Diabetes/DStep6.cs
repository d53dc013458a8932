/*
 * Builds a calculator step asking, in Polish, whether severe hypoglycaemia episodes occurred in
 * the last three months. It offers yes/no radio buttons and a digits-only box for the number of
 * episodes. The panels are docked Top and added in reverse order, so the header shows first, then
 * the radio panel, then the count panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GabinetModule.UI.Dialogs.Visits.Calculators.Diabetes
{
    public class DStep6 : CustomCalculatorsControl
    {
        public DStep6()
        {
            // Creates and lays out every child control, so it must run before any field below is
            // used.
            InitializeComponent();
        }

        private void defaultButton2_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Nothing assigns components in InitializeComponent, so it stays null and only the
            // base disposal runs.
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
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultDigitsTextBox1 = new renneMex.Controls.Controls.DefaultDigitsTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.elementHeader1 = new ElementHeader();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultDigitsTextBox1);
            this.defaultPanel2.Controls.Add(this.defaultLabel1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 180);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel2.Size = new System.Drawing.Size(425, 133);
            this.defaultPanel2.TabIndex = 12;
            // 
            // defaultDigitsTextBox1
            // 
            this.defaultDigitsTextBox1.AlwaysActive = false;
            this.defaultDigitsTextBox1.ControlCode = null;
            this.defaultDigitsTextBox1.IsRequired = false;
            this.defaultDigitsTextBox1.Location = new System.Drawing.Point(50, 39);
            this.defaultDigitsTextBox1.Name = "defaultDigitsTextBox1";
            this.defaultDigitsTextBox1.Size = new System.Drawing.Size(144, 22);
            this.defaultDigitsTextBox1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDigitsTextBox1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultDigitsTextBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultDigitsTextBox1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.defaultDigitsTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultDigitsTextBox1.StateCommon.Border.Width = 1;
            this.defaultDigitsTextBox1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultDigitsTextBox1.TabIndex = 10;
            this.defaultDigitsTextBox1.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(6, 13);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(103, 20);
            this.defaultLabel1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultLabel1.TabIndex = 8;
            this.defaultLabel1.Values.Text = "Liczba epizodów:";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 118);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel1.Size = new System.Drawing.Size(425, 62);
            this.defaultPanel1.TabIndex = 11;
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Location = new System.Drawing.Point(50, 29);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton2.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton2.TabIndex = 1;
            this.defaultRadioButton2.Values.Text = "nie";
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(50, 3);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton1.StateCommon.ShortText.Color1 = System.Drawing.Color.Black;
            this.defaultRadioButton1.TabIndex = 0;
            this.defaultRadioButton1.Values.Text = "tak";
            // 
            // elementHeader1
            // 
            this.elementHeader1.AutoSize = true;
            this.elementHeader1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.elementHeader1.BackColor = System.Drawing.Color.White;
            this.elementHeader1.Description = "Epizody ciężkiej hipoglikemii w ciągu ostatnich 3 miesięcy (konieczna pomoc, wst" +
                "rzyknięcie glukagonu lub utrata przytomności) ?";
            this.elementHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.elementHeader1.Header = "Epizody ciężkiej hipoglikemii";
            this.elementHeader1.Location = new System.Drawing.Point(0, 0);
            this.elementHeader1.MinimumSize = new System.Drawing.Size(425, 0);
            this.elementHeader1.Name = "elementHeader1";
            this.elementHeader1.Notes = "kryptonWrapLabel1 asdjashdhasjkdh asjkdhajkdh ajkdhasjkdhasjkdhasjk dhadjk ajkd";
            this.elementHeader1.Size = new System.Drawing.Size(425, 118);
            this.elementHeader1.TabIndex = 10;
            // 
            // DStep6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.elementHeader1);
            this.Name = "DStep6";
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton2;
        private renneMex.Controls.Controls.DefaultRadioButton defaultRadioButton1;
        private ElementHeader elementHeader1;
        /// <summary>
        /// Entry box labelled with the episode count.
        /// </summary>
        private renneMex.Controls.Controls.DefaultDigitsTextBox defaultDigitsTextBox1;
    }
}
