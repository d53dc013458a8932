namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientPreview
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientPreview));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.shortNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.declsPictureBox = new System.Windows.Forms.PictureBox();
            this.telValueLbl = new renneMex.Controls.Controls.DefaultLabel();
            this.addressValueLbl = new renneMex.Controls.Controls.DefaultLabel();
            this.dateValueLbl = new renneMex.Controls.Controls.DefaultLabel();
            this.telLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.addressLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.dateLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.lbChronicMeds = new renneMex.Controls.Controls.DefaultBulletLabel();
            this.chronicLbl = new renneMex.Controls.Controls.DefaultBulletLabel();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lbChronicMedsLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.lastVisitLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.lbChronics = new renneMex.Controls.Controls.DefaultLabel();
            this.streetLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonBorderEdge2 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.kryptonPanel3 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.searchAllButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.newPatientBtn = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declsPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).BeginInit();
            this.kryptonPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.shortNameLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.kryptonPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.kryptonPanel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 151);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(326, 478);
            this.tableLayoutPanel1.TabIndex = 6;
            this.tableLayoutPanel1.Visible = false;
            // 
            // shortNameLabel
            // 
            this.shortNameLabel.ControlCode = null;
            this.shortNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shortNameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.shortNameLabel.Location = new System.Drawing.Point(73, 3);
            this.shortNameLabel.Name = "shortNameLabel";
            this.shortNameLabel.Size = new System.Drawing.Size(250, 64);
            this.shortNameLabel.StateCommon.LongText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.shortNameLabel.StateCommon.LongText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.shortNameLabel.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Near;
            this.shortNameLabel.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            this.shortNameLabel.TabIndex = 5;
            this.shortNameLabel.Values.Text = "";
            // 
            // kryptonPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.kryptonPanel1, 2);
            this.kryptonPanel1.Controls.Add(this.declsPictureBox);
            this.kryptonPanel1.Controls.Add(this.telValueLbl);
            this.kryptonPanel1.Controls.Add(this.addressValueLbl);
            this.kryptonPanel1.Controls.Add(this.dateValueLbl);
            this.kryptonPanel1.Controls.Add(this.telLabel);
            this.kryptonPanel1.Controls.Add(this.addressLabel);
            this.kryptonPanel1.Controls.Add(this.dateLabel);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 70);
            this.kryptonPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel1.Size = new System.Drawing.Size(326, 110);
            this.kryptonPanel1.TabIndex = 6;
            // 
            // declsPictureBox
            // 
            this.declsPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.declsPictureBox.Location = new System.Drawing.Point(221, 15);
            this.declsPictureBox.Name = "declsPictureBox";
            this.declsPictureBox.Size = new System.Drawing.Size(100, 20);
            this.declsPictureBox.TabIndex = 21;
            this.declsPictureBox.TabStop = false;
            // 
            // telValueLbl
            // 
            this.telValueLbl.ControlCode = null;
            this.telValueLbl.Location = new System.Drawing.Point(71, 87);
            this.telValueLbl.Name = "telValueLbl";
            this.telValueLbl.Size = new System.Drawing.Size(6, 2);
            this.telValueLbl.TabIndex = 7;
            this.telValueLbl.Values.Text = "";
            // 
            // addressValueLbl
            // 
            this.addressValueLbl.ControlCode = null;
            this.addressValueLbl.Location = new System.Drawing.Point(71, 47);
            this.addressValueLbl.Name = "addressValueLbl";
            this.addressValueLbl.Size = new System.Drawing.Size(6, 2);
            this.addressValueLbl.TabIndex = 6;
            this.addressValueLbl.Values.Text = "";
            // 
            // dateValueLbl
            // 
            this.dateValueLbl.ControlCode = null;
            this.dateValueLbl.Location = new System.Drawing.Point(71, 27);
            this.dateValueLbl.Name = "dateValueLbl";
            this.dateValueLbl.Size = new System.Drawing.Size(6, 2);
            this.dateValueLbl.TabIndex = 5;
            this.dateValueLbl.Values.Text = "";
            // 
            // telLabel
            // 
            this.telLabel.ControlCode = null;
            this.telLabel.Location = new System.Drawing.Point(4, 87);
            this.telLabel.Name = "telLabel";
            this.telLabel.Size = new System.Drawing.Size(54, 20);
            this.telLabel.TabIndex = 4;
            this.telLabel.Values.Text = "Telefon:";
            // 
            // addressLabel
            // 
            this.addressLabel.ControlCode = null;
            this.addressLabel.Location = new System.Drawing.Point(4, 47);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.Size = new System.Drawing.Size(44, 20);
            this.addressLabel.TabIndex = 3;
            this.addressLabel.Values.Text = "Adres:";
            // 
            // dateLabel
            // 
            this.dateLabel.ControlCode = null;
            this.dateLabel.Location = new System.Drawing.Point(4, 27);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.Size = new System.Drawing.Size(56, 20);
            this.dateLabel.TabIndex = 2;
            this.dateLabel.Values.Text = "Data ur.:";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge1.AutoSize = false;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(114, 13);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(207, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.ControlCode = null;
            this.kryptonLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel2.Location = new System.Drawing.Point(4, 3);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(109, 22);
            this.kryptonLabel2.TabIndex = 0;
            this.kryptonLabel2.Values.Text = "Dane podstawowe";
            // 
            // kryptonPanel2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.kryptonPanel2, 2);
            this.kryptonPanel2.Controls.Add(this.lbChronicMeds);
            this.kryptonPanel2.Controls.Add(this.chronicLbl);
            this.kryptonPanel2.Controls.Add(this.kryptonLinkLabel2);
            this.kryptonPanel2.Controls.Add(this.kryptonLinkLabel1);
            this.kryptonPanel2.Controls.Add(this.lbChronicMedsLabel);
            this.kryptonPanel2.Controls.Add(this.lastVisitLabel);
            this.kryptonPanel2.Controls.Add(this.lbChronics);
            this.kryptonPanel2.Controls.Add(this.streetLabel);
            this.kryptonPanel2.Controls.Add(this.kryptonBorderEdge2);
            this.kryptonPanel2.Controls.Add(this.kryptonLabel9);
            this.kryptonPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel2.Location = new System.Drawing.Point(0, 180);
            this.kryptonPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel2.Size = new System.Drawing.Size(326, 298);
            this.kryptonPanel2.TabIndex = 7;
            // 
            // lbChronicMeds
            // 
            this.lbChronicMeds.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lbChronicMeds.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(57)))), ((int)(((byte)(91)))));
            this.lbChronicMeds.ListItems = null;
            this.lbChronicMeds.Location = new System.Drawing.Point(15, 166);
            this.lbChronicMeds.Name = "lbChronicMeds";
            this.lbChronicMeds.Size = new System.Drawing.Size(0, 15);
            // 
            // chronicLbl
            // 
            this.chronicLbl.ListItems = null;
            this.chronicLbl.Location = new System.Drawing.Point(14, 101);
            this.chronicLbl.Name = "chronicLbl";
            this.chronicLbl.Size = new System.Drawing.Size(0, 13);
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(148, 177);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(108, 22);
            this.kryptonLinkLabel2.TabIndex = 19;
            this.kryptonLinkLabel2.Values.Text = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Visible = false;
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.kryptonLinkLabel2_LinkClicked);
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(148, 203);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(108, 22);
            this.kryptonLinkLabel1.TabIndex = 18;
            this.kryptonLinkLabel1.Values.Text = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Visible = false;
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.kryptonLinkLabel1_LinkClicked);
            // 
            // lbChronicMedsLabel
            // 
            this.lbChronicMedsLabel.ControlCode = null;
            this.lbChronicMedsLabel.Location = new System.Drawing.Point(7, 143);
            this.lbChronicMedsLabel.Name = "lbChronicMedsLabel";
            this.lbChronicMedsLabel.Size = new System.Drawing.Size(157, 20);
            this.lbChronicMedsLabel.TabIndex = 13;
            this.lbChronicMedsLabel.Values.Text = "Leki stosowane przewlekle:";
            // 
            // lastVisitLabel
            // 
            this.lastVisitLabel.ControlCode = null;
            this.lastVisitLabel.Location = new System.Drawing.Point(15, 49);
            this.lastVisitLabel.Name = "lastVisitLabel";
            this.lastVisitLabel.Size = new System.Drawing.Size(84, 20);
            this.lastVisitLabel.TabIndex = 10;
            this.lastVisitLabel.Values.Text = "defaultLabel1";
            // 
            // lbChronics
            // 
            this.lbChronics.ControlCode = null;
            this.lbChronics.Location = new System.Drawing.Point(4, 84);
            this.lbChronics.Name = "lbChronics";
            this.lbChronics.Size = new System.Drawing.Size(121, 20);
            this.lbChronics.TabIndex = 8;
            this.lbChronics.Values.Text = "Choroby przewlekłe:";
            // 
            // streetLabel
            // 
            this.streetLabel.ControlCode = null;
            this.streetLabel.Location = new System.Drawing.Point(4, 31);
            this.streetLabel.Name = "streetLabel";
            this.streetLabel.Size = new System.Drawing.Size(96, 20);
            this.streetLabel.TabIndex = 7;
            this.streetLabel.Values.Text = "Ostatnia wizyta:";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kryptonBorderEdge2.AutoSize = false;
            this.kryptonBorderEdge2.Location = new System.Drawing.Point(95, 13);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new System.Drawing.Size(227, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.ControlCode = null;
            this.kryptonLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldPanel;
            this.kryptonLabel9.Location = new System.Drawing.Point(4, 3);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(95, 22);
            this.kryptonLabel9.TabIndex = 5;
            this.kryptonLabel9.Values.Text = "Dane medyczne";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 70);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // kryptonPanel3
            // 
            this.kryptonPanel3.Controls.Add(this.searchAllButton);
            this.kryptonPanel3.Controls.Add(this.newPatientBtn);
            this.kryptonPanel3.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel3.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel3.Name = "kryptonPanel3";
            this.kryptonPanel3.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.kryptonPanel3.Size = new System.Drawing.Size(326, 151);
            this.kryptonPanel3.TabIndex = 7;
            // 
            // searchAllButton
            // 
            this.searchAllButton.Location = new System.Drawing.Point(31, 94);
            this.searchAllButton.Name = "searchAllButton";
            this.searchAllButton.Size = new System.Drawing.Size(265, 42);
            this.searchAllButton.TabIndex = 3;
            this.searchAllButton.Values.Image = ((System.Drawing.Image)(resources.GetObject("searchAllButton.Values.Image")));
            this.searchAllButton.Values.Text = "Pokaż wszystkich";
            this.searchAllButton.Click += new System.EventHandler(this.searchAllButton_Click);
            // 
            // newPatientBtn
            // 
            this.newPatientBtn.Location = new System.Drawing.Point(31, 46);
            this.newPatientBtn.Name = "newPatientBtn";
            this.newPatientBtn.Size = new System.Drawing.Size(265, 42);
            this.newPatientBtn.TabIndex = 2;
            this.newPatientBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("newPatientBtn.Values.Image")));
            this.newPatientBtn.Values.Text = "Nowy pacjent";
            this.newPatientBtn.Click += new System.EventHandler(this.newPatientBtn_Click);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(7, 20);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(270, 20);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Nie znaleziono pacjentów spełniających kryteria";
            // 
            // PatientPreview
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.kryptonPanel3);
            this.Name = "PatientPreview";
            this.Size = new System.Drawing.Size(326, 629);
            this.SizeChanged += new System.EventHandler(this.PatientPreview_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declsPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel3)).EndInit();
            this.kryptonPanel3.ResumeLayout(false);
            this.kryptonPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private renneMex.Controls.Controls.DefaultLabel shortNameLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultLabel telLabel;
        private renneMex.Controls.Controls.DefaultLabel addressLabel;
        private renneMex.Controls.Controls.DefaultLabel dateLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge1;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private renneMex.Controls.Controls.DefaultLabel lbChronics;
        private renneMex.Controls.Controls.DefaultLabel streetLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonBorderEdge kryptonBorderEdge2;
        private renneMex.Controls.Controls.DefaultLabel kryptonLabel9;
        private renneMex.Controls.Controls.DefaultLabel telValueLbl;
        private renneMex.Controls.Controls.DefaultLabel addressValueLbl;
        private renneMex.Controls.Controls.DefaultLabel dateValueLbl;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel3;
        private ComponentFactory.Krypton.Toolkit.KryptonButton newPatientBtn;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private renneMex.Controls.Controls.DefaultLabel lastVisitLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton searchAllButton;
        private renneMex.Controls.Controls.DefaultLabel lbChronicMedsLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private renneMex.Controls.Controls.DefaultBulletLabel chronicLbl;
        private renneMex.Controls.Controls.DefaultBulletLabel lbChronicMeds;
        private System.Windows.Forms.PictureBox declsPictureBox;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
