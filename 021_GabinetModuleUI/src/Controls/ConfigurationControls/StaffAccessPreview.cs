/*
 * Shows a staff member's access rights as a vertical stack of per-right row controls, with radio
 * buttons to choose between default and own rights. SetStaff must be called first. It stores the
 * staff member, loads that member's edit settings and default flag, builds one row per setting,
 * and sets the radio buttons. The rows in the group panel hold the edited settings. AccessList
 * reads them back, and SaveChanges passes them to the rights manager with the staff ID and the
 * default flag.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using GabinetDAO;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Staff;

namespace GabinetModule.UI.Controls.ConfigurationControls
{
    public class StaffAccessPreview : UIControlBase
    {
        /// <summary>
        /// Assigned by SetStaff and dereferenced by SaveChanges and SetRights, so SetStaff must run
        /// before either of them.
        /// </summary>
        private Staff _staff;
        private System.ComponentModel.IContainer components;
        private KryptonPanel kryptonPanel1;
        private KryptonSplitContainer kryptonSplitContainer1;
        private DefaultRadioButton ownRadioButton;
        private DefaultRadioButton defaultRadioButton;
        private DefaultLabel kryptonLabel1;
        private KryptonGroup accessGroup;

        public StaffAccessPreview()
        {
            InitializeComponent();
        }

        public bool SaveChanges()
        {
            // The list is gathered from the rows at call time, so edits made in the rows are
            // included.
            return RightItemsManager.SaveRigths(AccessList, _staff.StaffID, defaultRadioButton.Checked);
        }

        public void SetStaff(Staff staff)
        {
            _staff = staff;
            SetRights();
        }

        /// <summary>
        /// Removes the rows but leaves _staff and the radio state, so AccessList is empty until
        /// SetStaff runs again.
        /// </summary>
        public void Clean()
        {
            accessGroup.Panel.Controls.Clear();
        }

        public List<AccessSettings> AccessList
        {
            get
            {
                var accessList = new List<AccessSettings>();
                foreach (var c in accessGroup.Panel.Controls)
                {
                    var row = c as StaffEditAccessOneRow;
                    if (row != null)
                    {
                        accessList.Add(row.AcccessSettings);
                    }
                }
                return accessList;
            }
        }

        public bool DefaultRights
        {
            get { return defaultRadioButton.Checked; }
        }

        #region Event Handlers

        /// <summary>
        /// Runs on both check and uncheck, so choosing the other option pushes false into every
        /// row.
        /// </summary>
        private void defaultRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            foreach (var c in accessGroup.Panel.Controls)
            {
                var row = c as StaffEditAccessOneRow;
                if (row != null)
                {
                    row.DefaultValue = defaultRadioButton.Checked;
                }
            }
        }

        #endregion

        #region Private Methods

        private void SetRights()
        {
            //  Dodaję uprawnienia do panelu
            var currentTop = 10;
            accessGroup.Panel.Controls.Clear();

            var defaultVal = StaffManager.HasDefaultRight(_staff.StaffID);
            foreach (var a in RightItemsManager.GetEditSettingsByStaff(_staff.StaffID).Values)
            {
                var c = new StaffEditAccessOneRow();
                c.DefaultValue = defaultVal;
                c.AcccessSettings = a;
                // Rows start 10 px down and each sits 5 px below the one before it; 30 px rows
                // land at 10, 45 and 80. The panel's AutoScroll handles overflow.
                c.Top = currentTop;
                c.Left = 20;
                accessGroup.Panel.Controls.Add(c);
                currentTop += c.Height + 5;
            }
            // Every row already got defaultVal above, and the own button is set to the inverse
            // here.
            defaultRadioButton.Checked = defaultVal;
            ownRadioButton.Checked = !defaultRadioButton.Checked;
        }

        #endregion

        public void SetAdminOwnRights()
        {
            ownRadioButton.Checked = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var controlSettings1 = new ControlSettings();
            kryptonPanel1 = new KryptonPanel();
            kryptonSplitContainer1 = new KryptonSplitContainer();
            ownRadioButton = new DefaultRadioButton();
            defaultRadioButton = new DefaultRadioButton();
            kryptonLabel1 = new DefaultLabel();
            accessGroup = new KryptonGroup();
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).BeginInit();
            kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1.Panel1).BeginInit();
            kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1.Panel2).BeginInit();
            kryptonSplitContainer1.Panel2.SuspendLayout();
            kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)accessGroup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)accessGroup.Panel).BeginInit();
            accessGroup.SuspendLayout();
            SuspendLayout();
            // 
            // kryptonPanel1
            // 
            kryptonPanel1.Controls.Add(kryptonSplitContainer1);
            kryptonPanel1.Dock = DockStyle.Fill;
            kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            kryptonPanel1.Name = "kryptonPanel1";
            kryptonPanel1.PaletteMode = (PaletteMode)0;
            kryptonPanel1.PanelBackStyle = (PaletteBackStyle)57;
            kryptonPanel1.Size = new System.Drawing.Size(367, 397);
            kryptonPanel1.TabIndex = 1;
            // 
            // kryptonSplitContainer1
            // 
            kryptonSplitContainer1.ContainerBackStyle = (PaletteBackStyle)57;
            kryptonSplitContainer1.Cursor = Cursors.Default;
            kryptonSplitContainer1.Dock = DockStyle.Fill;
            kryptonSplitContainer1.FixedPanel = FixedPanel.Panel1;
            kryptonSplitContainer1.IsSplitterFixed = true;
            kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
            kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            kryptonSplitContainer1.Orientation = Orientation.Horizontal;
            kryptonSplitContainer1.PaletteMode = (PaletteMode)0;
            // 
            // kryptonSplitContainer1.Panel1
            // 
            kryptonSplitContainer1.Panel1.Controls.Add(ownRadioButton);
            kryptonSplitContainer1.Panel1.Controls.Add(defaultRadioButton);
            kryptonSplitContainer1.Panel1.Controls.Add(kryptonLabel1);
            kryptonSplitContainer1.Panel1.PaletteMode = (PaletteMode)0;
            kryptonSplitContainer1.Panel1.PanelBackStyle = (PaletteBackStyle)57;
            // 
            // kryptonSplitContainer1.Panel2
            // 
            kryptonSplitContainer1.Panel2.Controls.Add(accessGroup);
            kryptonSplitContainer1.Panel2.PaletteMode = (PaletteMode)0;
            kryptonSplitContainer1.Panel2.PanelBackStyle = (PaletteBackStyle)57;
            kryptonSplitContainer1.SeparatorStyle = (SeparatorStyle)0;
            kryptonSplitContainer1.Size = new System.Drawing.Size(367, 397);
            kryptonSplitContainer1.SplitterDistance = 25;
            kryptonSplitContainer1.TabIndex = 2;
            // 
            // ownRadioButton
            // 
            ownRadioButton.LabelStyle = (LabelStyle)0;
            ownRadioButton.Location = new System.Drawing.Point(280, 6);
            ownRadioButton.Name = "ownRadioButton";
            ownRadioButton.PaletteMode = (PaletteMode)0;
            ownRadioButton.Size = new System.Drawing.Size(59, 19);
            ownRadioButton.TabIndex = 6;
            ownRadioButton.Text = "Własne";
            ownRadioButton.Values.ExtraText = "";
            ownRadioButton.Values.Image = null;
            ownRadioButton.Values.Text = "Własne";
            // 
            // defaultRadioButton
            // 
            defaultRadioButton.Checked = true;
            defaultRadioButton.LabelStyle = (LabelStyle)0;
            defaultRadioButton.Location = new System.Drawing.Point(197, 6);
            defaultRadioButton.Name = "defaultRadioButton";
            defaultRadioButton.PaletteMode = (PaletteMode)0;
            defaultRadioButton.Size = new System.Drawing.Size(72, 19);
            defaultRadioButton.TabIndex = 5;
            defaultRadioButton.Text = "Domyślne";
            defaultRadioButton.Values.ExtraText = "";
            defaultRadioButton.Values.Image = null;
            defaultRadioButton.Values.Text = "Domyślne";
            defaultRadioButton.CheckedChanged += new System.EventHandler(defaultRadioButton_CheckedChanged);
            // 
            // kryptonLabel1
            // 
            kryptonLabel1.LabelStyle = (LabelStyle)0;
            kryptonLabel1.Location = new System.Drawing.Point(13, 6);
            kryptonLabel1.Name = "kryptonLabel1";
            kryptonLabel1.PaletteMode = (PaletteMode)0;
            kryptonLabel1.Size = new System.Drawing.Size(75, 19);
            kryptonLabel1.TabIndex = 4;
            kryptonLabel1.Text = "Uprawnienia:";
            kryptonLabel1.Values.ExtraText = "";
            kryptonLabel1.Values.Image = null;
            kryptonLabel1.Values.Text = "Uprawnienia:";
            // 
            // accessGroup
            // 
            accessGroup.Dock = DockStyle.Fill;
            accessGroup.GroupBackStyle = (PaletteBackStyle)19;
            accessGroup.GroupBorderStyle = (PaletteBorderStyle)19;
            accessGroup.Location = new System.Drawing.Point(0, 0);
            accessGroup.Name = "accessGroup";
            accessGroup.PaletteMode = (PaletteMode)0;
            accessGroup.Panel.AutoScroll = true;
            accessGroup.Size = new System.Drawing.Size(367, 367);
            accessGroup.StateCommon.Border.Draw = (InheritBool)1;
            accessGroup.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top;
            accessGroup.TabIndex = 2;
            // 
            // StaffAccessPreview
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96f, 96f);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(kryptonPanel1);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            ControlSettingsObject = controlSettings1;
            Name = "StaffAccessPreview";
            Size = new System.Drawing.Size(367, 397);
            ((System.ComponentModel.ISupportInitialize)kryptonPanel1).EndInit();
            kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1.Panel1).EndInit();
            kryptonSplitContainer1.Panel1.ResumeLayout(false);
            kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1.Panel2).EndInit();
            kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kryptonSplitContainer1).EndInit();
            kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)accessGroup.Panel).EndInit();
            ((System.ComponentModel.ISupportInitialize)accessGroup).EndInit();
            accessGroup.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
