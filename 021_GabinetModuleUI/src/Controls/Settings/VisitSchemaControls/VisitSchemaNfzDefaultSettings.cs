/*
 * Edits the default NFZ settlement settings of a visit schema. LoadData keeps the given schema,
 * fills the dictionaries when no contracts are loaded yet, and then ShowSchema copies each field
 * into the combo boxes, check boxes and positions grid. GetVisitSchema reads the controls back
 * into a new NfzVisitSchema but reuses the loaded schema's Positions collection, which the add
 * button and the grid's delete column change in place. The save-life check box narrows the
 * admission-mode list, so it is set before the admission mode is selected.
 */
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using System;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.Common;
using NfzMessages.Contracts;
using NfzMessages.Settlements;
using AlneLin.Data;
using Nfz;
using System.Collections.Generic;
using NfzMessages;
using GabinetModule.UI.Dialogs.Settings;
using renneMex.Icons;
using GabinetObjects.Base;
using GabinetObjects.Dictionaries;

namespace GabinetModule.UI.Controls.Settings.VisitSchemaControls
{
    /// <summary>
    /// Klasa obsługi kontrolki dla domyślnych rozliczeń szablonu wizyty
    /// </summary>
    // ReSharper disable InconsistentNaming
    public partial class VisitSchemaNfzDefaultSettings : UserControl
        // ReSharper restore InconsistentNaming
    {
        /// <summary>
        /// Szablon wizyty
        /// </summary>
        private NfzVisitSchema _visitSchemaNfz;

        /// <summary>
        /// Słowniki do szablonu wizyty
        /// </summary>
        private NfzSettlementDictionaries _nfzSettlementDictionaries;

        /// <summary>
        /// Kolekcja umów
        /// </summary>
        private AdvancedList<NfzContractInDB> _contracts;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public VisitSchemaNfzDefaultSettings()
        {
            // Creates the designer controls; the button and image column below exist only after
            // this call.
            InitializeComponent();

            addPositionButton.Values.Image = MPIcons.add_Plus_Green;
            deletePositionColumn.Image = MPIcons.Recycle_Bin;
        }

        /// <summary>
        /// Zapisanie do wyświetlenia szablonu wizyty
        /// </summary>
        /// <param name="visitSchemaNfz">Wczytany szablon wizyty do kontrolki</param>
        internal void LoadData(NfzVisitSchema visitSchemaNfz)
        {
            _visitSchemaNfz = visitSchemaNfz;

            // Dictionaries are loaded only while _contracts is still null, so later LoadData calls
            // reuse the same combo box data sources.
            if (_contracts == null)
            {
                LoadDictionaries();
            }

            // A null schema is replaced by an empty one, so ShowSchema always has an object to
            // read.
            if (_visitSchemaNfz == null)
            {
                _visitSchemaNfz = new NfzVisitSchema();
            }

            //Wyświetlenie
            ShowSchema();
        }

        /// <summary>
        /// Pobranie szablonu wizyty
        /// </summary>
        /// <returns></returns>
        internal NfzVisitSchema GetVisitSchema()
        {
            // Each combo box with no selection gives an empty code string, and the continuation
            // code is null. Positions is the same collection the grid shows, so edits made after
            // this call still affect the returned schema.
            NfzVisitSchema visitSchema = new NfzVisitSchema
            {
                Export = exportCheckBox.Checked,
                ContractCode = contractsComboBox.SelectedItem == null ? string.Empty : ((NfzContractInDB)contractsComboBox.SelectedItem).Code,
                VisitCode = visitCodesComboBox.SelectedItem == null ? string.Empty : ((NfzVisitCode)visitCodesComboBox.SelectedItem).Code,
                SaveLife = saveLifeCheckBox.Checked,
                AdmissionModeCode = addModesComboBox.SelectedItem == null ? string.Empty : ((AdmissionMode)addModesComboBox.SelectedItem).Code,
                Positions = _visitSchemaNfz.Positions,
                AddLastReferral = referralCheckBox.Checked,
                FirstVisitAsTimely = firstCheckBox.Checked,
                ContinuationCode = continuationComboBox.SelectedItem != null ? (VisitSettlement.ContinuationCodes?)(continuationComboBox.SelectedIndex + 1) : null
            };

            return visitSchema;
        }

        private void saveLifeCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the admission-mode list. When save life is checked, only type "A" modes
                // with code "2" remain. ShowSchema also reaches this handler when it changes the
                // check box state.
                LoadAddmissionModes();
            }
            catch (Exception exc)
            {
                // Errors are reported through ControlsManager and are not passed out of the event
                // handler.
                ControlsManager.CatchException(exc, "Wystąpił błąd aplikacji");
            }
        }

        private void addPositionButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a non-null result from the dialog is added. The dialog gets the same
                // settlement dictionaries this control uses.
                NfzVisitSchema.VisitSchemaNfzPosition position = AddPositionToVisitSchema.ShowAddNewPosition(_nfzSettlementDictionaries);

                if (position != null)
                {
                    _visitSchemaNfz.Positions.Add(position);
                }
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas dodawania pozycji");
            }
        }

        #region Ładowanie danych

        /// <summary>
        /// Ładowanie słowników
        /// </summary>
        private void LoadDictionaries()
        {
            // Contracts are listed for the current institute. The same list backs the combo box
            // and the code lookup in ShowSchema.
            _contracts = NfzContractsManager.GetContractLists(GabinetCurrent.CurrentInstituteID, null, null);

            contractsComboBox.DataSource = _contracts;

            // These dictionaries also feed the visit codes, the admission modes, the product-unit
            // names and the add-position dialog.
            _nfzSettlementDictionaries = SettlementInitializationResult.GetSettlementDictionaries();

            //Ładowanie trybu przyjęcia
            LoadAddmissionModes();

            //Kod kontynuacji leczenia
            continuationComboBox.DataSource = VisitSettlement.ContinuationCodesDict.Values.ToList();

            //Kod świadczenia
            visitCodesComboBox.DataSource = _nfzSettlementDictionaries.VisitCodes;
        }

        /// <summary>
        /// Ładowanie słownika tryby przyjęcia
        /// </summary>
        private void LoadAddmissionModes()
        {
            //Ładowanie trybu przyjęcia
            addModesComboBox.DataSource = _nfzSettlementDictionaries.AdmissionModes.Where(a => (a.Type == "A" && (!saveLifeCheckBox.Checked || a.Code == "2"))).OrderBy(a => a.CodeName).ToList();
        }

        /// <summary>
        /// Wyświetlenie szablonu
        /// </summary>
        private void ShowSchema()
        {
            //EKSPORT
            exportCheckBox.Checked = _visitSchemaNfz.Export;

            //RATOWANIE ŻYCIA (przed trybem przyjęcia, bo zawęża listę trybów)
            saveLifeCheckBox.Checked = _visitSchemaNfz.SaveLife;

            //KOD UMOWY
            if (!String.IsNullOrEmpty(_visitSchemaNfz.ContractCode))
            {
                // Looks up the stored code among the loaded contracts. A code with no match clears
                // the selection instead of keeping the previous one.
                NfzContractInDB contract = _contracts.FirstOrDefault(co => co.Code == _visitSchemaNfz.ContractCode);
                if (contract != null)
                {
                    contractsComboBox.SelectedItem = contract;
                }
                else
                {
                    contractsComboBox.SelectedIndex = -1;
                }
            }
            else
            {
                contractsComboBox.SelectedIndex = -1;
            }

            //KOD ŚWIADCZENIA
            if (!String.IsNullOrEmpty(_visitSchemaNfz.VisitCode))
            {
                // Same lookup rule as for the contract: an unknown visit code leaves the combo box
                // empty.
                NfzVisitCode visitcode = _nfzSettlementDictionaries.VisitCodes.FirstOrDefault(co => co.Code == _visitSchemaNfz.VisitCode);
                if (visitcode != null)
                {
                    visitCodesComboBox.SelectedItem = visitcode;
                }
                else
                {
                    visitCodesComboBox.SelectedIndex = -1;
                }
            }
            else
            {
                visitCodesComboBox.SelectedIndex = -1;
            }

            //KOD TRYBU PRZYJĘCIA
            if (!String.IsNullOrEmpty(_visitSchemaNfz.AdmissionModeCode))
            {
                // The lookup searches the full AdmissionModes dictionary, but the combo box shows
                // only the list filtered by the save-life state set just above.
                AdmissionMode admissionMode = _nfzSettlementDictionaries.AdmissionModes.FirstOrDefault(co => co.Code == _visitSchemaNfz.AdmissionModeCode);
                if (admissionMode != null)
                {
                    addModesComboBox.SelectedItem = admissionMode;
                }
                else
                {
                    addModesComboBox.SelectedIndex = -1;
                }
            }
            else
            {
                addModesComboBox.SelectedIndex = -1;
            }


            // Fills each position's display name from ProductUnits by code. A position whose code
            // is not found keeps the name it already had.
            foreach (NfzVisitSchema.VisitSchemaNfzPosition pos in _visitSchemaNfz.Positions)
            {
                NfzProductUnit unit = _nfzSettlementDictionaries.ProductUnits.FirstOrDefault(p => p.Code == pos.ProductUnitCode);

                if (unit != null)
                {
                    pos.ProductUnitName = unit.Name;
                }
            }

            // The grid binds to the schema's own collection, so removals in the delete handler
            // work on the data GetVisitSchema returns.
            positionsDataGridView.DataSource = _visitSchemaNfz.Positions;

            //Kod kontynuacji leczenia
            if (_visitSchemaNfz.ContinuationCode != null)
            {
                // This is the inverse of the mapping in GetVisitSchema. For example, code 2
                // selects index 1.
                continuationComboBox.SelectedIndex = (Int32)_visitSchemaNfz.ContinuationCode - 1;
            }
            else
            {
                continuationComboBox.SelectedIndex = -1;
            }

            // A schema without this value defaults to checked.
            if (_visitSchemaNfz.FirstVisitAsTimely != null)
            {
                firstCheckBox.Checked = _visitSchemaNfz.FirstVisitAsTimely.Value;
            }
            else
            {
                firstCheckBox.Checked = true;
            }

            // A null value leaves the check box as it is, so a value from an earlier LoadData call
            // can remain.
            if (_visitSchemaNfz.AddLastReferral != null)
            {
                referralCheckBox.Checked = _visitSchemaNfz.AddLastReferral.Value;
            }
        }
        #endregion

        private void positionsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reacts only to clicks in the delete image column. RowIndex -1 is the header row
                // and is ignored.
                if (e.ColumnIndex == deletePositionColumn.Index && e.RowIndex >= 0)
                {
                    // DataBoundItem is the position object from the bound Positions collection, so
                    // Remove finds that same instance.
                    NfzVisitSchema.VisitSchemaNfzPosition position = (NfzVisitSchema.VisitSchemaNfzPosition)positionsDataGridView.Rows[e.RowIndex].DataBoundItem;

                    if (MpMessageBox.Show("Czy napewno chcesz usunąć produkt z domyślnych danych szablonu?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The position is removed only after the user answers Yes.
                        _visitSchemaNfz.Positions.Remove(position);
                    }
                }
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Wystąpił błąd podczas usuwania produktu");
            }
        }
    }
}
