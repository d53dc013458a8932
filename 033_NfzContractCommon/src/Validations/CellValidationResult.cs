/*
 * Builds one validation row per cell listed in an NFZ contract, comparing that contract cell with
 * the database cell it is linked to. ValidateCell creates the control, binds the combo box to the
 * contract's database cells and runs the first check. Every later change goes through validate(),
 * which rewrites the message, level, icon, layout and the cell's ValidationText, then raises
 * ValidationChanged. A combo selection writes the chosen database cell into the contract's Cells
 * map, keyed by this contract cell. The add and override buttons change database data and then
 * re-check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using SelteTix;
using NfzMessages.Contracts;
using AlneLin;
using AlneLin.Data;

namespace NfzContract_Common.Validations
{
    public partial class CellValidationResult :  UserControl, IExtendedValidationItem
    {
        public delegate void CellValueChanged();

        #region IExtendedValidationItem

        #region variables
        /// <summary>
        /// Backing delegate for the explicit ValidationChanged accessors; validate() invokes it
        /// after every re-check.
        /// </summary>
        private MpValidationExtendedDialog.MpValidationChanged _validationChanged;
        private ValidationResult.Level _level;
        
        /// <summary>
        /// Full list of database cells taken from the import; refreshCells filters a copy of it and
        /// leaves the list itself unchanged.
        /// </summary>
        private AdvancedList<NfzCellDataInDB> _cells;
        private NfzContractImport _data;
        private NfzCell _nfzCell;

        /// <summary>
        /// Id of the chosen database cell, kept apart from the combo box so refreshCells can
        /// restore the selection after it replaces the DataSource.
        /// </summary>
        public int? selectedCellId;
        #endregion

        public CellValidationResult()
        {
            InitializeComponent();
        }

        public ValidationResult.Level Level
        {
            get { return _level; }
            // The setter always resizes through SetLevel, so changing the level also re-lays out
            // the control.
            set
            {
                _level = value;
                SetLevel();
            }
        }


        public int GetHeight()
        {
            return this.Height;
        }

        public ValidationResult.Level GetValidationResult()
        {
            return _level;
        }

        public Control GetControl()
        {
            return this;
        }

        public event MpValidationExtendedDialog.MpValidationChanged ValidationChanged
        {
            add { _validationChanged += value; }
            remove { _validationChanged -= value; }
        }

        #endregion

        #region variables

        #region IExtendedValidationItem

        #region functions
        private void SetLevel()
        {
            setSize();
        }

        /// <summary>
        /// Sets up state in a fixed order: data source first, then the initial selection, then
        /// validate(), then the callback, which is invoked once so the caller sees the first state.
        /// Exceptions are logged and rethrown to the caller.
        /// </summary>
        public static CellValidationResult ValidateCell(NfzCell nfz, NfzCellDataInDB db, NfzContractImport data, CellValueChanged  cellValueChanged)
        {
            try
            {
                Validate(nfz, db, data);
                var control = new CellValidationResult();
                control._cells = data.CellsData;
                control._data = data;
                control._nfzCell = nfz;

                control.cellsComboBox.DataSource = control._cells;

                control.setCell(db);
                control.validate();
                control.CellChanged = cellValueChanged;

                if (control.CellChanged != null)
                {
                    control.CellChanged();
                }

                return control;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }

        /// <summary>
        /// Rebuilds the combo items without the database cells already linked to other contract
        /// cells. If A→X and B→Y and this row is A, Y is dropped but X stays, so the row's own
        /// choice stays visible. _isLoading keeps the rebinding from writing into the contract map.
        /// </summary>
        public void refreshCells()
        {
            _isLoading = true;

            var list = new List<NfzCellDataInDB>();
            foreach (var item in _cells)
            {
                list.Add(item);
            }
            foreach (var item in _data.Contract.Cells)
            {
                if (item.Value != null && item.Key != _nfzCell)
                    list.Remove(item.Value);
            }


            cellsComboBox.DataSource = list;
            // With no remembered id the selection is cleared instead of falling on the first item
            // of the new list.
            if (selectedCellId == null)
            {
                cellsComboBox.SelectedIndex = -1;
            }
            else
            {
                cellsComboBox.SelectedValue = selectedCellId;
            }
            _isLoading = false;
        }
        /// <summary>
        /// A null cell clears the selection but leaves selectedCellId as it was.
        /// </summary>
        private void setCell(NfzCellDataInDB db)
        {
            if (db == null)
            {
                cellsComboBox.SelectedIndex = -1;
                return;
            }
            cellsComboBox.SelectedValue = db.CellId;
            selectedCellId = db.CellId;
        }

        /// <summary>
        /// Returns an empty string when the cells match, otherwise a message with one line per
        /// mismatch. Names are compared after trimming and ignoring case. Resort code parts VII and
        /// VIII are compared exactly after trimming, and only when the contract gives one; a
        /// missing database value counts as empty.
        /// </summary>
        private static string Validate(NfzCell nfz, NfzCellDataInDB db, NfzContractImport data)
        {
            var result = new StringBuilder();

            if (db == null)
            {
                result.Append("Nie udało się znaleźć komórki o podanych w umowie danych");
                
            }
            else
            {
                if (!nfz.Name.Trim().Equals(db.Name.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    result.AppendFormat(
                        " - niepoprawny nazwa komórki - w umowie: {0}, a w danych: {1}\n",
                        nfz.Name, string.IsNullOrEmpty(db.Name) ? "brak numeru nip" : db.Name);
                }

                if (!string.IsNullOrEmpty(nfz.ResCode7) && !nfz.ResCode7.Trim().Equals((db.ResCode7 ?? string.Empty).Trim()))
                {
                    result.AppendFormat(
                        " - niepoprawna VII część kodu resortowego - w umowie: {0}, a w danych: {1}\n",
                        nfz.ResCode7, string.IsNullOrEmpty(db.ResCode7) ? "brak kodu" : db.ResCode7);
                }

                if (!string.IsNullOrEmpty(nfz.ResCode8) && !nfz.ResCode8.Trim().Equals((db.ResCode8 ?? string.Empty).Trim()))
                {
                    result.AppendFormat(
                        " - niepoprawna VIII część kodu resortowego - w umowie: {0}, a w danych: {1}\n",
                        nfz.ResCode8, string.IsNullOrEmpty(db.ResCode8) ? "brak kodu" : db.ResCode8);
                }
            }

            string text = result.ToString();
            // Each mismatch line ends in "\n", so the last one is cut off to avoid a blank
            // trailing line in the label.
            if (text.EndsWith("\n"))
            {
                text = text.Substring(0, text.Length - 1);
            }
            return text;
        }

        private void validate()
        {
            var text = Validate(_nfzCell, SelectedCell, _data);
            textWrapLabel.Text = text;
            // An empty result means a match: Info level with the action buttons hidden. Otherwise
            // the buttons are shown and the check button picks Warning (checked) or Error.
            if (string.IsNullOrEmpty(text))
            {
                Level = ValidationResult.Level.Info;
                addButton.Visible =
                    overrideButton.Visible =
                        useNfzCheckButton.Visible = false;

                titleLabel.Text = String.Format(
                    "Komórka organizacyjna '{0} RES VII-{1}' ma takie same parametry jak komórka w umowie", _nfzCell.Name,
                    _nfzCell.ResCode7);
            }
            else
            {
                addButton.Visible =
                    overrideButton.Visible =
                        useNfzCheckButton.Visible = true;

                Level = (useNfzCheckButton.Checked
                             ? ValidationResult.Level.Warning
                             : ValidationResult.Level.Error);

                titleLabel.Text = String.Format(
                    "Nie udało się powiązać komórki z umowy o nazwie '{0} RES VII-{1}' z danymi w bazie", _nfzCell.Name,
                    _nfzCell.ResCode7);
            }

            // Resizes again here because the Level setter resized before the button visibility
            // changed.
            setSize();

            // Stored on the contract cell so resultButton_Click can show the same text later.
            _nfzCell.ValidationText = text;

            setIcon();

            if (_validationChanged != null)
                _validationChanged(this);
        }

        /// <summary>
        /// Info and Notice share the check icon; a level outside the four cases throws.
        /// </summary>
        private void setIcon()
        {
            switch (Level)
            {
                case ValidationResult.Level.Info:
                    resultButton.Values.Image = MPIcons.Symbol_Check32;
                    break;
                case ValidationResult.Level.Notice:
                    resultButton.Values.Image = MPIcons.Symbol_Check32;
                    break;
                case ValidationResult.Level.Warning:
                    resultButton.Values.Image = MPIcons.Symbol_Warning32;
                    break;
                case ValidationResult.Level.Error:
                    resultButton.Values.Image = MPIcons.Symbol_Error;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        #endregion

        #region properties
        /// <summary>
        /// Cast of the bound item; null when nothing is selected or the selection was cleared.
        /// </summary>
        private NfzCellDataInDB SelectedCell {
            get { return cellsComboBox.SelectedItem == null ? null : (NfzCellDataInDB)cellsComboBox.SelectedItem; }
        }

        #endregion
        #endregion

        /// <summary>
        /// Stacks the rows under the wrapping text by its preferred height. With the label at Top
        /// 25 and height 15, the combo goes to 47, the buttons to 78, and Height becomes 108, or 78
        /// with the buttons hidden, which cuts them off.
        /// </summary>
        private void setSize()
        {
            defaultLabel1.Top = textWrapLabel.Top + textWrapLabel.PreferredHeight + 10;
            cellsComboBox.Top = textWrapLabel.Top + textWrapLabel.PreferredHeight + 7;

            addButton.Top =
                overrideButton.Top =
                useNfzCheckButton.Top = cellsComboBox.Top + 31;

            Height = addButton.Visible ? overrideButton.Top + 30 : overrideButton.Top;
        }

        public event MpDelegates.Int32ValueChanged OnHeightChanged;

        public event CellValueChanged CellChanged;

        #endregion

        #region events


        /// <summary>
        /// Skipped during refreshCells. Otherwise it records the choice, which may be null, in the
        /// contract map, re-checks, enables override and the check button only when a cell is
        /// chosen, and reads the new id through ValueMember "CellId".
        /// </summary>
        private void cellsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoading)
            {
                return;
            }
            try
            {
                _data.Contract.Cells[_nfzCell] = SelectedCell;

                validate();

                useNfzCheckButton.Enabled = overrideButton.Enabled = (cellsComboBox.SelectedItem != null);

                selectedCellId = (int?)cellsComboBox.SelectedValue;

                if (CellChanged != null)
                {
                    CellChanged();
                }
            }
            catch (Exception ex)
            {
                ex.CatchException("Wystąpił błąd aplikacji");
            }
        }

        /// <summary>
        /// Maps the current level to a message box icon and shows the stored validation text.
        /// </summary>
        private void resultButton_Click(object sender, EventArgs e)
        {
            MessageBoxIcon icon;
            switch (Level)
            {
                case ValidationResult.Level.Info:
                    icon = MessageBoxIcon.Information;
                    break;
                case ValidationResult.Level.Notice:
                    icon = MessageBoxIcon.Information;
                    break;
                case ValidationResult.Level.Warning:
                    icon = MessageBoxIcon.Warning;
                    break;
                case ValidationResult.Level.Error:
                    icon = MessageBoxIcon.Error;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            MpMessageBox.Show(_nfzCell.ValidationText, "Gabinet", MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// A null dialog result means the user cancelled. The new cell is added to the import's
        /// cell list and the combo is rebuilt. It is selected last, outside the loading guard, so
        /// any selection change runs the normal handler.
        /// </summary>
        private void addButton_Click(object sender, EventArgs e)
        {
            try
            {
                var addtoCell = SelectUnit._ShowSelectDialog(_data);
                if (addtoCell == null) return;

                DialogResult result = MpMessageBox.Show("Czy napewno chcesz dodać nową komórkę do bazy danych?",
                                                                 "Gabinet", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    
                    var cellData = StructureManager.AddNewCell(_nfzCell, addtoCell.Value);
                    if (cellData == null)
                    {
                        MpMessageBox.ShowError("Wystąpił błąd podczas dodawania komórki");
                        return;
                    }
                    _data.CellsData.Add(cellData);
                    refreshCells();
                    
                    setCell(cellData);
                }
            }
            catch (Exception ex)
            {
                ex.CatchException("Wystąpił błąd podczas dodawania komórki");
            }
        }

        /// <summary>
        /// After the database cell is saved with the contract's data, ResetBindings refreshes the
        /// displayed items and validate() re-checks against the changed values.
        /// </summary>
        private void overrideButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MpMessageBox.Show("Czy napewno chcesz teraz zastąpić dane komórki danymi z umowy?", "Gabinet",
                                       MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                if (!StructureManager.SaveCellData(_nfzCell, SelectedCell))
                {
                    MpMessageBox.ShowError("Błąd podczas zapisywania danych komórki");
                    return;
                }

                cellsComboBox.ResetBindings();
                validate();
                    
            }
            catch (Exception ex)
            {
                ex.CatchException("Błąd podczas zapisywania danych");
            }
        }

        /// <summary>
        /// Re-checks so the level switches between Warning and Error with the check state.
        /// </summary>
        private void useNfzCheckButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                validate();
            }
            catch (Exception)
            {
                MpMessageBox.ShowError("Wystąpił błąd aplikacji");
            }
        }

        /// <summary>
        /// Set only inside refreshCells, to mute the combo handler while the list is rebound.
        /// </summary>
        private bool _isLoading;
        #endregion

        
    }
}
