// Stand-in for Caliburn.Micro's Screen (WPF Caliburn.Micro 3.x is not served): activation runs
// OnInitialize once; deactivation runs OnDeactivate.
namespace Caliburn.Micro
{
    public class Screen : PropertyChangedBase
    {
        private string _displayName;

        public Screen()
        {
            _displayName = GetType().FullName;
        }

        public virtual string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; NotifyOfPropertyChange("DisplayName"); }
        }

        private bool IsInitialized { get; set; }

        private bool IsActive { get; set; }

        public void Activate()
        {
            if (IsActive)
                return;
            if (!IsInitialized)
            {
                IsInitialized = true;
                OnInitialize();
            }
            IsActive = true;
        }

        public void Deactivate(bool close)
        {
            if (!IsActive && !close)
                return;
            IsActive = false;
            OnDeactivate(close);
        }

        protected virtual void OnInitialize()
        {
        }

        protected virtual void OnDeactivate(bool close)
        {
        }
    }
}
