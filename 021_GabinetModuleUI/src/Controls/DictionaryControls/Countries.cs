/*
 * Combo box of countries, shown by Name with ID as value, filled by one of two loaders. BindData
 * loads every country and puts a copy of the entry with Code "PL" at index 0, ahead of the full
 * list. BindCIData loads only the countries from GetCountriesCompetentInstitution. Both then
 * select the given country through SelectedCountry, which matches by ID and throws when the ID is
 * absent. IsSelectedPoland reads the selected Code and, when set to true, selects index 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using renneMex.Controls.Controls;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class Countries : DefaultComboBox
    {
        #region Fields

        List<Country> _currentList;        

        #endregion

        #region Constructors

        public Countries()
        {
            base.DisplayMember = "Name";
            base.ValueMember = "ID";
        }
        
        #endregion

        #region Methods

        public void BindData(Country selectedCountry)
        {
            List<Country> countriesList = new List<Country>();

            countriesList = CountriesManager.GetAll();
            _currentList = new List<Country>();

            if (_currentList != null)
            {
                // The PL entry is copied into a new Country, so index 0 is a separate object from
                // the PL entry in the full list that follows; both share the same ID.
                var poland = countriesList.Where(c => c.Code == "PL").FirstOrDefault();
                if (poland != null)
                {
                    _currentList.Add(new Country()
                    {
                        Code = poland.Code,
                        ID = poland.ID,
                        Info = poland.Info,
                        Name = poland.Name
                    });
                }
            }
            
            // The full list is appended after the copy, so PL is listed twice. For example, [DE,
            // PL] becomes [PL copy, DE, PL].
            _currentList.AddRange(countriesList);
            
            this.SuspendLayout();

            this.Items.Clear();

            this.Items.AddRange(_currentList.ToArray());

            this.ResumeLayout(true);

            // Selecting PL by ID takes First(), which is the copy at index 0.
            SelectedCountry = selectedCountry;
        }

        public void BindCIData(Country selectedCountry)
        {
            // No PL entry is moved to the front here, so index 0 is whatever this call returns
            // first.
            _currentList = CountriesManager.GetCountriesCompetentInstitution();

            this.SuspendLayout();

            this.Items.Clear();

            this.Items.AddRange(_currentList.ToArray());

            this.ResumeLayout(true);

            SelectedCountry = selectedCountry;
        }
        #endregion

        #region Props
        public bool IsSelectedPoland
        {
            get
            {                
                return this.SelectedCountry != null && this.SelectedCountry.Code == "PL";
            }
            set
            {
                if (value)
                {
                    // Index 0 is the PL copy only after BindData has found a PL entry; setting
                    // false does nothing.
                    this.SelectedIndex = 0;
                }
            }            
        }

        public Country SelectedCountry
        {
            get
            {
                return base.SelectedItem != null ? (Country)base.SelectedItem : null;
            }
            set
            {
                if (value == null)
                {
                    base.SelectedIndex = -1;
                    return;
                }

                if(_currentList.Where(c=>c.ID == value.ID).Count()>0)
                {
                    base.SelectedItem = _currentList.Where(c => c.ID == value.ID).First();
                }
                else
                {
                    throw new ArgumentException("Brak danej wartości w kolekcji");
                }

                
            }
        }

        #endregion
        
    }
}
