namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class SearchControl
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
            this.components = new System.ComponentModel.Container();
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            GabinetDAO.UIObjects.ControlSettings controlSettings2 = new GabinetDAO.UIObjects.ControlSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            GabinetDAO.UIObjects.ControlSettings controlSettings3 = new GabinetDAO.UIObjects.ControlSettings();
            this.searchAdvancedControl1 = new SearchAdvancedControl();
            this.fastSearchControl1 = new SearchSimpleControl();
            this.advancedGroup = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.simpleGroup = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbNoPatients = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.pbSmsLengthWarning = new System.Windows.Forms.PictureBox();
            this.lbSmsLength = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbPatientsCount = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dgSendPatients = new renneMex.Controls.Controls.DefaultDataGridView();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clMail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clAllowSms = new System.Windows.Forms.DataGridViewImageColumn();
            this.clAllowMail = new System.Windows.Forms.DataGridViewImageColumn();
            this.clSend = new ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lbTopicLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btSend = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dtTime = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.dtDate = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.rtbContent = new ComponentFactory.Krypton.Toolkit.KryptonRichTextBox();
            this.tbTopic = new renneMex.Controls.Controls.DefaultTextBox();
            this.rbMail = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbSms = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.lbMessageLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.searchDatagridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.surnameDecrypt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDecrypt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pesel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileidColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cwuColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.declarationsColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.advancedGroup)).BeginInit();
            this.advancedGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simpleGroup)).BeginInit();
            this.simpleGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSmsLengthWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSendPatients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchDatagridView)).BeginInit();
            this.SuspendLayout();
            // 
            // searchAdvancedControl1
            // 
            this.searchAdvancedControl1.AutoScroll = true;
            this.searchAdvancedControl1.AutoSize = true;
            this.searchAdvancedControl1.BackColor = System.Drawing.Color.White;
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.searchAdvancedControl1.ControlSettingsObject = controlSettings1;
            this.searchAdvancedControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchAdvancedControl1.Location = new System.Drawing.Point(0, 0);
            this.searchAdvancedControl1.Margin = new System.Windows.Forms.Padding(0);
            this.searchAdvancedControl1.Name = "searchAdvancedControl1";
            this.searchAdvancedControl1.Size = new System.Drawing.Size(858, 44);
            this.searchAdvancedControl1.TabIndex = 1;
            this.searchAdvancedControl1.SearchControlChanged += new GabinetModule.Events.Delegates.Delegates.SearchControlChangedHandler(this.searchControl_SearchControlChanged);
            // 
            // fastSearchControl1
            // 
            this.fastSearchControl1.BackColor = System.Drawing.Color.White;
            controlSettings2.AccessAction1Description = null;
            controlSettings2.AccessAction1Rights = null;
            controlSettings2.AccessAction2Description = null;
            controlSettings2.AccessAction2Rights = null;
            controlSettings2.AccessAction3Description = null;
            controlSettings2.AccessAction3Rights = null;
            controlSettings2.VisibleRights = null;
            this.fastSearchControl1.ControlSettingsObject = controlSettings2;
            this.fastSearchControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fastSearchControl1.Location = new System.Drawing.Point(0, 0);
            this.fastSearchControl1.Margin = new System.Windows.Forms.Padding(0);
            this.fastSearchControl1.Name = "fastSearchControl1";
            this.fastSearchControl1.Size = new System.Drawing.Size(858, 45);
            this.fastSearchControl1.TabIndex = 0;
            this.fastSearchControl1.SearchControlChanged += new GabinetModule.Events.Delegates.Delegates.SearchControlChangedHandler(this.searchControl_SearchControlChanged);
            // 
            // advancedGroup
            // 
            this.advancedGroup.Controls.Add(this.kryptonBorderEdge2);
            this.advancedGroup.Controls.Add(this.searchAdvancedControl1);
            this.advancedGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.advancedGroup.Location = new System.Drawing.Point(0, 45);
            this.advancedGroup.Margin = new System.Windows.Forms.Padding(0);
            this.advancedGroup.Name = "advancedGroup";
            this.advancedGroup.Size = new System.Drawing.Size(858, 44);
            this.advancedGroup.TabIndex = 3;
            this.advancedGroup.Visible = false;
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(0, 43);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(858, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // simpleGroup
            // 
            this.simpleGroup.Controls.Add(this.kryptonBorderEdge1);
            this.simpleGroup.Controls.Add(this.fastSearchControl1);
            this.simpleGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleGroup.Location = new System.Drawing.Point(0, 0);
            this.simpleGroup.Name = "simpleGroup";
            this.simpleGroup.Size = new System.Drawing.Size(858, 45);
            this.simpleGroup.TabIndex = 2;
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 44);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(858, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.lbNoPatients);
            this.kryptonPanel1.Controls.Add(this.pbSmsLengthWarning);
            this.kryptonPanel1.Controls.Add(this.lbSmsLength);
            this.kryptonPanel1.Controls.Add(this.lbPatientsCount);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.dgSendPatients);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel3);
            this.kryptonPanel1.Controls.Add(this.lbTopicLabel);
            this.kryptonPanel1.Controls.Add(this.btSend);
            this.kryptonPanel1.Controls.Add(this.dtTime);
            this.kryptonPanel1.Controls.Add(this.dtDate);
            this.kryptonPanel1.Controls.Add(this.rtbContent);
            this.kryptonPanel1.Controls.Add(this.tbTopic);
            this.kryptonPanel1.Controls.Add(this.rbMail);
            this.kryptonPanel1.Controls.Add(this.rbSms);
            this.kryptonPanel1.Controls.Add(this.kryptonHeader1);
            this.kryptonPanel1.Controls.Add(this.lbMessageLabel);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 361);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(858, 329);
            this.kryptonPanel1.TabIndex = 4;
            // 
            // lbNoPatients
            // 
            this.lbNoPatients.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbNoPatients.ForeColor = System.Drawing.Color.FromArgb(76, 76, 76);
            this.lbNoPatients.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lbNoPatients.Location = new System.Drawing.Point(16, 294);
            this.lbNoPatients.MaximumSize = new System.Drawing.Size(300, 0);
            this.lbNoPatients.Name = "lbNoPatients";
            this.lbNoPatients.Size = new System.Drawing.Size(278, 30);
            this.lbNoPatients.Text = "Nie znaleziono pacjentów wyrażających zgodę na otrzywymanie wiadomości.";
            this.lbNoPatients.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pbSmsLengthWarning
            // 
            this.pbSmsLengthWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbSmsLengthWarning.Image = ((System.Drawing.Image)(resources.GetObject("pbSmsLengthWarning.Image")));
            this.pbSmsLengthWarning.Location = new System.Drawing.Point(778, 237);
            this.pbSmsLengthWarning.Name = "pbSmsLengthWarning";
            this.pbSmsLengthWarning.Size = new System.Drawing.Size(16, 16);
            this.pbSmsLengthWarning.TabIndex = 55;
            this.pbSmsLengthWarning.TabStop = false;
            this.toolTip1.SetToolTip(this.pbSmsLengthWarning, "Powiadomienie sms dopuszcza wpisanie maksymalnie 160 polskich znaków.");
            this.pbSmsLengthWarning.Visible = false;
            // 
            // lbSmsLength
            // 
            this.lbSmsLength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbSmsLength.Location = new System.Drawing.Point(803, 235);
            this.lbSmsLength.Name = "lbSmsLength";
            this.lbSmsLength.Size = new System.Drawing.Size(42, 20);
            this.lbSmsLength.TabIndex = 56;
            this.lbSmsLength.Values.Text = "0/160";
            this.lbSmsLength.Visible = false;
            // 
            // lbPatientsCount
            // 
            this.lbPatientsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbPatientsCount.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.lbPatientsCount.Location = new System.Drawing.Point(518, 305);
            this.lbPatientsCount.Name = "lbPatientsCount";
            this.lbPatientsCount.Size = new System.Drawing.Size(15, 22);
            this.lbPatientsCount.TabIndex = 54;
            this.lbPatientsCount.Values.Text = "0";
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel1.Location = new System.Drawing.Point(393, 306);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(120, 20);
            this.kryptonLabel1.TabIndex = 53;
            this.kryptonLabel1.Values.Text = "wybrano pacjentów:";
            // 
            // dgSendPatients
            // 
            this.dgSendPatients.AllowUserToAddRows = false;
            this.dgSendPatients.AllowUserToDeleteRows = false;
            this.dgSendPatients.AllowUserToOrderColumns = true;
            this.dgSendPatients.AllowUserToResizeColumns = false;
            this.dgSendPatients.AllowUserToResizeRows = false;
            this.dgSendPatients.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgSendPatients.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgSendPatients.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clName,
            this.clMail,
            this.clPhone,
            this.clAllowSms,
            this.clAllowMail,
            this.clSend});
            this.dgSendPatients.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgSendPatients.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.dgSendPatients.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dgSendPatients.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgSendPatients.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dgSendPatients.Location = new System.Drawing.Point(16, 37);
            this.dgSendPatients.MultiSelect = false;
            this.dgSendPatients.Name = "dgSendPatients";
            this.dgSendPatients.ReadOnly = true;
            this.dgSendPatients.RowHeadersVisible = false;
            this.dgSendPatients.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSendPatients.Size = new System.Drawing.Size(517, 263);
            this.dgSendPatients.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.dgSendPatients.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dgSendPatients.TabIndex = 52;
            this.dgSendPatients.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSendPatients_CellClick);
            this.dgSendPatients.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgSendPatients_RowsAdded);
            // 
            // clName
            // 
            this.clName.DataPropertyName = "FirstLastName";
            this.clName.HeaderText = "Pacjent";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clMail
            // 
            this.clMail.DataPropertyName = "Mail";
            this.clMail.HeaderText = "E-mail";
            this.clMail.Name = "clMail";
            this.clMail.ReadOnly = true;
            // 
            // clPhone
            // 
            this.clPhone.DataPropertyName = "Phone";
            this.clPhone.HeaderText = "Telefon";
            this.clPhone.Name = "clPhone";
            this.clPhone.ReadOnly = true;
            // 
            // clAllowSms
            // 
            this.clAllowSms.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clAllowSms.FillWeight = 20F;
            this.clAllowSms.HeaderText = "";
            this.clAllowSms.Name = "clAllowSms";
            this.clAllowSms.ReadOnly = true;
            this.clAllowSms.Width = 20;
            // 
            // clAllowMail
            // 
            this.clAllowMail.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.clAllowMail.FillWeight = 20F;
            this.clAllowMail.HeaderText = "";
            this.clAllowMail.Name = "clAllowMail";
            this.clAllowMail.ReadOnly = true;
            this.clAllowMail.Width = 20;
            // 
            // clSend
            // 
            this.clSend.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = false;
            this.clSend.DefaultCellStyle = dataGridViewCellStyle1;
            this.clSend.FalseValue = null;
            this.clSend.FillWeight = 20F;
            this.clSend.HeaderText = "";
            this.clSend.IndeterminateValue = null;
            this.clSend.Name = "clSend";
            this.clSend.ReadOnly = true;
            this.clSend.TrueValue = null;
            this.clSend.Width = 20;
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonLabel3.Location = new System.Drawing.Point(539, 241);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(88, 20);
            this.kryptonLabel3.TabIndex = 51;
            this.kryptonLabel3.Values.Text = "Data wysłania:";
            // 
            // lbTopicLabel
            // 
            this.lbTopicLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTopicLabel.Location = new System.Drawing.Point(539, 67);
            this.lbTopicLabel.Name = "lbTopicLabel";
            this.lbTopicLabel.Size = new System.Drawing.Size(115, 20);
            this.lbTopicLabel.TabIndex = 49;
            this.lbTopicLabel.Values.Text = "Temat wiadomości:";
            // 
            // btSend
            // 
            this.btSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSend.Location = new System.Drawing.Point(673, 288);
            this.btSend.Name = "btSend";
            this.btSend.Size = new System.Drawing.Size(172, 25);
            this.btSend.StateCommon.Content.Image.ImageH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.btSend.TabIndex = 48;
            this.btSend.Values.Image = ((System.Drawing.Image)(resources.GetObject("btSend.Values.Image")));
            this.btSend.Values.Text = "wyślij powiadomienia";
            this.btSend.Click += new System.EventHandler(this.btSend_Click);
            // 
            // dtTime
            // 
            this.dtTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtTime.DropDownWidth = 108;
            this.dtTime.Items.AddRange(new object[] {
            "08:00",
            "08:30",
            "09:00",
            "09:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30",
            "12:00",
            "12:30",
            "13:00",
            "13:30",
            "14:00",
            "14:30",
            "15:00",
            "15:30",
            "16:00",
            "16:30",
            "17:00",
            "17:30",
            "18:00",
            "18:30",
            "19:00",
            "19:30",
            "20:00",
            "20:30",
            "21:00"});
            this.dtTime.Location = new System.Drawing.Point(737, 261);
            this.dtTime.Name = "dtTime";
            this.dtTime.Size = new System.Drawing.Size(108, 21);
            this.dtTime.TabIndex = 47;
            // 
            // dtDate
            // 
            this.dtDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtDate.Location = new System.Drawing.Point(543, 261);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(188, 21);
            this.dtDate.TabIndex = 46;
            // 
            // rtbContent
            // 
            this.rtbContent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbContent.Location = new System.Drawing.Point(543, 131);
            this.rtbContent.Name = "rtbContent";
            this.rtbContent.Size = new System.Drawing.Size(302, 101);
            this.rtbContent.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(255, 128, 0);
            this.rtbContent.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.rtbContent.StateCommon.Border.Rounding = 2;
            this.rtbContent.TabIndex = 7;
            this.rtbContent.Text = "";
            this.rtbContent.TextChanged += new System.EventHandler(this.rtbContent_TextChanged);
            this.rtbContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbContent_KeyDown);
            this.rtbContent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtbContent_KeyPress);
            // 
            // tbTopic
            // 
            this.tbTopic.AlwaysActive = false;
            this.tbTopic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTopic.ControlCode = null;
            this.tbTopic.IsRequired = false;
            this.tbTopic.Location = new System.Drawing.Point(543, 87);
            this.tbTopic.Name = "tbTopic";
            this.tbTopic.Size = new System.Drawing.Size(302, 22);
            this.tbTopic.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbTopic.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbTopic.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbTopic.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.tbTopic.StateCommon.Border.Rounding = 2;
            this.tbTopic.StateCommon.Border.Width = 1;
            this.tbTopic.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbTopic.TabIndex = 6;
            this.tbTopic.ToolTip = "";
            // 
            // rbMail
            // 
            this.rbMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbMail.Checked = true;
            this.rbMail.Location = new System.Drawing.Point(543, 37);
            this.rbMail.Name = "rbMail";
            this.rbMail.Size = new System.Drawing.Size(144, 20);
            this.rbMail.TabIndex = 5;
            this.rbMail.Values.Text = "powiadomienie e-mail";
            this.rbMail.CheckedChanged += new System.EventHandler(this.rbMail_CheckedChanged);
            // 
            // rbSms
            // 
            this.rbSms.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbSms.Location = new System.Drawing.Point(693, 37);
            this.rbSms.Name = "rbSms";
            this.rbSms.Size = new System.Drawing.Size(131, 20);
            this.rbSms.TabIndex = 4;
            this.rbSms.Values.Text = "powiadomienie sms";
            this.rbSms.Visible = false;
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.AccessibleDescription = "";
            this.kryptonHeader1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Form;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(858, 26);
            this.kryptonHeader1.StateCommon.Back.Color1 = System.Drawing.Color.FromArgb(100, 255, 215, 0);
            this.kryptonHeader1.StateCommon.Content.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonHeader1.StateCommon.Content.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonHeader1.StateCommon.Content.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonHeader1.StateCommon.Content.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.kryptonHeader1.TabIndex = 0;
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Korespondencja z pacjentami";
            this.kryptonHeader1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader1.Values.Image")));
            this.kryptonHeader1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.kryptonHeader1_MouseDoubleClick);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Image = ((System.Drawing.Image)(resources.GetObject("buttonSpecAny1.Image")));
            this.buttonSpecAny1.UniqueName = "71195A0ED6114AD3449B533D1846D07A";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // lbMessageLabel
            // 
            this.lbMessageLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbMessageLabel.Location = new System.Drawing.Point(539, 114);
            this.lbMessageLabel.Name = "lbMessageLabel";
            this.lbMessageLabel.Size = new System.Drawing.Size(109, 20);
            this.lbMessageLabel.TabIndex = 50;
            this.lbMessageLabel.Values.Text = "Treść wiadomości:";
            // 
            // searchDatagridView
            // 
            this.searchDatagridView.AllowUserToAddRows = false;
            this.searchDatagridView.AllowUserToDeleteRows = false;
            this.searchDatagridView.AllowUserToOrderColumns = true;
            this.searchDatagridView.AllowUserToResizeRows = false;
            this.searchDatagridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.searchDatagridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.surnameDecrypt,
            this.nameDecrypt,
            this.Pesel,
            this.fileidColumn,
            this.cwuColumn,
            this.declarationsColumn});
            this.searchDatagridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchDatagridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.searchDatagridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.searchDatagridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.searchDatagridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.searchDatagridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.searchDatagridView.HideOuterBorders = true;
            this.searchDatagridView.Location = new System.Drawing.Point(0, 89);
            this.searchDatagridView.Margin = new System.Windows.Forms.Padding(0);
            this.searchDatagridView.MultiSelect = false;
            this.searchDatagridView.Name = "searchDatagridView";
            this.searchDatagridView.ReadOnly = true;
            this.searchDatagridView.RowHeadersVisible = false;
            this.searchDatagridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.searchDatagridView.Size = new System.Drawing.Size(858, 272);
            this.searchDatagridView.StandardTab = true;
            this.searchDatagridView.TabIndex = 5;
            this.searchDatagridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.searchDatagridView_CellClick);
            this.searchDatagridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.searchDatagridView_CellToolTipTextNeeded);
            this.searchDatagridView.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.searchDatagridView_RowPrePaint);
            this.searchDatagridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.searchDatagridView_Scroll);
            this.searchDatagridView.SelectionChanged += new System.EventHandler(this.searchDatagridView_SelectionChanged);
            this.searchDatagridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchDatagridView_KeyDown);
            this.searchDatagridView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.searchDatagridView_MouseDoubleClick);
            // 
            // surnameDecrypt
            // 
            this.surnameDecrypt.DataPropertyName = "Surname";
            this.surnameDecrypt.HeaderText = "Nazwisko";
            this.surnameDecrypt.MinimumWidth = 60;
            this.surnameDecrypt.Name = "surnameDecrypt";
            this.surnameDecrypt.ReadOnly = true;
            // 
            // nameDecrypt
            // 
            this.nameDecrypt.DataPropertyName = "Name";
            this.nameDecrypt.HeaderText = "Imię";
            this.nameDecrypt.MinimumWidth = 50;
            this.nameDecrypt.Name = "nameDecrypt";
            this.nameDecrypt.ReadOnly = true;
            // 
            // Pesel
            // 
            this.Pesel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Pesel.DataPropertyName = "Pesel";
            this.Pesel.HeaderText = "Pesel";
            this.Pesel.MinimumWidth = 100;
            this.Pesel.Name = "Pesel";
            this.Pesel.ReadOnly = true;
            this.Pesel.Width = 160;
            // 
            // fileidColumn
            // 
            this.fileidColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.fileidColumn.DataPropertyName = "FileID";
            this.fileidColumn.FillWeight = 123.3766F;
            this.fileidColumn.HeaderText = "Numer kartoteki";
            this.fileidColumn.Name = "fileidColumn";
            this.fileidColumn.ReadOnly = true;
            this.fileidColumn.Width = 150;
            // 
            // cwuColumn
            // 
            this.cwuColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.cwuColumn.DataPropertyName = "EwusImage";
            this.cwuColumn.HeaderText = "eWUŚ";
            this.cwuColumn.Name = "cwuColumn";
            this.cwuColumn.ReadOnly = true;
            this.cwuColumn.Width = 50;
            // 
            // declarationsColumn
            // 
            this.declarationsColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.declarationsColumn.DataPropertyName = "DeclarationsImage";
            this.declarationsColumn.FillWeight = 53.24675F;
            this.declarationsColumn.HeaderText = "Deklaracje";
            this.declarationsColumn.Name = "declarationsColumn";
            this.declarationsColumn.ReadOnly = true;
            this.declarationsColumn.Width = 82;
            // 
            // SearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.searchDatagridView);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.advancedGroup);
            this.Controls.Add(this.simpleGroup);
            controlSettings3.AccessAction1Description = null;
            controlSettings3.AccessAction1Rights = null;
            controlSettings3.AccessAction2Description = null;
            controlSettings3.AccessAction2Rights = null;
            controlSettings3.AccessAction3Description = null;
            controlSettings3.AccessAction3Rights = null;
            controlSettings3.VisibleRights = null;
            this.ControlSettingsObject = controlSettings3;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(525, 0);
            this.Name = "SearchControl";
            this.Size = new System.Drawing.Size(858, 690);
            this.SizeChanged += new System.EventHandler(this.SearchControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.advancedGroup)).EndInit();
            this.advancedGroup.ResumeLayout(false);
            this.advancedGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simpleGroup)).EndInit();
            this.simpleGroup.ResumeLayout(false);
            this.simpleGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSmsLengthWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSendPatients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchDatagridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SearchAdvancedControl searchAdvancedControl1;
        private SearchSimpleControl fastSearchControl1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel simpleGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel advancedGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonRichTextBox rtbContent;
        private renneMex.Controls.Controls.DefaultTextBox tbTopic;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbMail;
        private ComponentFactory.Krypton.Toolkit.KryptonRadioButton rbSms;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbMessageLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbTopicLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btSend;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox dtTime;
        private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker dtDate;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
        private renneMex.Controls.Controls.DefaultDataGridView searchDatagridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn surnameDecrypt;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDecrypt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pesel;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileidColumn;
        private System.Windows.Forms.DataGridViewImageColumn cwuColumn;
        private System.Windows.Forms.DataGridViewImageColumn declarationsColumn;
        private renneMex.Controls.Controls.DefaultDataGridView dgSendPatients;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clMail;
        private System.Windows.Forms.DataGridViewTextBoxColumn clPhone;
        private System.Windows.Forms.DataGridViewImageColumn clAllowSms;
        private System.Windows.Forms.DataGridViewImageColumn clAllowMail;
        private ComponentFactory.Krypton.Toolkit.KryptonDataGridViewCheckBoxColumn clSend;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbPatientsCount;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lbSmsLength;
        private System.Windows.Forms.PictureBox pbSmsLengthWarning;
        private System.Windows.Forms.ToolTip toolTip1;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel lbNoPatients;
    }
}
