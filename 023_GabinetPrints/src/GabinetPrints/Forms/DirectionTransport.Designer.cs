using System;
using System.Drawing;
using System.Windows.Forms;

namespace GabinetPrints.Forms
{
    partial class DirectionTransport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionTransport));
            this.position2RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.position1RadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.targetComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.DefaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.DefaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.DefaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.addIcdSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.toTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny2 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.whenTimePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.DefaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.whenDatePicker = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.DefaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.fromTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.DefaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.disLevelComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.DefaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.icdCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.addIcdCodeSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.DefaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.icdTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.DefaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.targetComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disLevelComboBox)).BeginInit();
            this.SuspendLayout();
            // 
            // position2RadioButton
            // 
            this.position2RadioButton.Location = new System.Drawing.Point(202, 217);
            this.position2RadioButton.Name = "position2RadioButton";
            this.position2RadioButton.Size = new System.Drawing.Size(59, 20);
            this.position2RadioButton.TabIndex = 7;
            this.position2RadioButton.Values.Text = "leżącej";
            // 
            // position1RadioButton
            // 
            this.position1RadioButton.Checked = true;
            this.position1RadioButton.Location = new System.Drawing.Point(123, 218);
            this.position1RadioButton.Name = "position1RadioButton";
            this.position1RadioButton.Size = new System.Drawing.Size(72, 20);
            this.position1RadioButton.TabIndex = 6;
            this.position1RadioButton.Values.Text = "siedzącej";
            // 
            // targetComboBox
            // 
            this.targetComboBox.AllowNull = false;
            this.targetComboBox.AllowTextEditing = false;
            this.targetComboBox.AlwaysActive = false;
            this.targetComboBox.ControlCode = null;
            this.targetComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.targetComboBox.DropDownWidth = 1048;
            this.targetComboBox.IsRequired = false;
            this.targetComboBox.Items.AddRange(new object[] {
            "konieczność podjęcia natychmiastowego leczenia w zakładzie opieki zdrowotnej",
            "potrzeba kontynuacji leczenia (kontynuacja leczenia w danym zakładzie lub w innym z" +
                "akładzie)",
            resources.GetString("targetComboBox.Items"),
            "inne wyżej nie wymienione"});
            this.targetComboBox.Location = new System.Drawing.Point(118, 284);
            this.targetComboBox.Name = "targetComboBox";
            this.targetComboBox.ShowClearButton = true;
            this.targetComboBox.Size = new System.Drawing.Size(558, 23);
            this.targetComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.targetComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.targetComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.targetComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.targetComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.targetComboBox.TabIndex = 9;
            this.targetComboBox.ToolTip = "";
            // 
            // DefaultLabel17
            // 
            this.DefaultLabel17.ControlCode = null;
            this.DefaultLabel17.Location = new System.Drawing.Point(14, 286);
            this.DefaultLabel17.Name = "DefaultLabel17";
            this.DefaultLabel17.Size = new System.Drawing.Size(86, 20);
            this.DefaultLabel17.TabIndex = 103;
            this.DefaultLabel17.Values.Text = "Cel przewozu:";
            // 
            // DefaultLabel16
            // 
            this.DefaultLabel16.ControlCode = null;
            this.DefaultLabel16.Location = new System.Drawing.Point(13, 243);
            this.DefaultLabel16.Name = "DefaultLabel16";
            this.DefaultLabel16.Size = new System.Drawing.Size(29, 20);
            this.DefaultLabel16.TabIndex = 101;
            this.DefaultLabel16.Values.Text = "Do:";
            // 
            // DefaultLabel15
            // 
            this.DefaultLabel15.ControlCode = null;
            this.DefaultLabel15.Location = new System.Drawing.Point(12, 217);
            this.DefaultLabel15.Name = "DefaultLabel15";
            this.DefaultLabel15.Size = new System.Drawing.Size(66, 20);
            this.DefaultLabel15.TabIndex = 100;
            this.DefaultLabel15.Values.Text = "W pozycji:";
            // 
            // addIcdSpecAny
            // 
            this.addIcdSpecAny.Text = "+";
            this.addIcdSpecAny.UniqueName = "2DC04FCDD07444872DC04FCDD0744487";
            this.addIcdSpecAny.Click += new System.EventHandler(this.addIcdSpecAny_Click);
            // 
            // toTextBox
            // 
            this.toTextBox.AlwaysActive = false;
            this.toTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny2});
            this.toTextBox.ControlCode = null;
            this.toTextBox.IsRequired = false;
            this.toTextBox.Location = new System.Drawing.Point(118, 242);
            this.toTextBox.MaxLength = 130;
            this.toTextBox.Multiline = true;
            this.toTextBox.Name = "toTextBox";
            this.toTextBox.Size = new System.Drawing.Size(558, 36);
            this.toTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.toTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.toTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.toTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.toTextBox.StateCommon.Border.Rounding = 2;
            this.toTextBox.StateCommon.Border.Width = 1;
            this.toTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.toTextBox.TabIndex = 8;
            this.toTextBox.ToolTip = "";
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.Text = "+";
            this.buttonSpecAny2.UniqueName = "52DB5B75637141BE6A8929FBC8264E22";
            this.buttonSpecAny2.Click += new System.EventHandler(this.buttonSpecAny2_Click);
            // 
            // whenTimePicker
            // 
            this.whenTimePicker.AlwaysActive = false;
            this.whenTimePicker.CalendarTodayDate = new System.DateTime(2011, 5, 10, 13, 55, 33, 168);
            this.whenTimePicker.CalendarTodayText = "Dzisiaj:";
            this.whenTimePicker.ControlCode = null;
            this.whenTimePicker.CustomFormat = "HH:mm";
            this.whenTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.whenTimePicker.IsRequired = false;
            this.whenTimePicker.Location = new System.Drawing.Point(381, 190);
            this.whenTimePicker.Name = "whenTimePicker";
            this.whenTimePicker.ShowUpDown = true;
            this.whenTimePicker.Size = new System.Drawing.Size(71, 23);
            this.whenTimePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.whenTimePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.whenTimePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.whenTimePicker.StateCommon.Border.Rounding = 2;
            this.whenTimePicker.StateCommon.Border.Width = 1;
            this.whenTimePicker.TabIndex = 5;
            this.whenTimePicker.ValueNullable = new System.DateTime(2011, 5, 10, 13, 55, 33, 168);
            // 
            // DefaultLabel14
            // 
            this.DefaultLabel14.ControlCode = null;
            this.DefaultLabel14.Location = new System.Drawing.Point(307, 190);
            this.DefaultLabel14.Name = "DefaultLabel14";
            this.DefaultLabel14.Size = new System.Drawing.Size(68, 20);
            this.DefaultLabel14.TabIndex = 98;
            this.DefaultLabel14.Values.Text = "o godzinie";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.position2RadioButton);
            this.defaultPanel1.Controls.Add(this.position1RadioButton);
            this.defaultPanel1.Controls.Add(this.targetComboBox);
            this.defaultPanel1.Controls.Add(this.DefaultLabel17);
            this.defaultPanel1.Controls.Add(this.toTextBox);
            this.defaultPanel1.Controls.Add(this.DefaultLabel16);
            this.defaultPanel1.Controls.Add(this.DefaultLabel15);
            this.defaultPanel1.Controls.Add(this.whenTimePicker);
            this.defaultPanel1.Controls.Add(this.DefaultLabel14);
            this.defaultPanel1.Controls.Add(this.whenDatePicker);
            this.defaultPanel1.Controls.Add(this.DefaultLabel13);
            this.defaultPanel1.Controls.Add(this.fromTextBox);
            this.defaultPanel1.Controls.Add(this.DefaultLabel11);
            this.defaultPanel1.Controls.Add(this.disLevelComboBox);
            this.defaultPanel1.Controls.Add(this.DefaultLabel10);
            this.defaultPanel1.Controls.Add(this.icdCodeTextBox);
            this.defaultPanel1.Controls.Add(this.DefaultLabel8);
            this.defaultPanel1.Controls.Add(this.icdTextBox);
            this.defaultPanel1.Controls.Add(this.DefaultLabel9);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(694, 503);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 1;
            // 
            // whenDatePicker
            // 
            this.whenDatePicker.AlwaysActive = false;
            this.whenDatePicker.CalendarTodayDate = new System.DateTime(2011, 5, 10, 13, 55, 33, 184);
            this.whenDatePicker.CalendarTodayText = "Dzisiaj:";
            this.whenDatePicker.ControlCode = null;
            this.whenDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.whenDatePicker.IsRequired = false;
            this.whenDatePicker.Location = new System.Drawing.Point(119, 189);
            this.whenDatePicker.Name = "whenDatePicker";
            this.whenDatePicker.Size = new System.Drawing.Size(181, 23);
            this.whenDatePicker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.whenDatePicker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.whenDatePicker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.whenDatePicker.StateCommon.Border.Rounding = 2;
            this.whenDatePicker.StateCommon.Border.Width = 1;
            this.whenDatePicker.TabIndex = 4;
            this.whenDatePicker.ValueNullable = new System.DateTime(2011, 5, 10, 13, 55, 33, 184);
            // 
            // DefaultLabel13
            // 
            this.DefaultLabel13.ControlCode = null;
            this.DefaultLabel13.Location = new System.Drawing.Point(12, 190);
            this.DefaultLabel13.Name = "DefaultLabel13";
            this.DefaultLabel13.Size = new System.Drawing.Size(52, 20);
            this.DefaultLabel13.TabIndex = 96;
            this.DefaultLabel13.Values.Text = "W dniu:";
            // 
            // fromTextBox
            // 
            this.fromTextBox.AlwaysActive = false;
            this.fromTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.fromTextBox.ControlCode = null;
            this.fromTextBox.IsRequired = false;
            this.fromTextBox.Location = new System.Drawing.Point(118, 144);
            this.fromTextBox.MaxLength = 130;
            this.fromTextBox.Multiline = true;
            this.fromTextBox.Name = "fromTextBox";
            this.fromTextBox.Size = new System.Drawing.Size(558, 39);
            this.fromTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.fromTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fromTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.fromTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.fromTextBox.StateCommon.Border.Rounding = 2;
            this.fromTextBox.StateCommon.Border.Width = 1;
            this.fromTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.fromTextBox.TabIndex = 3;
            this.fromTextBox.ToolTip = "";
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "+";
            this.buttonSpecAny1.UniqueName = "CC7E0D93516246AE24A798C0E00F982F";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // DefaultLabel11
            // 
            this.DefaultLabel11.ControlCode = null;
            this.DefaultLabel11.Location = new System.Drawing.Point(13, 144);
            this.DefaultLabel11.Name = "DefaultLabel11";
            this.DefaultLabel11.Size = new System.Drawing.Size(20, 20);
            this.DefaultLabel11.TabIndex = 94;
            this.DefaultLabel11.Values.Text = "Z:";
            // 
            // disLevelComboBox
            // 
            this.disLevelComboBox.AllowNull = false;
            this.disLevelComboBox.AllowTextEditing = false;
            this.disLevelComboBox.AlwaysActive = false;
            this.disLevelComboBox.ControlCode = null;
            this.disLevelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.disLevelComboBox.DropDownWidth = 280;
            this.disLevelComboBox.IsRequired = false;
            this.disLevelComboBox.Items.AddRange(new object[] {
            "I stopień niesprawności",
            "II stopień niesprawności"});
            this.disLevelComboBox.Location = new System.Drawing.Point(118, 111);
            this.disLevelComboBox.Name = "disLevelComboBox";
            this.disLevelComboBox.ShowClearButton = true;
            this.disLevelComboBox.Size = new System.Drawing.Size(280, 23);
            this.disLevelComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.disLevelComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.disLevelComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.disLevelComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.disLevelComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.disLevelComboBox.TabIndex = 2;
            this.disLevelComboBox.ToolTip = "";
            // 
            // DefaultLabel10
            // 
            this.DefaultLabel10.ControlCode = null;
            this.DefaultLabel10.Location = new System.Drawing.Point(13, 113);
            this.DefaultLabel10.Name = "DefaultLabel10";
            this.DefaultLabel10.Size = new System.Drawing.Size(107, 20);
            this.DefaultLabel10.TabIndex = 92;
            this.DefaultLabel10.Values.Text = "St. niesprawności:";
            // 
            // icdCodeTextBox
            // 
            this.icdCodeTextBox.AlwaysActive = false;
            this.icdCodeTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addIcdCodeSpecAny});
            this.icdCodeTextBox.ControlCode = null;
            this.icdCodeTextBox.IsRequired = false;
            this.icdCodeTextBox.Location = new System.Drawing.Point(118, 75);
            this.icdCodeTextBox.MaxLength = 30;
            this.icdCodeTextBox.Name = "icdCodeTextBox";
            this.icdCodeTextBox.Size = new System.Drawing.Size(280, 28);
            this.icdCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.icdCodeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.icdCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.icdCodeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.icdCodeTextBox.StateCommon.Border.Rounding = 2;
            this.icdCodeTextBox.StateCommon.Border.Width = 1;
            this.icdCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.icdCodeTextBox.TabIndex = 1;
            this.icdCodeTextBox.ToolTip = "";
            // 
            // addIcdCodeSpecAny
            // 
            this.addIcdCodeSpecAny.Text = "+";
            this.addIcdCodeSpecAny.UniqueName = "F0169DDD4840478EF0169DDD4840478E";
            // 
            // DefaultLabel8
            // 
            this.DefaultLabel8.ControlCode = null;
            this.DefaultLabel8.Location = new System.Drawing.Point(14, 77);
            this.DefaultLabel8.Name = "DefaultLabel8";
            this.DefaultLabel8.Size = new System.Drawing.Size(90, 20);
            this.DefaultLabel8.TabIndex = 90;
            this.DefaultLabel8.Values.Text = "Kod(y) ICD-10:";
            // 
            // icdTextBox
            // 
            this.icdTextBox.AlwaysActive = false;
            this.icdTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addIcdSpecAny});
            this.icdTextBox.ControlCode = null;
            this.icdTextBox.IsRequired = false;
            this.icdTextBox.Location = new System.Drawing.Point(118, 14);
            this.icdTextBox.MaxLength = 222;
            this.icdTextBox.Multiline = true;
            this.icdTextBox.Name = "icdTextBox";
            this.icdTextBox.Size = new System.Drawing.Size(558, 55);
            this.icdTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.icdTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.icdTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.icdTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.icdTextBox.StateCommon.Border.Rounding = 2;
            this.icdTextBox.StateCommon.Border.Width = 1;
            this.icdTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.icdTextBox.TabIndex = 0;
            this.icdTextBox.ToolTip = "";
            // 
            // DefaultLabel9
            // 
            this.DefaultLabel9.ControlCode = null;
            this.DefaultLabel9.Location = new System.Drawing.Point(13, 14);
            this.DefaultLabel9.Name = "DefaultLabel9";
            this.DefaultLabel9.Size = new System.Drawing.Size(83, 20);
            this.DefaultLabel9.TabIndex = 88;
            this.DefaultLabel9.Values.Text = "Rozpoznanie:";
            // 
            // DirectionTransport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "DirectionTransport";
            this.Size = new System.Drawing.Size(694, 503);
            ((System.ComponentModel.ISupportInitialize)(this.targetComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.disLevelComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultRadioButton position2RadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton position1RadioButton;
        private renneMex.Controls.Controls.DefaultComboBox targetComboBox;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel17;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel16;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel15;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addIcdSpecAny;
        private renneMex.Controls.Controls.DefaultTextBox toTextBox;
        private renneMex.Controls.Controls.DefaultDateTimePicker whenTimePicker;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel14;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultDateTimePicker whenDatePicker;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel13;
        private renneMex.Controls.Controls.DefaultTextBox fromTextBox;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel11;
        private renneMex.Controls.Controls.DefaultComboBox disLevelComboBox;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel10;
        private renneMex.Controls.Controls.DefaultTextBox icdCodeTextBox;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addIcdCodeSpecAny;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel8;
        private renneMex.Controls.Controls.DefaultTextBox icdTextBox;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel9;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;

    }
}
