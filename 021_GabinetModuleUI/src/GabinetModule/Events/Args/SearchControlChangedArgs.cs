/*
 * Event data naming which patient-search control is in use, simple or advanced. The value is fixed
 * at construction and read by SearchControlChangedHandler subscribers.
 */
using System;

namespace GabinetModule.Events.Args
{
    /// <summary>
    /// Argumenty zmiany typu kontrolki do wyszukiwania pacjenta
    /// </summary>
    public class SearchControlChangedArgs : EventArgs
    {
        private SearchControlEnum controlType;

        public SearchControlChangedArgs(SearchControlEnum controlType)
        {
            this.controlType = controlType;
        }

        public SearchControlEnum ControlType => this.controlType;

        public enum SearchControlEnum
        {
            SIMPLE,
            ADVANCED
        }
    }
}
