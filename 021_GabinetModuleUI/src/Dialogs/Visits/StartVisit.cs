/*
 * Lets the user pick a visit schema before a visit starts, for either a schedule term or a patient
 * ID; both overloads set the patient's name line and then call showSelectVisitSchema. That method
 * loads the current staff member's schemas and shows the dialog only when there are two or more;
 * with none it warns and returns Cancel, and with one it picks it and returns OK without showing
 * anything. In the dialog a row is chosen by the OK button, a double click, Enter in the grid, or
 * the digit keys 1 to 9 and 0 for the first ten rows. The caller reads SelectedSchema after an OK
 * result.
 */
using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Visits.VisitSchemas;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class StartVisit : UIBaseDialog
    {
        /// <summary>
        /// Stays null until a schema is chosen; every selection path writes it before setting
        /// DialogResult to OK.
        /// </summary>
        private GabinetDAO.UIObjects.Visits.VisitSchemas.VisitSchemaPreview _selectedSchema;
        public StartVisit()
        {
            InitializeComponent();
            OnOKButtonClicked += StartVisit_OnOKButtonClicked;
            // Only the designer columns are shown: the first binds SchemaName, and the second is
            // unbound and receives the key labels.
            visitSchemasDataGridView.AutoGenerateColumns = false;
        }

        
        public DialogResult ShowStartDialog(GabinetDAO.UIObjects.Schedule.Term t)
        {
            AdditionalInformations = t.PatientNameWithAge;
            return showSelectVisitSchema();
        }

        public DialogResult ShowStartDialog(int patientID)
        {
            AdditionalInformations = PatientsManager.GetPatientFirstLastNameWithAgeByID(patientID);
            return showSelectVisitSchema();
        }

        private DialogResult showSelectVisitSchema()
        {
            var list = VisitSchemaManager.GetAll(GabinetCurrent.CurrentStaff.StaffID);
            // With no schemas the grid is never shown, and the caller gets Cancel with
            // SelectedSchema still null.
            if (list.Count == 0)
            {
                MpMessageBox.Show("Brak dostępnych widoków wizyt. Dodaj nowy widok wizyty i spróbuj ponownie.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
                Close();
                return DialogResult.Cancel;
            }
            // A single schema is taken straight away, returning OK without showing the dialog.
            if (list.Count == 1)
            {
                _selectedSchema = list[0];
                return DialogResult.OK;
            }
            else
            {
                visitSchemasDataGridView.DataSource = list;

                return ShowDialog();
            }

            
        }

        /// <summary>
        /// Meaningful only after an OK result from ShowStartDialog.
        /// </summary>
        public VisitSchemaPreview SelectedSchema
        {
            get { return _selectedSchema; }
        }

        private void StartVisit_OnOKButtonClicked()
        {
            // An empty grid has no current row, so the click is ignored and the dialog stays open.
            if(visitSchemasDataGridView.CurrentRow == null)
                return;
            _selectedSchema = (VisitSchemaPreview)visitSchemasDataGridView.CurrentRow.DataBoundItem;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void visitSchemasDataGridView_DoubleClick(object sender, EventArgs e)
        {
            StartVisit_OnOKButtonClicked();
        }

        private void StartVisit_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D1:
                case Keys.NumPad1:
                    selectSchemaWithPosition(1); break;
                case Keys.D2:
                case Keys.NumPad2:
                    selectSchemaWithPosition(2); break;
                case Keys.D3:
                case Keys.NumPad3:
                    selectSchemaWithPosition(3); break;
                case Keys.D4:
                case Keys.NumPad4:
                    selectSchemaWithPosition(4); break;
                case Keys.D5:
                case Keys.NumPad5:
                    selectSchemaWithPosition(5); break;
                case Keys.D6:
                case Keys.NumPad6:
                    selectSchemaWithPosition(6); break;
                case Keys.D7:
                case Keys.NumPad7:
                    selectSchemaWithPosition(7); break;
                case Keys.D8:
                case Keys.NumPad8:
                    selectSchemaWithPosition(8); break;
                case Keys.D9:
                case Keys.NumPad9:
                    selectSchemaWithPosition(9); break;
                case Keys.D0:
                case Keys.NumPad0:
                    // The 0 key maps to position 10, matching the [0] label on the tenth row.
                    selectSchemaWithPosition(10); break;
            }
        }

        private void selectSchemaWithPosition(int index)
        {
            // Positions are 1-based: pressing 5 with three rows does nothing, while with five rows
            // it takes Rows[4].
            if (visitSchemasDataGridView.Rows.Count >= index)
            {
                _selectedSchema = (VisitSchemaPreview)visitSchemasDataGridView.Rows[index - 1].DataBoundItem;
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void visitSchemasDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < visitSchemasDataGridView.Rows.Count; i++)
            {
                // Only the first ten rows get a label, since only ten keys map to rows; row index
                // 9 shows [0].
                if (i == 10)
                    return;
                visitSchemasDataGridView.Rows[i].Cells[1].Value = "[" + ((i == 9) ? 0 : i + 1) + "]";
            }
        }

        private void StartVisit_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Detaches every handler wired in the designer and constructor when the form closes.
            visitSchemasDataGridView.DataBindingComplete -= visitSchemasDataGridView_DataBindingComplete;
            FormClosing -= StartVisit_FormClosing;
            KeyDown -= StartVisit_KeyDown;
            visitSchemasDataGridView.DoubleClick -= visitSchemasDataGridView_DoubleClick;
            OnOKButtonClicked -= StartVisit_OnOKButtonClicked;
          visitSchemasDataGridView.KeyDown -= visitSchemasDataGridView_KeyDown;
        }

        private void visitSchemasDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marked handled so the grid's own Enter handling does not move the current row
                // before it is read.
                e.Handled = true;
                if (visitSchemasDataGridView.CurrentRow == null)
                    return;
                _selectedSchema = (VisitSchemaPreview)visitSchemasDataGridView.CurrentRow.DataBoundItem;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
