namespace GabinetPrints.Forms
{
    partial class SanatMainControlv2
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
            this.tbTutorName = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbTutorPesel = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbSchoool = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbeExam = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbInnoculation = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbSanatHistory = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbWeight = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbHeight = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbRR2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbRR1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbPulse = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbSkin = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbBreath = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbBreathNyha = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbDigestive = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbUrinary = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbMove = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultPanel7 = new renneMex.Controls.Controls.DefaultPanel();
            this.rbSelfDisable = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbSelfAble = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel22 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.tbMoveSupprot = new renneMex.Controls.Controls.DefaultTextBox();
            this.rbMoveDisable = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbMoveAble = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel23 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel24 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNervous = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbIcdMain = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbReason = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel28 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbIcdCodeMain = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel26 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbIcdCodeOther1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel29 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbIcdOther1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel30 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbIcdCodeOther2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel31 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbIcdOther2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel32 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbOB = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel33 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel34 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbMorf = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel35 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbUrinExam = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel36 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbRtf = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel37 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbEkg = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel38 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbOther = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel42 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel43 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel44 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel45 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.rbRehab = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbHeal = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel47 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultWrapLabel1 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultWrapLabel2 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultWrapLabel3 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultWrapLabel4 = new renneMex.Controls.Controls.DefaultWrapLabel();
            this.rbCanUseNatural = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbCannotUseNatural = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel25 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbTutorSurname = new renneMex.Controls.Controls.DefaultTextBox();
            this.oncologicalTreatmentDefaultPanel = new renneMex.Controls.Controls.DefaultPanel();
            this.oncologicalTreatmentFalseRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.oncologicalTreatmentTrueRadioButton = new renneMex.Controls.Controls.DefaultRadioButton();
            this.defaultLabel27 = new renneMex.Controls.Controls.DefaultWrapLabel();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).BeginInit();
            this.defaultPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oncologicalTreatmentDefaultPanel)).BeginInit();
            this.oncologicalTreatmentDefaultPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbTutorName
            // 
            this.tbTutorName.AlwaysActive = false;
            this.tbTutorName.ControlCode = null;
            this.tbTutorName.IsRequired = false;
            this.tbTutorName.Location = new System.Drawing.Point(169, 40);
            this.tbTutorName.MaxLength = 35;
            this.tbTutorName.Name = "tbTutorName";
            this.tbTutorName.Size = new System.Drawing.Size(115, 22);
            this.tbTutorName.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbTutorName.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbTutorName.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbTutorName.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbTutorName.StateCommon.Border.Rounding = 2;
            this.tbTutorName.StateCommon.Border.Width = 1;
            this.tbTutorName.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbTutorName.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbTutorName.TabIndex = 1;
            this.tbTutorName.ToolTip = "";
            this.tbTutorName.WatermarkColor = System.Drawing.Color.Silver;
            this.tbTutorName.WatermarkText = "imię";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(3, 37);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(151, 20);
            this.defaultLabel6.TabIndex = 11;
            this.defaultLabel6.Values.Text = "Imię i nazwisko prawnego ";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 54);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(105, 20);
            this.defaultLabel1.TabIndex = 13;
            this.defaultLabel1.Values.Text = "opiekuna dziecka";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(447, 40);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(42, 20);
            this.defaultLabel3.TabIndex = 14;
            this.defaultLabel3.Values.Text = "PESEL";
            // 
            // tbTutorPesel
            // 
            this.tbTutorPesel.AlwaysActive = false;
            this.tbTutorPesel.ControlCode = null;
            this.tbTutorPesel.IsRequired = false;
            this.tbTutorPesel.Location = new System.Drawing.Point(544, 40);
            this.tbTutorPesel.MaxLength = 11;
            this.tbTutorPesel.Name = "tbTutorPesel";
            this.tbTutorPesel.Size = new System.Drawing.Size(124, 22);
            this.tbTutorPesel.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbTutorPesel.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbTutorPesel.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbTutorPesel.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbTutorPesel.StateCommon.Border.Rounding = 2;
            this.tbTutorPesel.StateCommon.Border.Width = 1;
            this.tbTutorPesel.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbTutorPesel.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbTutorPesel.TabIndex = 3;
            this.tbTutorPesel.ToolTip = "";
            this.tbTutorPesel.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbTutorPesel.WatermarkText = null;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(3, 74);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(117, 20);
            this.defaultLabel2.TabIndex = 17;
            this.defaultLabel2.Values.Text = "Rodzaj szkoły, klasa";
            // 
            // tbSchoool
            // 
            this.tbSchoool.AlwaysActive = false;
            this.tbSchoool.ControlCode = null;
            this.tbSchoool.IsRequired = false;
            this.tbSchoool.Location = new System.Drawing.Point(169, 74);
            this.tbSchoool.MaxLength = 60;
            this.tbSchoool.Name = "tbSchoool";
            this.tbSchoool.Size = new System.Drawing.Size(272, 22);
            this.tbSchoool.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbSchoool.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbSchoool.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbSchoool.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbSchoool.StateCommon.Border.Rounding = 2;
            this.tbSchoool.StateCommon.Border.Width = 1;
            this.tbSchoool.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbSchoool.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbSchoool.TabIndex = 4;
            this.tbSchoool.ToolTip = "";
            this.tbSchoool.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbSchoool.WatermarkText = null;
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(5, 104);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(54, 20);
            this.defaultLabel10.TabIndex = 19;
            this.defaultLabel10.Values.Text = "Wywiad ";
            // 
            // tbeExam
            // 
            this.tbeExam.AlwaysActive = false;
            this.tbeExam.ControlCode = null;
            this.tbeExam.IsRequired = false;
            this.tbeExam.Location = new System.Drawing.Point(169, 105);
            this.tbeExam.MaxLength = 330;
            this.tbeExam.Multiline = true;
            this.tbeExam.Name = "tbeExam";
            this.tbeExam.Size = new System.Drawing.Size(499, 58);
            this.tbeExam.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbeExam.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbeExam.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbeExam.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbeExam.StateCommon.Border.Rounding = 2;
            this.tbeExam.StateCommon.Border.Width = 1;
            this.tbeExam.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbeExam.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbeExam.TabIndex = 5;
            this.tbeExam.ToolTip = "";
            this.tbeExam.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbeExam.WatermarkText = null;
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(3, 169);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(129, 20);
            this.defaultLabel4.TabIndex = 21;
            this.defaultLabel4.Values.Text = "Szczepienie ochronne";
            // 
            // tbInnoculation
            // 
            this.tbInnoculation.AlwaysActive = false;
            this.tbInnoculation.ControlCode = null;
            this.tbInnoculation.IsRequired = false;
            this.tbInnoculation.Location = new System.Drawing.Point(169, 176);
            this.tbInnoculation.MaxLength = 40;
            this.tbInnoculation.Name = "tbInnoculation";
            this.tbInnoculation.Size = new System.Drawing.Size(359, 22);
            this.tbInnoculation.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbInnoculation.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbInnoculation.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbInnoculation.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbInnoculation.StateCommon.Border.Rounding = 2;
            this.tbInnoculation.StateCommon.Border.Width = 1;
            this.tbInnoculation.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbInnoculation.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbInnoculation.TabIndex = 6;
            this.tbInnoculation.ToolTip = "";
            this.tbInnoculation.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbInnoculation.WatermarkText = null;
            // 
            // tbSanatHistory
            // 
            this.tbSanatHistory.AlwaysActive = false;
            this.tbSanatHistory.ControlCode = null;
            this.tbSanatHistory.IsRequired = false;
            this.tbSanatHistory.Location = new System.Drawing.Point(169, 250);
            this.tbSanatHistory.MaxLength = 90;
            this.tbSanatHistory.Name = "tbSanatHistory";
            this.tbSanatHistory.Size = new System.Drawing.Size(499, 22);
            this.tbSanatHistory.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbSanatHistory.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbSanatHistory.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbSanatHistory.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbSanatHistory.StateCommon.Border.Rounding = 2;
            this.tbSanatHistory.StateCommon.Border.Width = 1;
            this.tbSanatHistory.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbSanatHistory.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbSanatHistory.TabIndex = 8;
            this.tbSanatHistory.ToolTip = "";
            this.tbSanatHistory.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbSanatHistory.WatermarkText = null;
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(4, 291);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(138, 20);
            this.defaultLabel9.TabIndex = 27;
            this.defaultLabel9.Values.Text = "Badania przedmiotowe:";
            // 
            // tbWeight
            // 
            this.tbWeight.AlwaysActive = false;
            this.tbWeight.ControlCode = null;
            this.tbWeight.IsRequired = false;
            this.tbWeight.Location = new System.Drawing.Point(217, 291);
            this.tbWeight.MaxLength = 3;
            this.tbWeight.Name = "tbWeight";
            this.tbWeight.Size = new System.Drawing.Size(39, 22);
            this.tbWeight.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbWeight.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbWeight.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbWeight.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbWeight.StateCommon.Border.Rounding = 2;
            this.tbWeight.StateCommon.Border.Width = 1;
            this.tbWeight.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbWeight.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbWeight.TabIndex = 9;
            this.tbWeight.ToolTip = "";
            this.tbWeight.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbWeight.WatermarkText = null;
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(402, 294);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(25, 20);
            this.defaultLabel12.TabIndex = 29;
            this.defaultLabel12.Values.Text = "RR";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(280, 294);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(49, 20);
            this.defaultLabel13.TabIndex = 30;
            this.defaultLabel13.Values.Text = "wzrost:";
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.Location = new System.Drawing.Point(169, 291);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(42, 20);
            this.defaultLabel14.TabIndex = 31;
            this.defaultLabel14.Values.Text = "waga:";
            // 
            // tbHeight
            // 
            this.tbHeight.AlwaysActive = false;
            this.tbHeight.ControlCode = null;
            this.tbHeight.IsRequired = false;
            this.tbHeight.Location = new System.Drawing.Point(335, 293);
            this.tbHeight.MaxLength = 3;
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(39, 22);
            this.tbHeight.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbHeight.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbHeight.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbHeight.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbHeight.StateCommon.Border.Rounding = 2;
            this.tbHeight.StateCommon.Border.Width = 1;
            this.tbHeight.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbHeight.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbHeight.TabIndex = 10;
            this.tbHeight.ToolTip = "";
            this.tbHeight.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbHeight.WatermarkText = null;
            // 
            // tbRR2
            // 
            this.tbRR2.AlwaysActive = false;
            this.tbRR2.ControlCode = null;
            this.tbRR2.IsRequired = false;
            this.tbRR2.Location = new System.Drawing.Point(489, 293);
            this.tbRR2.MaxLength = 3;
            this.tbRR2.Name = "tbRR2";
            this.tbRR2.Size = new System.Drawing.Size(39, 22);
            this.tbRR2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbRR2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbRR2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbRR2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbRR2.StateCommon.Border.Rounding = 2;
            this.tbRR2.StateCommon.Border.Width = 1;
            this.tbRR2.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbRR2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbRR2.TabIndex = 12;
            this.tbRR2.ToolTip = "";
            this.tbRR2.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbRR2.WatermarkText = null;
            // 
            // tbRR1
            // 
            this.tbRR1.AlwaysActive = false;
            this.tbRR1.ControlCode = null;
            this.tbRR1.IsRequired = false;
            this.tbRR1.Location = new System.Drawing.Point(433, 293);
            this.tbRR1.MaxLength = 3;
            this.tbRR1.Name = "tbRR1";
            this.tbRR1.Size = new System.Drawing.Size(39, 22);
            this.tbRR1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbRR1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbRR1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbRR1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbRR1.StateCommon.Border.Rounding = 2;
            this.tbRR1.StateCommon.Border.Width = 1;
            this.tbRR1.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbRR1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbRR1.TabIndex = 11;
            this.tbRR1.ToolTip = "";
            this.tbRR1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbRR1.WatermarkText = null;
            // 
            // defaultLabel15
            // 
            this.defaultLabel15.ControlCode = null;
            this.defaultLabel15.Location = new System.Drawing.Point(472, 294);
            this.defaultLabel15.Name = "defaultLabel15";
            this.defaultLabel15.Size = new System.Drawing.Size(15, 20);
            this.defaultLabel15.TabIndex = 35;
            this.defaultLabel15.Values.Text = "/";
            // 
            // tbPulse
            // 
            this.tbPulse.AlwaysActive = false;
            this.tbPulse.ControlCode = null;
            this.tbPulse.IsRequired = false;
            this.tbPulse.Location = new System.Drawing.Point(595, 294);
            this.tbPulse.MaxLength = 3;
            this.tbPulse.Name = "tbPulse";
            this.tbPulse.Size = new System.Drawing.Size(39, 22);
            this.tbPulse.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPulse.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbPulse.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPulse.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbPulse.StateCommon.Border.Rounding = 2;
            this.tbPulse.StateCommon.Border.Width = 1;
            this.tbPulse.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbPulse.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPulse.TabIndex = 13;
            this.tbPulse.ToolTip = "";
            this.tbPulse.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbPulse.WatermarkText = null;
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.Location = new System.Drawing.Point(3, 320);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(172, 20);
            this.defaultLabel16.TabIndex = 38;
            this.defaultLabel16.Values.Text = "Skóra i węzły chłonne obwod.";
            // 
            // tbSkin
            // 
            this.tbSkin.AlwaysActive = false;
            this.tbSkin.ControlCode = null;
            this.tbSkin.IsRequired = false;
            this.tbSkin.Location = new System.Drawing.Point(171, 320);
            this.tbSkin.MaxLength = 50;
            this.tbSkin.Name = "tbSkin";
            this.tbSkin.Size = new System.Drawing.Size(270, 22);
            this.tbSkin.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbSkin.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbSkin.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbSkin.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbSkin.StateCommon.Border.Rounding = 2;
            this.tbSkin.StateCommon.Border.Width = 1;
            this.tbSkin.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbSkin.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbSkin.TabIndex = 14;
            this.tbSkin.ToolTip = "";
            this.tbSkin.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbSkin.WatermarkText = null;
            // 
            // defaultLabel17
            // 
            this.defaultLabel17.ControlCode = null;
            this.defaultLabel17.Location = new System.Drawing.Point(5, 348);
            this.defaultLabel17.Name = "defaultLabel17";
            this.defaultLabel17.Size = new System.Drawing.Size(154, 20);
            this.defaultLabel17.TabIndex = 40;
            this.defaultLabel17.Values.Text = "Układ oddechowy z oceną";
            // 
            // tbBreath
            // 
            this.tbBreath.AlwaysActive = false;
            this.tbBreath.ControlCode = null;
            this.tbBreath.IsRequired = false;
            this.tbBreath.Location = new System.Drawing.Point(171, 350);
            this.tbBreath.MaxLength = 100;
            this.tbBreath.Multiline = true;
            this.tbBreath.Name = "tbBreath";
            this.tbBreath.Size = new System.Drawing.Size(499, 38);
            this.tbBreath.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbBreath.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbBreath.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbBreath.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbBreath.StateCommon.Border.Rounding = 2;
            this.tbBreath.StateCommon.Border.Width = 1;
            this.tbBreath.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbBreath.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbBreath.TabIndex = 15;
            this.tbBreath.ToolTip = "";
            this.tbBreath.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbBreath.WatermarkText = null;
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.Location = new System.Drawing.Point(5, 393);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(136, 20);
            this.defaultLabel18.TabIndex = 42;
            this.defaultLabel18.Values.Text = "Układ krążenia z oceną";
            // 
            // tbBreathNyha
            // 
            this.tbBreathNyha.AlwaysActive = false;
            this.tbBreathNyha.ControlCode = null;
            this.tbBreathNyha.IsRequired = false;
            this.tbBreathNyha.Location = new System.Drawing.Point(171, 395);
            this.tbBreathNyha.MaxLength = 100;
            this.tbBreathNyha.Multiline = true;
            this.tbBreathNyha.Name = "tbBreathNyha";
            this.tbBreathNyha.Size = new System.Drawing.Size(499, 38);
            this.tbBreathNyha.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbBreathNyha.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbBreathNyha.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbBreathNyha.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbBreathNyha.StateCommon.Border.Rounding = 2;
            this.tbBreathNyha.StateCommon.Border.Width = 1;
            this.tbBreathNyha.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbBreathNyha.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbBreathNyha.TabIndex = 16;
            this.tbBreathNyha.ToolTip = "";
            this.tbBreathNyha.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbBreathNyha.WatermarkText = null;
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(5, 440);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(99, 20);
            this.defaultLabel19.TabIndex = 44;
            this.defaultLabel19.Values.Text = "Układ trawienny";
            // 
            // tbDigestive
            // 
            this.tbDigestive.AlwaysActive = false;
            this.tbDigestive.ControlCode = null;
            this.tbDigestive.IsRequired = false;
            this.tbDigestive.Location = new System.Drawing.Point(171, 440);
            this.tbDigestive.MaxLength = 100;
            this.tbDigestive.Multiline = true;
            this.tbDigestive.Name = "tbDigestive";
            this.tbDigestive.Size = new System.Drawing.Size(499, 38);
            this.tbDigestive.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbDigestive.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbDigestive.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbDigestive.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbDigestive.StateCommon.Border.Rounding = 2;
            this.tbDigestive.StateCommon.Border.Width = 1;
            this.tbDigestive.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbDigestive.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbDigestive.TabIndex = 17;
            this.tbDigestive.ToolTip = "";
            this.tbDigestive.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbDigestive.WatermarkText = null;
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.ControlCode = null;
            this.defaultLabel20.Location = new System.Drawing.Point(3, 484);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(154, 20);
            this.defaultLabel20.TabIndex = 46;
            this.defaultLabel20.Values.Text = "Układ moczowo-płciowy z";
            // 
            // tbUrinary
            // 
            this.tbUrinary.AlwaysActive = false;
            this.tbUrinary.ControlCode = null;
            this.tbUrinary.IsRequired = false;
            this.tbUrinary.Location = new System.Drawing.Point(170, 484);
            this.tbUrinary.MaxLength = 100;
            this.tbUrinary.Multiline = true;
            this.tbUrinary.Name = "tbUrinary";
            this.tbUrinary.Size = new System.Drawing.Size(499, 38);
            this.tbUrinary.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbUrinary.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbUrinary.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbUrinary.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbUrinary.StateCommon.Border.Rounding = 2;
            this.tbUrinary.StateCommon.Border.Width = 1;
            this.tbUrinary.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbUrinary.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbUrinary.TabIndex = 18;
            this.tbUrinary.ToolTip = "";
            this.tbUrinary.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbUrinary.WatermarkText = null;
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.ControlCode = null;
            this.defaultLabel21.Location = new System.Drawing.Point(3, 528);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new System.Drawing.Size(76, 20);
            this.defaultLabel21.TabIndex = 48;
            this.defaultLabel21.Values.Text = "Układ ruchu";
            // 
            // tbMove
            // 
            this.tbMove.AlwaysActive = false;
            this.tbMove.ControlCode = null;
            this.tbMove.IsRequired = false;
            this.tbMove.Location = new System.Drawing.Point(169, 528);
            this.tbMove.MaxLength = 100;
            this.tbMove.Multiline = true;
            this.tbMove.Name = "tbMove";
            this.tbMove.Size = new System.Drawing.Size(499, 38);
            this.tbMove.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMove.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMove.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMove.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMove.StateCommon.Border.Rounding = 2;
            this.tbMove.StateCommon.Border.Width = 1;
            this.tbMove.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbMove.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMove.TabIndex = 19;
            this.tbMove.ToolTip = "";
            this.tbMove.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbMove.WatermarkText = null;
            // 
            // defaultPanel7
            // 
            this.defaultPanel7.Controls.Add(this.rbSelfDisable);
            this.defaultPanel7.Controls.Add(this.rbSelfAble);
            this.defaultPanel7.Controls.Add(this.defaultLabel22);
            this.defaultPanel7.Location = new System.Drawing.Point(6, 573);
            this.defaultPanel7.Name = "defaultPanel7";
            this.defaultPanel7.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.defaultPanel7.Size = new System.Drawing.Size(662, 24);
            this.defaultPanel7.TabIndex = 20;
            // 
            // rbSelfDisable
            // 
            this.rbSelfDisable.Location = new System.Drawing.Point(336, 3);
            this.rbSelfDisable.Name = "rbSelfDisable";
            this.rbSelfDisable.Size = new System.Drawing.Size(39, 20);
            this.rbSelfDisable.TabIndex = 1;
            this.rbSelfDisable.Values.Text = "nie";
            // 
            // rbSelfAble
            // 
            this.rbSelfAble.Checked = true;
            this.rbSelfAble.Location = new System.Drawing.Point(163, 2);
            this.rbSelfAble.Name = "rbSelfAble";
            this.rbSelfAble.Size = new System.Drawing.Size(39, 20);
            this.rbSelfAble.TabIndex = 0;
            this.rbSelfAble.Values.Text = "tak";
            // 
            // defaultLabel22
            // 
            this.defaultLabel22.ControlCode = null;
            this.defaultLabel22.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel22.Name = "defaultLabel22";
            this.defaultLabel22.Size = new System.Drawing.Size(154, 20);
            this.defaultLabel22.TabIndex = 2;
            this.defaultLabel22.Values.Text = "Zdolność do samoobsługi:";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.tbMoveSupprot);
            this.defaultPanel1.Controls.Add(this.rbMoveDisable);
            this.defaultPanel1.Controls.Add(this.rbMoveAble);
            this.defaultPanel1.Controls.Add(this.defaultLabel23);
            this.defaultPanel1.Location = new System.Drawing.Point(6, 601);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.defaultPanel1.Size = new System.Drawing.Size(662, 44);
            this.defaultPanel1.TabIndex = 21;
            // 
            // tbMoveSupprot
            // 
            this.tbMoveSupprot.AlwaysActive = false;
            this.tbMoveSupprot.ControlCode = null;
            this.tbMoveSupprot.Enabled = false;
            this.tbMoveSupprot.IsRequired = false;
            this.tbMoveSupprot.Location = new System.Drawing.Point(336, 20);
            this.tbMoveSupprot.MaxLength = 30;
            this.tbMoveSupprot.Name = "tbMoveSupprot";
            this.tbMoveSupprot.Size = new System.Drawing.Size(272, 22);
            this.tbMoveSupprot.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMoveSupprot.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMoveSupprot.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMoveSupprot.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMoveSupprot.StateCommon.Border.Rounding = 2;
            this.tbMoveSupprot.StateCommon.Border.Width = 1;
            this.tbMoveSupprot.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbMoveSupprot.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMoveSupprot.TabIndex = 2;
            this.tbMoveSupprot.ToolTip = "";
            this.tbMoveSupprot.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbMoveSupprot.WatermarkText = null;
            // 
            // rbMoveDisable
            // 
            this.rbMoveDisable.Location = new System.Drawing.Point(163, 22);
            this.rbMoveDisable.Name = "rbMoveDisable";
            this.rbMoveDisable.Size = new System.Drawing.Size(181, 20);
            this.rbMoveDisable.TabIndex = 1;
            this.rbMoveDisable.Values.Text = "poruszający sie przy pomocy:";
            this.rbMoveDisable.CheckedChanged += new System.EventHandler(this.rbMoveDisable_CheckedChanged);
            // 
            // rbMoveAble
            // 
            this.rbMoveAble.Checked = true;
            this.rbMoveAble.Location = new System.Drawing.Point(163, 1);
            this.rbMoveAble.Name = "rbMoveAble";
            this.rbMoveAble.Size = new System.Drawing.Size(179, 20);
            this.rbMoveAble.TabIndex = 0;
            this.rbMoveAble.Values.Text = "samodzielnie poruszający się";
            // 
            // defaultLabel23
            // 
            this.defaultLabel23.ControlCode = null;
            this.defaultLabel23.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel23.Name = "defaultLabel23";
            this.defaultLabel23.Size = new System.Drawing.Size(162, 20);
            this.defaultLabel23.TabIndex = 2;
            this.defaultLabel23.Values.Text = "Ocena sprawności ruchowej";
            // 
            // defaultLabel24
            // 
            this.defaultLabel24.ControlCode = null;
            this.defaultLabel24.Location = new System.Drawing.Point(3, 648);
            this.defaultLabel24.Name = "defaultLabel24";
            this.defaultLabel24.Size = new System.Drawing.Size(143, 20);
            this.defaultLabel24.TabIndex = 52;
            this.defaultLabel24.Values.Text = "Układ nerwowy, narządy";
            // 
            // tbNervous
            // 
            this.tbNervous.AlwaysActive = false;
            this.tbNervous.ControlCode = null;
            this.tbNervous.IsRequired = false;
            this.tbNervous.Location = new System.Drawing.Point(169, 648);
            this.tbNervous.MaxLength = 60;
            this.tbNervous.Multiline = true;
            this.tbNervous.Name = "tbNervous";
            this.tbNervous.Size = new System.Drawing.Size(499, 25);
            this.tbNervous.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNervous.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbNervous.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNervous.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbNervous.StateCommon.Border.Rounding = 2;
            this.tbNervous.StateCommon.Border.Width = 1;
            this.tbNervous.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbNervous.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNervous.TabIndex = 22;
            this.tbNervous.ToolTip = "";
            this.tbNervous.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbNervous.WatermarkText = null;
            // 
            // tbIcdMain
            // 
            this.tbIcdMain.AlwaysActive = false;
            this.tbIcdMain.ControlCode = null;
            this.tbIcdMain.IsRequired = false;
            this.tbIcdMain.Location = new System.Drawing.Point(169, 683);
            this.tbIcdMain.MaxLength = 60;
            this.tbIcdMain.Name = "tbIcdMain";
            this.tbIcdMain.Size = new System.Drawing.Size(359, 22);
            this.tbIcdMain.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbIcdMain.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdMain.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbIcdMain.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdMain.StateCommon.Border.Rounding = 2;
            this.tbIcdMain.StateCommon.Border.Width = 1;
            this.tbIcdMain.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbIcdMain.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdMain.TabIndex = 23;
            this.tbIcdMain.ToolTip = "";
            this.tbIcdMain.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbIcdMain.WatermarkText = null;
            // 
            // tbReason
            // 
            this.tbReason.AlwaysActive = false;
            this.tbReason.ControlCode = null;
            this.tbReason.IsRequired = false;
            this.tbReason.Location = new System.Drawing.Point(169, 828);
            this.tbReason.MaxLength = 100;
            this.tbReason.Multiline = true;
            this.tbReason.Name = "tbReason";
            this.tbReason.Size = new System.Drawing.Size(499, 38);
            this.tbReason.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbReason.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbReason.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbReason.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbReason.StateCommon.Border.Rounding = 2;
            this.tbReason.StateCommon.Border.Width = 1;
            this.tbReason.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbReason.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbReason.TabIndex = 30;
            this.tbReason.ToolTip = "";
            this.tbReason.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbReason.WatermarkText = null;
            // 
            // defaultLabel28
            // 
            this.defaultLabel28.ControlCode = null;
            this.defaultLabel28.Location = new System.Drawing.Point(549, 684);
            this.defaultLabel28.Name = "defaultLabel28";
            this.defaultLabel28.Size = new System.Drawing.Size(51, 20);
            this.defaultLabel28.TabIndex = 60;
            this.defaultLabel28.Values.Text = "ICD-10:";
            // 
            // tbIcdCodeMain
            // 
            this.tbIcdCodeMain.AlwaysActive = false;
            this.tbIcdCodeMain.ControlCode = null;
            this.tbIcdCodeMain.IsRequired = false;
            this.tbIcdCodeMain.Location = new System.Drawing.Point(603, 683);
            this.tbIcdCodeMain.MaxLength = 5;
            this.tbIcdCodeMain.Name = "tbIcdCodeMain";
            this.tbIcdCodeMain.Size = new System.Drawing.Size(65, 22);
            this.tbIcdCodeMain.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbIcdCodeMain.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdCodeMain.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbIcdCodeMain.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdCodeMain.StateCommon.Border.Rounding = 2;
            this.tbIcdCodeMain.StateCommon.Border.Width = 1;
            this.tbIcdCodeMain.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbIcdCodeMain.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdCodeMain.TabIndex = 24;
            this.tbIcdCodeMain.ToolTip = "";
            this.tbIcdCodeMain.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbIcdCodeMain.WatermarkText = null;
            // 
            // defaultLabel26
            // 
            this.defaultLabel26.ControlCode = null;
            this.defaultLabel26.Location = new System.Drawing.Point(549, 712);
            this.defaultLabel26.Name = "defaultLabel26";
            this.defaultLabel26.Size = new System.Drawing.Size(51, 20);
            this.defaultLabel26.TabIndex = 64;
            this.defaultLabel26.Values.Text = "ICD-10:";
            // 
            // tbIcdCodeOther1
            // 
            this.tbIcdCodeOther1.AlwaysActive = false;
            this.tbIcdCodeOther1.ControlCode = null;
            this.tbIcdCodeOther1.IsRequired = false;
            this.tbIcdCodeOther1.Location = new System.Drawing.Point(603, 711);
            this.tbIcdCodeOther1.MaxLength = 5;
            this.tbIcdCodeOther1.Name = "tbIcdCodeOther1";
            this.tbIcdCodeOther1.Size = new System.Drawing.Size(65, 22);
            this.tbIcdCodeOther1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbIcdCodeOther1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdCodeOther1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbIcdCodeOther1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdCodeOther1.StateCommon.Border.Rounding = 2;
            this.tbIcdCodeOther1.StateCommon.Border.Width = 1;
            this.tbIcdCodeOther1.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbIcdCodeOther1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdCodeOther1.TabIndex = 26;
            this.tbIcdCodeOther1.ToolTip = "";
            this.tbIcdCodeOther1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbIcdCodeOther1.WatermarkText = null;
            // 
            // defaultLabel29
            // 
            this.defaultLabel29.ControlCode = null;
            this.defaultLabel29.Location = new System.Drawing.Point(3, 711);
            this.defaultLabel29.Name = "defaultLabel29";
            this.defaultLabel29.Size = new System.Drawing.Size(141, 20);
            this.defaultLabel29.TabIndex = 62;
            this.defaultLabel29.Values.Text = "choroba współistniejąca";
            // 
            // tbIcdOther1
            // 
            this.tbIcdOther1.AlwaysActive = false;
            this.tbIcdOther1.ControlCode = null;
            this.tbIcdOther1.IsRequired = false;
            this.tbIcdOther1.Location = new System.Drawing.Point(169, 711);
            this.tbIcdOther1.MaxLength = 60;
            this.tbIcdOther1.Name = "tbIcdOther1";
            this.tbIcdOther1.Size = new System.Drawing.Size(359, 22);
            this.tbIcdOther1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbIcdOther1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdOther1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbIcdOther1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdOther1.StateCommon.Border.Rounding = 2;
            this.tbIcdOther1.StateCommon.Border.Width = 1;
            this.tbIcdOther1.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbIcdOther1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdOther1.TabIndex = 25;
            this.tbIcdOther1.ToolTip = "";
            this.tbIcdOther1.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbIcdOther1.WatermarkText = null;
            // 
            // defaultLabel30
            // 
            this.defaultLabel30.ControlCode = null;
            this.defaultLabel30.Location = new System.Drawing.Point(549, 740);
            this.defaultLabel30.Name = "defaultLabel30";
            this.defaultLabel30.Size = new System.Drawing.Size(51, 20);
            this.defaultLabel30.TabIndex = 68;
            this.defaultLabel30.Values.Text = "ICD-10:";
            // 
            // tbIcdCodeOther2
            // 
            this.tbIcdCodeOther2.AlwaysActive = false;
            this.tbIcdCodeOther2.ControlCode = null;
            this.tbIcdCodeOther2.IsRequired = false;
            this.tbIcdCodeOther2.Location = new System.Drawing.Point(603, 739);
            this.tbIcdCodeOther2.MaxLength = 5;
            this.tbIcdCodeOther2.Name = "tbIcdCodeOther2";
            this.tbIcdCodeOther2.Size = new System.Drawing.Size(65, 22);
            this.tbIcdCodeOther2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbIcdCodeOther2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdCodeOther2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbIcdCodeOther2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdCodeOther2.StateCommon.Border.Rounding = 2;
            this.tbIcdCodeOther2.StateCommon.Border.Width = 1;
            this.tbIcdCodeOther2.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbIcdCodeOther2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdCodeOther2.TabIndex = 28;
            this.tbIcdCodeOther2.ToolTip = "";
            this.tbIcdCodeOther2.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbIcdCodeOther2.WatermarkText = null;
            // 
            // defaultLabel31
            // 
            this.defaultLabel31.ControlCode = null;
            this.defaultLabel31.Location = new System.Drawing.Point(3, 739);
            this.defaultLabel31.Name = "defaultLabel31";
            this.defaultLabel31.Size = new System.Drawing.Size(141, 20);
            this.defaultLabel31.TabIndex = 66;
            this.defaultLabel31.Values.Text = "choroba współistniejąca";
            // 
            // tbIcdOther2
            // 
            this.tbIcdOther2.AlwaysActive = false;
            this.tbIcdOther2.ControlCode = null;
            this.tbIcdOther2.IsRequired = false;
            this.tbIcdOther2.Location = new System.Drawing.Point(169, 739);
            this.tbIcdOther2.MaxLength = 60;
            this.tbIcdOther2.Name = "tbIcdOther2";
            this.tbIcdOther2.Size = new System.Drawing.Size(359, 22);
            this.tbIcdOther2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbIcdOther2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdOther2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbIcdOther2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbIcdOther2.StateCommon.Border.Rounding = 2;
            this.tbIcdOther2.StateCommon.Border.Width = 1;
            this.tbIcdOther2.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbIcdOther2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdOther2.TabIndex = 27;
            this.tbIcdOther2.ToolTip = "";
            this.tbIcdOther2.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbIcdOther2.WatermarkText = null;
            // 
            // defaultLabel32
            // 
            this.defaultLabel32.ControlCode = null;
            this.defaultLabel32.Location = new System.Drawing.Point(3, 902);
            this.defaultLabel32.Name = "defaultLabel32";
            this.defaultLabel32.Size = new System.Drawing.Size(30, 20);
            this.defaultLabel32.TabIndex = 70;
            this.defaultLabel32.Values.Text = "OB.";
            // 
            // tbOB
            // 
            this.tbOB.AlwaysActive = false;
            this.tbOB.ControlCode = null;
            this.tbOB.IsRequired = false;
            this.tbOB.Location = new System.Drawing.Point(169, 901);
            this.tbOB.MaxLength = 4;
            this.tbOB.Name = "tbOB";
            this.tbOB.Size = new System.Drawing.Size(55, 22);
            this.tbOB.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOB.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbOB.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOB.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbOB.StateCommon.Border.Rounding = 2;
            this.tbOB.StateCommon.Border.Width = 1;
            this.tbOB.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbOB.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOB.TabIndex = 31;
            this.tbOB.ToolTip = "";
            this.tbOB.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbOB.WatermarkText = null;
            // 
            // defaultLabel33
            // 
            this.defaultLabel33.ControlCode = null;
            this.defaultLabel33.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.defaultLabel33.Location = new System.Drawing.Point(2, 876);
            this.defaultLabel33.Name = "defaultLabel33";
            this.defaultLabel33.Size = new System.Drawing.Size(146, 26);
            this.defaultLabel33.TabIndex = 71;
            this.defaultLabel33.Values.Text = "Aktualne wyniki badań";
            // 
            // defaultLabel34
            // 
            this.defaultLabel34.ControlCode = null;
            this.defaultLabel34.Location = new System.Drawing.Point(230, 901);
            this.defaultLabel34.Name = "defaultLabel34";
            this.defaultLabel34.Size = new System.Drawing.Size(96, 20);
            this.defaultLabel34.TabIndex = 73;
            this.defaultLabel34.Values.Text = "morfologia krwi";
            // 
            // tbMorf
            // 
            this.tbMorf.AlwaysActive = false;
            this.tbMorf.ControlCode = null;
            this.tbMorf.IsRequired = false;
            this.tbMorf.Location = new System.Drawing.Point(332, 901);
            this.tbMorf.MaxLength = 50;
            this.tbMorf.Name = "tbMorf";
            this.tbMorf.Size = new System.Drawing.Size(336, 22);
            this.tbMorf.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMorf.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMorf.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMorf.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbMorf.StateCommon.Border.Rounding = 2;
            this.tbMorf.StateCommon.Border.Width = 1;
            this.tbMorf.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbMorf.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMorf.TabIndex = 32;
            this.tbMorf.ToolTip = "";
            this.tbMorf.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbMorf.WatermarkText = null;
            // 
            // defaultLabel35
            // 
            this.defaultLabel35.ControlCode = null;
            this.defaultLabel35.Location = new System.Drawing.Point(3, 929);
            this.defaultLabel35.Name = "defaultLabel35";
            this.defaultLabel35.Size = new System.Drawing.Size(93, 20);
            this.defaultLabel35.TabIndex = 75;
            this.defaultLabel35.Values.Text = "Badania moczu";
            // 
            // tbUrinExam
            // 
            this.tbUrinExam.AlwaysActive = false;
            this.tbUrinExam.ControlCode = null;
            this.tbUrinExam.IsRequired = false;
            this.tbUrinExam.Location = new System.Drawing.Point(169, 929);
            this.tbUrinExam.MaxLength = 90;
            this.tbUrinExam.Name = "tbUrinExam";
            this.tbUrinExam.Size = new System.Drawing.Size(499, 22);
            this.tbUrinExam.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbUrinExam.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbUrinExam.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbUrinExam.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbUrinExam.StateCommon.Border.Rounding = 2;
            this.tbUrinExam.StateCommon.Border.Width = 1;
            this.tbUrinExam.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbUrinExam.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbUrinExam.TabIndex = 33;
            this.tbUrinExam.ToolTip = "";
            this.tbUrinExam.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbUrinExam.WatermarkText = null;
            // 
            // defaultLabel36
            // 
            this.defaultLabel36.ControlCode = null;
            this.defaultLabel36.Location = new System.Drawing.Point(3, 957);
            this.defaultLabel36.Name = "defaultLabel36";
            this.defaultLabel36.Size = new System.Drawing.Size(117, 20);
            this.defaultLabel36.TabIndex = 77;
            this.defaultLabel36.Values.Text = "rtg klatki piersiowej";
            // 
            // tbRtf
            // 
            this.tbRtf.AlwaysActive = false;
            this.tbRtf.ControlCode = null;
            this.tbRtf.IsRequired = false;
            this.tbRtf.Location = new System.Drawing.Point(169, 957);
            this.tbRtf.MaxLength = 100;
            this.tbRtf.Multiline = true;
            this.tbRtf.Name = "tbRtf";
            this.tbRtf.Size = new System.Drawing.Size(499, 22);
            this.tbRtf.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbRtf.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbRtf.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbRtf.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbRtf.StateCommon.Border.Rounding = 2;
            this.tbRtf.StateCommon.Border.Width = 1;
            this.tbRtf.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbRtf.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbRtf.TabIndex = 34;
            this.tbRtf.ToolTip = "";
            this.tbRtf.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbRtf.WatermarkText = null;
            // 
            // defaultLabel37
            // 
            this.defaultLabel37.ControlCode = null;
            this.defaultLabel37.Location = new System.Drawing.Point(3, 984);
            this.defaultLabel37.Name = "defaultLabel37";
            this.defaultLabel37.Size = new System.Drawing.Size(32, 20);
            this.defaultLabel37.TabIndex = 79;
            this.defaultLabel37.Values.Text = "EKG";
            // 
            // tbEkg
            // 
            this.tbEkg.AlwaysActive = false;
            this.tbEkg.ControlCode = null;
            this.tbEkg.IsRequired = false;
            this.tbEkg.Location = new System.Drawing.Point(169, 986);
            this.tbEkg.MaxLength = 100;
            this.tbEkg.Multiline = true;
            this.tbEkg.Name = "tbEkg";
            this.tbEkg.Size = new System.Drawing.Size(499, 22);
            this.tbEkg.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbEkg.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbEkg.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbEkg.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbEkg.StateCommon.Border.Rounding = 2;
            this.tbEkg.StateCommon.Border.Width = 1;
            this.tbEkg.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbEkg.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbEkg.TabIndex = 35;
            this.tbEkg.ToolTip = "";
            this.tbEkg.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbEkg.WatermarkText = null;
            // 
            // defaultLabel38
            // 
            this.defaultLabel38.ControlCode = null;
            this.defaultLabel38.Location = new System.Drawing.Point(3, 1014);
            this.defaultLabel38.Name = "defaultLabel38";
            this.defaultLabel38.Size = new System.Drawing.Size(34, 20);
            this.defaultLabel38.TabIndex = 81;
            this.defaultLabel38.Values.Text = "inne";
            // 
            // tbOther
            // 
            this.tbOther.AlwaysActive = false;
            this.tbOther.ControlCode = null;
            this.tbOther.IsRequired = false;
            this.tbOther.Location = new System.Drawing.Point(169, 1016);
            this.tbOther.MaxLength = 100;
            this.tbOther.Multiline = true;
            this.tbOther.Name = "tbOther";
            this.tbOther.Size = new System.Drawing.Size(499, 22);
            this.tbOther.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbOther.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbOther.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbOther.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbOther.StateCommon.Border.Rounding = 2;
            this.tbOther.StateCommon.Border.Width = 1;
            this.tbOther.StateCommon.Content.Color1 = System.Drawing.SystemColors.GrayText;
            this.tbOther.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbOther.TabIndex = 36;
            this.tbOther.ToolTip = "";
            this.tbOther.WatermarkColor = System.Drawing.SystemColors.GrayText;
            this.tbOther.WatermarkText = null;
            // 
            // defaultLabel42
            // 
            this.defaultLabel42.ControlCode = null;
            this.defaultLabel42.Location = new System.Drawing.Point(5, 365);
            this.defaultLabel42.Name = "defaultLabel42";
            this.defaultLabel42.Size = new System.Drawing.Size(71, 20);
            this.defaultLabel42.TabIndex = 87;
            this.defaultLabel42.Values.Text = "wydolności";
            // 
            // defaultLabel43
            // 
            this.defaultLabel43.ControlCode = null;
            this.defaultLabel43.Location = new System.Drawing.Point(4, 409);
            this.defaultLabel43.Name = "defaultLabel43";
            this.defaultLabel43.Size = new System.Drawing.Size(126, 20);
            this.defaultLabel43.TabIndex = 88;
            this.defaultLabel43.Values.Text = "wydolności wg.NYHA";
            // 
            // defaultLabel44
            // 
            this.defaultLabel44.ControlCode = null;
            this.defaultLabel44.Location = new System.Drawing.Point(3, 500);
            this.defaultLabel44.Name = "defaultLabel44";
            this.defaultLabel44.Size = new System.Drawing.Size(141, 20);
            this.defaultLabel44.TabIndex = 89;
            this.defaultLabel44.Values.Text = "oceną wydolności nerek";
            // 
            // defaultLabel45
            // 
            this.defaultLabel45.ControlCode = null;
            this.defaultLabel45.Location = new System.Drawing.Point(3, 663);
            this.defaultLabel45.Name = "defaultLabel45";
            this.defaultLabel45.Size = new System.Drawing.Size(48, 20);
            this.defaultLabel45.TabIndex = 90;
            this.defaultLabel45.Values.Text = "zmysłu";
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.rbRehab);
            this.defaultPanel2.Controls.Add(this.rbHeal);
            this.defaultPanel2.Controls.Add(this.defaultLabel47);
            this.defaultPanel2.Location = new System.Drawing.Point(2, 7);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.defaultPanel2.Size = new System.Drawing.Size(662, 24);
            this.defaultPanel2.TabIndex = 0;
            // 
            // rbRehab
            // 
            this.rbRehab.Location = new System.Drawing.Point(340, 2);
            this.rbRehab.Name = "rbRehab";
            this.rbRehab.Size = new System.Drawing.Size(186, 20);
            this.rbRehab.TabIndex = 1;
            this.rbRehab.Values.Text = "na rehabilitację uzdrowiskową";
            // 
            // rbHeal
            // 
            this.rbHeal.Checked = true;
            this.rbHeal.Location = new System.Drawing.Point(169, 2);
            this.rbHeal.Name = "rbHeal";
            this.rbHeal.Size = new System.Drawing.Size(164, 20);
            this.rbHeal.TabIndex = 0;
            this.rbHeal.Values.Text = "na leczenie uzdrowiskowe";
            // 
            // defaultLabel47
            // 
            this.defaultLabel47.ControlCode = null;
            this.defaultLabel47.Location = new System.Drawing.Point(3, 2);
            this.defaultLabel47.Name = "defaultLabel47";
            this.defaultLabel47.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel47.TabIndex = 2;
            this.defaultLabel47.Values.Text = "Skierowanie:";
            // 
            // defaultWrapLabel1
            // 
            this.defaultWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.defaultWrapLabel1.Location = new System.Drawing.Point(6, 679);
            this.defaultWrapLabel1.Name = "defaultWrapLabel1";
            this.defaultWrapLabel1.Size = new System.Drawing.Size(110, 30);
            this.defaultWrapLabel1.Text = "Rozpoznanie:\r\nchoroba zasadnicza";
            // 
            // defaultWrapLabel2
            // 
            this.defaultWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.defaultWrapLabel2.Location = new System.Drawing.Point(6, 244);
            this.defaultWrapLabel2.Name = "defaultWrapLabel2";
            this.defaultWrapLabel2.Size = new System.Drawing.Size(144, 45);
            this.defaultWrapLabel2.Text = "Przebyte leczenie/rehab. \r\nuzdrowiskowa w ciągu \r\nostatnich 3 lat (rok i uzdr.)";
            // 
            // defaultWrapLabel3
            // 
            this.defaultWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.defaultWrapLabel3.Location = new System.Drawing.Point(6, 823);
            this.defaultWrapLabel3.Name = "defaultWrapLabel3";
            this.defaultWrapLabel3.Size = new System.Drawing.Size(141, 45);
            this.defaultWrapLabel3.Text = "Uzasadnienie skierowania\r\nna leczenie/rehab. \r\nuzdrowiskową";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultWrapLabel4);
            this.defaultPanel3.Controls.Add(this.rbCanUseNatural);
            this.defaultPanel3.Controls.Add(this.rbCannotUseNatural);
            this.defaultPanel3.Location = new System.Drawing.Point(6, 765);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.defaultPanel3.Size = new System.Drawing.Size(662, 55);
            this.defaultPanel3.TabIndex = 29;
            // 
            // defaultWrapLabel4
            // 
            this.defaultWrapLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultWrapLabel4.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.defaultWrapLabel4.Location = new System.Drawing.Point(1, 3);
            this.defaultWrapLabel4.Name = "defaultWrapLabel4";
            this.defaultWrapLabel4.Size = new System.Drawing.Size(161, 45);
            this.defaultWrapLabel4.Text = "Przeciwskazania do zabiegów\r\nz udziałem naturalnych \r\nsurowców leczniczych";
            // 
            // rbCanUseNatural
            // 
            this.rbCanUseNatural.Location = new System.Drawing.Point(336, 3);
            this.rbCanUseNatural.Name = "rbCanUseNatural";
            this.rbCanUseNatural.Size = new System.Drawing.Size(39, 20);
            this.rbCanUseNatural.TabIndex = 1;
            this.rbCanUseNatural.Values.Text = "nie";
            // 
            // rbCannotUseNatural
            // 
            this.rbCannotUseNatural.Checked = true;
            this.rbCannotUseNatural.Location = new System.Drawing.Point(163, 2);
            this.rbCannotUseNatural.Name = "rbCannotUseNatural";
            this.rbCannotUseNatural.Size = new System.Drawing.Size(39, 20);
            this.rbCannotUseNatural.TabIndex = 0;
            this.rbCannotUseNatural.Values.Text = "tak";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(3, 184);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(94, 20);
            this.defaultLabel5.TabIndex = 0;
            this.defaultLabel5.Values.Text = "(dotyczy dzieci)";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(449, 54);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(94, 20);
            this.defaultLabel8.TabIndex = 0;
            this.defaultLabel8.Values.Text = "(dotyczy dzieci)";
            // 
            // defaultLabel25
            // 
            this.defaultLabel25.ControlCode = null;
            this.defaultLabel25.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel25.Name = "defaultLabel25";
            this.defaultLabel25.Size = new System.Drawing.Size(90, 25);
            this.defaultLabel25.TabIndex = 0;
            this.defaultLabel25.Values.Text = "(dotyczy dzieci)";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(0, 0);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(90, 25);
            this.defaultLabel7.TabIndex = 0;
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(534, 294);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(42, 20);
            this.defaultLabel11.TabIndex = 29;
            this.defaultLabel11.Values.Text = "Tętno";
            // 
            // tbTutorSurname
            // 
            this.tbTutorSurname.AlwaysActive = false;
            this.tbTutorSurname.ControlCode = null;
            this.tbTutorSurname.IsRequired = false;
            this.tbTutorSurname.Location = new System.Drawing.Point(290, 40);
            this.tbTutorSurname.MaxLength = 35;
            this.tbTutorSurname.Name = "tbTutorSurname";
            this.tbTutorSurname.Size = new System.Drawing.Size(151, 22);
            this.tbTutorSurname.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbTutorSurname.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbTutorSurname.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbTutorSurname.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbTutorSurname.StateCommon.Border.Rounding = 2;
            this.tbTutorSurname.StateCommon.Border.Width = 1;
            this.tbTutorSurname.StateCommon.Content.Color1 = System.Drawing.Color.LightGray;
            this.tbTutorSurname.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbTutorSurname.TabIndex = 2;
            this.tbTutorSurname.ToolTip = "";
            this.tbTutorSurname.WatermarkColor = System.Drawing.Color.LightGray;
            this.tbTutorSurname.WatermarkText = "nazwisko";
            // 
            // oncologicalTreatmentDefaultPanel
            // 
            this.oncologicalTreatmentDefaultPanel.Controls.Add(this.oncologicalTreatmentFalseRadioButton);
            this.oncologicalTreatmentDefaultPanel.Controls.Add(this.oncologicalTreatmentTrueRadioButton);
            this.oncologicalTreatmentDefaultPanel.Controls.Add(this.defaultLabel27);
            this.oncologicalTreatmentDefaultPanel.Location = new System.Drawing.Point(9, 205);
            this.oncologicalTreatmentDefaultPanel.Name = "oncologicalTreatmentDefaultPanel";
            this.oncologicalTreatmentDefaultPanel.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalSystem;
            this.oncologicalTreatmentDefaultPanel.Size = new System.Drawing.Size(662, 39);
            this.oncologicalTreatmentDefaultPanel.TabIndex = 7;
            // 
            // oncologicalTreatmentFalseRadioButton
            // 
            this.oncologicalTreatmentFalseRadioButton.Checked = true;
            this.oncologicalTreatmentFalseRadioButton.Location = new System.Drawing.Point(336, 3);
            this.oncologicalTreatmentFalseRadioButton.Name = "oncologicalTreatmentFalseRadioButton";
            this.oncologicalTreatmentFalseRadioButton.Size = new System.Drawing.Size(39, 20);
            this.oncologicalTreatmentFalseRadioButton.TabIndex = 1;
            this.oncologicalTreatmentFalseRadioButton.Values.Text = "nie";
            // 
            // oncologicalTreatmentTrueRadioButton
            // 
            this.oncologicalTreatmentTrueRadioButton.Location = new System.Drawing.Point(177, 2);
            this.oncologicalTreatmentTrueRadioButton.Name = "oncologicalTreatmentTrueRadioButton";
            this.oncologicalTreatmentTrueRadioButton.Size = new System.Drawing.Size(39, 20);
            this.oncologicalTreatmentTrueRadioButton.TabIndex = 0;
            this.oncologicalTreatmentTrueRadioButton.Values.Text = "tak";
            // 
            // defaultLabel27
            // 
            this.defaultLabel27.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.defaultLabel27.ForeColor = System.Drawing.Color.FromArgb(30, 57, 91);
            this.defaultLabel27.Location = new System.Drawing.Point(-3, 2);
            this.defaultLabel27.Name = "defaultLabel27";
            this.defaultLabel27.Size = new System.Drawing.Size(171, 30);
            this.defaultLabel27.Text = "Przebyte leczenie onkologiczne\r\nw ciągu ostatnich 5 lat";
            // 
            // SanatMainControlv2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.oncologicalTreatmentDefaultPanel);
            this.Controls.Add(this.defaultPanel3);
            this.Controls.Add(this.defaultWrapLabel3);
            this.Controls.Add(this.tbSanatHistory);
            this.Controls.Add(this.defaultWrapLabel2);
            this.Controls.Add(this.defaultWrapLabel1);
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultLabel45);
            this.Controls.Add(this.defaultLabel44);
            this.Controls.Add(this.defaultLabel43);
            this.Controls.Add(this.defaultLabel42);
            this.Controls.Add(this.tbIcdOther2);
            this.Controls.Add(this.tbIcdOther1);
            this.Controls.Add(this.tbIcdMain);
            this.Controls.Add(this.tbNervous);
            this.Controls.Add(this.tbMove);
            this.Controls.Add(this.tbUrinary);
            this.Controls.Add(this.tbDigestive);
            this.Controls.Add(this.tbBreathNyha);
            this.Controls.Add(this.tbBreath);
            this.Controls.Add(this.defaultLabel38);
            this.Controls.Add(this.tbOther);
            this.Controls.Add(this.defaultLabel37);
            this.Controls.Add(this.tbEkg);
            this.Controls.Add(this.defaultLabel36);
            this.Controls.Add(this.tbRtf);
            this.Controls.Add(this.defaultLabel35);
            this.Controls.Add(this.tbUrinExam);
            this.Controls.Add(this.defaultLabel34);
            this.Controls.Add(this.tbMorf);
            this.Controls.Add(this.defaultLabel33);
            this.Controls.Add(this.defaultLabel32);
            this.Controls.Add(this.tbOB);
            this.Controls.Add(this.defaultLabel30);
            this.Controls.Add(this.defaultLabel5);
            this.Controls.Add(this.tbIcdCodeOther2);
            this.Controls.Add(this.defaultLabel31);
            this.Controls.Add(this.defaultLabel26);
            this.Controls.Add(this.defaultLabel8);
            this.Controls.Add(this.tbIcdCodeOther1);
            this.Controls.Add(this.defaultLabel29);
            this.Controls.Add(this.defaultLabel28);
            this.Controls.Add(this.tbIcdCodeMain);
            this.Controls.Add(this.tbReason);
            this.Controls.Add(this.defaultLabel24);
            this.Controls.Add(this.defaultPanel1);
            this.Controls.Add(this.defaultPanel7);
            this.Controls.Add(this.defaultLabel21);
            this.Controls.Add(this.defaultLabel20);
            this.Controls.Add(this.defaultLabel19);
            this.Controls.Add(this.defaultLabel18);
            this.Controls.Add(this.defaultLabel17);
            this.Controls.Add(this.tbSkin);
            this.Controls.Add(this.tbPulse);
            this.Controls.Add(this.defaultLabel15);
            this.Controls.Add(this.tbRR1);
            this.Controls.Add(this.tbRR2);
            this.Controls.Add(this.tbHeight);
            this.Controls.Add(this.defaultLabel14);
            this.Controls.Add(this.defaultLabel13);
            this.Controls.Add(this.defaultLabel11);
            this.Controls.Add(this.defaultLabel12);
            this.Controls.Add(this.defaultLabel9);
            this.Controls.Add(this.tbWeight);
            this.Controls.Add(this.defaultLabel4);
            this.Controls.Add(this.tbInnoculation);
            this.Controls.Add(this.defaultLabel10);
            this.Controls.Add(this.tbeExam);
            this.Controls.Add(this.defaultLabel2);
            this.Controls.Add(this.tbSchoool);
            this.Controls.Add(this.tbTutorPesel);
            this.Controls.Add(this.defaultLabel3);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.tbTutorSurname);
            this.Controls.Add(this.tbTutorName);
            this.Controls.Add(this.defaultLabel6);
            this.Controls.Add(this.defaultLabel16);
            this.Name = "SanatMainControlv2";
            this.Size = new System.Drawing.Size(660, 617);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel7)).EndInit();
            this.defaultPanel7.ResumeLayout(false);
            this.defaultPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.oncologicalTreatmentDefaultPanel)).EndInit();
            this.oncologicalTreatmentDefaultPanel.ResumeLayout(false);
            this.oncologicalTreatmentDefaultPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private renneMex.Controls.Controls.DefaultTextBox tbTutorName;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox tbTutorPesel;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox tbSchoool;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultTextBox tbeExam;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultTextBox tbInnoculation;
        private renneMex.Controls.Controls.DefaultTextBox tbSanatHistory;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultTextBox tbWeight;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel14;
        private renneMex.Controls.Controls.DefaultTextBox tbHeight;
        private renneMex.Controls.Controls.DefaultTextBox tbRR2;
        private renneMex.Controls.Controls.DefaultTextBox tbRR1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel15;
        private renneMex.Controls.Controls.DefaultTextBox tbPulse;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel16;
        private renneMex.Controls.Controls.DefaultTextBox tbSkin;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel17;
        private renneMex.Controls.Controls.DefaultTextBox tbBreath;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel18;
        private renneMex.Controls.Controls.DefaultTextBox tbBreathNyha;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
        private renneMex.Controls.Controls.DefaultTextBox tbDigestive;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel20;
        private renneMex.Controls.Controls.DefaultTextBox tbUrinary;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel21;
        private renneMex.Controls.Controls.DefaultTextBox tbMove;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel7;
        private renneMex.Controls.Controls.DefaultRadioButton rbSelfDisable;
        private renneMex.Controls.Controls.DefaultRadioButton rbSelfAble;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel22;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultTextBox tbMoveSupprot;
        private renneMex.Controls.Controls.DefaultRadioButton rbMoveDisable;
        private renneMex.Controls.Controls.DefaultRadioButton rbMoveAble;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel23;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel24;
        private renneMex.Controls.Controls.DefaultTextBox tbNervous;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdMain;
        private renneMex.Controls.Controls.DefaultTextBox tbReason;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel28;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdCodeMain;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel26;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdCodeOther1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel29;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdOther1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel30;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdCodeOther2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel31;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdOther2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel32;
        private renneMex.Controls.Controls.DefaultTextBox tbOB;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel33;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel34;
        private renneMex.Controls.Controls.DefaultTextBox tbMorf;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel35;
        private renneMex.Controls.Controls.DefaultTextBox tbUrinExam;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel36;
        private renneMex.Controls.Controls.DefaultTextBox tbRtf;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel37;
        private renneMex.Controls.Controls.DefaultTextBox tbEkg;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel38;
        private renneMex.Controls.Controls.DefaultTextBox tbOther;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel42;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel43;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel44;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel45;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultRadioButton rbRehab;
        private renneMex.Controls.Controls.DefaultRadioButton rbHeal;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel47;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel1;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel2;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel3;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultWrapLabel4;
        private renneMex.Controls.Controls.DefaultRadioButton rbCanUseNatural;
        private renneMex.Controls.Controls.DefaultRadioButton rbCannotUseNatural;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel25;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultTextBox tbTutorSurname;
        private renneMex.Controls.Controls.DefaultPanel oncologicalTreatmentDefaultPanel;
        private renneMex.Controls.Controls.DefaultRadioButton oncologicalTreatmentFalseRadioButton;
        private renneMex.Controls.Controls.DefaultRadioButton oncologicalTreatmentTrueRadioButton;
        private renneMex.Controls.Controls.DefaultWrapLabel defaultLabel27;
    }
}
