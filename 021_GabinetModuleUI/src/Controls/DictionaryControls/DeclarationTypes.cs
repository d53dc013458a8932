/*
 * Combo box filled once in its constructor with every declaration type, shown by Name, and
 * starting with nothing selected. A load failure is logged and shown in an error box instead of
 * being thrown, leaving the list unfilled. SelectedDeclarationType casts the selected item and, on
 * set, accepts only an object the list already holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using SelteTix;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class DeclarationTypes : DefaultComboBox
    {
        #region Constructors

        public DeclarationTypes()
        {
            try
            {
                base.DisplayMember = "Name";

                List<DeclarationType> prms = DeclarationTypesManager.GetAll();

                if (prms != null)
                {
                    this.SuspendLayout();

                    this.Items.Clear();

                    this.Items.AddRange(prms.ToArray());

                    this.ResumeLayout(true);
                }

                // -1 leaves the combo blank until a caller sets a value.
                base.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationTypes.DeclarationTypes()");
                MpMessageBox.ShowError("Błąd podczas pobierania typów deklaracji");
            }
        }

        #endregion

        #region Props

        public DeclarationType SelectedDeclarationType
        {
            get
            {
                return base.SelectedItem != null ? (DeclarationType)base.SelectedItem : null;
            }
            set
            {
                if (value == null)
                {
                    base.SelectedIndex = -1;
                    return;
                }

                // Items.Contains compares with Equals, so a separate instance with the same data
                // is rejected unless DeclarationType overrides Equals.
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
