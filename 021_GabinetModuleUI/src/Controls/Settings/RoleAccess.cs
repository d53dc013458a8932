/*
 * Shows every access right of one group as a check box and saves only the boxes the user toggled.
 * LoadData fetches the group's settings, remembers the group code and lays out one check box per
 * setting, with the setting object kept in its Tag. SaveChanges walks those check boxes, compares
 * each with its loaded value and sends the differing settings, with the stored code, to the rights
 * manager. LoadData must run first, since the code and the tags both come from it.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Controls.Settings
{
    public partial class RoleAccess : UIControlBase
    {
        /// <summary>
        /// Group code set by LoadData and reused by SaveChanges.
        /// </summary>
        private string _groupCode;

        public RoleAccess()
        {
            InitializeComponent();
        }

        public void LoadData(string groupCode)
        {
            _groupCode = groupCode;

            Dictionary<string, AccessSettings> rigths = RightItemsManager.GetEditSettingsByGroup(groupCode);

            // Boxes stack down from y = 10 with a 5 px gap; with 17 px boxes the tops are 10, 32,
            // 54.
            int top = 10;

            // Removes the check boxes of an earlier load, and the designer panel too, so reloading
            // does not stack duplicates.
            this.Controls.Clear();
            renneMex.Controls.Controls.DefaultCheckBox checkbox;
            foreach (AccessSettings ass in rigths.Values)
            {
                checkbox = new renneMex.Controls.Controls.DefaultCheckBox();
                // Rights that cannot be assigned are still listed, but disabled.
                checkbox.Enabled = ass.CanBeAssigned;
                checkbox.Checked = ass.DefaultValue;
                checkbox.Text = ass.RightsItem.Name;
                // The Tag is how SaveChanges gets the setting object back.
                checkbox.Tag = ass;

                checkbox.Top = top;
                checkbox.Left = 20;
                this.Controls.Add(checkbox);

                top = top + checkbox.Height + 5;
            }
        }

        public bool SaveChanges()
        {
            List<AccessSettings> changes= new List<AccessSettings>();
            renneMex.Controls.Controls.DefaultCheckBox check;
            AccessSettings ac;
            foreach(Control c in this.Controls)
            {
                // Any child that is not a check box is skipped.
                check = c as renneMex.Controls.Controls.DefaultCheckBox;
                if (check != null)
                {
                    ac = (AccessSettings)check.Tag;
                    // DefaultValue keeps the loaded state and DefaultNewValue carries the new one.
                    // An unchanged box is not sent, so the list may be empty.
                    if (ac.DefaultValue != check.Checked)
                    {
                        ac.DefaultNewValue = check.Checked;
                        changes.Add(ac);
                    }
                }
            }

            return RightItemsManager.SaveRigths(changes, _groupCode);
        }
    }
}
