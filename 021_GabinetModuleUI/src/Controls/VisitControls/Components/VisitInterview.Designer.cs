namespace GabinetModule.UI.Controls.VisitControls.Components
{
    partial class VisitInterview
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisitInterview));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.richTextBoxFormat1 = new CommonModule.CustomControls.RichTextBoxFormat();
            this.noteRichTextBox = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.defaultHeaderPanel1 = new renneMex.Controls.Controls.DefaultHeaderPanel();
            this.recordSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.expandSpecHeaderGroup = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.patientVoiceMessages1 = new GabinetModule.UI.Controls.PatientsControls.PatientVoiceMessages();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonButton1 = new renneMex.Controls.Controls.DefaultButton();
            kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            ((System.ComponentModel.ISupportInitialize)(kryptonHeaderGroup1)).BeginInit();
            kryptonHeaderGroup1.Panel.SuspendLayout();
            kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).BeginInit();
            this.defaultHeaderPanel1.Panel.SuspendLayout();
            this.defaultHeaderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            kryptonHeaderGroup1.Panel.Controls.Add(this.noteRichTextBox);
            kryptonHeaderGroup1.Panel.Controls.Add(this.richTextBoxFormat1);
            kryptonHeaderGroup1.Panel.Controls.Add(this.defaultHeaderPanel1);
            kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonBorderEdge1);
            kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
            kryptonHeaderGroup1.Size = new System.Drawing.Size(715, 202);
            kryptonHeaderGroup1.TabIndex = 1;
            kryptonHeaderGroup1.ValuesPrimary.Heading = "Wywiad - badanie podmiotowe";
            kryptonHeaderGroup1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
            // 
            // richTextBoxFormat1
            // 
            this.richTextBoxFormat1.BackgroundColor = System.Drawing.Color.Empty;
            this.richTextBoxFormat1.Dock = System.Windows.Forms.DockStyle.Top;
            this.richTextBoxFormat1.Location = new System.Drawing.Point(100, 24);
            this.richTextBoxFormat1.Name = "richTextBoxFormat1";
            this.richTextBoxFormat1.Size = new System.Drawing.Size(613, 29);
            this.richTextBoxFormat1.TabIndex = 4;
            this.richTextBoxFormat1.TextBox = this.noteRichTextBox;
            // 
            // noteRichTextBox
            // 
            this.noteRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteRichTextBox.Location = new System.Drawing.Point(100, 53);
            this.noteRichTextBox.Name = "noteRichTextBox";
            this.noteRichTextBox.Size = new System.Drawing.Size(613, 126);
            this.noteRichTextBox.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.noteRichTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.noteRichTextBox.TabIndex = 6;
            this.noteRichTextBox.Text = "";
            this.noteRichTextBox.TextChanged += new System.EventHandler(this.noteRichTextBox_TextChanged);
            // 
            // defaultHeaderPanel1
            // 
            this.defaultHeaderPanel1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.recordSpecHeaderGroup1,
            this.expandSpecHeaderGroup});
            this.defaultHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultHeaderPanel1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.defaultHeaderPanel1.HeaderText = "Notatki głosowe";
            this.defaultHeaderPanel1.HeaderVisibleSecondary = false;
            this.defaultHeaderPanel1.Location = new System.Drawing.Point(100, 1);
            this.defaultHeaderPanel1.Name = "defaultHeaderPanel1";
            // 
            // defaultHeaderPanel1.Panel
            // 
            this.defaultHeaderPanel1.Panel.Controls.Add(this.patientVoiceMessages1);
            this.defaultHeaderPanel1.Size = new System.Drawing.Size(613, 23);
            this.defaultHeaderPanel1.TabIndex = 9;
            this.defaultHeaderPanel1.ValuesPrimary.Heading = "Notatki głosowe";
            this.defaultHeaderPanel1.ValuesPrimary.Image = null;
            // 
            // recordSpecHeaderGroup1
            // 
            this.recordSpecHeaderGroup1.UniqueName = "2C14378841984C11AA8498413FF82E68";
            this.recordSpecHeaderGroup1.Click += new System.EventHandler(this.recordSpecHeaderGroup1_Click);
            // 
            // expandSpecHeaderGroup
            // 
            this.expandSpecHeaderGroup.UniqueName = "9D1783D457A141359DB251C23F6897F8";
            this.expandSpecHeaderGroup.Click += new System.EventHandler(this.expandSpecHeaderGroup_Click);
            // 
            // patientVoiceMessages1
            // 
            this.patientVoiceMessages1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientVoiceMessages1.IsRecording = false;
            this.patientVoiceMessages1.Location = new System.Drawing.Point(0, 0);
            this.patientVoiceMessages1.Name = "patientVoiceMessages1";
            this.patientVoiceMessages1.Size = new System.Drawing.Size(611, 0);
            this.patientVoiceMessages1.TabIndex = 1;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(100, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(613, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.InputControlCustom1;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonGroup1.Size = new System.Drawing.Size(100, 179);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.kryptonGroup1.TabIndex = 3;
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.ControlCode = null;
            this.kryptonButton2.Location = new System.Drawing.Point(3, 53);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(92, 43);
            this.kryptonButton2.TabIndex = 1;
            this.kryptonButton2.Values.Text = "Historia\r\nwywiadów";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.ControlCode = null;
            this.kryptonButton1.Location = new System.Drawing.Point(3, 4);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(92, 43);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonButton1.Values.Image")));
            this.kryptonButton1.Values.Text = "Wstaw\r\nz szablonu";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // VisitInterview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(kryptonHeaderGroup1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "VisitInterview";
            this.Size = new System.Drawing.Size(715, 202);
            kryptonHeaderGroup1.Panel.ResumeLayout(false);
            kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(kryptonHeaderGroup1)).EndInit();
            kryptonHeaderGroup1.ResumeLayout(false);
            this.defaultHeaderPanel1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).EndInit();
            this.defaultHeaderPanel1.ResumeLayout(false);
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private CommonModule.CustomControls.RichTextBoxFormat richTextBoxFormat1;
        private renneMex.Controls.Controls.DefaultButton kryptonButton2;
        private renneMex.Controls.Controls.DefaultButton kryptonButton1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox noteRichTextBox;
        private renneMex.Controls.Controls.DefaultHeaderPanel defaultHeaderPanel1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup expandSpecHeaderGroup;
        private GabinetModule.UI.Controls.PatientsControls.PatientVoiceMessages patientVoiceMessages1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup recordSpecHeaderGroup1;
    }
}
