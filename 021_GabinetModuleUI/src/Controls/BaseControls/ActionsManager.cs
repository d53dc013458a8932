using System;
using GabinetDAO.Common;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;

namespace GabinetModule.UI.Controls.BaseControls
{
    /// <summary>
    /// Runs the action picked in the search results list: each action raises the same global
    /// event (or opens the same dialog) as its ribbon button; patient actions take the
    /// PatientSearchResult of the result's Tag.
    /// </summary>
    public static class ActionsManager
    {
        public static void DoEvent(SearchAction action, object tag)
        {
            PatientSearchResult patient = tag as PatientSearchResult;
            switch (action)
            {
                case SearchAction.PatientNew:
                    GlobalEvents.RaiseNewPatientClicked();
                    break;
                case SearchAction.PatientEdit:
                    GlobalEvents.RaiseSearchPatient(patient);
                    GlobalEvents.RaiseEditPatientDataClicked();
                    break;
                case SearchAction.PatientVisitNow:
                    GlobalEvents.RaiseStartPatientVisitNow(patient);
                    break;
                case SearchAction.PatientAddTerm:
                    GlobalEvents.RaiseShowPatientTerms(patient);
                    GlobalEvents.RaiseOnPatientTermNewVisitClicked();
                    break;
                case SearchAction.CalendarShow:
                    GlobalEvents.RaiseShowPanel(Delegates.PanelView.TermsPanel, EventArgs.Empty);
                    break;
                case SearchAction.EditTemplates:
                    GlobalEvents.RaiseEditTemplates();
                    break;
                case SearchAction.EditPrintProfiles:
                    using (Dialogs.Settings.PrescPrintSettings dlg = new Dialogs.Settings.PrescPrintSettings())
                        dlg.ShowEditDialog();
                    break;
                case SearchAction.EditMyData:
                    using (Dialogs.Structure.NewEditUser dlg = new Dialogs.Structure.NewEditUser())
                        dlg.ShowEditDialog(GabinetCurrent.CurrentStaffID);
                    break;
            }
        }
    }
}
