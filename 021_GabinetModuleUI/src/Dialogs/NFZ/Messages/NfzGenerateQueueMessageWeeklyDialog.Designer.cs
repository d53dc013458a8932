namespace GabinetModule.UI.Dialogs.NFZ.Messages
{
    partial class NfzGenerateQueueMessageWeeklyDialog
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
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.queuesComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.statsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.notStableLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.stableLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel23 = new renneMex.Controls.Controls.DefaultLabel();
            this.xmlPreviewButton = new renneMex.Controls.Controls.DefaultButton();
            this.stableTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.notStableTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.queuesComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).BeginInit();
            this.defaultNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statsPage)).BeginInit();
            this.statsPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(685, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(118, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(548, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultNavigator1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.xmlPreviewButton);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultLabel11);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.queuesComboBox);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(757, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(757, 520);
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(10, 15);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel11.TabIndex = 9;
            this.defaultLabel11.Values.Text = "Kolejka";
            // 
            // queuesComboBox
            // 
            this.queuesComboBox.AllowNull = false;
            this.queuesComboBox.AllowTextEditing = false;
            this.queuesComboBox.AlwaysActive = false;
            this.queuesComboBox.ControlCode = null;
            this.queuesComboBox.DisplayMember = "QueueTitle";
            this.queuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.queuesComboBox.DropDownWidth = 209;
            this.queuesComboBox.IsRequired = false;
            this.queuesComboBox.Location = new System.Drawing.Point(66, 12);
            this.queuesComboBox.Name = "queuesComboBox";
            this.queuesComboBox.ShowClearButton = false;
            this.queuesComboBox.Size = new System.Drawing.Size(622, 23);
            this.queuesComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.queuesComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.queuesComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.queuesComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.queuesComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.queuesComboBox.TabIndex = 10;
            this.queuesComboBox.ToolTip = "";
            this.queuesComboBox.SelectedIndexChanged += new System.EventHandler(this.queuesComboBox_SelectedIndexChanged);
            // 
            // defaultNavigator1
            // 
            this.defaultNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.defaultNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.defaultNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.defaultNavigator1.Location = new System.Drawing.Point(12, 41);
            this.defaultNavigator1.Name = "defaultNavigator1";
            this.defaultNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.statsPage});
            this.defaultNavigator1.SelectedIndex = 0;
            this.defaultNavigator1.Size = new System.Drawing.Size(742, 346);
            this.defaultNavigator1.TabIndex = 11;
            this.defaultNavigator1.Text = "defaultNavigator1";
            // 
            // statsPage
            // 
            this.statsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.statsPage.Controls.Add(this.stableLabel);
            this.statsPage.Controls.Add(this.notStableTimePicker);
            this.statsPage.Controls.Add(this.stableTimePicker);
            this.statsPage.Controls.Add(this.notStableLabel);
            this.statsPage.Controls.Add(this.defaultLabel19);
            this.statsPage.Controls.Add(this.defaultLabel2);
            this.statsPage.Controls.Add(this.defaultLabel1);
            this.statsPage.Controls.Add(this.defaultLabel23);
            this.statsPage.Flags = 65534;
            this.statsPage.LastVisibleSet = true;
            this.statsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.statsPage.Name = "statsPage";
            this.statsPage.Size = new System.Drawing.Size(740, 319);
            this.statsPage.Text = "Statystyki";
            this.statsPage.ToolTipTitle = "Page ToolTip";
            this.statsPage.UniqueName = "23297D6EFEDD45DDE99EBE3B7867FC09";
            // 
            // notStableLabel
            // 
            this.notStableLabel.ControlCode = null;
            this.notStableLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.notStableLabel.Location = new System.Drawing.Point(511, 84);
            this.notStableLabel.Name = "notStableLabel";
            this.notStableLabel.Size = new System.Drawing.Size(20, 26);
            this.notStableLabel.TabIndex = 37;
            this.notStableLabel.Values.Text = "0";
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(13, 90);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(237, 20);
            this.defaultLabel19.TabIndex = 33;
            this.defaultLabel19.Values.Text = "Najbliższy wolny termin - przypadek pilny";
            // 
            // stableLabel
            // 
            this.stableLabel.ControlCode = null;
            this.stableLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.stableLabel.Location = new System.Drawing.Point(511, 56);
            this.stableLabel.Name = "stableLabel";
            this.stableLabel.Size = new System.Drawing.Size(20, 26);
            this.stableLabel.TabIndex = 28;
            this.stableLabel.Values.Text = "0";
            // 
            // defaultLabel23
            // 
            this.defaultLabel23.ControlCode = null;
            this.defaultLabel23.Location = new System.Drawing.Point(13, 62);
            this.defaultLabel23.Name = "defaultLabel23";
            this.defaultLabel23.Size = new System.Drawing.Size(253, 20);
            this.defaultLabel23.TabIndex = 29;
            this.defaultLabel23.Values.Text = "Najbliższy wolny termin - przypadek stabilny";
            // 
            // xmlPreviewButton
            // 
            this.xmlPreviewButton.ControlCode = null;
            this.xmlPreviewButton.Location = new System.Drawing.Point(659, 390);
            this.xmlPreviewButton.Name = "xmlPreviewButton";
            this.xmlPreviewButton.Size = new System.Drawing.Size(90, 25);
            this.xmlPreviewButton.TabIndex = 2;
            this.xmlPreviewButton.Values.Text = "Podgląd XML";
            this.xmlPreviewButton.Click += new System.EventHandler(this.xmlPreviewButton_Click);
            // 
            // stableTimePicker
            // 
            this.stableTimePicker.AlwaysActive = false;
            this.stableTimePicker.CalendarTodayDate = new System.DateTime(2015, 2, 12, 16, 43, 2, 510);
            this.stableTimePicker.CalendarTodayText = "Dzisiaj:";
            this.stableTimePicker.ControlCode = null;
            this.stableTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.stableTimePicker.IsRequired = false;
            this.stableTimePicker.Location = new System.Drawing.Point(354, 60);
            this.stableTimePicker.Name = "stableTimePicker";
            this.stableTimePicker.Size = new System.Drawing.Size(82, 23);
            this.stableTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.stableTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stableTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.stableTimePicker.StateCommon.Border.Rounding = 2;
            this.stableTimePicker.TabIndex = 38;
            this.stableTimePicker.ValueNullable = new System.DateTime(2015, 2, 12, 16, 43, 2, 510);
            this.stableTimePicker.ValueChanged += new System.EventHandler(this.stableTimePicker_ValueChanged);
            // 
            // notStableTimePicker
            // 
            this.notStableTimePicker.AlwaysActive = false;
            this.notStableTimePicker.CalendarTodayDate = new System.DateTime(2015, 2, 12, 16, 43, 2, 510);
            this.notStableTimePicker.CalendarTodayText = "Dzisiaj:";
            this.notStableTimePicker.ControlCode = null;
            this.notStableTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.notStableTimePicker.IsRequired = false;
            this.notStableTimePicker.Location = new System.Drawing.Point(354, 84);
            this.notStableTimePicker.Name = "notStableTimePicker";
            this.notStableTimePicker.Size = new System.Drawing.Size(82, 23);
            this.notStableTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.notStableTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.notStableTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.notStableTimePicker.StateCommon.Border.Rounding = 2;
            this.notStableTimePicker.StateCommon.Border.Width = 1;
            this.notStableTimePicker.TabIndex = 38;
            this.notStableTimePicker.ValueNullable = new System.DateTime(2015, 2, 12, 16, 43, 2, 510);
            this.notStableTimePicker.ValueChanged += new System.EventHandler(this.notStableTimePicker_ValueChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(461, 20);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.defaultLabel1.Size = new System.Drawing.Size(125, 20);
            this.defaultLabel1.TabIndex = 29;
            this.defaultLabel1.Values.Text = "termin proponowany";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(477, 37);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.defaultLabel2.Size = new System.Drawing.Size(90, 20);
            this.defaultLabel2.TabIndex = 29;
            this.defaultLabel2.Values.Text = "przez program";
            // 
            // NfzGenerateQueueMessageWeeklyDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NfzGenerateQueueMessageWeeklyDialog";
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
            ((System.ComponentModel.ISupportInitialize)(this.queuesComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).EndInit();
            this.defaultNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statsPage)).EndInit();
            this.statsPage.ResumeLayout(false);
            this.statsPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultComboBox queuesComboBox;
        private renneMex.Controls.Controls.DefaultNavigator defaultNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage statsPage;
        private renneMex.Controls.Controls.DefaultLabel notStableLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
        private renneMex.Controls.Controls.DefaultButton xmlPreviewButton;
        private renneMex.Controls.Controls.DefaultLabel stableLabel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel23;
        private renneMex.Controls.Controls.DefaultDateTimePicker notStableTimePicker;
        private renneMex.Controls.Controls.DefaultDateTimePicker stableTimePicker;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
    }
}
