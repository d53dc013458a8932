namespace GabinetModule.UI.Dialogs.OnlineServices
{
    partial class OnlineMainConfiguration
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnlineMainConfiguration));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonSplitContainer3 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.kryptonNavigator1 = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.nvMain = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.pgInstitute = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.pnlSynch = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge3 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.llLastSynch = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel24 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.llSynchronize = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pnlInstStatus = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.llRefresh = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.llRepair = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLabel23 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pnlActivateInst = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel21 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel19 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pgAdvanced = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.llFullSynchronization = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonBorderEdge10 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel25 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.llAddAdministrator = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.dgAdmins = new renneMex.Controls.Controls.DefaultDataGridView();
            this.clDeleteAdmin = new System.Windows.Forms.DataGridViewImageColumn();
            this.clAdminMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonBorderEdge9 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel20 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbAvailableSms = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge5 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.kryptonBorderEdge4 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLinkLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pgMail = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel11 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.pnUse = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge6 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.lbWaitingForAuthorization = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lb_seeWholeDefault = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.tbTitlwe = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLabel22 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel18 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dtDays = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.defaultCheckBox1 = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonPanel5 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.patternsView = new System.Windows.Forms.TreeView();
            this.rtbOwnText = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.kryptonRadioButton2 = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbDefault = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel6 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbUseNotif = new renneMex.Controls.Controls.DefaultCheckBox();
            this.pgSms = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel10 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonPanel7 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.tbSmsContactPhone = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultArrowPicture1 = new renneMex.Controls.Controls.DefaultArrowPicture();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge7 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.dtDaysSms = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.cbAutoSms = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPanel9 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbUseSmsNotif = new renneMex.Controls.Controls.DefaultCheckBox();
            this.pgBooking = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbOnlineBookingEnabled = new renneMex.Controls.Controls.DefaultCheckBox();
            this.pgPatientNotification = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.kryptonLinkLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbPatientReply = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbPatientSendFrom = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel26 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel27 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonBorderEdge8 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonPanel8 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.cbAllowPatientNotifications = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonPanel4 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbName = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.lbEmptyInfo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.llHelp = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pnUsers = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).BeginInit();
            this.kryptonSplitContainer3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).BeginInit();
            this.kryptonSplitContainer3.Panel2.SuspendLayout();
            this.kryptonSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).BeginInit();
            this.kryptonNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nvMain)).BeginInit();
            this.nvMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgInstitute)).BeginInit();
            this.pgInstitute.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSynch)).BeginInit();
            this.pnlSynch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInstStatus)).BeginInit();
            this.pnlInstStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActivateInst)).BeginInit();
            this.pnlActivateInst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgAdvanced)).BeginInit();
            this.pgAdvanced.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAdmins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgMail)).BeginInit();
            this.pgMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).BeginInit();
            this.kryptonPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnUse)).BeginInit();
            this.pnUse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).BeginInit();
            this.kryptonPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).BeginInit();
            this.kryptonPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgSms)).BeginInit();
            this.pgSms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel10)).BeginInit();
            this.kryptonPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).BeginInit();
            this.kryptonPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).BeginInit();
            this.kryptonPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgBooking)).BeginInit();
            this.pgBooking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgPatientNotification)).BeginInit();
            this.pgPatientNotification.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).BeginInit();
            this.kryptonPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).BeginInit();
            this.kryptonPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnUsers)).BeginInit();
            this.pnUsers.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(592, 20);
            this.addInfLabel.Values.Text = "Wybierz element struktury organizacyjnej i skonfiguruj powiadomienia dla pacjentó" +
    "w oraz terminarz online";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(162, 26);
            this.titleLabel.Values.Text = "Konfiguracja usług online";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new System.Drawing.Point(808, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(180, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(610, 7);
            this.okButton.Values.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonSplitContainer3);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(880, 509);
            this.kryptonSplitContainer2.SplitterDistance = 469;
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.llHelp);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(880, 571);
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(880, 571);
            this.kryptonPanel2.TabIndex = 1;
            // 
            // kryptonSplitContainer3
            // 
            this.kryptonSplitContainer3.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.kryptonSplitContainer3.IsSplitterFixed = true;
            this.kryptonSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer3.Name = "kryptonSplitContainer3";
            // 
            // kryptonSplitContainer3.Panel1
            // 
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.treeView1);
            // 
            // kryptonSplitContainer3.Panel2
            // 
            this.kryptonSplitContainer3.Panel2.Controls.Add(this.kryptonNavigator1);
            this.kryptonSplitContainer3.Size = new System.Drawing.Size(880, 469);
            this.kryptonSplitContainer3.SplitterDistance = 132;
            this.kryptonSplitContainer3.TabIndex = 2;
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.FullRowSelect = true;
            this.treeView1.ItemHeight = 20;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowRootLines = false;
            this.treeView1.Size = new System.Drawing.Size(132, 469);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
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
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(743, 469);
            this.kryptonNavigator1.TabIndex = 1;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.nvMain);
            this.kryptonPage1.Controls.Add(this.kryptonPanel4);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(743, 469);
            this.kryptonPage1.Text = "kryptonPage1";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "EB2A3A9464444801F5A73A8245AD7C72";
            // 
            // nvMain
            // 
            this.nvMain.AllowPageReorder = false;
            // 
            // 
            // 
            this.nvMain.Bar.BarMapText = ComponentFactory.Krypton.Navigator.MapKryptonPageText.Text;
            this.nvMain.Bar.ItemSizing = ComponentFactory.Krypton.Navigator.BarItemSizing.SameWidth;
            this.nvMain.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.SquareEqualSmall;
            this.nvMain.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.StandardProfile;
            // 
            // 
            // 
            this.nvMain.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.nvMain.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.nvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nvMain.Location = new System.Drawing.Point(0, 27);
            this.nvMain.Name = "nvMain";
            this.nvMain.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.pgInstitute,
            this.pgAdvanced,
            this.pgMail,
            this.pgSms,
            this.pgBooking,
            this.pgPatientNotification});
            this.nvMain.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.Office2010Blue;
            this.nvMain.SelectedIndex = 5;
            this.nvMain.Size = new System.Drawing.Size(743, 442);
            this.nvMain.TabIndex = 0;
            this.nvMain.Text = "kryptonNavigator1";
            // 
            // pgInstitute
            // 
            this.pgInstitute.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgInstitute.Controls.Add(this.pnlSynch);
            this.pgInstitute.Controls.Add(this.pnlInstStatus);
            this.pgInstitute.Controls.Add(this.pnlActivateInst);
            this.pgInstitute.Flags = 65534;
            this.pgInstitute.ImageSmall = ((System.Drawing.Image)(resources.GetObject("pgInstitute.ImageSmall")));
            this.pgInstitute.LastVisibleSet = true;
            this.pgInstitute.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgInstitute.Name = "pgInstitute";
            this.pgInstitute.Size = new System.Drawing.Size(741, 376);
            this.pgInstitute.Text = "Aktywacja i stan usług";
            this.pgInstitute.ToolTipTitle = "Page ToolTip";
            this.pgInstitute.UniqueName = "D71EAF30910E45C16A9688C6E6AE2676";
            // 
            // pnlSynch
            // 
            this.pnlSynch.Controls.Add(this.kryptonBorderEdge3);
            this.pnlSynch.Controls.Add(this.kryptonLabel2);
            this.pnlSynch.Controls.Add(this.llLastSynch);
            this.pnlSynch.Controls.Add(this.kryptonLabel24);
            this.pnlSynch.Controls.Add(this.llSynchronize);
            this.pnlSynch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSynch.Location = new System.Drawing.Point(0, 224);
            this.pnlSynch.Name = "pnlSynch";
            this.pnlSynch.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnlSynch.Size = new System.Drawing.Size(741, 142);
            this.pnlSynch.TabIndex = 5;
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge3.AutoSize = false;
            this.kryptonBorderEdge3.Location = new System.Drawing.Point(184, 17);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Size = new System.Drawing.Size(533, 1);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(9, 7);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(132, 22);
            this.kryptonLabel2.TabIndex = 15;
            this.kryptonLabel2.Values.Text = "Synchronizacja danych";
            // 
            // llLastSynch
            // 
            this.llLastSynch.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.llLastSynch.Location = new System.Drawing.Point(230, 33);
            this.llLastSynch.Name = "llLastSynch";
            this.llLastSynch.Size = new System.Drawing.Size(76, 26);
            this.llLastSynch.TabIndex = 9;
            this.llLastSynch.Values.Text = "12.02.2012";
            // 
            // kryptonLabel24
            // 
            this.kryptonLabel24.Location = new System.Drawing.Point(45, 35);
            this.kryptonLabel24.Name = "kryptonLabel24";
            this.kryptonLabel24.Size = new System.Drawing.Size(184, 20);
            this.kryptonLabel24.TabIndex = 8;
            this.kryptonLabel24.Values.Text = "Ostatnia synchronizacja danych:";
            // 
            // llSynchronize
            // 
            this.llSynchronize.Location = new System.Drawing.Point(47, 58);
            this.llSynchronize.Name = "llSynchronize";
            this.llSynchronize.Size = new System.Drawing.Size(110, 20);
            this.llSynchronize.TabIndex = 4;
            this.llSynchronize.Values.Text = "Synchronizuj dane";
            this.llSynchronize.LinkClicked += new System.EventHandler(this.llSynchronize_LinkClicked);
            // 
            // pnlInstStatus
            // 
            this.pnlInstStatus.Controls.Add(this.kryptonBorderEdge1);
            this.pnlInstStatus.Controls.Add(this.kryptonLabel1);
            this.pnlInstStatus.Controls.Add(this.pictureBox2);
            this.pnlInstStatus.Controls.Add(this.llRefresh);
            this.pnlInstStatus.Controls.Add(this.llRepair);
            this.pnlInstStatus.Controls.Add(this.kryptonLabel23);
            this.pnlInstStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInstStatus.Location = new System.Drawing.Point(0, 95);
            this.pnlInstStatus.Name = "pnlInstStatus";
            this.pnlInstStatus.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnlInstStatus.Size = new System.Drawing.Size(741, 129);
            this.pnlInstStatus.TabIndex = 4;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge1.AutoSize = false;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(184, 16);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(533, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel1.Location = new System.Drawing.Point(9, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(112, 22);
            this.kryptonLabel1.TabIndex = 13;
            this.kryptonLabel1.Values.Text = "Status usług online";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(25, 44);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // llRefresh
            // 
            this.llRefresh.Location = new System.Drawing.Point(47, 94);
            this.llRefresh.Name = "llRefresh";
            this.llRefresh.Size = new System.Drawing.Size(111, 20);
            this.llRefresh.TabIndex = 10;
            this.llRefresh.Values.Text = "Spróbuj ponownie";
            this.llRefresh.Visible = false;
            this.llRefresh.LinkClicked += new System.EventHandler(this.llRefresh_LinkClicked);
            // 
            // llRepair
            // 
            this.llRepair.Location = new System.Drawing.Point(47, 67);
            this.llRepair.Name = "llRepair";
            this.llRepair.Size = new System.Drawing.Size(185, 20);
            this.llRepair.TabIndex = 9;
            this.llRepair.Values.Text = "Aktywuj ponownie usługi online";
            this.llRepair.Visible = false;
            this.llRepair.LinkClicked += new System.EventHandler(this.llRepair_LinkClicked);
            // 
            // kryptonLabel23
            // 
            this.kryptonLabel23.Location = new System.Drawing.Point(45, 41);
            this.kryptonLabel23.Name = "kryptonLabel23";
            this.kryptonLabel23.Size = new System.Drawing.Size(216, 20);
            this.kryptonLabel23.TabIndex = 8;
            this.kryptonLabel23.Values.Text = "Trwa sprawdzanie stanu usług online..";
            // 
            // pnlActivateInst
            // 
            this.pnlActivateInst.Controls.Add(this.kryptonBorderEdge2);
            this.pnlActivateInst.Controls.Add(this.kryptonLabel21);
            this.pnlActivateInst.Controls.Add(this.pictureBox1);
            this.pnlActivateInst.Controls.Add(this.kryptonLabel19);
            this.pnlActivateInst.Controls.Add(this.kryptonLinkLabel1);
            this.pnlActivateInst.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlActivateInst.Location = new System.Drawing.Point(0, 0);
            this.pnlActivateInst.Name = "pnlActivateInst";
            this.pnlActivateInst.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnlActivateInst.Size = new System.Drawing.Size(741, 95);
            this.pnlActivateInst.TabIndex = 3;
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge2.AutoSize = false;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(184, 14);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(533, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonLabel21
            // 
            this.kryptonLabel21.Location = new System.Drawing.Point(42, 31);
            this.kryptonLabel21.Name = "kryptonLabel21";
            this.kryptonLabel21.Size = new System.Drawing.Size(380, 20);
            this.kryptonLabel21.TabIndex = 7;
            this.kryptonLabel21.Values.Text = "Usługi online wymagają aktywacji przed pierwszym uruchomieniem.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(25, 32);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonLabel19
            // 
            this.kryptonLabel19.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel19.Location = new System.Drawing.Point(9, 4);
            this.kryptonLabel19.Name = "kryptonLabel19";
            this.kryptonLabel19.Size = new System.Drawing.Size(133, 22);
            this.kryptonLabel19.TabIndex = 5;
            this.kryptonLabel19.Values.Text = "Aktywacja usług online";
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(45, 56);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(127, 20);
            this.kryptonLinkLabel1.TabIndex = 4;
            this.kryptonLinkLabel1.Values.Text = "Aktywuj usługi online";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // pgAdvanced
            // 
            this.pgAdvanced.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgAdvanced.Controls.Add(this.kryptonPanel1);
            this.pgAdvanced.Flags = 65534;
            this.pgAdvanced.ImageSmall = ((System.Drawing.Image)(resources.GetObject("pgAdvanced.ImageSmall")));
            this.pgAdvanced.LastVisibleSet = true;
            this.pgAdvanced.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgAdvanced.Name = "pgAdvanced";
            this.pgAdvanced.Size = new System.Drawing.Size(741, 416);
            this.pgAdvanced.Text = "Ustawienia zaawansowane";
            this.pgAdvanced.ToolTipTitle = "Page ToolTip";
            this.pgAdvanced.UniqueName = "ECC6A58624544CD1CEAE4BE827E70B40";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.llFullSynchronization);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge10);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel25);
            this.kryptonPanel1.Controls.Add(this.llAddAdministrator);
            this.kryptonPanel1.Controls.Add(this.dgAdmins);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge9);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel20);
            this.kryptonPanel1.Controls.Add(this.lbAvailableSms);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel10);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge5);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel4);
            this.kryptonPanel1.Controls.Add(this.pictureBox3);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge4);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel3);
            this.kryptonPanel1.Controls.Add(this.kryptonLinkLabel4);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(741, 413);
            this.kryptonPanel1.TabIndex = 6;
            // 
            // llFullSynchronization
            // 
            this.llFullSynchronization.Location = new System.Drawing.Point(39, 339);
            this.llFullSynchronization.Name = "llFullSynchronization";
            this.llFullSynchronization.Size = new System.Drawing.Size(273, 20);
            this.llFullSynchronization.TabIndex = 80;
            this.llFullSynchronization.Values.Text = "Dokonaj ponownie pełnej synchronizacji danych";
            this.llFullSynchronization.LinkClicked += new System.EventHandler(this.llFullSynchronization_LinkClicked);
            // 
            // kryptonBorderEdge10
            // 
            this.kryptonBorderEdge10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge10.AutoSize = false;
            this.kryptonBorderEdge10.Location = new System.Drawing.Point(179, 322);
            this.kryptonBorderEdge10.Name = "kryptonBorderEdge10";
            this.kryptonBorderEdge10.Size = new System.Drawing.Size(533, 1);
            this.kryptonBorderEdge10.Text = "kryptonBorderEdge10";
            // 
            // kryptonLabel25
            // 
            this.kryptonLabel25.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel25.Location = new System.Drawing.Point(11, 311);
            this.kryptonLabel25.Name = "kryptonLabel25";
            this.kryptonLabel25.Size = new System.Drawing.Size(164, 22);
            this.kryptonLabel25.TabIndex = 78;
            this.kryptonLabel25.Values.Text = "Pełna synchronizacja danych";
            // 
            // llAddAdministrator
            // 
            this.llAddAdministrator.Location = new System.Drawing.Point(39, 286);
            this.llAddAdministrator.Name = "llAddAdministrator";
            this.llAddAdministrator.Size = new System.Drawing.Size(126, 20);
            this.llAddAdministrator.TabIndex = 73;
            this.llAddAdministrator.Values.Text = "Dodaj administratora";
            this.llAddAdministrator.LinkClicked += new System.EventHandler(this.llAddAdministrator_LinkClicked);
            // 
            // dgAdmins
            // 
            this.dgAdmins.AllowUserToAddRows = false;
            this.dgAdmins.AllowUserToDeleteRows = false;
            this.dgAdmins.AllowUserToOrderColumns = true;
            this.dgAdmins.AllowUserToResizeRows = false;
            this.dgAdmins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgAdmins.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgAdmins.ColumnHeadersVisible = false;
            this.dgAdmins.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDeleteAdmin,
            this.clAdminMail});
            this.dgAdmins.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgAdmins.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgAdmins.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.dgAdmins.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgAdmins.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgAdmins.HideOuterBorders = true;
            this.dgAdmins.Location = new System.Drawing.Point(42, 215);
            this.dgAdmins.MultiSelect = false;
            this.dgAdmins.Name = "dgAdmins";
            this.dgAdmins.ReadOnly = true;
            this.dgAdmins.RowHeadersVisible = false;
            this.dgAdmins.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgAdmins.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAdmins.Size = new System.Drawing.Size(445, 68);
            this.dgAdmins.TabIndex = 72;
            // 
            // clDeleteAdmin
            // 
            this.clDeleteAdmin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clDeleteAdmin.FillWeight = 20F;
            this.clDeleteAdmin.HeaderText = "";
            this.clDeleteAdmin.Name = "clDeleteAdmin";
            this.clDeleteAdmin.ReadOnly = true;
            this.clDeleteAdmin.Width = 20;
            // 
            // clAdminMail
            // 
            this.clAdminMail.FillWeight = 90F;
            this.clAdminMail.HeaderText = "Adres e-mail administratora";
            this.clAdminMail.Name = "clAdminMail";
            this.clAdminMail.ReadOnly = true;
            // 
            // kryptonBorderEdge9
            // 
            this.kryptonBorderEdge9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge9.AutoSize = false;
            this.kryptonBorderEdge9.Location = new System.Drawing.Point(179, 192);
            this.kryptonBorderEdge9.Name = "kryptonBorderEdge9";
            this.kryptonBorderEdge9.Size = new System.Drawing.Size(533, 1);
            this.kryptonBorderEdge9.Text = "kryptonBorderEdge9";
            // 
            // kryptonLabel20
            // 
            this.kryptonLabel20.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel20.Location = new System.Drawing.Point(11, 181);
            this.kryptonLabel20.Name = "kryptonLabel20";
            this.kryptonLabel20.Size = new System.Drawing.Size(170, 22);
            this.kryptonLabel20.TabIndex = 27;
            this.kryptonLabel20.Values.Text = "Administratorzy usług on-line";
            // 
            // lbAvailableSms
            // 
            this.lbAvailableSms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.TitlePanel;
            this.lbAvailableSms.Location = new System.Drawing.Point(233, 128);
            this.lbAvailableSms.Name = "lbAvailableSms";
            this.lbAvailableSms.Size = new System.Drawing.Size(121, 26);
            this.lbAvailableSms.TabIndex = 23;
            this.lbAvailableSms.Values.Text = "trwa sprawdzanie..";
            this.lbAvailableSms.Visible = false;
            // 
            // kryptonLabel10
            // 
            this.kryptonLabel10.Location = new System.Drawing.Point(42, 130);
            this.kryptonLabel10.Name = "kryptonLabel10";
            this.kryptonLabel10.Size = new System.Drawing.Size(197, 20);
            this.kryptonLabel10.TabIndex = 22;
            this.kryptonLabel10.Values.Text = "Ilość dostępnych wiadomości sms:";
            this.kryptonLabel10.Visible = false;
            // 
            // kryptonBorderEdge5
            // 
            this.kryptonBorderEdge5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge5.AutoSize = false;
            this.kryptonBorderEdge5.Location = new System.Drawing.Point(179, 112);
            this.kryptonBorderEdge5.Name = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Size = new System.Drawing.Size(533, 1);
            this.kryptonBorderEdge5.Text = "kryptonBorderEdge5";
            this.kryptonBorderEdge5.Visible = false;
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel9.Location = new System.Drawing.Point(11, 101);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(154, 22);
            this.kryptonLabel9.TabIndex = 19;
            this.kryptonLabel9.Values.Text = "Dostępne wiadomości sms";
            this.kryptonLabel9.Visible = false;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(44, 29);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(450, 36);
            this.kryptonLabel4.TabIndex = 17;
            this.kryptonLabel4.Values.Text = "W celu udostępniania terminarza online należy sparować strukturę organizacyjną\r\nz " +
    "eMPendium z jednostką w serwisie www.katalog.medportal.example.";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(27, 30);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 16;
            this.pictureBox3.TabStop = false;
            // 
            // kryptonBorderEdge4
            // 
            this.kryptonBorderEdge4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge4.AutoSize = false;
            this.kryptonBorderEdge4.Location = new System.Drawing.Point(247, 15);
            this.kryptonBorderEdge4.Name = "kryptonBorderEdge4";
            this.kryptonBorderEdge4.Size = new System.Drawing.Size(465, 1);
            this.kryptonBorderEdge4.Text = "kryptonBorderEdge4";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel3.Location = new System.Drawing.Point(9, 5);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(210, 22);
            this.kryptonLabel3.TabIndex = 14;
            this.kryptonLabel3.Values.Text = "Parowanie struktury z katalog.medportal.example";
            // 
            // kryptonLinkLabel3
            // 
            this.kryptonLinkLabel3.Location = new System.Drawing.Point(42, 156);
            this.kryptonLinkLabel3.Name = "kryptonLinkLabel3";
            this.kryptonLinkLabel3.Size = new System.Drawing.Size(116, 20);
            this.kryptonLinkLabel3.TabIndex = 12;
            this.kryptonLinkLabel3.Values.Text = "Wykup pakiety sms";
            this.kryptonLinkLabel3.Visible = false;
            this.kryptonLinkLabel3.LinkClicked += new System.EventHandler(this.kryptonLinkLabel3_LinkClicked);
            // 
            // kryptonLinkLabel4
            // 
            this.kryptonLinkLabel4.Location = new System.Drawing.Point(42, 71);
            this.kryptonLinkLabel4.Name = "kryptonLinkLabel4";
            this.kryptonLinkLabel4.Size = new System.Drawing.Size(90, 20);
            this.kryptonLinkLabel4.TabIndex = 11;
            this.kryptonLinkLabel4.Values.Text = "Paruj strukturę";
            this.kryptonLinkLabel4.LinkClicked += new System.EventHandler(this.kryptonLinkLabel4_LinkClicked);
            // 
            // pgMail
            // 
            this.pgMail.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgMail.AutoScroll = true;
            this.pgMail.Controls.Add(this.kryptonPanel11);
            this.pgMail.Flags = 65534;
            this.pgMail.ImageSmall = ((System.Drawing.Image)(resources.GetObject("pgMail.ImageSmall")));
            this.pgMail.LastVisibleSet = true;
            this.pgMail.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgMail.Name = "pgMail";
            this.pgMail.Size = new System.Drawing.Size(741, 416);
            this.pgMail.Text = "Powiadomienia e-mail";
            this.pgMail.ToolTipTitle = "Page ToolTip";
            this.pgMail.UniqueName = "7114B314EF4E4F1E819905050EF91ED0";
            // 
            // kryptonPanel11
            // 
            this.kryptonPanel11.Controls.Add(this.pnUse);
            this.kryptonPanel11.Controls.Add(this.kryptonPanel6);
            this.kryptonPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel11.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel11.Name = "kryptonPanel11";
            this.kryptonPanel11.Size = new System.Drawing.Size(741, 374);
            this.kryptonPanel11.TabIndex = 29;
            // 
            // pnUse
            // 
            this.pnUse.Controls.Add(this.kryptonLabel13);
            this.pnUse.Controls.Add(this.kryptonLabel12);
            this.pnUse.Controls.Add(this.kryptonLabel5);
            this.pnUse.Controls.Add(this.kryptonBorderEdge6);
            this.pnUse.Controls.Add(this.lbWaitingForAuthorization);
            this.pnUse.Controls.Add(this.lb_seeWholeDefault);
            this.pnUse.Controls.Add(this.tbTitlwe);
            this.pnUse.Controls.Add(this.kryptonLinkLabel2);
            this.pnUse.Controls.Add(this.kryptonLinkLabel6);
            this.pnUse.Controls.Add(this.kryptonLabel22);
            this.pnUse.Controls.Add(this.kryptonLabel6);
            this.pnUse.Controls.Add(this.kryptonLabel18);
            this.pnUse.Controls.Add(this.kryptonLabel15);
            this.pnUse.Controls.Add(this.dtDays);
            this.pnUse.Controls.Add(this.defaultCheckBox1);
            this.pnUse.Controls.Add(this.kryptonPanel5);
            this.pnUse.Controls.Add(this.rtbOwnText);
            this.pnUse.Controls.Add(this.kryptonRadioButton2);
            this.pnUse.Controls.Add(this.rbDefault);
            this.pnUse.Controls.Add(this.kryptonLabel16);
            this.pnUse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnUse.Location = new System.Drawing.Point(0, 32);
            this.pnUse.Name = "pnUse";
            this.pnUse.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnUse.Size = new System.Drawing.Size(741, 342);
            this.pnUse.TabIndex = 6;
            // 
            // kryptonLabel13
            // 
            this.kryptonLabel13.Location = new System.Drawing.Point(10, 173);
            this.kryptonLabel13.Name = "kryptonLabel13";
            this.kryptonLabel13.Size = new System.Drawing.Size(109, 20);
            this.kryptonLabel13.TabIndex = 34;
            this.kryptonLabel13.Values.Text = "Treść wiadomości:";
            // 
            // kryptonLabel12
            // 
            this.kryptonLabel12.Location = new System.Drawing.Point(9, 118);
            this.kryptonLabel12.Name = "kryptonLabel12";
            this.kryptonLabel12.Size = new System.Drawing.Size(115, 20);
            this.kryptonLabel12.TabIndex = 33;
            this.kryptonLabel12.Values.Text = "Temat wiadomości:";
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel5.Location = new System.Drawing.Point(9, 93);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(151, 22);
            this.kryptonLabel5.TabIndex = 31;
            this.kryptonLabel5.Values.Text = "Zawartośc powiadomienia";
            // 
            // kryptonBorderEdge6
            // 
            this.kryptonBorderEdge6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge6.AutoSize = false;
            this.kryptonBorderEdge6.Location = new System.Drawing.Point(172, 105);
            this.kryptonBorderEdge6.Name = "kryptonBorderEdge6";
            this.kryptonBorderEdge6.Size = new System.Drawing.Size(550, 1);
            this.kryptonBorderEdge6.Text = "kryptonBorderEdge6";
            // 
            // lbWaitingForAuthorization
            // 
            this.lbWaitingForAuthorization.Location = new System.Drawing.Point(211, 79);
            this.lbWaitingForAuthorization.Name = "lbWaitingForAuthorization";
            this.lbWaitingForAuthorization.Size = new System.Drawing.Size(6, 2);
            this.lbWaitingForAuthorization.TabIndex = 28;
            this.lbWaitingForAuthorization.Values.Text = "";
            // 
            // lb_seeWholeDefault
            // 
            this.lb_seeWholeDefault.Location = new System.Drawing.Point(139, 201);
            this.lb_seeWholeDefault.Name = "lb_seeWholeDefault";
            this.lb_seeWholeDefault.Size = new System.Drawing.Size(78, 20);
            this.lb_seeWholeDefault.TabIndex = 27;
            this.lb_seeWholeDefault.Values.Text = "zobacz tekst";
            this.lb_seeWholeDefault.LinkClicked += new System.EventHandler(this.lb_seeWholeDefault_LinkClicked);
            // 
            // tbTitlwe
            // 
            this.tbTitlwe.AlwaysActive = false;
            this.tbTitlwe.ControlCode = null;
            this.tbTitlwe.IsRequired = false;
            this.tbTitlwe.Location = new System.Drawing.Point(24, 142);
            this.tbTitlwe.Name = "tbTitlwe";
            this.tbTitlwe.Size = new System.Drawing.Size(604, 22);
            this.tbTitlwe.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbTitlwe.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbTitlwe.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbTitlwe.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbTitlwe.StateCommon.Border.Rounding = 2;
            this.tbTitlwe.StateCommon.Border.Width = 1;
            this.tbTitlwe.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbTitlwe.TabIndex = 25;
            this.tbTitlwe.ToolTip = "";
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(486, 56);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(43, 20);
            this.kryptonLinkLabel2.TabIndex = 23;
            this.kryptonLinkLabel2.Values.Text = "zmień";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.kryptonLinkLabel2_LinkClicked);
            // 
            // kryptonLinkLabel6
            // 
            this.kryptonLinkLabel6.Location = new System.Drawing.Point(486, 33);
            this.kryptonLinkLabel6.Name = "kryptonLinkLabel6";
            this.kryptonLinkLabel6.Size = new System.Drawing.Size(43, 20);
            this.kryptonLinkLabel6.TabIndex = 22;
            this.kryptonLinkLabel6.Values.Text = "zmień";
            this.kryptonLinkLabel6.LinkClicked += new System.EventHandler(this.kryptonLinkLabel6_LinkClicked);
            // 
            // kryptonLabel22
            // 
            this.kryptonLabel22.Location = new System.Drawing.Point(211, 56);
            this.kryptonLabel22.Name = "kryptonLabel22";
            this.kryptonLabel22.Size = new System.Drawing.Size(162, 20);
            this.kryptonLabel22.TabIndex = 21;
            this.kryptonLabel22.Values.Text = "powiadomienia@poczta.example";
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(211, 33);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(126, 20);
            this.kryptonLabel6.TabIndex = 20;
            this.kryptonLabel6.Values.Text = "administrator@medportal.example";
            // 
            // kryptonLabel18
            // 
            this.kryptonLabel18.Location = new System.Drawing.Point(7, 57);
            this.kryptonLabel18.Name = "kryptonLabel18";
            this.kryptonLabel18.Size = new System.Drawing.Size(171, 20);
            this.kryptonLabel18.TabIndex = 19;
            this.kryptonLabel18.Values.Text = "adresat wiadomości zwrotnej:";
            // 
            // kryptonLabel15
            // 
            this.kryptonLabel15.Location = new System.Drawing.Point(7, 33);
            this.kryptonLabel15.Name = "kryptonLabel15";
            this.kryptonLabel15.Size = new System.Drawing.Size(129, 20);
            this.kryptonLabel15.TabIndex = 18;
            this.kryptonLabel15.Values.Text = "nadawca wiadomości:";
            // 
            // dtDays
            // 
            this.dtDays.Location = new System.Drawing.Point(239, 6);
            this.dtDays.Name = "dtDays";
            this.dtDays.Size = new System.Drawing.Size(49, 22);
            this.dtDays.TabIndex = 3;
            this.dtDays.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // defaultCheckBox1
            // 
            this.defaultCheckBox1.Location = new System.Drawing.Point(10, 6);
            this.defaultCheckBox1.Name = "defaultCheckBox1";
            this.defaultCheckBox1.Size = new System.Drawing.Size(232, 20);
            this.defaultCheckBox1.TabIndex = 16;
            this.defaultCheckBox1.Values.Text = "wysyłaj powiadomienia automatycznie";
            this.defaultCheckBox1.CheckedChanged += new System.EventHandler(this.defaultCheckBox1_CheckedChanged);
            // 
            // kryptonPanel5
            // 
            this.kryptonPanel5.Controls.Add(this.patternsView);
            this.kryptonPanel5.Location = new System.Drawing.Point(441, 249);
            this.kryptonPanel5.Name = "kryptonPanel5";
            this.kryptonPanel5.Size = new System.Drawing.Size(187, 83);
            this.kryptonPanel5.TabIndex = 12;
            // 
            // patternsView
            // 
            this.patternsView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.patternsView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patternsView.Location = new System.Drawing.Point(0, 0);
            this.patternsView.Name = "patternsView";
            this.patternsView.Size = new System.Drawing.Size(187, 83);
            this.patternsView.TabIndex = 8;
            this.patternsView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.patternsView_ItemDrag);
            // 
            // rtbOwnText
            // 
            this.rtbOwnText.EnableAutoDragDrop = true;
            this.rtbOwnText.Location = new System.Drawing.Point(24, 249);
            this.rtbOwnText.Name = "rtbOwnText";
            this.rtbOwnText.Size = new System.Drawing.Size(398, 83);
            this.rtbOwnText.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.rtbOwnText.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.rtbOwnText.TabIndex = 10;
            this.rtbOwnText.Text = "";
            // 
            // kryptonRadioButton2
            // 
            this.kryptonRadioButton2.Location = new System.Drawing.Point(11, 227);
            this.kryptonRadioButton2.Name = "kryptonRadioButton2";
            this.kryptonRadioButton2.Size = new System.Drawing.Size(176, 20);
            this.kryptonRadioButton2.TabIndex = 8;
            this.kryptonRadioButton2.Values.Text = "własny tekst powiadomienia";
            // 
            // rbDefault
            // 
            this.rbDefault.Checked = true;
            this.rbDefault.Location = new System.Drawing.Point(11, 201);
            this.rbDefault.Name = "rbDefault";
            this.rbDefault.Size = new System.Drawing.Size(104, 20);
            this.rbDefault.TabIndex = 7;
            this.rbDefault.Values.Text = "tekst domyślny";
            this.rbDefault.CheckedChanged += new System.EventHandler(this.rbDefault_CheckedChanged);
            // 
            // kryptonLabel16
            // 
            this.kryptonLabel16.Location = new System.Drawing.Point(294, 6);
            this.kryptonLabel16.Name = "kryptonLabel16";
            this.kryptonLabel16.Size = new System.Drawing.Size(155, 20);
            this.kryptonLabel16.TabIndex = 5;
            this.kryptonLabel16.Values.Text = "dni przed terminem wizyty";
            // 
            // kryptonPanel6
            // 
            this.kryptonPanel6.Controls.Add(this.cbUseNotif);
            this.kryptonPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel6.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel6.Name = "kryptonPanel6";
            this.kryptonPanel6.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel6.Size = new System.Drawing.Size(741, 32);
            this.kryptonPanel6.TabIndex = 7;
            // 
            // cbUseNotif
            // 
            this.cbUseNotif.Location = new System.Drawing.Point(9, 5);
            this.cbUseNotif.Name = "cbUseNotif";
            this.cbUseNotif.Size = new System.Drawing.Size(93, 20);
            this.cbUseNotif.TabIndex = 0;
            this.cbUseNotif.Values.Text = "włącz usługę";
            this.cbUseNotif.CheckedChanged += new System.EventHandler(this.cbUseNotif_CheckedChanged);
            // 
            // pgSms
            // 
            this.pgSms.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgSms.AutoScroll = true;
            this.pgSms.Controls.Add(this.kryptonPanel10);
            this.pgSms.Flags = 65534;
            this.pgSms.ImageSmall = ((System.Drawing.Image)(resources.GetObject("pgSms.ImageSmall")));
            this.pgSms.LastVisibleSet = true;
            this.pgSms.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgSms.Name = "pgSms";
            this.pgSms.Size = new System.Drawing.Size(741, 416);
            this.pgSms.Text = "Powiadomienia sms";
            this.pgSms.ToolTipTitle = "Page ToolTip";
            this.pgSms.UniqueName = "537364F1899A4F713582570BA73CB485";
            this.pgSms.Visible = false;
            // 
            // kryptonPanel10
            // 
            this.kryptonPanel10.Controls.Add(this.kryptonPanel7);
            this.kryptonPanel10.Controls.Add(this.kryptonPanel9);
            this.kryptonPanel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel10.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel10.Name = "kryptonPanel10";
            this.kryptonPanel10.Size = new System.Drawing.Size(741, 350);
            this.kryptonPanel10.TabIndex = 18;
            // 
            // kryptonPanel7
            // 
            this.kryptonPanel7.Controls.Add(this.kryptonLabel11);
            this.kryptonPanel7.Controls.Add(this.tbSmsContactPhone);
            this.kryptonPanel7.Controls.Add(this.defaultArrowPicture1);
            this.kryptonPanel7.Controls.Add(this.kryptonLabel14);
            this.kryptonPanel7.Controls.Add(this.kryptonLabel7);
            this.kryptonPanel7.Controls.Add(this.kryptonBorderEdge7);
            this.kryptonPanel7.Controls.Add(this.dtDaysSms);
            this.kryptonPanel7.Controls.Add(this.cbAutoSms);
            this.kryptonPanel7.Controls.Add(this.kryptonWrapLabel2);
            this.kryptonPanel7.Controls.Add(this.kryptonLabel8);
            this.kryptonPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel7.Location = new System.Drawing.Point(0, 32);
            this.kryptonPanel7.Name = "kryptonPanel7";
            this.kryptonPanel7.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel7.Size = new System.Drawing.Size(741, 318);
            this.kryptonPanel7.TabIndex = 8;
            // 
            // kryptonLabel11
            // 
            this.kryptonLabel11.Location = new System.Drawing.Point(27, 78);
            this.kryptonLabel11.Name = "kryptonLabel11";
            this.kryptonLabel11.Size = new System.Drawing.Size(181, 20);
            this.kryptonLabel11.TabIndex = 40;
            this.kryptonLabel11.Values.Text = "Numer telefonu kontaktowego:";
            // 
            // tbSmsContactPhone
            // 
            this.tbSmsContactPhone.AlwaysActive = false;
            this.tbSmsContactPhone.ControlCode = null;
            this.tbSmsContactPhone.IsRequired = false;
            this.tbSmsContactPhone.Location = new System.Drawing.Point(237, 77);
            this.tbSmsContactPhone.MaxLength = 12;
            this.tbSmsContactPhone.Name = "tbSmsContactPhone";
            this.tbSmsContactPhone.Size = new System.Drawing.Size(100, 22);
            this.tbSmsContactPhone.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbSmsContactPhone.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbSmsContactPhone.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbSmsContactPhone.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbSmsContactPhone.StateCommon.Border.Rounding = 2;
            this.tbSmsContactPhone.StateCommon.Border.Width = 1;
            this.tbSmsContactPhone.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbSmsContactPhone.TabIndex = 39;
            this.tbSmsContactPhone.ToolTip = "";
            this.tbSmsContactPhone.TextChanged += new System.EventHandler(this.tbSmsContactPhone_TextChanged);
            // 
            // defaultArrowPicture1
            // 
            this.defaultArrowPicture1.BackColor = System.Drawing.Color.Transparent;
            this.defaultArrowPicture1.Image = ((System.Drawing.Image)(resources.GetObject("defaultArrowPicture1.Image")));
            this.defaultArrowPicture1.Location = new System.Drawing.Point(19, 142);
            this.defaultArrowPicture1.Name = "defaultArrowPicture1";
            this.defaultArrowPicture1.Size = new System.Drawing.Size(7, 7);
            this.defaultArrowPicture1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.defaultArrowPicture1.TabIndex = 38;
            this.defaultArrowPicture1.TabStop = false;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(6, 110);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(109, 20);
            this.kryptonLabel14.TabIndex = 35;
            this.kryptonLabel14.Values.Text = "Treść wiadomości:";
            // 
            // kryptonLabel7
            // 
            this.kryptonLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel7.Location = new System.Drawing.Point(8, 41);
            this.kryptonLabel7.Name = "kryptonLabel7";
            this.kryptonLabel7.Size = new System.Drawing.Size(151, 22);
            this.kryptonLabel7.TabIndex = 33;
            this.kryptonLabel7.Values.Text = "Zawartośc powiadomienia";
            // 
            // kryptonBorderEdge7
            // 
            this.kryptonBorderEdge7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge7.AutoSize = false;
            this.kryptonBorderEdge7.Location = new System.Drawing.Point(172, 53);
            this.kryptonBorderEdge7.Name = "kryptonBorderEdge7";
            this.kryptonBorderEdge7.Size = new System.Drawing.Size(550, 1);
            this.kryptonBorderEdge7.Text = "kryptonBorderEdge7";
            // 
            // dtDaysSms
            // 
            this.dtDaysSms.Location = new System.Drawing.Point(239, 6);
            this.dtDaysSms.Name = "dtDaysSms";
            this.dtDaysSms.Size = new System.Drawing.Size(49, 22);
            this.dtDaysSms.TabIndex = 3;
            this.dtDaysSms.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // cbAutoSms
            // 
            this.cbAutoSms.Location = new System.Drawing.Point(10, 6);
            this.cbAutoSms.Name = "cbAutoSms";
            this.cbAutoSms.Size = new System.Drawing.Size(232, 20);
            this.cbAutoSms.TabIndex = 16;
            this.cbAutoSms.Values.Text = "wysyłaj powiadomienia automatycznie";
            this.cbAutoSms.CheckedChanged += new System.EventHandler(this.cbAutoSms_CheckedChanged);
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(27, 139);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(573, 30);
            this.kryptonWrapLabel2.Text = "Przypomnienie o wizycie <<TERMIN_DATA>> r. o godz. <<TERMIN_GODZINA>>. \r\nOdeslij s" +
    "msa o tresci TAK lub NIE aby potwierdzic lub odwolac wizyte albo zadzwon " +
    "pod nr <<TELEFON>>. ";
            // 
            // kryptonLabel8
            // 
            this.kryptonLabel8.Location = new System.Drawing.Point(294, 6);
            this.kryptonLabel8.Name = "kryptonLabel8";
            this.kryptonLabel8.Size = new System.Drawing.Size(155, 20);
            this.kryptonLabel8.TabIndex = 5;
            this.kryptonLabel8.Values.Text = "dni przed terminem wizyty";
            // 
            // kryptonPanel9
            // 
            this.kryptonPanel9.Controls.Add(this.cbUseSmsNotif);
            this.kryptonPanel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel9.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel9.Name = "kryptonPanel9";
            this.kryptonPanel9.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel9.Size = new System.Drawing.Size(741, 32);
            this.kryptonPanel9.TabIndex = 9;
            // 
            // cbUseSmsNotif
            // 
            this.cbUseSmsNotif.Location = new System.Drawing.Point(9, 5);
            this.cbUseSmsNotif.Name = "cbUseSmsNotif";
            this.cbUseSmsNotif.Size = new System.Drawing.Size(93, 20);
            this.cbUseSmsNotif.TabIndex = 0;
            this.cbUseSmsNotif.Values.Text = "włącz usługę";
            this.cbUseSmsNotif.CheckedChanged += new System.EventHandler(this.cbUseSmsNotif_CheckedChanged);
            // 
            // pgBooking
            // 
            this.pgBooking.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgBooking.Controls.Add(this.kryptonPanel3);
            this.pgBooking.Flags = 65534;
            this.pgBooking.ImageSmall = ((System.Drawing.Image)(resources.GetObject("pgBooking.ImageSmall")));
            this.pgBooking.LastVisibleSet = true;
            this.pgBooking.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgBooking.Name = "pgBooking";
            this.pgBooking.Size = new System.Drawing.Size(741, 416);
            this.pgBooking.Text = "Terminarz online";
            this.pgBooking.ToolTipTitle = "Page ToolTip";
            this.pgBooking.UniqueName = "869E365D19804B32DF8985396631F003";
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.cbOnlineBookingEnabled);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel3.Size = new System.Drawing.Size(741, 32);
            this.kryptonPanel3.TabIndex = 10;
            // 
            // cbOnlineBookingEnabled
            // 
            this.cbOnlineBookingEnabled.Location = new System.Drawing.Point(9, 5);
            this.cbOnlineBookingEnabled.Name = "cbOnlineBookingEnabled";
            this.cbOnlineBookingEnabled.Size = new System.Drawing.Size(93, 20);
            this.cbOnlineBookingEnabled.TabIndex = 0;
            this.cbOnlineBookingEnabled.Values.Text = "włącz usługę";
            // 
            // pgPatientNotification
            // 
            this.pgPatientNotification.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.pgPatientNotification.Controls.Add(this.pnUsers);
            this.pgPatientNotification.Controls.Add(this.kryptonPanel8);
            this.pgPatientNotification.Flags = 65534;
            this.pgPatientNotification.ImageSmall = ((System.Drawing.Image)(resources.GetObject("pgPatientNotification.ImageSmall")));
            this.pgPatientNotification.LastVisibleSet = true;
            this.pgPatientNotification.MinimumSize = new System.Drawing.Size(50, 50);
            this.pgPatientNotification.Name = "pgPatientNotification";
            this.pgPatientNotification.Size = new System.Drawing.Size(741, 416);
            this.pgPatientNotification.Text = "Wiadomości dla pacjenta";
            this.pgPatientNotification.ToolTipTitle = "Page ToolTip";
            this.pgPatientNotification.UniqueName = "17951B25E5744CD78793064C043287F1";
            // 
            // kryptonLinkLabel5
            // 
            this.kryptonLinkLabel5.Location = new System.Drawing.Point(490, 64);
            this.kryptonLinkLabel5.Name = "kryptonLinkLabel5";
            this.kryptonLinkLabel5.Size = new System.Drawing.Size(43, 20);
            this.kryptonLinkLabel5.TabIndex = 40;
            this.kryptonLinkLabel5.Values.Text = "zmień";
            this.kryptonLinkLabel5.LinkClicked += new System.EventHandler(this.kryptonLinkLabel5_LinkClicked);
            // 
            // kryptonLinkLabel7
            // 
            this.kryptonLinkLabel7.Location = new System.Drawing.Point(490, 41);
            this.kryptonLinkLabel7.Name = "kryptonLinkLabel7";
            this.kryptonLinkLabel7.Size = new System.Drawing.Size(43, 20);
            this.kryptonLinkLabel7.TabIndex = 39;
            this.kryptonLinkLabel7.Values.Text = "zmień";
            this.kryptonLinkLabel7.LinkClicked += new System.EventHandler(this.kryptonLinkLabel7_LinkClicked);
            // 
            // lbPatientReply
            // 
            this.lbPatientReply.Location = new System.Drawing.Point(215, 64);
            this.lbPatientReply.Name = "lbPatientReply";
            this.lbPatientReply.Size = new System.Drawing.Size(162, 20);
            this.lbPatientReply.TabIndex = 38;
            this.lbPatientReply.Values.Text = "powiadomienia@poczta.example";
            // 
            // lbPatientSendFrom
            // 
            this.lbPatientSendFrom.Location = new System.Drawing.Point(215, 41);
            this.lbPatientSendFrom.Name = "lbPatientSendFrom";
            this.lbPatientSendFrom.Size = new System.Drawing.Size(126, 20);
            this.lbPatientSendFrom.TabIndex = 37;
            this.lbPatientSendFrom.Values.Text = "administrator@medportal.example";
            // 
            // kryptonLabel26
            // 
            this.kryptonLabel26.Location = new System.Drawing.Point(11, 65);
            this.kryptonLabel26.Name = "kryptonLabel26";
            this.kryptonLabel26.Size = new System.Drawing.Size(171, 20);
            this.kryptonLabel26.TabIndex = 36;
            this.kryptonLabel26.Values.Text = "adresat wiadomości zwrotnej:";
            // 
            // kryptonLabel27
            // 
            this.kryptonLabel27.Location = new System.Drawing.Point(11, 41);
            this.kryptonLabel27.Name = "kryptonLabel27";
            this.kryptonLabel27.Size = new System.Drawing.Size(129, 20);
            this.kryptonLabel27.TabIndex = 35;
            this.kryptonLabel27.Values.Text = "nadawca wiadomości:";
            // 
            // kryptonLabel17
            // 
            this.kryptonLabel17.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel17.Location = new System.Drawing.Point(9, 8);
            this.kryptonLabel17.Name = "kryptonLabel17";
            this.kryptonLabel17.Size = new System.Drawing.Size(129, 22);
            this.kryptonLabel17.TabIndex = 33;
            this.kryptonLabel17.Values.Text = "Powiadomienia e-mail";
            // 
            // kryptonBorderEdge8
            // 
            this.kryptonBorderEdge8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge8.AutoSize = false;
            this.kryptonBorderEdge8.Location = new System.Drawing.Point(172, 20);
            this.kryptonBorderEdge8.Name = "kryptonBorderEdge8";
            this.kryptonBorderEdge8.Size = new System.Drawing.Size(550, 1);
            this.kryptonBorderEdge8.Text = "kryptonBorderEdge8";
            // 
            // kryptonPanel8
            // 
            this.kryptonPanel8.Controls.Add(this.cbAllowPatientNotifications);
            this.kryptonPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel8.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel8.Name = "kryptonPanel8";
            this.kryptonPanel8.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonPanel8.Size = new System.Drawing.Size(741, 32);
            this.kryptonPanel8.TabIndex = 11;
            // 
            // cbAllowPatientNotifications
            // 
            this.cbAllowPatientNotifications.Location = new System.Drawing.Point(9, 5);
            this.cbAllowPatientNotifications.Name = "cbAllowPatientNotifications";
            this.cbAllowPatientNotifications.Size = new System.Drawing.Size(93, 20);
            this.cbAllowPatientNotifications.TabIndex = 0;
            this.cbAllowPatientNotifications.Values.Text = "włącz usługę";
            this.cbAllowPatientNotifications.CheckedChanged += new System.EventHandler(this.cbAllowPatientNotifications_CheckedChanged);
            // 
            // kryptonPanel4
            // 
            this.kryptonPanel4.Controls.Add(this.lbName);
            this.kryptonPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel4.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel4.Name = "kryptonPanel4";
            this.kryptonPanel4.Size = new System.Drawing.Size(743, 27);
            this.kryptonPanel4.TabIndex = 1;
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(2, 4);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(135, 20);
            this.lbName.TabIndex = 8;
            this.lbName.Values.Text = "Aktywacja usług online";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.lbEmptyInfo);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(654, 394);
            this.kryptonPage2.Text = "kryptonPage2";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "79909D2B331F4D06B3876A98D29E7C56";
            // 
            // lbEmptyInfo
            // 
            this.lbEmptyInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbEmptyInfo.Location = new System.Drawing.Point(0, 0);
            this.lbEmptyInfo.Name = "lbEmptyInfo";
            this.lbEmptyInfo.Size = new System.Drawing.Size(654, 394);
            this.lbEmptyInfo.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lbEmptyInfo.StateCommon.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lbEmptyInfo.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lbEmptyInfo.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.lbEmptyInfo.TabIndex = 9;
            this.lbEmptyInfo.Values.Text = "Usssssssdsdsdsd";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // llHelp
            // 
            this.llHelp.Location = new System.Drawing.Point(691, 34);
            this.llHelp.Name = "llHelp";
            this.llHelp.Size = new System.Drawing.Size(111, 20);
            this.llHelp.TabIndex = 7;
            this.llHelp.Values.Text = "dowiedz się więcej";
            this.llHelp.Visible = false;
            this.llHelp.LinkClicked += new System.EventHandler(this.llHelp_LinkClicked);
            // 
            // pnUsers
            // 
            this.pnUsers.Controls.Add(this.kryptonLabel17);
            this.pnUsers.Controls.Add(this.kryptonLinkLabel5);
            this.pnUsers.Controls.Add(this.kryptonBorderEdge8);
            this.pnUsers.Controls.Add(this.kryptonLinkLabel7);
            this.pnUsers.Controls.Add(this.kryptonLabel27);
            this.pnUsers.Controls.Add(this.lbPatientReply);
            this.pnUsers.Controls.Add(this.kryptonLabel26);
            this.pnUsers.Controls.Add(this.lbPatientSendFrom);
            this.pnUsers.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnUsers.Location = new System.Drawing.Point(0, 32);
            this.pnUsers.Name = "pnUsers";
            this.pnUsers.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.pnUsers.Size = new System.Drawing.Size(741, 386);
            this.pnUsers.TabIndex = 42;
            // 
            // OnlineMainConfiguration
            // 
            this.AdditionalInformations = "Wybierz element struktury organizacyjnej i skonfiguruj powiadomienia dla pacjentó" +
    "w oraz terminarz online";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 571);
            this.Controls.Add(this.kryptonPanel2);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "OnlineMainConfiguration";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TextExtra = "";
            this.Title = "Konfiguracja usług online";
            this.Controls.SetChildIndex(this.kryptonPanel2, 0);
            this.Controls.SetChildIndex(this.kryptonSplitContainer1, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel1)).EndInit();
            this.kryptonSplitContainer3.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3.Panel2)).EndInit();
            this.kryptonSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).EndInit();
            this.kryptonSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nvMain)).EndInit();
            this.nvMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgInstitute)).EndInit();
            this.pgInstitute.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSynch)).EndInit();
            this.pnlSynch.ResumeLayout(false);
            this.pnlSynch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInstStatus)).EndInit();
            this.pnlInstStatus.ResumeLayout(false);
            this.pnlInstStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActivateInst)).EndInit();
            this.pnlActivateInst.ResumeLayout(false);
            this.pnlActivateInst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgAdvanced)).EndInit();
            this.pgAdvanced.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAdmins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgMail)).EndInit();
            this.pgMail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel11)).EndInit();
            this.kryptonPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnUse)).EndInit();
            this.pnUse.ResumeLayout(false);
            this.pnUse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel5)).EndInit();
            this.kryptonPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel6)).EndInit();
            this.kryptonPanel6.ResumeLayout(false);
            this.kryptonPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgSms)).EndInit();
            this.pgSms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel10)).EndInit();
            this.kryptonPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel7)).EndInit();
            this.kryptonPanel7.ResumeLayout(false);
            this.kryptonPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultArrowPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel9)).EndInit();
            this.kryptonPanel9.ResumeLayout(false);
            this.kryptonPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgBooking)).EndInit();
            this.pgBooking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgPatientNotification)).EndInit();
            this.pgPatientNotification.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel8)).EndInit();
            this.kryptonPanel8.ResumeLayout(false);
            this.kryptonPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel4)).EndInit();
            this.kryptonPanel4.ResumeLayout(false);
            this.kryptonPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.kryptonPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnUsers)).EndInit();
            this.pnUsers.ResumeLayout(false);
            this.pnUsers.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer3;
        private System.Windows.Forms.TreeView treeView1;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator nvMain;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgInstitute;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgMail;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgSms;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgBooking;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgAdvanced;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlActivateInst;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel21;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel19;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlInstStatus;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llRefresh;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llRepair;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel23;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnlSynch;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel llLastSynch;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel24;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llSynchronize;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel11;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnUse;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbWaitingForAuthorization;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_seeWholeDefault;
        private renneMex.Controls.Controls.DefaultTextBox tbTitlwe;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel22;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel18;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel15;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown dtDays;
        private renneMex.Controls.Controls.DefaultCheckBox defaultCheckBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel5;
        private System.Windows.Forms.TreeView patternsView;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox rtbOwnText;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton kryptonRadioButton2;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbDefault;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel16;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel6;
        private renneMex.Controls.Controls.DefaultCheckBox cbUseNotif;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel10;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel7;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown dtDaysSms;
        private renneMex.Controls.Controls.DefaultCheckBox cbAutoSms;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel8;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel9;
        private renneMex.Controls.Controls.DefaultCheckBox cbUseSmsNotif;
        private System.Windows.Forms.ImageList imageList1;
        private ComponentFactory.Krypton.Navigator.KryptonNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbEmptyInfo;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbAvailableSms;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge5;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel13;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel12;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private renneMex.Controls.Controls.DefaultCheckBox cbOnlineBookingEnabled;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbName;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel11;
        private renneMex.Controls.Controls.DefaultTextBox tbSmsContactPhone;
        private renneMex.Controls.Controls.DefaultArrowPicture defaultArrowPicture1;
        private ComponentFactory.Krypton.Navigator.KryptonPage pgPatientNotification;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel5;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel7;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPatientReply;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPatientSendFrom;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel26;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel27;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel17;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge8;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel8;
        private renneMex.Controls.Controls.DefaultCheckBox cbAllowPatientNotifications;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llHelp;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge9;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel20;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llAddAdministrator;
        private renneMex.Controls.Controls.DefaultDataGridView dgAdmins;
        private System.Windows.Forms.DataGridViewImageColumn clDeleteAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn clAdminMail;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel llFullSynchronization;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge10;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel25;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel pnUsers;
    }
}
