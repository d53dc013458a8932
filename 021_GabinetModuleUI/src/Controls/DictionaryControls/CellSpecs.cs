/*
 * Combo box listing every CellSpec that CellSpecsManager returns, loaded once in the constructor
 * and cached in a private list. Items show TextToDisplay and use ID as value, and nothing is
 * selected at start. SelectedCellSpec matches an incoming object by ID against the cached list, so
 * a caller may pass an instance loaded elsewhere. An unknown ID brings up an error box instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetObjects.Dictionaries;

namespace GabinetModule.UI.Controls.DictionaryControls
{
    public class CellSpecs : DefaultComboBox
    {
        #region Data

        private List<CellSpec> _cellSpecs;

        #endregion

        #region Constructors

        public CellSpecs()
        {
            try
            {
                base.DisplayMember = "TextToDisplay";
                base.ValueMember = "ID";

                // Kept for the ID lookup in SelectedCellSpec; a null result leaves the combo
                // empty.
                _cellSpecs = CellSpecsManager.GetAll();

                if (_cellSpecs != null)
                {
                    this.SuspendLayout();

                    this.Items.Clear();

                    this.Items.AddRange(_cellSpecs.ToArray());

                    this.ResumeLayout(true);
                }
                // -1 clears any selection so the control starts blank.
                base.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                // Any load failure is handed to ControlsManager with a message, so construction
                // itself does not throw.
                ControlsManager.CatchException(ex, "Błąd podczas pobierania specjalności komórek organizacyjnych");
            }
        }

        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            // Empties and drops the cached list before the base control releases its own
            // resources.
            if (_cellSpecs != null)
            {
                _cellSpecs.Clear();
                _cellSpecs = null;
            }
            base.Dispose(disposing);
        }


        #endregion

        #region Props

        public CellSpec SelectedCellSpec
        {
            get
            {
                return base.SelectedItem != null ? (CellSpec)base.SelectedItem : null;
            }
            set
            {
                if (value == null)
                {
                    base.SelectedIndex = -1;
                    return;
                }

                // Looks up by ID rather than by reference, then selects the cached instance, which
                // is the object held in Items.
                var existing = _cellSpecs.Where(c => c.ID == value.ID).FirstOrDefault();
                if (existing != null)
                {
                    base.SelectedItem = existing;
                }
                else
                {
                    // An ID missing from the list, such as a code no longer in force, only shows
                    // this message; the previous selection stays as it was.
                    MpMessageBox.ShowError(string.Format("Błędny kod resortowy 8 '{0}' lub przestał on obowiązywać (specjalność komórki).\nProszę wybrać nową.", value.CodeNameText));
                }
            }
        }

        #endregion

    }
}
