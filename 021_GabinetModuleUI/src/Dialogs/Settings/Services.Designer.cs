namespace GabinetModule.UI.Dialogs.Settings {
    partial class Services {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Services));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultArrowPicture1 = new renneMex.Controls.Controls.DefaultArrowPicture();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbJm = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.swwTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.netPriceNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.vatComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.vat2Label = new renneMex.Controls.Controls.DefaultLabel();
            this.vatLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.codeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.servicesDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.swwDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantityUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vatTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grossPriceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.serviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.deleteServiceButton = new renneMex.Controls.Controls.DefaultButton();
            this.addServiceButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servicesDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(351, 20);
            this.addInfLabel.Values.Text = "Zarządzaj usługami wystawianymi na fakturach lub rachunkach";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(122, 26);
            this.titleLabel.Values.Text = "Konfiguracja usług";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(701, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(126, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroup1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(773, 467);
            this.kryptonSplitContainer2.SplitterDistance = 427;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(773, 529);
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultArrowPicture1);
            this.defaultPanel2.Controls.Add(this.defaultLabel6);
            this.defaultPanel2.Controls.Add(this.defaultLabel4);
            this.defaultPanel2.Controls.Add(this.tbJm);
            this.defaultPanel2.Controls.Add(this.defaultLabel7);
            this.defaultPanel2.Controls.Add(this.swwTextBox);
            this.defaultPanel2.Controls.Add(this.netPriceNumericUpDown);
            this.defaultPanel2.Controls.Add(this.defaultLabel5);
            this.defaultPanel2.Controls.Add(this.vatComboBox);
            this.defaultPanel2.Controls.Add(this.nameTextBox);
            this.defaultPanel2.Controls.Add(this.vat2Label);
            this.defaultPanel2.Controls.Add(this.vatLabel);
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Controls.Add(this.codeTextBox);
            this.defaultPanel2.Controls.Add(this.defaultLabel1);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.defaultPanel2.Size = new System.Drawing.Size(668, 118);
            this.defaultPanel2.TabIndex = 2;
            // 
            // defaultArrowPicture1
            // 
            this.defaultArrowPicture1.BackColor = System.Drawing.Color.Transparent;
            this.defaultArrowPicture1.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture1.Image")));
            this.defaultArrowPicture1.Location = new System.Drawing.Point(464, 85);
            this.defaultArrowPicture1.Name = "defaultArrowPicture1";
            this.defaultArrowPicture1.Size = new System.Drawing.Size(7, 7);
            this.defaultArrowPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.defaultArrowPicture1.TabIndex = 76;
            this.defaultArrowPicture1.TabStop = false;
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(470, 79);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(33, 20);
            this.defaultLabel6.TabIndex = 75;
            this.defaultLabel6.Values.Text = "0,00";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(454, 57);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(73, 20);
            this.defaultLabel4.TabIndex = 74;
            this.defaultLabel4.Values.Text = "Cena netto:";
            // 
            // tbJm
            // 
            this.tbJm.AlwaysActive = false;
            this.tbJm.ControlCode = null;
            this.tbJm.IsRequired = false;
            this.tbJm.Location = new System.Drawing.Point(16, 78);
            this.tbJm.MaxLength = 50;
            this.tbJm.Name = "tbJm";
            this.tbJm.Size = new System.Drawing.Size(169, 22);
            this.tbJm.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbJm.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbJm.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbJm.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbJm.StateCommon.Border.Rounding = 2;
            this.tbJm.StateCommon.Border.Width = 1;
            this.tbJm.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbJm.TabIndex = 68;
            this.tbJm.ToolTip = "";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(16, 57);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(32, 20);
            this.defaultLabel7.TabIndex = 67;
            this.defaultLabel7.Values.Text = "j.m.:";
            // 
            // swwTextBox
            // 
            this.swwTextBox.AlwaysActive = false;
            this.swwTextBox.ControlCode = null;
            this.swwTextBox.IsRequired = false;
            this.swwTextBox.Location = new System.Drawing.Point(454, 30);
            this.swwTextBox.MaxLength = 10;
            this.swwTextBox.Name = "swwTextBox";
            this.swwTextBox.Size = new System.Drawing.Size(199, 22);
            this.swwTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.swwTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.swwTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.swwTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.swwTextBox.StateCommon.Border.Rounding = 2;
            this.swwTextBox.StateCommon.Border.Width = 1;
            this.swwTextBox.TabIndex = 11;
            this.swwTextBox.ToolTip = "";
            // 
            // netPriceNumericUpDown
            // 
            this.netPriceNumericUpDown.AlwaysActive = false;
            this.netPriceNumericUpDown.DecimalPlaces = 2;
            this.netPriceNumericUpDown.Enabled = false;
            this.netPriceNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.netPriceNumericUpDown.IsRequired = false;
            this.netPriceNumericUpDown.Location = new System.Drawing.Point(192, 77);
            this.netPriceNumericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.netPriceNumericUpDown.Name = "netPriceNumericUpDown";
            this.netPriceNumericUpDown.Size = new System.Drawing.Size(107, 24);
            this.netPriceNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.netPriceNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.netPriceNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.netPriceNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.netPriceNumericUpDown.StateCommon.Border.Rounding = 2;
            this.netPriceNumericUpDown.StateCommon.Border.Width = 1;
            this.netPriceNumericUpDown.TabIndex = 8;
            this.netPriceNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.netPriceNumericUpDown.ValueChanged += new System.EventHandler(this.netPriceNumericUpDown_ValueChanged);
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(454, 9);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel5.TabIndex = 10;
            this.defaultLabel5.Values.Text = "PKWiU:";
            // 
            // vatComboBox
            // 
            this.vatComboBox.AllowNull = true;
            this.vatComboBox.AllowTextEditing = false;
            this.vatComboBox.AlwaysActive = false;
            this.vatComboBox.ControlCode = null;
            this.vatComboBox.DisplayMember = "Text";
            this.vatComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.vatComboBox.DropDownWidth = 140;
            this.vatComboBox.Enabled = false;
            this.vatComboBox.IsRequired = false;
            this.vatComboBox.Location = new System.Drawing.Point(305, 77);
            this.vatComboBox.Name = "vatComboBox";
            this.vatComboBox.ShowClearButton = false;
            this.vatComboBox.Size = new System.Drawing.Size(143, 23);
            this.vatComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.vatComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.vatComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.vatComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.vatComboBox.TabIndex = 9;
            this.vatComboBox.ToolTip = "";
            this.vatComboBox.SelectedIndexChanged += new System.EventHandler(this.vatComboBox_SelectedIndexChanged);
            // 
            // nameTextBox
            // 
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.ControlCode = null;
            this.nameTextBox.IsRequired = false;
            this.nameTextBox.Location = new System.Drawing.Point(129, 30);
            this.nameTextBox.MaxLength = 150;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(319, 22);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 1;
            this.nameTextBox.TabIndex = 3;
            this.nameTextBox.ToolTip = "";
            this.nameTextBox.TextChanged += new System.EventHandler(this.nameTextBox_TextChanged);
            // 
            // vat2Label
            // 
            this.vat2Label.ControlCode = null;
            this.vat2Label.Location = new System.Drawing.Point(192, 57);
            this.vat2Label.Name = "vat2Label";
            this.vat2Label.Size = new System.Drawing.Size(73, 20);
            this.vat2Label.TabIndex = 4;
            this.vat2Label.Values.Text = "Cena netto:";
            // 
            // vatLabel
            // 
            this.vatLabel.ControlCode = null;
            this.vatLabel.Location = new System.Drawing.Point(305, 57);
            this.vatLabel.Name = "vatLabel";
            this.vatLabel.Size = new System.Drawing.Size(77, 20);
            this.vatLabel.TabIndex = 6;
            this.vatLabel.Values.Text = "Stawka VAT:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(129, 7);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(50, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Nazwa:";
            // 
            // codeTextBox
            // 
            this.codeTextBox.AlwaysActive = false;
            this.codeTextBox.ControlCode = null;
            this.codeTextBox.IsRequired = false;
            this.codeTextBox.Location = new System.Drawing.Point(16, 30);
            this.codeTextBox.MaxLength = 10;
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Size = new System.Drawing.Size(107, 22);
            this.codeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.codeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.codeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.codeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.codeTextBox.StateCommon.Border.Rounding = 2;
            this.codeTextBox.StateCommon.Border.Width = 1;
            this.codeTextBox.TabIndex = 1;
            this.codeTextBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(16, 7);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(35, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Kod:";
            // 
            // servicesDataGridView
            // 
            this.servicesDataGridView.AllowUserToAddRows = false;
            this.servicesDataGridView.AllowUserToDeleteRows = false;
            this.servicesDataGridView.AllowUserToOrderColumns = true;
            this.servicesDataGridView.AllowUserToResizeRows = false;
            this.servicesDataGridView.AutoGenerateColumns = false;
            this.servicesDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.servicesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.swwDataGridViewTextBoxColumn,
            this.QuantityUnit,
            this.netPriceDataGridViewTextBoxColumn,
            this.vatTextDataGridViewTextBoxColumn,
            this.grossPriceDataGridViewTextBoxColumn});
            this.servicesDataGridView.DataSource = this.serviceBindingSource;
            this.servicesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.servicesDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.servicesDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.servicesDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.servicesDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.servicesDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.servicesDataGridView.HideOuterBorders = true;
            this.servicesDataGridView.Location = new System.Drawing.Point(0, 0);
            this.servicesDataGridView.MultiSelect = false;
            this.servicesDataGridView.Name = "servicesDataGridView";
            this.servicesDataGridView.ReadOnly = true;
            this.servicesDataGridView.RowHeadersVisible = false;
            this.servicesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.servicesDataGridView.Size = new System.Drawing.Size(670, 284);
            this.servicesDataGridView.TabIndex = 0;
            this.servicesDataGridView.SelectionChanged += new System.EventHandler(this.servicesDataGridView_SelectionChanged);
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Kod";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // swwDataGridViewTextBoxColumn
            // 
            this.swwDataGridViewTextBoxColumn.DataPropertyName = "Sww";
            this.swwDataGridViewTextBoxColumn.HeaderText = "PKWiU";
            this.swwDataGridViewTextBoxColumn.Name = "swwDataGridViewTextBoxColumn";
            this.swwDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // QuantityUnit
            // 
            this.QuantityUnit.DataPropertyName = "QuantityUnit";
            this.QuantityUnit.HeaderText = "j.m.";
            this.QuantityUnit.Name = "QuantityUnit";
            this.QuantityUnit.ReadOnly = true;
            // 
            // netPriceDataGridViewTextBoxColumn
            // 
            this.netPriceDataGridViewTextBoxColumn.DataPropertyName = "NetPrice";
            this.netPriceDataGridViewTextBoxColumn.HeaderText = "Cena netto";
            this.netPriceDataGridViewTextBoxColumn.Name = "netPriceDataGridViewTextBoxColumn";
            this.netPriceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // vatTextDataGridViewTextBoxColumn
            // 
            this.vatTextDataGridViewTextBoxColumn.DataPropertyName = "VatText";
            this.vatTextDataGridViewTextBoxColumn.HeaderText = "Stawka VAT";
            this.vatTextDataGridViewTextBoxColumn.Name = "vatTextDataGridViewTextBoxColumn";
            this.vatTextDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // grossPriceDataGridViewTextBoxColumn
            // 
            this.grossPriceDataGridViewTextBoxColumn.DataPropertyName = "GrossPrice";
            this.grossPriceDataGridViewTextBoxColumn.HeaderText = "Cena brutto";
            this.grossPriceDataGridViewTextBoxColumn.Name = "grossPriceDataGridViewTextBoxColumn";
            this.grossPriceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // serviceBindingSource
            // 
            this.serviceBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Service);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.kryptonBorderEdge2);
            this.defaultPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.defaultPanel1.Controls.Add(this.deleteServiceButton);
            this.defaultPanel1.Controls.Add(this.addServiceButton);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultPanel1.Location = new System.Drawing.Point(671, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(102, 427);
            this.defaultPanel1.TabIndex = 1;
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(102, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 426);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(102, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // deleteServiceButton
            // 
            this.deleteServiceButton.ControlCode = null;
            this.deleteServiceButton.Location = new System.Drawing.Point(6, 53);
            this.deleteServiceButton.Name = "deleteServiceButton";
            this.deleteServiceButton.Size = new System.Drawing.Size(90, 25);
            this.deleteServiceButton.TabIndex = 1;
            this.deleteServiceButton.Values.Text = "Usuń";
            this.deleteServiceButton.Click += new System.EventHandler(this.deleteServiceButton_Click);
            // 
            // addServiceButton
            // 
            this.addServiceButton.ControlCode = null;
            this.addServiceButton.Location = new System.Drawing.Point(6, 22);
            this.addServiceButton.Name = "addServiceButton";
            this.addServiceButton.Size = new System.Drawing.Size(90, 25);
            this.addServiceButton.TabIndex = 0;
            this.addServiceButton.Values.Text = "Dodaj";
            this.addServiceButton.Click += new System.EventHandler(this.addServiceButton_Click);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.servicesDataGridView);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonHeaderGroup1);
            this.kryptonGroup1.Size = new System.Drawing.Size(671, 427);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)(((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroup1.TabIndex = 1;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 284);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.defaultPanel2);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(670, 141);
            this.kryptonHeaderGroup1.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kryptonHeaderGroup1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Wybrana usługa";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
            // 
            // Services
            // 
            this.AdditionalInformations = "Zarządzaj usługami wystawianymi na fakturach lub rachunkach";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(773, 529);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "Services";
            this.Title = "Konfiguracja usług";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Services_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servicesDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultDataGridView servicesDataGridView;
        private System.Windows.Forms.BindingSource serviceBindingSource;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultButton deleteServiceButton;
        private renneMex.Controls.Controls.DefaultButton addServiceButton;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private renneMex.Controls.Controls.DefaultTextBox codeTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultLabel vatLabel;
        private renneMex.Controls.Controls.DefaultLabel vat2Label;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultComboBox vatComboBox;
        private renneMex.Controls.Controls.DefaultNumericUpDown netPriceNumericUpDown;
        private renneMex.Controls.Controls.DefaultTextBox swwTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private renneMex.Controls.Controls.DefaultTextBox tbJm;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn swwDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuantityUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn netPriceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn vatTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn grossPriceDataGridViewTextBoxColumn;
        private renneMex.Controls.Controls.DefaultArrowPicture defaultArrowPicture1;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
    }
}
