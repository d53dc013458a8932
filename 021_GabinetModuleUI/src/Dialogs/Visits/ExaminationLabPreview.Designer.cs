namespace GabinetModule.UI.Dialogs.Visits
{
    partial class ExaminationLabPreview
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
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.examinationPreview1 = new GabinetModule.UI.Controls.VisitControls.ExaminationPreview();
            this.defaultTable2 = new renneMex.Controls.Controls.DefaultTable();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.valueLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.nameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.unitLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.normLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.noteTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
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
            this.defaultTable1.SuspendLayout();
            this.defaultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(204, 19);
            this.addInfLabel.Text = "Przeglądaj wyniki badania obrazowego";
            this.addInfLabel.Values.ExtraText = "";
            this.addInfLabel.Values.Image = null;
            this.addInfLabel.Values.Text = "Przeglądaj wyniki badania obrazowego";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(215, 25);
            this.titleLabel.Text = "Szczegółowy podgląd wyniku badania";
            this.titleLabel.Values.ExtraText = "";
            this.titleLabel.Values.Image = null;
            this.titleLabel.Values.Text = "Szczegółowy podgląd wyniku badania";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = global::renneMex.Resources.Properties.Resources.Labs_Information2;
            this.mainPicture.Location = new System.Drawing.Point(553, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.ExtraText = "";
            this.cancelButton.Values.Image = null;
            this.cancelButton.Values.ImageStates.ImageCheckedNormal = null;
            this.cancelButton.Values.ImageStates.ImageCheckedPressed = null;
            this.cancelButton.Values.ImageStates.ImageCheckedTracking = null;
            this.cancelButton.Values.Text = "Anuluj";
            this.cancelButton.Visible = false;
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(525, 7);
            this.okButton.Values.ExtraText = "";
            this.okButton.Values.Image = null;
            this.okButton.Values.ImageStates.ImageCheckedNormal = null;
            this.okButton.Values.ImageStates.ImageCheckedPressed = null;
            this.okButton.Values.ImageStates.ImageCheckedTracking = null;
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.None;
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable1);
            this.kryptonSplitContainer2.Panel1MinSize = 332;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(625, 371);
            this.kryptonSplitContainer2.SplitterDistance = 330;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(625, 433);
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.examinationPreview1, 0, 1);
            this.defaultTable1.Controls.Add(this.kryptonGroup1, 0, 0);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 2;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.defaultTable1.Size = new System.Drawing.Size(625, 332);
            this.defaultTable1.TabIndex = 0;
            // 
            // examinationPreview1
            // 
            this.examinationPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examinationPreview1.Location = new System.Drawing.Point(3, 223);
            this.examinationPreview1.Name = "examinationPreview1";
            this.examinationPreview1.Size = new System.Drawing.Size(619, 106);
            this.examinationPreview1.TabIndex = 0;
            // 
            // defaultTable2
            // 
            this.defaultTable2.BackColor = System.Drawing.Color.White;
            this.defaultTable2.ColumnCount = 6;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.defaultTable2.Controls.Add(this.defaultLabel4, 4, 1);
            this.defaultTable2.Controls.Add(this.defaultLabel3, 2, 1);
            this.defaultTable2.Controls.Add(this.valueLabel, 1, 1);
            this.defaultTable2.Controls.Add(this.nameLabel, 1, 0);
            this.defaultTable2.Controls.Add(this.defaultLabel1, 0, 0);
            this.defaultTable2.Controls.Add(this.defaultLabel2, 0, 1);
            this.defaultTable2.Controls.Add(this.unitLabel, 3, 1);
            this.defaultTable2.Controls.Add(this.normLabel, 5, 1);
            this.defaultTable2.Controls.Add(this.defaultLabel5, 0, 2);
            this.defaultTable2.Controls.Add(this.noteTextBox, 1, 2);
            this.defaultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable2.Location = new System.Drawing.Point(0, 0);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 3;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.defaultTable2.Size = new System.Drawing.Size(617, 212);
            this.defaultTable2.TabIndex = 1;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel4.Location = new System.Drawing.Point(415, 48);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultLabel4.Size = new System.Drawing.Size(55, 39);
            this.defaultLabel4.TabIndex = 5;
            this.defaultLabel4.Text = "Norma:";
            this.defaultLabel4.Values.ExtraText = "";
            this.defaultLabel4.Values.Image = null;
            this.defaultLabel4.Values.Text = "Norma:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel3.Location = new System.Drawing.Point(200, 48);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultLabel3.Size = new System.Drawing.Size(86, 39);
            this.defaultLabel3.TabIndex = 4;
            this.defaultLabel3.Text = "Jednostka:";
            this.defaultLabel3.Values.ExtraText = "";
            this.defaultLabel3.Values.Image = null;
            this.defaultLabel3.Values.Text = "Jednostka:";
            // 
            // valueLabel
            // 
            this.valueLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valueLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.valueLabel.Location = new System.Drawing.Point(77, 48);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.valueLabel.Size = new System.Drawing.Size(117, 39);
            this.valueLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.valueLabel.TabIndex = 3;
            this.valueLabel.Values.ExtraText = "";
            this.valueLabel.Values.Image = null;
            this.valueLabel.Values.Text = "";
            // 
            // nameLabel
            // 
            this.defaultTable2.SetColumnSpan(this.nameLabel, 5);
            this.nameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.nameLabel.Location = new System.Drawing.Point(77, 3);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.nameLabel.Size = new System.Drawing.Size(537, 39);
            this.nameLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Values.ExtraText = "";
            this.nameLabel.Values.Image = null;
            this.nameLabel.Values.Text = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultLabel1.Size = new System.Drawing.Size(68, 39);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Text = "Badanie:";
            this.defaultLabel1.Values.ExtraText = "";
            this.defaultLabel1.Values.Image = null;
            this.defaultLabel1.Values.Text = "Badanie:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 48);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultLabel2.Size = new System.Drawing.Size(68, 39);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Text = "Wynik:";
            this.defaultLabel2.Values.ExtraText = "";
            this.defaultLabel2.Values.Image = null;
            this.defaultLabel2.Values.Text = "Wynik:";
            // 
            // unitLabel
            // 
            this.unitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unitLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.unitLabel.Location = new System.Drawing.Point(292, 48);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.unitLabel.Size = new System.Drawing.Size(117, 39);
            this.unitLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.unitLabel.TabIndex = 6;
            this.unitLabel.Values.ExtraText = "";
            this.unitLabel.Values.Image = null;
            this.unitLabel.Values.Text = "";
            // 
            // normLabel
            // 
            this.normLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.normLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.normLabel.Location = new System.Drawing.Point(476, 48);
            this.normLabel.Name = "normLabel";
            this.normLabel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.normLabel.Size = new System.Drawing.Size(138, 39);
            this.normLabel.StateCommon.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.normLabel.TabIndex = 7;
            this.normLabel.Values.ExtraText = "";
            this.normLabel.Values.Image = null;
            this.normLabel.Values.Text = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.defaultLabel5.Location = new System.Drawing.Point(3, 93);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.defaultLabel5.Size = new System.Drawing.Size(68, 116);
            this.defaultLabel5.TabIndex = 8;
            this.defaultLabel5.Text = "Notatka:";
            this.defaultLabel5.Values.ExtraText = "";
            this.defaultLabel5.Values.Image = null;
            this.defaultLabel5.Values.Text = "Notatka:";
            // 
            // noteTextBox
            // 
            this.noteTextBox.AlwaysActive = false;
            this.defaultTable2.SetColumnSpan(this.noteTextBox, 5);
            this.noteTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noteTextBox.InputControlStyle = ComponentFactory.Krypton.Toolkit.InputControlStyle.Standalone;
            this.noteTextBox.IsRequired = false;
            this.noteTextBox.Location = new System.Drawing.Point(77, 93);
            this.noteTextBox.Multiline = true;
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            this.noteTextBox.ReadOnly = true;
            this.noteTextBox.Size = new System.Drawing.Size(537, 116);
            this.noteTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.noteTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.noteTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.noteTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.noteTextBox.StateCommon.Border.Rounding = 2;
            this.noteTextBox.StateCommon.Border.Width = 1;
            this.noteTextBox.TabIndex = 9;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.HeaderCustom2;
            this.kryptonGroup1.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.HeaderCustom2;
            this.kryptonGroup1.Location = new System.Drawing.Point(3, 3);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Inherit;
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.defaultTable2);
            this.kryptonGroup1.Size = new System.Drawing.Size(619, 214);
            this.kryptonGroup1.TabIndex = 7;
            // 
            // ExaminationLabPreview
            // 
            this.AdditionalInformations = "Przeglądaj wyniki badania obrazowego";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(625, 433);
            this.ControlSettingsObject = new GabinetDAO.UIObjects.ControlSettings() {
                AccessAction1Description = null,
                AccessAction1Rights = null,
                AccessAction2Description = null,
                AccessAction2Rights = null,
                AccessAction3Description = null,
                AccessAction3Rights = null,
                VisibleRights = null
            };
            this.Name = "ExaminationLabPreview";
            this.Title = "Szczegółowy podgląd wyniku badania";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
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
            this.defaultTable1.ResumeLayout(false);
            this.defaultTable2.ResumeLayout(false);
            this.defaultTable2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private GabinetModule.UI.Controls.VisitControls.ExaminationPreview examinationPreview1;
        private renneMex.Controls.Controls.DefaultTable defaultTable2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel valueLabel;
        private renneMex.Controls.Controls.DefaultLabel nameLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel unitLabel;
        private renneMex.Controls.Controls.DefaultLabel normLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultTextBox noteTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
    }
}
