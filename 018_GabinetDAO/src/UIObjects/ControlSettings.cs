/*
 * Holds three access actions, each a description paired with a list of right codes, plus a
 * separate list of visible rights. It also answers whether the current user holds any right from a
 * given list. CurrentHasPermission reads the shared GabinetCurrent.PermissionsList, so its answer
 * depends on that table being loaded before the call.
 */
using System.Collections.Generic;
using GabinetDAO.Common;

namespace GabinetDAO.UIObjects
{
    public class ControlSettings
    { 
        /// <summary>
        /// Each numbered action keeps its description and its rights in separate fields, and only
        /// the shared number links them.
        /// </summary>
        private string _accessAction1Description;
        private List<string> _accessAction1Rights;
        private string _accessAction2Description;
        private List<string> _accessAction2Rights;
        private string _accessAction3Description;
        private List<string> _accessAction3Rights;
        private List<string> _visibleRights;

        public List<string> VisibleRights
        {
            get { return _visibleRights; }
            set { _visibleRights = value; }
        }

        public List<string> AccessAction1Rights
        {
            get { return _accessAction1Rights; }
            set { _accessAction1Rights = value; }
        }

        public List<string> AccessAction2Rights
        {
            get { return _accessAction2Rights; }
            set { _accessAction2Rights = value; }
        }

        public List<string> AccessAction3Rights
        {
            get { return _accessAction3Rights; }
            set { _accessAction3Rights = value; }
        }

        public string AccessAction1Description
        {
            get { return _accessAction1Description; }
            set { _accessAction1Description = value; }
        }

        public string AccessAction2Description
        {
            get { return _accessAction2Description; }
            set { _accessAction2Description = value; }
        }

        public string AccessAction3Description
        {
            get { return _accessAction3Description; }
            set { _accessAction3Description = value; }
        }

        /// <summary>
        /// metoda sprawdza czy biezacy uzytkownik ma ktorekolwiek z uprawnien z actionPermissionList (parametr: lista kodow RightItem)
        /// </summary>
        /// <param name="actionPermissionList">lista kodow RightItem</param>
        public bool CurrentHasPermission(List<string> actionPermissionList)
        {
            // With no permission table loaded, every check returns false, even when the list asked
            // about is empty.
            if (GabinetCurrent.PermissionsList == null) return false;
            // Stops at the first code that is present with a value above zero. For codes A and B
            // checked against {A: 0, B: 2}, A is skipped and B returns true. An empty list falls
            // through to false.
            foreach (string rightCode in actionPermissionList)
                if (GabinetCurrent.PermissionsList.ContainsKey(rightCode) && GabinetCurrent.PermissionsList[rightCode] > 0) return true;
            return false;
        }
    }
}
