namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class BuySmsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuySmsForm));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btCancel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btOk = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.pnlOrders = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonHeader4 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.clBasketStatus = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbTotalPriceValue = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbTotalPrice = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.dgPacks = new renneMex.Controls.Controls.DefaultDataGridView();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGrossPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pnlAddData = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbNip2 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbNip2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbFlat2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbHouse2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel29 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel27 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel19 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel18 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel17 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbName2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbPostPartTwo2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel20 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbPostPartOne2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel15 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel21 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbMail2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbPhone2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbCity2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel24 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel11 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel25 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbStreet2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbSurname2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel26 = new renneMex.Controls.Controls.DefaultLabel();
            this.cbSameData = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonHeader3 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbFlat = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbPostPart2 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbPostPart1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbMail = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbPhone = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbCity = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbHouse = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbStreet = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbSurname = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.tbName = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonHeader2 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.defaultLabel28 = new renneMex.Controls.Controls.DefaultLabel();
            this.wnInvCode = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnInvHouse = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnInvCity = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnInvStreet = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnInvPhone = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnInvMail = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnInvNip = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnInvSurname = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnInvName = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnName = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnSurname = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnMail = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnPhone = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnCity = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnStreet = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnTranscode = new renneMex.Controls.Controls.DefaultWarningButton();
            this.wnHouse = new renneMex.Controls.Controls.DefaultWarningButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPacks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAddData)).BeginInit();
            this.pnlAddData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.btCancel);
            this.kryptonPanel1.Controls.Add(this.btOk);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 522);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(477, 34);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(4, 4);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 25);
            this.btCancel.TabIndex = 1;
            this.btCancel.Values.Text = "anuluj";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(330, 4);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(142, 25);
            this.btOk.TabIndex = 0;
            this.btOk.Values.Text = "dalej";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(0, 0);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.Panel;
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2});
            this.kryptonNavigator1.SelectedIndex = 1;
            this.kryptonNavigator1.Size = new System.Drawing.Size(477, 522);
            this.kryptonNavigator1.TabIndex = 36;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.kryptonPanel6);
            this.kryptonPage1.Controls.Add(this.kryptonPanel2);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(477, 522);
            this.kryptonPage1.Text = "kryptonPage1";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "6F8CFC17E77046FA8DAB4A9EBF76CB41";
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel6.Controls.Add(this.pnlOrders);
            this.kryptonPanel6.Controls.Add(this.kryptonHeader4);
            this.kryptonPanel6.Controls.Add(this.clBasketStatus);
            this.kryptonPanel6.Controls.Add(this.lbTotalPriceValue);
            this.kryptonPanel6.Controls.Add(this.lbTotalPrice);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 171);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel6.Size = new System.Drawing.Size(477, 351);
            this.kryptonPanel6.TabIndex = 39;
            this.kryptonPanel6.Visible = false;
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(14, 275);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(451, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // pnlOrders
            // 
            this.pnlOrders.Location = new System.Drawing.Point(14, 62);
            this.pnlOrders.Name = "pnlOrders";
            this.pnlOrders.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.pnlOrders.Size = new System.Drawing.Size(451, 211);
            this.pnlOrders.TabIndex = 43;
            this.pnlOrders.Visible = false;
            // 
            // kryptonHeader4
            // 
            this.kryptonHeader4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader4.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader4.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader4.Name = "kryptonHeader4";
            this.kryptonHeader4.Size = new System.Drawing.Size(477, 22);
            this.kryptonHeader4.TabIndex = 36;
            this.kryptonHeader4.Values.Description = "";
            this.kryptonHeader4.Values.Heading = "Twój koszyk";
            this.kryptonHeader4.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader4.Values.Image")));
            // 
            // clBasketStatus
            // 
            this.clBasketStatus.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.clBasketStatus.Location = new System.Drawing.Point(9, 36);
            this.clBasketStatus.Name = "clBasketStatus";
            this.clBasketStatus.Size = new System.Drawing.Size(143, 26);
            this.clBasketStatus.TabIndex = 38;
            this.clBasketStatus.Values.Text = "Twój koszyk jest pusty";
            // 
            // lbTotalPriceValue
            // 
            this.lbTotalPriceValue.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitleControl;
            this.lbTotalPriceValue.Location = new System.Drawing.Point(398, 282);
            this.lbTotalPriceValue.Name = "lbTotalPriceValue";
            this.lbTotalPriceValue.Size = new System.Drawing.Size(65, 26);
            this.lbTotalPriceValue.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.lbTotalPriceValue.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.lbTotalPriceValue.TabIndex = 40;
            this.lbTotalPriceValue.Values.Text = "120,99 zł";
            // 
            // lbTotalPrice
            // 
            this.lbTotalPrice.Location = new System.Drawing.Point(339, 286);
            this.lbTotalPrice.Name = "lbTotalPrice";
            this.lbTotalPrice.Size = new System.Drawing.Size(58, 20);
            this.lbTotalPrice.TabIndex = 39;
            this.lbTotalPrice.Values.Text = "w sumie:";
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.kryptonPanel5);
            this.kryptonPanel2.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(477, 171);
            this.kryptonPanel2.TabIndex = 2;
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel5.Controls.Add(this.dgPacks);
            this.kryptonPanel5.Location = new System.Drawing.Point(12, 32);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel5.Size = new System.Drawing.Size(453, 127);
            this.kryptonPanel5.TabIndex = 41;
            this.kryptonPanel5.Visible = false;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 126);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(453, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // dgPacks
            // 
            this.dgPacks.AllowUserToAddRows = false;
            this.dgPacks.AllowUserToDeleteRows = false;
            this.dgPacks.AllowUserToOrderColumns = true;
            this.dgPacks.AllowUserToResizeRows = false;
            this.dgPacks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgPacks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clName,
            this.clPrice,
            this.clGrossPrice,
            this.clAdd});
            this.dgPacks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPacks.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgPacks.Location = new System.Drawing.Point(0, 0);
            this.dgPacks.Name = "dgPacks";
            this.dgPacks.ReadOnly = true;
            this.dgPacks.RowHeadersVisible = false;
            this.dgPacks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPacks.Size = new System.Drawing.Size(453, 127);
            this.dgPacks.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.dgPacks.StateCommon.Background.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.dgPacks.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.dgPacks.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.dgPacks.TabIndex = 36;
            this.dgPacks.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPacks_CellClick);
            this.dgPacks.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgPacks_CellContentClick);
            // 
            // clName
            // 
            this.clName.DataPropertyName = "Name";
            this.clName.FillWeight = 104.991F;
            this.clName.HeaderText = "Produkt";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clPrice
            // 
            this.clPrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clPrice.DataPropertyName = "Price";
            this.clPrice.FillWeight = 50F;
            this.clPrice.HeaderText = "Cena netto";
            this.clPrice.Name = "clPrice";
            this.clPrice.ReadOnly = true;
            this.clPrice.Width = 60;
            // 
            // clGrossPrice
            // 
            this.clGrossPrice.DataPropertyName = "GrossPrice";
            this.clGrossPrice.FillWeight = 50F;
            this.clGrossPrice.HeaderText = "Cena brutto";
            this.clGrossPrice.Name = "clGrossPrice";
            this.clGrossPrice.ReadOnly = true;
            // 
            // clAdd
            // 
            this.clAdd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clAdd.FillWeight = 22.33503F;
            this.clAdd.HeaderText = "Zamów";
            this.clAdd.MinimumWidth = 40;
            this.clAdd.Name = "clAdd";
            this.clAdd.ReadOnly = true;
            this.clAdd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clAdd.Width = 40;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(477, 22);
            this.kryptonHeader1.TabIndex = 35;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Dostępne pakiety";
            this.kryptonHeader1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader1.Values.Image")));
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.kryptonPanel4);
            this.kryptonPage2.Controls.Add(this.kryptonPanel3);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(477, 522);
            this.kryptonPage2.Text = "kryptonPage2";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "B735682DDB3E41ADB985181CE489AACE";
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.pnlAddData);
            this.kryptonPanel4.Controls.Add(this.cbSameData);
            this.kryptonPanel4.Controls.Add(this.kryptonHeader3);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 227);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel4.Size = new System.Drawing.Size(477, 295);
            this.kryptonPanel4.TabIndex = 4;
            // 
            // pnlAddData
            // 
            this.pnlAddData.Controls.Add(this.wnInvName);
            this.pnlAddData.Controls.Add(this.wnInvSurname);
            this.pnlAddData.Controls.Add(this.wnInvNip);
            this.pnlAddData.Controls.Add(this.wnInvMail);
            this.pnlAddData.Controls.Add(this.wnInvPhone);
            this.pnlAddData.Controls.Add(this.wnInvCity);
            this.pnlAddData.Controls.Add(this.wnInvStreet);
            this.pnlAddData.Controls.Add(this.lbNip2);
            this.pnlAddData.Controls.Add(this.tbNip2);
            this.pnlAddData.Controls.Add(this.tbFlat2);
            this.pnlAddData.Controls.Add(this.tbHouse2);
            this.pnlAddData.Controls.Add(this.defaultLabel29);
            this.pnlAddData.Controls.Add(this.defaultLabel27);
            this.pnlAddData.Controls.Add(this.defaultLabel19);
            this.pnlAddData.Controls.Add(this.defaultLabel18);
            this.pnlAddData.Controls.Add(this.defaultLabel17);
            this.pnlAddData.Controls.Add(this.tbName2);
            this.pnlAddData.Controls.Add(this.tbPostPartTwo2);
            this.pnlAddData.Controls.Add(this.defaultLabel16);
            this.pnlAddData.Controls.Add(this.defaultLabel20);
            this.pnlAddData.Controls.Add(this.tbPostPartOne2);
            this.pnlAddData.Controls.Add(this.defaultLabel21);
            this.pnlAddData.Controls.Add(this.tbMail2);
            this.pnlAddData.Controls.Add(this.tbPhone2);
            this.pnlAddData.Controls.Add(this.defaultLabel13);
            this.pnlAddData.Controls.Add(this.tbCity2);
            this.pnlAddData.Controls.Add(this.defaultLabel12);
            this.pnlAddData.Controls.Add(this.defaultLabel24);
            this.pnlAddData.Controls.Add(this.defaultLabel11);
            this.pnlAddData.Controls.Add(this.defaultLabel25);
            this.pnlAddData.Controls.Add(this.tbStreet2);
            this.pnlAddData.Controls.Add(this.tbSurname2);
            this.pnlAddData.Controls.Add(this.defaultLabel26);
            this.pnlAddData.Controls.Add(this.wnInvCode);
            this.pnlAddData.Controls.Add(this.defaultLabel14);
            this.pnlAddData.Controls.Add(this.wnInvHouse);
            this.pnlAddData.Controls.Add(this.defaultLabel15);
            this.pnlAddData.Enabled = false;
            this.pnlAddData.Location = new System.Drawing.Point(12, 58);
            this.pnlAddData.Name = "pnlAddData";
            this.pnlAddData.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.pnlAddData.Size = new System.Drawing.Size(460, 230);
            this.pnlAddData.TabIndex = 55;
            // 
            // lbNip2
            // 
            this.lbNip2.ControlCode = null;
            this.lbNip2.Location = new System.Drawing.Point(6, 202);
            this.lbNip2.Name = "lbNip2";
            this.lbNip2.Size = new System.Drawing.Size(30, 20);
            this.lbNip2.TabIndex = 60;
            this.lbNip2.Values.Text = "Nip";
            // 
            // tbNip2
            // 
            this.tbNip2.AlwaysActive = false;
            this.tbNip2.ControlCode = null;
            this.tbNip2.IsRequired = false;
            this.tbNip2.Location = new System.Drawing.Point(100, 202);
            this.tbNip2.MaxLength = 50;
            this.tbNip2.Name = "tbNip2";
            this.tbNip2.Size = new System.Drawing.Size(151, 22);
            this.tbNip2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbNip2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbNip2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbNip2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbNip2.StateCommon.Border.Rounding = 2;
            this.tbNip2.StateCommon.Border.Width = 1;
            this.tbNip2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbNip2.TabIndex = 59;
            this.tbNip2.ToolTip = "";
            // 
            // tbFlat2
            // 
            this.tbFlat2.AlwaysActive = false;
            this.tbFlat2.ControlCode = null;
            this.tbFlat2.IsRequired = false;
            this.tbFlat2.Location = new System.Drawing.Point(408, 73);
            this.tbFlat2.MaxLength = 4;
            this.tbFlat2.Name = "tbFlat2";
            this.tbFlat2.Size = new System.Drawing.Size(40, 22);
            this.tbFlat2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFlat2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbFlat2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFlat2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbFlat2.StateCommon.Border.Rounding = 2;
            this.tbFlat2.StateCommon.Border.Width = 1;
            this.tbFlat2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFlat2.TabIndex = 15;
            this.tbFlat2.ToolTip = "";
            // 
            // tbHouse2
            // 
            this.tbHouse2.AlwaysActive = false;
            this.tbHouse2.ControlCode = null;
            this.tbHouse2.IsRequired = false;
            this.tbHouse2.Location = new System.Drawing.Point(357, 73);
            this.tbHouse2.MaxLength = 4;
            this.tbHouse2.Name = "tbHouse2";
            this.tbHouse2.Size = new System.Drawing.Size(40, 22);
            this.tbHouse2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbHouse2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbHouse2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbHouse2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbHouse2.StateCommon.Border.Rounding = 2;
            this.tbHouse2.StateCommon.Border.Width = 1;
            this.tbHouse2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbHouse2.TabIndex = 14;
            this.tbHouse2.ToolTip = "";
            // 
            // defaultLabel29
            // 
            this.defaultLabel29.ControlCode = null;
            this.defaultLabel29.Location = new System.Drawing.Point(395, 74);
            this.defaultLabel29.Name = "defaultLabel29";
            this.defaultLabel29.Size = new System.Drawing.Size(15, 20);
            this.defaultLabel29.TabIndex = 58;
            this.defaultLabel29.Values.Text = "/";
            // 
            // defaultLabel27
            // 
            this.defaultLabel27.ControlCode = null;
            this.defaultLabel27.Location = new System.Drawing.Point(387, 118);
            this.defaultLabel27.Name = "defaultLabel27";
            this.defaultLabel27.Size = new System.Drawing.Size(15, 20);
            this.defaultLabel27.TabIndex = 53;
            this.defaultLabel27.Values.Text = "-";
            // 
            // defaultLabel19
            // 
            this.defaultLabel19.ControlCode = null;
            this.defaultLabel19.Location = new System.Drawing.Point(5, 3);
            this.defaultLabel19.Name = "defaultLabel19";
            this.defaultLabel19.Size = new System.Drawing.Size(34, 20);
            this.defaultLabel19.TabIndex = 36;
            this.defaultLabel19.Values.Text = "Imię";
            // 
            // defaultLabel18
            // 
            this.defaultLabel18.ControlCode = null;
            this.defaultLabel18.Location = new System.Drawing.Point(5, 3);
            this.defaultLabel18.Name = "defaultLabel18";
            this.defaultLabel18.Size = new System.Drawing.Size(34, 20);
            this.defaultLabel18.TabIndex = 36;
            this.defaultLabel18.Values.Text = "Imię";
            // 
            // defaultLabel17
            // 
            this.defaultLabel17.ControlCode = null;
            this.defaultLabel17.Location = new System.Drawing.Point(5, 29);
            this.defaultLabel17.Name = "defaultLabel17";
            this.defaultLabel17.Size = new System.Drawing.Size(81, 36);
            this.defaultLabel17.TabIndex = 38;
            this.defaultLabel17.Values.Text = "Nazwisko\r\n/nazwa firmy";
            // 
            // tbName2
            // 
            this.tbName2.AlwaysActive = false;
            this.tbName2.ControlCode = null;
            this.tbName2.IsRequired = false;
            this.tbName2.Location = new System.Drawing.Point(100, 1);
            this.tbName2.MaxLength = 25;
            this.tbName2.Name = "tbName2";
            this.tbName2.Size = new System.Drawing.Size(349, 22);
            this.tbName2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbName2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbName2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbName2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbName2.StateCommon.Border.Rounding = 2;
            this.tbName2.StateCommon.Border.Width = 1;
            this.tbName2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbName2.TabIndex = 11;
            this.tbName2.ToolTip = "";
            // 
            // tbPostPartTwo2
            // 
            this.tbPostPartTwo2.AlwaysActive = false;
            this.tbPostPartTwo2.ControlCode = null;
            this.tbPostPartTwo2.IsRequired = false;
            this.tbPostPartTwo2.Location = new System.Drawing.Point(402, 118);
            this.tbPostPartTwo2.MaxLength = 3;
            this.tbPostPartTwo2.Name = "tbPostPartTwo2";
            this.tbPostPartTwo2.Size = new System.Drawing.Size(46, 22);
            this.tbPostPartTwo2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPostPartTwo2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPostPartTwo2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPostPartTwo2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPostPartTwo2.StateCommon.Border.Rounding = 2;
            this.tbPostPartTwo2.StateCommon.Border.Width = 1;
            this.tbPostPartTwo2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPostPartTwo2.TabIndex = 18;
            this.tbPostPartTwo2.ToolTip = "";
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.Location = new System.Drawing.Point(5, 73);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel16.TabIndex = 39;
            this.defaultLabel16.Values.Text = "Ulica";
            // 
            // defaultLabel20
            // 
            this.defaultLabel20.ControlCode = null;
            this.defaultLabel20.Location = new System.Drawing.Point(5, 29);
            this.defaultLabel20.Name = "defaultLabel20";
            this.defaultLabel20.Size = new System.Drawing.Size(81, 36);
            this.defaultLabel20.TabIndex = 38;
            this.defaultLabel20.Values.Text = "Nazwisko\r\n/nazwa firmy";
            // 
            // tbPostPartOne2
            // 
            this.tbPostPartOne2.AlwaysActive = false;
            this.tbPostPartOne2.ControlCode = null;
            this.tbPostPartOne2.IsRequired = false;
            this.tbPostPartOne2.Location = new System.Drawing.Point(357, 118);
            this.tbPostPartOne2.MaxLength = 2;
            this.tbPostPartOne2.Name = "tbPostPartOne2";
            this.tbPostPartOne2.Size = new System.Drawing.Size(30, 22);
            this.tbPostPartOne2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPostPartOne2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPostPartOne2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPostPartOne2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPostPartOne2.StateCommon.Border.Rounding = 2;
            this.tbPostPartOne2.StateCommon.Border.Width = 1;
            this.tbPostPartOne2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPostPartOne2.TabIndex = 17;
            this.tbPostPartOne2.ToolTip = "";
            // 
            // defaultLabel15
            // 
            this.defaultLabel15.ControlCode = null;
            this.defaultLabel15.Location = new System.Drawing.Point(252, 72);
            this.defaultLabel15.Name = "defaultLabel15";
            this.defaultLabel15.Size = new System.Drawing.Size(84, 36);
            this.defaultLabel15.TabIndex = 40;
            this.defaultLabel15.Values.Text = "Numer domu\r\n/mieszkania";
            // 
            // defaultLabel21
            // 
            this.defaultLabel21.ControlCode = null;
            this.defaultLabel21.Location = new System.Drawing.Point(5, 73);
            this.defaultLabel21.Name = "defaultLabel21";
            this.defaultLabel21.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel21.TabIndex = 39;
            this.defaultLabel21.Values.Text = "Ulica";
            // 
            // tbMail2
            // 
            this.tbMail2.AlwaysActive = false;
            this.tbMail2.ControlCode = null;
            this.tbMail2.IsRequired = false;
            this.tbMail2.Location = new System.Drawing.Point(100, 174);
            this.tbMail2.MaxLength = 50;
            this.tbMail2.Name = "tbMail2";
            this.tbMail2.Size = new System.Drawing.Size(151, 22);
            this.tbMail2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMail2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbMail2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMail2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbMail2.StateCommon.Border.Rounding = 2;
            this.tbMail2.StateCommon.Border.Width = 1;
            this.tbMail2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMail2.TabIndex = 20;
            this.tbMail2.ToolTip = "";
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.Location = new System.Drawing.Point(253, 119);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(88, 20);
            this.defaultLabel14.TabIndex = 41;
            this.defaultLabel14.Values.Text = "Kod pocztowy";
            // 
            // tbPhone2
            // 
            this.tbPhone2.AlwaysActive = false;
            this.tbPhone2.ControlCode = null;
            this.tbPhone2.IsRequired = false;
            this.tbPhone2.Location = new System.Drawing.Point(100, 146);
            this.tbPhone2.MaxLength = 50;
            this.tbPhone2.Name = "tbPhone2";
            this.tbPhone2.Size = new System.Drawing.Size(151, 22);
            this.tbPhone2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPhone2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPhone2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPhone2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPhone2.StateCommon.Border.Rounding = 2;
            this.tbPhone2.StateCommon.Border.Width = 1;
            this.tbPhone2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPhone2.TabIndex = 19;
            this.tbPhone2.ToolTip = "";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(5, 118);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(48, 20);
            this.defaultLabel13.TabIndex = 42;
            this.defaultLabel13.Values.Text = "Miasto";
            // 
            // tbCity2
            // 
            this.tbCity2.AlwaysActive = false;
            this.tbCity2.ControlCode = null;
            this.tbCity2.IsRequired = false;
            this.tbCity2.Location = new System.Drawing.Point(100, 118);
            this.tbCity2.MaxLength = 40;
            this.tbCity2.Name = "tbCity2";
            this.tbCity2.Size = new System.Drawing.Size(151, 22);
            this.tbCity2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbCity2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbCity2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbCity2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbCity2.StateCommon.Border.Rounding = 2;
            this.tbCity2.StateCommon.Border.Width = 1;
            this.tbCity2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbCity2.TabIndex = 16;
            this.tbCity2.ToolTip = "";
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(5, 145);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(51, 20);
            this.defaultLabel12.TabIndex = 43;
            this.defaultLabel12.Values.Text = "Telefon";
            // 
            // defaultLabel24
            // 
            this.defaultLabel24.ControlCode = null;
            this.defaultLabel24.Location = new System.Drawing.Point(5, 118);
            this.defaultLabel24.Name = "defaultLabel24";
            this.defaultLabel24.Size = new System.Drawing.Size(48, 20);
            this.defaultLabel24.TabIndex = 42;
            this.defaultLabel24.Values.Text = "Miasto";
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new System.Drawing.Point(5, 171);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel11.TabIndex = 44;
            this.defaultLabel11.Values.Text = "E-mail";
            // 
            // defaultLabel25
            // 
            this.defaultLabel25.ControlCode = null;
            this.defaultLabel25.Location = new System.Drawing.Point(5, 145);
            this.defaultLabel25.Name = "defaultLabel25";
            this.defaultLabel25.Size = new System.Drawing.Size(51, 20);
            this.defaultLabel25.TabIndex = 43;
            this.defaultLabel25.Values.Text = "Telefon";
            // 
            // tbStreet2
            // 
            this.tbStreet2.AlwaysActive = false;
            this.tbStreet2.ControlCode = null;
            this.tbStreet2.IsRequired = false;
            this.tbStreet2.Location = new System.Drawing.Point(100, 73);
            this.tbStreet2.MaxLength = 40;
            this.tbStreet2.Name = "tbStreet2";
            this.tbStreet2.Size = new System.Drawing.Size(151, 22);
            this.tbStreet2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbStreet2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbStreet2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbStreet2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbStreet2.StateCommon.Border.Rounding = 2;
            this.tbStreet2.StateCommon.Border.Width = 1;
            this.tbStreet2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbStreet2.TabIndex = 13;
            this.tbStreet2.ToolTip = "";
            // 
            // tbSurname2
            // 
            this.tbSurname2.AlwaysActive = false;
            this.tbSurname2.ControlCode = null;
            this.tbSurname2.IsRequired = false;
            this.tbSurname2.Location = new System.Drawing.Point(100, 29);
            this.tbSurname2.MaxLength = 200;
            this.tbSurname2.Name = "tbSurname2";
            this.tbSurname2.Size = new System.Drawing.Size(349, 22);
            this.tbSurname2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbSurname2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbSurname2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbSurname2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbSurname2.StateCommon.Border.Rounding = 2;
            this.tbSurname2.StateCommon.Border.Width = 1;
            this.tbSurname2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbSurname2.TabIndex = 12;
            this.tbSurname2.ToolTip = "";
            // 
            // defaultLabel26
            // 
            this.defaultLabel26.ControlCode = null;
            this.defaultLabel26.Location = new System.Drawing.Point(5, 171);
            this.defaultLabel26.Name = "defaultLabel26";
            this.defaultLabel26.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel26.TabIndex = 44;
            this.defaultLabel26.Values.Text = "E-mail";
            // 
            // cbSameData
            // 
            this.cbSameData.Checked = true;
            this.cbSameData.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSameData.Location = new System.Drawing.Point(12, 33);
            this.cbSameData.Name = "cbSameData";
            this.cbSameData.Size = new System.Drawing.Size(185, 20);
            this.cbSameData.TabIndex = 54;
            this.cbSameData.Values.Text = "takie same, jak dane odbiorcy";
            this.cbSameData.CheckedChanged += new System.EventHandler(this.cbSameData_CheckedChanged);
            // 
            // kryptonHeader3
            // 
            this.kryptonHeader3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader3.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader3.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader3.Name = "kryptonHeader3";
            this.kryptonHeader3.Size = new System.Drawing.Size(477, 22);
            this.kryptonHeader3.TabIndex = 35;
            this.kryptonHeader3.Values.Description = "";
            this.kryptonHeader3.Values.Heading = "Dane do faktury";
            this.kryptonHeader3.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader3.Values.Image")));
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.wnName);
            this.kryptonPanel3.Controls.Add(this.wnSurname);
            this.kryptonPanel3.Controls.Add(this.wnMail);
            this.kryptonPanel3.Controls.Add(this.wnPhone);
            this.kryptonPanel3.Controls.Add(this.wnCity);
            this.kryptonPanel3.Controls.Add(this.wnStreet);
            this.kryptonPanel3.Controls.Add(this.wnTranscode);
            this.kryptonPanel3.Controls.Add(this.wnHouse);
            this.kryptonPanel3.Controls.Add(this.tbFlat);
            this.kryptonPanel3.Controls.Add(this.defaultLabel9);
            this.kryptonPanel3.Controls.Add(this.tbPostPart2);
            this.kryptonPanel3.Controls.Add(this.tbPostPart1);
            this.kryptonPanel3.Controls.Add(this.tbMail);
            this.kryptonPanel3.Controls.Add(this.tbPhone);
            this.kryptonPanel3.Controls.Add(this.tbCity);
            this.kryptonPanel3.Controls.Add(this.tbHouse);
            this.kryptonPanel3.Controls.Add(this.tbStreet);
            this.kryptonPanel3.Controls.Add(this.tbSurname);
            this.kryptonPanel3.Controls.Add(this.defaultLabel8);
            this.kryptonPanel3.Controls.Add(this.defaultLabel7);
            this.kryptonPanel3.Controls.Add(this.defaultLabel6);
            this.kryptonPanel3.Controls.Add(this.defaultLabel5);
            this.kryptonPanel3.Controls.Add(this.defaultLabel4);
            this.kryptonPanel3.Controls.Add(this.defaultLabel3);
            this.kryptonPanel3.Controls.Add(this.defaultLabel2);
            this.kryptonPanel3.Controls.Add(this.tbName);
            this.kryptonPanel3.Controls.Add(this.defaultLabel1);
            this.kryptonPanel3.Controls.Add(this.kryptonHeader2);
            this.kryptonPanel3.Controls.Add(this.defaultLabel28);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel3.Size = new System.Drawing.Size(477, 227);
            this.kryptonPanel3.TabIndex = 3;
            // 
            // tbFlat
            // 
            this.tbFlat.AlwaysActive = false;
            this.tbFlat.ControlCode = null;
            this.tbFlat.IsRequired = false;
            this.tbFlat.Location = new System.Drawing.Point(421, 94);
            this.tbFlat.MaxLength = 4;
            this.tbFlat.Name = "tbFlat";
            this.tbFlat.Size = new System.Drawing.Size(40, 22);
            this.tbFlat.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFlat.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbFlat.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFlat.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbFlat.StateCommon.Border.Rounding = 2;
            this.tbFlat.StateCommon.Border.Width = 1;
            this.tbFlat.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFlat.TabIndex = 5;
            this.tbFlat.ToolTip = "";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(400, 139);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(15, 20);
            this.defaultLabel9.TabIndex = 53;
            this.defaultLabel9.Values.Text = "-";
            // 
            // tbPostPart2
            // 
            this.tbPostPart2.AlwaysActive = false;
            this.tbPostPart2.ControlCode = null;
            this.tbPostPart2.IsRequired = false;
            this.tbPostPart2.Location = new System.Drawing.Point(415, 139);
            this.tbPostPart2.MaxLength = 3;
            this.tbPostPart2.Name = "tbPostPart2";
            this.tbPostPart2.Size = new System.Drawing.Size(46, 22);
            this.tbPostPart2.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPostPart2.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPostPart2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPostPart2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPostPart2.StateCommon.Border.Rounding = 2;
            this.tbPostPart2.StateCommon.Border.Width = 1;
            this.tbPostPart2.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPostPart2.TabIndex = 8;
            this.tbPostPart2.ToolTip = "";
            // 
            // tbPostPart1
            // 
            this.tbPostPart1.AlwaysActive = false;
            this.tbPostPart1.ControlCode = null;
            this.tbPostPart1.IsRequired = false;
            this.tbPostPart1.Location = new System.Drawing.Point(370, 139);
            this.tbPostPart1.MaxLength = 2;
            this.tbPostPart1.Name = "tbPostPart1";
            this.tbPostPart1.Size = new System.Drawing.Size(30, 22);
            this.tbPostPart1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPostPart1.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPostPart1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPostPart1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPostPart1.StateCommon.Border.Rounding = 2;
            this.tbPostPart1.StateCommon.Border.Width = 1;
            this.tbPostPart1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPostPart1.TabIndex = 7;
            this.tbPostPart1.ToolTip = "";
            // 
            // tbMail
            // 
            this.tbMail.AlwaysActive = false;
            this.tbMail.ControlCode = null;
            this.tbMail.IsRequired = false;
            this.tbMail.Location = new System.Drawing.Point(104, 195);
            this.tbMail.MaxLength = 50;
            this.tbMail.Name = "tbMail";
            this.tbMail.Size = new System.Drawing.Size(151, 22);
            this.tbMail.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMail.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbMail.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMail.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbMail.StateCommon.Border.Rounding = 2;
            this.tbMail.StateCommon.Border.Width = 1;
            this.tbMail.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMail.TabIndex = 10;
            this.tbMail.ToolTip = "";
            // 
            // tbPhone
            // 
            this.tbPhone.AlwaysActive = false;
            this.tbPhone.ControlCode = null;
            this.tbPhone.IsRequired = false;
            this.tbPhone.Location = new System.Drawing.Point(104, 167);
            this.tbPhone.MaxLength = 50;
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(151, 22);
            this.tbPhone.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPhone.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPhone.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPhone.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbPhone.StateCommon.Border.Rounding = 2;
            this.tbPhone.StateCommon.Border.Width = 1;
            this.tbPhone.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPhone.TabIndex = 9;
            this.tbPhone.ToolTip = "";
            // 
            // tbCity
            // 
            this.tbCity.AlwaysActive = false;
            this.tbCity.ControlCode = null;
            this.tbCity.IsRequired = false;
            this.tbCity.Location = new System.Drawing.Point(104, 139);
            this.tbCity.MaxLength = 40;
            this.tbCity.Name = "tbCity";
            this.tbCity.Size = new System.Drawing.Size(151, 22);
            this.tbCity.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbCity.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbCity.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbCity.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbCity.StateCommon.Border.Rounding = 2;
            this.tbCity.StateCommon.Border.Width = 1;
            this.tbCity.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbCity.TabIndex = 6;
            this.tbCity.ToolTip = "";
            // 
            // tbHouse
            // 
            this.tbHouse.AlwaysActive = false;
            this.tbHouse.ControlCode = null;
            this.tbHouse.IsRequired = false;
            this.tbHouse.Location = new System.Drawing.Point(370, 94);
            this.tbHouse.MaxLength = 5;
            this.tbHouse.Name = "tbHouse";
            this.tbHouse.Size = new System.Drawing.Size(40, 22);
            this.tbHouse.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbHouse.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbHouse.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbHouse.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbHouse.StateCommon.Border.Rounding = 2;
            this.tbHouse.StateCommon.Border.Width = 1;
            this.tbHouse.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbHouse.TabIndex = 4;
            this.tbHouse.ToolTip = "";
            // 
            // tbStreet
            // 
            this.tbStreet.AlwaysActive = false;
            this.tbStreet.ControlCode = null;
            this.tbStreet.IsRequired = false;
            this.tbStreet.Location = new System.Drawing.Point(104, 94);
            this.tbStreet.MaxLength = 40;
            this.tbStreet.Name = "tbStreet";
            this.tbStreet.Size = new System.Drawing.Size(151, 22);
            this.tbStreet.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbStreet.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbStreet.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbStreet.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbStreet.StateCommon.Border.Rounding = 2;
            this.tbStreet.StateCommon.Border.Width = 1;
            this.tbStreet.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbStreet.TabIndex = 3;
            this.tbStreet.ToolTip = "";
            // 
            // tbSurname
            // 
            this.tbSurname.AlwaysActive = false;
            this.tbSurname.ControlCode = null;
            this.tbSurname.IsRequired = false;
            this.tbSurname.Location = new System.Drawing.Point(104, 54);
            this.tbSurname.MaxLength = 200;
            this.tbSurname.Name = "tbSurname";
            this.tbSurname.Size = new System.Drawing.Size(358, 22);
            this.tbSurname.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbSurname.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbSurname.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbSurname.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbSurname.StateCommon.Border.Rounding = 2;
            this.tbSurname.StateCommon.Border.Width = 1;
            this.tbSurname.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbSurname.TabIndex = 2;
            this.tbSurname.ToolTip = "";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(9, 192);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(45, 20);
            this.defaultLabel8.TabIndex = 44;
            this.defaultLabel8.Values.Text = "E-mail";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(9, 166);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(51, 20);
            this.defaultLabel7.TabIndex = 43;
            this.defaultLabel7.Values.Text = "Telefon";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(9, 139);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(48, 20);
            this.defaultLabel6.TabIndex = 42;
            this.defaultLabel6.Values.Text = "Miasto";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(257, 140);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(88, 20);
            this.defaultLabel5.TabIndex = 41;
            this.defaultLabel5.Values.Text = "Kod pocztowy";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(257, 93);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(84, 36);
            this.defaultLabel4.TabIndex = 40;
            this.defaultLabel4.Values.Text = "Numer domu\r\n/mieszkania";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(9, 94);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(37, 20);
            this.defaultLabel3.TabIndex = 39;
            this.defaultLabel3.Values.Text = "Ulica";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(9, 54);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(62, 20);
            this.defaultLabel2.TabIndex = 38;
            this.defaultLabel2.Values.Text = "Nazwisko";
            // 
            // tbName
            // 
            this.tbName.AlwaysActive = false;
            this.tbName.ControlCode = null;
            this.tbName.IsRequired = false;
            this.tbName.Location = new System.Drawing.Point(104, 26);
            this.tbName.MaxLength = 25;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(358, 22);
            this.tbName.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbName.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbName.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbName.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottomLeftRight;
            this.tbName.StateCommon.Border.Rounding = 2;
            this.tbName.StateCommon.Border.Width = 1;
            this.tbName.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbName.TabIndex = 1;
            this.tbName.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(9, 28);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(34, 20);
            this.defaultLabel1.TabIndex = 36;
            this.defaultLabel1.Values.Text = "Imię";
            // 
            // kryptonHeader2
            // 
            this.kryptonHeader2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader2.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeader2.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader2.Name = "kryptonHeader2";
            this.kryptonHeader2.Size = new System.Drawing.Size(477, 22);
            this.kryptonHeader2.TabIndex = 35;
            this.kryptonHeader2.Values.Description = "";
            this.kryptonHeader2.Values.Heading = "Dane odbiorcy faktury (adres do wysyłki)";
            this.kryptonHeader2.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader2.Values.Image")));
            // 
            // defaultLabel28
            // 
            this.defaultLabel28.ControlCode = null;
            this.defaultLabel28.Location = new System.Drawing.Point(408, 95);
            this.defaultLabel28.Name = "defaultLabel28";
            this.defaultLabel28.Size = new System.Drawing.Size(15, 20);
            this.defaultLabel28.TabIndex = 55;
            this.defaultLabel28.Values.Text = "/";
            // 
            // wnInvCode
            // 
            this.wnInvCode.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnInvCode.ControlCode = null;
            this.wnInvCode.CurrentToolTip = null;
            this.wnInvCode.Location = new System.Drawing.Point(335, 118);
            this.wnInvCode.Name = "wnInvCode";
            this.wnInvCode.Size = new System.Drawing.Size(22, 22);
            this.wnInvCode.TabIndex = 6;
            this.wnInvCode.TextToDisplay = null;
            this.wnInvCode.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton1.Values.Image")));
            this.wnInvCode.Values.Text = "";
            this.wnInvCode.Visible = false;
            // 
            // wnInvHouse
            // 
            this.wnInvHouse.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnInvHouse.ControlCode = null;
            this.wnInvHouse.CurrentToolTip = null;
            this.wnInvHouse.Location = new System.Drawing.Point(335, 73);
            this.wnInvHouse.Name = "wnInvHouse";
            this.wnInvHouse.Size = new System.Drawing.Size(22, 22);
            this.wnInvHouse.TabIndex = 61;
            this.wnInvHouse.TextToDisplay = null;
            this.wnInvHouse.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton2.Values.Image")));
            this.wnInvHouse.Values.Text = "";
            this.wnInvHouse.Visible = false;
            // 
            // wnInvCity
            // 
            this.wnInvCity.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnInvCity.ControlCode = null;
            this.wnInvCity.CurrentToolTip = null;
            this.wnInvCity.Location = new System.Drawing.Point(77, 118);
            this.wnInvCity.Name = "wnInvCity";
            this.wnInvCity.Size = new System.Drawing.Size(22, 22);
            this.wnInvCity.TabIndex = 62;
            this.wnInvCity.TextToDisplay = null;
            this.wnInvCity.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton3.Values.Image")));
            this.wnInvCity.Values.Text = "";
            this.wnInvCity.Visible = false;
            // 
            // wnInvStreet
            // 
            this.wnInvStreet.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnInvStreet.ControlCode = null;
            this.wnInvStreet.CurrentToolTip = null;
            this.wnInvStreet.Location = new System.Drawing.Point(77, 74);
            this.wnInvStreet.Name = "wnInvStreet";
            this.wnInvStreet.Size = new System.Drawing.Size(22, 22);
            this.wnInvStreet.TabIndex = 63;
            this.wnInvStreet.TextToDisplay = null;
            this.wnInvStreet.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton4.Values.Image")));
            this.wnInvStreet.Values.Text = "";
            this.wnInvStreet.Visible = false;
            // 
            // wnInvPhone
            // 
            this.wnInvPhone.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnInvPhone.ControlCode = null;
            this.wnInvPhone.CurrentToolTip = null;
            this.wnInvPhone.Location = new System.Drawing.Point(77, 146);
            this.wnInvPhone.Name = "wnInvPhone";
            this.wnInvPhone.Size = new System.Drawing.Size(22, 22);
            this.wnInvPhone.TabIndex = 64;
            this.wnInvPhone.TextToDisplay = null;
            this.wnInvPhone.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton5.Values.Image")));
            this.wnInvPhone.Values.Text = "";
            this.wnInvPhone.Visible = false;
            // 
            // wnInvMail
            // 
            this.wnInvMail.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnInvMail.ControlCode = null;
            this.wnInvMail.CurrentToolTip = null;
            this.wnInvMail.Location = new System.Drawing.Point(77, 174);
            this.wnInvMail.Name = "wnInvMail";
            this.wnInvMail.Size = new System.Drawing.Size(22, 22);
            this.wnInvMail.TabIndex = 65;
            this.wnInvMail.TextToDisplay = null;
            this.wnInvMail.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton6.Values.Image")));
            this.wnInvMail.Values.Text = "";
            this.wnInvMail.Visible = false;
            // 
            // wnInvNip
            // 
            this.wnInvNip.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnInvNip.ControlCode = null;
            this.wnInvNip.CurrentToolTip = null;
            this.wnInvNip.Location = new System.Drawing.Point(77, 202);
            this.wnInvNip.Name = "wnInvNip";
            this.wnInvNip.Size = new System.Drawing.Size(22, 22);
            this.wnInvNip.TabIndex = 66;
            this.wnInvNip.TextToDisplay = null;
            this.wnInvNip.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton7.Values.Image")));
            this.wnInvNip.Values.Text = "";
            this.wnInvNip.Visible = false;
            // 
            // wnInvSurname
            // 
            this.wnInvSurname.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnInvSurname.ControlCode = null;
            this.wnInvSurname.CurrentToolTip = null;
            this.wnInvSurname.Location = new System.Drawing.Point(77, 29);
            this.wnInvSurname.Name = "wnInvSurname";
            this.wnInvSurname.Size = new System.Drawing.Size(22, 22);
            this.wnInvSurname.TabIndex = 67;
            this.wnInvSurname.TextToDisplay = null;
            this.wnInvSurname.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton8.Values.Image")));
            this.wnInvSurname.Values.Text = "";
            this.wnInvSurname.Visible = false;
            // 
            // wnInvName
            // 
            this.wnInvName.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnInvName.ControlCode = null;
            this.wnInvName.CurrentToolTip = null;
            this.wnInvName.Location = new System.Drawing.Point(77, 1);
            this.wnInvName.Name = "wnInvName";
            this.wnInvName.Size = new System.Drawing.Size(22, 22);
            this.wnInvName.TabIndex = 68;
            this.wnInvName.TextToDisplay = null;
            this.wnInvName.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton9.Values.Image")));
            this.wnInvName.Values.Text = "";
            this.wnInvName.Visible = false;
            // 
            // wnName
            // 
            this.wnName.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnName.ControlCode = null;
            this.wnName.CurrentToolTip = null;
            this.wnName.Location = new System.Drawing.Point(81, 26);
            this.wnName.Name = "wnName";
            this.wnName.Size = new System.Drawing.Size(22, 22);
            this.wnName.TabIndex = 77;
            this.wnName.TextToDisplay = null;
            this.wnName.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton10.Values.Image")));
            this.wnName.Values.Text = "";
            this.wnName.Visible = false;
            // 
            // wnSurname
            // 
            this.wnSurname.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnSurname.ControlCode = null;
            this.wnSurname.CurrentToolTip = null;
            this.wnSurname.Location = new System.Drawing.Point(81, 54);
            this.wnSurname.Name = "wnSurname";
            this.wnSurname.Size = new System.Drawing.Size(22, 22);
            this.wnSurname.TabIndex = 76;
            this.wnSurname.TextToDisplay = null;
            this.wnSurname.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton11.Values.Image")));
            this.wnSurname.Values.Text = "";
            this.wnSurname.Visible = false;
            // 
            // wnMail
            // 
            this.wnMail.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnMail.ControlCode = null;
            this.wnMail.CurrentToolTip = null;
            this.wnMail.Location = new System.Drawing.Point(81, 196);
            this.wnMail.Name = "wnMail";
            this.wnMail.Size = new System.Drawing.Size(22, 22);
            this.wnMail.TabIndex = 74;
            this.wnMail.TextToDisplay = null;
            this.wnMail.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton13.Values.Image")));
            this.wnMail.Values.Text = "";
            this.wnMail.Visible = false;
            // 
            // wnPhone
            // 
            this.wnPhone.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnPhone.ControlCode = null;
            this.wnPhone.CurrentToolTip = null;
            this.wnPhone.Location = new System.Drawing.Point(81, 168);
            this.wnPhone.Name = "wnPhone";
            this.wnPhone.Size = new System.Drawing.Size(22, 22);
            this.wnPhone.TabIndex = 73;
            this.wnPhone.TextToDisplay = null;
            this.wnPhone.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton14.Values.Image")));
            this.wnPhone.Values.Text = "";
            this.wnPhone.Visible = false;
            // 
            // wnCity
            // 
            this.wnCity.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnCity.ControlCode = null;
            this.wnCity.CurrentToolTip = null;
            this.wnCity.Location = new System.Drawing.Point(81, 138);
            this.wnCity.Name = "wnCity";
            this.wnCity.Size = new System.Drawing.Size(22, 22);
            this.wnCity.TabIndex = 71;
            this.wnCity.TextToDisplay = null;
            this.wnCity.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton15.Values.Image")));
            this.wnCity.Values.Text = "";
            this.wnCity.Visible = false;
            // 
            // wnStreet
            // 
            this.wnStreet.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnStreet.ControlCode = null;
            this.wnStreet.CurrentToolTip = null;
            this.wnStreet.Location = new System.Drawing.Point(81, 94);
            this.wnStreet.Name = "wnStreet";
            this.wnStreet.Size = new System.Drawing.Size(22, 22);
            this.wnStreet.TabIndex = 72;
            this.wnStreet.TextToDisplay = null;
            this.wnStreet.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton16.Values.Image")));
            this.wnStreet.Values.Text = "";
            this.wnStreet.Visible = false;
            // 
            // wnTranscode
            // 
            this.wnTranscode.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnTranscode.ControlCode = null;
            this.wnTranscode.CurrentToolTip = null;
            this.wnTranscode.Location = new System.Drawing.Point(345, 140);
            this.wnTranscode.Name = "wnTranscode";
            this.wnTranscode.Size = new System.Drawing.Size(22, 22);
            this.wnTranscode.TabIndex = 69;
            this.wnTranscode.TextToDisplay = null;
            this.wnTranscode.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton17.Values.Image")));
            this.wnTranscode.Values.Text = "";
            this.wnTranscode.Visible = false;
            // 
            // wnHouse
            // 
            this.wnHouse.ButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.LowProfile;
            this.wnHouse.ControlCode = null;
            this.wnHouse.CurrentToolTip = null;
            this.wnHouse.Location = new System.Drawing.Point(345, 95);
            this.wnHouse.Name = "wnHouse";
            this.wnHouse.Size = new System.Drawing.Size(22, 22);
            this.wnHouse.TabIndex = 70;
            this.wnHouse.TextToDisplay = null;
            this.wnHouse.Values.Image = ((System.Drawing.Image)(resources.GetObject("defaultWarningButton18.Values.Image")));
            this.wnHouse.Values.Text = "";
            this.wnHouse.Visible = false;
            // 
            // BuySmsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 556);
            this.Controls.Add(this.kryptonNavigator1);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuySmsForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gabinet";
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            this.kryptonPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPacks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAddData)).EndInit();
            this.pnlAddData.ResumeLayout(false);
            this.pnlAddData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btCancel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btOk;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlAddData;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel27;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel19;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel18;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel17;
        private renneMex.Controls.Controls.DefaultTextBox tbName2;
        private renneMex.Controls.Controls.DefaultTextBox tbPostPartTwo2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel16;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel20;
        private renneMex.Controls.Controls.DefaultTextBox tbPostPartOne2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel15;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel21;
        private renneMex.Controls.Controls.DefaultTextBox tbMail2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel14;
        private renneMex.Controls.Controls.DefaultTextBox tbPhone2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel13;
        private renneMex.Controls.Controls.DefaultTextBox tbCity2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel12;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel24;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel11;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel25;
        private renneMex.Controls.Controls.DefaultTextBox tbStreet2;
        private renneMex.Controls.Controls.DefaultTextBox tbSurname2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel26;
        private renneMex.Controls.Controls.DefaultCheckBox cbSameData;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader3;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel9;
        private renneMex.Controls.Controls.DefaultTextBox tbPostPart2;
        private renneMex.Controls.Controls.DefaultTextBox tbPostPart1;
        private renneMex.Controls.Controls.DefaultTextBox tbMail;
        private renneMex.Controls.Controls.DefaultTextBox tbCity;
        private renneMex.Controls.Controls.DefaultTextBox tbHouse;
        private renneMex.Controls.Controls.DefaultTextBox tbStreet;
        private renneMex.Controls.Controls.DefaultTextBox tbSurname;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel8;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel7;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel6;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel5;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel4;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private renneMex.Controls.Controls.DefaultTextBox tbName;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader2;
        private renneMex.Controls.Controls.DefaultDataGridView dgPacks;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlOrders;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel clBasketStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTotalPriceValue;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTotalPrice;
        private renneMex.Controls.Controls.DefaultTextBox tbFlat2;
        private renneMex.Controls.Controls.DefaultTextBox tbHouse2;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel29;
        private renneMex.Controls.Controls.DefaultTextBox tbFlat;
        private renneMex.Controls.Controls.DefaultTextBox tbPhone;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel28;
        private renneMex.Controls.Controls.DefaultLabel lbNip2;
        private renneMex.Controls.Controls.DefaultTextBox tbNip2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clGrossPrice;
        private System.Windows.Forms.DataGridViewImageColumn clAdd;
        private renneMex.Controls.Controls.DefaultWarningButton wnInvName;
        private renneMex.Controls.Controls.DefaultWarningButton wnInvSurname;
        private renneMex.Controls.Controls.DefaultWarningButton wnInvNip;
        private renneMex.Controls.Controls.DefaultWarningButton wnInvMail;
        private renneMex.Controls.Controls.DefaultWarningButton wnInvPhone;
        private renneMex.Controls.Controls.DefaultWarningButton wnInvCity;
        private renneMex.Controls.Controls.DefaultWarningButton wnInvStreet;
        private renneMex.Controls.Controls.DefaultWarningButton wnInvCode;
        private renneMex.Controls.Controls.DefaultWarningButton wnInvHouse;
        private renneMex.Controls.Controls.DefaultWarningButton wnName;
        private renneMex.Controls.Controls.DefaultWarningButton wnSurname;
        private renneMex.Controls.Controls.DefaultWarningButton wnMail;
        private renneMex.Controls.Controls.DefaultWarningButton wnPhone;
        private renneMex.Controls.Controls.DefaultWarningButton wnCity;
        private renneMex.Controls.Controls.DefaultWarningButton wnStreet;
        private renneMex.Controls.Controls.DefaultWarningButton wnTranscode;
        private renneMex.Controls.Controls.DefaultWarningButton wnHouse;
    }
}
