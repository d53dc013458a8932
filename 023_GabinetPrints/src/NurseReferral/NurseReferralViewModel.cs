/*
 * View model that holds a nurse referral print and raises PropertyChanged notifications for
 * binding. Its constructor keeps the referral and does not use the setting. A partial user control
 * for the A4 referral layout sits alongside it.
 */
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetPrints.Prints;
using System.ComponentModel;
using System.Windows.Controls;

namespace NurseReferral
{
    class NurseReferralViewModel : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name, but only when a handler is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
        #endregion

        private PrintNurseReferral _referral;
        HeaderA4 headerA4;
        HeaderA5 headerA5;

        public NurseReferralViewModel(PrintNurseReferral referral, PrintSetting setting)
        {
            _referral = referral;
        }
    }

    public partial class NurseReferralA4 : UserControl
    {
        public NurseReferralA4()
        {
            InitializeComponent();
        }
    }
}
