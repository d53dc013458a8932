namespace GabinetModule.UI.Dialogs.NFZ
{
	partial class NfzQueueEvaluationDialog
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
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
			this.defaultNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
			this.statsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.notStableButton5 = new renneMex.Controls.Controls.DefaultButton();
			this.notStableButton4 = new renneMex.Controls.Controls.DefaultButton();
			this.notStableButton3 = new renneMex.Controls.Controls.DefaultButton();
			this.notStableButton2 = new renneMex.Controls.Controls.DefaultButton();
			this.notStableButton1 = new renneMex.Controls.Controls.DefaultButton();
			this.stableButton5 = new renneMex.Controls.Controls.DefaultButton();
			this.stableButton4 = new renneMex.Controls.Controls.DefaultButton();
			this.stableButton3 = new renneMex.Controls.Controls.DefaultButton();
			this.stableButton2 = new renneMex.Controls.Controls.DefaultButton();
			this.stableButton1 = new renneMex.Controls.Controls.DefaultButton();
			this.nstable5NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.stable5NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.nstable4NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.stable4NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.nstable3NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.stable3NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.nstable2NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.stable2NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.nstable1NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.stable1NumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
			this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel23 = new renneMex.Controls.Controls.DefaultLabel();
			this.defaultLabel22 = new renneMex.Controls.Controls.DefaultLabel();
			this.patientsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
			this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
			this.statusColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.ordinarNumberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.patientNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.termDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.waitingDaysColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.deleteDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.deleteReasonColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
			this.rbUrgent = new renneMex.Controls.Controls.DefaultRadioButton();
			this.rbStable = new renneMex.Controls.Controls.DefaultRadioButton();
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
			((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).BeginInit();
			this.defaultNavigator1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.statsPage)).BeginInit();
			this.statsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.patientsPage)).BeginInit();
			this.patientsPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
			this.defaultPanel1.SuspendLayout();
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
			this.mainPicture.Location = new System.Drawing.Point(737, 0);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cancelButton.Location = new System.Drawing.Point(144, 7);
			this.cancelButton.Values.Text = "Anuluj";
			// 
			// okButton
			// 
			this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.okButton.Location = new System.Drawing.Point(574, 7);
			this.okButton.Values.Text = "OK";
			// 
			// kryptonSplitContainer2.Panel1
			// 
			this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultNavigator1);
			// 
			// kryptonSplitContainer2
			// 
			this.kryptonSplitContainer2.Size = new System.Drawing.Size(809, 458);
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(809, 520);
			// 
			// defaultNavigator1
			// 
			this.defaultNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
			this.defaultNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
			this.defaultNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
			this.defaultNavigator1.Location = new System.Drawing.Point(21, 18);
			this.defaultNavigator1.Name = "defaultNavigator1";
			this.defaultNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.statsPage,
            this.patientsPage});
			this.defaultNavigator1.SelectedIndex = 0;
			this.defaultNavigator1.Size = new System.Drawing.Size(765, 362);
			this.defaultNavigator1.TabIndex = 12;
			this.defaultNavigator1.Text = "defaultNavigator1";
			// 
			// statsPage
			// 
			this.statsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.statsPage.Controls.Add(this.notStableButton5);
			this.statsPage.Controls.Add(this.notStableButton4);
			this.statsPage.Controls.Add(this.notStableButton3);
			this.statsPage.Controls.Add(this.notStableButton2);
			this.statsPage.Controls.Add(this.notStableButton1);
			this.statsPage.Controls.Add(this.stableButton5);
			this.statsPage.Controls.Add(this.stableButton4);
			this.statsPage.Controls.Add(this.stableButton3);
			this.statsPage.Controls.Add(this.stableButton2);
			this.statsPage.Controls.Add(this.stableButton1);
			this.statsPage.Controls.Add(this.nstable5NumericUpDown);
			this.statsPage.Controls.Add(this.stable5NumericUpDown);
			this.statsPage.Controls.Add(this.nstable4NumericUpDown);
			this.statsPage.Controls.Add(this.stable4NumericUpDown);
			this.statsPage.Controls.Add(this.nstable3NumericUpDown);
			this.statsPage.Controls.Add(this.stable3NumericUpDown);
			this.statsPage.Controls.Add(this.nstable2NumericUpDown);
			this.statsPage.Controls.Add(this.stable2NumericUpDown);
			this.statsPage.Controls.Add(this.nstable1NumericUpDown);
			this.statsPage.Controls.Add(this.stable1NumericUpDown);
			this.statsPage.Controls.Add(this.defaultLabel2);
			this.statsPage.Controls.Add(this.defaultLabel1);
			this.statsPage.Controls.Add(this.defaultLabel19);
			this.statsPage.Controls.Add(this.defaultLabel20);
			this.statsPage.Controls.Add(this.defaultLabel21);
			this.statsPage.Controls.Add(this.defaultLabel23);
			this.statsPage.Controls.Add(this.defaultLabel22);
			this.statsPage.Flags = 65534;
			this.statsPage.LastVisibleSet = true;
			this.statsPage.MinimumSize = new System.Drawing.Size(50, 50);
			this.statsPage.Name = "statsPage";
			this.statsPage.Size = new System.Drawing.Size(763, 335);
			this.statsPage.Text = "Statystyki";
			this.statsPage.ToolTipTitle = "Page ToolTip";
			this.statsPage.UniqueName = "23297D6EFEDD45DDE99EBE3B7867FC09";
			// 
			// notStableButton5
			// 
			this.notStableButton5.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.notStableButton5.ControlCode = null;
			this.notStableButton5.Location = new System.Drawing.Point(690, 178);
			this.notStableButton5.Name = "notStableButton5";
			this.notStableButton5.Size = new System.Drawing.Size(63, 24);
			this.notStableButton5.TabIndex = 82;
			this.notStableButton5.Values.Text = "(10000)";
			this.notStableButton5.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// notStableButton4
			// 
			this.notStableButton4.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.notStableButton4.ControlCode = null;
			this.notStableButton4.Location = new System.Drawing.Point(690, 148);
			this.notStableButton4.Name = "notStableButton4";
			this.notStableButton4.Size = new System.Drawing.Size(63, 24);
			this.notStableButton4.TabIndex = 81;
			this.notStableButton4.Values.Text = "(10000)";
			this.notStableButton4.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// notStableButton3
			// 
			this.notStableButton3.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.notStableButton3.ControlCode = null;
			this.notStableButton3.Location = new System.Drawing.Point(690, 118);
			this.notStableButton3.Name = "notStableButton3";
			this.notStableButton3.Size = new System.Drawing.Size(63, 24);
			this.notStableButton3.TabIndex = 80;
			this.notStableButton3.Values.Text = "(10000)";
			this.notStableButton3.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// notStableButton2
			// 
			this.notStableButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.notStableButton2.ControlCode = null;
			this.notStableButton2.Location = new System.Drawing.Point(690, 88);
			this.notStableButton2.Name = "notStableButton2";
			this.notStableButton2.Size = new System.Drawing.Size(63, 24);
			this.notStableButton2.TabIndex = 79;
			this.notStableButton2.Values.Text = "(10000)";
			this.notStableButton2.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// notStableButton1
			// 
			this.notStableButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.notStableButton1.ControlCode = null;
			this.notStableButton1.Location = new System.Drawing.Point(690, 58);
			this.notStableButton1.Name = "notStableButton1";
			this.notStableButton1.Size = new System.Drawing.Size(63, 24);
			this.notStableButton1.TabIndex = 78;
			this.notStableButton1.Values.Text = "(10000)";
			this.notStableButton1.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// stableButton5
			// 
			this.stableButton5.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.stableButton5.ControlCode = null;
			this.stableButton5.Location = new System.Drawing.Point(545, 178);
			this.stableButton5.Name = "stableButton5";
			this.stableButton5.Size = new System.Drawing.Size(63, 24);
			this.stableButton5.TabIndex = 77;
			this.stableButton5.Values.Text = "(10000)";
			this.stableButton5.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// stableButton4
			// 
			this.stableButton4.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.stableButton4.ControlCode = null;
			this.stableButton4.Location = new System.Drawing.Point(545, 148);
			this.stableButton4.Name = "stableButton4";
			this.stableButton4.Size = new System.Drawing.Size(63, 24);
			this.stableButton4.TabIndex = 76;
			this.stableButton4.Values.Text = "(10000)";
			this.stableButton4.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// stableButton3
			// 
			this.stableButton3.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.stableButton3.ControlCode = null;
			this.stableButton3.Location = new System.Drawing.Point(545, 118);
			this.stableButton3.Name = "stableButton3";
			this.stableButton3.Size = new System.Drawing.Size(63, 24);
			this.stableButton3.TabIndex = 75;
			this.stableButton3.Values.Text = "(10000)";
			this.stableButton3.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// stableButton2
			// 
			this.stableButton2.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.stableButton2.ControlCode = null;
			this.stableButton2.Location = new System.Drawing.Point(545, 88);
			this.stableButton2.Name = "stableButton2";
			this.stableButton2.Size = new System.Drawing.Size(63, 24);
			this.stableButton2.TabIndex = 74;
			this.stableButton2.Values.Text = "(10000)";
			this.stableButton2.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// stableButton1
			// 
			this.stableButton1.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
			this.stableButton1.ControlCode = null;
			this.stableButton1.Location = new System.Drawing.Point(545, 58);
			this.stableButton1.Name = "stableButton1";
			this.stableButton1.Size = new System.Drawing.Size(63, 24);
			this.stableButton1.TabIndex = 73;
			this.stableButton1.Values.Text = "(10000)";
			this.stableButton1.Click += new System.EventHandler(this.stableButton_Click);
			// 
			// nstable5NumericUpDown
			// 
			this.nstable5NumericUpDown.AlwaysActive = false;
			this.nstable5NumericUpDown.IsRequired = false;
			this.nstable5NumericUpDown.Location = new System.Drawing.Point(616, 178);
			this.nstable5NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nstable5NumericUpDown.Name = "nstable5NumericUpDown";
			this.nstable5NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.nstable5NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.nstable5NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable5NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.nstable5NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable5NumericUpDown.StateCommon.Border.Rounding = 2;
			this.nstable5NumericUpDown.StateCommon.Border.Width = 1;
			this.nstable5NumericUpDown.TabIndex = 71;
			// 
			// stable5NumericUpDown
			// 
			this.stable5NumericUpDown.AlwaysActive = false;
			this.stable5NumericUpDown.IsRequired = false;
			this.stable5NumericUpDown.Location = new System.Drawing.Point(469, 178);
			this.stable5NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.stable5NumericUpDown.Name = "stable5NumericUpDown";
			this.stable5NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.stable5NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.stable5NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable5NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.stable5NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable5NumericUpDown.StateCommon.Border.Rounding = 2;
			this.stable5NumericUpDown.StateCommon.Border.Width = 1;
			this.stable5NumericUpDown.TabIndex = 69;
			// 
			// nstable4NumericUpDown
			// 
			this.nstable4NumericUpDown.AlwaysActive = false;
			this.nstable4NumericUpDown.IsRequired = false;
			this.nstable4NumericUpDown.Location = new System.Drawing.Point(616, 148);
			this.nstable4NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nstable4NumericUpDown.Name = "nstable4NumericUpDown";
			this.nstable4NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.nstable4NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.nstable4NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable4NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.nstable4NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable4NumericUpDown.StateCommon.Border.Rounding = 2;
			this.nstable4NumericUpDown.StateCommon.Border.Width = 1;
			this.nstable4NumericUpDown.TabIndex = 67;
			// 
			// stable4NumericUpDown
			// 
			this.stable4NumericUpDown.AlwaysActive = false;
			this.stable4NumericUpDown.IsRequired = false;
			this.stable4NumericUpDown.Location = new System.Drawing.Point(469, 148);
			this.stable4NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.stable4NumericUpDown.Name = "stable4NumericUpDown";
			this.stable4NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.stable4NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.stable4NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable4NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.stable4NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable4NumericUpDown.StateCommon.Border.Rounding = 2;
			this.stable4NumericUpDown.StateCommon.Border.Width = 1;
			this.stable4NumericUpDown.TabIndex = 65;
			// 
			// nstable3NumericUpDown
			// 
			this.nstable3NumericUpDown.AlwaysActive = false;
			this.nstable3NumericUpDown.IsRequired = false;
			this.nstable3NumericUpDown.Location = new System.Drawing.Point(616, 118);
			this.nstable3NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nstable3NumericUpDown.Name = "nstable3NumericUpDown";
			this.nstable3NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.nstable3NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.nstable3NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable3NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.nstable3NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable3NumericUpDown.StateCommon.Border.Rounding = 2;
			this.nstable3NumericUpDown.StateCommon.Border.Width = 1;
			this.nstable3NumericUpDown.TabIndex = 63;
			// 
			// stable3NumericUpDown
			// 
			this.stable3NumericUpDown.AlwaysActive = false;
			this.stable3NumericUpDown.IsRequired = false;
			this.stable3NumericUpDown.Location = new System.Drawing.Point(469, 118);
			this.stable3NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.stable3NumericUpDown.Name = "stable3NumericUpDown";
			this.stable3NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.stable3NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.stable3NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable3NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.stable3NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable3NumericUpDown.StateCommon.Border.Rounding = 2;
			this.stable3NumericUpDown.StateCommon.Border.Width = 1;
			this.stable3NumericUpDown.TabIndex = 61;
			// 
			// nstable2NumericUpDown
			// 
			this.nstable2NumericUpDown.AlwaysActive = false;
			this.nstable2NumericUpDown.IsRequired = false;
			this.nstable2NumericUpDown.Location = new System.Drawing.Point(616, 88);
			this.nstable2NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nstable2NumericUpDown.Name = "nstable2NumericUpDown";
			this.nstable2NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.nstable2NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.nstable2NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable2NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.nstable2NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable2NumericUpDown.StateCommon.Border.Rounding = 2;
			this.nstable2NumericUpDown.StateCommon.Border.Width = 1;
			this.nstable2NumericUpDown.TabIndex = 59;
			// 
			// stable2NumericUpDown
			// 
			this.stable2NumericUpDown.AlwaysActive = false;
			this.stable2NumericUpDown.IsRequired = false;
			this.stable2NumericUpDown.Location = new System.Drawing.Point(469, 88);
			this.stable2NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.stable2NumericUpDown.Name = "stable2NumericUpDown";
			this.stable2NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.stable2NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.stable2NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable2NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.stable2NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable2NumericUpDown.StateCommon.Border.Rounding = 2;
			this.stable2NumericUpDown.StateCommon.Border.Width = 1;
			this.stable2NumericUpDown.TabIndex = 57;
			// 
			// nstable1NumericUpDown
			// 
			this.nstable1NumericUpDown.AlwaysActive = false;
			this.nstable1NumericUpDown.IsRequired = false;
			this.nstable1NumericUpDown.Location = new System.Drawing.Point(616, 58);
			this.nstable1NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nstable1NumericUpDown.Name = "nstable1NumericUpDown";
			this.nstable1NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.nstable1NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.nstable1NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable1NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.nstable1NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.nstable1NumericUpDown.StateCommon.Border.Rounding = 2;
			this.nstable1NumericUpDown.StateCommon.Border.Width = 1;
			this.nstable1NumericUpDown.TabIndex = 55;
			// 
			// stable1NumericUpDown
			// 
			this.stable1NumericUpDown.AlwaysActive = false;
			this.stable1NumericUpDown.IsRequired = false;
			this.stable1NumericUpDown.Location = new System.Drawing.Point(469, 58);
			this.stable1NumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.stable1NumericUpDown.Name = "stable1NumericUpDown";
			this.stable1NumericUpDown.Size = new System.Drawing.Size(72, 24);
			this.stable1NumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
			this.stable1NumericUpDown.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable1NumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
			this.stable1NumericUpDown.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
			this.stable1NumericUpDown.StateCommon.Border.Rounding = 2;
			this.stable1NumericUpDown.StateCommon.Border.Width = 1;
			this.stable1NumericUpDown.TabIndex = 53;
			// 
			// defaultLabel2
			// 
			this.defaultLabel2.ControlCode = null;
			this.defaultLabel2.Location = new System.Drawing.Point(635, 16);
			this.defaultLabel2.Name = "defaultLabel2";
			this.defaultLabel2.Size = new System.Drawing.Size(69, 36);
			this.defaultLabel2.TabIndex = 52;
			this.defaultLabel2.Values.Text = " Przypadki \r\nniestabilne";
			// 
			// defaultLabel1
			// 
			this.defaultLabel1.ControlCode = null;
			this.defaultLabel1.Location = new System.Drawing.Point(482, 16);
			this.defaultLabel1.Name = "defaultLabel1";
			this.defaultLabel1.Size = new System.Drawing.Size(63, 36);
			this.defaultLabel1.TabIndex = 51;
			this.defaultLabel1.Values.Text = "Przypadki \r\n stabilne";
			// 
			// defaultLabel19
			// 
			this.defaultLabel19.ControlCode = null;
			this.defaultLabel19.Location = new System.Drawing.Point(15, 92);
			this.defaultLabel19.Name = "defaultLabel19";
			this.defaultLabel19.Size = new System.Drawing.Size(139, 20);
			this.defaultLabel19.TabIndex = 50;
			this.defaultLabel19.Values.Text = "średni czas oczekiwania";
			// 
			// defaultLabel20
			// 
			this.defaultLabel20.ControlCode = null;
			this.defaultLabel20.Location = new System.Drawing.Point(15, 123);
			this.defaultLabel20.Name = "defaultLabel20";
			this.defaultLabel20.Size = new System.Drawing.Size(210, 20);
			this.defaultLabel20.TabIndex = 49;
			this.defaultLabel20.Values.Text = "łączna liczba osób skreślonych z listy";
			// 
			// defaultLabel21
			// 
			this.defaultLabel21.ControlCode = null;
			this.defaultLabel21.Location = new System.Drawing.Point(15, 152);
			this.defaultLabel21.Name = "defaultLabel21";
			this.defaultLabel21.Size = new System.Drawing.Size(359, 20);
			this.defaultLabel21.TabIndex = 48;
			this.defaultLabel21.Values.Text = "liczba osób skreślonych z listy z powodu wykonania świadczenia";
			// 
			// defaultLabel23
			// 
			this.defaultLabel23.ControlCode = null;
			this.defaultLabel23.Location = new System.Drawing.Point(15, 61);
			this.defaultLabel23.Name = "defaultLabel23";
			this.defaultLabel23.Size = new System.Drawing.Size(336, 20);
			this.defaultLabel23.TabIndex = 46;
			this.defaultLabel23.Values.Text = "liczba oczekujących, według stanu na ostatni dzień miesiąca";
			// 
			// defaultLabel22
			// 
			this.defaultLabel22.ControlCode = null;
			this.defaultLabel22.Location = new System.Drawing.Point(15, 180);
			this.defaultLabel22.Name = "defaultLabel22";
			this.defaultLabel22.Size = new System.Drawing.Size(463, 20);
			this.defaultLabel22.TabIndex = 47;
			this.defaultLabel22.Values.Text = "liczba osób skreślonych z powodu wykonania świadczenia w ostatnich 3 miesiącach";
			// 
			// patientsPage
			// 
			this.patientsPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
			this.patientsPage.Controls.Add(this.itemsDataGridView);
			this.patientsPage.Controls.Add(this.defaultPanel1);
			this.patientsPage.Flags = 65534;
			this.patientsPage.LastVisibleSet = true;
			this.patientsPage.MinimumSize = new System.Drawing.Size(50, 50);
			this.patientsPage.Name = "patientsPage";
			this.patientsPage.Size = new System.Drawing.Size(763, 335);
			this.patientsPage.Text = "Lista oczekujących";
			this.patientsPage.ToolTipTitle = "Page ToolTip";
			this.patientsPage.UniqueName = "E08C08177E9C4BFFD982C02DB2D0F69E";
			// 
			// itemsDataGridView
			// 
			this.itemsDataGridView.AllowUserToAddRows = false;
			this.itemsDataGridView.AllowUserToDeleteRows = false;
			this.itemsDataGridView.AllowUserToOrderColumns = true;
			this.itemsDataGridView.AllowUserToResizeRows = false;
			this.itemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.itemsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusColumn,
            this.ordinarNumberColumn,
            this.clDate,
            this.patientNameColumn,
            this.termDateColumn,
            this.waitingDaysColumn,
            this.deleteDateColumn,
            this.deleteReasonColumn});
			this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.itemsDataGridView.HideOuterBorders = true;
			this.itemsDataGridView.Location = new System.Drawing.Point(0, 37);
			this.itemsDataGridView.Name = "itemsDataGridView";
			this.itemsDataGridView.ReadOnly = true;
			this.itemsDataGridView.RowHeadersVisible = false;
			this.itemsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.itemsDataGridView.Size = new System.Drawing.Size(763, 298);
			this.itemsDataGridView.TabIndex = 6;
			// 
			// statusColumn
			// 
			this.statusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.statusColumn.DataPropertyName = "StatusImage";
			this.statusColumn.HeaderText = "";
			this.statusColumn.Name = "statusColumn";
			this.statusColumn.ReadOnly = true;
			this.statusColumn.Width = 25;
			// 
			// ordinarNumberColumn
			// 
			this.ordinarNumberColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.ordinarNumberColumn.DataPropertyName = "OrdinarNumber";
			this.ordinarNumberColumn.HeaderText = "Lp.";
			this.ordinarNumberColumn.Name = "ordinarNumberColumn";
			this.ordinarNumberColumn.ReadOnly = true;
			this.ordinarNumberColumn.Width = 55;
			// 
			// clDate
			// 
			this.clDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.clDate.DataPropertyName = "AdditionDate";
			dataGridViewCellStyle1.Format = "G";
			dataGridViewCellStyle1.NullValue = null;
			this.clDate.DefaultCellStyle = dataGridViewCellStyle1;
			this.clDate.HeaderText = "Data wpisu";
			this.clDate.Name = "clDate";
			this.clDate.ReadOnly = true;
			this.clDate.Width = 120;
			// 
			// patientNameColumn
			// 
			this.patientNameColumn.DataPropertyName = "PatientFullName";
			this.patientNameColumn.FillWeight = 161.039F;
			this.patientNameColumn.HeaderText = "Imię i nazwisko";
			this.patientNameColumn.Name = "patientNameColumn";
			this.patientNameColumn.ReadOnly = true;
			// 
			// termDateColumn
			// 
			this.termDateColumn.DataPropertyName = "TermStart";
			dataGridViewCellStyle2.Format = "G";
			dataGridViewCellStyle2.NullValue = null;
			this.termDateColumn.DefaultCellStyle = dataGridViewCellStyle2;
			this.termDateColumn.FillWeight = 38.96104F;
			this.termDateColumn.HeaderText = "Termin wizyty";
			this.termDateColumn.Name = "termDateColumn";
			this.termDateColumn.ReadOnly = true;
			// 
			// waitingDaysColumn
			// 
			this.waitingDaysColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.waitingDaysColumn.DataPropertyName = "WaitingDays";
			this.waitingDaysColumn.HeaderText = "Czas ocz.";
			this.waitingDaysColumn.Name = "waitingDaysColumn";
			this.waitingDaysColumn.ReadOnly = true;
			this.waitingDaysColumn.Width = 60;
			// 
			// deleteDateColumn
			// 
			this.deleteDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.deleteDateColumn.DataPropertyName = "DeletedDate";
			this.deleteDateColumn.HeaderText = "Data usunięcia";
			this.deleteDateColumn.Name = "deleteDateColumn";
			this.deleteDateColumn.ReadOnly = true;
			this.deleteDateColumn.Width = 120;
			// 
			// deleteReasonColumn
			// 
			this.deleteReasonColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.deleteReasonColumn.DataPropertyName = "DeleteCodeReason";
			this.deleteReasonColumn.HeaderText = "Powód usunięcia";
			this.deleteReasonColumn.Name = "deleteReasonColumn";
			this.deleteReasonColumn.ReadOnly = true;
			this.deleteReasonColumn.Width = 50;
			// 
			// defaultPanel1
			// 
			this.defaultPanel1.Controls.Add(this.rbUrgent);
			this.defaultPanel1.Controls.Add(this.rbStable);
			this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
			this.defaultPanel1.Name = "defaultPanel1";
			this.defaultPanel1.Size = new System.Drawing.Size(763, 37);
			this.defaultPanel1.TabIndex = 7;
			// 
			// rbUrgent
			// 
			this.rbUrgent.Location = new System.Drawing.Point(141, 11);
			this.rbUrgent.Name = "rbUrgent";
			this.rbUrgent.Size = new System.Drawing.Size(106, 20);
			this.rbUrgent.TabIndex = 28;
			this.rbUrgent.Values.Text = "przypadki pilne";
			// 
			// rbStable
			// 
			this.rbStable.Checked = true;
			this.rbStable.Location = new System.Drawing.Point(15, 11);
			this.rbStable.Name = "rbStable";
			this.rbStable.Size = new System.Drawing.Size(121, 20);
			this.rbStable.TabIndex = 27;
			this.rbStable.Values.Text = "przypadki stabilne";
			this.rbStable.CheckedChanged += new System.EventHandler(this.rbStable_CheckedChanged);
			// 
			// NfzQueueEvaluationDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(809, 520);
			controlSettings1.AccessAction1Description = null;
			controlSettings1.AccessAction1Rights = null;
			controlSettings1.AccessAction2Description = null;
			controlSettings1.AccessAction2Rights = null;
			controlSettings1.AccessAction3Description = null;
			controlSettings1.AccessAction3Rights = null;
			controlSettings1.VisibleRights = null;
			this.ControlSettingsObject = controlSettings1;
			this.Name = "NfzQueueEvaluationDialog";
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
			((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).EndInit();
			this.defaultNavigator1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.statsPage)).EndInit();
			this.statsPage.ResumeLayout(false);
			this.statsPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.patientsPage)).EndInit();
			this.patientsPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
			this.defaultPanel1.ResumeLayout(false);
			this.defaultPanel1.PerformLayout();
			this.ResumeLayout(false);

		}

		private renneMex.Controls.Controls.DefaultNavigator defaultNavigator1;
		private ComponentFactory.Krypton.Navigator.KryptonPage statsPage;
		private ComponentFactory.Krypton.Navigator.KryptonPage patientsPage;
		private renneMex.Controls.Controls.DefaultNumericUpDown nstable5NumericUpDown;
		private renneMex.Controls.Controls.DefaultNumericUpDown stable5NumericUpDown;
		private renneMex.Controls.Controls.DefaultNumericUpDown nstable4NumericUpDown;
		private renneMex.Controls.Controls.DefaultNumericUpDown stable4NumericUpDown;
		private renneMex.Controls.Controls.DefaultNumericUpDown nstable3NumericUpDown;
		private renneMex.Controls.Controls.DefaultNumericUpDown stable3NumericUpDown;
		private renneMex.Controls.Controls.DefaultNumericUpDown nstable2NumericUpDown;
		private renneMex.Controls.Controls.DefaultNumericUpDown stable2NumericUpDown;
		private renneMex.Controls.Controls.DefaultNumericUpDown nstable1NumericUpDown;
		private renneMex.Controls.Controls.DefaultNumericUpDown stable1NumericUpDown;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel20;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel21;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel23;
		private renneMex.Controls.Controls.DefaultLabel defaultLabel22;
		private renneMex.Controls.Controls.DefaultButton notStableButton5;
		private renneMex.Controls.Controls.DefaultButton notStableButton4;
		private renneMex.Controls.Controls.DefaultButton notStableButton3;
		private renneMex.Controls.Controls.DefaultButton notStableButton2;
		private renneMex.Controls.Controls.DefaultButton notStableButton1;
		private renneMex.Controls.Controls.DefaultButton stableButton5;
		private renneMex.Controls.Controls.DefaultButton stableButton4;
		private renneMex.Controls.Controls.DefaultButton stableButton3;
		private renneMex.Controls.Controls.DefaultButton stableButton2;
		private renneMex.Controls.Controls.DefaultButton stableButton1;
		private renneMex.Controls.Controls.DefaultDataGridView itemsDataGridView;
		private System.Windows.Forms.DataGridViewImageColumn statusColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ordinarNumberColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn clDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn patientNameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn termDateColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn waitingDaysColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deleteDateColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn deleteReasonColumn;
		private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
		private renneMex.Controls.Controls.DefaultRadioButton rbUrgent;
		private renneMex.Controls.Controls.DefaultRadioButton rbStable;
	}
}
