using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Controls.Dialogs;
using renneMex.Controls;
using renneMex.Controls.Controls;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Visits
{
    public class AddICD9ToVisit : UIBaseDialogOneButton
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public AddICD9ToVisit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, wywołano metodę Dispose</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public delegate void IcdAdded(VisitIcd9 icd);

        public DialogResult ShowAddDialog(AlneLin.Data.AdvancedList<VisitIcd9> icds)
        {
            _icds = icds;
            icd9BindingSource1.DataSource = ICD9Manager.GetFirstSecondLevel(searchTextBox.Text);

            _isTreeLoading = true;
            foreach (TreeNode t in ICD9Manager.GetTree().Nodes)
            {
                treeView1.Nodes.Add((TreeNode)t.Clone());
            }
            _isTreeLoading = false;

            icd9BindingSource2.DataSource = ICD9Manager.GetLast(GabinetCurrent.CurrentStaffCell.StaffCellID);
        

            WaitCursorsManager.ResetTasks();
            Shown += AddICD9ToVisit_Shown;
            return ShowDialog();
        }

        public Icd9 SelectedICD9
        {
            get { return _selectedICD9; }
            set { _selectedICD9 = value; }
        }

        public bool IsWithoutVisit
        {
            get { return _isWithoutVisit; }
            set { _isWithoutVisit = value; }
        }

        public bool IsWaitingForAccept
        {
            get { return examCheckBox.Enabled && examCheckBox.Checked; }
        }

        private bool _isTreeLoading = false;

        private Icd9 _selectedICD9 = null;
        private AlneLin.Data.AdvancedList<VisitIcd9> _icds = null;

        private bool _isWithoutVisit = false;

        public IcdAdded OnIcdAdded;
        private renneMex.Controls.Controls.DefaultTable defaultTable1;
        private renneMex.Controls.Controls.DefaultNavigator kryptonNavigator1;
        private ComponentFactory.Krypton.Navigator.KryptonPage searchPage;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage2;
        private TreeView treeView1;
        private ComponentFactory.Krypton.Navigator.KryptonPage kryptonPage1;
        private renneMex.Controls.Controls.DefaultDataGridView defaultDataGridView1;
        private BindingSource icd9BindingSource2;


        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddICD9ToVisit));
            GabinetDAO.UIObjects.ControlSettings controlSettings1 = new GabinetDAO.UIObjects.ControlSettings();
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.kryptonNavigator1 = new renneMex.Controls.Controls.DefaultNavigator();
            this.searchPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultTable2 = new renneMex.Controls.Controls.DefaultTable();
            this.icdRootsDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icd9BindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.defaultLabel3 = new renneMex.Controls.Controls.DefaultLabel();
            this.searchTextBox = new renneMex.Controls.Controls.DefaultTextBox();
            this.defaultLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.defaultDataGridView1 = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icd9BindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.icdDataGridView = new renneMex.Controls.Controls.DefaultDataGridView();
            this.codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.includesColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.decludesColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.infoColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.icd9BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.defaultPanel2 = new renneMex.Controls.Controls.DefaultPanel();
            this.examCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.defaultLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.defaultPanel3 = new renneMex.Controls.Controls.DefaultPanel();
            this.addButton = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.searchPage)).BeginInit();
            this.searchPage.SuspendLayout();
            this.defaultTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icdRootsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd9BindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd9BindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icdDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd9BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(336, 20);
            this.addInfLabel.Values.Text = "Wybierz procedurę z listy i kliknij OK aby dodać ją do wizyty";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(108, 26);
            this.titleLabel.Values.Text = "Procedury ICD-9";
            // 
            // mainPicture
            // 
            this.mainPicture.Image = ((System.Drawing.Image)(resources.GetObject("mainPicture.Image")));
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.defaultTable1);
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.kryptonNavigator1, 0, 0);
            this.defaultTable1.Controls.Add(this.kryptonGroup1, 0, 2);
            this.defaultTable1.Controls.Add(this.defaultPanel2, 0, 1);
            this.defaultTable1.Controls.Add(this.defaultPanel3, 0, 3);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 4;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.Size = new System.Drawing.Size(573, 418);
            this.defaultTable1.TabIndex = 0;
            // 
            // kryptonNavigator1
            // 
            this.kryptonNavigator1.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.OneNote;
            this.kryptonNavigator1.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.OneNote;
            // 
            // 
            // 
            this.kryptonNavigator1.Button.ButtonDisplayLogic = ComponentFactory.Krypton.Navigator.ButtonDisplayLogic.None;
            this.kryptonNavigator1.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            this.kryptonNavigator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonNavigator1.Location = new System.Drawing.Point(3, 3);
            this.kryptonNavigator1.Name = "kryptonNavigator1";
            this.kryptonNavigator1.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.searchPage,
            this.kryptonPage2,
            this.kryptonPage1});
            this.kryptonNavigator1.SelectedIndex = 0;
            this.kryptonNavigator1.Size = new System.Drawing.Size(567, 173);
            this.kryptonNavigator1.TabIndex = 2;
            this.kryptonNavigator1.Text = "kryptonNavigator1";
            // 
            // searchPage
            // 
            this.searchPage.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.searchPage.Controls.Add(this.defaultTable2);
            this.searchPage.Flags = 65534;
            this.searchPage.LastVisibleSet = true;
            this.searchPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.searchPage.Name = "searchPage";
            this.searchPage.Size = new System.Drawing.Size(565, 142);
            this.searchPage.Text = "Lista ICD-9";
            this.searchPage.ToolTipTitle = "Page ToolTip";
            this.searchPage.UniqueName = "07A1767438AF417007A1767438AF4170";
            // 
            // defaultTable2
            // 
            this.defaultTable2.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable2.ColumnCount = 1;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Controls.Add(this.icdRootsDataGridView, 0, 1);
            this.defaultTable2.Controls.Add(this.defaultPanel1, 0, 0);
            this.defaultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable2.Location = new System.Drawing.Point(0, 0);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 2;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable2.Size = new System.Drawing.Size(565, 142);
            this.defaultTable2.TabIndex = 0;
            // 
            // icdRootsDataGridView
            // 
            this.icdRootsDataGridView.AllowUserToAddRows = false;
            this.icdRootsDataGridView.AllowUserToDeleteRows = false;
            this.icdRootsDataGridView.AllowUserToOrderColumns = true;
            this.icdRootsDataGridView.AllowUserToResizeRows = false;
            this.icdRootsDataGridView.AutoGenerateColumns = false;
            this.icdRootsDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.icdRootsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn1,
            this.nameDataGridViewTextBoxColumn1});
            this.icdRootsDataGridView.DataSource = this.icd9BindingSource1;
            this.icdRootsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icdRootsDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            // 
            // 
            // 
            this.icdRootsDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.icdRootsDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.icdRootsDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.icdRootsDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.icdRootsDataGridView.Location = new System.Drawing.Point(3, 33);
            this.icdRootsDataGridView.Name = "icdRootsDataGridView";
            this.icdRootsDataGridView.ReadOnly = true;
            this.icdRootsDataGridView.RowHeadersVisible = false;
            this.icdRootsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.icdRootsDataGridView.Size = new System.Drawing.Size(559, 106);
            this.icdRootsDataGridView.TabIndex = 1;
            this.icdRootsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.icdRootsDataGridView_CellContentClick);
            this.icdRootsDataGridView.SelectionChanged += new System.EventHandler(this.icdRootsDataGridView_SelectionChanged);
            // 
            // codeDataGridViewTextBoxColumn1
            // 
            this.codeDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.codeDataGridViewTextBoxColumn1.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn1.HeaderText = "Kod";
            this.codeDataGridViewTextBoxColumn1.Name = "codeDataGridViewTextBoxColumn1";
            this.codeDataGridViewTextBoxColumn1.ReadOnly = true;
            this.codeDataGridViewTextBoxColumn1.Width = 50;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            this.nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn1.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            this.nameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // icd9BindingSource1
            // 
            this.icd9BindingSource1.DataSource = typeof(GabinetDAO.UIObjects.Dictionaries.Icd9);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.searchTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(3, 3);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(559, 24);
            this.defaultPanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.defaultLabel3.Location = new System.Drawing.Point(112, 0);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new System.Drawing.Size(298, 24);
            this.defaultLabel3.TabIndex = 2;
            this.defaultLabel3.Values.Text = "Wprowadź kod IDC-9 lub nazwę szukanej procedury:";
            // 
            // searchTextBox
            // 
            this.searchTextBox.AlwaysActive = false;
            this.searchTextBox.ControlCode = null;
            this.searchTextBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.searchTextBox.IsRequired = false;
            this.searchTextBox.Location = new System.Drawing.Point(410, 0);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(149, 22);
            this.searchTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.searchTextBox.StateActive.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.searchTextBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.searchTextBox.StateCommon.Border.Rounding = 2;
            this.searchTextBox.StateCommon.Border.Width = 1;
            this.searchTextBox.TabIndex = 1;
            this.searchTextBox.ToolTip = "";
            this.searchTextBox.TextChanged += new System.EventHandler(this.searchTextBox_TextChanged);
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(-1, 1);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(66, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Kategorie:";
            // 
            // kryptonPage2
            // 
            this.kryptonPage2.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage2.Controls.Add(this.treeView1);
            this.kryptonPage2.Flags = 65534;
            this.kryptonPage2.LastVisibleSet = true;
            this.kryptonPage2.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage2.Name = "kryptonPage2";
            this.kryptonPage2.Size = new System.Drawing.Size(565, 157);
            this.kryptonPage2.Text = "Drzewo ICD-9";
            this.kryptonPage2.ToolTipTitle = "Page ToolTip";
            this.kryptonPage2.UniqueName = "AC04885480C34BC2AC04885480C34BC2";
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(565, 157);
            this.treeView1.TabIndex = 2;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // kryptonPage1
            // 
            this.kryptonPage1.AutoHiddenSlideSize = new System.Drawing.Size(200, 200);
            this.kryptonPage1.Controls.Add(this.defaultDataGridView1);
            this.kryptonPage1.Flags = 65534;
            this.kryptonPage1.LastVisibleSet = true;
            this.kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            this.kryptonPage1.Name = "kryptonPage1";
            this.kryptonPage1.Size = new System.Drawing.Size(565, 157);
            this.kryptonPage1.Text = "Ostatnio wprowadzane";
            this.kryptonPage1.ToolTipTitle = "Page ToolTip";
            this.kryptonPage1.UniqueName = "E1B9DEA844324058E1B9DEA844324058";
            // 
            // defaultDataGridView1
            // 
            this.defaultDataGridView1.AllowUserToAddRows = false;
            this.defaultDataGridView1.AllowUserToDeleteRows = false;
            this.defaultDataGridView1.AllowUserToOrderColumns = true;
            this.defaultDataGridView1.AllowUserToResizeRows = false;
            this.defaultDataGridView1.AutoGenerateColumns = false;
            this.defaultDataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.defaultDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn2,
            this.nameDataGridViewTextBoxColumn2});
            this.defaultDataGridView1.DataSource = this.icd9BindingSource2;
            this.defaultDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            // 
            // 
            // 
            this.defaultDataGridView1.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.defaultDataGridView1.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.defaultDataGridView1.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.defaultDataGridView1.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.defaultDataGridView1.Location = new System.Drawing.Point(0, 0);
            this.defaultDataGridView1.Name = "defaultDataGridView1";
            this.defaultDataGridView1.ReadOnly = true;
            this.defaultDataGridView1.RowHeadersVisible = false;
            this.defaultDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.defaultDataGridView1.Size = new System.Drawing.Size(565, 157);
            this.defaultDataGridView1.TabIndex = 2;
            this.defaultDataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.defaultDataGridView1_CellContentClick);
            this.defaultDataGridView1.SelectionChanged += new System.EventHandler(this.defaultDataGridView1_SelectionChanged);
            // 
            // codeDataGridViewTextBoxColumn2
            // 
            this.codeDataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.codeDataGridViewTextBoxColumn2.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn2.HeaderText = "Kod";
            this.codeDataGridViewTextBoxColumn2.Name = "codeDataGridViewTextBoxColumn2";
            this.codeDataGridViewTextBoxColumn2.ReadOnly = true;
            this.codeDataGridViewTextBoxColumn2.Width = 50;
            // 
            // nameDataGridViewTextBoxColumn2
            // 
            this.nameDataGridViewTextBoxColumn2.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn2.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn2.Name = "nameDataGridViewTextBoxColumn2";
            this.nameDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // icd9BindingSource2
            // 
            this.icd9BindingSource2.DataSource = typeof(GabinetDAO.UIObjects.Dictionaries.Icd9);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(3, 212);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.icdDataGridView);
            this.kryptonGroup1.Size = new System.Drawing.Size(567, 173);
            this.kryptonGroup1.TabIndex = 3;
            // 
            // icdDataGridView
            // 
            this.icdDataGridView.AllowUserToAddRows = false;
            this.icdDataGridView.AllowUserToDeleteRows = false;
            this.icdDataGridView.AllowUserToOrderColumns = true;
            this.icdDataGridView.AllowUserToResizeRows = false;
            this.icdDataGridView.AutoGenerateColumns = false;
            this.icdDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.icdDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.includesColumn,
            this.decludesColumn,
            this.infoColumn});
            this.icdDataGridView.DataSource = this.icd9BindingSource;
            this.icdDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.icdDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            // 
            // 
            // 
            this.icdDataGridView.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.icdDataGridView.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GridBackgroundSheet;
            this.icdDataGridView.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.icdDataGridView.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.icdDataGridView.HideOuterBorders = true;
            this.icdDataGridView.Location = new System.Drawing.Point(0, 0);
            this.icdDataGridView.Name = "icdDataGridView";
            this.icdDataGridView.ReadOnly = true;
            this.icdDataGridView.RowHeadersVisible = false;
            this.icdDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.icdDataGridView.Size = new System.Drawing.Size(565, 171);
            this.icdDataGridView.TabIndex = 3;
            this.icdDataGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.icdDataGridView_CellMouseClick);
            this.icdDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.icdDataGridView_DataError);
            this.icdDataGridView.SelectionChanged += new System.EventHandler(this.icdDataGridView_SelectionChanged);
            this.icdDataGridView.DoubleClick += new System.EventHandler(this.icdDataGridView_DoubleClick);
            // 
            // codeDataGridViewTextBoxColumn
            // 
            this.codeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.codeDataGridViewTextBoxColumn.DataPropertyName = "Code";
            this.codeDataGridViewTextBoxColumn.HeaderText = "Kod";
            this.codeDataGridViewTextBoxColumn.Name = "codeDataGridViewTextBoxColumn";
            this.codeDataGridViewTextBoxColumn.ReadOnly = true;
            this.codeDataGridViewTextBoxColumn.Width = 50;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 159.1837F;
            this.nameDataGridViewTextBoxColumn.HeaderText = "Nazwa";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // includesColumn
            // 
            this.includesColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.includesColumn.DataPropertyName = "IncludeImage";
            this.includesColumn.FillWeight = 40.81633F;
            this.includesColumn.HeaderText = "";
            this.includesColumn.Name = "includesColumn";
            this.includesColumn.ReadOnly = true;
            this.includesColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.includesColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.includesColumn.Width = 45;
            // 
            // decludesColumn
            // 
            this.decludesColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.decludesColumn.DataPropertyName = "DecludesImage";
            this.decludesColumn.HeaderText = "";
            this.decludesColumn.Name = "decludesColumn";
            this.decludesColumn.ReadOnly = true;
            this.decludesColumn.Width = 45;
            // 
            // infoColumn
            // 
            this.infoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.infoColumn.DataPropertyName = "InfoImage";
            this.infoColumn.HeaderText = "";
            this.infoColumn.Name = "infoColumn";
            this.infoColumn.ReadOnly = true;
            this.infoColumn.Width = 25;
            // 
            // icd9BindingSource
            // 
            this.icd9BindingSource.DataSource = typeof(GabinetDAO.UIObjects.Dictionaries.Icd9);
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.examCheckBox);
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel2.Location = new System.Drawing.Point(3, 182);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new System.Drawing.Size(567, 24);
            this.defaultPanel2.TabIndex = 4;
            // 
            // examCheckBox
            // 
            this.examCheckBox.Enabled = false;
            this.examCheckBox.Location = new System.Drawing.Point(275, 2);
            this.examCheckBox.Name = "examCheckBox";
            this.examCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.examCheckBox.Size = new System.Drawing.Size(288, 20);
            this.examCheckBox.TabIndex = 3;
            this.examCheckBox.Values.Text = "Badanie oczekujące na potwierdzenie wykonania";
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new System.Drawing.Point(7, 2);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new System.Drawing.Size(159, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Wybierz procedurę z listy ...";
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.addButton);
            this.defaultPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel3.Location = new System.Drawing.Point(3, 391);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new System.Drawing.Size(567, 24);
            this.defaultPanel3.TabIndex = 5;
            // 
            // addButton
            // 
            this.addButton.ControlCode = null;
            this.addButton.Location = new System.Drawing.Point(452, 1);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(90, 25);
            this.addButton.TabIndex = 0;
            this.addButton.Values.Text = "Dodaj\'";
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // AddICD9ToVisit
            // 
            this.AdditionalInformations = "Wybierz procedurę z listy i kliknij OK aby dodać ją do wizyty";
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(573, 520);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Image = ((System.Drawing.Image)(resources.GetObject("$this.Image")));
            this.Name = "AddICD9ToVisit";
            this.Title = "Procedury ICD-9";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddICD9ToVisit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.kryptonNavigator1)).EndInit();
            this.kryptonNavigator1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchPage)).EndInit();
            this.searchPage.ResumeLayout(false);
            this.defaultTable2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icdRootsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd9BindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.defaultDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd9BindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icdDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icd9BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        private void AddICD9ToVisit_Shown(object sender, EventArgs e)
        {
            Shown -= AddICD9ToVisit_Shown;
            searchTextBox.Focus();
        }

        private void icdDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_isTreeLoading) return;

            if (treeView1.SelectedNode == null)
            {
                return;
            }

            var icd9 = (Icd9)treeView1.SelectedNode.Tag;
            icd9BindingSource.DataSource = ICD9Manager.GetChilds(icd9, string.Empty);
        }

        private void defaultDataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            if (defaultDataGridView1.CurrentRow == null)
            {
                return;
            }

            var icd9 = (Icd9)defaultDataGridView1.CurrentRow.DataBoundItem;
            icd9BindingSource.DataSource = ICD9Manager.GetChilds(icd9);
        }

        private void icdRootsDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            icdRootsDataGridView_SelectionChanged(null, null);
        }

        private void defaultDataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            defaultDataGridView1_SelectionChanged(null, null);
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            icd9BindingSource1.DataSource = ICD9Manager.GetFirstSecondLevel(searchTextBox.Text);
        }

        private void icdRootsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (icdRootsDataGridView.CurrentRow != null)
            {
                icd9BindingSource.DataSource = ICD9Manager.GetChilds((Icd9)icdRootsDataGridView.CurrentRow.DataBoundItem, searchTextBox.Text);
            }
        }

        private void addIcd()
        {
            VisitIcd9 newIcd;
            if (icdDataGridView.CurrentRow != null)
            {
                var sel = (Icd9)icdDataGridView.CurrentRow.DataBoundItem;

                if (_icds.Any(i => i.Code == sel.Code))
                {
                    if (!IsWithoutVisit)
                    {
                        MpMessageBox.Show("Ta procedura została już dodana do bieżącej wizyty. Wybierz inną procedurę");
                    }
                    else
                    {
                        MpMessageBox.Show("Ta procedura została już dodana. Wybierz inną procedurę");
                    }
                    return;
                }

                newIcd = new VisitIcd9 {Icd9Object = sel, Code = sel.Code, Name = sel.Name, StaffID = GabinetCurrent.CurrentStaff.StaffID, DateAdd = DateTime.Now, IsWaitingForDecision = IsWaitingForAccept, Decision = null};
                OnIcdAdded(newIcd);
            }
            else
            {
                MpMessageBox.Show("Wybierz procedurę ICD-9");
            }
        }

        private void icdDataGridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                addIcd();
            }
            catch (Exception exception)
            {
                renneMex.Controls.ControlsManager.CatchException(exception, "Błąd podczas dodawania procedury ICD-9");
            }
        }

        private static void ShowDecludes(Icd9 icd)
        {
            if (icd.Decludes == null || icd.Decludes.Count == 0)
            {
                return;
            }

            var sb = new StringBuilder();
            sb.Append("Nie obejmuje:\n");
            foreach (string decludes in icd.Decludes)
            {
                sb.Append(String.Format("  - {0}\n", decludes));
            }
            MpMessageBox.Show(sb.ToString(), "Dodatkowe informacje", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static void ShowIncludes(Icd9 icd)
        {
            if (icd.Includes == null || icd.Includes.Count == 0)
            {
                return;
            }

            var sb = new StringBuilder();
            sb.Append("Obejmuje:\n");
            foreach (string includes in icd.Includes)
            {
                sb.Append(String.Format("  - {0}\n", includes));
            }
            MpMessageBox.Show(sb.ToString(), "Dodatkowe informacje", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static void ShowInfo(Icd9 icd)
        {
            if (String.IsNullOrEmpty(icd.Info))
            {
                return;
            }

            MpMessageBox.Show(icd.Info, "Dodatkowe informacje", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void AddICD9ToVisit_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosing -= AddICD9ToVisit_FormClosing;
            icdDataGridView.DoubleClick -= icdDataGridView_DoubleClick;
            icdRootsDataGridView.SelectionChanged -= icdRootsDataGridView_SelectionChanged;
            searchTextBox.TextChanged -= searchTextBox_TextChanged;
            defaultDataGridView1.CellContentClick -= defaultDataGridView1_CellContentClick;
            icdRootsDataGridView.CellContentClick -= icdRootsDataGridView_CellContentClick;
            defaultDataGridView1.SelectionChanged -= defaultDataGridView1_SelectionChanged;
            treeView1.AfterSelect -= treeView1_AfterSelect;
            icdDataGridView.CellMouseClick -= icdDataGridView_CellMouseClick;
            icdDataGridView.SelectionChanged -= icdDataGridView_SelectionChanged;

            icd9BindingSource.Dispose();
            icd9BindingSource1.Dispose();
            icd9BindingSource2.Dispose();
        }

        private void icdDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                var d = icdDataGridView.Rows[e.RowIndex].DataBoundItem as Icd9;

                if (e.ColumnIndex == includesColumn.Index)
                {
                    ShowIncludes(d);
                }
                if (e.ColumnIndex == decludesColumn.Index)
                {
                    ShowDecludes(d);
                }
                if (e.ColumnIndex == infoColumn.Index)
                {
                    ShowInfo(d);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        private void icdDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (icdDataGridView.CurrentRow == null)
                {
                    examCheckBox.Enabled = false;
                    return;
                }

                var d = (icdDataGridView.CurrentRow.DataBoundItem as Icd9);
                examCheckBox.Enabled = d != null && d.IsExam;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            try
            {
                addIcd();
            }
            catch(Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania procedury ICD-9");
            }
        }

        private DefaultTable defaultTable2;
        private DefaultDataGridView icdRootsDataGridView;
        private DefaultPanel defaultPanel1;
        private DefaultLabel defaultLabel1;
        private DefaultTextBox searchTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private DefaultDataGridView icdDataGridView;
        private BindingSource icd9BindingSource1;
        private BindingSource icd9BindingSource;
        private DefaultLabel defaultLabel3;
        private DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn codeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewImageColumn includesColumn;
        private DataGridViewImageColumn decludesColumn;
        private DataGridViewImageColumn infoColumn;
        private DefaultPanel defaultPanel2;
        private DefaultCheckBox examCheckBox;
        private DefaultLabel defaultLabel2;
        private DefaultPanel defaultPanel3;
        private DefaultButton addButton;
    }
}
