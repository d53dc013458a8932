/*
 * Creates or edits a user-defined medicine, either a plain one (name, form, dose, pack, dosage) or
 * a compounded one whose substances are entered in a grid. ShowAddEditDialog picks the tab,
 * loadMed fills the fields from a new object or one reloaded through OwnMedsManager, and then the
 * grid is made editable. On OK, validate checks the selected tab, the fields are copied onto the
 * object (readRecValues merges the grid rows into its Items), and the result of
 * OwnMedsManager.Save decides whether the dialog closes. The _ownMed field is shared by these
 * steps and by the row deletion handler.
 */
using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using AlneLin.Data;

using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Prescriptions;
using static GabinetDAO.UIObjects.PrescriptionItem;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class AddOwnMeds : UIBaseDialog
    {
        /// <summary>
        /// The medicine being edited; loadMed replaces it with a new instance or a copy fetched by
        /// its OwnMedID, and both the OK handler and row deletion work on that same object.
        /// </summary>
        private OwnMed _ownMed;

        public AddOwnMeds()
        {
            InitializeComponent();

            OnOKButtonClicked += AddOwnMeds_OnOKButtonClicked;
            // Keeps the grid to the two designer columns bound to Name and Number instead of a
            // column for every property of the element type.
            elementsDataGridView.AutoGenerateColumns = false;
        }

        /// <summary>
        /// isRec only sets the starting tab: for a new medicine loadMed takes Rec from it, while an
        /// existing one switches to the tab matching its stored Rec flag. The grid settings below
        /// replace the designer's read-only setup with an editable grid that has an add row, after
        /// loadMed has set the data source.
        /// </summary>
        public DialogResult ShowAddEditDialog(OwnMed ownMed, bool isRec)
        {
            kryptonNavigator1.SelectedPage = isRec ? medRecPage : medPage;
            _ownMed = ownMed;

            loadMed();

            elementsDataGridView.AllowUserToAddRows = true;
            elementsDataGridView.RowHeadersVisible = true;
            elementsDataGridView.ReadOnly = false;
            elementsDataGridView.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            elementsDataGridView.SelectionMode = DataGridViewSelectionMode.CellSelect;

            return base.ShowDialog();
        }

        private void AddOwnMeds_OnOKButtonClicked()
        {
            if (!validate()) return;

            OwnMed ownMed = null;
            if (_ownMed == null)
            {
                ownMed = new OwnMed();
                // Items is wrapped in an AddRemoveList so readRecValues can add new substances
                // through AddObject.
                ownMed.Items = new AddRemoveList<OwnMedElement>(new System.Collections.Generic.List<OwnMedElement>());
            }
            else ownMed = _ownMed;

            ownMed.IsPublic = publicCheckBox.Checked;
            // The tab selected at OK time, not the loaded Rec flag, decides which kind is saved;
            // the compounded branch blanks Pack and Dose.
            if (kryptonNavigator1.SelectedPage == medPage)
            {
                ownMed.TradeName = nameTextBox.Text;
                ownMed.Pack = packTextBox.Text;
                ownMed.Form = formTextBox.Text;
                ownMed.Dose = doseTextBox.Text;

                ownMed.Dosage = dosageTextBox.Text;
                ownMed.Rec = false;
            }
            else
            {
                ownMed.TradeName = recNameTextBox.Text;
                ownMed.Pack = string.Empty;
                ownMed.Form = recFormTextBox.Text;
                ownMed.Dose = string.Empty;
                ownMed.Dosage = recDosageTextBox.Text;
                ownMed.Rec = true;

                readRecValues(ownMed);
            }

            // On failure the dialog stays open with an error message, so the user can correct the
            // input and press OK again.
            if (OwnMedsManager.Save(ownMed))
            {
                DialogResult = DialogResult.OK;
                Close();
            }

            else
                MpMessageBox.ShowError("Błąd podczas dodawania preparatu");
        }

        /// <summary>
        /// Order is the row's position among the saved rows. Example: bound row A, typed row B,
        /// then the empty add row: A gets Order 0, B is added with ItemElementID -1 and Order 1,
        /// and the last row is skipped. Calling ToString on cell values relies on validate having
        /// rejected empty cells in unbound rows.
        /// </summary>
        private void readRecValues(OwnMed ownMed)
        {
            short actOrder = 0;
            foreach (DataGridViewRow row in elementsDataGridView.Rows)
            {
                if (row.Index == elementsDataGridView.Rows.Count - 1)
                    continue;

                if (row.DataBoundItem == null)
                {
                    OwnMedElement elem = new OwnMedElement();
                    elem.ItemElementID = -1;
                    elem.Order = actOrder;
                    elem.Name = row.Cells[0].Value.ToString();
                    elem.Number = row.Cells[1].Value.ToString();

                    ownMed.Items.AddObject(elem);
                }
                else
                {
                    OwnMedElement elem = row.DataBoundItem as OwnMedElement;
                    elem.Name = row.Cells[0].Value.ToString();
                    elem.Number = row.Cells[1].Value.ToString();
                    elem.Order = actOrder;
                }

                actOrder++;
            }
        }

        /// <summary>
        /// Replaces the value of the cell that raised the grid's data error with an empty string.
        /// </summary>
        private void elementsDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            elementsDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Empty;
        }

        /// <summary>
        /// A bound element is marked deleted in the AddRemoveList and the grid's own removal is
        /// cancelled; rows typed but not yet saved have no bound item and are removed by the grid
        /// as usual.
        /// </summary>
        private void elementsDataGridView_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            if (e.Row.DataBoundItem is OwnMedElement)
            {
                _ownMed.Items.DeleteObject(e.Row.DataBoundItem as OwnMedElement);
                e.Cancel = true;
            }
        }

        private void loadMed()
        {
            // A new medicine gets its Rec flag from the tab chosen by ShowAddEditDialog, blank
            // fields and the "Dodaj" button text; an existing one is reloaded from the manager and
            // labelled "Zapisz".
            if (_ownMed == null)
            {
                _ownMed = new OwnMed();
                _ownMed.Rec = kryptonNavigator1.SelectedPage == medRecPage;
                _ownMed.Items = new AddRemoveList<OwnMedElement>(new System.Collections.Generic.List<OwnMedElement>());
                // MED
                nameTextBox.Text = string.Empty;
                dosageTextBox.Text = string.Empty;
                doseTextBox.Text = string.Empty;
                formTextBox.Text = string.Empty;
                packTextBox.Text = string.Empty;
                OKButtonText = "Dodaj";
                publicCheckBox.Checked = false;
                recNameTextBox.Text = string.Empty;
                recDosageTextBox.Text = string.Empty;
                recFormTextBox.Text = string.Empty;

                // The data source is cleared first because a bound grid does not allow Rows.Clear.
                elementsDataGridView.DataSource = null;
                elementsDataGridView.Rows.Clear();
            }
            else
            {
                _ownMed = OwnMedsManager.GetOwnMed(_ownMed.OwnMedID);
                OKButtonText = "Zapisz";
            }

            // Only the compounded tab binds the grid to Items.CurrentList; a plain medicine leaves
            // the grid as it was.
            publicCheckBox.Checked = _ownMed.IsPublic;
            if (_ownMed.Rec)
            {
                kryptonNavigator1.SelectedPage = medRecPage;

                elementsDataGridView.DataSource = _ownMed.Items.CurrentList;

                recNameTextBox.Text = _ownMed.TradeName;
                recDosageTextBox.Text = _ownMed.Dosage;
                recFormTextBox.Text = _ownMed.Form;
            }
            else
            {
                kryptonNavigator1.SelectedPage = medPage;
                
                nameTextBox.Text = _ownMed.TradeName;
                dosageTextBox.Text = _ownMed.Dosage;
                doseTextBox.Text = _ownMed.Dose;
                formTextBox.Text = _ownMed.Form;
                packTextBox.Text = _ownMed.Pack;
            }
        }

        /// <summary>
        /// Checks only the selected tab. For a compounded medicine the name and every row except
        /// the last are checked: unbound rows need both cells filled, bound rows need the element's
        /// Name and Number; the reported row number is 1-based. A plain medicine only needs a name.
        /// </summary>
        private bool validate()
        {
            if (kryptonNavigator1.SelectedPage == medRecPage)
            {
                if (string.IsNullOrEmpty(recNameTextBox.Text))
                {
                    MpMessageBox.Show("Niepoprawna nazwa");
                    return false;
                }

                foreach (DataGridViewRow row in elementsDataGridView.Rows)
                {
                    if (row.Index == elementsDataGridView.Rows.Count - 1)
                        continue;

                    if (row.DataBoundItem == null)
                    {
                        if (row.Cells[0].Value == null || string.IsNullOrEmpty(row.Cells[0].Value.ToString())
                            || row.Cells[1].Value == null || string.IsNullOrEmpty(row.Cells[1].Value.ToString()))
                        {
                            MpMessageBox.Show(string.Format("Niepoprawna wartość w wierszu {0} ", row.Index + 1));
                            return false;
                        }
                        continue;
                    }

                    OwnMedElement elem = (OwnMedElement)row.DataBoundItem;
                    if (string.IsNullOrEmpty(elem.Name) || string.IsNullOrEmpty(elem.Number))
                    {
                        MpMessageBox.Show(string.Format("Niepoprawna wartość w wierszu {0} ", row.Index + 1));
                        return false;
                    }
                }
            }
            else
            {
                if (string.IsNullOrEmpty(nameTextBox.Text))
                {
                    MpMessageBox.Show("Niepoprawna nazwa");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Detaches this handler, the OK handler and the grid handlers, then disposes the binding
        /// source as the form closes.
        /// </summary>
        private void AddOwnMeds_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosing -= AddOwnMeds_FormClosing;

            OnOKButtonClicked -= AddOwnMeds_OnOKButtonClicked;
            elementsDataGridView.UserDeletingRow -= elementsDataGridView_UserDeletingRow;
            elementsDataGridView.DataError -= elementsDataGridView_DataError;

            ownmedelementBindingSource.Dispose();
        }
    }
}
