namespace GabinetPrints.Forms
{
    partial class MedDeliveryControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MedDeliveryControl));
            renneMex.Controls.Controls.CheckBoxProperties checkBoxProperties1 = new renneMex.Controls.Controls.CheckBoxProperties();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbCode1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbCode2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbNumberOfItems = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbName = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbAdditional = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonWrapLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbFarDistance = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonWrapLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonWrapLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonWrapLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbNearDistance = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbFarRightSphere = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbFarRightCyllinder = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbFarRightAxis = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbFarRightPrism = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbFarLeftSphere = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbFarLeftCyllinder = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbFarLeftAxis = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbFarLeftPrism = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbNearRightSphere = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbNearRightCyllinder = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbNearRightAxis = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbNearRightPrism = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbNearLeftSphere = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbNearLeftCyllinder = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbNearLeftAxis = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbNearLeftPrism = new renneMex.Controls.Controls.DefaultTextBox();
            this.DefaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbIcdCode = new renneMex.Controls.Controls.DefaultTextBox();
            this.addIcdCodeSpecAny = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbRightside = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbLeftside = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbSideNotRequired = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultButton6 = new renneMex.Controls.Controls.DefaultButton();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbisMonthly = new renneMex.Controls.Controls.DefaultCheckBox();
            this.cbclMonth = new renneMex.Controls.Controls.DefaultComboBoxCheckList();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(3, 0);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(186, 30);
            this.kryptonWrapLabel2.Text = "Kod przedmiotu ortopedycznego/\r\nśrodka pomocniczego";
            // 
            // tbCode1
            // 
            this.tbCode1.AlwaysActive = false;
            this.tbCode1.ControlCode = null;
            this.tbCode1.IsRequired = false;
            this.tbCode1.Location = new System.Drawing.Point(220, 0);
            this.tbCode1.MaxLength = 1;
            this.tbCode1.Name = "tbCode1";
            this.tbCode1.Size = new System.Drawing.Size(27, 22);
            this.tbCode1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbCode1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbCode1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbCode1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbCode1.StateCommon.Border.Rounding = 2;
            this.tbCode1.StateCommon.Border.Width = 1;
            this.tbCode1.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbCode1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbCode1.TabIndex = 0;
            this.tbCode1.ToolTip = "";
            this.tbCode1.WatermarkColor = System.Drawing.Color.Silver;
            this.tbCode1.WatermarkText = null;
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(252, 4);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(12, 15);
            this.kryptonWrapLabel1.Text = "-";
            // 
            // tbCode2
            // 
            this.tbCode2.AlwaysActive = false;
            this.tbCode2.ControlCode = null;
            this.tbCode2.IsRequired = false;
            this.tbCode2.Location = new System.Drawing.Point(268, 1);
            this.tbCode2.MaxLength = 3;
            this.tbCode2.Name = "tbCode2";
            this.tbCode2.Size = new System.Drawing.Size(47, 22);
            this.tbCode2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbCode2.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbCode2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbCode2.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbCode2.StateCommon.Border.Rounding = 2;
            this.tbCode2.StateCommon.Border.Width = 1;
            this.tbCode2.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbCode2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbCode2.TabIndex = 1;
            this.tbCode2.ToolTip = "";
            this.tbCode2.WatermarkColor = System.Drawing.Color.Silver;
            this.tbCode2.WatermarkText = null;
            // 
            // kryptonWrapLabel4
            // 
            this.kryptonWrapLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel4.Location = new System.Drawing.Point(3, 36);
            this.kryptonWrapLabel4.Name = "kryptonWrapLabel4";
            this.kryptonWrapLabel4.Size = new System.Drawing.Size(123, 15);
            this.kryptonWrapLabel4.Text = "Liczba sztuk (PO)/(SP)";
            // 
            // tbNumberOfItems
            // 
            this.tbNumberOfItems.AlwaysActive = false;
            this.tbNumberOfItems.ControlCode = null;
            this.tbNumberOfItems.IsRequired = false;
            this.tbNumberOfItems.Location = new System.Drawing.Point(220, 28);
            this.tbNumberOfItems.MaxLength = 5;
            this.tbNumberOfItems.Name = "tbNumberOfItems";
            this.tbNumberOfItems.Size = new System.Drawing.Size(84, 22);
            this.tbNumberOfItems.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNumberOfItems.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNumberOfItems.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNumberOfItems.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNumberOfItems.StateCommon.Border.Rounding = 2;
            this.tbNumberOfItems.StateCommon.Border.Width = 1;
            this.tbNumberOfItems.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNumberOfItems.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNumberOfItems.TabIndex = 3;
            this.tbNumberOfItems.ToolTip = "";
            this.tbNumberOfItems.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNumberOfItems.WatermarkText = null;
            // 
            // tbName
            // 
            this.tbName.AlwaysActive = false;
            this.tbName.ControlCode = null;
            this.tbName.IsRequired = false;
            this.tbName.Location = new System.Drawing.Point(220, 56);
            this.tbName.MaxLength = 110;
            this.tbName.Multiline = true;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(420, 36);
            this.tbName.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbName.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbName.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbName.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbName.StateCommon.Border.Rounding = 2;
            this.tbName.StateCommon.Border.Width = 1;
            this.tbName.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbName.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbName.TabIndex = 4;
            this.tbName.ToolTip = "";
            this.tbName.WatermarkColor = System.Drawing.Color.Silver;
            this.tbName.WatermarkText = null;
            // 
            // kryptonWrapLabel5
            // 
            this.kryptonWrapLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel5.Location = new System.Drawing.Point(3, 61);
            this.kryptonWrapLabel5.Name = "kryptonWrapLabel5";
            this.kryptonWrapLabel5.Size = new System.Drawing.Size(95, 15);
            this.kryptonWrapLabel5.Text = "Nazwa (PO)/(SP)";
            // 
            // kryptonWrapLabel6
            // 
            this.kryptonWrapLabel6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel6.Location = new System.Drawing.Point(3, 104);
            this.kryptonWrapLabel6.Name = "kryptonWrapLabel6";
            this.kryptonWrapLabel6.Size = new System.Drawing.Size(194, 30);
            this.kryptonWrapLabel6.Text = "Dodatkowe informacje, istotne przy\r\ndoborze (PO)/(SP)";
            // 
            // tbAdditional
            // 
            this.tbAdditional.AlwaysActive = false;
            this.tbAdditional.ControlCode = null;
            this.tbAdditional.IsRequired = false;
            this.tbAdditional.Location = new System.Drawing.Point(220, 102);
            this.tbAdditional.MaxLength = 220;
            this.tbAdditional.Multiline = true;
            this.tbAdditional.Name = "tbAdditional";
            this.tbAdditional.Size = new System.Drawing.Size(421, 55);
            this.tbAdditional.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbAdditional.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAdditional.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbAdditional.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbAdditional.StateCommon.Border.Rounding = 2;
            this.tbAdditional.StateCommon.Border.Width = 1;
            this.tbAdditional.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbAdditional.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbAdditional.TabIndex = 5;
            this.tbAdditional.ToolTip = "";
            this.tbAdditional.WatermarkColor = System.Drawing.Color.Silver;
            this.tbAdditional.WatermarkText = null;
            // 
            // kryptonWrapLabel7
            // 
            this.kryptonWrapLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.kryptonWrapLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel7.Location = new System.Drawing.Point(6, 283);
            this.kryptonWrapLabel7.Name = "kryptonWrapLabel7";
            this.kryptonWrapLabel7.Size = new System.Drawing.Size(187, 15);
            this.kryptonWrapLabel7.Text = "Soczewki okularowe korekcyjne";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.333333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanel1.Controls.Add(this.kryptonPanel3, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonPanel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.kryptonPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonPanel4, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.kryptonWrapLabel13, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.kryptonWrapLabel12, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.kryptonWrapLabel11, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.kryptonWrapLabel10, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.kryptonWrapLabel14, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonWrapLabel15, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.kryptonWrapLabel16, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.kryptonWrapLabel17, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbFarRightSphere, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbFarRightCyllinder, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbFarRightAxis, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbFarRightPrism, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.tbFarLeftSphere, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbFarLeftCyllinder, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbFarLeftAxis, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbFarLeftPrism, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.tbNearRightSphere, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbNearRightCyllinder, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbNearRightAxis, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbNearRightPrism, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.tbNearLeftSphere, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbNearLeftCyllinder, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbNearLeftAxis, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbNearLeftPrism, 5, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(24, 310);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(617, 121);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonWrapLabel19);
            this.kryptonPanel3.Controls.Add(this.kryptonWrapLabel18);
            this.kryptonPanel3.Controls.Add(this.tbFarDistance);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel3.Location = new System.Drawing.Point(511, 25);
            this.kryptonPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.tableLayoutPanel1.SetRowSpan(this.kryptonPanel3, 2);
            this.kryptonPanel3.Size = new System.Drawing.Size(105, 47);
            this.kryptonPanel3.TabIndex = 21;
            // 
            // kryptonWrapLabel19
            // 
            this.kryptonWrapLabel19.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel19.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel19.Location = new System.Drawing.Point(74, 25);
            this.kryptonWrapLabel19.Name = "kryptonWrapLabel19";
            this.kryptonWrapLabel19.Size = new System.Drawing.Size(29, 15);
            this.kryptonWrapLabel19.Text = "mm";
            // 
            // kryptonWrapLabel18
            // 
            this.kryptonWrapLabel18.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel18.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel18.Location = new System.Drawing.Point(2, 2);
            this.kryptonWrapLabel18.Name = "kryptonWrapLabel18";
            this.kryptonWrapLabel18.Size = new System.Drawing.Size(63, 15);
            this.kryptonWrapLabel18.Text = "Odl. źrenic";
            // 
            // tbFarDistance
            // 
            this.tbFarDistance.AlwaysActive = false;
            this.tbFarDistance.ControlCode = null;
            this.tbFarDistance.IsRequired = false;
            this.tbFarDistance.Location = new System.Drawing.Point(2, 23);
            this.tbFarDistance.Margin = new System.Windows.Forms.Padding(0);
            this.tbFarDistance.MaxLength = 16;
            this.tbFarDistance.Name = "tbFarDistance";
            this.tbFarDistance.Size = new System.Drawing.Size(71, 22);
            this.tbFarDistance.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarDistance.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarDistance.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarDistance.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarDistance.StateCommon.Border.Rounding = 2;
            this.tbFarDistance.StateCommon.Border.Width = 1;
            this.tbFarDistance.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbFarDistance.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarDistance.TabIndex = 47;
            this.tbFarDistance.ToolTip = "";
            this.tbFarDistance.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFarDistance.WatermarkText = null;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel9);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(1, 73);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.tableLayoutPanel1.SetRowSpan(this.kryptonPanel1, 2);
            this.kryptonPanel1.Size = new System.Drawing.Size(50, 47);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonWrapLabel9
            // 
            this.kryptonWrapLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonWrapLabel9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.kryptonWrapLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel9.Location = new System.Drawing.Point(0, 0);
            this.kryptonWrapLabel9.Name = "kryptonWrapLabel9";
            this.kryptonWrapLabel9.Size = new System.Drawing.Size(32, 30);
            this.kryptonWrapLabel9.Text = "Do \r\nbliży";
            this.kryptonWrapLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonWrapLabel8);
            this.kryptonPanel2.Location = new System.Drawing.Point(1, 25);
            this.kryptonPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.tableLayoutPanel1.SetRowSpan(this.kryptonPanel2, 2);
            this.kryptonPanel2.Size = new System.Drawing.Size(50, 47);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // kryptonWrapLabel8
            // 
            this.kryptonWrapLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonWrapLabel8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.kryptonWrapLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel8.Location = new System.Drawing.Point(0, 0);
            this.kryptonWrapLabel8.Name = "kryptonWrapLabel8";
            this.kryptonWrapLabel8.Size = new System.Drawing.Size(26, 30);
            this.kryptonWrapLabel8.Text = "Do \r\ndali";
            this.kryptonWrapLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.kryptonWrapLabel20);
            this.kryptonPanel4.Controls.Add(this.tbNearDistance);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel4.Location = new System.Drawing.Point(511, 73);
            this.kryptonPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.tableLayoutPanel1.SetRowSpan(this.kryptonPanel4, 2);
            this.kryptonPanel4.Size = new System.Drawing.Size(105, 47);
            this.kryptonPanel4.TabIndex = 56;
            // 
            // kryptonWrapLabel20
            // 
            this.kryptonWrapLabel20.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel20.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel20.Location = new System.Drawing.Point(74, 28);
            this.kryptonWrapLabel20.Name = "kryptonWrapLabel20";
            this.kryptonWrapLabel20.Size = new System.Drawing.Size(29, 15);
            this.kryptonWrapLabel20.Text = "mm";
            // 
            // tbNearDistance
            // 
            this.tbNearDistance.AlwaysActive = false;
            this.tbNearDistance.ControlCode = null;
            this.tbNearDistance.IsRequired = false;
            this.tbNearDistance.Location = new System.Drawing.Point(2, 24);
            this.tbNearDistance.Margin = new System.Windows.Forms.Padding(0);
            this.tbNearDistance.MaxLength = 16;
            this.tbNearDistance.Name = "tbNearDistance";
            this.tbNearDistance.Size = new System.Drawing.Size(71, 22);
            this.tbNearDistance.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNearDistance.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearDistance.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNearDistance.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearDistance.StateCommon.Border.Rounding = 2;
            this.tbNearDistance.StateCommon.Border.Width = 1;
            this.tbNearDistance.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNearDistance.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNearDistance.TabIndex = 57;
            this.tbNearDistance.ToolTip = "";
            this.tbNearDistance.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNearDistance.WatermarkText = null;
            // 
            // kryptonWrapLabel13
            // 
            this.kryptonWrapLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonWrapLabel13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.kryptonWrapLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel13.Location = new System.Drawing.Point(412, 1);
            this.kryptonWrapLabel13.Name = "kryptonWrapLabel13";
            this.kryptonWrapLabel13.Size = new System.Drawing.Size(95, 23);
            this.kryptonWrapLabel13.Text = "Pryzma";
            this.kryptonWrapLabel13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // kryptonWrapLabel12
            // 
            this.kryptonWrapLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonWrapLabel12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.kryptonWrapLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel12.Location = new System.Drawing.Point(310, 1);
            this.kryptonWrapLabel12.Name = "kryptonWrapLabel12";
            this.kryptonWrapLabel12.Size = new System.Drawing.Size(95, 23);
            this.kryptonWrapLabel12.Text = "Oś";
            this.kryptonWrapLabel12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // kryptonWrapLabel11
            // 
            this.kryptonWrapLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonWrapLabel11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.kryptonWrapLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel11.Location = new System.Drawing.Point(208, 1);
            this.kryptonWrapLabel11.Name = "kryptonWrapLabel11";
            this.kryptonWrapLabel11.Size = new System.Drawing.Size(95, 23);
            this.kryptonWrapLabel11.Text = "Cylinder";
            this.kryptonWrapLabel11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // kryptonWrapLabel10
            // 
            this.kryptonWrapLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonWrapLabel10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.kryptonWrapLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonWrapLabel10.Location = new System.Drawing.Point(106, 1);
            this.kryptonWrapLabel10.Name = "kryptonWrapLabel10";
            this.kryptonWrapLabel10.Size = new System.Drawing.Size(95, 23);
            this.kryptonWrapLabel10.Text = "Sfera";
            this.kryptonWrapLabel10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // kryptonWrapLabel14
            // 
            this.kryptonWrapLabel14.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel14.Location = new System.Drawing.Point(55, 25);
            this.kryptonWrapLabel14.Name = "kryptonWrapLabel14";
            this.kryptonWrapLabel14.Size = new System.Drawing.Size(23, 15);
            this.kryptonWrapLabel14.Text = "OP";
            // 
            // kryptonWrapLabel15
            // 
            this.kryptonWrapLabel15.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel15.Location = new System.Drawing.Point(55, 49);
            this.kryptonWrapLabel15.Name = "kryptonWrapLabel15";
            this.kryptonWrapLabel15.Size = new System.Drawing.Size(22, 15);
            this.kryptonWrapLabel15.Text = "OL";
            // 
            // kryptonWrapLabel16
            // 
            this.kryptonWrapLabel16.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel16.Location = new System.Drawing.Point(55, 73);
            this.kryptonWrapLabel16.Name = "kryptonWrapLabel16";
            this.kryptonWrapLabel16.Size = new System.Drawing.Size(23, 15);
            this.kryptonWrapLabel16.Text = "OP";
            // 
            // kryptonWrapLabel17
            // 
            this.kryptonWrapLabel17.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel17.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonWrapLabel17.Location = new System.Drawing.Point(55, 97);
            this.kryptonWrapLabel17.Name = "kryptonWrapLabel17";
            this.kryptonWrapLabel17.Size = new System.Drawing.Size(22, 15);
            this.kryptonWrapLabel17.Text = "OL";
            // 
            // tbFarRightSphere
            // 
            this.tbFarRightSphere.AlwaysActive = false;
            this.tbFarRightSphere.ControlCode = null;
            this.tbFarRightSphere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFarRightSphere.IsRequired = false;
            this.tbFarRightSphere.Location = new System.Drawing.Point(103, 25);
            this.tbFarRightSphere.Margin = new System.Windows.Forms.Padding(0);
            this.tbFarRightSphere.MaxLength = 16;
            this.tbFarRightSphere.Name = "tbFarRightSphere";
            this.tbFarRightSphere.Size = new System.Drawing.Size(101, 22);
            this.tbFarRightSphere.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarRightSphere.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarRightSphere.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarRightSphere.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarRightSphere.StateCommon.Border.Rounding = 2;
            this.tbFarRightSphere.StateCommon.Border.Width = 1;
            this.tbFarRightSphere.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbFarRightSphere.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarRightSphere.TabIndex = 13;
            this.tbFarRightSphere.ToolTip = "";
            this.tbFarRightSphere.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFarRightSphere.WatermarkText = null;
            // 
            // tbFarRightCyllinder
            // 
            this.tbFarRightCyllinder.AlwaysActive = false;
            this.tbFarRightCyllinder.ControlCode = null;
            this.tbFarRightCyllinder.IsRequired = false;
            this.tbFarRightCyllinder.Location = new System.Drawing.Point(205, 25);
            this.tbFarRightCyllinder.Margin = new System.Windows.Forms.Padding(0);
            this.tbFarRightCyllinder.MaxLength = 16;
            this.tbFarRightCyllinder.Name = "tbFarRightCyllinder";
            this.tbFarRightCyllinder.Size = new System.Drawing.Size(101, 22);
            this.tbFarRightCyllinder.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarRightCyllinder.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarRightCyllinder.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarRightCyllinder.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarRightCyllinder.StateCommon.Border.Rounding = 2;
            this.tbFarRightCyllinder.StateCommon.Border.Width = 1;
            this.tbFarRightCyllinder.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbFarRightCyllinder.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarRightCyllinder.TabIndex = 14;
            this.tbFarRightCyllinder.ToolTip = "";
            this.tbFarRightCyllinder.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFarRightCyllinder.WatermarkText = null;
            // 
            // tbFarRightAxis
            // 
            this.tbFarRightAxis.AlwaysActive = false;
            this.tbFarRightAxis.ControlCode = null;
            this.tbFarRightAxis.IsRequired = false;
            this.tbFarRightAxis.Location = new System.Drawing.Point(307, 25);
            this.tbFarRightAxis.Margin = new System.Windows.Forms.Padding(0);
            this.tbFarRightAxis.MaxLength = 16;
            this.tbFarRightAxis.Name = "tbFarRightAxis";
            this.tbFarRightAxis.Size = new System.Drawing.Size(101, 22);
            this.tbFarRightAxis.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarRightAxis.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarRightAxis.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarRightAxis.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarRightAxis.StateCommon.Border.Rounding = 2;
            this.tbFarRightAxis.StateCommon.Border.Width = 1;
            this.tbFarRightAxis.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbFarRightAxis.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarRightAxis.TabIndex = 15;
            this.tbFarRightAxis.ToolTip = "";
            this.tbFarRightAxis.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFarRightAxis.WatermarkText = null;
            // 
            // tbFarRightPrism
            // 
            this.tbFarRightPrism.AlwaysActive = false;
            this.tbFarRightPrism.ControlCode = null;
            this.tbFarRightPrism.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFarRightPrism.IsRequired = false;
            this.tbFarRightPrism.Location = new System.Drawing.Point(409, 25);
            this.tbFarRightPrism.Margin = new System.Windows.Forms.Padding(0);
            this.tbFarRightPrism.MaxLength = 16;
            this.tbFarRightPrism.Name = "tbFarRightPrism";
            this.tbFarRightPrism.Size = new System.Drawing.Size(101, 22);
            this.tbFarRightPrism.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarRightPrism.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarRightPrism.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarRightPrism.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarRightPrism.StateCommon.Border.Rounding = 2;
            this.tbFarRightPrism.StateCommon.Border.Width = 1;
            this.tbFarRightPrism.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbFarRightPrism.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarRightPrism.TabIndex = 16;
            this.tbFarRightPrism.ToolTip = "";
            this.tbFarRightPrism.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFarRightPrism.WatermarkText = null;
            // 
            // tbFarLeftSphere
            // 
            this.tbFarLeftSphere.AlwaysActive = false;
            this.tbFarLeftSphere.ControlCode = null;
            this.tbFarLeftSphere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFarLeftSphere.IsRequired = false;
            this.tbFarLeftSphere.Location = new System.Drawing.Point(103, 49);
            this.tbFarLeftSphere.Margin = new System.Windows.Forms.Padding(0);
            this.tbFarLeftSphere.MaxLength = 16;
            this.tbFarLeftSphere.Name = "tbFarLeftSphere";
            this.tbFarLeftSphere.Size = new System.Drawing.Size(101, 22);
            this.tbFarLeftSphere.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarLeftSphere.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarLeftSphere.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarLeftSphere.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarLeftSphere.StateCommon.Border.Rounding = 2;
            this.tbFarLeftSphere.StateCommon.Border.Width = 1;
            this.tbFarLeftSphere.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbFarLeftSphere.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarLeftSphere.TabIndex = 17;
            this.tbFarLeftSphere.ToolTip = "";
            this.tbFarLeftSphere.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFarLeftSphere.WatermarkText = null;
            // 
            // tbFarLeftCyllinder
            // 
            this.tbFarLeftCyllinder.AlwaysActive = false;
            this.tbFarLeftCyllinder.ControlCode = null;
            this.tbFarLeftCyllinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFarLeftCyllinder.IsRequired = false;
            this.tbFarLeftCyllinder.Location = new System.Drawing.Point(205, 49);
            this.tbFarLeftCyllinder.Margin = new System.Windows.Forms.Padding(0);
            this.tbFarLeftCyllinder.MaxLength = 16;
            this.tbFarLeftCyllinder.Name = "tbFarLeftCyllinder";
            this.tbFarLeftCyllinder.Size = new System.Drawing.Size(101, 22);
            this.tbFarLeftCyllinder.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarLeftCyllinder.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarLeftCyllinder.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarLeftCyllinder.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarLeftCyllinder.StateCommon.Border.Rounding = 2;
            this.tbFarLeftCyllinder.StateCommon.Border.Width = 1;
            this.tbFarLeftCyllinder.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbFarLeftCyllinder.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarLeftCyllinder.TabIndex = 18;
            this.tbFarLeftCyllinder.ToolTip = "";
            this.tbFarLeftCyllinder.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFarLeftCyllinder.WatermarkText = null;
            // 
            // tbFarLeftAxis
            // 
            this.tbFarLeftAxis.AlwaysActive = false;
            this.tbFarLeftAxis.ControlCode = null;
            this.tbFarLeftAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFarLeftAxis.IsRequired = false;
            this.tbFarLeftAxis.Location = new System.Drawing.Point(307, 49);
            this.tbFarLeftAxis.Margin = new System.Windows.Forms.Padding(0);
            this.tbFarLeftAxis.MaxLength = 16;
            this.tbFarLeftAxis.Name = "tbFarLeftAxis";
            this.tbFarLeftAxis.Size = new System.Drawing.Size(101, 22);
            this.tbFarLeftAxis.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarLeftAxis.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarLeftAxis.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarLeftAxis.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarLeftAxis.StateCommon.Border.Rounding = 2;
            this.tbFarLeftAxis.StateCommon.Border.Width = 1;
            this.tbFarLeftAxis.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbFarLeftAxis.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarLeftAxis.TabIndex = 19;
            this.tbFarLeftAxis.ToolTip = "";
            this.tbFarLeftAxis.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFarLeftAxis.WatermarkText = null;
            // 
            // tbFarLeftPrism
            // 
            this.tbFarLeftPrism.AlwaysActive = false;
            this.tbFarLeftPrism.ControlCode = null;
            this.tbFarLeftPrism.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbFarLeftPrism.IsRequired = false;
            this.tbFarLeftPrism.Location = new System.Drawing.Point(409, 49);
            this.tbFarLeftPrism.Margin = new System.Windows.Forms.Padding(0);
            this.tbFarLeftPrism.MaxLength = 16;
            this.tbFarLeftPrism.Name = "tbFarLeftPrism";
            this.tbFarLeftPrism.Size = new System.Drawing.Size(101, 22);
            this.tbFarLeftPrism.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFarLeftPrism.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarLeftPrism.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFarLeftPrism.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFarLeftPrism.StateCommon.Border.Rounding = 2;
            this.tbFarLeftPrism.StateCommon.Border.Width = 1;
            this.tbFarLeftPrism.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbFarLeftPrism.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFarLeftPrism.TabIndex = 20;
            this.tbFarLeftPrism.ToolTip = "";
            this.tbFarLeftPrism.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFarLeftPrism.WatermarkText = null;
            // 
            // tbNearRightSphere
            // 
            this.tbNearRightSphere.AlwaysActive = false;
            this.tbNearRightSphere.ControlCode = null;
            this.tbNearRightSphere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNearRightSphere.IsRequired = false;
            this.tbNearRightSphere.Location = new System.Drawing.Point(103, 73);
            this.tbNearRightSphere.Margin = new System.Windows.Forms.Padding(0);
            this.tbNearRightSphere.MaxLength = 16;
            this.tbNearRightSphere.Name = "tbNearRightSphere";
            this.tbNearRightSphere.Size = new System.Drawing.Size(101, 22);
            this.tbNearRightSphere.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNearRightSphere.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearRightSphere.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNearRightSphere.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearRightSphere.StateCommon.Border.Rounding = 2;
            this.tbNearRightSphere.StateCommon.Border.Width = 1;
            this.tbNearRightSphere.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNearRightSphere.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNearRightSphere.TabIndex = 48;
            this.tbNearRightSphere.ToolTip = "";
            this.tbNearRightSphere.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNearRightSphere.WatermarkText = null;
            // 
            // tbNearRightCyllinder
            // 
            this.tbNearRightCyllinder.AlwaysActive = false;
            this.tbNearRightCyllinder.ControlCode = null;
            this.tbNearRightCyllinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNearRightCyllinder.IsRequired = false;
            this.tbNearRightCyllinder.Location = new System.Drawing.Point(205, 73);
            this.tbNearRightCyllinder.Margin = new System.Windows.Forms.Padding(0);
            this.tbNearRightCyllinder.MaxLength = 16;
            this.tbNearRightCyllinder.Name = "tbNearRightCyllinder";
            this.tbNearRightCyllinder.Size = new System.Drawing.Size(101, 22);
            this.tbNearRightCyllinder.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNearRightCyllinder.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearRightCyllinder.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNearRightCyllinder.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearRightCyllinder.StateCommon.Border.Rounding = 2;
            this.tbNearRightCyllinder.StateCommon.Border.Width = 1;
            this.tbNearRightCyllinder.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNearRightCyllinder.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNearRightCyllinder.TabIndex = 49;
            this.tbNearRightCyllinder.ToolTip = "";
            this.tbNearRightCyllinder.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNearRightCyllinder.WatermarkText = null;
            // 
            // tbNearRightAxis
            // 
            this.tbNearRightAxis.AlwaysActive = false;
            this.tbNearRightAxis.ControlCode = null;
            this.tbNearRightAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNearRightAxis.IsRequired = false;
            this.tbNearRightAxis.Location = new System.Drawing.Point(307, 73);
            this.tbNearRightAxis.Margin = new System.Windows.Forms.Padding(0);
            this.tbNearRightAxis.MaxLength = 16;
            this.tbNearRightAxis.Name = "tbNearRightAxis";
            this.tbNearRightAxis.Size = new System.Drawing.Size(101, 22);
            this.tbNearRightAxis.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNearRightAxis.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearRightAxis.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNearRightAxis.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearRightAxis.StateCommon.Border.Rounding = 2;
            this.tbNearRightAxis.StateCommon.Border.Width = 1;
            this.tbNearRightAxis.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNearRightAxis.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNearRightAxis.TabIndex = 50;
            this.tbNearRightAxis.ToolTip = "";
            this.tbNearRightAxis.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNearRightAxis.WatermarkText = null;
            // 
            // tbNearRightPrism
            // 
            this.tbNearRightPrism.AlwaysActive = false;
            this.tbNearRightPrism.ControlCode = null;
            this.tbNearRightPrism.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNearRightPrism.IsRequired = false;
            this.tbNearRightPrism.Location = new System.Drawing.Point(409, 73);
            this.tbNearRightPrism.Margin = new System.Windows.Forms.Padding(0);
            this.tbNearRightPrism.MaxLength = 16;
            this.tbNearRightPrism.Name = "tbNearRightPrism";
            this.tbNearRightPrism.Size = new System.Drawing.Size(101, 22);
            this.tbNearRightPrism.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNearRightPrism.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearRightPrism.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNearRightPrism.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearRightPrism.StateCommon.Border.Rounding = 2;
            this.tbNearRightPrism.StateCommon.Border.Width = 1;
            this.tbNearRightPrism.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNearRightPrism.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNearRightPrism.TabIndex = 51;
            this.tbNearRightPrism.ToolTip = "";
            this.tbNearRightPrism.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNearRightPrism.WatermarkText = null;
            // 
            // tbNearLeftSphere
            // 
            this.tbNearLeftSphere.AlwaysActive = false;
            this.tbNearLeftSphere.ControlCode = null;
            this.tbNearLeftSphere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNearLeftSphere.IsRequired = false;
            this.tbNearLeftSphere.Location = new System.Drawing.Point(103, 97);
            this.tbNearLeftSphere.Margin = new System.Windows.Forms.Padding(0);
            this.tbNearLeftSphere.MaxLength = 16;
            this.tbNearLeftSphere.Name = "tbNearLeftSphere";
            this.tbNearLeftSphere.Size = new System.Drawing.Size(101, 22);
            this.tbNearLeftSphere.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNearLeftSphere.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearLeftSphere.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNearLeftSphere.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearLeftSphere.StateCommon.Border.Rounding = 2;
            this.tbNearLeftSphere.StateCommon.Border.Width = 1;
            this.tbNearLeftSphere.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNearLeftSphere.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNearLeftSphere.TabIndex = 52;
            this.tbNearLeftSphere.ToolTip = "";
            this.tbNearLeftSphere.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNearLeftSphere.WatermarkText = null;
            // 
            // tbNearLeftCyllinder
            // 
            this.tbNearLeftCyllinder.AlwaysActive = false;
            this.tbNearLeftCyllinder.ControlCode = null;
            this.tbNearLeftCyllinder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNearLeftCyllinder.IsRequired = false;
            this.tbNearLeftCyllinder.Location = new System.Drawing.Point(205, 97);
            this.tbNearLeftCyllinder.Margin = new System.Windows.Forms.Padding(0);
            this.tbNearLeftCyllinder.MaxLength = 16;
            this.tbNearLeftCyllinder.Name = "tbNearLeftCyllinder";
            this.tbNearLeftCyllinder.Size = new System.Drawing.Size(101, 22);
            this.tbNearLeftCyllinder.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNearLeftCyllinder.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearLeftCyllinder.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNearLeftCyllinder.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearLeftCyllinder.StateCommon.Border.Rounding = 2;
            this.tbNearLeftCyllinder.StateCommon.Border.Width = 1;
            this.tbNearLeftCyllinder.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNearLeftCyllinder.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNearLeftCyllinder.TabIndex = 53;
            this.tbNearLeftCyllinder.ToolTip = "";
            this.tbNearLeftCyllinder.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNearLeftCyllinder.WatermarkText = null;
            // 
            // tbNearLeftAxis
            // 
            this.tbNearLeftAxis.AlwaysActive = false;
            this.tbNearLeftAxis.ControlCode = null;
            this.tbNearLeftAxis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNearLeftAxis.IsRequired = false;
            this.tbNearLeftAxis.Location = new System.Drawing.Point(307, 97);
            this.tbNearLeftAxis.Margin = new System.Windows.Forms.Padding(0);
            this.tbNearLeftAxis.MaxLength = 16;
            this.tbNearLeftAxis.Name = "tbNearLeftAxis";
            this.tbNearLeftAxis.Size = new System.Drawing.Size(101, 22);
            this.tbNearLeftAxis.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNearLeftAxis.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearLeftAxis.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNearLeftAxis.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearLeftAxis.StateCommon.Border.Rounding = 2;
            this.tbNearLeftAxis.StateCommon.Border.Width = 1;
            this.tbNearLeftAxis.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNearLeftAxis.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNearLeftAxis.TabIndex = 54;
            this.tbNearLeftAxis.ToolTip = "";
            this.tbNearLeftAxis.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNearLeftAxis.WatermarkText = null;
            // 
            // tbNearLeftPrism
            // 
            this.tbNearLeftPrism.AlwaysActive = false;
            this.tbNearLeftPrism.ControlCode = null;
            this.tbNearLeftPrism.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbNearLeftPrism.IsRequired = false;
            this.tbNearLeftPrism.Location = new System.Drawing.Point(409, 97);
            this.tbNearLeftPrism.Margin = new System.Windows.Forms.Padding(0);
            this.tbNearLeftPrism.MaxLength = 16;
            this.tbNearLeftPrism.Name = "tbNearLeftPrism";
            this.tbNearLeftPrism.Size = new System.Drawing.Size(101, 22);
            this.tbNearLeftPrism.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNearLeftPrism.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearLeftPrism.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNearLeftPrism.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbNearLeftPrism.StateCommon.Border.Rounding = 2;
            this.tbNearLeftPrism.StateCommon.Border.Width = 1;
            this.tbNearLeftPrism.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbNearLeftPrism.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNearLeftPrism.TabIndex = 55;
            this.tbNearLeftPrism.ToolTip = "";
            this.tbNearLeftPrism.WatermarkColor = System.Drawing.Color.Silver;
            this.tbNearLeftPrism.WatermarkText = null;
            // 
            // DefaultLabel8
            // 
            this.DefaultLabel8.ControlCode = null;
            this.DefaultLabel8.Location = new System.Drawing.Point(3, 169);
            this.DefaultLabel8.Name = "DefaultLabel8";
            this.DefaultLabel8.Size = new System.Drawing.Size(178, 20);
            this.DefaultLabel8.TabIndex = 96;
            this.DefaultLabel8.Values.Text = "Rodzaj schorzenia - wg ICD-10";
            // 
            // tbIcdCode
            // 
            this.tbIcdCode.AlwaysActive = false;
            this.tbIcdCode.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.addIcdCodeSpecAny});
            this.tbIcdCode.ControlCode = null;
            this.tbIcdCode.IsRequired = false;
            this.tbIcdCode.Location = new System.Drawing.Point(220, 163);
            this.tbIcdCode.MaxLength = 30;
            this.tbIcdCode.Name = "tbIcdCode";
            this.tbIcdCode.Size = new System.Drawing.Size(220, 28);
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
            this.tbIcdCode.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.tbIcdCode.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbIcdCode.TabIndex = 6;
            this.tbIcdCode.ToolTip = "";
            this.tbIcdCode.WatermarkColor = System.Drawing.Color.Silver;
            this.tbIcdCode.WatermarkText = null;
            // 
            // addIcdCodeSpecAny
            // 
            this.addIcdCodeSpecAny.Text = "+";
            this.addIcdCodeSpecAny.UniqueName = "F0169DDD4840478EF0169DDD4840478E";
            this.addIcdCodeSpecAny.Click += new System.EventHandler(this.addIcdCodeSpecAny_Click);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 258);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(147, 20);
            this.defaultLabel1.TabIndex = 99;
            this.defaultLabel1.Values.Text = "Zaopatrzenie w (PO)/(SP)";
            // 
            // cbRightside
            // 
            this.cbRightside.Location = new System.Drawing.Point(220, 258);
            this.cbRightside.Name = "cbRightside";
            this.cbRightside.Size = new System.Drawing.Size(99, 20);
            this.cbRightside.TabIndex = 9;
            this.cbRightside.Values.Text = "prawostronne";
            // 
            // cbLeftside
            // 
            this.cbLeftside.Location = new System.Drawing.Point(341, 258);
            this.cbLeftside.Name = "cbLeftside";
            this.cbLeftside.Size = new System.Drawing.Size(91, 20);
            this.cbLeftside.TabIndex = 10;
            this.cbLeftside.Values.Text = "lewostronne";
            // 
            // cbSideNotRequired
            // 
            this.cbSideNotRequired.Location = new System.Drawing.Point(467, 258);
            this.cbSideNotRequired.Name = "cbSideNotRequired";
            this.cbSideNotRequired.Size = new System.Drawing.Size(85, 20);
            this.cbSideNotRequired.TabIndex = 11;
            this.cbSideNotRequired.Values.Text = "nie dotyczy";
            // 
            // defaultButton6
            // 
            this.defaultButton6.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.defaultButton6.ControlCode = null;
            this.defaultButton6.Location = new System.Drawing.Point(321, -5);
            this.defaultButton6.Name = "defaultButton6";
            this.defaultButton6.Size = new System.Drawing.Size(24, 31);
            this.defaultButton6.TabIndex = 111;
            this.defaultButton6.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultButton6.Values.Image")));
            this.defaultButton6.Values.Text = "";
            this.defaultButton6.Click += new System.EventHandler(this.defaultButton6_Click);
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Enabled = false;
            this.defaultLabel5.Location = new System.Drawing.Point(3, 230);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(177, 20);
            this.defaultLabel5.TabIndex = 121;
            this.defaultLabel5.Values.Text = "Zaopatrzenie dotyczy miesiąca";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(3, 199);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(158, 20);
            this.defaultLabel4.TabIndex = 119;
            this.defaultLabel4.Values.Text = "Zaopatrzenie comiesięczne";
            // 
            // cbisMonthly
            // 
            this.cbisMonthly.Location = new System.Drawing.Point(220, 199);
            this.cbisMonthly.Name = "cbisMonthly";
            this.cbisMonthly.Size = new System.Drawing.Size(229, 20);
            this.cbisMonthly.TabIndex = 9;
            this.cbisMonthly.Values.Text = "dotyczy zaopatrzenia comiesięcznego";
            this.cbisMonthly.CheckedChanged += new System.EventHandler(this.cbisMonthly_CheckedChanged);
            // 
            // cbclMonth
            // 
            checkBoxProperties1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbclMonth.CheckBoxProperties = checkBoxProperties1;
            this.cbclMonth.DisplayMemberSingleItem = "";
            this.cbclMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbclMonth.FormattingEnabled = true;
            this.cbclMonth.Items.AddRange(new object[] {
            "styczeń",
            "luty",
            "marzec",
            "kwiecień",
            "maj",
            "czerwiec",
            "lipiec",
            "sierpień",
            "wrzesień",
            "październik",
            "listopad",
            "grudzień"});
            this.cbclMonth.Location = new System.Drawing.Point(220, 225);
            this.cbclMonth.MaxNumberOfValues = 3;
            this.cbclMonth.Name = "cbclMonth";
            this.cbclMonth.Size = new System.Drawing.Size(125, 21);
            this.cbclMonth.TabIndex = 129;
            // 
            // MedDeliveryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.cbclMonth);
            this.Controls.Add(this.defaultLabel5);
            this.Controls.Add(this.defaultLabel4);
            this.Controls.Add(this.defaultButton6);
            this.Controls.Add(this.cbSideNotRequired);
            this.Controls.Add(this.cbLeftside);
            this.Controls.Add(this.cbisMonthly);
            this.Controls.Add(this.cbRightside);
            this.Controls.Add(this.defaultLabel1);
            this.Controls.Add(this.DefaultLabel8);
            this.Controls.Add(this.tbIcdCode);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.kryptonWrapLabel7);
            this.Controls.Add(this.kryptonWrapLabel6);
            this.Controls.Add(this.tbAdditional);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.kryptonWrapLabel5);
            this.Controls.Add(this.tbNumberOfItems);
            this.Controls.Add(this.kryptonWrapLabel4);
            this.Controls.Add(this.tbCode2);
            this.Controls.Add(this.kryptonWrapLabel1);
            this.Controls.Add(this.tbCode1);
            this.Controls.Add(this.kryptonWrapLabel2);
            this.Name = "MedDeliveryControl";
            this.Size = new System.Drawing.Size(644, 465);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private renneMex.Controls.Controls.DefaultTextBox tbCode1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private renneMex.Controls.Controls.DefaultTextBox tbCode2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel4;
        private renneMex.Controls.Controls.DefaultTextBox tbNumberOfItems;
        private renneMex.Controls.Controls.DefaultTextBox tbName;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel6;
        private renneMex.Controls.Controls.DefaultTextBox tbAdditional;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel19;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel18;
        private renneMex.Controls.Controls.DefaultTextBox tbFarDistance;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel20;
        private renneMex.Controls.Controls.DefaultTextBox tbNearDistance;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel11;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel17;
        private renneMex.Controls.Controls.DefaultTextBox tbFarRightSphere;
        private renneMex.Controls.Controls.DefaultTextBox tbFarRightCyllinder;
        private renneMex.Controls.Controls.DefaultTextBox tbFarRightAxis;
        private renneMex.Controls.Controls.DefaultTextBox tbFarRightPrism;
        private renneMex.Controls.Controls.DefaultTextBox tbFarLeftSphere;
        private renneMex.Controls.Controls.DefaultTextBox tbFarLeftCyllinder;
        private renneMex.Controls.Controls.DefaultTextBox tbFarLeftAxis;
        private renneMex.Controls.Controls.DefaultTextBox tbFarLeftPrism;
        private renneMex.Controls.Controls.DefaultTextBox tbNearRightSphere;
        private renneMex.Controls.Controls.DefaultTextBox tbNearRightCyllinder;
        private renneMex.Controls.Controls.DefaultTextBox tbNearRightAxis;
        private renneMex.Controls.Controls.DefaultTextBox tbNearRightPrism;
        private renneMex.Controls.Controls.DefaultTextBox tbNearLeftSphere;
        private renneMex.Controls.Controls.DefaultTextBox tbNearLeftCyllinder;
        private renneMex.Controls.Controls.DefaultTextBox tbNearLeftAxis;
        private renneMex.Controls.Controls.DefaultTextBox tbNearLeftPrism;
        private renneMex.Controls.Controls.DefaultLabel DefaultLabel8;
        private renneMex.Controls.Controls.DefaultTextBox tbIcdCode;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny addIcdCodeSpecAny;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultCheckBox cbRightside;
        private renneMex.Controls.Controls.DefaultCheckBox cbLeftside;
        private renneMex.Controls.Controls.DefaultCheckBox cbSideNotRequired;
        private renneMex.Controls.Controls.DefaultButton defaultButton6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultCheckBox cbisMonthly;
        private renneMex.Controls.Controls.DefaultComboBoxCheckList cbclMonth;
    }
}
