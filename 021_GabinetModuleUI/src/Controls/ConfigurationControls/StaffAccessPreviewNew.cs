/*
 * Shows a staff member's permissions in two side-by-side lists and lets the user change the
 * adjustable ones and ask for role changes. SetStaff stores the staff record and rebuilds both
 * lists from RightItemsManager, with one row control per permission. SaveChanges reads the
 * right-hand rows back through AccessList and writes them under the same staff ID, so SetStaff
 * must run first. The two special buttons change no data themselves: their clicks re-read the
 * staff group and raise ForceSaveStaff with a ChangeEnum value, and the subscriber acts on it.
 */
using renneMex.Controls;
using renneMex.Controls.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using renneMex.Resources.Properties;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    /// <summary>
    /// Kontrolka podglądu i edycji uprawnień pracownika.
    /// </summary>
    public class StaffAccessPreviewNew : UIControlBase
    {
        /// <summary>
        /// Pole dla zdarzenia zmiany typu uzytkownika na lekarz lub admin lub odwrotnie.
        /// </summary>
        private ChangeStaffRole _changeStaff;

        /// <summary>
        /// delegata dla zmiany roli uzytkownika.
        /// </summary>
        /// <param name="changeType"></param>
        public delegate void ChangeStaffRole(ChangeEnum changeType);


        /// <summary>
        /// Zdarzenie out - powiadamia w przypadku zmiany roli użytkownika, na lekarza lub admina.
        /// </summary>
        public event ChangeStaffRole ForceSaveStaff
        {
            // The event is backed by the private _changeStaff field, so OnForceSaveStaff can
            // invoke the handlers and ClearEvents can reset them directly.
            add { _changeStaff += value; }
            remove { _changeStaff -= value; }
        } 
        
        /// <summary>
        /// Pole dla edytowanego pracownika.
        /// </summary>
        private UserToEdit _staff;



        #region Obsługa kontroli.

        public StaffAccessPreviewNew()
        {
            InitializeComponent();  
        }



        /// <summary>
        /// Zapisuje nowe dane uprawnień do roli użytkownika.
        /// </summary>
        public bool SaveChanges()
        {
            // Only the rows gathered by AccessList are written, so Static role permissions shown
            // on the left are never passed to SaveRigths. If SetStaff has not been called, _staff
            // is null and this line throws NullReferenceException.
            return RightItemsManager.SaveRigths(AccessList, _staff.StaffID);
        }

        /// <summary>
        /// Ustala pracownika i ładuje jego uprawnienia. 
        /// Obsługuje blokadę edycji.
        /// </summary>
        public void SetStaff(UserToEdit staff, bool isDisabled)
        {
            _staff = staff;

            // The staff record must be assigned before SetRights, because SetRights reads
            // _staff.StaffID to load permissions and the staff group.
            SetRights(isDisabled);
        }

        #endregion

        #region Prywatny kod

        /// <summary>
        /// Czyści panele uprawnień dodatkowych i roli.
        /// </summary>
        public void Clean()
        {
            customRightsGroup.Panel.Controls.Clear();
            roleRightsGroup.Panel.Controls.Clear();
        }


        /// <summary>
        /// Dostęp listy uprawnień. 
        /// Pobiera uprawnienia z kontrolki.
        /// </summary>
        public List<PermissionStatus> AccessList
        {
            get
            {
                List<PermissionStatus> permissions = new List<PermissionStatus>();

                // Controls that are not StaffEditAccessOneRowNew are skipped, so the list holds
                // one entry per adjustable row. It is empty if SetStaff has not filled the group.
                foreach (Control item in customRightsGroup.Panel.Controls)
                {
                    StaffEditAccessOneRowNew row = item as StaffEditAccessOneRowNew;

                    if (row != null)
                    {
                        permissions.Add(row.AcccessSettings);
                    }
                } 

                return permissions;
            }
        }

        /// <summary>
        /// Ładuje uprawnienia wybranego pracownika.
        /// Przy blokadzie wyłącza możliwość zmian.
        /// </summary>
        private void SetRights(bool disabled)
        {
            // Editable rows start 5 px down and stack without gaps. Disabled rows start at 0 and
            // overlap by 5 px. For example, rows 30 px high get tops 5, 35, 65 when editable and
            // 0, 25, 50 when disabled.
            int customTop = disabled ? 0 : 5;
            int roleTop = disabled ? 0 : 5;

            // Both groups are emptied first, so calling SetStaff again replaces the rows instead
            // of adding to them.
            Clean();

            // Rows are stacked in the order the Values collection returns them.
            foreach (PermissionStatus permissions in RightItemsManager.GetPermissionsByStaff(_staff.StaffID).Values)
            {

                // Not-available permissions get no row. Static (role) permissions go to the left group,
                // the adjustable Default and Available ones to the right group.
                if (permissions.Permission != PermissionEnum.NotAvailable)
                {
                    StaffEditAccessOneRowNew access = new StaffEditAccessOneRowNew();
                    access.AcccessSettings = permissions;                    
                    access.Left = 10;

                    if (permissions.Permission == PermissionEnum.Static)
                    {
                        roleRightsGroup.Panel.Controls.Add(access);
                        access.Top = roleTop;
                        roleTop += access.Height + (disabled ? -5 : 0);
                    }
                    else if ((permissions.Permission == PermissionEnum.Default) || (permissions.Permission == PermissionEnum.Available))
                    {
                        customRightsGroup.Panel.Controls.Add(access);
                        access.Top = customTop;
                        customTop += access.Height + (disabled ? -5 : 0);
                    }

                    // Disabling each row here, rather than the groups, leaves the group panels
                    // themselves enabled.
                    access.Enabled = !disabled;
                }
            }

            // The staff group decides which special buttons appear. Only the codes "1", "4" and
            // "5" are handled. For any other code, panel visibility, images and texts keep their
            // previous values, which are the hidden designer state on first use.
            StaffType staffType = StaffManager.GetStaffType(_staff.StaffID);
            

            if (staffType.StaffGroup == "1") //ADMIN
            {
                special1Panel.Visible = true;
                special2Panel.Visible = false;
                special1Btn.Values.Image = renneMex.Resources.Properties.Resources.Configuration_Tools2;
                special1Btn.Text = "Nadaj uprawnienia administracyjne";
            } 
            if (staffType.StaffGroup == "4") //LEKARZ
            {
                special1Panel.Visible = true;
                special2Panel.Visible = false;
                special1Btn.Values.Image = renneMex.Resources.Properties.Resources.User_Doctor_Male2;
                special1Btn.Text = "Nadaj uprawnienia lekarza";
            }
            if (staffType.StaffGroup == "5") //ADMIN + LEKARZ
            {
                special1Panel.Visible = true;
                special2Panel.Visible = true;
                special1Btn.Values.Image = renneMex.Resources.Properties.Resources.Configuration_Tools2;
                special2Btn.Values.Image = renneMex.Resources.Properties.Resources.User_Doctor_Male2;
                special1Btn.Text = "Zabierz uprawnienia administracyjne";
                special2Btn.Text = "Zabierz uprawnienia lekarza";
            }

            // Both buttons follow the lock flag even when their panel is hidden.
            special1Btn.Enabled = !disabled;
            special2Btn.Enabled = !disabled;
                       
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Obsługa kliknięcia buttona zmiana roli pracownika na lekarza / admina.
        /// </summary>
        private void special1Btn_Click(object sender, EventArgs e)
        {
            // The group is read again at click time, not cached from SetRights, so the raised
            // change matches the group currently stored for this staff ID. For group "5", this
            // button raises RemoveAdmin rather than an Add value.
            StaffType staffType = StaffManager.GetStaffType(_staff.StaffID);

            if (staffType.StaffGroup == "1") //ADMIN
            {
                OnForceSaveStaff(ChangeEnum.AddAdmin);
            }
            else if (staffType.StaffGroup == "4") //LEKARZ
            {
                OnForceSaveStaff(ChangeEnum.AddDoctor);
            }
            else if (staffType.StaffGroup == "5") //ADMIN + LEKARZ
            {
                OnForceSaveStaff(ChangeEnum.RemoveAdmin);
            }
        }        

        /// <summary>
        /// Obsługa kliknięcia buttona zabrania pracownikowi uprawnień lekarza.
        /// </summary>
        private void special2Btn_Click(object sender, EventArgs e)
        {
            // Only group "5" shows this button, so for any other group the click raises nothing.
            StaffType staffType = StaffManager.GetStaffType(_staff.StaffID);

            if (staffType.StaffGroup == "5") //ADMIN + LEKARZ
            {
                OnForceSaveStaff(ChangeEnum.RemoveDoctor);
            }
        }        

        /// <summary>
        /// Pobudza obsługę zdarzenia ForceSaveStaff
        /// </summary>
        private void OnForceSaveStaff(ChangeEnum change)
        {
            // With no subscribers the delegate is null, and the request is silently dropped.
            if (_changeStaff != null)
            {
                _changeStaff(change);
            }
        }

        /// <summary>
        /// Usuwa wszystkie subskrypcje zdarzenia ForceSaveStaff.
        /// </summary>
        public void ClearEvents()
        {
            if (_changeStaff != null)
            {
                // Setting the field to null drops every handler added through ForceSaveStaff, so a
                // reused control no longer notifies its earlier owners.
                _changeStaff = null;
            }
        }
        #endregion

        #region Kod projektanta

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private DefaultPanel defaultPanel2;
        private DefaultLabel defaultLabel2;
        private KryptonBorderEdge kryptonBorderEdge2;
        private KryptonGroup roleRightsGroup;
        private DefaultPanel defaultPanel1;
        private DefaultLabel defaultLabel1;
        private KryptonBorderEdge kryptonBorderEdge3;
        private KryptonBorderEdge kryptonBorderEdge1;
        private KryptonGroup customRightsGroup;
        private DefaultPanel defaultPanel3;
        private DefaultPanel special2Panel;
        private DefaultButton special2Btn;
        private DefaultPanel special1Panel;
        private DefaultButton special1Btn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout is a 2x2 table with a 30 px header row. The left column holds the role group,
        /// which fills the cell. In the right column, special1Panel is at the top (y 0),
        /// special2Panel is below it (y 47) and customRightsGroup fills the rest (y 94). Both
        /// special panels start hidden until SetRights shows them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StaffAccessPreviewNew));
            ControlSettings controlSettings = new ControlSettings();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.defaultPanel3 = new DefaultPanel();
            this.customRightsGroup = new KryptonGroup();
            this.special2Panel = new DefaultPanel();
            this.special2Btn = new DefaultButton();
            this.special1Panel = new DefaultPanel();
            this.special1Btn = new DefaultButton();
            this.defaultPanel2 = new DefaultPanel();
            this.defaultLabel2 = new DefaultLabel();
            this.kryptonBorderEdge2 = new KryptonBorderEdge();
            this.roleRightsGroup = new KryptonGroup();
            this.defaultPanel1 = new DefaultPanel();
            this.defaultLabel1 = new DefaultLabel();
            this.kryptonBorderEdge3 = new KryptonBorderEdge();
            this.kryptonBorderEdge1 = new KryptonBorderEdge();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.defaultPanel3)).BeginInit();
            this.defaultPanel3.SuspendLayout();
            ((ISupportInitialize)(this.customRightsGroup)).BeginInit();
            this.customRightsGroup.SuspendLayout();
            ((ISupportInitialize)(this.special2Panel)).BeginInit();
            this.special2Panel.SuspendLayout();
            ((ISupportInitialize)(this.special1Panel)).BeginInit();
            this.special1Panel.SuspendLayout();
            ((ISupportInitialize)(this.defaultPanel2)).BeginInit();
            this.defaultPanel2.SuspendLayout();
            ((ISupportInitialize)(this.roleRightsGroup)).BeginInit();
            this.roleRightsGroup.SuspendLayout();
            ((ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.defaultPanel3, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.defaultPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.roleRightsGroup, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.defaultPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(700, 434);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // defaultPanel3
            // 
            this.defaultPanel3.Controls.Add(this.customRightsGroup);
            this.defaultPanel3.Controls.Add(this.special2Panel);
            this.defaultPanel3.Controls.Add(this.special1Panel);
            this.defaultPanel3.Dock = DockStyle.Fill;
            this.defaultPanel3.Location = new Point(350, 30);
            this.defaultPanel3.Margin = new Padding(0);
            this.defaultPanel3.Name = "defaultPanel3";
            this.defaultPanel3.Size = new Size(350, 404);
            this.defaultPanel3.TabIndex = 0;
            // 
            // customRightsGroup
            // 
            this.customRightsGroup.Dock = DockStyle.Fill;
            this.customRightsGroup.Location = new Point(0, 94);
            this.customRightsGroup.Margin = new Padding(0);
            this.customRightsGroup.Name = "customRightsGroup";
            this.customRightsGroup.Size = new Size(350, 310);
            this.customRightsGroup.StateCommon.Border.DrawBorders = PaletteDrawBorders.None;
            this.customRightsGroup.TabIndex = 1;
            // 
            // special2Panel
            // 
            this.special2Panel.Controls.Add(this.special2Btn);
            this.special2Panel.Dock = DockStyle.Top;
            this.special2Panel.Location = new Point(0, 47);
            this.special2Panel.Name = "special2Panel";
            this.special2Panel.Size = new Size(350, 47);
            this.special2Panel.TabIndex = 2;
            this.special2Panel.Visible = false;
            // 
            // special2Btn
            // 
            this.special2Btn.Anchor = AnchorStyles.Top;
            this.special2Btn.ControlCode = null;
            this.special2Btn.Location = new Point(64, 6);
            this.special2Btn.Name = "special2Btn";
            this.special2Btn.Size = new Size(222, 35);
            this.special2Btn.TabIndex = 0;
            this.special2Btn.Values.Image = ((Image)(resources.GetObject("special2Btn.Values.Image")));
            this.special2Btn.Values.Text = "Nadaj uprawnienia lekarza";
            this.special2Btn.Click += new EventHandler(this.special2Btn_Click);
            // 
            // special1Panel
            // 
            this.special1Panel.Controls.Add(this.special1Btn);
            this.special1Panel.Dock = DockStyle.Top;
            this.special1Panel.Location = new Point(0, 0);
            this.special1Panel.Name = "special1Panel";
            this.special1Panel.Size = new Size(350, 47);
            this.special1Panel.TabIndex = 1;
            this.special1Panel.Visible = false;
            // 
            // special1Btn
            // 
            this.special1Btn.Anchor = AnchorStyles.Top;
            this.special1Btn.ControlCode = null;
            this.special1Btn.Location = new Point(64, 6);
            this.special1Btn.Name = "special1Btn";
            this.special1Btn.Size = new Size(222, 35);
            this.special1Btn.TabIndex = 0;
            this.special1Btn.Values.Image = ((Image)(resources.GetObject("special1Btn.Values.Image")));
            this.special1Btn.Values.Text = "Nadaj uprawnienia administracyjne";
            this.special1Btn.Click += new EventHandler(this.special1Btn_Click);
            // 
            // defaultPanel2
            // 
            this.defaultPanel2.Controls.Add(this.defaultLabel2);
            this.defaultPanel2.Controls.Add(this.kryptonBorderEdge2);
            this.defaultPanel2.Dock = DockStyle.Fill;
            this.defaultPanel2.Location = new Point(350, 0);
            this.defaultPanel2.Margin = new Padding(0);
            this.defaultPanel2.Name = "defaultPanel2";
            this.defaultPanel2.Size = new Size(350, 30);
            this.defaultPanel2.TabIndex = 2;
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new Point(6, 6);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new Size(143, 20);
            this.defaultLabel2.TabIndex = 4;
            this.defaultLabel2.Values.Text = "Uprawnienia dodatkowe";
            // 
            // kryptonBorderEdge2
            // 
            this.kryptonBorderEdge2.Dock = DockStyle.Bottom;
            this.kryptonBorderEdge2.Location = new Point(0, 29);
            this.kryptonBorderEdge2.Name = "kryptonBorderEdge2";
            this.kryptonBorderEdge2.Size = new Size(350, 1);
            this.kryptonBorderEdge2.Text = "kryptonBorderEdge2";
            // 
            // roleRightsGroup
            // 
            this.roleRightsGroup.Dock = DockStyle.Fill;
            this.roleRightsGroup.Location = new Point(0, 30);
            this.roleRightsGroup.Margin = new Padding(0);
            this.roleRightsGroup.Name = "roleRightsGroup";
            this.roleRightsGroup.Size = new Size(350, 404);
            this.roleRightsGroup.StateCommon.Border.DrawBorders = PaletteDrawBorders.Right;
            this.roleRightsGroup.TabIndex = 0;
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.kryptonBorderEdge3);
            this.defaultPanel1.Controls.Add(this.kryptonBorderEdge1);
            this.defaultPanel1.Dock = DockStyle.Fill;
            this.defaultPanel1.Location = new Point(0, 0);
            this.defaultPanel1.Margin = new Padding(0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new Size(350, 30);
            this.defaultPanel1.TabIndex = 0;
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new Point(3, 6);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new Size(164, 20);
            this.defaultLabel1.TabIndex = 3;
            this.defaultLabel1.Values.Text = "Uprawnienia związane z rolą";
            // 
            // kryptonBorderEdge3
            // 
            this.kryptonBorderEdge3.Dock = DockStyle.Right;
            this.kryptonBorderEdge3.Location = new Point(349, 0);
            this.kryptonBorderEdge3.Name = "kryptonBorderEdge3";
            this.kryptonBorderEdge3.Orientation = Orientation.Vertical;
            this.kryptonBorderEdge3.Size = new Size(1, 29);
            this.kryptonBorderEdge3.Text = "kryptonBorderEdge3";
            // 
            // kryptonBorderEdge1
            // 
            this.kryptonBorderEdge1.Dock = DockStyle.Bottom;
            this.kryptonBorderEdge1.Location = new Point(0, 29);
            this.kryptonBorderEdge1.Name = "kryptonBorderEdge1";
            this.kryptonBorderEdge1.Size = new Size(350, 1);
            this.kryptonBorderEdge1.Text = "kryptonBorderEdge1";
            // 
            // StaffAccessPreviewNew
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.tableLayoutPanel1);
            controlSettings.AccessAction1Description = null;
            controlSettings.AccessAction1Rights = null;
            controlSettings.AccessAction2Description = null;
            controlSettings.AccessAction2Rights = null;
            controlSettings.AccessAction3Description = null;
            controlSettings.AccessAction3Rights = null;
            controlSettings.VisibleRights = null;
            this.ControlSettingsObject = controlSettings;
            this.Name = "StaffAccessPreviewNew";
            this.Size = new Size(700, 434);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.defaultPanel3)).EndInit();
            this.defaultPanel3.ResumeLayout(false);
            ((ISupportInitialize)(this.customRightsGroup)).EndInit();
            this.customRightsGroup.ResumeLayout(false);
            ((ISupportInitialize)(this.special2Panel)).EndInit();
            this.special2Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.special1Panel)).EndInit();
            this.special1Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.defaultPanel2)).EndInit();
            this.defaultPanel2.ResumeLayout(false);
            this.defaultPanel2.PerformLayout();
            ((ISupportInitialize)(this.roleRightsGroup)).EndInit();
            this.roleRightsGroup.ResumeLayout(false);
            ((ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
