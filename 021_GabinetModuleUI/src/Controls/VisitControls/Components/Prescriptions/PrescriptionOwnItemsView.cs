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
    public partial class PrescriptionOwnItemsView : UIControlBase
    {
        public delegate void OwnMedSelectionChanged(OwnMed ownMed);

        /// <summary>Raised with the medicine of the row the user selects.</summary>
        public event OwnMedSelectionChanged SelectionChanged;

        public PrescriptionOwnItemsView()
        {
            InitializeComponent();
        }

        private void ownMedsDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            var med = current();
            if (med != null && SelectionChanged != null)
                SelectionChanged(med);
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            edit(null, false);
        }

        private void addRecButton_Click(object sender, EventArgs e)
        {
            edit(null, true);
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            if (current() != null) edit(current(), current().Rec);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            remove();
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
            ownMedsDataGridView.DataSource = ready;
            return true;
        }

        private OwnMed current()
        {
            return ownMedsDataGridView.CurrentRow == null ? null : ownMedsDataGridView.CurrentRow.DataBoundItem as OwnMed;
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
