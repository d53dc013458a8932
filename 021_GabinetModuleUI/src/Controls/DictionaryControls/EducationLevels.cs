/*
 * Combo box of education levels from EducationLevelManager, shown by Name with EducationLevelID as
 * value. It is filled in the constructor and left with no selection. A failure while loading is
 * logged and reported in an error box rather than thrown. SelectedEducationLevel reads the
 * selected item as an EducationLevel, and on set it accepts only an object found in Items,
 * throwing ArgumentException otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.Dictionaries;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.PatientDataManagers;
using SelteTix;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class EducationLevels : DefaultComboBox
    {
        #region Constructors

        public EducationLevels()
        {
            try
            {
                base.DisplayMember = "Name";
                base.ValueMember = "EducationLevelID";
                List<EducationLevel> prms = EducationLevelManager.GetAllEducationLevels();

                if (prms != null)
                {
                    this.SuspendLayout();

                    this.Items.Clear();

                    this.Items.AddRange(prms.ToArray());

                    this.ResumeLayout(true);
                }

                // -1 keeps the combo empty until a level is set.
                base.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in EducationLevels.GetAll()");
                MpMessageBox.ShowError("Błąd podczas pobierania listy wykształceń ");
            }
        }

        #endregion

        #region Props

        public EducationLevel SelectedEducationLevel
        {
            get
            {
                return base.SelectedItem != null ? (EducationLevel)base.SelectedItem : null;
            }
            set
            {
                if (value == null)
                {
                    base.SelectedIndex = -1;
                    return;
                }

                // Items.Contains relies on EducationLevel's Equals, so a level loaded separately
                // matches only if Equals compares its data.
                if (base.Items.Contains(value))
                {
                    base.SelectedItem = value;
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
