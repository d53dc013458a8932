/*
 * Combo box of communes (Commons) for a chosen state and county, shown as NameWithType with ID as
 * value. The drop-down-list style means only listed entries can be picked. BindData is the loader:
 * it fetches the full list for the filters and, when hints are given, a refined list that goes at
 * the top. SetFilter and SetHints both go through BindData and reuse the other stored inputs, so
 * the filters and the hint list persist across calls. Selection matches by ID against the rebuilt
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetObjects.Dictionaries;
using GabinetObjects.Base;

namespace GabinetModule.UI.Controls.DictionaryControls
{    
    public class Communes : DefaultComboBox
    {
        #region Fields

        List<Commons> _commons;
        private GabinetDAO.UIObjects.Dictionaries.States _stateFilter;
        private County _countyFilter;
        private List<Commons> _helpers;

        #endregion

        #region Constructors

        public Communes()
        {
            base.DropDownStyle = ComboBoxStyle.DropDownList;
            base.DisplayMember = "NameWithType";
            base.ValueMember = "ID";
        }

        #endregion

        #region Methods

        public void SetFilter(GabinetDAO.UIObjects.Dictionaries.States state, County county)
        {
            _stateFilter = state;            
            _countyFilter = county;
            // Changing the filter drops any selection, since the previous commune may not belong
            // to the new county.
            BindData(state, county, _helpers, null);
        }

        internal void SetHints(List<Commons> list)
        {
            // Exactly one hint is preselected; with zero or several hints nothing is selected.
            BindData(_stateFilter, _countyFilter, list, list != null && list.Count == 1 ? list[0] : null);
        }

        public void BindData(GabinetDAO.UIObjects.Dictionaries.States stateFilter, County countyFilter, List<Commons> helpers, Commons selectedCommon)
        {
            _stateFilter = stateFilter;
            _countyFilter = countyFilter;
            _helpers = helpers;

            _commons = CommonsManager.GetAllByStateCounty(_stateFilter, _countyFilter);
            // The refined list is requested only when hints exist, and it is given the hints
            // together with the same filters.
            List<Commons> refines = _helpers == null ? null : CommonsManager.GetAllByStateCounty(_stateFilter, _countyFilter, _helpers);

            if (_commons != null)
            {
                List<Commons> newList = new List<Commons>();
                // Hinted communes go first. For example, refines [X] and full list [W, X, Y] give
                // [X, W, Y], because X is skipped in the second loop when refines Contains it.
                if (refines != null)
                {
                    foreach (Commons newCommon in refines)
                    {
                        newList.Add(newCommon);
                    }
                }
                foreach (Commons region in _commons)
                {
                    if (refines == null || !refines.Contains(region))
                    {
                        newList.Add(region);
                    }
                }

                this.SuspendLayout();

                this.Items.Clear();

                this.Items.AddRange(newList.ToArray());

                this.ResumeLayout(true);

                // The cached list now has the same order and instances as Items, so ID lookups
                // return displayed objects.
                _commons = newList;
            }

            // A requested selection that is not in the rebuilt list is dropped silently, rather
            // than throwing as the setter would.
            if(selectedCommon != null && _commons.Where(c=>c.ID==selectedCommon.ID).Count()>0)
            {
                this.SelectedCommon = _commons.Where(c => c.ID == selectedCommon.ID).First();
            }
            else
            {
                base.SelectedIndex = -1;
            }
            
        }

        #endregion

        #region Props

        public Commons SelectedCommon
        {
            get
            {
                return base.SelectedItem != null ? (Commons)base.SelectedItem : null;
            }
            set
            {
                if (value == null)
                {
                    base.SelectedIndex = -1;
                    return;
                }

                // Unlike BindData, the setter throws for an ID not in the current list.
                if (_commons.Where(c => c.ID == value.ID).Count() == 0)
                {
                    throw new ArgumentException("Brak danej wartości w kolekcji");
                }

                Commons commons = _commons.Where(c => c.ID == value.ID).First();

                base.SelectedItem = commons;
            }
        }

        #endregion
    }
}
