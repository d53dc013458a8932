namespace GabinetModule.UI.Dialogs.Visits
{
    partial class AddOwnMeds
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOwnMeds));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.medPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.dosageTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.packTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.doseTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.formTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.nameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.nameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.formLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.boxLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.dosageLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.medRecPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.elementsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.ownmedelementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.recDosageTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.recFormTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.recNameTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.publicCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.subs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medPage)).BeginInit();
            this.medPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medRecPage)).BeginInit();
            this.medRecPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elementsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownmedelementBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(389, 20);
            this.addInfLabel.Values.Text = "Jeśli wybierzesz lek recepturowy możesz określić substancje składowe";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(128, 26);
            this.titleLabel.Values.Text = "Zdefiniuj własny lek";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(399, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(-41, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.Location = new System.Drawing.Point(473, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonSplitContainer2.Panel1MinSize = 440;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(471, 481);
            this.kryptonSplitContainer2.SplitterDistance = 441;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(471, 543);
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 440);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(471, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(471, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.kryptonNavigator1, 0, 0);
            this.defaultTable1.Controls.Add(this.publicCheckBox, 0, 1);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 1);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 2;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.Size = new System.Drawing.Size(471, 439);
            this.defaultTable1.TabIndex = 37;
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(3, 3);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = (ComponentFactory.Krypton.Navigator.NavigatorMode)17;
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.medPage,
            this.medRecPage});
            this.kryptonNavigator1.SelectedIndex = 1;
            this.kryptonNavigator1.Size = new System.Drawing.Size(465, 403);
            this.kryptonNavigator1.TabIndex = 35;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // medPage
            // 
            this.medPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.medPage.Controls.Add(this.dosageTextBox);
            this.medPage.Controls.Add(this.packTextBox);
            this.medPage.Controls.Add(this.doseTextBox);
            this.medPage.Controls.Add(this.formTextBox);
            this.medPage.Controls.Add(this.nameTextBox);
            this.medPage.Controls.Add(this.nameLabel);
            this.medPage.Controls.Add(this.formLabel);
            this.medPage.Controls.Add(this.kryptonLabel3);
            this.medPage.Controls.Add(this.boxLabel);
            this.medPage.Controls.Add(this.dosageLabel);
            this.medPage.Flags = 65534;
            this.medPage.LastVisibleSet = true;
            this.medPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.medPage.Name = "medPage";
            this.medPage.Size = new System.Drawing.Size(463, 401);
            this.medPage.Text = "Lek";
            this.medPage.ToolTipTitle = "Page ToolTip";
            this.medPage.UniqueName = "680D93DAC4674305680D93DAC4674305";
            // 
            // dosageTextBox
            // 
            this.dosageTextBox.AlwaysActive = false;
            this.dosageTextBox.IsRequired = false;
            this.dosageTextBox.Location = new System.Drawing.Point(8, 200);
            this.dosageTextBox.Name = "dosageTextBox";
            this.dosageTextBox.Size = new System.Drawing.Size(447, 22);
            this.dosageTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dosageTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dosageTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.dosageTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dosageTextBox.StateCommon.Border.Rounding = 2;
            this.dosageTextBox.StateCommon.Border.Width = 1;
            this.dosageTextBox.TabIndex = 37;
            // 
            // packTextBox
            // 
            this.packTextBox.AlwaysActive = false;
            this.packTextBox.IsRequired = false;
            this.packTextBox.Location = new System.Drawing.Point(8, 156);
            this.packTextBox.Name = "packTextBox";
            this.packTextBox.Size = new System.Drawing.Size(447, 22);
            this.packTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.packTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.packTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.packTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.packTextBox.StateCommon.Border.Rounding = 2;
            this.packTextBox.StateCommon.Border.Width = 1;
            this.packTextBox.TabIndex = 35;
            // 
            // doseTextBox
            // 
            this.doseTextBox.AlwaysActive = false;
            this.doseTextBox.IsRequired = false;
            this.doseTextBox.Location = new System.Drawing.Point(8, 112);
            this.doseTextBox.Name = "doseTextBox";
            this.doseTextBox.Size = new System.Drawing.Size(447, 22);
            this.doseTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.doseTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.doseTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.doseTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.doseTextBox.StateCommon.Border.Rounding = 2;
            this.doseTextBox.StateCommon.Border.Width = 1;
            this.doseTextBox.TabIndex = 33;
            // 
            // formTextBox
            // 
            this.formTextBox.AlwaysActive = false;
            this.formTextBox.IsRequired = false;
            this.formTextBox.Location = new System.Drawing.Point(8, 69);
            this.formTextBox.Name = "formTextBox";
            this.formTextBox.Size = new System.Drawing.Size(447, 22);
            this.formTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.formTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.formTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.formTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.formTextBox.StateCommon.Border.Rounding = 2;
            this.formTextBox.StateCommon.Border.Width = 1;
            this.formTextBox.TabIndex = 31;
            // 
            // nameTextBox
            // 
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.IsRequired = false;
            this.nameTextBox.Location = new System.Drawing.Point(8, 28);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(447, 22);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 1;
            this.nameTextBox.TabIndex = 29;
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(3, 8);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(47, 20);
            this.nameLabel.TabIndex = 28;
            this.nameLabel.Values.Text = "Nazwa";
            // 
            // formLabel
            // 
            this.formLabel.Location = new System.Drawing.Point(3, 51);
            this.formLabel.Name = "formLabel";
            this.formLabel.Size = new System.Drawing.Size(46, 20);
            this.formLabel.TabIndex = 30;
            this.formLabel.Values.Text = "Postać";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(3, 95);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(47, 20);
            this.kryptonLabel3.TabIndex = 32;
            this.kryptonLabel3.Values.Text = "Dawka";
            // 
            // boxLabel
            // 
            this.boxLabel.Location = new System.Drawing.Point(3, 138);
            this.boxLabel.Name = "boxLabel";
            this.boxLabel.Size = new System.Drawing.Size(78, 20);
            this.boxLabel.TabIndex = 34;
            this.boxLabel.Values.Text = "Opakowanie";
            // 
            // dosageLabel
            // 
            this.dosageLabel.Location = new System.Drawing.Point(3, 182);
            this.dosageLabel.Name = "dosageLabel";
            this.dosageLabel.Size = new System.Drawing.Size(79, 20);
            this.dosageLabel.TabIndex = 36;
            this.dosageLabel.Values.Text = "Dawkowanie";
            // 
            // medRecPage
            // 
            this.medRecPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.medRecPage.Controls.Add(this.kryptonGroup1);
            this.medRecPage.Controls.Add(this.recDosageTextBox);
            this.medRecPage.Controls.Add(this.recFormTextBox);
            this.medRecPage.Controls.Add(this.defaultLabel2);
            this.medRecPage.Controls.Add(this.defaultLabel5);
            this.medRecPage.Controls.Add(this.recNameTextBox);
            this.medRecPage.Controls.Add(this.defaultLabel1);
            this.medRecPage.Controls.Add(this.kryptonLabel2);
            this.medRecPage.Flags = 65534;
            this.medRecPage.LastVisibleSet = true;
            this.medRecPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.medRecPage.Name = "medRecPage";
            this.medRecPage.Size = new System.Drawing.Size(463, 401);
            this.medRecPage.Text = "Lek recepturowy";
            this.medRecPage.ToolTipTitle = "Page ToolTip";
            this.medRecPage.UniqueName = "1CDD0A72BCBE40CF1CDD0A72BCBE40CF";
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Location = new System.Drawing.Point(8, 76);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.elementsDataGridView);
            this.kryptonGroup1.Size = new System.Drawing.Size(447, 201);
            this.kryptonGroup1.TabIndex = 49;
            // 
            // elementsDataGridView
            // 
            this.elementsDataGridView.AllowUserToAddRows = false;
            this.elementsDataGridView.AllowUserToDeleteRows = false;
            this.elementsDataGridView.AllowUserToOrderColumns = true;
            this.elementsDataGridView.AllowUserToResizeRows = false;
            this.elementsDataGridView.AutoGenerateColumns = false;
            this.elementsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.elementsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subs,
            this.Column1});
            this.elementsDataGridView.DataSource = this.ownmedelementBindingSource;
            this.elementsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.elementsDataGridView.HideOuterBorders = true;
            this.elementsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.elementsDataGridView.Name = "elementsDataGridView";
            this.elementsDataGridView.ReadOnly = true;
            this.elementsDataGridView.RowHeadersVisible = false;
            this.elementsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.elementsDataGridView.Size = new System.Drawing.Size(445, 199);
            this.elementsDataGridView.TabIndex = 33;
            this.elementsDataGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.elementsDataGridView_UserDeletingRow);
            // 
            // ownmedelementBindingSource
            // 
            this.ownmedelementBindingSource.DataSource = typeof(GabinetDAO.UIObjects.PrescriptionItem.OwnMedElement);
            // 
            // recDosageTextBox
            // 
            this.recDosageTextBox.AlwaysActive = false;
            this.recDosageTextBox.IsRequired = false;
            this.recDosageTextBox.Location = new System.Drawing.Point(6, 351);
            this.recDosageTextBox.Name = "recDosageTextBox";
            this.recDosageTextBox.Size = new System.Drawing.Size(447, 22);
            this.recDosageTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.recDosageTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recDosageTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.recDosageTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recDosageTextBox.StateCommon.Border.Rounding = 2;
            this.recDosageTextBox.StateCommon.Border.Width = 1;
            this.recDosageTextBox.TabIndex = 48;
            // 
            // recFormTextBox
            // 
            this.recFormTextBox.AlwaysActive = false;
            this.recFormTextBox.IsRequired = false;
            this.recFormTextBox.Location = new System.Drawing.Point(6, 304);
            this.recFormTextBox.Name = "recFormTextBox";
            this.recFormTextBox.Size = new System.Drawing.Size(447, 22);
            this.recFormTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.recFormTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recFormTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.recFormTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recFormTextBox.StateCommon.Border.Rounding = 2;
            this.recFormTextBox.StateCommon.Border.Width = 1;
            this.recFormTextBox.TabIndex = 46;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.Location = new System.Drawing.Point(8, 282);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(49, 20);
            this.defaultLabel2.TabIndex = 45;
            this.defaultLabel2.Values.Text = "Postać:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.Location = new System.Drawing.Point(8, 329);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(82, 20);
            this.defaultLabel5.TabIndex = 47;
            this.defaultLabel5.Values.Text = "Dawkowanie:";
            // 
            // recNameTextBox
            // 
            this.recNameTextBox.AlwaysActive = false;
            this.recNameTextBox.IsRequired = false;
            this.recNameTextBox.Location = new System.Drawing.Point(8, 31);
            this.recNameTextBox.Name = "recNameTextBox";
            this.recNameTextBox.Size = new System.Drawing.Size(447, 22);
            this.recNameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.recNameTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recNameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.recNameTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.recNameTextBox.StateCommon.Border.Rounding = 2;
            this.recNameTextBox.StateCommon.Border.Width = 1;
            this.recNameTextBox.TabIndex = 36;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.Location = new System.Drawing.Point(8, 10);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(83, 20);
            this.defaultLabel1.TabIndex = 35;
            this.defaultLabel1.Values.Text = "Twoja nazwa:";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(8, 55);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(43, 20);
            this.kryptonLabel2.TabIndex = 34;
            this.kryptonLabel2.Values.Text = "Skład:";
            // 
            // publicCheckBox
            // 
            this.publicCheckBox.Location = new System.Drawing.Point(15, 412);
            this.publicCheckBox.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.publicCheckBox.Name = "publicCheckBox";
            this.publicCheckBox.Size = new System.Drawing.Size(246, 20);
            this.publicCheckBox.TabIndex = 34;
            this.publicCheckBox.Values.Text = "Preparat jest dostępny dla innych lekarzy";
            // 
            // subs
            // 
            this.subs.DataPropertyName = "Name";
            this.subs.HeaderText = "Substancja";
            this.subs.MaxInputLength = 30;
            this.subs.Name = "subs";
            this.subs.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Number";
            this.Column1.FillWeight = 50F;
            this.Column1.HeaderText = "Ilość";
            this.Column1.MaxInputLength = 10;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // AddOwnMeds
            // 
            this.AdditionalInformations = "Jeśli wybierzesz lek recepturowy możesz określić substancje składowe";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(471, 543);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "AddOwnMeds";
            this.Title = "Zdefiniuj własny lek";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddOwnMeds_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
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
            this.defaultTable1.ResumeLayout(false);
            this.defaultTable1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.medPage)).EndInit();
            this.medPage.ResumeLayout(false);
            this.medPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.medRecPage)).EndInit();
            this.medRecPage.ResumeLayout(false);
            this.medRecPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elementsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ownmedelementBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox publicCheckBox;
        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage medPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage medRecPage;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
        private renneMex.Controls.Controls.DefaultDataGridView elementsDataGridView;
        private renneMex.Controls.Controls.DefaultTextBox dosageTextBox;
        private renneMex.Controls.Controls.DefaultTextBox packTextBox;
        private renneMex.Controls.Controls.DefaultTextBox doseTextBox;
        private renneMex.Controls.Controls.DefaultTextBox formTextBox;
        private renneMex.Controls.Controls.DefaultTextBox nameTextBox;
        private renneMex.Controls.Controls.DefaultLabel nameLabel;
        private renneMex.Controls.Controls.DefaultLabel formLabel;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel3;
        private renneMex.Controls.Controls.DefaultLabel boxLabel;
        private renneMex.Controls.Controls.DefaultLabel dosageLabel;
        private renneMex.Controls.Controls.DefaultTextBox recNameTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private renneMex.Controls.Controls.DefaultTextBox recDosageTextBox;
        private renneMex.Controls.Controls.DefaultTextBox recFormTextBox;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private System.Windows.Forms.BindingSource ownmedelementBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn subs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    }
}
