/*
 * Adds two static predicates to NewUser that each report whether a StaffCell is active by
 * returning its Active flag.
 */
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Staff;
using renneMex.Controls.Dialogs;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Dialogs.Structure
{
    public partial class NewUser : UIBaseDialog
    {
        private static bool IsActiveStaffCell(StaffCell s) { return s.Active; }
        /// <summary>
        /// Same test as IsActiveStaffCell; a null cell throws because s is read without a check.
        /// </summary>
        private static bool IsActiveCell(StaffCell s) { return s.Active; }
    }
}
