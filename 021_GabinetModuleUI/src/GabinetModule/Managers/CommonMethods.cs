/*
 * Shared static helpers for the module: a birth-date lookup from a PESEL number, delegated to
 * PeselValidator, and a write-only link to the main panel so any code can set its title.
 */
using System;
using Validators_MP;
using GabinetModule.Properties;
using GabinetObjects.Enums;
using GabinetDAO.UIObjects.OnlineServices;
using GabinetObjects;
using renneMex.Controls.Dialogs;

namespace GabinetModule.Managers
{
    public static class CommonMethods
    {
        

        public static DateTime? GetDateFromPesel(string pesel)
        {
            return PeselValidator.GetDateFromPesel(pesel);
        }

        
        private static GabinetModule.UI.Panels.MainPanel _mainPanel;
        public static GabinetModule.UI.Panels.MainPanel MainPanel
        {
            set
            {
                _mainPanel = value;
            }
        }

        public static string MainPanelTitle
        {
            set
            {
                // Until MainPanel has been assigned, setting the title is silently ignored.
                if (_mainPanel != null)
                {
                    _mainPanel.SetTitle(value);
                }
            }
        }
    }
}
