namespace GabinetModule.UI.Controls.PatientsControls
{
    partial class PatientDeclarationsControl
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.kryptonHeaderGroup4 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.declarationsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.DeclEnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StaffText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeclarationTypeText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kryptonGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.nfzHistoryButton = new renneMex.Controls.Controls.DefaultButton();
            this.printDeclButton = new renneMex.Controls.Controls.DefaultButton();
            this.setOutOfDateDeclButton = new renneMex.Controls.Controls.DefaultButton();
            this.delDeclButton = new renneMex.Controls.Controls.DefaultButton();
            this.editDeclButton = new renneMex.Controls.Controls.DefaultButton();
            this.addDeclButton = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).BeginInit();
            this.kryptonHeaderGroup4.Panel.SuspendLayout();
            this.kryptonHeaderGroup4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.declarationsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).BeginInit();
            this.kryptonGroup2.Panel.SuspendLayout();
            this.kryptonGroup2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonHeaderGroup4);
            this.kryptonGroup1.Size = new System.Drawing.Size(925, 484);
            this.kryptonGroup1.TabIndex = 3;
            // 
            // kryptonHeaderGroup4
            // 
            this.kryptonHeaderGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup4.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup4.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup4.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup4.Name = "kryptonHeaderGroup4";
            // 
            // kryptonHeaderGroup4.Panel
            // 
            this.kryptonHeaderGroup4.Panel.Controls.Add(this.declarationsDataGridView);
            this.kryptonHeaderGroup4.Panel.Controls.Add(this.kryptonGroup2);
            this.kryptonHeaderGroup4.Size = new System.Drawing.Size(923, 482);
            this.kryptonHeaderGroup4.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kryptonHeaderGroup4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonHeaderGroup4.StateCommon.HeaderPrimary.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonHeaderGroup4.TabIndex = 2;
            this.kryptonHeaderGroup4.ValuesPrimary.Heading = "Deklaracje";
            this.kryptonHeaderGroup4.ValuesPrimary.Image = null;
            // 
            // declarationsDataGridView
            // 
            this.declarationsDataGridView.AllowUserToAddRows = false;
            this.declarationsDataGridView.AllowUserToDeleteRows = false;
            this.declarationsDataGridView.AllowUserToOrderColumns = true;
            this.declarationsDataGridView.AllowUserToResizeRows = false;
            this.declarationsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.declarationsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DeclEnd,
            this.StaffText,
            this.DeclarationTypeText});
            this.declarationsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.declarationsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.declarationsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.declarationsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.declarationsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.declarationsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.declarationsDataGridView.HideOuterBorders = true;
            this.declarationsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.declarationsDataGridView.Name = "declarationsDataGridView";
            this.declarationsDataGridView.ReadOnly = true;
            this.declarationsDataGridView.RowHeadersVisible = false;
            this.declarationsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.declarationsDataGridView.Size = new System.Drawing.Size(821, 460);
            this.declarationsDataGridView.TabIndex = 1;
            this.declarationsDataGridView.SelectionChanged += new System.EventHandler(this.declarationsDataGridView_SelectionChanged);
            // 
            // DeclEnd
            // 
            this.DeclEnd.DataPropertyName = "DeclEnd";
            dataGridViewCellStyle1.Format = "yyyy-MM-dd";
            this.DeclEnd.DefaultCellStyle = dataGridViewCellStyle1;
            this.DeclEnd.HeaderText = "Data wycofania";
            this.DeclEnd.Name = "DeclEnd";
            this.DeclEnd.ReadOnly = true;
            // 
            // StaffText
            // 
            this.StaffText.DataPropertyName = "StaffText";
            this.StaffText.HeaderText = "Lekarz";
            this.StaffText.Name = "StaffText";
            this.StaffText.ReadOnly = true;
            // 
            // DeclarationTypeText
            // 
            this.DeclarationTypeText.DataPropertyName = "DeclarationTypeText";
            this.DeclarationTypeText.HeaderText = "Typ";
            this.DeclarationTypeText.Name = "DeclarationTypeText";
            this.DeclarationTypeText.ReadOnly = true;
            // 
            // kryptonGroup2
            // 
            this.kryptonGroup2.Dock = System.Windows.Forms.DockStyle.Right;
            this.kryptonGroup2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonGroup2.Location = new System.Drawing.Point(821, 0);
            this.kryptonGroup2.Name = "kryptonGroup2";
            // 
            // kryptonGroup2.Panel
            // 
            this.kryptonGroup2.Panel.Controls.Add(this.nfzHistoryButton);
            this.kryptonGroup2.Panel.Controls.Add(this.printDeclButton);
            this.kryptonGroup2.Panel.Controls.Add(this.setOutOfDateDeclButton);
            this.kryptonGroup2.Panel.Controls.Add(this.delDeclButton);
            this.kryptonGroup2.Panel.Controls.Add(this.editDeclButton);
            this.kryptonGroup2.Panel.Controls.Add(this.addDeclButton);
            this.kryptonGroup2.Size = new System.Drawing.Size(100, 460);
            this.kryptonGroup2.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            this.kryptonGroup2.TabIndex = 2;
            // 
            // nfzHistoryButton
            // 
            this.nfzHistoryButton.ControlCode = null;
            this.nfzHistoryButton.Location = new System.Drawing.Point(4, 146);
            this.nfzHistoryButton.Name = "nfzHistoryButton";
            this.nfzHistoryButton.Size = new System.Drawing.Size(90, 25);
            this.nfzHistoryButton.TabIndex = 5;
            this.nfzHistoryButton.Values.Text = "Historia";
            this.nfzHistoryButton.Click += new System.EventHandler(this.nfzHistoryButton_Click);
            // 
            // printDeclButton
            // 
            this.printDeclButton.ControlCode = null;
            this.printDeclButton.Location = new System.Drawing.Point(4, 115);
            this.printDeclButton.Name = "printDeclButton";
            this.printDeclButton.Size = new System.Drawing.Size(90, 25);
            this.printDeclButton.TabIndex = 4;
            this.printDeclButton.Values.Text = "Drukuj";
            this.printDeclButton.Click += new System.EventHandler(this.printDeclSpecHeaderGroup_Click);
            // 
            // setOutOfDateDeclButton
            // 
            this.setOutOfDateDeclButton.ControlCode = null;
            this.setOutOfDateDeclButton.Location = new System.Drawing.Point(4, 87);
            this.setOutOfDateDeclButton.Name = "setOutOfDateDeclButton";
            this.setOutOfDateDeclButton.Size = new System.Drawing.Size(90, 25);
            this.setOutOfDateDeclButton.TabIndex = 3;
            this.setOutOfDateDeclButton.Values.Text = "Wycofaj";
            this.setOutOfDateDeclButton.Click += new System.EventHandler(this.setOutOfDateDeclSpecHeaderGroup_Click);
            // 
            // delDeclButton
            // 
            this.delDeclButton.ControlCode = null;
            this.delDeclButton.Location = new System.Drawing.Point(4, 59);
            this.delDeclButton.Name = "delDeclButton";
            this.delDeclButton.Size = new System.Drawing.Size(90, 25);
            this.delDeclButton.TabIndex = 2;
            this.delDeclButton.Values.Text = "Usuń";
            this.delDeclButton.Click += new System.EventHandler(this.deleteDeclSpecHeaderGroup_Click);
            // 
            // editDeclButton
            // 
            this.editDeclButton.ControlCode = null;
            this.editDeclButton.Location = new System.Drawing.Point(4, 31);
            this.editDeclButton.Name = "editDeclButton";
            this.editDeclButton.Size = new System.Drawing.Size(90, 25);
            this.editDeclButton.TabIndex = 1;
            this.editDeclButton.Values.Text = "Edytuj";
            this.editDeclButton.Click += new System.EventHandler(this.editDeclSpecHeaderGroup_Click);
            // 
            // addDeclButton
            // 
            this.addDeclButton.ControlCode = null;
            this.addDeclButton.Location = new System.Drawing.Point(4, 3);
            this.addDeclButton.Name = "addDeclButton";
            this.addDeclButton.Size = new System.Drawing.Size(90, 25);
            this.addDeclButton.TabIndex = 0;
            this.addDeclButton.Values.Text = "Dodaj";
            this.addDeclButton.Click += new System.EventHandler(this.addDeclSpecHeaderGroup_Click);
            // 
            // PatientDeclarationsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kryptonGroup1);
            this.Name = "PatientDeclarationsControl";
            this.Size = new System.Drawing.Size(925, 484);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4.Panel)).EndInit();
            this.kryptonHeaderGroup4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup4)).EndInit();
            this.kryptonHeaderGroup4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.declarationsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2.Panel)).EndInit();
            this.kryptonGroup2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup2)).EndInit();
            this.kryptonGroup2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup4;
        private renneMex.Controls.Controls.DefaultDataGridView declarationsDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeclEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn StaffText;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeclarationTypeText;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup2;
        private renneMex.Controls.Controls.DefaultButton printDeclButton;
        private renneMex.Controls.Controls.DefaultButton setOutOfDateDeclButton;
        private renneMex.Controls.Controls.DefaultButton delDeclButton;
        private renneMex.Controls.Controls.DefaultButton editDeclButton;
        private renneMex.Controls.Controls.DefaultButton addDeclButton;
        private renneMex.Controls.Controls.DefaultButton nfzHistoryButton;
    }
}
