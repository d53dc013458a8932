/*
 * A Krypton-styled WinForms view that lists staff for a chosen institute, unit or cell and lets
 * the user add, edit, and switch accounts between active and inactive. CreateSettingsObject sets
 * the rights list that the add, edit and delete paths check, and builds the breadcrumb tree whose
 * items carry the structure objects in their Tag. Changing the breadcrumb selection, the inactive
 * checkbox, or a successful add or status change calls loadPersonel. loadPersonel refetches
 * _currentStaffList from StaffManager and then filters it into the list box. Selecting a list
 * entry shows the preview panel, and deactivation passes through validateUserToDisable first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.UI.Dialogs.Structure;
using GabinetModule.UI.Dialogs.TaskDialogs;
using CommonModule;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using System.Linq;
using GabinetDAO.DataManagers;
using GabinetDAO.UnitDataManagers;


namespace GabinetModule.UI.Controls.ConfigurationControls
{
    /// <summary>
    /// Widok do zarządzania personelem.
    /// </summary>
    public class StaffControl : UIControlBase
    {
        /// <summary>
        /// Unfiltered staff for the current breadcrumb item, set only by loadPersonel; the text and
        /// inactive filters read from it and validateUserToDisable counts administrators in it.
        /// </summary>
        private List<Staff> _currentStaffList;
        private IContainer components;
        private KryptonPanel kryptonPanel1;
        private KryptonBreadCrumb kryptonBreadCrumb1;
        private DefaultLabel kryptonLabel1;
        private KryptonSplitContainer kryptonSplitContainer1;
        private KryptonHeaderGroup kryptonHeaderGroup1;
        private KryptonHeaderGroup kryptonHeaderGroup2;
        private KryptonGroup kryptonGroup1;
        private KryptonTextBox filterTextBox;
        private KryptonListBox staffListBox;
        private ButtonSpecAny buttonSpecAny1;
        private KryptonPanel topPanel;
        private DefaultButton editBtn;
        private DefaultButton deleteBtn;
        private KryptonBorderEdge kryptonBorderEdge1;
        private DefaultButton addNewBtn;
        private NewStaffPreview newStaffPreview1;
        private KryptonLabel infoLabel;
        private BindingSource staffBindingSource;
        private DefaultTable defaultTable1;
        private DefaultPanel defaultPanel1;
        private DefaultCheckBox showInactiveCheckBox;
        private DefaultLabel kryptonLabel2;
        /// <summary>
        /// Maps every institute, unit and cell object added in loadStructure to its breadcrumb
        /// item, so LoadFilteredPersonel can turn a structure object back into a selection.
        /// </summary>
        private Dictionary<object, KryptonBreadCrumbItem> _structureObjectsDict = new Dictionary<object, KryptonBreadCrumbItem>();
        
        public StaffControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the permission settings and the structure tree; the edit and delete buttons
        /// depend on this having run.
        /// </summary>
        public override void CreateSettingsObject()
        {
            base.CreateSettingsObject();

            ControlSettingsObject = new ControlSettings();
            ControlSettingsObject.AccessAction1Rights = new List<string>();
            ControlSettingsObject.AccessAction1Rights.Add("(12)");//Dodawanie personelu
            ControlSettingsObject.AccessAction1Rights.Add("(20)");//Modyfikacja personelu
            ControlSettingsObject.AccessAction1Description = "edycji pesonelu"; //dla okna dialogowego
            
            // Fills the breadcrumb before any selection other than the root exists, so the list
            // starts at the root scope.
            loadStructure();

            // Only edit and delete are greyed out for users lacking the rights; add stays enabled
            // and checks permission when clicked.
            deleteBtn.Enabled = editBtn.Enabled = ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights);
        }

        /// <summary>
        /// Public entry that reloads the list for whatever breadcrumb item is currently selected.
        /// </summary>
        public void LoadPersonel()
        {
            InstituteBase currentInstitute = GabinetCurrent.CurrentInstitute;
            loadPersonel();
        }

        /// <summary>
        /// Does not load staff itself; it selects the breadcrumb item whose object matches the
        /// filter, and the breadcrumb's SelectedItemChanged handler then reloads the list. Types
        /// must match exactly, then IDs are compared, e.g. a UnitBase with UnitID 7 selects the
        /// item built for the unit with UnitID 7. With no match the selection is left unchanged;
        /// filter must be non-null because GetType is called on it.
        /// </summary>
        public void LoadFilteredPersonel(object filter)
        {
            foreach (object uiObject in _structureObjectsDict.Keys)
            {
                if (filter.GetType() == uiObject.GetType())
                {
                    if (filter is InstituteBase)
                    {
                        if (((InstituteBase) filter).InstituteID == ((InstituteBase) uiObject).InstituteID)
                        {
                            kryptonBreadCrumb1.SelectedItem = _structureObjectsDict[uiObject];
                            return;
                        }
                    }
                    else if (filter is UnitBase)
                    {
                        if (((UnitBase)filter).UnitID== ((UnitBase)uiObject).UnitID)
                        {
                            kryptonBreadCrumb1.SelectedItem = _structureObjectsDict[uiObject];
                            return;
                        }
                    }
                    else if (filter is CellBase)
                    {
                        if (((CellBase)filter).CellID == ((CellBase)uiObject).CellID)
                        {
                            kryptonBreadCrumb1.SelectedItem = _structureObjectsDict[uiObject];
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refetches from the data layer, then reapplies the current search text and inactive
        /// setting.
        /// </summary>
        private void loadPersonel()
        {
            _currentStaffList = getStaffList();
            filterListBox(staffListBox,_currentStaffList, filterTextBox.Text);
        }

        /// <summary>
        /// The root item means all staff; otherwise the Tag set in loadStructure picks the scope,
        /// and a Tag of any other type yields an empty list.
        /// </summary>
        private List<Staff> getStaffList()
        {
            if (kryptonBreadCrumb1.SelectedItem == kryptonBreadCrumb1.RootItem)
            {
                return StaffManager.GetAll();
            }

            object tag = ((KryptonListItem)kryptonBreadCrumb1.SelectedItem).Tag;

            if (tag is InstituteBase)
            {
                return StaffManager.GetStaffByInstitute((int)((InstituteBase)tag).InstituteID);
            }
            else if (tag is UnitBase)
            {
                return StaffManager.GetStaffByUnit(((UnitBase)tag).UnitID);
            }
            else if (tag is CellBase)
            {
                return StaffManager.GetStaffListByCell(((CellBase)tag).CellID);
            }

            return new List<Staff>();
        }

        /// <summary>
        /// Builds three levels: each institute (NameFull), its units from UnitsManager (NameAbbr),
        /// and each unit's cells (FullName). Every item stores its object in Tag for getStaffList
        /// and in _structureObjectsDict for LoadFilteredPersonel. Only breadcrumb items are cleared
        /// here, not the dictionary.
        /// </summary>
        private void loadStructure()
        {
            kryptonBreadCrumb1.RootItem.Items.Clear();
            List<InstituteBase> instytuty = InstituteManager.GetAll();
            KryptonBreadCrumbItem instytutBreadItem;

            foreach (InstituteBase instytut in instytuty)
            {
                instytutBreadItem = new KryptonBreadCrumbItem(instytut.NameFull);
                instytutBreadItem.Image = renneMex.Resources.Properties.Resources.Hospital16;
                instytutBreadItem.Tag = instytut;
                _structureObjectsDict.Add(instytut, instytutBreadItem);
                kryptonBreadCrumb1.RootItem.Items.Add(instytutBreadItem);
                List<UnitBase> jednostki = UnitsManager.GetUnitsBase((int)instytut.InstituteID);

                foreach (UnitBase jednostka in jednostki)
                {
                    KryptonBreadCrumbItem jednostkaBreadItem = new KryptonBreadCrumbItem(jednostka.NameAbbr);
                    instytutBreadItem.Items.Add(jednostkaBreadItem);
                    jednostkaBreadItem.Image = renneMex.Resources.Properties.Resources.Medical_Office16;
                    jednostkaBreadItem.Tag = jednostka;
                    _structureObjectsDict.Add(jednostka, jednostkaBreadItem);
                    List<CellBase> komorki = null;
                    if (jednostka != null)
                    {
                        komorki = GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetAllByUnit(jednostka.UnitID);
                        foreach (CellBase komorka in komorki)
                        {
                            KryptonBreadCrumbItem komorkaBreadItem = new KryptonBreadCrumbItem(komorka.FullName);
                            jednostkaBreadItem.Items.Add(komorkaBreadItem);
                            _structureObjectsDict.Add(komorka, komorkaBreadItem);
                            komorkaBreadItem.Image = renneMex.Resources.Properties.Resources.Emergency_Room16;
                            komorkaBreadItem.Tag = komorka;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Filters the cached list only; no data is refetched while typing.
        /// </summary>
        private void filterTextBox_TextChanged(object sender, EventArgs e)
        {
            filterListBox(staffListBox, _currentStaffList, filterTextBox.Text.ToLower());
        }

        /// <summary>
        /// Keeps a staff entry when the filter is empty or appears case-insensitively inside Name
        /// or Surname, and the entry is active or the inactive checkbox is checked. Example: typed
        /// "AN" becomes "an", so an active person whose Surname contains "an" stays. Replacing
        /// DataSource rebinds the list box to the new list, overriding the designer's binding
        /// source. Painting is blocked during the swap and resumed afterwards.
        /// </summary>
        private void filterListBox(KryptonListBox box, List<Staff> list, string filter)
        {
            filter = filter.ToLower();
            box.BlockPaint();
            List<Staff> newList = new List<Staff>();
            foreach (Staff staff in list)
            {
                if (filter.Length == 0 || staff.Name.ToLower().Contains(filter) ||
                    staff.Surname.ToLower().Contains(filter))
                {
                    if (showInactiveCheckBox.Checked || staff.Active)
                    {
                        newList.Add(staff);
                    }
                }
            }
            box.DataSource = newList;
            box.ResumePaint();
            box.Refresh();
        }

        /// <summary>
        /// Clearing the text raises TextChanged, which refilters back to the whole cached list.
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            filterTextBox.Text = "";
        }

        private void staffListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Permission is checked at click time because this button is never disabled.
        /// </summary>
        private void addNewBtn_Click(object sender, EventArgs e)
        {
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                NewUser newUser = new NewUser();
                if (newUser.ShowAddDialog() == DialogResult.OK)
                {
                    loadPersonel();
                    // Done after the reload; the TextChanged it raises runs one more filter pass
                    // over the fresh list.
                    filterTextBox.Text = "";
                }
            }
            else
            {
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
            }
        }

        /// <summary>
        /// Refetches rather than refiltering, so the list also picks up any changes made elsewhere.
        /// </summary>
        private void showInactiveCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            loadPersonel();
        }

        private void kryptonBreadCrumb1_SelectedItemChanged(object sender, EventArgs e)
        {
            loadPersonel();
        }

        /// <summary>
        /// After a successful edit only the preview is refreshed by StaffID; the list is not
        /// reloaded.
        /// </summary>
        private void editBtn_Click(object sender, EventArgs e)
        {
            if (ControlSettingsObject.CurrentHasPermission(ControlSettingsObject.AccessAction1Rights))
            {
                NewEditUser newUser = new NewEditUser();
                Staff staff = (Staff)staffListBox.SelectedItem;

                if (staff == null)
                {
                    MpMessageBox.Show("Wybierz użytkownika");
                    return;
                }

                if (newUser.ShowEditDialog(staff.StaffID) == DialogResult.OK)
                {
                    newStaffPreview1.SetStaff(staff.StaffID);
                }
            }
            else
            {
                TaskDialogManager.ShowPermissionWarning(ControlSettingsObject.AccessAction1Description);
            }
        }

        /// <summary>
        /// Switches the right pane between the hint label and the preview with its button bar. The
        /// delete button's caption follows the selected account's Active flag, because that button
        /// toggles the flag in both directions.
        /// </summary>
        private void staffListBox_SelectedValueChanged(object sender, EventArgs e)
        {
            if (staffListBox.SelectedItem != null)
            {
                infoLabel.Visible = false;
                topPanel.Visible = true;
                newStaffPreview1.Visible = true;
                newStaffPreview1.SetStaff(((Staff) staffListBox.SelectedItem).StaffID);
                deleteBtn.Text = ((Staff)staffListBox.SelectedItem).Active ? "Oznacz jako nieaktywny" : "Oznacz jako aktywny";
            }
            else
            {
                infoLabel.Visible = true;
                topPanel.Visible = false;
                newStaffPreview1.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the active flag instead of deleting. Enabling needs only confirmation, while
        /// disabling must pass validateUserToDisable first. Success reloads the list. This handler
        /// does no permission check of its own; it relies on CreateSettingsObject having disabled
        /// the button. Any exception is logged and reported with a generic message.
        /// </summary>
        private void deleteBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (staffListBox.SelectedItem == null)
                {
                    MpMessageBox.Show("Wybierz użytkownika");
                    return;
                }

                Staff st = (Staff)staffListBox.SelectedItem;
                if (!st.Active)
                {
                    if (MpMessageBox.Show("Czy na pewno chcesz zmienić konto użytkownika na aktywne?",
                        "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (!StaffManager.EnableStaff(st))
                        {
                            MpMessageBox.ShowError("Błąd podczas zmieniania statusu użytkownika na aktywny");
                        }
                        else
                        {
                            loadPersonel();
                        }
                    }
                }
                else
                {
                    if (!validateUserToDisable(st))
                        return;

                    if (MpMessageBox.Show(
                       "Czy napewno chcesz zmienić konto użytkownika na nieaktywne? Operacja ta spowoduje brak możliwości zalogowania się do modułu Gabinet",
                       "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (!StaffManager.DisableStaff(st))
                        {
                            MpMessageBox.ShowError("Błąd podczas zmieniania statusu użytkownika na nieaktywny");
                        }
                        else
                        {
                            loadPersonel();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in StaffControl.deleteBtn_Click()");
                MpMessageBox.ShowError("Błąd podczas zmieniania statusu użytkownika");
            }
        }

        /// <summary>
        /// Returns false, after telling the user why, when the account must stay active. That is
        /// the user's own account, or the only active member of group "4" or "5" in the loaded list.
        /// Any other account passes.
        /// </summary>
        private bool validateUserToDisable(Staff st)
        {
            if (st.StaffID==GabinetCurrent.CurrentStaffID)
            {
                MpMessageBox.Show("Nie można usunąc konta własnego użytkownika");
                return false;
            }
            int admins = 0;

            // An account outside groups "4" and "5" returns before the loop, so no other staff
            // types are fetched.
            StaffType staffType = StaffManager.GetStaffType(st.StaffID);
            if (staffType.StaffGroup != "4" && staffType.StaffGroup != "5")
            {
                return true;
            }

            // Counts the other active staff in _currentStaffList, which is the list loaded for the current
            // breadcrumb item. The search text and the inactive checkbox don't narrow it. Example:
            // with A and B both in group "4", disabling A gives admins = 1 and goes ahead. With A
            // alone it gives 0 and is refused. Each counted person costs one GetStaffType call.
            foreach (Staff staff in _currentStaffList)
            {
                if (staff.StaffID != st.StaffID && staff.Active)
                {
                    StaffType stf = StaffManager.GetStaffType(staff.StaffID);
                    if (stf.StaffGroup == "4" || stf.StaffGroup == "5")
                    {
                        admins ++;
                    }
                }
            }

            if (admins == 0)
            {
                MpMessageBox.ShowError("Nie  można usunąć ostatniego użytkownika z uprawnieniami administratora");
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The breadcrumb starts with its root selected, so the first getStaffList
        /// returns all staff. The preview and button bar start hidden until a list entry is
        /// selected. The list box displays FirstLastNameWithStaffType with StaffID as its value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffControl));
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.kryptonBreadCrumb1 = new ComponentFactory.Krypton.Toolkit.KryptonBreadCrumb();
            this.kryptonLabel1 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonBorderEdge1 = new ComponentFactory.Krypton.Toolkit.KryptonBorderEdge();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.defaultTable1 = new renneMex.Controls.Controls.DefaultTable();
            this.staffListBox = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.staffBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.filterTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.buttonSpecAny1 = new ComponentFactory.Krypton.Toolkit.ButtonSpecAny();
            this.addNewBtn = new renneMex.Controls.Controls.DefaultButton();
            this.defaultPanel1 = new renneMex.Controls.Controls.DefaultPanel();
            this.showInactiveCheckBox = new renneMex.Controls.Controls.DefaultCheckBox();
            this.kryptonLabel2 = new renneMex.Controls.Controls.DefaultLabel();
            this.kryptonHeaderGroup2 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.infoLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.newStaffPreview1 = new NewStaffPreview();
            this.topPanel = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.deleteBtn = new renneMex.Controls.Controls.DefaultButton();
            this.editBtn = new renneMex.Controls.Controls.DefaultButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBreadCrumb1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.defaultTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).BeginInit();
            this.kryptonHeaderGroup2.Panel.SuspendLayout();
            this.kryptonHeaderGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.kryptonBreadCrumb1);
            this.kryptonPanel1.Controls.Add(this.kryptonLabel1);
            this.kryptonPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(840, 27);
            this.kryptonPanel1.TabIndex = 0;
            // 
            // kryptonBreadCrumb1
            // 
            this.kryptonBreadCrumb1.AutoSize = false;
            this.kryptonBreadCrumb1.ControlBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonBreadCrumb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonBreadCrumb1.Location = new System.Drawing.Point(105, 1);
            this.kryptonBreadCrumb1.Name = "kryptonBreadCrumb1";
            this.kryptonBreadCrumb1.RootItem.ShortText = "Wszystkie placówki";
            this.kryptonBreadCrumb1.SelectedItem = this.kryptonBreadCrumb1.RootItem;
            this.kryptonBreadCrumb1.Size = new System.Drawing.Size(735, 26);
            this.kryptonBreadCrumb1.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.kryptonBreadCrumb1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonBreadCrumb1.StateCommon.BreadCrumb.Content.ShortText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kryptonBreadCrumb1.TabIndex = 1;
            this.kryptonBreadCrumb1.SelectedItemChanged += new System.EventHandler(this.kryptonBreadCrumb1_SelectedItemChanged);
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonLabel1.Location = new System.Drawing.Point(0, 1);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(105, 26);
            this.kryptonLabel1.TabIndex = 0;
            this.kryptonLabel1.Values.Text = "Pokaż personel z:";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonBorderEdge1.Location = new System.Drawing.Point(0, 0);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new System.Drawing.Size(840, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 27);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonHeaderGroup1);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.kryptonHeaderGroup2);
            this.kryptonSplitContainer1.SeparatorStyle = ComponentFactory.Krypton.Toolkit.SeparatorStyle.HighProfile;
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(840, 408);
            this.kryptonSplitContainer1.SplitterDistance = 279;
            this.kryptonSplitContainer1.TabIndex = 1;
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            // 
            // kryptonHeaderGroup1.Panel
            // 
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(279, 408);
            this.kryptonHeaderGroup1.TabIndex = 0;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Lista pracowników";
            this.kryptonHeaderGroup1.ValuesPrimary.Image = null;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)57;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            // 
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.Controls.Add(this.defaultTable1);
            this.kryptonGroup1.Size = new System.Drawing.Size(277, 385);
            this.kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom;
            this.kryptonGroup1.TabIndex = 0;
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 1;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Controls.Add(this.staffListBox, 0, 3);
            this.defaultTable1.Controls.Add(this.filterTextBox, 0, 2);
            this.defaultTable1.Controls.Add(this.addNewBtn, 0, 0);
            this.defaultTable1.Controls.Add(this.defaultPanel1, 0, 1);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(0, 0);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 4;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.defaultTable1.Size = new System.Drawing.Size(277, 384);
            this.defaultTable1.TabIndex = 2;
            // 
            // staffListBox
            // 
            this.staffListBox.DataSource = this.staffBindingSource;
            this.staffListBox.DisplayMember = "FirstLastNameWithStaffType";
            this.staffListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.staffListBox.Location = new System.Drawing.Point(3, 93);
            this.staffListBox.Name = "staffListBox";
            this.staffListBox.Size = new System.Drawing.Size(271, 288);
            this.staffListBox.StateCommon.Border.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.staffListBox.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.staffListBox.TabIndex = 1;
            this.staffListBox.ValueMember = "StaffID";
            this.staffListBox.SelectedIndexChanged += new System.EventHandler(this.staffListBox_SelectedIndexChanged);
            this.staffListBox.SelectedValueChanged += new System.EventHandler(this.staffListBox_SelectedValueChanged);
            // 
            // staffBindingSource
            // 
            this.staffBindingSource.DataSource = typeof(GabinetDAO.UIObjects.Staff.Staff);
            // 
            // filterTextBox
            // 
            this.filterTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.filterTextBox.ButtonSpecs.AddRange(new ComponentFactory.Krypton.Toolkit.ButtonSpecAny[] {
            this.buttonSpecAny1});
            this.filterTextBox.Location = new System.Drawing.Point(3, 63);
            this.filterTextBox.Name = "filterTextBox";
            this.filterTextBox.Size = new System.Drawing.Size(271, 20);
            this.filterTextBox.TabIndex = 0;
            this.filterTextBox.TextChanged += new System.EventHandler(this.filterTextBox_TextChanged);
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Type = ComponentFactory.Krypton.Toolkit.PaletteButtonSpecStyle.Close;
            this.buttonSpecAny1.UniqueName = "B75AABA68A61445AB75AABA68A61445A";
            this.buttonSpecAny1.Click += new System.EventHandler(this.buttonSpecAny1_Click);
            // 
            // addNewBtn
            // 
            this.addNewBtn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.addNewBtn.Location = new System.Drawing.Point(3, 3);
            this.addNewBtn.Name = "addNewBtn";
            this.addNewBtn.Size = new System.Drawing.Size(271, 24);
            this.addNewBtn.TabIndex = 0;
            this.addNewBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("addNewBtn.Values.Image")));
            this.addNewBtn.Values.Text = "Dodaj pracownika";
            this.addNewBtn.Click += new System.EventHandler(this.addNewBtn_Click);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.showInactiveCheckBox);
            this.defaultPanel1.Controls.Add(this.kryptonLabel2);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new System.Drawing.Point(3, 33);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new System.Drawing.Size(271, 24);
            this.defaultPanel1.TabIndex = 2;
            // 
            // showInactiveCheckBox
            // 
            this.showInactiveCheckBox.Dock = System.Windows.Forms.DockStyle.Right;
            this.showInactiveCheckBox.Location = new System.Drawing.Point(119, 0);
            this.showInactiveCheckBox.Name = "showInactiveCheckBox";
            this.showInactiveCheckBox.Size = new System.Drawing.Size(152, 24);
            this.showInactiveCheckBox.TabIndex = 3;
            this.showInactiveCheckBox.Values.Text = "Pokaż też nieaktywnych";
            this.showInactiveCheckBox.CheckedChanged += new System.EventHandler(this.showInactiveCheckBox_CheckedChanged);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonLabel2.Location = new System.Drawing.Point(0, 0);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(45, 24);
            this.kryptonLabel2.TabIndex = 2;
            this.kryptonLabel2.Values.Text = "Szukaj";
            // 
            // kryptonHeaderGroup2
            // 
            this.kryptonHeaderGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup2.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup2.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup2.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup2.Name = "kryptonHeaderGroup2";
            // 
            // kryptonHeaderGroup2.Panel
            // 
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.infoLabel);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.newStaffPreview1);
            this.kryptonHeaderGroup2.Panel.Controls.Add(this.topPanel);
            this.kryptonHeaderGroup2.Size = new System.Drawing.Size(556, 408);
            this.kryptonHeaderGroup2.TabIndex = 0;
            this.kryptonHeaderGroup2.ValuesPrimary.Heading = "Wybrany pracownik";
            this.kryptonHeaderGroup2.ValuesPrimary.Image = null;
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.infoLabel.Location = new System.Drawing.Point(87, 60);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(415, 20);
            this.infoLabel.TabIndex = 2;
            this.infoLabel.Values.Text = "Wybierz pracownika z listy po lewej stronie aby zobaczyć informacje o nim";
            // 
            // newStaffPreview1
            // 
            this.newStaffPreview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newStaffPreview1.Location = new System.Drawing.Point(0, 35);
            this.newStaffPreview1.Name = "newStaffPreview1";
            this.newStaffPreview1.Size = new System.Drawing.Size(554, 350);
            this.newStaffPreview1.TabIndex = 1;
            this.newStaffPreview1.Visible = false;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.deleteBtn);
            this.topPanel.Controls.Add(this.editBtn);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(554, 35);
            this.topPanel.TabIndex = 0;
            this.topPanel.Visible = false;
            // 
            // deleteBtn
            // 
            this.deleteBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteBtn.Location = new System.Drawing.Point(390, 3);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(162, 29);
            this.deleteBtn.TabIndex = 1;
            this.deleteBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("deleteBtn.Values.Image")));
            this.deleteBtn.Values.Text = "Oznacz jako nieaktywny";
            this.deleteBtn.Click += new System.EventHandler(this.deleteBtn_Click);
            // 
            // editBtn
            // 
            this.editBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editBtn.Location = new System.Drawing.Point(297, 3);
            this.editBtn.Name = "editBtn";
            this.editBtn.Size = new System.Drawing.Size(90, 29);
            this.editBtn.TabIndex = 0;
            this.editBtn.Values.Image = ((System.Drawing.Image)(resources.GetObject("editBtn.Values.Image")));
            this.editBtn.Values.Text = "Edytuj";
            this.editBtn.Click += new System.EventHandler(this.editBtn_Click);
            // 
            // StaffControl
            // 
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.kryptonPanel1);
            this.Name = "StaffControl";
            this.Size = new System.Drawing.Size(840, 435);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonBreadCrumb1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.defaultTable1.ResumeLayout(false);
            this.defaultTable1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.staffBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2.Panel)).EndInit();
            this.kryptonHeaderGroup2.Panel.ResumeLayout(false);
            this.kryptonHeaderGroup2.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup2)).EndInit();
            this.kryptonHeaderGroup2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
