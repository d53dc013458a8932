using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetModule.UI.Dialogs.Visits;
using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.VisitControls.Components.Prescriptions
{
    /// <summary>
    /// The own medicines base (ready and compounded ones, the user's and the shared ones): a grid
    /// to pick from, with adding, editing and removing through AddOwnMeds / OwnMedsManager.
    /// </summary>
    public class PrescriptionOwnItemsView : UIControlBase
    {
        public delegate void OwnMedSelectionChanged(OwnMed ownMed);

        /// <summary>Raised with the medicine of the row the user selects.</summary>
        public event OwnMedSelectionChanged SelectionChanged;

        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            MultiSelect = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
        };

        public PrescriptionOwnItemsView()
        {
            addColumn("TradeName", "Nazwa", 30);
            addColumn("Form", "Postać", 15);
            addColumn("Dose", "Dawka", 15);
            addColumn("Pack", "Opakowanie", 15);
            addColumn("Dosage", "Dawkowanie", 25);
            _grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "Rec", HeaderText = "Recepturowy", FillWeight = 10 });
            _grid.SelectionChanged += (s, e) =>
            {
                var med = current();
                if (med != null && SelectionChanged != null)
                    SelectionChanged(med);
            };

            var buttons = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            buttons.Items.Add("Dodaj lek", null, (s, e) => edit(null, false));
            buttons.Items.Add("Dodaj lek recepturowy", null, (s, e) => edit(null, true));
            buttons.Items.Add("Edytuj", null, (s, e) => { if (current() != null) edit(current(), current().Rec); });
            buttons.Items.Add("Usuń", null, (s, e) => remove());
            Controls.Add(_grid);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Reads the list again; false when it could not be read.
        /// </summary>
        public bool LoadData()
        {
            List<OwnMed> ready = OwnMedsManager.GetAll(false);
            List<OwnMed> compounded = OwnMedsManager.GetAll(true);
            if (ready == null || compounded == null)
                return false;
            ready.AddRange(compounded);
            _grid.DataSource = ready;
            return true;
        }

        private void addColumn(string property, string header, int weight)
        {
            _grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, FillWeight = weight });
        }

        private OwnMed current()
        {
            return _grid.CurrentRow == null ? null : _grid.CurrentRow.DataBoundItem as OwnMed;
        }

        private void edit(OwnMed ownMed, bool rec)
        {
            using (var dialog = new AddOwnMeds())
            {
                if (dialog.ShowAddEditDialog(ownMed, rec) == DialogResult.OK && !LoadData())
                    MpMessageBox.ShowError("Błąd podczas ładowania danych");
            }
        }

        private void remove()
        {
            var med = current();
            if (med == null || MpMessageBox.Show("Czy usunąć " + med.TradeName + " z listy leków własnych?", "Potwierdź", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            if (!OwnMedsManager.Delete(med) || !LoadData())
                MpMessageBox.ShowError("Błąd podczas usuwania preparatu");
        }
    }
}
