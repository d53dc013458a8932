using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;

namespace GabinetPrints.Forms
{
    public partial class SanInfectMainContolVer3
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SanInfectMainContolVer3));
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton1 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.stringAutoCOmplete1 = new renneMex.Controls.Controls.StringAutoCOmplete();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultRadioButton3 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton4 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.icdCodeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny2 = new global::ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultTextBox2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            this.stringAutoCOmplete2 = new renneMex.Controls.Controls.StringAutoCOmplete();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.icdTextTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.buttonSpecAny1 = new global::ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel4 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultComboBoxCheckList1 = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbBaseOther = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel5 = new renneMex.Controls.Controls.DefaultPanel();
            this.appliesVaccinationCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.vaccinatedPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton5 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton6 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultPanel7 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton9 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton10 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel6 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultRadioButton7 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultRadioButton8 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel8 = new renneMex.Controls.Controls.DefaultPanel();
            this.InfectionRadioButtonFalse = new renneMex.Controls.Controls.DefaultRadioButton();
            this.InfectionRadioButtonTrue = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbHospital = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultPanel9 = new renneMex.Controls.Controls.DefaultPanel();
            this.ForeignCountryRadioButtonFalse = new renneMex.Controls.Controls.DefaultRadioButton();
            this.ForeignCountryRadioButtonTrue = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel23 = new renneMex.Controls.Controls.DefaultLabel();
            this.ForeignCountryTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTextBox6 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbVaccination = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultDateTimePicker1 = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultTooltipButton1 = new renneMex.Controls.Controls.DefaultTooltipButton();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stringAutoCOmplete1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stringAutoCOmplete2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).BeginInit();
            this.defaultPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBoxCheckList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).BeginInit();
            this.defaultPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vaccinatedPanel)).BeginInit();
            this.vaccinatedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).BeginInit();
            this.defaultPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).BeginInit();
            this.defaultPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).BeginInit();
            this.defaultPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel9)).BeginInit();
            this.defaultPanel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultRadioButton1);
            this.defaultPanel1.Controls.Add(this.defaultRadioButton2);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Location = new System.Drawing.Point(3, 3);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel1.Size = new System.Drawing.Size(638, 24);
            this.defaultPanel1.TabIndex = 0;
            // 
            // defaultRadioButton1
            // 
            this.defaultRadioButton1.Location = new System.Drawing.Point(347, 2);
            this.defaultRadioButton1.Name = "defaultRadioButton1";
            this.defaultRadioButton1.Size = new System.Drawing.Size(165, 20);
            this.defaultRadioButton1.TabIndex = 1;
            this.defaultRadioButton1.Values.Text = "podejrzenia zachorowania";
            // 
            // defaultRadioButton2
            // 
            this.defaultRadioButton2.Checked = true;
            this.defaultRadioButton2.Location = new System.Drawing.Point(206, 2);
            this.defaultRadioButton2.Name = "defaultRadioButton2";
            this.defaultRadioButton2.Size = new System.Drawing.Size(97, 20);
            this.defaultRadioButton2.TabIndex = 0;
            this.defaultRadioButton2.Values.Text = "zachorowania";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(72, 20);
            this.defaultLabel1.TabIndex = 2;
            this.defaultLabel1.Values.Text = "Zgłoszenie:";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.stringAutoCOmplete1);
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Controls.Add(this.defaultRadioButton3);
            this.defaultPanel2.Controls.Add(this.defaultRadioButton4);
            this.defaultPanel2.Controls.Add(this.defaultLabel3);
            this.defaultPanel2.Location = new System.Drawing.Point(3, 26);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel2.Size = new System.Drawing.Size(638, 24);
            this.defaultPanel2.TabIndex = 4;
            // 
            // stringAutoCOmplete1
            // 
            this.stringAutoCOmplete1.AllowNull = true;
            this.stringAutoCOmplete1.AllowTextEditing = true;
            this.stringAutoCOmplete1.AlwaysActive = false;
            this.stringAutoCOmplete1.ControlCode = null;
            this.stringAutoCOmplete1.Data = null;
            this.stringAutoCOmplete1.DropDownWidth = 220;
            this.stringAutoCOmplete1.IsRequired = false;
            this.stringAutoCOmplete1.Location = new System.Drawing.Point(462, 0);
            this.stringAutoCOmplete1.MaxLength = 40;
            this.stringAutoCOmplete1.Name = "stringAutoCOmplete1";
            this.stringAutoCOmplete1.Searchedtext = "";
            this.stringAutoCOmplete1.ShowClearButton = true;
            this.stringAutoCOmplete1.Size = new System.Drawing.Size(176, 23);
            this.stringAutoCOmplete1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.stringAutoCOmplete1.StateActive.ComboBox.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.stringAutoCOmplete1.StateCommon.ComboBox.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.stringAutoCOmplete1.StateCommon.ComboBox.Border.Rounding = 2;
            this.stringAutoCOmplete1.StateCommon.ComboBox.Border.Width = 1;
            this.stringAutoCOmplete1.TabIndex = 4;
            this.stringAutoCOmplete1.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(434, 1);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(22, 20);
            this.defaultLabel2.TabIndex = 3;
            this.defaultLabel2.Values.Text = "w:";
            // 
            // defaultRadioButton3
            // 
            this.defaultRadioButton3.Location = new System.Drawing.Point(346, 2);
            this.defaultRadioButton3.Name = "defaultRadioButton3";
            this.defaultRadioButton3.Size = new System.Drawing.Size(76, 20);
            this.defaultRadioButton3.TabIndex = 1;
            this.defaultRadioButton3.Values.Text = "Graniczny";
            // 
            // defaultRadioButton4
            // 
            this.defaultRadioButton4.Checked = true;
            this.defaultRadioButton4.Location = new System.Drawing.Point(206, 2);
            this.defaultRadioButton4.Name = "defaultRadioButton4";
            this.defaultRadioButton4.Size = new System.Drawing.Size(81, 20);
            this.defaultRadioButton4.TabIndex = 0;
            this.defaultRadioButton4.Values.Text = "Powiatowy";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(129, 20);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Inspektorat Sanitarny:";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.icdCodeTextBox);
            this.defaultPanel3.Controls.Add(this.defaultTextBox2);
            this.defaultPanel3.Controls.Add(this.defaultLabel22);
            this.defaultPanel3.Controls.Add(this.stringAutoCOmplete2);
            this.defaultPanel3.Controls.Add(this.defaultLabel4);
            this.defaultPanel3.Controls.Add(this.defaultLabel18);
            this.defaultPanel3.Controls.Add(this.icdTextTextBox);
            this.defaultPanel3.Controls.Add(this.defaultLabel5);
            this.defaultPanel3.Location = new System.Drawing.Point(3, 49);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel3.Size = new System.Drawing.Size(638, 135);
            this.defaultPanel3.TabIndex = 5;
            // 
            // icdCodeTextBox
            // 
            this.icdCodeTextBox.AlwaysActive = false;
            this.icdCodeTextBox.ButtonSpecs.AddRange(new global::ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny2});
            this.icdCodeTextBox.ControlCode = null;
            this.icdCodeTextBox.IsRequired = false;
            this.icdCodeTextBox.Location = new System.Drawing.Point(206, 41);
            this.icdCodeTextBox.MaxLength = 4;
            this.icdCodeTextBox.Name = "icdCodeTextBox";
            this.icdCodeTextBox.Size = new System.Drawing.Size(54, 28);
            this.icdCodeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.icdCodeTextBox.StateActive.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdCodeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.icdCodeTextBox.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdCodeTextBox.StateCommon.Border.Rounding = 2;
            this.icdCodeTextBox.StateCommon.Border.Width = 1;
            this.icdCodeTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.icdCodeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.icdCodeTextBox.TabIndex = 1;
            this.icdCodeTextBox.ToolTip = "";
            this.icdCodeTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.icdCodeTextBox.WatermarkText = null;
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.Text = "+";
            this.buttonSpecAny2.UniqueName = "C3DCF6A5889941EEF5A13E32BBF82B45";
            this.buttonSpecAny2.Click += new System.EventHandler(this.buttonSpecAny2_Click);
            // 
            // defaultTextBox2
            // 
            this.defaultTextBox2.AlwaysActive = false;
            this.defaultTextBox2.ControlCode = null;
            this.defaultTextBox2.IsRequired = false;
            this.defaultTextBox2.Location = new System.Drawing.Point(206, 97);
            this.defaultTextBox2.MaxLength = 45;
            this.defaultTextBox2.Name = "defaultTextBox2";
            this.defaultTextBox2.Size = new System.Drawing.Size(268, 22);
            this.defaultTextBox2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox2.StateActive.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox2.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox2.StateCommon.Border.Rounding = 2;
            this.defaultTextBox2.StateCommon.Border.Width = 1;
            this.defaultTextBox2.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.defaultTextBox2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox2.TabIndex = 3;
            this.defaultTextBox2.ToolTip = "";
            this.defaultTextBox2.WatermarkColor = System.Drawing.Color.Silver;
            this.defaultTextBox2.WatermarkText = null;
            // 
            // defaultLabel22
            // 
            this.defaultLabel22.ControlCode = null;
            this.defaultLabel22.Location = new System.Drawing.Point(3, 75);
            this.defaultLabel22.Name = "defaultLabel22";
            this.defaultLabel22.Size = new System.Drawing.Size(90, 20);
            this.defaultLabel22.TabIndex = 10;
            this.defaultLabel22.Values.Text = "Obywatelstwo:";
            // 
            // stringAutoCOmplete2
            // 
            this.stringAutoCOmplete2.AllowNull = true;
            this.stringAutoCOmplete2.AllowTextEditing = true;
            this.stringAutoCOmplete2.AlwaysActive = false;
            this.stringAutoCOmplete2.ControlCode = null;
            this.stringAutoCOmplete2.Data = null;
            this.stringAutoCOmplete2.DropDownWidth = 220;
            this.stringAutoCOmplete2.IsRequired = false;
            this.stringAutoCOmplete2.Location = new System.Drawing.Point(206, 72);
            this.stringAutoCOmplete2.Name = "stringAutoCOmplete2";
            this.stringAutoCOmplete2.Searchedtext = "polskie";
            this.stringAutoCOmplete2.ShowClearButton = true;
            this.stringAutoCOmplete2.Size = new System.Drawing.Size(223, 23);
            this.stringAutoCOmplete2.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.stringAutoCOmplete2.StateActive.ComboBox.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.stringAutoCOmplete2.StateCommon.ComboBox.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.stringAutoCOmplete2.StateCommon.ComboBox.Border.Rounding = 2;
            this.stringAutoCOmplete2.StateCommon.ComboBox.Border.Width = 1;
            this.stringAutoCOmplete2.TabIndex = 2;
            this.stringAutoCOmplete2.Text = "polskie";
            this.stringAutoCOmplete2.ToolTip = "";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(3, 43);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(76, 20);
            this.defaultLabel4.TabIndex = 5;
            this.defaultLabel4.Values.Text = "Kod ICD-10:";
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.Location = new System.Drawing.Point(0, 98);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(205, 20);
            this.defaultLabel18.TabIndex = 8;
            this.defaultLabel18.Values.Text = "Inny krajowy numer identyfikacyjny:";
            // 
            // icdTextTextBox
            // 
            this.icdTextTextBox.AlwaysActive = false;
            this.icdTextTextBox.ButtonSpecs.AddRange(new global::ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.icdTextTextBox.ControlCode = null;
            this.icdTextTextBox.IsRequired = false;
            this.icdTextTextBox.Location = new System.Drawing.Point(206, 2);
            this.icdTextTextBox.MaxLength = 155;
            this.icdTextTextBox.Multiline = true;
            this.icdTextTextBox.Name = "icdTextTextBox";
            this.icdTextTextBox.Size = new System.Drawing.Size(432, 38);
            this.icdTextTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.icdTextTextBox.StateActive.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdTextTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.icdTextTextBox.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.icdTextTextBox.StateCommon.Border.Rounding = 2;
            this.icdTextTextBox.StateCommon.Border.Width = 1;
            this.icdTextTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.icdTextTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.icdTextTextBox.TabIndex = 0;
            this.icdTextTextBox.ToolTip = "";
            this.icdTextTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.icdTextTextBox.WatermarkText = null;
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "+";
            this.buttonSpecAny1.UniqueName = "01AFFDB6C5BA4D3E548B771E135E7040";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(3, 0);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(83, 20);
            this.defaultLabel5.TabIndex = 2;
            this.defaultLabel5.Values.Text = "Rozpoznanie:";
            // 
            // defaultPanel4
            // 
            this.defaultPanel4.Controls.Add(this.defaultComboBoxCheckList1);
            this.defaultPanel4.Controls.Add(this.defaultLabel9);
            this.defaultPanel4.Controls.Add(this.defaultLabel8);
            this.defaultPanel4.Controls.Add(this.tbBaseOther);
            this.defaultPanel4.Controls.Add(this.defaultLabel6);
            this.defaultPanel4.Controls.Add(this.defaultLabel7);
            this.defaultPanel4.Location = new System.Drawing.Point(3, 170);
            this.defaultPanel4.Name = "defaultPanel4";
            this.defaultPanel4.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel4.Size = new System.Drawing.Size(638, 85);
            this.defaultPanel4.TabIndex = 6;
            // 
            // defaultComboBoxCheckList1
            // 
            this.defaultComboBoxCheckList1.AllowNull = true;
            this.defaultComboBoxCheckList1.AllowTextEditing = false;
            this.defaultComboBoxCheckList1.AlwaysActive = false;
            this.defaultComboBoxCheckList1.ControlCode = null;
            this.defaultComboBoxCheckList1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.defaultComboBoxCheckList1.DropDownWidth = 380;
            this.defaultComboBoxCheckList1.IsRequired = false;
            this.defaultComboBoxCheckList1.Items.AddRange(new object[] {
            "badania mikrobiologiczno - serologiczne",
            "objawy kliniczne",
            "inne badania labolatoryjne",
            "przesłanki epidemiologiczne",
            "inne"});
            this.defaultComboBoxCheckList1.Location = new System.Drawing.Point(206, 4);
            this.defaultComboBoxCheckList1.Name = "defaultComboBoxCheckList1";
            this.defaultComboBoxCheckList1.ShowClearButton = false;
            this.defaultComboBoxCheckList1.Size = new System.Drawing.Size(432, 23);
            this.defaultComboBoxCheckList1.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultComboBoxCheckList1.StateActive.ComboBox.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultComboBoxCheckList1.StateCommon.ComboBox.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultComboBoxCheckList1.StateCommon.ComboBox.Border.Rounding = 2;
            this.defaultComboBoxCheckList1.StateCommon.ComboBox.Border.Width = 1;
            this.defaultComboBoxCheckList1.TabIndex = 0;
            this.defaultComboBoxCheckList1.ToolTip = "";
            this.defaultComboBoxCheckList1.SelectedIndexChanged += new System.EventHandler(this.defaultComboBoxCheckList1_SelectedIndexChanged);
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(3, 55);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel9.TabIndex = 9;
            this.defaultLabel9.Values.Text = "/podejrzenia";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(3, 20);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel8.TabIndex = 7;
            this.defaultLabel8.Values.Text = "/podejrzenia";
            // 
            // tbBaseOther
            // 
            this.tbBaseOther.AlwaysActive = false;
            this.tbBaseOther.ControlCode = null;
            this.tbBaseOther.Enabled = false;
            this.tbBaseOther.IsRequired = false;
            this.tbBaseOther.Location = new System.Drawing.Point(206, 37);
            this.tbBaseOther.MaxLength = 45;
            this.tbBaseOther.Name = "tbBaseOther";
            this.tbBaseOther.Size = new System.Drawing.Size(268, 22);
            this.tbBaseOther.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbBaseOther.StateActive.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbBaseOther.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbBaseOther.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbBaseOther.StateCommon.Border.Rounding = 2;
            this.tbBaseOther.StateCommon.Border.Width = 1;
            this.tbBaseOther.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbBaseOther.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbBaseOther.TabIndex = 1;
            this.tbBaseOther.ToolTip = "";
            this.tbBaseOther.WatermarkColor = System.Drawing.Color.Silver;
            this.tbBaseOther.WatermarkText = null;
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(3, 39);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(104, 20);
            this.defaultLabel6.TabIndex = 5;
            this.defaultLabel6.Values.Text = "inne rozpoznanie";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(133, 20);
            this.defaultLabel7.TabIndex = 2;
            this.defaultLabel7.Values.Text = "Podstawa rozpoznania";
            // 
            // defaultPanel5
            // 
            this.defaultPanel5.Controls.Add(this.appliesVaccinationCheckBox);
            this.defaultPanel5.Controls.Add(this.vaccinatedPanel);
            this.defaultPanel5.Controls.Add(this.defaultPanel7);
            this.defaultPanel5.Controls.Add(this.defaultPanel6);
            this.defaultPanel5.Controls.Add(this.defaultLabel19);
            this.defaultPanel5.Controls.Add(this.defaultPanel8);
            this.defaultPanel5.Controls.Add(this.tbHospital);
            this.defaultPanel5.Controls.Add(this.defaultPanel9);
            this.defaultPanel5.Controls.Add(this.defaultLabel16);
            this.defaultPanel5.Controls.Add(this.defaultLabel17);
            this.defaultPanel5.Controls.Add(this.defaultTextBox6);
            this.defaultPanel5.Controls.Add(this.defaultLabel14);
            this.defaultPanel5.Controls.Add(this.defaultLabel10);
            this.defaultPanel5.Controls.Add(this.tbVaccination);
            this.defaultPanel5.Controls.Add(this.defaultDateTimePicker1);
            this.defaultPanel5.Controls.Add(this.defaultLabel11);
            this.defaultPanel5.Controls.Add(this.defaultLabel13);
            this.defaultPanel5.Controls.Add(this.defaultLabel12);
            this.defaultPanel5.Location = new System.Drawing.Point(3, 247);
            this.defaultPanel5.Name = "defaultPanel5";
            this.defaultPanel5.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel5.Size = new System.Drawing.Size(638, 337);
            this.defaultPanel5.TabIndex = 7;
            // 
            // appliesVaccinationCheckBox
            // 
            this.appliesVaccinationCheckBox.Location = new System.Drawing.Point(206, 33);
            this.appliesVaccinationCheckBox.Name = "appliesVaccinationCheckBox";
            this.appliesVaccinationCheckBox.Size = new System.Drawing.Size(86, 20);
            this.appliesVaccinationCheckBox.TabIndex = 1;
            this.appliesVaccinationCheckBox.Values.Text = "czy dotyczy";
            this.appliesVaccinationCheckBox.CheckedChanged += new System.EventHandler(this.appliesVaccinationCheckBox_CheckedChanged_1);
            // 
            // vaccinatedPanel
            // 
            this.vaccinatedPanel.Controls.Add(this.defaultRadioButton5);
            this.vaccinatedPanel.Controls.Add(this.defaultRadioButton6);
            this.vaccinatedPanel.Enabled = false;
            this.vaccinatedPanel.Location = new System.Drawing.Point(298, 33);
            this.vaccinatedPanel.Name = "vaccinatedPanel";
            this.vaccinatedPanel.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.vaccinatedPanel.Size = new System.Drawing.Size(239, 24);
            this.vaccinatedPanel.TabIndex = 2;
            // 
            // defaultRadioButton5
            // 
            this.defaultRadioButton5.Checked = true;
            this.defaultRadioButton5.Location = new System.Drawing.Point(167, 1);
            this.defaultRadioButton5.Name = "defaultRadioButton5";
            this.defaultRadioButton5.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton5.TabIndex = 1;
            this.defaultRadioButton5.Values.Text = "nie";
            // 
            // defaultRadioButton6
            // 
            this.defaultRadioButton6.Location = new System.Drawing.Point(26, 1);
            this.defaultRadioButton6.Name = "defaultRadioButton6";
            this.defaultRadioButton6.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton6.TabIndex = 0;
            this.defaultRadioButton6.Values.Text = "tak";
            this.defaultRadioButton6.CheckedChanged += new System.EventHandler(this.defaultRadioButton6_CheckedChanged);
            // 
            // defaultPanel7
            // 
            this.defaultPanel7.Controls.Add(this.defaultRadioButton9);
            this.defaultPanel7.Controls.Add(this.defaultRadioButton10);
            this.defaultPanel7.Controls.Add(this.defaultLabel20);
            this.defaultPanel7.Location = new System.Drawing.Point(0, 147);
            this.defaultPanel7.Name = "defaultPanel7";
            this.defaultPanel7.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel7.Size = new System.Drawing.Size(638, 24);
            this.defaultPanel7.TabIndex = 25;
            // 
            // defaultRadioButton9
            // 
            this.defaultRadioButton9.Checked = true;
            this.defaultRadioButton9.Location = new System.Drawing.Point(346, 2);
            this.defaultRadioButton9.Name = "defaultRadioButton9";
            this.defaultRadioButton9.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton9.TabIndex = 1;
            this.defaultRadioButton9.Values.Text = "nie";
            // 
            // defaultRadioButton10
            // 
            this.defaultRadioButton10.Location = new System.Drawing.Point(206, 2);
            this.defaultRadioButton10.Name = "defaultRadioButton10";
            this.defaultRadioButton10.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton10.TabIndex = 0;
            this.defaultRadioButton10.Values.Text = "tak";
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.ControlCode = null;
            this.defaultLabel20.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(195, 20);
            this.defaultLabel20.TabIndex = 2;
            this.defaultLabel20.Values.Text = "Pozostaje w leczneniu ambulator.:";
            // 
            // defaultPanel6
            // 
            this.defaultPanel6.Controls.Add(this.defaultRadioButton7);
            this.defaultPanel6.Controls.Add(this.defaultRadioButton8);
            this.defaultPanel6.Controls.Add(this.defaultLabel21);
            this.defaultPanel6.Location = new System.Drawing.Point(0, 172);
            this.defaultPanel6.Name = "defaultPanel6";
            this.defaultPanel6.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel6.Size = new System.Drawing.Size(638, 24);
            this.defaultPanel6.TabIndex = 24;
            // 
            // defaultRadioButton7
            // 
            this.defaultRadioButton7.Checked = true;
            this.defaultRadioButton7.Location = new System.Drawing.Point(346, 2);
            this.defaultRadioButton7.Name = "defaultRadioButton7";
            this.defaultRadioButton7.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton7.TabIndex = 1;
            this.defaultRadioButton7.Values.Text = "nie";
            // 
            // defaultRadioButton8
            // 
            this.defaultRadioButton8.Location = new System.Drawing.Point(206, 2);
            this.defaultRadioButton8.Name = "defaultRadioButton8";
            this.defaultRadioButton8.Size = new System.Drawing.Size(39, 20);
            this.defaultRadioButton8.TabIndex = 0;
            this.defaultRadioButton8.Values.Text = "tak";
            this.defaultRadioButton8.CheckedChanged += new System.EventHandler(this.defaultRadioButton8_CheckedChanged);
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.ControlCode = null;
            this.defaultLabel21.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new System.Drawing.Size(138, 20);
            this.defaultLabel21.TabIndex = 2;
            this.defaultLabel21.Values.Text = "Skierowano do szpitala:";
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(3, 198);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(133, 20);
            this.defaultLabel19.TabIndex = 22;
            this.defaultLabel19.Values.Text = "Nazwa i adres szpitala:";
            // 
            // defaultPanel8
            // 
            this.defaultPanel8.Controls.Add(this.InfectionRadioButtonFalse);
            this.defaultPanel8.Controls.Add(this.InfectionRadioButtonTrue);
            this.defaultPanel8.Controls.Add(this.defaultLabel15);
            this.defaultPanel8.Location = new System.Drawing.Point(0, 237);
            this.defaultPanel8.Name = "defaultPanel8";
            this.defaultPanel8.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel8.Size = new System.Drawing.Size(638, 24);
            this.defaultPanel8.TabIndex = 25;
            // 
            // InfectionRadioButtonFalse
            // 
            this.InfectionRadioButtonFalse.Checked = true;
            this.InfectionRadioButtonFalse.Location = new System.Drawing.Point(346, 2);
            this.InfectionRadioButtonFalse.Name = "InfectionRadioButtonFalse";
            this.InfectionRadioButtonFalse.Size = new System.Drawing.Size(39, 20);
            this.InfectionRadioButtonFalse.TabIndex = 1;
            this.InfectionRadioButtonFalse.Values.Text = "nie";
            // 
            // InfectionRadioButtonTrue
            // 
            this.InfectionRadioButtonTrue.Location = new System.Drawing.Point(206, 2);
            this.InfectionRadioButtonTrue.Name = "InfectionRadioButtonTrue";
            this.InfectionRadioButtonTrue.Size = new System.Drawing.Size(39, 20);
            this.InfectionRadioButtonTrue.TabIndex = 0;
            this.InfectionRadioButtonTrue.Values.Text = "tak";
            // 
            // defaultLabel15
            // 
            this.defaultLabel15.ControlCode = null;
            this.defaultLabel15.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel15.Name = "defaultLabel15";
            this.defaultLabel15.Size = new System.Drawing.Size(119, 20);
            this.defaultLabel15.TabIndex = 2;
            this.defaultLabel15.Values.Text = "Zakażenia szpitalne:";
            // 
            // tbHospital
            // 
            this.tbHospital.AlwaysActive = false;
            this.tbHospital.ControlCode = null;
            this.tbHospital.Enabled = false;
            this.tbHospital.IsRequired = false;
            this.tbHospital.Location = new System.Drawing.Point(206, 196);
            this.tbHospital.MaxLength = 150;
            this.tbHospital.Multiline = true;
            this.tbHospital.Name = "tbHospital";
            this.tbHospital.Size = new System.Drawing.Size(432, 39);
            this.tbHospital.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbHospital.StateActive.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbHospital.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbHospital.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbHospital.StateCommon.Border.Rounding = 2;
            this.tbHospital.StateCommon.Border.Width = 1;
            this.tbHospital.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbHospital.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbHospital.TabIndex = 5;
            this.tbHospital.ToolTip = "";
            this.tbHospital.WatermarkColor = System.Drawing.Color.Silver;
            this.tbHospital.WatermarkText = null;
            // 
            // defaultPanel9
            // 
            this.defaultPanel9.Controls.Add(this.ForeignCountryRadioButtonFalse);
            this.defaultPanel9.Controls.Add(this.ForeignCountryRadioButtonTrue);
            this.defaultPanel9.Controls.Add(this.defaultLabel23);
            this.defaultPanel9.Controls.Add(this.ForeignCountryTextBox);
            this.defaultPanel9.Location = new System.Drawing.Point(0, 262);
            this.defaultPanel9.Name = "defaultPanel9";
            this.defaultPanel9.PaletteMode = global::ComponentFactory.Krypton.Toolkit.PaletteMode.Global;
            this.defaultPanel9.Size = new System.Drawing.Size(638, 67);
            this.defaultPanel9.TabIndex = 26;
            // 
            // ForeignCountryRadioButtonFalse
            // 
            this.ForeignCountryRadioButtonFalse.Checked = true;
            this.ForeignCountryRadioButtonFalse.Location = new System.Drawing.Point(346, 2);
            this.ForeignCountryRadioButtonFalse.Name = "ForeignCountryRadioButtonFalse";
            this.ForeignCountryRadioButtonFalse.Size = new System.Drawing.Size(39, 20);
            this.ForeignCountryRadioButtonFalse.TabIndex = 1;
            this.ForeignCountryRadioButtonFalse.Values.Text = "nie";
            // 
            // ForeignCountryRadioButtonTrue
            // 
            this.ForeignCountryRadioButtonTrue.Location = new System.Drawing.Point(206, 2);
            this.ForeignCountryRadioButtonTrue.Name = "ForeignCountryRadioButtonTrue";
            this.ForeignCountryRadioButtonTrue.Size = new System.Drawing.Size(39, 20);
            this.ForeignCountryRadioButtonTrue.TabIndex = 0;
            this.ForeignCountryRadioButtonTrue.Values.Text = "tak";
            this.ForeignCountryRadioButtonTrue.CheckedChanged += new System.EventHandler(this.ForeignCountryRadioButtonTrue_CheckedChanged);
            // 
            // defaultLabel23
            // 
            this.defaultLabel23.ControlCode = null;
            this.defaultLabel23.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel23.Name = "defaultLabel23";
            this.defaultLabel23.Size = new System.Drawing.Size(212, 20);
            this.defaultLabel23.TabIndex = 2;
            this.defaultLabel23.Values.Text = "Pobyt za granicą w okresie zarażenia:";
            // 
            // ForeignCountryTextBox
            // 
            this.ForeignCountryTextBox.AlwaysActive = false;
            this.ForeignCountryTextBox.ControlCode = null;
            this.ForeignCountryTextBox.Enabled = false;
            this.ForeignCountryTextBox.IsRequired = false;
            this.ForeignCountryTextBox.Location = new System.Drawing.Point(206, 23);
            this.ForeignCountryTextBox.MaxLength = 150;
            this.ForeignCountryTextBox.Multiline = true;
            this.ForeignCountryTextBox.Name = "ForeignCountryTextBox";
            this.ForeignCountryTextBox.Size = new System.Drawing.Size(432, 39);
            this.ForeignCountryTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.ForeignCountryTextBox.StateActive.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.ForeignCountryTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.ForeignCountryTextBox.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.ForeignCountryTextBox.StateCommon.Border.Rounding = 2;
            this.ForeignCountryTextBox.StateCommon.Border.Width = 1;
            this.ForeignCountryTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.ForeignCountryTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.ForeignCountryTextBox.TabIndex = 2;
            this.ForeignCountryTextBox.ToolTip = "";
            this.ForeignCountryTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.ForeignCountryTextBox.WatermarkText = null;
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.Location = new System.Drawing.Point(3, 122);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(63, 20);
            this.defaultLabel16.TabIndex = 20;
            this.defaultLabel16.Values.Text = "lub nauki:";
            // 
            // defaultLabel17
            // 
            this.defaultLabel17.ControlCode = null;
            this.defaultLabel17.Location = new System.Drawing.Point(3, 106);
            this.defaultLabel17.Name = "defaultLabel17";
            this.defaultLabel17.Size = new System.Drawing.Size(164, 20);
            this.defaultLabel17.TabIndex = 19;
            this.defaultLabel17.Values.Text = "Nazwa i adres zakładu pracy";
            // 
            // defaultTextBox6
            // 
            this.defaultTextBox6.AlwaysActive = false;
            this.defaultTextBox6.ControlCode = null;
            this.defaultTextBox6.IsRequired = false;
            this.defaultTextBox6.Location = new System.Drawing.Point(206, 106);
            this.defaultTextBox6.MaxLength = 150;
            this.defaultTextBox6.Multiline = true;
            this.defaultTextBox6.Name = "defaultTextBox6";
            this.defaultTextBox6.Size = new System.Drawing.Size(432, 39);
            this.defaultTextBox6.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultTextBox6.StateActive.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox6.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.defaultTextBox6.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultTextBox6.StateCommon.Border.Rounding = 2;
            this.defaultTextBox6.StateCommon.Border.Width = 1;
            this.defaultTextBox6.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.defaultTextBox6.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.defaultTextBox6.TabIndex = 4;
            this.defaultTextBox6.ToolTip = "";
            this.defaultTextBox6.WatermarkColor = System.Drawing.Color.Silver;
            this.defaultTextBox6.WatermarkText = null;
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.Location = new System.Drawing.Point(3, 74);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(75, 20);
            this.defaultLabel14.TabIndex = 16;
            this.defaultLabel14.Values.Text = "szczepienia:";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(3, 59);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(178, 20);
            this.defaultLabel10.TabIndex = 15;
            this.defaultLabel10.Values.Text = "Liczba dawek i data ostatniego";
            // 
            // tbVaccination
            // 
            this.tbVaccination.AlwaysActive = false;
            this.tbVaccination.ControlCode = null;
            this.tbVaccination.Enabled = false;
            this.tbVaccination.IsRequired = false;
            this.tbVaccination.Location = new System.Drawing.Point(206, 60);
            this.tbVaccination.MaxLength = 150;
            this.tbVaccination.Multiline = true;
            this.tbVaccination.Name = "tbVaccination";
            this.tbVaccination.Size = new System.Drawing.Size(432, 39);
            this.tbVaccination.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbVaccination.StateActive.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbVaccination.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbVaccination.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbVaccination.StateCommon.Border.Rounding = 2;
            this.tbVaccination.StateCommon.Border.Width = 1;
            this.tbVaccination.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbVaccination.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbVaccination.TabIndex = 3;
            this.tbVaccination.ToolTip = "";
            this.tbVaccination.WatermarkColor = System.Drawing.Color.Silver;
            this.tbVaccination.WatermarkText = null;
            // 
            // defaultDateTimePicker1
            // 
            this.defaultDateTimePicker1.AlwaysActive = false;
            this.defaultDateTimePicker1.CalendarTodayDate = new System.DateTime(2011, 10, 3, 15, 52, 21, 926);
            this.defaultDateTimePicker1.CalendarTodayText = "Dzisiaj:";
            this.defaultDateTimePicker1.Checked = false;
            this.defaultDateTimePicker1.ControlCode = null;
            this.defaultDateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.defaultDateTimePicker1.IsRequired = false;
            this.defaultDateTimePicker1.Location = new System.Drawing.Point(206, 3);
            this.defaultDateTimePicker1.Name = "defaultDateTimePicker1";
            this.defaultDateTimePicker1.ShowCheckBox = true;
            this.defaultDateTimePicker1.Size = new System.Drawing.Size(97, 23);
            this.defaultDateTimePicker1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.defaultDateTimePicker1.StateActive.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDateTimePicker1.StateCommon.Border.DrawBorders = global::ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.defaultDateTimePicker1.StateCommon.Border.Rounding = 2;
            this.defaultDateTimePicker1.StateCommon.Border.Width = 1;
            this.defaultDateTimePicker1.TabIndex = 0;
            this.defaultDateTimePicker1.ValueNullable = resources.GetObject("defaultDateTimePicker1.ValueNullable");
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(2, 16);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(125, 20);
            this.defaultLabel11.TabIndex = 7;
            this.defaultLabel11.Values.Text = "pierwszych objawów:";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(183, 20);
            this.defaultLabel13.TabIndex = 2;
            this.defaultLabel13.Values.Text = "Data zachorowania/wystąpienia";
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(3, 38);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(76, 20);
            this.defaultLabel12.TabIndex = 5;
            this.defaultLabel12.Values.Text = "Szczepienia:";
            // 
            // defaultTooltipButton1
            // 
            this.defaultTooltipButton1.ButtonStyle = global::ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultTooltipButton1.ControlCode = null;
            this.defaultTooltipButton1.CurrentToolTip = null;
            this.defaultTooltipButton1.Location = new System.Drawing.Point(483, 145);
            this.defaultTooltipButton1.Name = "defaultTooltipButton1";
            this.defaultTooltipButton1.Size = new System.Drawing.Size(24, 25);
            this.defaultTooltipButton1.TabIndex = 100;
            this.defaultTooltipButton1.TextToDisplay = "Wpisać w przypadku osób nieposiadających numeru PESEL (w tym obcokrajowców)";
            this.defaultTooltipButton1.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultTooltipButton1.Values.Image")));
            this.defaultTooltipButton1.Values.Text = "";
            // 
            // SanInfectMainContolVer3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.defaultTooltipButton1);
            this.Controls.Add(this.defaultPanel5);
            this.Controls.Add(this.defaultPanel4);
            this.Controls.Add(this.defaultPanel3);
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel1);
            this.Name = "SanInfectMainContolVer3";
            this.Size = new System.Drawing.Size(653, 356);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stringAutoCOmplete1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stringAutoCOmplete2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel4)).EndInit();
            this.defaultPanel4.ResumeLayout(false);
            this.defaultPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultComboBoxCheckList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel5)).EndInit();
            this.defaultPanel5.ResumeLayout(false);
            this.defaultPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vaccinatedPanel)).EndInit();
            this.vaccinatedPanel.ResumeLayout(false);
            this.vaccinatedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).EndInit();
            this.defaultPanel7.ResumeLayout(false);
            this.defaultPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel6)).EndInit();
            this.defaultPanel6.ResumeLayout(false);
            this.defaultPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel8)).EndInit();
            this.defaultPanel8.ResumeLayout(false);
            this.defaultPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel9)).EndInit();
            this.defaultPanel9.ResumeLayout(false);
            this.defaultPanel9.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private DefaultPanel defaultPanel1;
        private DefaultRadioButton defaultRadioButton1;
        private DefaultRadioButton defaultRadioButton2;
        private DefaultLabel defaultLabel1;
        private DefaultPanel defaultPanel2;
        private DefaultLabel defaultLabel2;
        private DefaultRadioButton defaultRadioButton3;
        private DefaultRadioButton defaultRadioButton4;
        private DefaultLabel defaultLabel3;
        private DefaultPanel defaultPanel3;
        private DefaultTextBox icdTextTextBox;
        private DefaultLabel defaultLabel5;
        private DefaultTextBox icdCodeTextBox;
        private DefaultLabel defaultLabel4;
        private DefaultPanel defaultPanel4;
        private DefaultLabel defaultLabel8;
        private DefaultTextBox tbBaseOther;
        private DefaultLabel defaultLabel6;
        private DefaultLabel defaultLabel7;
        private DefaultLabel defaultLabel9;
        private DefaultPanel defaultPanel5;
        private DefaultLabel defaultLabel11;
        private DefaultLabel defaultLabel12;
        private DefaultLabel defaultLabel13;
        private DefaultTextBox tbVaccination;
        private DefaultDateTimePicker defaultDateTimePicker1;
        private DefaultLabel defaultLabel19;
        private DefaultTextBox tbHospital;
        private DefaultLabel defaultLabel16;
        private DefaultLabel defaultLabel17;
        private DefaultTextBox defaultTextBox6;
        private DefaultLabel defaultLabel14;
        private DefaultLabel defaultLabel10;
        private DefaultPanel defaultPanel7;
        private DefaultPanel defaultPanel6;
        private DefaultRadioButton defaultRadioButton7;
        private DefaultRadioButton defaultRadioButton8;
        private DefaultLabel defaultLabel21;
        private DefaultComboBox defaultComboBoxCheckList1;
        private global::ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny2;
        private global::ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private DefaultTextBox defaultTextBox2;
        private DefaultLabel defaultLabel18;
        private DefaultLabel defaultLabel22;
        private StringAutoCOmplete stringAutoCOmplete1;
        private StringAutoCOmplete stringAutoCOmplete2;
        private DefaultTooltipButton defaultTooltipButton1;
        private DefaultPanel defaultPanel8;
        private DefaultRadioButton InfectionRadioButtonFalse;
        private DefaultRadioButton InfectionRadioButtonTrue;
        private DefaultLabel defaultLabel15;
        private DefaultPanel defaultPanel9;
        private DefaultRadioButton ForeignCountryRadioButtonFalse;
        private DefaultRadioButton ForeignCountryRadioButtonTrue;
        private DefaultLabel defaultLabel23;
        private DefaultTextBox ForeignCountryTextBox;
        private DefaultCheckBox appliesVaccinationCheckBox;
        private DefaultPanel vaccinatedPanel;
        private DefaultRadioButton defaultRadioButton5;
        private DefaultRadioButton defaultRadioButton6;
        private DefaultRadioButton defaultRadioButton9;
        private DefaultRadioButton defaultRadioButton10;
        private DefaultLabel defaultLabel20;
    }
}
