namespace GabinetModule.UI.Controls.VisitControls.Components
{
    partial class VisitRecommendation
    {
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private renneMex.Controls.Controls.DefaultButton kryptonButton2;
        private renneMex.Controls.Controls.DefaultButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox noteRichTextBox;
        private CommonModule.CustomControls.RichTextBoxFormat richTextBoxFormat1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private renneMex.Controls.Controls.DefaultButton kryptonButton4;
        private renneMex.Controls.Controls.DefaultButton sendMailButton;
        private renneMex.Controls.Controls.DefaultButton printRecCardButton;
        private renneMex.Controls.Controls.DefaultDropButton defaultDropButton1;
        private System.Windows.Forms.ContextMenuStrip addMenuStrip;
        private renneMex.Controls.Controls.DefaultButton btNewsletter;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu cmOnline;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitRecommendation));
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.noteRichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.richTextBoxFormat1 = new CommonModule.CustomControls.RichTextBoxFormat();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.btNewsletter = new renneMex.Controls.Controls.DefaultButton();
            this.defaultDropButton1 = new renneMex.Controls.Controls.DefaultDropButton();
            this.addMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.printRecCardButton = new renneMex.Controls.Controls.DefaultButton();
            this.sendMailButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonButton4 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonButton1 = new renneMex.Controls.Controls.DefaultButton();
            this.cmOnline = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.noteRichTextBox);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.richTextBoxFormat1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(797, 243);
            this.kryptonHeaderGroup1.TabIndex = 2;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Zalecenia";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(148, 29);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(647, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // noteRichTextBox
            // 
            this.noteRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteRichTextBox.Location = new System.Drawing.Point(148, 29);
            this.noteRichTextBox.MaxLength = 5000;
            this.noteRichTextBox.Name = "noteRichTextBox";
            this.noteRichTextBox.Size = new System.Drawing.Size(647, 191);
            this.noteRichTextBox.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.noteRichTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.noteRichTextBox.TabIndex = 6;
            this.noteRichTextBox.Text = "";
            this.noteRichTextBox.TextChanged += new System.EventHandler(this.noteRichTextBox_TextChanged);
            // 
            // richTextBoxFormat1
            // 
            this.richTextBoxFormat1.BackgroundColor = System.Drawing.Color.Empty;
            this.richTextBoxFormat1.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBoxFormat1.Location = new System.Drawing.Point(148, 0);
            this.richTextBoxFormat1.Name = "richTextBoxFormat1";
            this.richTextBoxFormat1.Size = new System.Drawing.Size(647, 29);
            this.richTextBoxFormat1.TabIndex = 5;
            this.richTextBoxFormat1.TextBox = this.noteRichTextBox;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.AutoScroll = true;
            this.kryptonGroup1.Panel.Controls.Add(this.btNewsletter);
            this.kryptonGroup1.Panel.Controls.Add(this.defaultDropButton1);
            this.kryptonGroup1.Panel.Controls.Add(this.printRecCardButton);
            this.kryptonGroup1.Panel.Controls.Add(this.sendMailButton);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton4);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonGroup1.Size = new System.Drawing.Size(148, 220);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.kryptonGroup1.TabIndex = 0;
            // 
            // btNewsletter
            // 
            this.btNewsletter.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Custom3;
            this.btNewsletter.ControlCode = null;
            this.btNewsletter.Location = new System.Drawing.Point(75, 158);
            this.btNewsletter.Name = "btNewsletter";
            this.btNewsletter.Size = new System.Drawing.Size(62, 25);
            this.btNewsletter.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btNewsletter, "Zapisz pacjenta na newsletter wydawany przez Wydawnictwo Przykładowe.");
            this.btNewsletter.Values.Image = ((System.Drawing.Image)(resources.GetObject("btNewsletter.Values.Image")));
            this.btNewsletter.Values.Text = "";
            this.btNewsletter.Visible = false;
            this.btNewsletter.Click += new System.EventHandler(this.btNewsletter_Click);
            // 
            // defaultDropButton1
            // 
            this.defaultDropButton1.ContextMenuStrip = this.addMenuStrip;
            this.defaultDropButton1.Location = new System.Drawing.Point(9, 65);
            this.defaultDropButton1.Name = "defaultDropButton1";
            this.defaultDropButton1.Size = new System.Drawing.Size(128, 25);
            this.defaultDropButton1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDropButton1.StateCommon.Border.Rounding = 2;
            this.defaultDropButton1.TabIndex = 7;
            this.defaultDropButton1.Values.Text = "Wstaw leki";
            this.defaultDropButton1.Click += new System.EventHandler(this.defaultDropButton1_Click);
            // 
            // addMenuStrip
            // 
            this.addMenuStrip.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.addMenuStrip.Name = "addMenuStrip";
            this.addMenuStrip.Size = new System.Drawing.Size(61, 4);
            // 
            // printRecCardButton
            // 
            this.printRecCardButton.ControlCode = null;
            this.printRecCardButton.Location = new System.Drawing.Point(9, 127);
            this.printRecCardButton.Name = "printRecCardButton";
            this.printRecCardButton.Size = new System.Drawing.Size(128, 25);
            this.printRecCardButton.TabIndex = 7;
            this.printRecCardButton.Values.Text = "Wydruk kart zaleceń";
            this.printRecCardButton.Click += new System.EventHandler(this.printRecCardButton_Click);
            // 
            // sendMailButton
            // 
            this.sendMailButton.ControlCode = null;
            this.sendMailButton.Location = new System.Drawing.Point(9, 158);
            this.sendMailButton.Name = "sendMailButton";
            this.sendMailButton.Size = new System.Drawing.Size(128, 25);
            this.sendMailButton.TabIndex = 6;
            this.toolTip1.SetToolTip(this.sendMailButton, "Wyślij do pacjenta email z zaleceniami z wizyty.");
            this.sendMailButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("sendMailButton.Values.Image")));
            this.sendMailButton.Values.Text = "";
            this.sendMailButton.Click += new System.EventHandler(this.sendMailButton_Click);
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.ControlCode = null;
            this.kryptonButton4.Location = new System.Drawing.Point(9, 96);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(128, 25);
            this.kryptonButton4.TabIndex = 5;
            this.kryptonButton4.Values.Text = "Następna wizyta";
            this.kryptonButton4.Click += new System.EventHandler(this.kryptonButton4_Click);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.ControlCode = null;
            this.kryptonButton2.Location = new System.Drawing.Point(9, 34);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(128, 25);
            this.kryptonButton2.TabIndex = 3;
            this.kryptonButton2.Values.Text = "Historia zaleceń";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.ControlCode = null;
            this.kryptonButton1.Location = new System.Drawing.Point(9, 3);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(128, 25);
            this.kryptonButton1.TabIndex = 2;
            this.kryptonButton1.Values.Text = "Wstaw\r z szablonu";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // VisitRecommendation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.Name = "VisitRecommendation";
            this.Size = new System.Drawing.Size(797, 243);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
