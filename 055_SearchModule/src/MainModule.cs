using System.Windows.Forms;
using PluginBase;

namespace SearchModule
{
    /// <summary>
    /// The search module's window as the program takes it: its main panel, which the program puts on the
    /// module's page, holds the results panel (SearchControl).
    /// </summary>
    public class MainModule : BookMainPanel
    {
        private readonly BookMainControl _mainPanel = new BookMainControl();

        public MainModule()
        {
            SearchControl = new SearchControl { Dock = DockStyle.Fill };
            _mainPanel.Dock = DockStyle.Fill;
            _mainPanel.Controls.Add(SearchControl);
        }

        public SearchControl SearchControl { get; private set; }

        public override BookMainControl GetMainPanel()
        {
            return _mainPanel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _mainPanel.Dispose();
            base.Dispose(disposing);
        }
    }
}
