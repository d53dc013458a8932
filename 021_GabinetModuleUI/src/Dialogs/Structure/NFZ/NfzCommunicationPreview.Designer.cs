using System;
using renneMex.Controls.Controls;

namespace GabinetModule.UI.Dialogs.Structure.NFZ
{
    public partial class NfzCommunicationPreview
    {
        private bool _isLoading;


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
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.kryptonSplitContainer3 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.itemsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payerCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.defaultHeaderPanel1 = new renneMex.Controls.Controls.DefaultHeaderPanel();
            this.editSpecHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.popUseSslLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel9 = new renneMex.Controls.Controls.DefaultLabel();
            this.popPortLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel13 = new renneMex.Controls.Controls.DefaultLabel();
            this.popServerLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel16 = new renneMex.Controls.Controls.DefaultLabel();
            this.smtpSslLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel14 = new renneMex.Controls.Controls.DefaultLabel();
            this.smtpPortLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel12 = new renneMex.Controls.Controls.DefaultLabel();
            this.smtpServerLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel10 = new renneMex.Controls.Controls.DefaultLabel();
            this.accountNameLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel8 = new renneMex.Controls.Controls.DefaultLabel();
            this.emailLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel6 = new renneMex.Controls.Controls.DefaultLabel();
            this.useDefaultLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel4 = new renneMex.Controls.Controls.DefaultLabel();
            this.contactLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel7 = new renneMex.Controls.Controls.DefaultLabel();
            this.instituteIDLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel5 = new renneMex.Controls.Controls.DefaultLabel();
            this.senderIDLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.instalationIDLabel = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).BeginInit();
            this.kryptonSplitContainer3.Panel1.SuspendLayout();
            this.kryptonSplitContainer3.Panel2.SuspendLayout();
            this.kryptonSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).BeginInit();
            this.defaultHeaderPanel1.Panel.SuspendLayout();
            this.defaultHeaderPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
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
            this.mainPicture.Location = new System.Drawing.Point(794, 0);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonSplitContainer3);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(866, 458);
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(866, 520);
            // 
            // kryptonSplitContainer3
            // 
            this.kryptonSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer3.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer3.Name = "kryptonSplitContainer3";
            // 
            // kryptonSplitContainer3.Panel1
            // 
            this.kryptonSplitContainer3.Panel1.Controls.Add(this.itemsDataGridView);
            // 
            // kryptonSplitContainer3.Panel2
            // 
            this.kryptonSplitContainer3.Panel2.Controls.Add(this.defaultHeaderPanel1);
            this.kryptonSplitContainer3.Size = new System.Drawing.Size(573, 418);
            this.kryptonSplitContainer3.SplitterDistance = 203;
            this.kryptonSplitContainer3.TabIndex = 0;
            // 
            // itemsDataGridView
            // 
            this.itemsDataGridView.AllowUserToAddRows = false;
            this.itemsDataGridView.AllowUserToDeleteRows = false;
            this.itemsDataGridView.AllowUserToOrderColumns = true;
            this.itemsDataGridView.AllowUserToResizeRows = false;
            this.itemsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeColumn,
            this.payerCodeColumn});
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.itemsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size(203, 418);
            this.itemsDataGridView.TabIndex = 0;
            this.itemsDataGridView.SelectionChanged += new System.EventHandler(this.itemsDataGridView_SelectionChanged);
            // 
            // codeColumn
            // 
            this.codeColumn.DataPropertyName = "Code";
            this.codeColumn.HeaderText = "Kod świadczeniodawcy";
            this.codeColumn.Name = "codeColumn";
            this.codeColumn.ReadOnly = true;
            // 
            // payerCodeColumn
            // 
            this.payerCodeColumn.DataPropertyName = "PayerCode";
            this.payerCodeColumn.HeaderText = "Oddział NFZ";
            this.payerCodeColumn.Name = "payerCodeColumn";
            this.payerCodeColumn.ReadOnly = true;
            // 
            // defaultHeaderPanel1
            // 
            this.defaultHeaderPanel1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup[] {
            this.editSpecHeaderGroup1});
            this.defaultHeaderPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultHeaderPanel1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.defaultHeaderPanel1.HeaderText = "Podgląd ustawien";
            this.defaultHeaderPanel1.HeaderVisibleSecondary = false;
            this.defaultHeaderPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultHeaderPanel1.Name = "defaultHeaderPanel1";
            // 
            // defaultHeaderPanel1.Panel
            // 
            this.defaultHeaderPanel1.Panel.AutoScroll = true;
            this.defaultHeaderPanel1.Panel.Controls.Add(this.defaultPanel1);
            this.defaultHeaderPanel1.Size = new System.Drawing.Size(365, 418);
            this.defaultHeaderPanel1.TabIndex = 0;
            this.defaultHeaderPanel1.ValuesPrimary.Heading = "Podgląd ustawien";
            this.defaultHeaderPanel1.ValuesPrimary.Image = null;
            // 
            // editSpecHeaderGroup1
            // 
            this.editSpecHeaderGroup1.Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            this.editSpecHeaderGroup1.Text = "Edytuj ustawienia";
            this.editSpecHeaderGroup1.UniqueName = "288A41D9692E4290B5BF851126448B2F";
            this.editSpecHeaderGroup1.Click += new System.EventHandler(this.editSpecHeaderGroup1_Click);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.popUseSslLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel9);
            this.defaultPanel1.Controls.Add(this.popPortLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel13);
            this.defaultPanel1.Controls.Add(this.popServerLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel16);
            this.defaultPanel1.Controls.Add(this.smtpSslLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel14);
            this.defaultPanel1.Controls.Add(this.smtpPortLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel12);
            this.defaultPanel1.Controls.Add(this.smtpServerLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel10);
            this.defaultPanel1.Controls.Add(this.accountNameLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel8);
            this.defaultPanel1.Controls.Add(this.emailLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Controls.Add(this.useDefaultLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.contactLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel7);
            this.defaultPanel1.Controls.Add(this.instituteIDLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.senderIDLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.instalationIDLabel);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(363, 389);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // popUseSslLabel
            // 
            this.popUseSslLabel.ControlCode = null;
            this.popUseSslLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.popUseSslLabel.Location = new System.Drawing.Point(196, 315);
            this.popUseSslLabel.Name = "popUseSslLabel";
            this.popUseSslLabel.Size = new System.Drawing.Size(198, 26);
            this.popUseSslLabel.TabIndex = 25;
            this.popUseSslLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel9
            // 
            this.defaultLabel9.ControlCode = null;
            this.defaultLabel9.Location = new System.Drawing.Point(3, 315);
            this.defaultLabel9.Name = "defaultLabel9";
            this.defaultLabel9.Size = new System.Drawing.Size(128, 20);
            this.defaultLabel9.TabIndex = 24;
            this.defaultLabel9.Values.Text = "Obsługa SSL dla POP:";
            // 
            // popPortLabel
            // 
            this.popPortLabel.ControlCode = null;
            this.popPortLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.popPortLabel.Location = new System.Drawing.Point(196, 289);
            this.popPortLabel.Name = "popPortLabel";
            this.popPortLabel.Size = new System.Drawing.Size(198, 26);
            this.popPortLabel.TabIndex = 23;
            this.popPortLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel13
            // 
            this.defaultLabel13.ControlCode = null;
            this.defaultLabel13.Location = new System.Drawing.Point(3, 289);
            this.defaultLabel13.Name = "defaultLabel13";
            this.defaultLabel13.Size = new System.Drawing.Size(156, 20);
            this.defaultLabel13.TabIndex = 22;
            this.defaultLabel13.Values.Text = "Numer portu serwera POP:";
            // 
            // popServerLabel
            // 
            this.popServerLabel.ControlCode = null;
            this.popServerLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.popServerLabel.Location = new System.Drawing.Point(196, 263);
            this.popServerLabel.Name = "popServerLabel";
            this.popServerLabel.Size = new System.Drawing.Size(198, 26);
            this.popServerLabel.TabIndex = 21;
            this.popServerLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel16
            // 
            this.defaultLabel16.ControlCode = null;
            this.defaultLabel16.Location = new System.Drawing.Point(3, 263);
            this.defaultLabel16.Name = "defaultLabel16";
            this.defaultLabel16.Size = new System.Drawing.Size(116, 20);
            this.defaultLabel16.TabIndex = 20;
            this.defaultLabel16.Values.Text = "Adres serwera POP:";
            // 
            // smtpSslLabel
            // 
            this.smtpSslLabel.ControlCode = null;
            this.smtpSslLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.smtpSslLabel.Location = new System.Drawing.Point(196, 237);
            this.smtpSslLabel.Name = "smtpSslLabel";
            this.smtpSslLabel.Size = new System.Drawing.Size(198, 26);
            this.smtpSslLabel.TabIndex = 19;
            this.smtpSslLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel14
            // 
            this.defaultLabel14.ControlCode = null;
            this.defaultLabel14.Location = new System.Drawing.Point(3, 237);
            this.defaultLabel14.Name = "defaultLabel14";
            this.defaultLabel14.Size = new System.Drawing.Size(136, 20);
            this.defaultLabel14.TabIndex = 18;
            this.defaultLabel14.Values.Text = "Obsługa SSL dla SMTP:";
            // 
            // smtpPortLabel
            // 
            this.smtpPortLabel.ControlCode = null;
            this.smtpPortLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.smtpPortLabel.Location = new System.Drawing.Point(196, 211);
            this.smtpPortLabel.Name = "smtpPortLabel";
            this.smtpPortLabel.Size = new System.Drawing.Size(198, 26);
            this.smtpPortLabel.TabIndex = 17;
            this.smtpPortLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new System.Drawing.Point(3, 211);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new System.Drawing.Size(164, 20);
            this.defaultLabel12.TabIndex = 16;
            this.defaultLabel12.Values.Text = "Numer portu serwera SMTP:";
            // 
            // smtpServerLabel
            // 
            this.smtpServerLabel.ControlCode = null;
            this.smtpServerLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.smtpServerLabel.Location = new System.Drawing.Point(196, 185);
            this.smtpServerLabel.Name = "smtpServerLabel";
            this.smtpServerLabel.Size = new System.Drawing.Size(198, 26);
            this.smtpServerLabel.TabIndex = 15;
            this.smtpServerLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new System.Drawing.Point(3, 185);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new System.Drawing.Size(124, 20);
            this.defaultLabel10.TabIndex = 14;
            this.defaultLabel10.Values.Text = "Adres serwera SMTP:";
            // 
            // accountNameLabel
            // 
            this.accountNameLabel.ControlCode = null;
            this.accountNameLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.accountNameLabel.Location = new System.Drawing.Point(196, 159);
            this.accountNameLabel.Name = "accountNameLabel";
            this.accountNameLabel.Size = new System.Drawing.Size(198, 26);
            this.accountNameLabel.TabIndex = 13;
            this.accountNameLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new System.Drawing.Point(3, 159);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new System.Drawing.Size(84, 20);
            this.defaultLabel8.TabIndex = 12;
            this.defaultLabel8.Values.Text = "Nazwa konta:";
            // 
            // emailLabel
            // 
            this.emailLabel.ControlCode = null;
            this.emailLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.emailLabel.Location = new System.Drawing.Point(196, 133);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.Size = new System.Drawing.Size(198, 26);
            this.emailLabel.TabIndex = 11;
            this.emailLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new System.Drawing.Point(3, 133);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new System.Drawing.Size(82, 20);
            this.defaultLabel6.TabIndex = 10;
            this.defaultLabel6.Values.Text = "Adres e-mail:";
            // 
            // useDefaultLabel
            // 
            this.useDefaultLabel.ControlCode = null;
            this.useDefaultLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.useDefaultLabel.Location = new System.Drawing.Point(196, 107);
            this.useDefaultLabel.Name = "useDefaultLabel";
            this.useDefaultLabel.Size = new System.Drawing.Size(198, 26);
            this.useDefaultLabel.TabIndex = 9;
            this.useDefaultLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new System.Drawing.Point(3, 107);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new System.Drawing.Size(197, 20);
            this.defaultLabel4.TabIndex = 8;
            this.defaultLabel4.Values.Text = "Domyślne ustawienia komunikacji:";
            // 
            // contactLabel
            // 
            this.contactLabel.ControlCode = null;
            this.contactLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.contactLabel.Location = new System.Drawing.Point(196, 81);
            this.contactLabel.Name = "contactLabel";
            this.contactLabel.Size = new System.Drawing.Size(198, 26);
            this.contactLabel.TabIndex = 7;
            this.contactLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new System.Drawing.Point(3, 81);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new System.Drawing.Size(116, 20);
            this.defaultLabel7.TabIndex = 6;
            this.defaultLabel7.Values.Text = "Osoba kontaktowa:";
            // 
            // instituteIDLabel
            // 
            this.instituteIDLabel.ControlCode = null;
            this.instituteIDLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.instituteIDLabel.Location = new System.Drawing.Point(196, 55);
            this.instituteIDLabel.Name = "instituteIDLabel";
            this.instituteIDLabel.Size = new System.Drawing.Size(198, 26);
            this.instituteIDLabel.TabIndex = 5;
            this.instituteIDLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new System.Drawing.Point(3, 55);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new System.Drawing.Size(186, 20);
            this.defaultLabel5.TabIndex = 4;
            this.defaultLabel5.Values.Text = "Identyfikator świadczeniodawcy:";
            // 
            // senderIDLabel
            // 
            this.senderIDLabel.ControlCode = null;
            this.senderIDLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.senderIDLabel.Location = new System.Drawing.Point(196, 29);
            this.senderIDLabel.Name = "senderIDLabel";
            this.senderIDLabel.Size = new System.Drawing.Size(198, 26);
            this.senderIDLabel.TabIndex = 3;
            this.senderIDLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new System.Drawing.Point(3, 29);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(201, 20);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Identyfikator systemu inf. nadawcy:";
            // 
            // instalationIDLabel
            // 
            this.instalationIDLabel.ControlCode = null;
            this.instalationIDLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.instalationIDLabel.Location = new System.Drawing.Point(196, 3);
            this.instalationIDLabel.Name = "instalationIDLabel";
            this.instalationIDLabel.Size = new System.Drawing.Size(198, 26);
            this.instalationIDLabel.TabIndex = 1;
            this.instalationIDLabel.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(181, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Identyfikator instalacji systemu:";
            // 
            // NfzCommunicationPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NfzCommunicationPreview";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.kryptonSplitContainer3.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer3)).EndInit();
            this.kryptonSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            this.defaultHeaderPanel1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultHeaderPanel1)).EndInit();
            this.defaultHeaderPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer3;
        private renneMex.Controls.Controls.DefaultDataGridView itemsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn payerCodeColumn;
        private renneMex.Controls.Controls.DefaultHeaderPanel defaultHeaderPanel1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecHeaderGroup editSpecHeaderGroup1;
        private DefaultLabel instalationIDLabel;
        private DefaultLabel defaultLabel1;
        private DefaultLabel contactLabel;
        private DefaultLabel defaultLabel7;
        private DefaultLabel instituteIDLabel;
        private DefaultLabel defaultLabel5;
        private DefaultLabel senderIDLabel;
        private DefaultLabel defaultLabel3;
        private DefaultLabel emailLabel;
        private DefaultLabel defaultLabel6;
        private DefaultLabel useDefaultLabel;
        private DefaultLabel defaultLabel4;
        private DefaultLabel popUseSslLabel;
        private DefaultLabel defaultLabel9;
        private DefaultLabel popPortLabel;
        private DefaultLabel defaultLabel13;
        private DefaultLabel popServerLabel;
        private DefaultLabel defaultLabel16;
        private DefaultLabel smtpSslLabel;
        private DefaultLabel defaultLabel14;
        private DefaultLabel smtpPortLabel;
        private DefaultLabel defaultLabel12;
        private DefaultLabel smtpServerLabel;
        private DefaultLabel defaultLabel10;
        private DefaultLabel accountNameLabel;
        private DefaultLabel defaultLabel8;

    }
}
