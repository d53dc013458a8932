using System;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Schedule;
using GabinetModule.Events;

namespace GabinetModule.UI.Controls.MainWindowControls
{
    /// <summary>
    /// "Wizyty na dziś": today's terms of the logged-in staff cell; a double click starts the visit of the term's patient.
    /// </summary>
    public class MyVisits : UIControlBase
    {
        private readonly ListBox _terms = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Title", IntegralHeight = false };

        public MyVisits()
        {
            Controls.Add(_terms);
            _terms.DoubleClick += (s, e) => StartVisit();
            VisibleChanged += (s, e) => { if (Visible) LoadTerms(); };
        }

        public override void CreateSettingsObject()
        {
            base.CreateSettingsObject();
            LoadTerms();
        }

        private void LoadTerms()
        {
            if (GabinetCurrent.CurrentStaffCell == null)
                return;
            try
            {
                _terms.DataSource = TermsManager.GetAll(GabinetCurrent.CurrentStaffCell.StaffCellID, DateTime.Today, true);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in MyVisits.LoadTerms");
            }
        }

        private void StartVisit()
        {
            var term = _terms.SelectedItem as Term;
            if (term == null || term.PatientIDX <= 0)
                return;
            GlobalEvents.RaiseStartPatientVisitNow(PatientsManager.GetSearchPatientByID(term.PatientIDX));
        }
    }
}
