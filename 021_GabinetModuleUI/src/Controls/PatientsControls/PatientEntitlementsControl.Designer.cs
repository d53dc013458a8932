namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientEntitlementsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientEntitlementsControl));
            this.patientCertyfyingDocumentsGrid1 = new PatientCertyfyingDocumentsGrid();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.entitlementsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.typeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validFromColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validToColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.deleteButton = new renneMex.Controls.Controls.DefaultButton();
            this.editButton = new renneMex.Controls.Controls.DefaultButton();
            this.saveButton = new renneMex.Controls.Controls.DefaultButton();
            this.addDeclButton = new renneMex.Controls.Controls.DefaultButton();
            this.defaultNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.ewusDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.requestDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.insDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.resultColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.peselColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surnameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prescColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.saveColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entitlementsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).BeginInit();
            this.defaultNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ewusDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // patientCertyfyingDocumentsGrid1
            // 
            this.patientCertyfyingDocumentsGrid1.AutoSave = false;
            this.patientCertyfyingDocumentsGrid1.BackColor = System.Drawing.Color.White;
            this.patientCertyfyingDocumentsGrid1.ControlSettingsObject = null;
            this.patientCertyfyingDocumentsGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.patientCertyfyingDocumentsGrid1.Enabled = false;
            this.patientCertyfyingDocumentsGrid1.Entitlement = null;
            this.patientCertyfyingDocumentsGrid1.Location = new System.Drawing.Point(0, 0);
            this.patientCertyfyingDocumentsGrid1.Name = "patientCertyfyingDocumentsGrid1";
            this.patientCertyfyingDocumentsGrid1.PatientEntitlementId = 0;
            this.patientCertyfyingDocumentsGrid1.PatientToEdit = null;
            this.patientCertyfyingDocumentsGrid1.Size = new System.Drawing.Size(584, 174);
            this.patientCertyfyingDocumentsGrid1.TabIndex = 0;
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.defaultLabel2);
            this.defaultPanel3.Controls.Add(this.pictureBox1);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel3.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(586, 33);
            this.defaultPanel3.TabIndex = 1;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(36, 6);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(490, 20);
            this.defaultLabel2.TabIndex = 3;
            this.defaultLabel2.Values.Text = "Aby dodać uprawnienia do świadczeń, np. Ubezpieczenie w Oddziale NFZ, kliknij DODAJ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.entitlementsDataGridView);
            this.defaultPanel2.Controls.Add(this.kryptonGroup2);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel2.Location = new System.Drawing.Point(0, 33);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(586, 141);
            this.defaultPanel2.TabIndex = 1;
            // 
            // entitlementsDataGridView
            // 
            this.entitlementsDataGridView.AllowUserToAddRows = false;
            this.entitlementsDataGridView.AllowUserToDeleteRows = false;
            this.entitlementsDataGridView.AllowUserToOrderColumns = true;
            this.entitlementsDataGridView.AllowUserToResizeRows = false;
            this.entitlementsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.entitlementsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.typeColumn,
            this.payerName,
            this.validFromColumn,
            this.validToColumn});
            this.entitlementsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.entitlementsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.entitlementsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.entitlementsDataGridView.Name = "entitlementsDataGridView";
            this.entitlementsDataGridView.ReadOnly = true;
            this.entitlementsDataGridView.RowHeadersVisible = false;
            this.entitlementsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.entitlementsDataGridView.Size = new System.Drawing.Size(486, 141);
            this.entitlementsDataGridView.StateCommon.Background.Color1 = System.Drawing.Color.White;
            this.entitlementsDataGridView.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundList;
            this.entitlementsDataGridView.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.TopBottom;
            this.entitlementsDataGridView.TabIndex = 4;
            this.entitlementsDataGridView.SelectionChanged += new System.EventHandler(this.entitlementsDataGridView_SelectionChanged);
            // 
            // typeColumn
            // 
            this.typeColumn.DataPropertyName = "EntitlementTitle";
            this.typeColumn.HeaderText = "Typ uprawnienia";
            this.typeColumn.Name = "typeColumn";
            this.typeColumn.ReadOnly = true;
            // 
            // payerName
            // 
            this.payerName.DataPropertyName = "EntityName";
            this.payerName.HeaderText = "Nazwa płatnika";
            this.payerName.Name = "payerName";
            this.payerName.ReadOnly = true;
            // 
            // validFromColumn
            // 
            this.validFromColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.validFromColumn.DataPropertyName = "ValidFromText";
            this.validFromColumn.HeaderText = "Ważne od";
            this.validFromColumn.Name = "validFromColumn";
            this.validFromColumn.ReadOnly = true;
            this.validFromColumn.Width = 80;
            // 
            // validToColumn
            // 
            this.validToColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.validToColumn.DataPropertyName = "ValidToText";
            this.validToColumn.HeaderText = "Ważne do";
            this.validToColumn.Name = "validToColumn";
            this.validToColumn.ReadOnly = true;
            this.validToColumn.Width = 80;
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroup2.Location = new System.Drawing.Point(486, 0);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.deleteButton);
            this.kryptonGroup2.Panel.Controls.Add(this.editButton);
            this.kryptonGroup2.Panel.Controls.Add(this.saveButton);
            this.kryptonGroup2.Panel.Controls.Add(this.addDeclButton);
            this.kryptonGroup2.Size = new System.Drawing.Size(100, 141);
            this.kryptonGroup2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup2.TabIndex = 3;
            // 
            // deleteButton
            // 
            this.deleteButton.ControlCode = null;
            this.deleteButton.Enabled = false;
            this.deleteButton.Location = new System.Drawing.Point(4, 59);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(90, 25);
            this.deleteButton.TabIndex = 6;
            this.deleteButton.Values.Text = "Usuń";
            this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
            // 
            // editButton
            // 
            this.editButton.ControlCode = null;
            this.editButton.Enabled = false;
            this.editButton.Location = new System.Drawing.Point(4, 31);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(90, 25);
            this.editButton.TabIndex = 5;
            this.editButton.Values.Text = "Edytuj";
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.ControlCode = null;
            this.saveButton.Enabled = false;
            this.saveButton.Location = new System.Drawing.Point(4, 143);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(90, 25);
            this.saveButton.TabIndex = 4;
            this.saveButton.Values.Text = "Zapisz";
            // 
            // addDeclButton
            // 
            this.addDeclButton.ControlCode = null;
            this.addDeclButton.Location = new System.Drawing.Point(4, 3);
            this.addDeclButton.Name = "addDeclButton";
            this.addDeclButton.Size = new System.Drawing.Size(90, 25);
            this.addDeclButton.TabIndex = 0;
            this.addDeclButton.Values.Text = "Dodaj";
            this.addDeclButton.Click += new System.EventHandler(this.addDeclButton_Click);
            // 
            // defaultNavigator1
            // 
            this.defaultNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.defaultNavigator1.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.None;
            this.defaultNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.defaultNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultNavigator1.Location = new System.Drawing.Point(0, 174);
            this.defaultNavigator1.Name = "defaultNavigator1";
            this.defaultNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.kryptonPage1,
            this.kryptonPage2});
            this.defaultNavigator1.SelectedIndex = 1;
            this.defaultNavigator1.Size = new System.Drawing.Size(586, 201);
            this.defaultNavigator1.TabIndex = 1;
            this.defaultNavigator1.Text = "defaultNavigator1";
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.kryptonPage1.Controls.Add(this.ewusDataGridView);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(584, 174);
            this.kryptonPage1.Text = "Potwierdzenia eWUŚ";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "92F3EBE5AF8B41A59CB05F43FDF04C81";
            // 
            // ewusDataGridView
            // 
            this.ewusDataGridView.AllowUserToAddRows = false;
            this.ewusDataGridView.AllowUserToDeleteRows = false;
            this.ewusDataGridView.AllowUserToOrderColumns = true;
            this.ewusDataGridView.AllowUserToResizeRows = false;
            this.ewusDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ewusDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.requestDateColumn,
            this.insDateColumn,
            this.resultColumn,
            this.peselColumn,
            this.surnameColumn,
            this.nameColumn,
            this.prescColumn,
            this.previewColumn,
            this.saveColumn});
            this.ewusDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ewusDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.ewusDataGridView.Location = new System.Drawing.Point(0, 0);
            this.ewusDataGridView.Name = "ewusDataGridView";
            this.ewusDataGridView.ReadOnly = true;
            this.ewusDataGridView.RowHeadersVisible = false;
            this.ewusDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ewusDataGridView.Size = new System.Drawing.Size(584, 174);
            this.ewusDataGridView.TabIndex = 1;
            this.ewusDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ewusDataGridView_CellClick);
            this.ewusDataGridView.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.ewusDataGridView_CellToolTipTextNeeded);
            // 
            // requestDateColumn
            // 
            this.requestDateColumn.DataPropertyName = "RequestDate";
            this.requestDateColumn.HeaderText = "Data weryfikacji";
            this.requestDateColumn.Name = "requestDateColumn";
            this.requestDateColumn.ReadOnly = true;
            // 
            // insDateColumn
            // 
            this.insDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.insDateColumn.DataPropertyName = "Date";
            this.insDateColumn.HeaderText = "Data ważności";
            this.insDateColumn.Name = "insDateColumn";
            this.insDateColumn.ReadOnly = true;
            this.insDateColumn.Width = 90;
            // 
            // resultColumn
            // 
            this.resultColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.resultColumn.DataPropertyName = "EwusImage";
            this.resultColumn.HeaderText = "Status";
            this.resultColumn.Name = "resultColumn";
            this.resultColumn.ReadOnly = true;
            this.resultColumn.Width = 50;
            // 
            // peselColumn
            // 
            this.peselColumn.DataPropertyName = "Pesel";
            this.peselColumn.HeaderText = "Pesel";
            this.peselColumn.Name = "peselColumn";
            this.peselColumn.ReadOnly = true;
            // 
            // surnameColumn
            // 
            this.surnameColumn.DataPropertyName = "Surname";
            this.surnameColumn.HeaderText = "Nazwisko";
            this.surnameColumn.Name = "surnameColumn";
            this.surnameColumn.ReadOnly = true;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = "Name";
            this.nameColumn.HeaderText = "Imię";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.ReadOnly = true;
            // 
            // prescColumn
            // 
            this.prescColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.prescColumn.DataPropertyName = "AddRec";
            this.prescColumn.HeaderText = "Dod. upr.";
            this.prescColumn.Name = "prescColumn";
            this.prescColumn.ReadOnly = true;
            this.prescColumn.Width = 60;
            // 
            // previewColumn
            // 
            this.previewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewColumn.HeaderText = "";
            this.previewColumn.Name = "previewColumn";
            this.previewColumn.ReadOnly = true;
            this.previewColumn.Width = 25;
            // 
            // saveColumn
            // 
            this.saveColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.saveColumn.HeaderText = "";
            this.saveColumn.Name = "saveColumn";
            this.saveColumn.ReadOnly = true;
            this.saveColumn.Width = 25;
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.patientCertyfyingDocumentsGrid1);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(584, 174);
            this.kryptonPage2.Text = "Inne dokumenty";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "48F1ECA36E294312B7A6D3623F0C6DDE";
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "Dodaj";
            this.buttonSpecAny1.UniqueName = "A37AB02FBDDF41A084AF171074EB8CB2";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // PatientEntitlementsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.defaultNavigator1);
            this.Controls.Add(this.defaultPanel2);
            this.Controls.Add(this.defaultPanel3);
            this.Name = "PatientEntitlementsControl";
            this.Size = new System.Drawing.Size(586, 375);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.defaultPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.entitlementsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultNavigator1)).EndInit();
            this.defaultNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ewusDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private renneMex.Controls.Controls.DefaultPanel defaultPanel2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private renneMex.Controls.Controls.DefaultButton deleteButton;
        private renneMex.Controls.Controls.DefaultButton editButton;
        private renneMex.Controls.Controls.DefaultButton saveButton;
        private renneMex.Controls.Controls.DefaultButton addDeclButton;
        private renneMex.Controls.Controls.DefaultDataGridView entitlementsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn payerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn validFromColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn validToColumn;
        private PatientCertyfyingDocumentsGrid patientCertyfyingDocumentsGrid1;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel3;
        private renneMex.Controls.Controls.DefaultLabel defaultLabel2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private renneMex.Controls.Controls.DefaultNavigator defaultNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private renneMex.Controls.Controls.DefaultDataGridView ewusDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn requestDateColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn insDateColumn;
        private System.Windows.Forms.DataGridViewImageColumn resultColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn peselColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn surnameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn prescColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewColumn;
        private System.Windows.Forms.DataGridViewImageColumn saveColumn;
        private ComponentFactory.Krypton.Toolkit.ButtonSpecAny buttonSpecAny1;
    }
}
