namespace GabinetModule.UI.Controls.Nfz.Messages
{
    partial class VisitMessages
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.visitsItemMessageUserControl11 = new VisitsItemMessageUserControl1();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.currentVisitDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.versionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nfzVersionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.countColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.previewColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.genColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.basicNavigator = new renneMex.Controls.Controls.DefaultNavigator();
            this.swiadPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.WykBadPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.elementHost2 = new System.Windows.Forms.Integration.ElementHost();
            this.icd9ExamsView1 = new GabinetModule.UI.Controls.Nfz.Messages.Icd9Exams.Icd9ExamsView();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currentVisitDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicNavigator)).BeginInit();
            this.basicNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.swiadPage)).BeginInit();
            this.swiadPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WykBadPage)).BeginInit();
            this.WykBadPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost1.Location = new System.Drawing.Point(0, 100);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(838, 315);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = this.visitsItemMessageUserControl11;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.currentVisitDataGridView);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.defaultPanel1.Location = new System.Drawing.Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(838, 100);
            this.defaultPanel1.TabIndex = 1;
            // 
            // currentVisitDataGridView
            // 
            this.currentVisitDataGridView.AllowUserToAddRows = false;
            this.currentVisitDataGridView.AllowUserToDeleteRows = false;
            this.currentVisitDataGridView.AllowUserToOrderColumns = true;
            this.currentVisitDataGridView.AllowUserToResizeRows = false;
            this.currentVisitDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.currentVisitDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.versionColumn,
            this.nfzVersionColumn,
            this.countColumn,
            this.previewColumn,
            this.genColumn});
            this.currentVisitDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currentVisitDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.currentVisitDataGridView.Location = new System.Drawing.Point(0, 0);
            this.currentVisitDataGridView.Name = "currentVisitDataGridView";
            this.currentVisitDataGridView.ReadOnly = true;
            this.currentVisitDataGridView.RowHeadersVisible = false;
            this.currentVisitDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.currentVisitDataGridView.Size = new System.Drawing.Size(838, 100);
            this.currentVisitDataGridView.TabIndex = 3;
            this.currentVisitDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.currentVisitDataGridView_CellClick);
            // 
            // versionColumn
            // 
            this.versionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.versionColumn.DataPropertyName = "AssemblyVersion";
            this.versionColumn.HeaderText = "Wersja";
            this.versionColumn.Name = "versionColumn";
            this.versionColumn.ReadOnly = true;
            // 
            // nfzVersionColumn
            // 
            this.nfzVersionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.nfzVersionColumn.DataPropertyName = "AssemblyNfzVersion";
            this.nfzVersionColumn.HeaderText = "Wersja NFZ";
            this.nfzVersionColumn.Name = "nfzVersionColumn";
            this.nfzVersionColumn.ReadOnly = true;
            // 
            // countColumn
            // 
            this.countColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.countColumn.DataPropertyName = "VisitsCount";
            this.countColumn.HeaderText = "Ilość wizyt oczekujących na wysłanie";
            this.countColumn.Name = "countColumn";
            this.countColumn.ReadOnly = true;
            this.countColumn.Width = 250;
            // 
            // previewColumn
            // 
            this.previewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.previewColumn.HeaderText = "";
            this.previewColumn.Name = "previewColumn";
            this.previewColumn.ReadOnly = true;
            this.previewColumn.Width = 30;
            // 
            // genColumn
            // 
            this.genColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.genColumn.HeaderText = "";
            this.genColumn.Name = "genColumn";
            this.genColumn.ReadOnly = true;
            this.genColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.genColumn.Width = 30;
            // 
            // basicNavigator
            // 
            this.basicNavigator.AllowTabFocus = false;
            this.basicNavigator.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.FixedTop;
            this.basicNavigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.basicNavigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            this.basicNavigator.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.basicNavigator.Button.CloseButtonAction = ComponentFactory.Krypton.Navigator.CloseButtonAction.RemovePage;
            this.basicNavigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.basicNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.basicNavigator.Location = new System.Drawing.Point(0, 0);
            this.basicNavigator.Margin = new System.Windows.Forms.Padding(0);
            this.basicNavigator.Name = "basicNavigator";
            this.basicNavigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.swiadPage,
            this.WykBadPage});
            this.basicNavigator.SelectedIndex = 0;
            this.basicNavigator.Size = new System.Drawing.Size(840, 446);
            this.basicNavigator.StateCommon.HeaderGroup.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.basicNavigator.StateCommon.HeaderGroup.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left)
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.basicNavigator.StateCommon.Panel.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.True;
            this.basicNavigator.TabIndex = 4;
            this.basicNavigator.Text = "kryptonNavigator2";
            // 
            // swiadPage
            // 
            this.swiadPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.swiadPage.Controls.Add(this.elementHost1);
            this.swiadPage.Controls.Add(this.defaultPanel1);
            this.swiadPage.Flags = 65534;
            this.swiadPage.LastVisibleSet = true;
            this.swiadPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.swiadPage.Name = "swiadPage";
            this.swiadPage.Size = new System.Drawing.Size(838, 415);
            this.swiadPage.Text = "Świadczenia";
            this.swiadPage.ToolTipTitle = "Page ToolTip";
            this.swiadPage.UniqueName = "E3AE2094F51E47C60DB5C51636C60BE4";
            // 
            // WykBadPage
            // 
            this.WykBadPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.WykBadPage.Controls.Add(this.elementHost2);
            this.WykBadPage.Flags = 65534;
            this.WykBadPage.LastVisibleSet = true;
            this.WykBadPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.WykBadPage.Name = "WykBadPage";
            this.WykBadPage.Size = new System.Drawing.Size(838, 415);
            this.WykBadPage.Text = "Wykonane badania";
            this.WykBadPage.ToolTipTitle = "Page ToolTip";
            this.WykBadPage.UniqueName = "D82EDD67C67246005780B6FBC9749AAF";
            this.WykBadPage.Visible = false;
            // 
            // elementHost2
            // 
            this.elementHost2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost2.Location = new System.Drawing.Point(0, 0);
            this.elementHost2.Name = "elementHost2";
            this.elementHost2.Size = new System.Drawing.Size(838, 415);
            this.elementHost2.TabIndex = 1;
            this.elementHost2.Text = "elementHost2";
            this.elementHost2.Child = this.icd9ExamsView1;
            // 
            // VisitMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.basicNavigator);
            this.Name = "VisitMessages";
            this.Size = new System.Drawing.Size(840, 446);
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currentVisitDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicNavigator)).EndInit();
            this.basicNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.swiadPage)).EndInit();
            this.swiadPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WykBadPage)).EndInit();
            this.WykBadPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private VisitsItemMessageUserControl1 visitsItemMessageUserControl11;
        private renneMex.Controls.Controls.DefaultPanel defaultPanel1;
        private renneMex.Controls.Controls.DefaultDataGridView currentVisitDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn versionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nfzVersionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn countColumn;
        private System.Windows.Forms.DataGridViewImageColumn previewColumn;
        private System.Windows.Forms.DataGridViewImageColumn genColumn;
        private renneMex.Controls.Controls.DefaultNavigator basicNavigator;
        private ComponentFactory.Krypton.Navigator.KryptonPage swiadPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage WykBadPage;
        private System.Windows.Forms.Integration.ElementHost elementHost2;
        private GabinetModule.UI.Controls.Nfz.Messages.Icd9Exams.Icd9ExamsView icd9ExamsView1;
    }
}
