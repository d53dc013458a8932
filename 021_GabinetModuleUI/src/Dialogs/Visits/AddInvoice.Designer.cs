namespace GabinetModule.UI.Dialogs.Visits
{
    partial class AddInvoice
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddInvoice));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.invoicePrint1 = new GabinetPrints.Prints.InvoicePrint();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.kryptonNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.gvServices = new renneMex.Controls.Controls.DefaultDataGridView();
            this.clCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSww = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clNetto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clVatLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.tbSearch = new renneMex.Controls.Controls.DefaultTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbCode = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbVatLevel = new renneMex.Controls.Controls.DefaultComboBox();
            this.tbJm = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.nmPrice = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.kryptonLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonDropButton1 = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            this.cmnAddService = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();
            this.kryptonContextMenuItems1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();
            this.kryptonContextMenuItem1 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem2 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonContextMenuItem3 = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.tbName = new renneMex.Controls.Controls.DefaultTextBox();
            this.netLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultButton2 = new renneMex.Controls.Controls.DefaultButton();
            this.countNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.servCountNumericUpDown = new renneMex.Controls.Controls.DefaultNumericUpDown();
            this.tbPkwiu = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.vatLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.pnVisit = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.cbVisits = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbInvoiceNumberSerie = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbInvoiceNumberYear = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbInvoiceNumberNumber = new renneMex.Controls.Controls.DefaultTextBox();
            this.rtbNotes = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.dgInvoice = new renneMex.Controls.Controls.DefaultDataGridView();
            this.clInvCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvSww = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvJm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvNetPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvQuantitz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvNetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvVatLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvVatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvGrossValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clInvRemove = new System.Windows.Forms.DataGridViewImageColumn();
            this.dtSell = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.dtInvoice = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.dtPayment = new renneMex.Controls.Controls.DefaultDateTimePicker();
            this.cbPaymentMethod = new renneMex.Controls.Controls.DefaultComboBox();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVatLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnVisit)).BeginInit();
            this.pnVisit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVisits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentMethod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(352, 20);
            this.addInfLabel.Values.Text = "Wybierz lub zdefiniuj usługi, które znajdą się na nowej fakturze";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(135, 26);
            this.titleLabel.Values.Text = "Utwórz nową fakturę";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            this.mainPicture.Location = new System.Drawing.Point(915, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(233, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.okButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2
            // 
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultPanel1);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(987, 499);
            this.kryptonSplitContainer2.SplitterDistance = 459;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(987, 561);
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(985, 433);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.invoicePrint1;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.kryptonNavigator1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(987, 459);
            this.defaultPanel1.TabIndex = 1;
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidth;
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.SquareEqualSmall;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.StandardProfile;
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2});
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(987, 459);
            this.kryptonNavigator1.TabIndex = 2;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            this.kryptonNavigator1.SelectedPageChanged += new System.EventHandler(this.kryptonNavigator1_SelectedPageChanged);
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.splitContainer1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(985, 433);
            this.kryptonPage1.Text = "Zawartość faktury";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "BD15139AA7AF4946FFA844F45F9802AF";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.kryptonPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.kryptonPanel2);
            this.splitContainer1.Size = new System.Drawing.Size(985, 433);
            this.splitContainer1.SplitterDistance = 412;
            this.splitContainer1.TabIndex = 60;
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonPanel5);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel3);
            this.kryptonPanel1.Controls.Add(this.kryptonPanel4);
            this.kryptonPanel1.Controls.Add(this.pnVisit);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(412, 433);
            this.kryptonPanel1.TabIndex = 59;
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.gvServices);
            this.kryptonPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel5.Location = new System.Drawing.Point(0, 114);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel5.Size = new System.Drawing.Size(412, 124);
            this.kryptonPanel5.TabIndex = 72;
            // 
            // gvServices
            // 
            this.gvServices.AllowUserToAddRows = false;
            this.gvServices.AllowUserToDeleteRows = false;
            this.gvServices.AllowUserToOrderColumns = true;
            this.gvServices.AllowUserToResizeRows = false;
            this.gvServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvServices.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvServices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clCode,
            this.clName,
            this.clSww,
            this.clJm,
            this.clNetto,
            this.clVatLevel,
            this.clTotal});
            this.gvServices.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gvServices.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.gvServices.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.gvServices.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.gvServices.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.gvServices.HideOuterBorders = true;
            this.gvServices.Location = new System.Drawing.Point(19, 8);
            this.gvServices.MultiSelect = false;
            this.gvServices.Name = "gvServices";
            this.gvServices.ReadOnly = true;
            this.gvServices.RowHeadersVisible = false;
            this.gvServices.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.gvServices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvServices.Size = new System.Drawing.Size(376, 105);
            this.gvServices.TabIndex = 54;
            // 
            // clCode
            // 
            this.clCode.DataPropertyName = "Code";
            this.clCode.FillWeight = 50F;
            this.clCode.HeaderText = "kod";
            this.clCode.Name = "clCode";
            this.clCode.ReadOnly = true;
            // 
            // clName
            // 
            this.clName.DataPropertyName = "Name";
            this.clName.FillWeight = 150F;
            this.clName.HeaderText = "nazwa";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clSww
            // 
            this.clSww.DataPropertyName = "Sww";
            this.clSww.FillWeight = 70F;
            this.clSww.HeaderText = "PKWiU";
            this.clSww.Name = "clSww";
            this.clSww.ReadOnly = true;
            // 
            // clJm
            // 
            this.clJm.DataPropertyName = "QuantityUnit";
            this.clJm.FillWeight = 60F;
            this.clJm.HeaderText = "j.m.";
            this.clJm.Name = "clJm";
            this.clJm.ReadOnly = true;
            // 
            // clNetto
            // 
            this.clNetto.DataPropertyName = "NetPrice";
            this.clNetto.FillWeight = 60F;
            this.clNetto.HeaderText = "cena netto";
            this.clNetto.Name = "clNetto";
            this.clNetto.ReadOnly = true;
            // 
            // clVatLevel
            // 
            this.clVatLevel.DataPropertyName = "VatText";
            this.clVatLevel.FillWeight = 40F;
            this.clVatLevel.HeaderText = "stawka VAT";
            this.clVatLevel.Name = "clVatLevel";
            this.clVatLevel.ReadOnly = true;
            // 
            // clTotal
            // 
            this.clTotal.DataPropertyName = "GrossPrice";
            this.clTotal.FillWeight = 65F;
            this.clTotal.HeaderText = "wartośc brutto";
            this.clTotal.Name = "clTotal";
            this.clTotal.ReadOnly = true;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel3.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel3.Controls.Add(this.tbSearch);
            this.kryptonPanel3.Controls.Add(this.pictureBox1);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 57);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel3.Size = new System.Drawing.Size(412, 57);
            this.kryptonPanel3.TabIndex = 69;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel3.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(89, 26);
            this.kryptonLabel3.TabIndex = 53;
            this.kryptonLabel3.Values.Text = "Usługa z listy";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(85, 16);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(310, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // tbSearch
            // 
            this.tbSearch.AlwaysActive = false;
            this.tbSearch.ControlCode = null;
            this.tbSearch.IsRequired = false;
            this.tbSearch.Location = new System.Drawing.Point(44, 31);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(352, 22);
            this.tbSearch.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbSearch.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbSearch.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbSearch.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbSearch.StateCommon.Border.Rounding = 2;
            this.tbSearch.StateCommon.Border.Width = 1;
            this.tbSearch.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbSearch.TabIndex = 58;
            this.tbSearch.ToolTip = "";
            this.tbSearch.WatermarkColor = System.Drawing.Color.Silver;
            this.tbSearch.WatermarkText = null;
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(22, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 59;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.tbCode);
            this.kryptonPanel4.Controls.Add(this.defaultLabel8);
            this.kryptonPanel4.Controls.Add(this.cbVatLevel);
            this.kryptonPanel4.Controls.Add(this.tbJm);
            this.kryptonPanel4.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel4.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel4.Controls.Add(this.defaultLabel7);
            this.kryptonPanel4.Controls.Add(this.nmPrice);
            this.kryptonPanel4.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel4.Controls.Add(this.kryptonDropButton1);
            this.kryptonPanel4.Controls.Add(this.tbName);
            this.kryptonPanel4.Controls.Add(this.netLabel);
            this.kryptonPanel4.Controls.Add(this.defaultButton2);
            this.kryptonPanel4.Controls.Add(this.countNumericUpDown);
            this.kryptonPanel4.Controls.Add(this.servCountNumericUpDown);
            this.kryptonPanel4.Controls.Add(this.tbPkwiu);
            this.kryptonPanel4.Controls.Add(this.defaultLabel1);
            this.kryptonPanel4.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel4.Controls.Add(this.kryptonLabel6);
            this.kryptonPanel4.Controls.Add(this.vatLabel);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 238);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel4.Size = new System.Drawing.Size(412, 195);
            this.kryptonPanel4.TabIndex = 70;
            // 
            // tbCode
            // 
            this.tbCode.AlwaysActive = false;
            this.tbCode.ControlCode = null;
            this.tbCode.IsRequired = false;
            this.tbCode.Location = new System.Drawing.Point(95, 64);
            this.tbCode.MaxLength = 50;
            this.tbCode.Name = "tbCode";
            this.tbCode.Size = new System.Drawing.Size(74, 22);
            this.tbCode.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbCode.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbCode.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbCode.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbCode.StateCommon.Border.Rounding = 2;
            this.tbCode.StateCommon.Border.Width = 1;
            this.tbCode.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbCode.TabIndex = 69;
            this.tbCode.ToolTip = "";
            this.tbCode.WatermarkColor = System.Drawing.Color.Silver;
            this.tbCode.WatermarkText = null;
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(19, 65);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(35, 20);
            this.defaultLabel8.TabIndex = 68;
            this.defaultLabel8.Values.Text = "Kod:";
            // 
            // cbVatLevel
            // 
            this.cbVatLevel.AllowNull = true;
            this.cbVatLevel.AllowTextEditing = false;
            this.cbVatLevel.AlwaysActive = false;
            this.cbVatLevel.ControlCode = null;
            this.cbVatLevel.DisplayMember = "Text";
            this.cbVatLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVatLevel.DropDownWidth = 140;
            this.cbVatLevel.IsRequired = false;
            this.cbVatLevel.Location = new System.Drawing.Point(95, 120);
            this.cbVatLevel.Name = "cbVatLevel";
            this.cbVatLevel.ShowClearButton = false;
            this.cbVatLevel.Size = new System.Drawing.Size(129, 23);
            this.cbVatLevel.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbVatLevel.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbVatLevel.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbVatLevel.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbVatLevel.StateCommon.ComboBox.Border.Width = 1;
            this.cbVatLevel.TabIndex = 73;
            this.cbVatLevel.ToolTip = "";
            // 
            // tbJm
            // 
            this.tbJm.AlwaysActive = false;
            this.tbJm.ControlCode = null;
            this.tbJm.IsRequired = false;
            this.tbJm.Location = new System.Drawing.Point(227, 92);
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
            this.tbJm.TabIndex = 72;
            this.tbJm.ToolTip = "";
            this.tbJm.WatermarkColor = System.Drawing.Color.Silver;
            this.tbJm.WatermarkText = null;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel2.Location = new System.Drawing.Point(3, 32);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(88, 26);
            this.kryptonLabel2.TabIndex = 0;
            this.kryptonLabel2.Values.Text = "Nowa usługa";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.ControlCode = null;
            this.kryptonLabel1.Location = new System.Drawing.Point(133, 156);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(38, 20);
            this.kryptonLabel1.TabIndex = 50;
            this.kryptonLabel1.Values.Text = "Ilość:";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(174, 92);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(32, 20);
            this.defaultLabel7.TabIndex = 65;
            this.defaultLabel7.Values.Text = "j.m.:";
            // 
            // nmPrice
            // 
            this.nmPrice.AlwaysActive = false;
            this.nmPrice.DecimalPlaces = 2;
            this.nmPrice.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nmPrice.IsRequired = false;
            this.nmPrice.Location = new System.Drawing.Point(307, 121);
            this.nmPrice.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nmPrice.Name = "nmPrice";
            this.nmPrice.Size = new System.Drawing.Size(88, 24);
            this.nmPrice.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nmPrice.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nmPrice.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nmPrice.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.nmPrice.StateCommon.Border.Rounding = 2;
            this.nmPrice.StateCommon.Border.Width = 1;
            this.nmPrice.TabIndex = 74;
            this.nmPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.ControlCode = null;
            this.kryptonLabel7.Location = new System.Drawing.Point(18, 94);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(50, 20);
            this.kryptonLabel7.TabIndex = 38;
            this.kryptonLabel7.Values.Text = "PKWiU:";
            // 
            // kryptonDropButton1
            // 
            this.kryptonDropButton1.KryptonContextMenu = this.cmnAddService;
            this.kryptonDropButton1.Location = new System.Drawing.Point(227, 154);
            this.kryptonDropButton1.Name = "kryptonDropButton1";
            this.kryptonDropButton1.Size = new System.Drawing.Size(168, 25);
            this.kryptonDropButton1.Splitter = false;
            this.kryptonDropButton1.TabIndex = 76;
            this.kryptonDropButton1.Values.Text = "Umieść usługę na fakturze";
            this.kryptonDropButton1.Click += new System.EventHandler(this.kryptonDropButton1_Click);
            // 
            // cmnAddService
            // 
            this.cmnAddService.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItems1});
            // 
            // kryptonContextMenuItems1
            // 
            this.kryptonContextMenuItems1.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] {
            this.kryptonContextMenuItem1,
            this.kryptonContextMenuItem2,
            this.kryptonContextMenuItem3});
            // 
            // kryptonContextMenuItem1
            // 
            this.kryptonContextMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem1.Image")));
            this.kryptonContextMenuItem1.Text = "Umieść usługę na fakturze";
            this.kryptonContextMenuItem1.Click += new System.EventHandler(this.kryptonContextMenuItem1_Click);
            // 
            // kryptonContextMenuItem2
            // 
            this.kryptonContextMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem2.Image")));
            this.kryptonContextMenuItem2.Text = "Umieść usługę na fakturze i dodaj do listy usług";
            this.kryptonContextMenuItem2.Click += new System.EventHandler(this.kryptonContextMenuItem2_Click);
            // 
            // kryptonContextMenuItem3
            // 
            this.kryptonContextMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("kryptonContextMenuItem3.Image")));
            this.kryptonContextMenuItem3.Text = "Dodaj do listy usług";
            this.kryptonContextMenuItem3.Click += new System.EventHandler(this.kryptonContextMenuItem3_Click);
            // 
            // tbName
            // 
            this.tbName.AlwaysActive = false;
            this.tbName.ControlCode = null;
            this.tbName.IsRequired = false;
            this.tbName.Location = new System.Drawing.Point(227, 64);
            this.tbName.MaxLength = 100;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(171, 22);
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
            this.tbName.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbName.TabIndex = 70;
            this.tbName.ToolTip = "";
            this.tbName.WatermarkColor = System.Drawing.Color.Silver;
            this.tbName.WatermarkText = null;
            // 
            // netLabel
            // 
            this.netLabel.ControlCode = null;
            this.netLabel.Location = new System.Drawing.Point(230, 123);
            this.netLabel.Name = "netLabel";
            this.netLabel.Size = new System.Drawing.Size(73, 20);
            this.netLabel.TabIndex = 40;
            this.netLabel.Values.Text = "Cena netto:";
            // 
            // defaultButton2
            // 
            this.defaultButton2.ControlCode = null;
            this.defaultButton2.Location = new System.Drawing.Point(227, 1);
            this.defaultButton2.Name = "defaultButton2";
            this.defaultButton2.Size = new System.Drawing.Size(168, 25);
            this.defaultButton2.TabIndex = 55;
            this.defaultButton2.Values.Text = "Umieść usługę na fakturze";
            this.defaultButton2.Click += new System.EventHandler(this.defaultButton2_Click_1);
            // 
            // countNumericUpDown
            // 
            this.countNumericUpDown.AlwaysActive = false;
            this.countNumericUpDown.IsRequired = false;
            this.countNumericUpDown.Location = new System.Drawing.Point(177, 154);
            this.countNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.countNumericUpDown.Name = "countNumericUpDown";
            this.countNumericUpDown.Size = new System.Drawing.Size(44, 24);
            this.countNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.countNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.countNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.countNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.countNumericUpDown.StateCommon.Border.Rounding = 2;
            this.countNumericUpDown.StateCommon.Border.Width = 1;
            this.countNumericUpDown.TabIndex = 75;
            this.countNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // servCountNumericUpDown
            // 
            this.servCountNumericUpDown.AlwaysActive = false;
            this.servCountNumericUpDown.IsRequired = false;
            this.servCountNumericUpDown.Location = new System.Drawing.Point(175, 2);
            this.servCountNumericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.servCountNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.servCountNumericUpDown.Name = "servCountNumericUpDown";
            this.servCountNumericUpDown.Size = new System.Drawing.Size(46, 24);
            this.servCountNumericUpDown.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.servCountNumericUpDown.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.servCountNumericUpDown.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.servCountNumericUpDown.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.servCountNumericUpDown.StateCommon.Border.Rounding = 2;
            this.servCountNumericUpDown.StateCommon.Border.Width = 1;
            this.servCountNumericUpDown.TabIndex = 56;
            this.servCountNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tbPkwiu
            // 
            this.tbPkwiu.AlwaysActive = false;
            this.tbPkwiu.ControlCode = null;
            this.tbPkwiu.IsRequired = false;
            this.tbPkwiu.Location = new System.Drawing.Point(95, 92);
            this.tbPkwiu.MaxLength = 10;
            this.tbPkwiu.Name = "tbPkwiu";
            this.tbPkwiu.Size = new System.Drawing.Size(74, 22);
            this.tbPkwiu.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPkwiu.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbPkwiu.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPkwiu.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbPkwiu.StateCommon.Border.Rounding = 2;
            this.tbPkwiu.StateCommon.Border.Width = 1;
            this.tbPkwiu.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPkwiu.TabIndex = 71;
            this.tbPkwiu.ToolTip = "";
            this.tbPkwiu.WatermarkColor = System.Drawing.Color.Silver;
            this.tbPkwiu.WatermarkText = null;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(131, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(38, 20);
            this.defaultLabel1.TabIndex = 57;
            this.defaultLabel1.Values.Text = "Ilość:";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(84, 45);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(310, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.ControlCode = null;
            this.kryptonLabel6.Location = new System.Drawing.Point(171, 66);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(50, 20);
            this.kryptonLabel6.TabIndex = 39;
            this.kryptonLabel6.Values.Text = "Nazwa:";
            // 
            // vatLabel
            // 
            this.vatLabel.ControlCode = null;
            this.vatLabel.Location = new System.Drawing.Point(19, 123);
            this.vatLabel.Name = "vatLabel";
            this.vatLabel.Size = new System.Drawing.Size(77, 20);
            this.vatLabel.TabIndex = 52;
            this.vatLabel.Values.Text = "Stawka VAT:";
            // 
            // pnVisit
            // 
            this.pnVisit.Controls.Add(this.pictureBox2);
            this.pnVisit.Controls.Add(this.cbVisits);
            this.pnVisit.Controls.Add(this.kryptonLabel5);
            this.pnVisit.Controls.Add(this.kryptonBorderEdge4);
            this.pnVisit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnVisit.Location = new System.Drawing.Point(0, 0);
            this.pnVisit.Name = "pnVisit";
            this.pnVisit.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.pnVisit.Size = new System.Drawing.Size(412, 57);
            this.pnVisit.TabIndex = 71;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(22, 31);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 60;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Wybierz z listy umówiony termin lub wizytę, do której przypisać fakturę.");
            // 
            // cbVisits
            // 
            this.cbVisits.AllowNull = true;
            this.cbVisits.AllowTextEditing = true;
            this.cbVisits.AlwaysActive = false;
            this.cbVisits.ControlCode = null;
            this.cbVisits.DropDownWidth = 347;
            this.cbVisits.IsRequired = false;
            this.cbVisits.Location = new System.Drawing.Point(44, 28);
            this.cbVisits.Name = "cbVisits";
            this.cbVisits.ShowClearButton = true;
            this.cbVisits.Size = new System.Drawing.Size(350, 23);
            this.cbVisits.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbVisits.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbVisits.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbVisits.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbVisits.StateCommon.ComboBox.Border.Width = 1;
            this.cbVisits.TabIndex = 55;
            this.cbVisits.ToolTip = "";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel5.Location = new System.Drawing.Point(3, 3);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(52, 26);
            this.kryptonLabel5.TabIndex = 53;
            this.kryptonLabel5.Values.Text = "Wizyta";
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(85, 16);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(310, 1);
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.defaultLabel11);
            this.kryptonPanel2.Controls.Add(this.defaultLabel10);
            this.kryptonPanel2.Controls.Add(this.tbInvoiceNumberSerie);
            this.kryptonPanel2.Controls.Add(this.tbInvoiceNumberYear);
            this.kryptonPanel2.Controls.Add(this.tbInvoiceNumberNumber);
            this.kryptonPanel2.Controls.Add(this.rtbNotes);
            this.kryptonPanel2.Controls.Add(this.defaultLabel9);
            this.kryptonPanel2.Controls.Add(this.dgInvoice);
            this.kryptonPanel2.Controls.Add(this.dtSell);
            this.kryptonPanel2.Controls.Add(this.dtInvoice);
            this.kryptonPanel2.Controls.Add(this.dtPayment);
            this.kryptonPanel2.Controls.Add(this.cbPaymentMethod);
            this.kryptonPanel2.Controls.Add(this.defaultLabel6);
            this.kryptonPanel2.Controls.Add(this.defaultLabel5);
            this.kryptonPanel2.Controls.Add(this.defaultLabel4);
            this.kryptonPanel2.Controls.Add(this.defaultLabel3);
            this.kryptonPanel2.Controls.Add(this.defaultLabel2);
            this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge3);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(569, 433);
            this.kryptonPanel2.TabIndex = 0;
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(252, 37);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(15, 20);
            this.defaultLabel11.TabIndex = 80;
            this.defaultLabel11.Values.Text = "/";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(186, 37);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(15, 20);
            this.defaultLabel10.TabIndex = 79;
            this.defaultLabel10.Values.Text = "/";
            // 
            // tbInvoiceNumberSerie
            // 
            this.tbInvoiceNumberSerie.AlwaysActive = false;
            this.tbInvoiceNumberSerie.ControlCode = null;
            this.tbInvoiceNumberSerie.IsRequired = false;
            this.tbInvoiceNumberSerie.Location = new System.Drawing.Point(269, 37);
            this.tbInvoiceNumberSerie.MaxLength = 50;
            this.tbInvoiceNumberSerie.Name = "tbInvoiceNumberSerie";
            this.tbInvoiceNumberSerie.Size = new System.Drawing.Size(46, 22);
            this.tbInvoiceNumberSerie.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbInvoiceNumberSerie.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbInvoiceNumberSerie.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbInvoiceNumberSerie.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbInvoiceNumberSerie.StateCommon.Border.Rounding = 2;
            this.tbInvoiceNumberSerie.StateCommon.Border.Width = 1;
            this.tbInvoiceNumberSerie.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbInvoiceNumberSerie.TabIndex = 78;
            this.tbInvoiceNumberSerie.ToolTip = "";
            this.tbInvoiceNumberSerie.WatermarkColor = System.Drawing.Color.Silver;
            this.tbInvoiceNumberSerie.WatermarkText = null;
            this.tbInvoiceNumberSerie.Leave += new System.EventHandler(this.tbInvoiceNumberSerie_Leave);
            // 
            // tbInvoiceNumberYear
            // 
            this.tbInvoiceNumberYear.AlwaysActive = false;
            this.tbInvoiceNumberYear.ControlCode = null;
            this.tbInvoiceNumberYear.Enabled = false;
            this.tbInvoiceNumberYear.IsRequired = false;
            this.tbInvoiceNumberYear.Location = new System.Drawing.Point(204, 37);
            this.tbInvoiceNumberYear.MaxLength = 50;
            this.tbInvoiceNumberYear.Name = "tbInvoiceNumberYear";
            this.tbInvoiceNumberYear.Size = new System.Drawing.Size(46, 22);
            this.tbInvoiceNumberYear.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbInvoiceNumberYear.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbInvoiceNumberYear.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbInvoiceNumberYear.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbInvoiceNumberYear.StateCommon.Border.Rounding = 2;
            this.tbInvoiceNumberYear.StateCommon.Border.Width = 1;
            this.tbInvoiceNumberYear.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbInvoiceNumberYear.TabIndex = 77;
            this.tbInvoiceNumberYear.ToolTip = "";
            this.tbInvoiceNumberYear.WatermarkColor = System.Drawing.Color.Silver;
            this.tbInvoiceNumberYear.WatermarkText = null;
            // 
            // tbInvoiceNumberNumber
            // 
            this.tbInvoiceNumberNumber.AlwaysActive = false;
            this.tbInvoiceNumberNumber.ControlCode = null;
            this.tbInvoiceNumberNumber.IsRequired = false;
            this.tbInvoiceNumberNumber.Location = new System.Drawing.Point(138, 37);
            this.tbInvoiceNumberNumber.MaxLength = 50;
            this.tbInvoiceNumberNumber.Name = "tbInvoiceNumberNumber";
            this.tbInvoiceNumberNumber.Size = new System.Drawing.Size(46, 22);
            this.tbInvoiceNumberNumber.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbInvoiceNumberNumber.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbInvoiceNumberNumber.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbInvoiceNumberNumber.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbInvoiceNumberNumber.StateCommon.Border.Rounding = 2;
            this.tbInvoiceNumberNumber.StateCommon.Border.Width = 1;
            this.tbInvoiceNumberNumber.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbInvoiceNumberNumber.TabIndex = 75;
            this.tbInvoiceNumberNumber.ToolTip = "";
            this.tbInvoiceNumberNumber.WatermarkColor = System.Drawing.Color.Silver;
            this.tbInvoiceNumberNumber.WatermarkText = null;
            this.tbInvoiceNumberNumber.Leave += new System.EventHandler(this.tbInvoiceNumberNumber_Leave);
            // 
            // rtbNotes
            // 
            this.rtbNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbNotes.Location = new System.Drawing.Point(24, 141);
            this.rtbNotes.Name = "rtbNotes";
            this.rtbNotes.Size = new System.Drawing.Size(518, 52);
            this.rtbNotes.TabIndex = 74;
            this.rtbNotes.Text = "";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(24, 115);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(47, 20);
            this.defaultLabel9.TabIndex = 73;
            this.defaultLabel9.Values.Text = "Uwagi:";
            // 
            // dgInvoice
            // 
            this.dgInvoice.AllowUserToAddRows = false;
            this.dgInvoice.AllowUserToDeleteRows = false;
            this.dgInvoice.AllowUserToOrderColumns = true;
            this.dgInvoice.AllowUserToResizeRows = false;
            this.dgInvoice.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgInvoice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgInvoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clInvCode,
            this.clInvName,
            this.clInvSww,
            this.clInvJm,
            this.clInvNetPrice,
            this.clInvQuantitz,
            this.clInvNetValue,
            this.clInvVatLevel,
            this.clInvVatAmount,
            this.clInvGrossValue,
            this.clInvRemove});
            this.dgInvoice.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgInvoice.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgInvoice.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.dgInvoice.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgInvoice.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgInvoice.HideOuterBorders = true;
            this.dgInvoice.Location = new System.Drawing.Point(24, 205);
            this.dgInvoice.MultiSelect = false;
            this.dgInvoice.Name = "dgInvoice";
            this.dgInvoice.ReadOnly = true;
            this.dgInvoice.RowHeadersVisible = false;
            this.dgInvoice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgInvoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInvoice.Size = new System.Drawing.Size(518, 217);
            this.dgInvoice.TabIndex = 71;
            this.dgInvoice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInvoice_CellContentClick);
            this.dgInvoice.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgInvoice_RowsAdded);
            this.dgInvoice.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgInvoice_DragDrop);
            this.dgInvoice.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgInvoice_DragEnter);
            // 
            // clInvCode
            // 
            this.clInvCode.DataPropertyName = "Code";
            this.clInvCode.FillWeight = 50F;
            this.clInvCode.HeaderText = "kod";
            this.clInvCode.Name = "clInvCode";
            this.clInvCode.ReadOnly = true;
            // 
            // clInvName
            // 
            this.clInvName.DataPropertyName = "Name";
            this.clInvName.FillWeight = 150F;
            this.clInvName.HeaderText = "nazwa";
            this.clInvName.Name = "clInvName";
            this.clInvName.ReadOnly = true;
            // 
            // clInvSww
            // 
            this.clInvSww.DataPropertyName = "Pkwiu";
            this.clInvSww.FillWeight = 70F;
            this.clInvSww.HeaderText = "PKWiU";
            this.clInvSww.Name = "clInvSww";
            this.clInvSww.ReadOnly = true;
            // 
            // clInvJm
            // 
            this.clInvJm.DataPropertyName = "QuantityUnit";
            this.clInvJm.FillWeight = 70F;
            this.clInvJm.HeaderText = "j.m.";
            this.clInvJm.Name = "clInvJm";
            this.clInvJm.ReadOnly = true;
            // 
            // clInvNetPrice
            // 
            this.clInvNetPrice.DataPropertyName = "NetPrice";
            this.clInvNetPrice.FillWeight = 60F;
            this.clInvNetPrice.HeaderText = "cena netto";
            this.clInvNetPrice.Name = "clInvNetPrice";
            this.clInvNetPrice.ReadOnly = true;
            // 
            // clInvQuantitz
            // 
            this.clInvQuantitz.DataPropertyName = "Quantity";
            this.clInvQuantitz.FillWeight = 50F;
            this.clInvQuantitz.HeaderText = "ilość";
            this.clInvQuantitz.Name = "clInvQuantitz";
            this.clInvQuantitz.ReadOnly = true;
            // 
            // clInvNetValue
            // 
            this.clInvNetValue.DataPropertyName = "NetTotalValue";
            this.clInvNetValue.FillWeight = 60F;
            this.clInvNetValue.HeaderText = "wart. netto";
            this.clInvNetValue.Name = "clInvNetValue";
            this.clInvNetValue.ReadOnly = true;
            // 
            // clInvVatLevel
            // 
            this.clInvVatLevel.DataPropertyName = "VatText";
            this.clInvVatLevel.FillWeight = 40F;
            this.clInvVatLevel.HeaderText = "stawka VAT";
            this.clInvVatLevel.Name = "clInvVatLevel";
            this.clInvVatLevel.ReadOnly = true;
            // 
            // clInvVatAmount
            // 
            this.clInvVatAmount.DataPropertyName = "VatAmount";
            this.clInvVatAmount.FillWeight = 60F;
            this.clInvVatAmount.HeaderText = "kwota VAT";
            this.clInvVatAmount.Name = "clInvVatAmount";
            this.clInvVatAmount.ReadOnly = true;
            // 
            // clInvGrossValue
            // 
            this.clInvGrossValue.DataPropertyName = "GrossValue";
            this.clInvGrossValue.FillWeight = 60F;
            this.clInvGrossValue.HeaderText = "wartośc brutto";
            this.clInvGrossValue.Name = "clInvGrossValue";
            this.clInvGrossValue.ReadOnly = true;
            // 
            // clInvRemove
            // 
            this.clInvRemove.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clInvRemove.FillWeight = 20F;
            this.clInvRemove.HeaderText = "";
            this.clInvRemove.Name = "clInvRemove";
            this.clInvRemove.ReadOnly = true;
            this.clInvRemove.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clInvRemove.Width = 20;
            // 
            // dtSell
            // 
            this.dtSell.AlwaysActive = false;
            this.dtSell.CalendarTodayDate = new System.DateTime(0L);
            this.dtSell.CalendarTodayText = "Dzisiaj:";
            this.dtSell.ControlCode = null;
            this.dtSell.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSell.IsRequired = false;
            this.dtSell.Location = new System.Drawing.Point(427, 64);
            this.dtSell.Name = "dtSell";
            this.dtSell.Size = new System.Drawing.Size(115, 23);
            this.dtSell.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dtSell.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtSell.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtSell.StateCommon.Border.Rounding = 2;
            this.dtSell.StateCommon.Border.Width = 1;
            this.dtSell.TabIndex = 67;
            this.dtSell.ValueNullable = new System.DateTime(0L);
            // 
            // dtInvoice
            // 
            this.dtInvoice.AlwaysActive = false;
            this.dtInvoice.CalendarTodayDate = new System.DateTime(0L);
            this.dtInvoice.CalendarTodayText = "Dzisiaj:";
            this.dtInvoice.ControlCode = null;
            this.dtInvoice.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtInvoice.IsRequired = false;
            this.dtInvoice.Location = new System.Drawing.Point(138, 64);
            this.dtInvoice.Name = "dtInvoice";
            this.dtInvoice.Size = new System.Drawing.Size(112, 23);
            this.dtInvoice.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dtInvoice.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtInvoice.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtInvoice.StateCommon.Border.Rounding = 2;
            this.dtInvoice.StateCommon.Border.Width = 1;
            this.dtInvoice.TabIndex = 66;
            this.dtInvoice.ValueNullable = new System.DateTime(0L);
            // 
            // dtPayment
            // 
            this.dtPayment.AlwaysActive = false;
            this.dtPayment.CalendarTodayDate = new System.DateTime(0L);
            this.dtPayment.CalendarTodayText = "Dzisiaj:";
            this.dtPayment.ControlCode = null;
            this.dtPayment.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtPayment.IsRequired = false;
            this.dtPayment.Location = new System.Drawing.Point(427, 93);
            this.dtPayment.Name = "dtPayment";
            this.dtPayment.Size = new System.Drawing.Size(115, 23);
            this.dtPayment.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.dtPayment.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtPayment.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.dtPayment.StateCommon.Border.Rounding = 2;
            this.dtPayment.StateCommon.Border.Width = 1;
            this.dtPayment.TabIndex = 65;
            this.dtPayment.ValueNullable = new System.DateTime(0L);
            // 
            // cbPaymentMethod
            // 
            this.cbPaymentMethod.AllowNull = true;
            this.cbPaymentMethod.AllowTextEditing = true;
            this.cbPaymentMethod.AlwaysActive = false;
            this.cbPaymentMethod.ControlCode = null;
            this.cbPaymentMethod.DropDownWidth = 159;
            this.cbPaymentMethod.IsRequired = false;
            this.cbPaymentMethod.Items.AddRange(new object[] {
            "gotówka",
            "karta kredytowa/debetowa",
            "przelew"});
            this.cbPaymentMethod.Location = new System.Drawing.Point(138, 92);
            this.cbPaymentMethod.Name = "cbPaymentMethod";
            this.cbPaymentMethod.ShowClearButton = true;
            this.cbPaymentMethod.Size = new System.Drawing.Size(176, 23);
            this.cbPaymentMethod.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbPaymentMethod.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbPaymentMethod.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbPaymentMethod.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbPaymentMethod.StateCommon.ComboBox.Border.Width = 1;
            this.cbPaymentMethod.TabIndex = 64;
            this.cbPaymentMethod.ToolTip = "";
            this.cbPaymentMethod.SelectedIndexChanged += new System.EventHandler(this.cbPaymentMethod_SelectedIndexChanged);
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(320, 94);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(104, 20);
            this.defaultLabel6.TabIndex = 62;
            this.defaultLabel6.Values.Text = "Termin płatności:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(24, 91);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(100, 20);
            this.defaultLabel5.TabIndex = 61;
            this.defaultLabel5.Values.Text = "Forma płatności:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(321, 64);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(96, 20);
            this.defaultLabel4.TabIndex = 60;
            this.defaultLabel4.Values.Text = "Data sprzedaży:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(24, 65);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(107, 20);
            this.defaultLabel3.TabIndex = 59;
            this.defaultLabel3.Values.Text = "Data wystawienia:";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(24, 37);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(92, 20);
            this.defaultLabel2.TabIndex = 58;
            this.defaultLabel2.Values.Text = "Numer faktury:";
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(123, 18);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(405, 1);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.kryptonLabel4.Location = new System.Drawing.Point(6, 5);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(117, 26);
            this.kryptonLabel4.TabIndex = 55;
            this.kryptonLabel4.Values.Text = "Zawartość faktury";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.elementHost1);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(985, 433);
            this.kryptonPage2.Text = "Podgląd";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "5AFB327D8038450F1D97417AC711AFAA";
            // 
            // AddInvoice
            // 
            this.AdditionalInformations = "Wybierz lub zdefiniuj usługi, które znajdą się na nowej fakturze";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(987, 561);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(1000, 583);
            this.Name = "AddInvoice";
            this.Title = "Utwórz nową fakturę";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddInvoiceToVisit_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbVatLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnVisit)).EndInit();
            this.pnVisit.ResumeLayout(false);
            this.pnVisit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbVisits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaymentMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private renneMex.Controls.Controls.DefaultTextBox tbSearch;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private renneMex.Controls.Controls.DefaultButton defaultButton2;
        private renneMex.Controls.Controls.DefaultNumericUpDown servCountNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel6;
        private renneMex.Controls.Controls.DefaultComboBox cbVatLevel;
        private renneMex.Controls.Controls.DefaultLabel vatLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private renneMex.Controls.Controls.DefaultTextBox tbPkwiu;
        private renneMex.Controls.Controls.DefaultNumericUpDown countNumericUpDown;
        private renneMex.Controls.Controls.DefaultLabel netLabel;
        private renneMex.Controls.Controls.DefaultTextBox tbName;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel7;
        private renneMex.Controls.Controls.DefaultNumericUpDown nmPrice;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private renneMex.Controls.Controls.DefaultDateTimePicker dtSell;
        private renneMex.Controls.Controls.DefaultDateTimePicker dtInvoice;
        private renneMex.Controls.Controls.DefaultDateTimePicker dtPayment;
        private renneMex.Controls.Controls.DefaultComboBox cbPaymentMethod;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private renneMex.Controls.Controls.DefaultTextBox tbJm;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonDropButton kryptonDropButton1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenu cmnAddService;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems kryptonContextMenuItems1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem1;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem2;
        private ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem kryptonContextMenuItem3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private renneMex.Controls.Controls.DefaultDataGridView dgInvoice;
        private renneMex.Controls.Controls.DefaultTextBox tbCode;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private GabinetPrints.Prints.InvoicePrint invoicePrint1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox rtbNotes;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultTextBox tbInvoiceNumberNumber;
        private renneMex.Controls.Controls.DefaultTextBox tbInvoiceNumberSerie;
        private renneMex.Controls.Controls.DefaultTextBox tbInvoiceNumberYear;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel10;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvSww;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvJm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvNetPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvQuantitz;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvNetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvVatLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvVatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn clInvGrossValue;
        private System.Windows.Forms.DataGridViewImageColumn clInvRemove;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private renneMex.Controls.Controls.DefaultDataGridView gvServices;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSww;
        private System.Windows.Forms.DataGridViewTextBoxColumn clJm;
        private System.Windows.Forms.DataGridViewTextBoxColumn clNetto;
        private System.Windows.Forms.DataGridViewTextBoxColumn clVatLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clTotal;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnVisit;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolTip toolTip1;
        private renneMex.Controls.Controls.DefaultComboBox cbVisits;
    }
}
