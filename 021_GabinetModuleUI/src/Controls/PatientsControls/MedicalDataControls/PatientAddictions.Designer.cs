#pragma warning disable


namespace GabinetModule.UI.Controls.PatientsControls.MedicalDataControls
{
    partial class PatientAddictions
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
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.habitSmokeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.habitAlcoholCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.habitSmokingCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.habitDrugsCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.habitMedsCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.habitAlcoholTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.habitDrugsTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.habitMedsTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.habitOthersTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultPanel15 = new renneMex.Controls.Controls.DefaultPanel();
            this.notSmokingNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel41 = new renneMex.Controls.Controls.DefaultLabel();
            this.habitSmokingTimeNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel39 = new renneMex.Controls.Controls.DefaultLabel();
            this.habitSkokeDailyNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel25 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel40 = new renneMex.Controls.Controls.DefaultLabel();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel15)).BeginInit();
            this.defaultPanel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.habitSmokeTextBox, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.habitAlcoholCheckBox, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.habitSmokingCheckBox, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.habitDrugsCheckBox, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.habitMedsCheckBox, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.habitAlcoholTextBox, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.habitDrugsTextBox, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.habitMedsTextBox, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.habitOthersTextBox, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.defaultPanel15, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.defaultLabel40, 0, 5);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 6;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(745, 687);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // habitSmokeTextBox
            // 
            this.habitSmokeTextBox.AlwaysActive = false;
            this.habitSmokeTextBox.ControlCode = null;
            this.habitSmokeTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.habitSmokeTextBox.Enabled = false;
            this.habitSmokeTextBox.IsRequired = false;
            this.habitSmokeTextBox.Location = new System.Drawing.Point(153, 99);
            this.habitSmokeTextBox.Multiline = true;
            this.habitSmokeTextBox.Name = "habitSmokeTextBox";
            this.habitSmokeTextBox.ShortcutsEnabled = false;
            this.habitSmokeTextBox.Size = new System.Drawing.Size(589, 90);
            this.habitSmokeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.habitSmokeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitSmokeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.habitSmokeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitSmokeTextBox.StateCommon.Border.Rounding = 2;
            this.habitSmokeTextBox.StateCommon.Border.Width = 1;
            this.habitSmokeTextBox.TabIndex = 7;
            this.habitSmokeTextBox.ToolTip = "";
            // 
            // habitAlcoholCheckBox
            // 
            this.habitAlcoholCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.habitAlcoholCheckBox.Location = new System.Drawing.Point(3, 3);
            this.habitAlcoholCheckBox.Name = "habitAlcoholCheckBox";
            this.habitAlcoholCheckBox.Size = new System.Drawing.Size(144, 90);
            this.habitAlcoholCheckBox.TabIndex = 0;
            this.habitAlcoholCheckBox.Values.Text = "Alkohol";
            this.habitAlcoholCheckBox.CheckedChanged += new System.EventHandler(this.habitAlcoholCheckBox_CheckedChanged);
            // 
            // habitSmokingCheckBox
            // 
            this.habitSmokingCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.habitSmokingCheckBox.Location = new System.Drawing.Point(3, 99);
            this.habitSmokingCheckBox.Name = "habitSmokingCheckBox";
            this.habitSmokingCheckBox.Size = new System.Drawing.Size(144, 90);
            this.habitSmokingCheckBox.TabIndex = 1;
            this.habitSmokingCheckBox.Values.Text = "Papierosy";
            this.habitSmokingCheckBox.CheckedChanged += new System.EventHandler(this.habitSmokingCheckBox_CheckedChanged);
            // 
            // habitDrugsCheckBox
            // 
            this.habitDrugsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.habitDrugsCheckBox.Location = new System.Drawing.Point(3, 291);
            this.habitDrugsCheckBox.Name = "habitDrugsCheckBox";
            this.habitDrugsCheckBox.Size = new System.Drawing.Size(144, 90);
            this.habitDrugsCheckBox.TabIndex = 3;
            this.habitDrugsCheckBox.Values.Text = "Narkotyki";
            this.habitDrugsCheckBox.CheckedChanged += new System.EventHandler(this.habitDrugsCheckBox_CheckedChanged);
            // 
            // habitMedsCheckBox
            // 
            this.habitMedsCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.habitMedsCheckBox.Location = new System.Drawing.Point(3, 387);
            this.habitMedsCheckBox.Name = "habitMedsCheckBox";
            this.habitMedsCheckBox.Size = new System.Drawing.Size(144, 90);
            this.habitMedsCheckBox.TabIndex = 4;
            this.habitMedsCheckBox.Values.Text = "Leki";
            this.habitMedsCheckBox.CheckedChanged += new System.EventHandler(this.habitMedsCheckBox_CheckedChanged);
            // 
            // habitAlcoholTextBox
            // 
            this.habitAlcoholTextBox.AlwaysActive = false;
            this.habitAlcoholTextBox.ControlCode = null;
            this.habitAlcoholTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.habitAlcoholTextBox.Enabled = false;
            this.habitAlcoholTextBox.IsRequired = false;
            this.habitAlcoholTextBox.Location = new System.Drawing.Point(153, 3);
            this.habitAlcoholTextBox.Multiline = true;
            this.habitAlcoholTextBox.Name = "habitAlcoholTextBox";
            this.habitAlcoholTextBox.ShortcutsEnabled = false;
            this.habitAlcoholTextBox.Size = new System.Drawing.Size(589, 90);
            this.habitAlcoholTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.habitAlcoholTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitAlcoholTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.habitAlcoholTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitAlcoholTextBox.StateCommon.Border.Rounding = 2;
            this.habitAlcoholTextBox.StateCommon.Border.Width = 1;
            this.habitAlcoholTextBox.TabIndex = 6;
            this.habitAlcoholTextBox.ToolTip = "";
            // 
            // habitDrugsTextBox
            // 
            this.habitDrugsTextBox.AlwaysActive = false;
            this.habitDrugsTextBox.ControlCode = null;
            this.habitDrugsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.habitDrugsTextBox.Enabled = false;
            this.habitDrugsTextBox.IsRequired = false;
            this.habitDrugsTextBox.Location = new System.Drawing.Point(153, 291);
            this.habitDrugsTextBox.Multiline = true;
            this.habitDrugsTextBox.Name = "habitDrugsTextBox";
            this.habitDrugsTextBox.ShortcutsEnabled = false;
            this.habitDrugsTextBox.Size = new System.Drawing.Size(589, 90);
            this.habitDrugsTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.habitDrugsTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitDrugsTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.habitDrugsTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitDrugsTextBox.StateCommon.Border.Rounding = 2;
            this.habitDrugsTextBox.StateCommon.Border.Width = 1;
            this.habitDrugsTextBox.TabIndex = 8;
            this.habitDrugsTextBox.ToolTip = "";
            // 
            // habitMedsTextBox
            // 
            this.habitMedsTextBox.AlwaysActive = false;
            this.habitMedsTextBox.ControlCode = null;
            this.habitMedsTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.habitMedsTextBox.Enabled = false;
            this.habitMedsTextBox.IsRequired = false;
            this.habitMedsTextBox.Location = new System.Drawing.Point(153, 387);
            this.habitMedsTextBox.Multiline = true;
            this.habitMedsTextBox.Name = "habitMedsTextBox";
            this.habitMedsTextBox.ShortcutsEnabled = false;
            this.habitMedsTextBox.Size = new System.Drawing.Size(589, 90);
            this.habitMedsTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.habitMedsTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitMedsTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.habitMedsTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitMedsTextBox.StateCommon.Border.Rounding = 2;
            this.habitMedsTextBox.StateCommon.Border.Width = 1;
            this.habitMedsTextBox.TabIndex = 9;
            this.habitMedsTextBox.ToolTip = "";
            // 
            // habitOthersTextBox
            // 
            this.habitOthersTextBox.AlwaysActive = false;
            this.habitOthersTextBox.ControlCode = null;
            this.habitOthersTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.habitOthersTextBox.IsRequired = false;
            this.habitOthersTextBox.Location = new System.Drawing.Point(153, 483);
            this.habitOthersTextBox.Multiline = true;
            this.habitOthersTextBox.Name = "habitOthersTextBox";
            this.habitOthersTextBox.ShortcutsEnabled = false;
            this.habitOthersTextBox.Size = new System.Drawing.Size(589, 201);
            this.habitOthersTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.habitOthersTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitOthersTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.habitOthersTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitOthersTextBox.StateCommon.Border.Rounding = 2;
            this.habitOthersTextBox.StateCommon.Border.Width = 1;
            this.habitOthersTextBox.TabIndex = 10;
            this.habitOthersTextBox.ToolTip = "";
            // 
            // defaultPanel15
            // 
            this.defaultPanel15.Controls.Add(this.notSmokingNumericUpDown);
            this.defaultPanel15.Controls.Add(this.defaultLabel41);
            this.defaultPanel15.Controls.Add(this.habitSmokingTimeNumericUpDown);
            this.defaultPanel15.Controls.Add(this.defaultLabel39);
            this.defaultPanel15.Controls.Add(this.habitSkokeDailyNumericUpDown);
            this.defaultPanel15.Controls.Add(this.defaultLabel25);
            this.defaultPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel15.Location = new System.Drawing.Point(153, 195);
            this.defaultPanel15.Name = "defaultPanel15";
            this.defaultPanel15.PanelBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)19;
            this.defaultPanel15.Size = new System.Drawing.Size(589, 90);
            this.defaultPanel15.TabIndex = 11;
            // 
            // notSmokingNumericUpDown
            // 
            this.notSmokingNumericUpDown.AlwaysActive = false;
            this.notSmokingNumericUpDown.Enabled = false;
            this.notSmokingNumericUpDown.IsRequired = false;
            this.notSmokingNumericUpDown.Location = new System.Drawing.Point(514, 3);
            this.notSmokingNumericUpDown.Name = "notSmokingNumericUpDown";
            this.notSmokingNumericUpDown.Size = new System.Drawing.Size(43, 24);
            this.notSmokingNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.notSmokingNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.notSmokingNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.notSmokingNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.notSmokingNumericUpDown.StateCommon.Border.Rounding = 2;
            this.notSmokingNumericUpDown.StateCommon.Border.Width = 1;
            this.notSmokingNumericUpDown.TabIndex = 5;
            // 
            // defaultLabel41
            // 
            this.defaultLabel41.ControlCode = null;
            this.defaultLabel41.Location = new System.Drawing.Point(337, 5);
            this.defaultLabel41.Name = "defaultLabel41";
            this.defaultLabel41.Size = new System.Drawing.Size(177, 20);
            this.defaultLabel41.TabIndex = 0;
            this.defaultLabel41.Values.Text = "Aktualnie nie pali od(w latach):";
            // 
            // habitSmokingTimeNumericUpDown
            // 
            this.habitSmokingTimeNumericUpDown.AlwaysActive = false;
            this.habitSmokingTimeNumericUpDown.Enabled = false;
            this.habitSmokingTimeNumericUpDown.IsRequired = false;
            this.habitSmokingTimeNumericUpDown.Location = new System.Drawing.Point(284, 3);
            this.habitSmokingTimeNumericUpDown.Name = "habitSmokingTimeNumericUpDown";
            this.habitSmokingTimeNumericUpDown.Size = new System.Drawing.Size(53, 24);
            this.habitSmokingTimeNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.habitSmokingTimeNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitSmokingTimeNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.habitSmokingTimeNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitSmokingTimeNumericUpDown.StateCommon.Border.Rounding = 2;
            this.habitSmokingTimeNumericUpDown.StateCommon.Border.Width = 1;
            this.habitSmokingTimeNumericUpDown.TabIndex = 3;
            // 
            // defaultLabel39
            // 
            this.defaultLabel39.ControlCode = null;
            this.defaultLabel39.Location = new System.Drawing.Point(145, 5);
            this.defaultLabel39.Name = "defaultLabel39";
            this.defaultLabel39.Size = new System.Drawing.Size(139, 20);
            this.defaultLabel39.TabIndex = 2;
            this.defaultLabel39.Values.Text = "Czas nałogu ( w latach):";
            // 
            // habitSkokeDailyNumericUpDown
            // 
            this.habitSkokeDailyNumericUpDown.AlwaysActive = false;
            this.habitSkokeDailyNumericUpDown.Enabled = false;
            this.habitSkokeDailyNumericUpDown.IsRequired = false;
            this.habitSkokeDailyNumericUpDown.Location = new System.Drawing.Point(92, 3);
            this.habitSkokeDailyNumericUpDown.Name = "habitSkokeDailyNumericUpDown";
            this.habitSkokeDailyNumericUpDown.Size = new System.Drawing.Size(53, 24);
            this.habitSkokeDailyNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.habitSkokeDailyNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitSkokeDailyNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.habitSkokeDailyNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.habitSkokeDailyNumericUpDown.StateCommon.Border.Rounding = 2;
            this.habitSkokeDailyNumericUpDown.StateCommon.Border.Width = 1;
            this.habitSkokeDailyNumericUpDown.TabIndex = 1;
            // 
            // defaultLabel25
            // 
            this.defaultLabel25.ControlCode = null;
            this.defaultLabel25.Location = new System.Drawing.Point(0, 5);
            this.defaultLabel25.Name = "defaultLabel25";
            this.defaultLabel25.Size = new System.Drawing.Size(92, 20);
            this.defaultLabel25.TabIndex = 0;
            this.defaultLabel25.Values.Text = "Sztuk dziennie:";
            // 
            // defaultLabel40
            // 
            this.defaultLabel40.ControlCode = null;
            this.defaultLabel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultLabel40.Location = new System.Drawing.Point(3, 483);
            this.defaultLabel40.Name = "defaultLabel40";
            this.defaultLabel40.Size = new System.Drawing.Size(144, 201);
            this.defaultLabel40.TabIndex = 12;
            this.defaultLabel40.Values.Text = "Inne";
            // 
            // PatientAddictions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel4);
            this.Name = "PatientAddictions";
            this.Size = new System.Drawing.Size(745, 687);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel15)).EndInit();
            this.defaultPanel15.ResumeLayout(false);
            this.defaultPanel15.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private renneMex.Controls.Controls.DefaultTextBox habitSmokeTextBox;
        private renneMex.Controls.Controls.DefaultCheckBox habitAlcoholCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox habitSmokingCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox habitDrugsCheckBox;
        private renneMex.Controls.Controls.DefaultCheckBox habitMedsCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox habitAlcoholTextBox;
        private renneMex.Controls.Controls.DefaultTextBox habitDrugsTextBox;
        private renneMex.Controls.Controls.DefaultTextBox habitMedsTextBox;
        private renneMex.Controls.Controls.DefaultTextBox habitOthersTextBox;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel15;
        private renneMex.Controls.Controls.DefaultNumericUpDown notSmokingNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel41;
        private renneMex.Controls.Controls.DefaultNumericUpDown habitSmokingTimeNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel39;
        private renneMex.Controls.Controls.DefaultNumericUpDown habitSkokeDailyNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel25;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel40;

    }
}
