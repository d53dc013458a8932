/*
 * Part of the main module that switches the visible panel and opens the template editor. showPanel
 * turns each PanelView value into a set of eight flags for SetPanelsButtons, with at most one flag
 * true, and then gives the main panel focus. editTemplates shows the templates dialog modally and
 * passes any exception to ControlsManager.CatchException with a message for the user.
 */
using System;
using renneMex.Controls;
using EventsDelegates = GabinetModule.Events.Delegates.Delegates;
using GabinetModule.Events;
using System.Windows.Forms;
using System.Windows;
using GabinetModule.UI.Panels;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.UI.Dialogs.Visits;
using GabinetModule.UI.Dialogs.Patients;
using GabinetDAO.UIObjects.Dictionaries;
using PluginBase.Tools;
using GabinetDAO.DataManagers;

namespace GabinetModule
{
    public partial class NewGabinetMainModule : PluginBase.BookMainPanel
    {

        private void showPanel(EventsDelegates.PanelView panelView)
        {
            // A value not listed below calls SetPanelsButtons not at all and only moves focus to
            // the main panel.
            switch (panelView)
            {
                case EventsDelegates.PanelView.MainPanel:
                    {
                       
                        // MainPanel passes all eight flags as false, the same as
                        // ConfigurationPanel.
                        SetPanelsButtons(false, false, false, false, false, false,false,false);
                        break;
                    }
                case EventsDelegates.PanelView.SearchPatientsPanel:
                    {
                      // SearchPatientsPanel and AdvancedSearchPatient pass the same flags, with
                      // the second one true.
                      SetPanelsButtons(false, true, false, false, false, false, false, false);
                        break;
                    }
                case EventsDelegates.PanelView.PatientTermsPanel:
                    {
                        SetPanelsButtons(false, false, false, true, false, false, false, false);
                        break;
                    }
                    case EventsDelegates.PanelView.VisitPatientPanel:
                    {
                        SetPanelsButtons(false, false, false,false, true, false, false, false);
                        break;
                    }
                    case EventsDelegates.PanelView.AdvancedSearchPatient:
                        SetPanelsButtons(false, true, false, false, false, false, false, false); break;
                case EventsDelegates.PanelView.PatientPanel:
                    {
                        SetPanelsButtons(false, false, false, false, false, true, false, false);
                        break;
                    }
                case EventsDelegates.PanelView.VisitPanel:
                    {
                        SetPanelsButtons(false, false, true, false, false, false, false, false);
                        break;
                    }
                case EventsDelegates.PanelView.TermsPanel:
                    {
                        SetPanelsButtons(false, false, false, false, false, false, true, false);
                        break;
                    }

                case EventsDelegates.PanelView.Visits:
                    {
                        SetPanelsButtons(false, false, false, false,false,false,false,true);
                        break;
                    }
                case EventsDelegates.PanelView.ConfigurationPanel:
                    {
                        SetPanelsButtons(false, false, false, false, false, false, false, false);
                        break;
                    }
                    case EventsDelegates.PanelView.DeclarationsPanel:
                    // DeclarationsPanel is the only case that sets the first flag.
                    SetPanelsButtons(true, false, false, false, false, false, false, false);
                        break;
            }
            // The null check lets showPanel run before _mainPanel exists without throwing.
            if (_mainPanel!=null)
                _mainPanel.Focus();
        }
        private void editTemplates()
        {
            try
            {
                // The using block disposes the dialog once ShowDialog returns, however it was
                // closed.
                using (var dlg = new UI.Dialogs.Settings.TemplatesDialog())
                {
                    dlg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors from creating or showing the dialog are reported here instead of reaching
                // the caller.
                ControlsManager.CatchException(ex, "Błąd podczas edycji szablonów");
            }
        }
    }
}
