namespace GabinetModule.UI.Dialogs.Structure
{
    partial class EditUserSchedule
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditUserSchedule));
            ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.schedulePage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.showOldCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.termsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.Dates = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Hours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VisitKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cellNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VisitDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clIsOnline = new System.Windows.Forms.DataGridViewImageColumn();
            this.StablePercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fromDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toDayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visitKindDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hoursDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dayDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scheduleToDisplayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.deleteTermButton = new renneMex.Controls.Controls.DefaultButton();
            this.addTermButton = new renneMex.Controls.Controls.DefaultButton();
            this.cellsTermComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.staffCellsComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.staffBindingSource = new System.Windows.Forms.BindingSource(this.components);
            kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulePage)).BeginInit();
            this.schedulePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleToDisplayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsTermComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(328, 20);
            this.addInfLabel.Values.Text = "Wybierz lekarza, którego godziny przyjęć chcesz edytować";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(214, 26);
            this.titleLabel.Values.Text = "Edycja godzin przyjęć użytkownika";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(677, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(114, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonNavigator1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonPanel1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(749, 510);
            this.kryptonSplitContainer2.SplitterDistance = 470;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(749, 572);
            // 
            // kryptonLabel2
            // 
            kryptonLabel2.Location = new System.Drawing.Point(25, 10);
            kryptonLabel2.Name = "kryptonLabel2";
            kryptonLabel2.Size = new System.Drawing.Size(48, 20);
            kryptonLabel2.TabIndex = 14;
            kryptonLabel2.Values.Text = "Lekarz:";
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.AllowTabFocus = false;
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 45);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.schedulePage});
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(749, 425);
            this.kryptonNavigator1.TabIndex = 0;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // schedulePage
            // 
            this.schedulePage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.schedulePage.Controls.Add(this.showOldCheckBox);
            this.schedulePage.Controls.Add(this.kryptonGroup1);
            this.schedulePage.Controls.Add(this.defaultLabel1);
            this.schedulePage.Controls.Add(this.deleteTermButton);
            this.schedulePage.Controls.Add(this.addTermButton);
            this.schedulePage.Controls.Add(this.cellsTermComboBox);
            this.schedulePage.Flags = 65535;
            this.schedulePage.LastVisibleSet = true;
            this.schedulePage.MinimumSize = new System.Drawing.Size(50, 50);
            this.schedulePage.Name = "schedulePage";
            this.schedulePage.Size = new System.Drawing.Size(749, 425);
            this.schedulePage.Text = "Godziny przyjęć";
            this.schedulePage.ToolTipTitle = "Page ToolTip";
            this.schedulePage.UniqueName = "4D6CE1488E6140B14D6CE1488E6140B1";
            // 
            // showOldCheckBox
            // 
            this.showOldCheckBox.Location = new System.Drawing.Point(528, 17);
            this.showOldCheckBox.Name = "showOldCheckBox";
            this.showOldCheckBox.Size = new System.Drawing.Size(117, 20);
            this.showOldCheckBox.TabIndex = 13;
            this.showOldCheckBox.Values.Text = "Pokaż archiwalne";
            this.showOldCheckBox.CheckedChanged += new System.EventHandler(this.showOldCheckBox_CheckedChanged);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(22, 53);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.termsDataGridView);
            this.kryptonGroup1.Size = new System.Drawing.Size(624, 369);
            this.kryptonGroup1.TabIndex = 11;
            // 
            // termsDataGridView
            // 
            this.termsDataGridView.AllowUserToAddRows = false;
            this.termsDataGridView.AllowUserToDeleteRows = false;
            this.termsDataGridView.AllowUserToOrderColumns = true;
            this.termsDataGridView.AllowUserToResizeRows = false;
            this.termsDataGridView.AutoGenerateColumns = false;
            this.termsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.termsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Dates,
            this.Hours,
            this.VisitKind,
            this.cellNameDataGridViewTextBoxColumn,
            this.VisitDuration,
            this.clIsOnline,
            this.StablePercentage,
            this.fromDayDataGridViewTextBoxColumn,
            this.toDayDataGridViewTextBoxColumn,
            this.visitKindDataGridViewTextBoxColumn,
            this.hoursDataGridViewTextBoxColumn,
            this.datesDataGridViewTextBoxColumn,
            this.dayDataGridViewTextBoxColumn});
            this.termsDataGridView.DataSource = this.scheduleToDisplayBindingSource;
            this.termsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.termsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.termsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.termsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.termsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.termsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.termsDataGridView.HideOuterBorders = true;
            this.termsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.termsDataGridView.Name = "termsDataGridView";
            this.termsDataGridView.ReadOnly = true;
            this.termsDataGridView.RowHeadersVisible = false;
            this.termsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.termsDataGridView.Size = new System.Drawing.Size(622, 367);
            this.termsDataGridView.TabIndex = 7;
            this.termsDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.termsDataGridView_CellClick);
            this.termsDataGridView.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.termsDataGridView_RowsAdded);
            this.termsDataGridView.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.termsDataGridView_RowsRemoved);
            this.termsDataGridView.SelectionChanged += new System.EventHandler(this.termsDataGridView_SelectionChanged);
            this.termsDataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.termsDataGridView_Paint);
            // 
            // Dates
            // 
            this.Dates.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Dates.DataPropertyName = "Dates";
            this.Dates.HeaderText = "Termin";
            this.Dates.Name = "Dates";
            this.Dates.ReadOnly = true;
            this.Dates.Width = 120;
            // 
            // Hours
            // 
            this.Hours.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Hours.DataPropertyName = "Hours";
            this.Hours.HeaderText = "Godziny";
            this.Hours.Name = "Hours";
            this.Hours.ReadOnly = true;
            // 
            // VisitKind
            // 
            this.VisitKind.DataPropertyName = "VisitKind";
            this.VisitKind.HeaderText = "Typ wizyty";
            this.VisitKind.Name = "VisitKind";
            this.VisitKind.ReadOnly = true;
            // 
            // cellNameDataGridViewTextBoxColumn
            // 
            this.cellNameDataGridViewTextBoxColumn.DataPropertyName = "CellName";
            this.cellNameDataGridViewTextBoxColumn.HeaderText = "Komórka";
            this.cellNameDataGridViewTextBoxColumn.Name = "cellNameDataGridViewTextBoxColumn";
            this.cellNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // VisitDuration
            // 
            this.VisitDuration.DataPropertyName = "VisitDuration";
            this.VisitDuration.HeaderText = "Czas trwania wizyt";
            this.VisitDuration.Name = "VisitDuration";
            this.VisitDuration.ReadOnly = true;
            // 
            // clIsOnline
            // 
            this.clIsOnline.FillWeight = 20F;
            this.clIsOnline.HeaderText = "Udostępniony online";
            this.clIsOnline.Name = "clIsOnline";
            this.clIsOnline.ReadOnly = true;
            this.clIsOnline.ToolTipText = "Terminy udostępnione online";
            this.clIsOnline.Visible = false;
            // 
            // StablePercentage
            // 
            this.StablePercentage.DataPropertyName = "StablePercentageAsString";
            this.StablePercentage.HeaderText = "% czasu dla przypadków stabilnych";
            this.StablePercentage.Name = "StablePercentage";
            this.StablePercentage.ReadOnly = true;
            // 
            // fromDayDataGridViewTextBoxColumn
            // 
            this.fromDayDataGridViewTextBoxColumn.DataPropertyName = "FromDay";
            this.fromDayDataGridViewTextBoxColumn.HeaderText = "FromDay";
            this.fromDayDataGridViewTextBoxColumn.Name = "fromDayDataGridViewTextBoxColumn";
            this.fromDayDataGridViewTextBoxColumn.ReadOnly = true;
            this.fromDayDataGridViewTextBoxColumn.Visible = false;
            // 
            // toDayDataGridViewTextBoxColumn
            // 
            this.toDayDataGridViewTextBoxColumn.DataPropertyName = "ToDay";
            this.toDayDataGridViewTextBoxColumn.HeaderText = "ToDay";
            this.toDayDataGridViewTextBoxColumn.Name = "toDayDataGridViewTextBoxColumn";
            this.toDayDataGridViewTextBoxColumn.ReadOnly = true;
            this.toDayDataGridViewTextBoxColumn.Visible = false;
            // 
            // visitKindDataGridViewTextBoxColumn
            // 
            this.visitKindDataGridViewTextBoxColumn.DataPropertyName = "VisitKind";
            this.visitKindDataGridViewTextBoxColumn.HeaderText = "VisitKind";
            this.visitKindDataGridViewTextBoxColumn.Name = "visitKindDataGridViewTextBoxColumn";
            this.visitKindDataGridViewTextBoxColumn.ReadOnly = true;
            this.visitKindDataGridViewTextBoxColumn.Visible = false;
            // 
            // hoursDataGridViewTextBoxColumn
            // 
            this.hoursDataGridViewTextBoxColumn.DataPropertyName = "Hours";
            this.hoursDataGridViewTextBoxColumn.HeaderText = "Hours";
            this.hoursDataGridViewTextBoxColumn.Name = "hoursDataGridViewTextBoxColumn";
            this.hoursDataGridViewTextBoxColumn.ReadOnly = true;
            this.hoursDataGridViewTextBoxColumn.Visible = false;
            // 
            // datesDataGridViewTextBoxColumn
            // 
            this.datesDataGridViewTextBoxColumn.DataPropertyName = "Dates";
            this.datesDataGridViewTextBoxColumn.HeaderText = "Dates";
            this.datesDataGridViewTextBoxColumn.Name = "datesDataGridViewTextBoxColumn";
            this.datesDataGridViewTextBoxColumn.ReadOnly = true;
            this.datesDataGridViewTextBoxColumn.Visible = false;
            // 
            // dayDataGridViewTextBoxColumn
            // 
            this.dayDataGridViewTextBoxColumn.DataPropertyName = "Day";
            this.dayDataGridViewTextBoxColumn.HeaderText = "Day";
            this.dayDataGridViewTextBoxColumn.Name = "dayDataGridViewTextBoxColumn";
            this.dayDataGridViewTextBoxColumn.ReadOnly = true;
            this.dayDataGridViewTextBoxColumn.Visible = false;
            // 
            // scheduleToDisplayBindingSource
            // 
            this.scheduleToDisplayBindingSource.DataSource = typeof(GabinetDAO.UIObjects.ScheduleToDisplay);
            this.scheduleToDisplayBindingSource.DataSourceChanged += new System.EventHandler(this.scheduleToDisplayBindingSource_DataSourceChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(22, 16);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel1.TabIndex = 10;
            this.defaultLabel1.Values.Text = "Komórka:";
            // 
            // deleteTermButton
            // 
            this.deleteTermButton.ControlCode = null;
            this.deleteTermButton.Enabled = false;
            this.deleteTermButton.Location = new System.Drawing.Point(656, 83);
            this.deleteTermButton.Name = "deleteTermButton";
            this.deleteTermButton.Size = new System.Drawing.Size(90, 25);
            this.deleteTermButton.TabIndex = 9;
            this.deleteTermButton.Values.Text = "Usuń";
            this.deleteTermButton.Click += new System.EventHandler(this.deleteTermButton_Click);
            // 
            // addTermButton
            // 
            this.addTermButton.ControlCode = null;
            this.addTermButton.Location = new System.Drawing.Point(655, 52);
            this.addTermButton.Name = "addTermButton";
            this.addTermButton.Size = new System.Drawing.Size(90, 25);
            this.addTermButton.TabIndex = 8;
            this.addTermButton.Values.Text = "Dodaj";
            this.addTermButton.Click += new System.EventHandler(this.addTermButton_Click);
            // 
            // cellsTermComboBox
            // 
            this.cellsTermComboBox.AllowNull = true;
            this.cellsTermComboBox.AllowTextEditing = false;
            this.cellsTermComboBox.AlwaysActive = false;
            this.cellsTermComboBox.ControlCode = null;
            this.cellsTermComboBox.DisplayMember = "CellName";
            this.cellsTermComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cellsTermComboBox.DropDownWidth = 309;
            this.cellsTermComboBox.IsRequired = false;
            this.cellsTermComboBox.Location = new System.Drawing.Point(90, 14);
            this.cellsTermComboBox.Name = "cellsTermComboBox";
            this.cellsTermComboBox.ShowClearButton = true;
            this.cellsTermComboBox.Size = new System.Drawing.Size(309, 23);
            this.cellsTermComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cellsTermComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cellsTermComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.cellsTermComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.cellsTermComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.cellsTermComboBox.TabIndex = 6;
            this.cellsTermComboBox.ToolTip = "";
            this.cellsTermComboBox.SelectedIndexChanged += new System.EventHandler(this.cellsTermComboBox_SelectedIndexChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.staffCellsComboBox);
            this.kryptonPanel1.Controls.Add(kryptonLabel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(749, 45);
            this.kryptonPanel1.TabIndex = 1;
            // 
            // staffCellsComboBox
            // 
            this.staffCellsComboBox.AllowNull = true;
            this.staffCellsComboBox.AllowTextEditing = false;
            this.staffCellsComboBox.AlwaysActive = false;
            this.staffCellsComboBox.ControlCode = null;
            this.staffCellsComboBox.DataSource = this.staffBindingSource;
            this.staffCellsComboBox.DisplayMember = "FullName";
            this.staffCellsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.staffCellsComboBox.DropDownWidth = 175;
            this.staffCellsComboBox.IsRequired = false;
            this.staffCellsComboBox.Location = new System.Drawing.Point(90, 9);
            this.staffCellsComboBox.Name = "staffCellsComboBox";
            this.staffCellsComboBox.ShowClearButton = false;
            this.staffCellsComboBox.Size = new System.Drawing.Size(234, 23);
            this.staffCellsComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.staffCellsComboBox.StateActive.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.staffCellsComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.staffCellsComboBox.TabIndex = 15;
            this.staffCellsComboBox.ToolTip = "";
            this.staffCellsComboBox.ValueMember = "person_id";
            this.staffCellsComboBox.SelectedIndexChanged += new System.EventHandler(this.staffCellsComboBox_SelectedIndexChanged);
            // 
            // staffBindingSource
            // 
            this.staffBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Staff.Staff);
            // 
            // EditUserSchedule
            // 
            this.AdditionalInformations = "Wybierz lekarza, którego godziny przyjęć chcesz edytować";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(749, 572);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "EditUserSchedule";
            this.Title = "Edycja godzin przyjęć użytkownika";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditUserSchedule_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulePage)).EndInit();
            this.schedulePage.ResumeLayout(false);
            this.schedulePage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.termsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleToDisplayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cellsTermComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffCellsComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.staffBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage schedulePage;
        private renneMex.Controls.Controls.DefaultButton deleteTermButton;
        private renneMex.Controls.Controls.DefaultButton addTermButton;
        private renneMex.Controls.Controls.DefaultDataGridView termsDataGridView;
        private renneMex.Controls.Controls.DefaultComboBox cellsTermComboBox;
        private System.Windows.Forms.BindingSource scheduleToDisplayBindingSource;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private System.Windows.Forms.DataGridViewTextBoxColumn scheduleDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn staffCellDataGridViewTextBoxColumn1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultComboBox staffCellsComboBox;
        private System.Windows.Forms.BindingSource staffBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dates;
        private System.Windows.Forms.DataGridViewTextBoxColumn Hours;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn cellNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn VisitDuration;
        private System.Windows.Forms.DataGridViewImageColumn clIsOnline;
        private System.Windows.Forms.DataGridViewTextBoxColumn StablePercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn fromDayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn toDayDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitKindDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn hoursDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dayDataGridViewTextBoxColumn;
        private renneMex.Controls.Controls.DefaultCheckBox showOldCheckBox;
    }
}
