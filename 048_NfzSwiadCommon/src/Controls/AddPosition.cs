/*
 * Shows a dialog where the user picks one settlement position for a visit from the positions a
 * contract allows, then builds an NfzSettlementPosition from that choice when OK is pressed.
 * ShowAddEditDialog checks the patient's entitlement, sets _visit and _contract, and only then
 * calls loadData, which reads both of them. Selecting a grid row, changing the multiplicity, the
 * settlement type, the correcting factor or the punctuality box all lead to calculateSum.
 * calculateSum stores _points and _sum, and the OK handler copies _points into the position. For
 * POZ contracts, the handlers of the "Dane POZ" group write straight into the shared _pozData
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AlneLin.Data;
using SelteTix;
using NfzMessages.Contracts;
using NfzMessages.Patients;
using NfzMessages.Settlements;
using renneMex.Controls.Dialogs;
using PluginBase.Tools;
using renneMex.Controls;
using GabinetObjects.Dictionaries;

namespace NfzSwiad_Common.Controls
{

    public partial class AddPosition : BaseDialog
    {

        /// <summary>
        /// Contract data valid on the visit's settlement date. It is set in loadData and passed to
        /// both NfzVisitsManager calls.
        /// </summary>
        private NfzContractData _currentContractData;
        private NfzContractInDB _contract;
        private VisitSettlement _visit;
        private NfzSettlementPosition _position;
        /// <summary>
        /// Jgp symbols for which the punctuality checkbox is enabled. loadSelectedPosition compares
        /// each one with ProductUnit.Jgp.Symbol of the selected AOSGrouper position.
        /// </summary>
        private List<string> _firstTimePosition = new List<string>() { "W40", "W41", "W42", "W43", "W44", "W45", "W46", "W47", "W48", "W50" };
        /// <summary>
        /// Every possible position for the visit, loaded once in loadData. showPositions filters
        /// and sorts this list into a new grid source, so the list itself is never narrowed.
        /// </summary>
        private AdvancedList<NfzPossiblePosition> _positions;
        /// <summary>
        /// Result of the last calculateSum. It is null when a needed input is missing, and the OK
        /// handler then stores 0 as the position Value.
        /// </summary>
        private decimal? _points = null;
        private decimal? _sum= null;
        /// <summary>
        /// Created only in loadData for POZ contracts, where the POZ group box is also the only one
        /// made visible.
        /// </summary>
        private NfzPOZ _pozData;

        #region Konstruktory

        /// <summary>
        /// Inicjalizuje formę
        /// </summary>
        public AddPosition()
        {
            InitializeComponent();

            // The handler sets DialogResult and closes the form itself, and it returns without
            // doing either when no position is selected.
            this.OnOKButtonClicked += new OKButtonClicked(AddPosition_OnOKButtonClicked);

            // The picker starts unchecked. For POZ contracts loadData later sets its range and a
            // default value three months ahead.
            this.spoTODateTimePicker.Value = DateTime.Now;
            this.spoTODateTimePicker.Checked = false;
            addSurveyButton.Values.Image = renneMex.Icons.MPIcons.Add16_16;
            
        }

        #endregion

        #region Metody statyczne

        public static NfzSettlementPosition ShowAddEditDialog(VisitSettlement visit, NfzContractInDB contract)
        {
            try
            {
                // An entitlement counts when its ValidFrom and ValidTo dates, with null meaning
                // open, enclose DateToSettlement. Only the date part is compared, so an
                // entitlement ending on the settlement day itself still passes.
                if (!visit.Patient.Entitlements.Any(e => (e.ValidFrom == null || e.ValidFrom.Value.Date <= visit.DateToSettlement) && (e.ValidTo == null || e.ValidTo.Value.Date >= visit.DateToSettlement)))
                {
                    MpMessageBox.Show("Brak ważnego uprawnienia pacjenta. Dodanie pozycji rozliczeniowej nie jest możliwe");
                    return null;
                }

                using (AddPosition dialog = new AddPosition())
                {
                    // The OK handler checks this Visible flag to decide whether POZ data goes into
                    // the position.
                    dialog.pozGroupBox.Visible = (contract.SettlementContractType == NfzContractInDB.ContractType.POZ);
                    dialog._visit = visit;
                    dialog._contract = contract;

                    // Must come after _visit and _contract are set, because loadData dereferences
                    // both.
                    dialog.loadData();

                    dialog.searchTextBox.Focus();

                    // The built position is returned only on OK; cancelling returns null.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        return dialog._position;
                    }

                    return null;
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania pozycji rozliczeniowej");

                // Any failure while preparing or showing the dialog is reported and also returns
                // null.
                return null;
            }
        }

        #endregion

        #region Property

        /// <summary>
        /// Pobiera zaznaczoną pozycje świadczeniową
        /// </summary>
        public NfzPossiblePosition SelectedPosition
        {
            get
            {
                // Uses the grid's current row, so this is null while the filtered grid has no
                // rows.
                if (itemsDataGridView.CurrentRow != null)
                    return itemsDataGridView.CurrentRow.DataBoundItem as NfzPossiblePosition;
                else return null;
            }
        }

        public NfzSettlementType SelectedSettlementType
        {
            get
            {
                // The combo box is bound to _visit.SettlementTypes, so its items are cast to
                // NfzSettlementType.
                if (settlementTypesComboBox.SelectedItem != null)
                    return (NfzSettlementType)settlementTypesComboBox.SelectedItem;
                else return null;
            }
        }

        public NfzMessages.Patients.NfzPatientEntitlement SelectedPatientEntitlement
        {
            get
            {
                if (patientEntitlementsComboBox.SelectedItem != null)
                    return (NfzPatientEntitlement)patientEntitlementsComboBox.SelectedItem;
                else return null;
            }
        }


        #endregion

        #region Metody

        /// <summary>
        /// Obsługuje akcje bezpośrednio przed zatwierdzeniem formy przyciskiem OK
        /// </summary>
        private void AddPosition_OnOKButtonClicked()
        {
            try
            {
                if (SelectedPosition == null)
                {
                    MpMessageBox.Show("Wybierz pozycję aby dodać do wizyty");
                    return;
                }

                _position = new NfzSettlementPosition();

                _position.Export = true;
                _position.DateFrom = _visit.StartDate;
                // A visit without an end date gets a one-day range that starts and ends at
                // StartDate.
                _position.DateTo = _visit.EndDate ?? _visit.StartDate;
                _position.ContractId = SelectedPosition.ContractId;
                _position.PatientEntitlement = SelectedPatientEntitlement;
                _position.PositionOfPlan = SelectedPosition.PositionOfPlan;
                _position.SettlementType = SelectedSettlementType;
                _position.NfzProductUnit = SelectedPosition.ProductUnit;
                _position.SettlementsSet = SelectedPosition.SettlementsSet;
                _position.Package = SelectedPosition.Package;
                _position.Punctuality = punctualityCheckBox.Checked;
                _position.Weight = SelectedPosition.PackagePosition.EffectiveWeight;                

                // Only AOSGrouper units get a tariff, equal to ProductUnitWeight, which is raised
                // by 10 % when punctuality is checked. For example, a weight of 20 gives a tariff
                // of 22. Every other unit type gets a null tariff.
                if (_position.Punctuality.HasValue)
                {
                    if (_position.Punctuality.Value)
                        _position.Tariff = SelectedPosition.ProductUnit.Type == NfzProductUnit.ProductUnitType.AOSGrouper ? SelectedPosition.ProductUnitWeight * 1.1m : (decimal?)null;
                    else
                        _position.Tariff = SelectedPosition.ProductUnit.Type == NfzProductUnit.ProductUnitType.AOSGrouper ? SelectedPosition.ProductUnitWeight : (decimal?)null;
                }
                else
                    _position.Tariff = SelectedPosition.ProductUnit.Type == NfzProductUnit.ProductUnitType.AOSGrouper ? SelectedPosition.ProductUnitWeight : (decimal?)null;


                _position.ValidationText = SelectedPosition.ValidationText;
                _position.Price = SelectedPosition.ProductUnitPrice;
                _position.Version = 1;
                // _points already includes the factor or settlement-type percentage and the
                // punctuality raise from calculateSum.
                _position.Value = _points ?? 0;
                // With a factor other than ID 1, Quantity is the multiplicity times the factor
                // value, so 2 × 1.2 gives 2.4. Otherwise it is the multiplicity times the
                // settlement type percentage, so 2 × 50 / 100 gives 1. A missing settlement type
                // throws here; the exception is reported and the dialog stays open.
                if(correctingRatioComboBox.SelectedItem != null)
                {
                    _position.CorrectingPaymentFactor = (NfzCorrectingFactor)correctingRatioComboBox.SelectedItem;
                    if(((NfzCorrectingFactor)correctingRatioComboBox.SelectedItem).ID != 1)
                        _position.Quantity = multiplicityNumericUpDown.Value * _position.CorrectingPaymentFactor.Value;
                    else
                        _position.Quantity = multiplicityNumericUpDown.Value * (decimal)SelectedSettlementType.Value / 100;
                }
                else
                    _position.Quantity = multiplicityNumericUpDown.Value * (decimal)SelectedSettlementType.Value / 100;
                // Keeps the raw multiplicity, without the factor or percentage that Quantity
                // carries.
                _position.QuantityReal = multiplicityNumericUpDown.Value;

                if(pozGroupBox.Visible)
                {
                    // Attaches the same _pozData object that the POZ handlers have been editing.
                    // ClassifiedTo is set only while the picker is enabled, and is null otherwise.
                    _position.Poz = _pozData;
                    _position.Poz.EnvCare = envCareCheckBox.Checked;
                    _position.Poz.ClassifiedTo = spoTODateTimePicker.Enabled ? (DateTime?)spoTODateTimePicker.Value : null;
                }

                // The card number is taken only while the DiLO box is checked, so text typed
                // before unchecking it is ignored.
                if (diloCheckBox.Checked)
                {
                    _position.DiloNumber = diloTextBox.Text;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania pozycji rozliczeniowej");
            }
        }

        private void itemsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // A null current row disables the settlement panel instead of loading a position.
                if (itemsDataGridView.CurrentRow == null)
                    showEmpty();
                else
                    loadSelectedPosition();
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        private void loadSelectedPosition()
        {
            // The quantity mode decides whether the multiplicity can be edited and its step;
            // QuantityDecimal allows fractional steps of 0.0001. An unknown mode throws, which the
            // selection handler catches and reports.
            switch (SelectedPosition.PackagePosition.QuantityMode)
            {
                case NfzPackagePosition.NfzQuantitySchema.Quantity1: multiplicityNumericUpDown.Value = 1; multiplicityNumericUpDown.Increment = 1; multiplicityNumericUpDown.Enabled = false; break;
                case NfzPackagePosition.NfzQuantitySchema.QuantityDecimal: multiplicityNumericUpDown.Increment = (decimal)0.0001; multiplicityNumericUpDown.Enabled = true; break;
                case NfzPackagePosition.NfzQuantitySchema.QuantityInt: multiplicityNumericUpDown.Increment = 1; multiplicityNumericUpDown.Enabled = true; break;
                case NfzPackagePosition.NfzQuantitySchema.PersonPerDayWithoutEnd: multiplicityNumericUpDown.Increment = 1; multiplicityNumericUpDown.Enabled = true; break;
                case NfzPackagePosition.NfzQuantitySchema.PersonPerDayWithEnd: multiplicityNumericUpDown.Increment = 1; multiplicityNumericUpDown.Enabled = true; break;
                default: throw new ArgumentOutOfRangeException();
            }
            // For a listed AOSGrouper symbol, punctuality defaults to checked unless the visit
            // schema sets FirstVisitAsTimely to false. A null schema or a null flag both give
            // checked. Any other position clears and disables the box, and a change in its checked
            // state triggers its own recalculation.
            if (SelectedPosition.ProductUnit.Type == NfzProductUnit.ProductUnitType.AOSGrouper && _firstTimePosition.Exists(s => s == SelectedPosition.ProductUnit.Jgp.Symbol))
            {
                punctualityCheckBox.Enabled = true;
                if (_visit.Schema == null)
                    punctualityCheckBox.Checked = true;
                else
                    punctualityCheckBox.Checked = (_visit.Schema.FirstVisitAsTimely == null || _visit.Schema.FirstVisitAsTimely.Value) ? true : false;
            }
            else
                punctualityCheckBox.Enabled = punctualityCheckBox.Checked = false;
            // Re-enables the panel that showEmpty disables.
            defaultPanel1.Enabled = true;
            // Only specialist contracts touch the factor combo box. For W02 the factors are
            // cleared, which raises DataSourceChanged and so runs the factor handler; any other
            // position reloads the factors.
            if (_contract.SettlementContractType == NfzContractInDB.ContractType.Specialist)
            {
                if (SelectedPosition.ProductUnit.Jgp != null && SelectedPosition.ProductUnit.Jgp.Symbol == "W02")
                    correctingRatioComboBox.DataSource = null;
                else
                    SetCorrectingRatioValues();
            }
            // Recalculates with the new position's weight and price, whatever the branches above
            // did.
            calculateSum();
        }

        private void showEmpty()
        {
            defaultPanel1.Enabled = false;
        }

        private void loadData()
        {
            // The contract data is picked by the visit's settlement date, the same date used for
            // the entitlement check.
            _currentContractData = _contract.GetDataByDate(_visit.DateToSettlement);            
            patientEntitlementsComboBox.DataSource = _visit.Patient.Entitlements;
            settlementTypesComboBox.DataSource = _visit.SettlementTypes;
            _positions = NfzVisitsManager.GetPossiblePositions(_visit, _currentContractData);
            
            // Suggested counts must be applied before showPositions, because the grid is sorted by
            // SuggestedWeight.
            loadSuggestedPositions();

            showPositions();
            if (_contract.SettlementContractType == NfzContractInDB.ContractType.POZ)
            {
                _pozData = new NfzPOZ();
                // For POZ contracts the classification date can run from today up to two years
                // ahead, and defaults to three months from today.
                spoTODateTimePicker.MinDate = DateTime.Now;
                spoTODateTimePicker.Value = DateTime.Now.AddMonths(3);
                spoTODateTimePicker.MaxDate = DateTime.Now.AddYears(2);
                // Starts with an empty survey list, whose CurrentList is bound to the surveys
                // grid; addSurveyButton_Click adds to it.
                _pozData.SurveyResults = new AddRemoveList<SurveyResult>(new List<SurveyResult>());
                surveysDataGridView.DataSource = _pozData.SurveyResults.CurrentList;
            }
        }

        private void SetCorrectingRatioValues()
        {
            // The available factors depend on the punctuality choice, the patient's age at visit
            // start, the cell's ResCode8 and the start date. A null result leaves the combo box's
            // previous source unchanged.
            var values = NfzCorrectingFactor.GetPossibleValues(punctualityCheckBox.Checked, _visit.Patient.GetPatientAge(_visit.StartDate), _visit.Cell.ResCode8, _visit.StartDate);
            if(values != null)
            {
                correctingRatioComboBox.DataSource = values;
                SetBestFactor(values);
            }
        }
        
        private void loadSuggestedPositions()
        {
            var suggestedPositions = NfzVisitsManager.GetSuggestedPositions(_visit, _currentContractData);

            foreach (var suggestedPosition in suggestedPositions)
            {
                // Only the first position with the same ProductUnitCode receives the count, and
                // suggestions with no matching position are dropped.
                var position = _positions.FirstOrDefault(ps => ps.ProductUnitCode == suggestedPosition.ProductUnitCode);
                if (position != null)
                    position.SuggestedWeight = suggestedPosition.Count;
            }
        }

        #endregion

        private void multiplicityNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            calculateSum();
        }

        private void calculateSum()
        {            
            try
            {
                // If any input is missing, both labels show "b.d." and the stored results are
                // cleared.
                if (SelectedPosition == null || SelectedSettlementType == null || SelectedPosition.ProductUnitWeight == null || SelectedPosition.ProductUnitPrice == null)
                {                    
                    pointsLabel.Text = sumLabel.Text = "b.d.";
                    _points = _sum = null;
                }
                else
                {
                    // The factor replaces the percentage only when factors are loaded, one is
                    // selected and the settlement type value is 100. Otherwise points are the
                    // multiplicity × weight × type value / 100; for example, 2 × 10 × 50 / 100
                    // gives 10.
                    if(correctingRatioComboBox.DataSource != null && (correctingRatioComboBox.DataSource as List<NfzCorrectingFactor>).Count > 0 && correctingRatioComboBox.SelectedValue != null && SelectedSettlementType.Value == 100)
                        _points = multiplicityNumericUpDown.Value * SelectedPosition.ProductUnitWeight.Value * (correctingRatioComboBox.SelectedValue as NfzCorrectingFactor).Value;
                    else
                        _points = multiplicityNumericUpDown.Value * SelectedPosition.ProductUnitWeight.Value * (decimal)SelectedSettlementType.Value / 100;
                    // The punctuality raise comes after the factor or percentage, so the 10 points
                    // above become 11. A price of 1.5 then gives a sum of 16.5.
                    if (punctualityCheckBox.Checked && _points.HasValue) _points = _points.Value * 1.1m;
                    _sum = _points * SelectedPosition.ProductUnitPrice.Value;

                    // Rounding to 4 places is for display only; _points and _sum keep full
                    // precision.
                    pointsLabel.Text = Math.Round(_points.Value, 4).ToString();
                    sumLabel.Text = String.Format("{0} zł", Math.Round(_sum.Value, 4));
                }
            }
            catch(Exception ex)
            {
                // A failed calculation is logged and shown as "Błąd" without an error dialog.
                SelteTix.SelteTix.LogError(ex);
                pointsLabel.Text = sumLabel.Text = "Błąd";
            }
        }

        private void settlementTypesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            calculateSum();
        }

        private void itemsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Reacts only to data rows, where RowIndex is at least 0, and only to clicks in
                // the info image column.
                if (e.RowIndex >= 0 && e.ColumnIndex == infoColumn.Index)
                {
                    var row = (NfzPossiblePosition)itemsDataGridView.Rows[e.RowIndex].DataBoundItem;
                    // Info is trimmed first, so text made only of whitespace shows no message.
                    if (!string.IsNullOrEmpty(row.Info.Trim()))
                    {
                        renneMex.Controls.Dialogs.MpMessageBox.Show(row.Info, "Dodatkowe informacje o świadczeniu", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas wyświetlania informacji");
            }
        }

        private void showPositions()
        {
            // Rows with validation text are hidden unless "Pokaż wszystkie" is checked, and rows
            // must also match the search text. Suggested positions come first, by descending
            // SuggestedWeight, then by ProductUnitCode. A new list is bound each time.
            itemsDataGridView.DataSource = new AdvancedList<NfzPossiblePosition>( _positions.Where(p => (showAllCheckBox.Checked || String.IsNullOrEmpty(p.ValidationText)) && p.IsMatchedText(searchTextBox.Text)).OrderByDescending(p => p.SuggestedWeight).ThenBy(p => p.ProductUnitCode).ToList());

        }

        private void showAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                showPositions();
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd programu");
            }
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            // Filters on every keystroke by rebuilding the grid source from _positions.
            showPositions();
        }

        private void envCareCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Environmental care enables the Barthel controls and the classification box. The date
            // picker also needs the classification box checked, so unchecking care disables the
            // picker but keeps that box's checked state.
            fillBarthelButton.Enabled = barthelNumericUpDown.Enabled = envClassifiedCheckBox.Enabled = envCareCheckBox.Checked;
            spoTODateTimePicker.Enabled = envClassifiedCheckBox.Enabled && envClassifiedCheckBox.Checked;
            if (_pozData != null) _pozData.EnvCare = envCareCheckBox.Checked;
        }

        private void envClassifiedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            spoTODateTimePicker.Enabled = envClassifiedCheckBox.Enabled && envClassifiedCheckBox.Checked;
            // Classified requires both an enabled picker and a checked picker, and the constructor
            // unchecks the picker.
            _pozData.Classified = (spoTODateTimePicker.Enabled && spoTODateTimePicker.Checked);
        }

        private void addSurveyButton_Click(object sender, EventArgs e)
        {
            try
            {
                var surveyResult = AddSurveyResult.ShowAddDialog(_pozData.SurveyResults);
                // The dialog receives the current list, and only a non-null result is added,
                // through AddObject.
                if (surveyResult != null) _pozData.SurveyResults.AddObject(surveyResult);
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas dodawania wyniku efektu programu profilaktycznego");
            }
        }

        private void fillBarthelButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The existing survey is passed in for editing. A returned result replaces it, and
                // its value is pushed into the numeric box, whose ValueChanged handler copies it
                // into BarthelValue.
                var barthelResult = FillBarthelDialog.ShowFillDialog(_pozData.BarthelSurvey);
                if (barthelResult != null)
                {
                    _pozData.BarthelSurvey = barthelResult;
                    barthelNumericUpDown.Value = barthelResult.Value;
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd podczas wypełniania ankiety");
            }
        }

        private void barthelNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal value is cast to int, so any fraction is truncated.
                _pozData.BarthelValue = (int)barthelNumericUpDown.Value;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
            }
        }

        private void spoTODateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps ClassifiedTo in step with the picker: the date while the picker is
                // enabled, null otherwise, the same rule the OK handler applies.
                if(_pozData != null)
                    _pozData.ClassifiedTo = spoTODateTimePicker.Enabled ? (DateTime?)spoTODateTimePicker.Value : null;
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Wystąpił błąd aplikacji");
            }
        }

        private void itemsDataGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                var row = itemsDataGridView.Rows[e.RowIndex];
                var item = row.DataBoundItem as NfzPossiblePosition;
                // Rows with a suggested count are painted green-yellow. Errors are swallowed so
                // that painting never shows a dialog.
                if (item != null && item.SuggestedWeight > 0)
                    row.DefaultCellStyle.BackColor = System.Drawing.Color.GreenYellow;
            }
            catch (Exception)
            {
            }
        }

        private void punctualityCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            calculateSum();
        }

        private void SetBestFactor(List<NfzCorrectingFactor> values)
        {
            // A null best value leaves the combo box's current selection as it is.
            var bestFactor = NfzCorrectingFactor.GetBestValue(values);
            if (bestFactor != null)
                correctingRatioComboBox.SelectedItem = bestFactor;
        }

        private void diloCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The number panel follows the checkbox; its text is kept when disabled, but the OK
            // handler reads it only while checked.
            this.diloNumberPanel.Enabled = this.diloCheckBox.Checked;
        }

        /// <summary>
        /// This handler also runs on DataSourceChanged. When a factor is selected it forces the
        /// settlement type to the factor's own type, or to type 1 when the factor names none, and
        /// then recalculates, since a factor whose type is already selected changes no settlement
        /// type. First throws if the visit has no settlement type with that ID.
        /// </summary>
        private void correctingRatioComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(correctingRatioComboBox.DataSource != null && (correctingRatioComboBox.DataSource as List<NfzCorrectingFactor>).Count > 0 && correctingRatioComboBox.SelectedItem != null)
            {
                if((correctingRatioComboBox.SelectedItem as NfzCorrectingFactor).SettlementTypeId != null)
                {
                    var settlementTypeId = (int)(correctingRatioComboBox.SelectedItem as NfzCorrectingFactor).SettlementTypeId;
                    settlementTypesComboBox.SelectedItem = _visit.SettlementTypes.First(st => st.ID == settlementTypeId);
                }
                else
                {
                    settlementTypesComboBox.SelectedItem = _visit.SettlementTypes.First(st => st.ID == 1);
                }
            }
            else
            {
                // Without usable factors, a selected settlement type with ID 15 or 16 is reset to
                // the type with ID 1.
                var selectedSettlementType = settlementTypesComboBox.SelectedItem as NfzSettlementType;
                if(selectedSettlementType != null && (selectedSettlementType.ID == 15 || selectedSettlementType.ID == 16))
                {
                    settlementTypesComboBox.SelectedItem = _visit.SettlementTypes.First(st => st.ID == 1);
                }
            }
            // Recalculates after any forced settlement type change, since the selected factor or
            // type may now differ.
            calculateSum();
        }
    }
}
