using PluginBase;

namespace SearchModule
{
    /// <summary>
    /// The search module's window as the program takes it: its main panel, which the program puts on the
    /// module's page, holds the results panel (SearchControl).
    /// </summary>
    public partial class MainModule : BookMainPanel
    {
        public MainModule()
        {
            InitializeComponent();
        }

        public SearchControl SearchControl
        {
            get { return searchControl; }
        }

        public override BookMainControl GetMainPanel()
        {
            return mainPanel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                mainPanel.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
