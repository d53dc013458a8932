namespace GabinetModule.UI.Controls.Settings
{
    partial class BackupControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.saveButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonButton1 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.servicePanel = new renneMex.Controls.Controls.DefaultPanel();
            this.servHourDateTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.servDayComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.servFrequencyComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.useServiceCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonNumericUpDown1 = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonButton2 = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.directoryTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.restoreDBFromEMPendium1 = new GabinetModule.UI.Controls.Settings.RestoreDBFromEMPendium();
            this.restoreDirectoryInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.fileRestoreInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.servicePanel)).BeginInit();
            this.servicePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.servDayComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servFrequencyComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.restoreDirectoryInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileRestoreInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.AllowTabFocus = false;
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2});
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(560, 400);
            this.kryptonNavigator1.StateCommon.HeaderGroup.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top;
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonPage1.Flags = 65535;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(560, 370);
            this.kryptonPage1.Text = "Utwórz kopię zapasową";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "D6FA0482D8CB4930D6FA0482D8CB4930";
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(12, 15);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.saveButton);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.servicePanel);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.useServiceCheckBox);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonNumericUpDown1);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel5);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonButton2);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.directoryTextBox);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(532, 352);
            this.kryptonHeaderGroup1.TabIndex = 1;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Ustawienia";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // saveButton
            // 
            this.saveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.saveButton.Enabled = false;
            this.saveButton.Location = new System.Drawing.Point(412, 238);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(90, 25);
            this.saveButton.TabIndex = 8;
            this.saveButton.Values.Text = "Zapisz";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButton1.Location = new System.Drawing.Point(291, 274);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(211, 25);
            this.kryptonButton1.TabIndex = 0;
            this.kryptonButton1.Values.Text = "Utwórz kopię zapasową teraz";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // servicePanel
            // 
            this.servicePanel.Controls.Add(this.servHourDateTimePicker);
            this.servicePanel.Controls.Add(this.defaultLabel3);
            this.servicePanel.Controls.Add(this.servDayComboBox);
            this.servicePanel.Controls.Add(this.defaultLabel2);
            this.servicePanel.Controls.Add(this.servFrequencyComboBox);
            this.servicePanel.Controls.Add(this.defaultLabel1);
            this.servicePanel.Enabled = false;
            this.servicePanel.Location = new System.Drawing.Point(15, 127);
            this.servicePanel.Name = "servicePanel";
            this.servicePanel.Size = new System.Drawing.Size(498, 105);
            this.servicePanel.StateCommon.Color1 = System.Drawing.Color.White;
            this.servicePanel.TabIndex = 7;
            // 
            // servHourDateTimePicker
            // 
            this.servHourDateTimePicker.AlwaysActive = false;
            this.servHourDateTimePicker.CalendarTodayDate = new System.DateTime(2010, 3, 12, 14, 41, 21, 714);
            this.servHourDateTimePicker.CalendarTodayText = "Dzisiaj:";
            this.servHourDateTimePicker.ControlCode = null;
            this.servHourDateTimePicker.CustomFormat = "HH:mm";
            this.servHourDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.servHourDateTimePicker.IsRequired = false;
            this.servHourDateTimePicker.Location = new System.Drawing.Point(171, 67);
            this.servHourDateTimePicker.Name = "servHourDateTimePicker";
            this.servHourDateTimePicker.ShowUpDown = true;
            this.servHourDateTimePicker.Size = new System.Drawing.Size(58, 23);
            this.servHourDateTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.servHourDateTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.servHourDateTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.servHourDateTimePicker.StateCommon.Border.Rounding = 2;
            this.servHourDateTimePicker.StateCommon.Border.Width = 1;
            this.servHourDateTimePicker.TabIndex = 15;
            this.servHourDateTimePicker.ValueNullable = new System.DateTime(2010, 3, 12, 1, 0, 0, 0);
            this.servHourDateTimePicker.ValueChanged += new System.EventHandler(this.servHourDateTimePicker_ValueChanged);
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(14, 70);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(58, 20);
            this.defaultLabel3.TabIndex = 4;
            this.defaultLabel3.Values.Text = "Godzina:";
            // 
            // servDayComboBox
            // 
            this.servDayComboBox.AllowNull = false;
            this.servDayComboBox.AllowTextEditing = false;
            this.servDayComboBox.AlwaysActive = false;
            this.servDayComboBox.ControlCode = null;
            this.servDayComboBox.DisplayMember = "Text";
            this.servDayComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.servDayComboBox.DropDownWidth = 202;
            this.servDayComboBox.IsRequired = false;
            this.servDayComboBox.Location = new System.Drawing.Point(171, 38);
            this.servDayComboBox.Name = "servDayComboBox";
            this.servDayComboBox.ShowClearButton = false;
            this.servDayComboBox.Size = new System.Drawing.Size(205, 23);
            this.servDayComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.servDayComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.servDayComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.servDayComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.servDayComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.servDayComboBox.TabIndex = 3;
            this.servDayComboBox.ToolTip = "";
            this.servDayComboBox.SelectedIndexChanged += new System.EventHandler(this.servDayComboBox_SelectedIndexChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(14, 41);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Dzień:";
            // 
            // servFrequencyComboBox
            // 
            this.servFrequencyComboBox.AllowNull = false;
            this.servFrequencyComboBox.AllowTextEditing = false;
            this.servFrequencyComboBox.AlwaysActive = false;
            this.servFrequencyComboBox.ControlCode = null;
            this.servFrequencyComboBox.DisplayMember = "Text";
            this.servFrequencyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.servFrequencyComboBox.DropDownWidth = 202;
            this.servFrequencyComboBox.IsRequired = false;
            this.servFrequencyComboBox.Location = new System.Drawing.Point(171, 9);
            this.servFrequencyComboBox.Name = "servFrequencyComboBox";
            this.servFrequencyComboBox.ShowClearButton = false;
            this.servFrequencyComboBox.Size = new System.Drawing.Size(205, 23);
            this.servFrequencyComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.servFrequencyComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.servFrequencyComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.servFrequencyComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.servFrequencyComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.servFrequencyComboBox.TabIndex = 1;
            this.servFrequencyComboBox.ToolTip = "";
            this.servFrequencyComboBox.ValueMember = "Value";
            this.servFrequencyComboBox.SelectedIndexChanged += new System.EventHandler(this.servFrequencyComboBox_SelectedIndexChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(14, 12);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(151, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Wykonuj kopię zapasową:";
            // 
            // useServiceCheckBox
            // 
            this.useServiceCheckBox.Location = new System.Drawing.Point(15, 101);
            this.useServiceCheckBox.Name = "useServiceCheckBox";
            this.useServiceCheckBox.Size = new System.Drawing.Size(229, 20);
            this.useServiceCheckBox.TabIndex = 6;
            this.useServiceCheckBox.Values.Text = "Twórz automatycznie kopie zapasowe";
            this.useServiceCheckBox.CheckedChanged += new System.EventHandler(this.useServiceCheckBox_CheckedChanged);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(355, 69);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(30, 20);
            this.kryptonLabel6.TabIndex = 5;
            this.kryptonLabel6.Values.Text = "dni.";
            // 
            // kryptonNumericUpDown1
            // 
            this.kryptonNumericUpDown1.Location = new System.Drawing.Point(280, 67);
            this.kryptonNumericUpDown1.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.kryptonNumericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.kryptonNumericUpDown1.Name = "kryptonNumericUpDown1";
            this.kryptonNumericUpDown1.Size = new System.Drawing.Size(63, 22);
            this.kryptonNumericUpDown1.TabIndex = 4;
            this.kryptonNumericUpDown1.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.kryptonNumericUpDown1.ValueChanged += new System.EventHandler(this.kryptonNumericUpDown1_ValueChanged);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(15, 69);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(259, 20);
            this.kryptonLabel5.TabIndex = 3;
            this.kryptonLabel5.Values.Text = "Przypominaj o wykonaniu kopii zapasowej co:";
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonButton2.Location = new System.Drawing.Point(412, 41);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(90, 25);
            this.kryptonButton2.TabIndex = 2;
            this.kryptonButton2.Values.Text = "Zmień";
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // directoryTextBox
            // 
            this.directoryTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.directoryTextBox.Location = new System.Drawing.Point(15, 43);
            this.directoryTextBox.Name = "directoryTextBox";
            this.directoryTextBox.Size = new System.Drawing.Size(376, 20);
            this.directoryTextBox.TabIndex = 1;
            this.directoryTextBox.Text = "d:\\empendium";
            this.directoryTextBox.TextChanged += new System.EventHandler(this.directoryTextBox_TextChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(15, 15);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(295, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Katalog, w którym zapisywane będą kopie zapasowe";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.restoreDBFromEMPendium1);
            this.kryptonPage2.Flags = 65535;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(560, 370);
            this.kryptonPage2.Text = "Odtwórz kopię zapasową";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "726E3EE6518D4A2D726E3EE6518D4A2D";
            // 
            // restoreDBFromEMPendium1
            // 
            this.restoreDBFromEMPendium1.BackColor = System.Drawing.Color.White;
            this.restoreDBFromEMPendium1.ControlSettingsObject = null;
            this.restoreDBFromEMPendium1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.restoreDBFromEMPendium1.Location = new System.Drawing.Point(0, 0);
            this.restoreDBFromEMPendium1.Name = "restoreDBFromEMPendium1";
            this.restoreDBFromEMPendium1.RestoreDir = "e:\\bck\\empendium";
            this.restoreDBFromEMPendium1.Size = new System.Drawing.Size(560, 370);
            this.restoreDBFromEMPendium1.TabIndex = 0;
            this.restoreDBFromEMPendium1.UseWhiteBackground = false;
            // 
            // restoreDirectoryInfoBindingSource
            // 
            this.restoreDirectoryInfoBindingSource.DataSource = typeof(GabinetModule.Managers.RestoreDirectoryInfo);
            // 
            // fileRestoreInfoBindingSource
            // 
            this.fileRestoreInfoBindingSource.DataSource = typeof(GabinetModule.Managers.FileRestoreInfo);
            // 
            // BackupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonNavigator1);
            this.Name = "BackupControl";
            this.Size = new System.Drawing.Size(560, 400);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.servicePanel)).EndInit();
            this.servicePanel.ResumeLayout(false);
            this.servicePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.servDayComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servFrequencyComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.restoreDirectoryInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileRestoreInfoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox directoryTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton kryptonButton1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private System.Windows.Forms.BindingSource fileRestoreInfoBindingSource;
        private System.Windows.Forms.BindingSource restoreDirectoryInfoBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown kryptonNumericUpDown1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private RestoreDBFromEMPendium restoreDBFromEMPendium1;
        private renneMex.Controls.Controls.DefaultCheckBox useServiceCheckBox;
        private renneMex.Controls.Controls.DefaultPanel servicePanel;
        private renneMex.Controls.Controls.DefaultComboBox servFrequencyComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultComboBox servDayComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultDateTimePicker servHourDateTimePicker;
        private ComponentFactory.Krypton.Toolkit.KryptonButton saveButton;

    }
}
