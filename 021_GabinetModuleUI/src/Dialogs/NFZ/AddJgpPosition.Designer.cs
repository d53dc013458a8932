namespace GabinetModule.UI.Dialogs.NFZ
{
    partial class AddJgpPosition
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private renneMex.Controls.Controls.DefaultDataGridView jgpDataGridView;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultTextBox positionTextBox;
        private renneMex.Controls.Controls.DefaultTextBox positionRangeTextBox;
        private renneMex.Controls.Controls.DefaultComboBox setMethodComboBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn pointsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionGrouper;
        private System.Windows.Forms.DataGridViewTextBoxColumn cataloqueColumn;
        private renneMex.Controls.Controls.DefaultCheckBox exportCheckBox;
        private renneMex.Controls.Controls.DefaultTextBox sum2TextBox;
        private renneMex.Controls.Controls.DefaultTextBox tarifAdd2TextBox;
        private renneMex.Controls.Controls.DefaultTextBox tarif2TextBox;
        private renneMex.Controls.Controls.DefaultTextBox sum1TextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultTextBox tarifAdd1TextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultTextBox tarif1TextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private renneMex.Controls.Controls.DefaultNumericUpDown multiplicityNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;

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
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.jgpDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.visitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pointsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.versionGrouper = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cataloqueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.positionTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.positionRangeTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.setMethodComboBox = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.exportCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.tarifAdd1TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.tarif1TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.multiplicityNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.sum1TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.sum2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.tarifAdd2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.tarif2TextBox = new renneMex.Controls.Controls.DefaultTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jgpDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setMethodComboBox)).BeginInit();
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
            this.mainPicture.Location = new System.Drawing.Point(660, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(632, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.exportCheckBox);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.jgpDataGridView);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(732, 368);
            this.kryptonSplitContainer2.SplitterDistance = 328;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(732, 430);
            // 
            // jgpDataGridView
            // 
            this.jgpDataGridView.AllowUserToAddRows = false;
            this.jgpDataGridView.AllowUserToDeleteRows = false;
            this.jgpDataGridView.AllowUserToOrderColumns = true;
            this.jgpDataGridView.AllowUserToResizeRows = false;
            this.jgpDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.jgpDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.visitColumn,
            this.pointsColumn,
            this.versionGrouper,
            this.cataloqueColumn});
            this.jgpDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jgpDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.jgpDataGridView.Location = new System.Drawing.Point(0, 0);
            this.jgpDataGridView.Name = "jgpDataGridView";
            this.jgpDataGridView.ReadOnly = true;
            this.jgpDataGridView.RowHeadersVisible = false;
            this.jgpDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.jgpDataGridView.Size = new System.Drawing.Size(732, 328);
            this.jgpDataGridView.TabIndex = 0;
            // 
            // visitColumn
            // 
            this.visitColumn.DataPropertyName = "Name";
            this.visitColumn.HeaderText = "Świadczenie";
            this.visitColumn.Name = "visitColumn";
            this.visitColumn.ReadOnly = true;
            // 
            // pointsColumn
            // 
            this.pointsColumn.DataPropertyName = "Points";
            this.pointsColumn.HeaderText = "Punkty";
            this.pointsColumn.Name = "pointsColumn";
            this.pointsColumn.ReadOnly = true;
            // 
            // versionGrouper
            // 
            this.versionGrouper.DataPropertyName = "GrouperVersion";
            this.versionGrouper.HeaderText = "Wersja grupera";
            this.versionGrouper.Name = "versionGrouper";
            this.versionGrouper.ReadOnly = true;
            // 
            // cataloqueColumn
            // 
            this.cataloqueColumn.DataPropertyName = "Cataloque";
            this.cataloqueColumn.HeaderText = "Katalog";
            this.cataloqueColumn.Name = "cataloqueColumn";
            this.cataloqueColumn.ReadOnly = true;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.sum2TextBox);
            this.defaultPanel1.Controls.Add(this.tarifAdd2TextBox);
            this.defaultPanel1.Controls.Add(this.tarif2TextBox);
            this.defaultPanel1.Controls.Add(this.sum1TextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.tarifAdd1TextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel11);
            this.defaultPanel1.Controls.Add(this.tarif1TextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel10);
            this.defaultPanel1.Controls.Add(this.multiplicityNumericUpDown);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.positionTextBox);
            this.defaultPanel1.Controls.Add(this.positionRangeTextBox);
            this.defaultPanel1.Controls.Add(this.setMethodComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 193);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(732, 135);
            this.defaultPanel1.TabIndex = 1;
            // 
            // positionTextBox
            // 
            this.positionTextBox.AlwaysActive = false;
            this.positionTextBox.ControlCode = null;
            this.positionTextBox.IsRequired = false;
            this.positionTextBox.Location = new System.Drawing.Point(123, 42);
            this.positionTextBox.Name = "positionTextBox";
            this.positionTextBox.ReadOnly = true;
            this.positionTextBox.Size = new System.Drawing.Size(334, 22);
            this.positionTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.positionTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.positionTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.positionTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.positionTextBox.StateCommon.Border.Rounding = 2;
            this.positionTextBox.StateCommon.Border.Width = 1;
            this.positionTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.positionTextBox.TabIndex = 23;
            this.positionTextBox.Text = "defaultTextBox2";
            this.positionTextBox.ToolTip = "";
            // 
            // positionRangeTextBox
            // 
            this.positionRangeTextBox.AlwaysActive = false;
            this.positionRangeTextBox.ControlCode = null;
            this.positionRangeTextBox.IsRequired = false;
            this.positionRangeTextBox.Location = new System.Drawing.Point(123, 14);
            this.positionRangeTextBox.Name = "positionRangeTextBox";
            this.positionRangeTextBox.ReadOnly = true;
            this.positionRangeTextBox.Size = new System.Drawing.Size(334, 22);
            this.positionRangeTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.positionRangeTextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.positionRangeTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.positionRangeTextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.positionRangeTextBox.StateCommon.Border.Rounding = 2;
            this.positionRangeTextBox.StateCommon.Border.Width = 1;
            this.positionRangeTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.positionRangeTextBox.TabIndex = 22;
            this.positionRangeTextBox.Text = "defaultTextBox1";
            this.positionRangeTextBox.ToolTip = "";
            // 
            // setMethodComboBox
            // 
            this.setMethodComboBox.AllowNull = true;
            this.setMethodComboBox.AllowTextEditing = false;
            this.setMethodComboBox.AlwaysActive = false;
            this.setMethodComboBox.ControlCode = null;
            this.setMethodComboBox.DisplayMember = "Name";
            this.setMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.setMethodComboBox.DropDownWidth = 331;
            this.setMethodComboBox.IsRequired = false;
            this.setMethodComboBox.Location = new System.Drawing.Point(123, 70);
            this.setMethodComboBox.Name = "setMethodComboBox";
            this.setMethodComboBox.ShowClearButton = true;
            this.setMethodComboBox.Size = new System.Drawing.Size(334, 23);
            this.setMethodComboBox.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.setMethodComboBox.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.setMethodComboBox.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.setMethodComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.setMethodComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.setMethodComboBox.TabIndex = 21;
            this.setMethodComboBox.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(9, 73);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(115, 20);
            this.defaultLabel3.TabIndex = 19;
            this.defaultLabel3.Values.Text = "Sposób rozliczenia:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(9, 44);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(79, 20);
            this.defaultLabel2.TabIndex = 18;
            this.defaultLabel2.Values.Text = "Świadczenie:";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(9, 16);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(108, 20);
            this.defaultLabel1.TabIndex = 17;
            this.defaultLabel1.Values.Text = "Zakres świadczeń:";
            // 
            // exportCheckBox
            // 
            this.exportCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.exportCheckBox.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.exportCheckBox.Location = new System.Drawing.Point(0, 0);
            this.exportCheckBox.Name = "exportCheckBox";
            this.exportCheckBox.Size = new System.Drawing.Size(732, 26);
            this.exportCheckBox.TabIndex = 24;
            this.exportCheckBox.Values.Text = "Eksport do NFZ";
            // 
            // tarifAdd1TextBox
            // 
            this.tarifAdd1TextBox.AlwaysActive = false;
            this.tarifAdd1TextBox.ControlCode = null;
            this.tarifAdd1TextBox.IsRequired = false;
            this.tarifAdd1TextBox.Location = new System.Drawing.Point(601, 75);
            this.tarifAdd1TextBox.Name = "tarifAdd1TextBox";
            this.tarifAdd1TextBox.ReadOnly = true;
            this.tarifAdd1TextBox.Size = new System.Drawing.Size(58, 22);
            this.tarifAdd1TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tarifAdd1TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tarifAdd1TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tarifAdd1TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tarifAdd1TextBox.StateCommon.Border.Rounding = 2;
            this.tarifAdd1TextBox.StateCommon.Border.Width = 1;
            this.tarifAdd1TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tarifAdd1TextBox.TabIndex = 29;
            this.tarifAdd1TextBox.Text = "defaultTextBox1";
            this.tarifAdd1TextBox.ToolTip = "";
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(526, 77);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(72, 20);
            this.defaultLabel11.TabIndex = 28;
            this.defaultLabel11.Values.Text = "Taryfa dod.";
            // 
            // tarif1TextBox
            // 
            this.tarif1TextBox.AlwaysActive = false;
            this.tarif1TextBox.ControlCode = null;
            this.tarif1TextBox.IsRequired = false;
            this.tarif1TextBox.Location = new System.Drawing.Point(601, 46);
            this.tarif1TextBox.Name = "tarif1TextBox";
            this.tarif1TextBox.ReadOnly = true;
            this.tarif1TextBox.Size = new System.Drawing.Size(58, 22);
            this.tarif1TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tarif1TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tarif1TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tarif1TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tarif1TextBox.StateCommon.Border.Rounding = 2;
            this.tarif1TextBox.StateCommon.Border.Width = 1;
            this.tarif1TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tarif1TextBox.TabIndex = 27;
            this.tarif1TextBox.Text = "defaultTextBox1";
            this.tarif1TextBox.ToolTip = "";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(526, 46);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(46, 20);
            this.defaultLabel10.TabIndex = 26;
            this.defaultLabel10.Values.Text = "Taryfa:";
            // 
            // multiplicityNumericUpDown
            // 
            this.multiplicityNumericUpDown.AlwaysActive = false;
            this.multiplicityNumericUpDown.IsRequired = false;
            this.multiplicityNumericUpDown.Location = new System.Drawing.Point(632, 14);
            this.multiplicityNumericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.multiplicityNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.multiplicityNumericUpDown.Name = "multiplicityNumericUpDown";
            this.multiplicityNumericUpDown.Size = new System.Drawing.Size(58, 24);
            this.multiplicityNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.multiplicityNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.multiplicityNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.multiplicityNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.multiplicityNumericUpDown.StateCommon.Border.Rounding = 2;
            this.multiplicityNumericUpDown.StateCommon.Border.Width = 1;
            this.multiplicityNumericUpDown.TabIndex = 25;
            this.multiplicityNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(526, 18);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(61, 20);
            this.defaultLabel4.TabIndex = 24;
            this.defaultLabel4.Values.Text = "Krotność:";
            // 
            // sum1TextBox
            // 
            this.sum1TextBox.AlwaysActive = false;
            this.sum1TextBox.ControlCode = null;
            this.sum1TextBox.IsRequired = false;
            this.sum1TextBox.Location = new System.Drawing.Point(601, 103);
            this.sum1TextBox.Name = "sum1TextBox";
            this.sum1TextBox.ReadOnly = true;
            this.sum1TextBox.Size = new System.Drawing.Size(58, 22);
            this.sum1TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.sum1TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.sum1TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.sum1TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.sum1TextBox.StateCommon.Border.Rounding = 2;
            this.sum1TextBox.StateCommon.Border.Width = 1;
            this.sum1TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.sum1TextBox.TabIndex = 31;
            this.sum1TextBox.Text = "defaultTextBox1";
            this.sum1TextBox.ToolTip = "";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(526, 103);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(44, 20);
            this.defaultLabel5.TabIndex = 30;
            this.defaultLabel5.Values.Text = "Suma:";
            // 
            // sum2TextBox
            // 
            this.sum2TextBox.AlwaysActive = false;
            this.sum2TextBox.ControlCode = null;
            this.sum2TextBox.IsRequired = false;
            this.sum2TextBox.Location = new System.Drawing.Point(665, 103);
            this.sum2TextBox.Name = "sum2TextBox";
            this.sum2TextBox.ReadOnly = true;
            this.sum2TextBox.Size = new System.Drawing.Size(58, 22);
            this.sum2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.sum2TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.sum2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.sum2TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.sum2TextBox.StateCommon.Border.Rounding = 2;
            this.sum2TextBox.StateCommon.Border.Width = 1;
            this.sum2TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.sum2TextBox.TabIndex = 34;
            this.sum2TextBox.Text = "defaultTextBox2";
            this.sum2TextBox.ToolTip = "";
            // 
            // tarifAdd2TextBox
            // 
            this.tarifAdd2TextBox.AlwaysActive = false;
            this.tarifAdd2TextBox.ControlCode = null;
            this.tarifAdd2TextBox.IsRequired = false;
            this.tarifAdd2TextBox.Location = new System.Drawing.Point(665, 75);
            this.tarifAdd2TextBox.Name = "tarifAdd2TextBox";
            this.tarifAdd2TextBox.ReadOnly = true;
            this.tarifAdd2TextBox.Size = new System.Drawing.Size(58, 22);
            this.tarifAdd2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tarifAdd2TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tarifAdd2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tarifAdd2TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tarifAdd2TextBox.StateCommon.Border.Rounding = 2;
            this.tarifAdd2TextBox.StateCommon.Border.Width = 1;
            this.tarifAdd2TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tarifAdd2TextBox.TabIndex = 33;
            this.tarifAdd2TextBox.Text = "defaultTextBox1";
            this.tarifAdd2TextBox.ToolTip = "";
            // 
            // tarif2TextBox
            // 
            this.tarif2TextBox.AlwaysActive = false;
            this.tarif2TextBox.ControlCode = null;
            this.tarif2TextBox.IsRequired = false;
            this.tarif2TextBox.Location = new System.Drawing.Point(665, 46);
            this.tarif2TextBox.Name = "tarif2TextBox";
            this.tarif2TextBox.ReadOnly = true;
            this.tarif2TextBox.Size = new System.Drawing.Size(58, 22);
            this.tarif2TextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tarif2TextBox.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tarif2TextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tarif2TextBox.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
                        | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tarif2TextBox.StateCommon.Border.Rounding = 2;
            this.tarif2TextBox.StateCommon.Border.Width = 1;
            this.tarif2TextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tarif2TextBox.TabIndex = 32;
            this.tarif2TextBox.Text = "defaultTextBox1";
            this.tarif2TextBox.ToolTip = "";
            // 
            // AddJgpPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 430);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "AddJgpPosition";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jgpDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.setMethodComboBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
