using System.Windows.Forms;
using GabinetDAO.UIObjects;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.BusinessLogic.Staff;
using GabinetModule.DAO.StructureXML;
using GabinetDAO.BusinessLogic;
using renneMex.Controls.Dialogs;
using eMPendium.Protector;
using GabinetModule.UI.Dialogs.MainWindow;
using GabinetDAO.BusinessLogic.Structure;
using GabinetModule.DAO;
using GabinetDAO.UIObjects.Structure;
using GabinetDAO.UIObjects.Protector;
using GabinetDAO.BusinessLogic.Protector;
using ComponentFactory.Krypton.Toolkit;

namespace GabinetModule.UI.Dialogs.Structure
{
    public partial class NewUser : UIBaseDialog
    {
        /// <summary>
        /// Returns the entry's Active flag, so it fits a Predicate&lt;StaffCell&gt; filter; a null
        /// entry throws.
        /// </summary>
        private static bool IsActiveStaffCell(StaffCell s) { return s.Active; }
        /// <summary>
        /// Same test as IsActiveStaffCell; changing one without the other makes the two filters
        /// disagree.
        /// </summary>
        private static bool IsActiveCell(StaffCell s) { return s.Active; }
    }
}
