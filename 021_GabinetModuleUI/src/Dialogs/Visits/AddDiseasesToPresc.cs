/*
 * Shows a modal list of diseases supplied by the caller and, on OK, raises a global event that
 * adds the selected disease to the stored patient. ShowAddDialog stores the patient ID and binds
 * the list before showing; the OK handler reads both.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetModule.Events;

namespace GabinetModule.UI.Dialogs.Visits
{
    public partial class AddDiseasesToPresc : UIBaseDialog
    {
        private Int32 _patientID;

        public AddDiseasesToPresc()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(AddDiseasesToPresc_OnOKButtonClicked);
        }

        public DialogResult ShowAddDialog(Int32 patientID,List<Disease> dis)
        {
            _patientID = patientID;
            diseasesBindingSource.DataSource = dis;
            return ShowDialog();
        }

        void AddDiseasesToPresc_OnOKButtonClicked()
        {
            // With an empty list or no selection, a message is shown and the dialog stays open.
            if (diseasesDataGridView.CurrentRow == null)
            {
                MpMessageBox.Show("Wybierz chorobę");
                return;
            }
            GlobalEvents.RaiseAddPatientDisease(_patientID, (Disease)diseasesDataGridView.CurrentRow.DataBoundItem);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void AddDiseasesToPresc_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After this runs, OK is detached and the binding source is disposed, so a reshown
            // instance would not react to OK.
            FormClosing -= new FormClosingEventHandler(AddDiseasesToPresc_FormClosing);
            OnOKButtonClicked -= new OKButtonClicked(AddDiseasesToPresc_OnOKButtonClicked);
            diseasesBindingSource.Dispose();
        }
    }
}
