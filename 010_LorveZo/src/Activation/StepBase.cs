using System.Windows.Forms;

namespace LorveZo.Activation
{
    /// <summary>
    /// A page of the activation wizard (ActivationForm) or of the update window
    /// (ActualisationForm): its title, its start work (init, run when the page is first shown,
    /// and again each time while init leaves _initialized false) and its check before the next
    /// page.
    /// </summary>
    public class StepBase : UserControl
    {
        protected string _title;
        protected bool _initialized;

        public string Title
        {
            get { return _title; }
        }

        public void Enter()
        {
            if (!_initialized)
            {
                _initialized = true;
                init();
            }
        }

        protected virtual void init()
        {
        }

        public virtual bool ValidateData()
        {
            return true;
        }
    }
}
