/*
 * Supplies SearchCommonControl with staff cell data: StaffCellsManager matches for the typed text,
 * shown via TextToSearch and keyed by StaffCellID.
 */
using System.Collections.Generic;
using GabinetModule.UI.Controls.BaseControls;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.DataManagers.UnitDataManagers;

namespace GabinetModule.UI.Controls.StaffControls
{
    public class SearchStaffCell : SearchCommonControl<StaffCell>
    {
        #region Metody abstrakcyjne bazowe

        internal override List<StaffCell> GetData(string searchedText)
        {
            return StaffCellsManager.GetStaffsCellsByText(searchedText); ;
        }

        internal override string GetDisplayMemberName()
        {
            return "TextToSearch";
        }

        internal override string GetValueMemberName()
        {
            // StaffCellID, not StaffID, is the value member, so values here are StaffCell IDs.
            return "StaffCellID";
        }

        #endregion
    }
}
