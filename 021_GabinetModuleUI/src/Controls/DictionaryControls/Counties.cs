/*
 * Combo box of counties, shown by Name with CountyID as value, optionally limited to one state.
 * BindData reloads from CountiesManager, either all counties or only those of the state, and
 * places the hint counties that match the state at the top. SetHints and the StateFilter setter
 * both rebind, reusing the stored hints and state. The StateFilter setter also tries to keep the
 * county that is currently selected. Selection matches by CountyID against the rebuilt list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DictionaresDataManagers;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class Counties : DefaultComboBox
    {
        #region Fields

        List<County> _currentList;        
        private GabinetDAO.UIObjects.Dictionaries.States _stateFilter;
        private List<County> _helpers;

        #endregion

        #region Constructors

        public Counties()
        {
            base.DisplayMember = "Name";
            base.ValueMember = "CountyID";
        }
        
        #endregion

        #region Methods

        public void BindData(County selectedCounty,List<County> hints,GabinetDAO.UIObjects.Dictionaries.States stateFilter)
        {
            List<County> newList = new List<County>();

            _helpers = hints;
            _stateFilter = stateFilter;

            // A null state filter means every county; otherwise only counties with the state's
            // StateID are loaded.
            _currentList = _stateFilter==null? CountiesManager.GetAll() : CountiesManager.GetAllByState(_stateFilter.StateID);
            

            if(_currentList != null)
            {
                if (_helpers != null)
                {
                    // Hints from another state are left out; a null filter keeps all of them.
                    foreach (County newCounty in _helpers.Where(c=> ( _stateFilter == null || c.StateIdx == _stateFilter.StateID)       ) )
                    {
                        newList.Add(newCounty);
                    }
                }
                foreach (County county in _currentList)
                {
                    // Counties already listed as hints are skipped. For example, hints [A] and
                    // loaded [A, B] give [A, B], with A shown once, provided Contains finds it.
                    if (_helpers == null || !_helpers.Contains(county))
                    {
                        newList.Add(county);
                    }
                }

                this.SuspendLayout();

                this.Items.Clear();

                this.Items.AddRange(newList.ToArray());

                this.ResumeLayout(true);

                _currentList = newList;
            }

            // If the wanted county is not in the rebuilt list, for example because it belongs to
            // another state, the selection is cleared instead of an error being raised.
            if(selectedCounty != null && _currentList.Where(c=>c.CountyID == selectedCounty.CountyID).Count()>0)
            {
                this.SelectedCounty = _currentList.Where(c => c.CountyID == selectedCounty.CountyID).First();
            }
            else
            {
                base.SelectedIndex = -1;
            }

        }

        internal void SetHints(List<County> list)
        {
            // A single hint becomes the selection; otherwise nothing is selected. The stored state
            // filter is kept.
            BindData( list != null && list.Count == 1 ? list[0] : null, list, StateFilter);
        }

        #endregion

        #region Props
        public GabinetDAO.UIObjects.Dictionaries.States StateFilter
        {
            get
            {
                return _stateFilter;
            }
            set
            {
                _stateFilter = value;
                
                // Rebinding keeps the current SelectedCounty if the new list has its CountyID, and
                // clears it otherwise.
                bindData();

            }
        }

        public County SelectedCounty
        {
            get
            {
                return base.SelectedItem != null ? (County)base.SelectedItem : null;
            }
            set
            {
                if (value == null)
                {
                    base.SelectedIndex = -1;
                    return;
                }

                // The setter throws for an unknown CountyID, unlike BindData.
                if(_currentList.Where(c=>c.CountyID == value.CountyID).Count()>0)
                {
                    base.SelectedItem = _currentList.Where(c => c.CountyID == value.CountyID).First();
                }
                else
                {
                    throw new ArgumentException("Brak danej wartości w kolekcji");
                }
                
            }
        }

        #endregion

        #region Privates

        private void bindData()
        {
            // SelectedCounty is read as an argument before BindData clears Items, so the old
            // choice can be restored afterwards.
            BindData(SelectedCounty, _helpers, StateFilter);
        }

        #endregion

    }
}
