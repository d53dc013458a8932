/*
 * Shows a patient's surgery or interview history in a preview dialog. Both methods follow the same
 * sequence: raise a wait-cursor task, load the patient's history list through VisitManager,
 * convert each item to VisitItemHistoryBase, and pass the list with the calling control to a
 * VisitItemHistoryPreview that is disposed when its dialog returns. Any exception goes to
 * ControlsManager.CatchException with a Polish message, and the wait-cursor tasks are reset in
 * finally.
 */
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetModule.UI.Controls.VisitControls.Components;
using GabinetModule.UI.Dialogs.Visits;
using System;
using System.Linq;

namespace GabinetModule.Managers
{
    public class VisitHistoryManager 
    {
        public static void ShowVisitSurgeriesHistory(int patientID, VisitSurgery control)
        {
            try
            {
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();
                // The as-cast turns each surgery item into the common base type the preview
                // accepts; an item not of that type would become null in the list.
                var list = VisitManager.GetSurgeryHistoryList(patientID).Select(s => s as GabinetDAO.UIObjects.Visits.VisitItemHistoryBase).ToList();
                using (VisitItemHistoryPreview preview = new VisitItemHistoryPreview())
                {
                    preview.Image = renneMex.Icons.MPIcons.Heart_Donor;
                    preview.ShowHistoryDialog(list, control);
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas wyświetlania historii zabiegów");
            }
            finally
            {
                // Runs in finally so the task raised above is cleared even when loading the list
                // or showing the dialog throws.
                renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
            }
        }

        public static void ShowVisitIntervieHistory(int patientID, VisitComponentBase control)
        {
            try
            {
                renneMex.Controls.Dialogs.WaitCursorsManager.RaiseAddTask();
                var list = VisitManager.GetInterviewHistoryList(patientID).Select(s => s as GabinetDAO.UIObjects.Visits.VisitItemHistoryBase).ToList();
                using (VisitItemHistoryPreview preview = new VisitItemHistoryPreview())
                {
                    preview.Image = renneMex.Resources.Properties.Resources.Ear;
                    preview.ShowHistoryDialog(list, control);
                }
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas wyświetlania historii wywiadów");
            }
            finally
            {
                renneMex.Controls.Dialogs.WaitCursorsManager.ResetTasks();
            }
        }
    }
}
