namespace GabinetPrints.Forms
{
    partial class PrintPhysioControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbIcdCode = new renneMex.Controls.Controls.DefaultTextBox();
            this.addIcdCodeSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.DefaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbDiagnosis = new renneMex.Controls.Controls.DefaultTextBox();
            this.addIcdSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.DefaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbAim = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pnl1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pnFirst = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbKind1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbRepeats1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbParameters1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbBody1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbFirst = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pnl2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pnSecond = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonWrapLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbKind2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbRepeats2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbParameters2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbBody2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbSecond = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.pnl3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pnThird = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonWrapLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbKind3 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbRepeats3 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbParameters3 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbBody3 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbThird = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pnl1)).BeginInit();
            this.pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnFirst)).BeginInit();
            this.pnFirst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2)).BeginInit();
            this.pnl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnSecond)).BeginInit();
            this.pnSecond.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3)).BeginInit();
            this.pnl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnThird)).BeginInit();
            this.pnThird.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbIcdCode
            // 
            this.tbIcdCode.AlwaysActive = false;
            this.tbIcdCode.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addIcdCodeSpecAny});
            this.tbIcdCode.ControlCode = null;
            this.tbIcdCode.IsRequired = false;
            this.tbIcdCode.Location = new System.Drawing.Point(140, 47);
            this.tbIcdCode.MaxLength = 30;
            this.tbIcdCode.Name = "tbIcdCode";
            this.tbIcdCode.Size = new System.Drawing.Size(248, 28);
            this.tbIcdCode.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbIcdCode.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbIcdCode.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbIcdCode.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbIcdCode.StateCommon.Border.Rounding = 2;
            this.tbIcdCode.StateCommon.Border.Width = 1;
            this.tbIcdCode.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdCode.TabIndex = 1;
            this.tbIcdCode.ToolTip = "";
            // 
            // addIcdCodeSpecAny
            // 
            this.addIcdCodeSpecAny.Text = "+";
            this.addIcdCodeSpecAny.UniqueName = "F0169DDD4840478EF0169DDD4840478E";
            this.addIcdCodeSpecAny.Click += new System.EventHandler(this.addIcdCodeSpecAny_Click);
            // 
            // DefaultLabel8
            // 
            this.DefaultLabel8.ControlCode = null;
            this.DefaultLabel8.Location = new System.Drawing.Point(4, 49);
            this.DefaultLabel8.Name = "DefaultLabel8";
            this.DefaultLabel8.Size = new System.Drawing.Size(51, 20);
            this.DefaultLabel8.TabIndex = 94;
            this.DefaultLabel8.Values.Text = "ICD-10:";
            // 
            // tbDiagnosis
            // 
            this.tbDiagnosis.AlwaysActive = false;
            this.tbDiagnosis.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addIcdSpecAny});
            this.tbDiagnosis.ControlCode = null;
            this.tbDiagnosis.IsRequired = false;
            this.tbDiagnosis.Location = new System.Drawing.Point(140, 3);
            this.tbDiagnosis.MaxLength = 140;
            this.tbDiagnosis.Multiline = true;
            this.tbDiagnosis.Name = "tbDiagnosis";
            this.tbDiagnosis.Size = new System.Drawing.Size(501, 38);
            this.tbDiagnosis.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbDiagnosis.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbDiagnosis.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbDiagnosis.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbDiagnosis.StateCommon.Border.Rounding = 2;
            this.tbDiagnosis.StateCommon.Border.Width = 1;
            this.tbDiagnosis.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbDiagnosis.TabIndex = 0;
            this.tbDiagnosis.ToolTip = "";
            // 
            // addIcdSpecAny
            // 
            this.addIcdSpecAny.Text = "+";
            this.addIcdSpecAny.UniqueName = "2DC04FCDD07444872DC04FCDD0744487";
            this.addIcdSpecAny.Click += new System.EventHandler(this.addIcdSpecAny_Click);
            // 
            // DefaultLabel9
            // 
            this.DefaultLabel9.ControlCode = null;
            this.DefaultLabel9.Location = new System.Drawing.Point(3, 3);
            this.DefaultLabel9.Name = "DefaultLabel9";
            this.DefaultLabel9.Size = new System.Drawing.Size(83, 20);
            this.DefaultLabel9.TabIndex = 93;
            this.DefaultLabel9.Values.Text = "Rozpoznanie:";
            // 
            // tbAim
            // 
            this.tbAim.AlwaysActive = false;
            this.tbAim.ControlCode = null;
            this.tbAim.IsRequired = false;
            this.tbAim.Location = new System.Drawing.Point(140, 81);
            this.tbAim.MaxLength = 220;
            this.tbAim.Multiline = true;
            this.tbAim.Name = "tbAim";
            this.tbAim.Size = new System.Drawing.Size(501, 55);
            this.tbAim.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbAim.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAim.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbAim.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAim.StateCommon.Border.Rounding = 2;
            this.tbAim.StateCommon.Border.Width = 1;
            this.tbAim.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbAim.TabIndex = 2;
            this.tbAim.ToolTip = "";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(6, 81);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(128, 30);
            this.kryptonWrapLabel1.Text = "Cel zabiegów \r\n(określenie dysfunkcji):";
            // 
            // pnl1
            // 
            this.pnl1.Controls.Add(this.pnFirst);
            this.pnl1.Controls.Add(this.cbFirst);
            this.pnl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl1.Location = new System.Drawing.Point(0, 140);
            this.pnl1.Name = "pnl1";
            this.pnl1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnl1.Size = new System.Drawing.Size(644, 116);
            this.pnl1.TabIndex = 98;
            // 
            // pnFirst
            // 
            this.pnFirst.Controls.Add(this.kryptonWrapLabel2);
            this.pnFirst.Controls.Add(this.kryptonWrapLabel3);
            this.pnFirst.Controls.Add(this.tbKind1);
            this.pnFirst.Controls.Add(this.tbRepeats1);
            this.pnFirst.Controls.Add(this.defaultLabel4);
            this.pnFirst.Controls.Add(this.tbParameters1);
            this.pnFirst.Controls.Add(this.tbBody1);
            this.pnFirst.Controls.Add(this.defaultLabel3);
            this.pnFirst.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnFirst.Location = new System.Drawing.Point(80, 0);
            this.pnFirst.Name = "pnFirst";
            this.pnFirst.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnFirst.Size = new System.Drawing.Size(564, 116);
            this.pnFirst.TabIndex = 95;
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(3, 3);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(130, 30);
            this.kryptonWrapLabel2.Text = "Rodzaj zabiegów\r\n(dla lekarza por. rehab.)";
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(3, 34);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(95, 30);
            this.kryptonWrapLabel3.Text = "Ilość powtórzeń/\r\nczas";
            // 
            // tbKind1
            // 
            this.tbKind1.AlwaysActive = false;
            this.tbKind1.ControlCode = null;
            this.tbKind1.IsRequired = false;
            this.tbKind1.Location = new System.Drawing.Point(139, 2);
            this.tbKind1.MaxLength = 60;
            this.tbKind1.Name = "tbKind1";
            this.tbKind1.Size = new System.Drawing.Size(425, 22);
            this.tbKind1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbKind1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbKind1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbKind1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbKind1.StateCommon.Border.Rounding = 2;
            this.tbKind1.StateCommon.Border.Width = 1;
            this.tbKind1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbKind1.TabIndex = 3;
            this.tbKind1.ToolTip = "";
            // 
            // tbRepeats1
            // 
            this.tbRepeats1.AlwaysActive = false;
            this.tbRepeats1.ControlCode = null;
            this.tbRepeats1.IsRequired = false;
            this.tbRepeats1.Location = new System.Drawing.Point(139, 33);
            this.tbRepeats1.MaxLength = 60;
            this.tbRepeats1.Name = "tbRepeats1";
            this.tbRepeats1.Size = new System.Drawing.Size(425, 22);
            this.tbRepeats1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbRepeats1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbRepeats1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbRepeats1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbRepeats1.StateCommon.Border.Rounding = 2;
            this.tbRepeats1.StateCommon.Border.Width = 1;
            this.tbRepeats1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbRepeats1.TabIndex = 4;
            this.tbRepeats1.ToolTip = "";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel4.Location = new System.Drawing.Point(1, 94);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(77, 22);
            this.defaultLabel4.TabIndex = 100;
            this.defaultLabel4.Values.Text = "Okolice ciała";
            // 
            // tbParameters1
            // 
            this.tbParameters1.AlwaysActive = false;
            this.tbParameters1.ControlCode = null;
            this.tbParameters1.IsRequired = false;
            this.tbParameters1.Location = new System.Drawing.Point(139, 62);
            this.tbParameters1.MaxLength = 60;
            this.tbParameters1.Name = "tbParameters1";
            this.tbParameters1.Size = new System.Drawing.Size(425, 22);
            this.tbParameters1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbParameters1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbParameters1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbParameters1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbParameters1.StateCommon.Border.Rounding = 2;
            this.tbParameters1.StateCommon.Border.Width = 1;
            this.tbParameters1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbParameters1.TabIndex = 5;
            this.tbParameters1.ToolTip = "";
            // 
            // tbBody1
            // 
            this.tbBody1.AlwaysActive = false;
            this.tbBody1.ControlCode = null;
            this.tbBody1.IsRequired = false;
            this.tbBody1.Location = new System.Drawing.Point(139, 91);
            this.tbBody1.MaxLength = 60;
            this.tbBody1.Name = "tbBody1";
            this.tbBody1.Size = new System.Drawing.Size(425, 22);
            this.tbBody1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbBody1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbBody1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbBody1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbBody1.StateCommon.Border.Rounding = 2;
            this.tbBody1.StateCommon.Border.Width = 1;
            this.tbBody1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbBody1.TabIndex = 6;
            this.tbBody1.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel3.Location = new System.Drawing.Point(1, 65);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(64, 22);
            this.defaultLabel3.TabIndex = 98;
            this.defaultLabel3.Values.Text = "Parametry";
            // 
            // cbFirst
            // 
            this.cbFirst.Checked = true;
            this.cbFirst.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFirst.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.cbFirst.Location = new System.Drawing.Point(5, 1);
            this.cbFirst.Name = "cbFirst";
            this.cbFirst.Size = new System.Drawing.Size(79, 26);
            this.cbFirst.TabIndex = 0;
            this.cbFirst.Values.Text = "Zabieg 1.";
            this.cbFirst.CheckedChanged += new System.EventHandler(this.cbFirst_CheckedChanged);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.DefaultLabel9);
            this.kryptonPanel1.Controls.Add(this.tbDiagnosis);
            this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel1);
            this.kryptonPanel1.Controls.Add(this.DefaultLabel8);
            this.kryptonPanel1.Controls.Add(this.tbAim);
            this.kryptonPanel1.Controls.Add(this.tbIcdCode);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(644, 140);
            this.kryptonPanel1.TabIndex = 99;
            // 
            // pnl2
            // 
            this.pnl2.Controls.Add(this.pnSecond);
            this.pnl2.Controls.Add(this.cbSecond);
            this.pnl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl2.Location = new System.Drawing.Point(0, 256);
            this.pnl2.Name = "pnl2";
            this.pnl2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnl2.Size = new System.Drawing.Size(644, 121);
            this.pnl2.TabIndex = 100;
            // 
            // pnSecond
            // 
            this.pnSecond.Controls.Add(this.kryptonWrapLabel5);
            this.pnSecond.Controls.Add(this.kryptonWrapLabel4);
            this.pnSecond.Controls.Add(this.tbKind2);
            this.pnSecond.Controls.Add(this.tbRepeats2);
            this.pnSecond.Controls.Add(this.defaultLabel1);
            this.pnSecond.Controls.Add(this.tbParameters2);
            this.pnSecond.Controls.Add(this.tbBody2);
            this.pnSecond.Controls.Add(this.defaultLabel2);
            this.pnSecond.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnSecond.Enabled = false;
            this.pnSecond.Location = new System.Drawing.Point(80, 0);
            this.pnSecond.Name = "pnSecond";
            this.pnSecond.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnSecond.Size = new System.Drawing.Size(564, 121);
            this.pnSecond.TabIndex = 101;
            // 
            // kryptonWrapLabel5
            // 
            this.kryptonWrapLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel5.Location = new System.Drawing.Point(3, 7);
            this.kryptonWrapLabel5.Name = "kryptonWrapLabel5";
            this.kryptonWrapLabel5.Size = new System.Drawing.Size(130, 30);
            this.kryptonWrapLabel5.Text = "Rodzaj zabiegów\r\n(dla lekarza por. rehab.)";
            // 
            // kryptonWrapLabel4
            // 
            this.kryptonWrapLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel4.Location = new System.Drawing.Point(3, 38);
            this.kryptonWrapLabel4.Name = "kryptonWrapLabel4";
            this.kryptonWrapLabel4.Size = new System.Drawing.Size(95, 30);
            this.kryptonWrapLabel4.Text = "Ilość powtórzeń/\r\nczas";
            // 
            // tbKind2
            // 
            this.tbKind2.AlwaysActive = false;
            this.tbKind2.ControlCode = null;
            this.tbKind2.IsRequired = false;
            this.tbKind2.Location = new System.Drawing.Point(139, 6);
            this.tbKind2.MaxLength = 60;
            this.tbKind2.Name = "tbKind2";
            this.tbKind2.Size = new System.Drawing.Size(425, 22);
            this.tbKind2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbKind2.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbKind2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbKind2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbKind2.StateCommon.Border.Rounding = 2;
            this.tbKind2.StateCommon.Border.Width = 1;
            this.tbKind2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbKind2.TabIndex = 7;
            this.tbKind2.ToolTip = "";
            // 
            // tbRepeats2
            // 
            this.tbRepeats2.AlwaysActive = false;
            this.tbRepeats2.ControlCode = null;
            this.tbRepeats2.IsRequired = false;
            this.tbRepeats2.Location = new System.Drawing.Point(139, 37);
            this.tbRepeats2.MaxLength = 60;
            this.tbRepeats2.Name = "tbRepeats2";
            this.tbRepeats2.Size = new System.Drawing.Size(425, 22);
            this.tbRepeats2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbRepeats2.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbRepeats2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbRepeats2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbRepeats2.StateCommon.Border.Rounding = 2;
            this.tbRepeats2.StateCommon.Border.Width = 1;
            this.tbRepeats2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbRepeats2.TabIndex = 8;
            this.tbRepeats2.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel1.Location = new System.Drawing.Point(1, 98);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(77, 22);
            this.defaultLabel1.TabIndex = 100;
            this.defaultLabel1.Values.Text = "Okolice ciała";
            // 
            // tbParameters2
            // 
            this.tbParameters2.AlwaysActive = false;
            this.tbParameters2.ControlCode = null;
            this.tbParameters2.IsRequired = false;
            this.tbParameters2.Location = new System.Drawing.Point(139, 66);
            this.tbParameters2.MaxLength = 60;
            this.tbParameters2.Name = "tbParameters2";
            this.tbParameters2.Size = new System.Drawing.Size(425, 22);
            this.tbParameters2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbParameters2.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbParameters2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbParameters2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbParameters2.StateCommon.Border.Rounding = 2;
            this.tbParameters2.StateCommon.Border.Width = 1;
            this.tbParameters2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbParameters2.TabIndex = 9;
            this.tbParameters2.ToolTip = "";
            // 
            // tbBody2
            // 
            this.tbBody2.AlwaysActive = false;
            this.tbBody2.ControlCode = null;
            this.tbBody2.IsRequired = false;
            this.tbBody2.Location = new System.Drawing.Point(139, 95);
            this.tbBody2.MaxLength = 60;
            this.tbBody2.Name = "tbBody2";
            this.tbBody2.Size = new System.Drawing.Size(425, 22);
            this.tbBody2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbBody2.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbBody2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbBody2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbBody2.StateCommon.Border.Rounding = 2;
            this.tbBody2.StateCommon.Border.Width = 1;
            this.tbBody2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbBody2.TabIndex = 10;
            this.tbBody2.ToolTip = "";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel2.Location = new System.Drawing.Point(1, 69);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(64, 22);
            this.defaultLabel2.TabIndex = 98;
            this.defaultLabel2.Values.Text = "Parametry";
            // 
            // cbSecond
            // 
            this.cbSecond.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.cbSecond.Location = new System.Drawing.Point(5, 1);
            this.cbSecond.Name = "cbSecond";
            this.cbSecond.Size = new System.Drawing.Size(79, 26);
            this.cbSecond.TabIndex = 0;
            this.cbSecond.Values.Text = "Zabieg 2.";
            this.cbSecond.CheckedChanged += new System.EventHandler(this.cbSecond_CheckedChanged);
            // 
            // pnl3
            // 
            this.pnl3.Controls.Add(this.pnThird);
            this.pnl3.Controls.Add(this.cbThird);
            this.pnl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl3.Location = new System.Drawing.Point(0, 377);
            this.pnl3.Name = "pnl3";
            this.pnl3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnl3.Size = new System.Drawing.Size(644, 120);
            this.pnl3.TabIndex = 101;
            // 
            // pnThird
            // 
            this.pnThird.Controls.Add(this.kryptonWrapLabel7);
            this.pnThird.Controls.Add(this.kryptonWrapLabel6);
            this.pnThird.Controls.Add(this.tbKind3);
            this.pnThird.Controls.Add(this.tbRepeats3);
            this.pnThird.Controls.Add(this.defaultLabel5);
            this.pnThird.Controls.Add(this.tbParameters3);
            this.pnThird.Controls.Add(this.tbBody3);
            this.pnThird.Controls.Add(this.defaultLabel6);
            this.pnThird.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnThird.Enabled = false;
            this.pnThird.Location = new System.Drawing.Point(80, 0);
            this.pnThird.Name = "pnThird";
            this.pnThird.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnThird.Size = new System.Drawing.Size(564, 120);
            this.pnThird.TabIndex = 101;
            // 
            // kryptonWrapLabel7
            // 
            this.kryptonWrapLabel7.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel7.Location = new System.Drawing.Point(3, 7);
            this.kryptonWrapLabel7.Name = "kryptonWrapLabel7";
            this.kryptonWrapLabel7.Size = new System.Drawing.Size(130, 30);
            this.kryptonWrapLabel7.Text = "Rodzaj zabiegów\r\n(dla lekarza por. rehab.)";
            // 
            // kryptonWrapLabel6
            // 
            this.kryptonWrapLabel6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel6.Location = new System.Drawing.Point(3, 38);
            this.kryptonWrapLabel6.Name = "kryptonWrapLabel6";
            this.kryptonWrapLabel6.Size = new System.Drawing.Size(95, 30);
            this.kryptonWrapLabel6.Text = "Ilość powtórzeń/\r\nczas";
            // 
            // tbKind3
            // 
            this.tbKind3.AlwaysActive = false;
            this.tbKind3.ControlCode = null;
            this.tbKind3.IsRequired = false;
            this.tbKind3.Location = new System.Drawing.Point(139, 6);
            this.tbKind3.MaxLength = 60;
            this.tbKind3.Name = "tbKind3";
            this.tbKind3.Size = new System.Drawing.Size(425, 22);
            this.tbKind3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbKind3.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbKind3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbKind3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbKind3.StateCommon.Border.Rounding = 2;
            this.tbKind3.StateCommon.Border.Width = 1;
            this.tbKind3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbKind3.TabIndex = 11;
            this.tbKind3.ToolTip = "";
            // 
            // tbRepeats3
            // 
            this.tbRepeats3.AlwaysActive = false;
            this.tbRepeats3.ControlCode = null;
            this.tbRepeats3.IsRequired = false;
            this.tbRepeats3.Location = new System.Drawing.Point(139, 37);
            this.tbRepeats3.MaxLength = 60;
            this.tbRepeats3.Name = "tbRepeats3";
            this.tbRepeats3.Size = new System.Drawing.Size(425, 22);
            this.tbRepeats3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbRepeats3.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbRepeats3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbRepeats3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbRepeats3.StateCommon.Border.Rounding = 2;
            this.tbRepeats3.StateCommon.Border.Width = 1;
            this.tbRepeats3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbRepeats3.TabIndex = 12;
            this.tbRepeats3.ToolTip = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel5.Location = new System.Drawing.Point(1, 98);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(77, 22);
            this.defaultLabel5.TabIndex = 100;
            this.defaultLabel5.Values.Text = "Okolice ciała";
            // 
            // tbParameters3
            // 
            this.tbParameters3.AlwaysActive = false;
            this.tbParameters3.ControlCode = null;
            this.tbParameters3.IsRequired = false;
            this.tbParameters3.Location = new System.Drawing.Point(139, 66);
            this.tbParameters3.MaxLength = 60;
            this.tbParameters3.Name = "tbParameters3";
            this.tbParameters3.Size = new System.Drawing.Size(425, 22);
            this.tbParameters3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbParameters3.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbParameters3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbParameters3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbParameters3.StateCommon.Border.Rounding = 2;
            this.tbParameters3.StateCommon.Border.Width = 1;
            this.tbParameters3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbParameters3.TabIndex = 13;
            this.tbParameters3.ToolTip = "";
            // 
            // tbBody3
            // 
            this.tbBody3.AlwaysActive = false;
            this.tbBody3.ControlCode = null;
            this.tbBody3.IsRequired = false;
            this.tbBody3.Location = new System.Drawing.Point(139, 95);
            this.tbBody3.MaxLength = 60;
            this.tbBody3.Name = "tbBody3";
            this.tbBody3.Size = new System.Drawing.Size(425, 22);
            this.tbBody3.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbBody3.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbBody3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbBody3.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbBody3.StateCommon.Border.Rounding = 2;
            this.tbBody3.StateCommon.Border.Width = 1;
            this.tbBody3.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbBody3.TabIndex = 14;
            this.tbBody3.ToolTip = "";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.defaultLabel6.Location = new System.Drawing.Point(1, 69);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(64, 22);
            this.defaultLabel6.TabIndex = 98;
            this.defaultLabel6.Values.Text = "Parametry";
            // 
            // cbThird
            // 
            this.cbThird.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.cbThird.Location = new System.Drawing.Point(5, 1);
            this.cbThird.Name = "cbThird";
            this.cbThird.Size = new System.Drawing.Size(79, 26);
            this.cbThird.TabIndex = 0;
            this.cbThird.Values.Text = "Zabieg 3.";
            this.cbThird.CheckedChanged += new System.EventHandler(this.cbThird_CheckedChanged);
            // 
            // PrintPhysioControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnl3);
            this.Controls.Add(this.pnl2);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "PrintPhysioControl";
            this.Size = new System.Drawing.Size(644, 523);
            ((System.ComponentModel.ISupportInitialize)(this.pnl1)).EndInit();
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnFirst)).EndInit();
            this.pnFirst.ResumeLayout(false);
            this.pnFirst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl2)).EndInit();
            this.pnl2.ResumeLayout(false);
            this.pnl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnSecond)).EndInit();
            this.pnSecond.ResumeLayout(false);
            this.pnSecond.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnl3)).EndInit();
            this.pnl3.ResumeLayout(false);
            this.pnl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnThird)).EndInit();
            this.pnThird.ResumeLayout(false);
            this.pnThird.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultTextBox tbIcdCode;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addIcdCodeSpecAny;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel8;
        private renneMex.Controls.Controls.DefaultTextBox tbDiagnosis;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addIcdSpecAny;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel9;
        private renneMex.Controls.Controls.DefaultTextBox tbAim;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnl1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultTextBox tbBody1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultTextBox tbParameters1;
        private renneMex.Controls.Controls.DefaultTextBox tbRepeats1;
        private renneMex.Controls.Controls.DefaultTextBox tbKind1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbFirst;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnl2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox tbBody2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox tbParameters2;
        private renneMex.Controls.Controls.DefaultTextBox tbRepeats2;
        private renneMex.Controls.Controls.DefaultTextBox tbKind2;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbSecond;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnl3;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel7;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultTextBox tbBody3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultTextBox tbParameters3;
        private renneMex.Controls.Controls.DefaultTextBox tbRepeats3;
        private renneMex.Controls.Controls.DefaultTextBox tbKind3;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbThird;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnFirst;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnSecond;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnThird;
    }
}
