/*
 * Print model for a nurse referral that notifies bound views when its commission id or procedures
 * text changes, and latches a flag that IsChanged reports.
 */
using GabinetCustomPrints;
using System.ComponentModel;
using GabinetDAO.UIObjects.Visits.Interfases;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintNurseReferral : PrintBase, INotifyPropertyChanged, IBindablePrintModel
    {
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Set by OnPropertyChanged and not cleared in this class, so after any property changes
        /// IsChanged keeps returning true.
        /// </summary>
        private bool isChanged;
        public override bool IsChanged()
        {
            return isChanged;
        }

        private int _commisionId;
        public int CommisionId
        {
            get { return _commisionId; }
            set
            {
                // Assigning the same value neither raises the event nor marks the model changed.
                if (_commisionId != value)
                {
                    _commisionId = value;
                    OnPropertyChanged("CommisionId");
                }
            }
        }

        private string _procedures;
        public string Procedurs
        {
            get { return _procedures; }
            // The event name must match the property name as spelled, Procedurs, or bound controls
            // will not refresh.
            set { if (_procedures != value) { _procedures = value; OnPropertyChanged("Procedurs"); } }
        }

          private string _proceduresOriginal;

        #endregion

        #region PropertyChange
        protected virtual void OnPropertyChanged(string propName)
        {
            // With no subscribers the event is null, so it is checked first; the flag is set
            // either way.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propName));

            isChanged = true;
        }
        #endregion
    }
}
