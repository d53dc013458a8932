using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>A calculator's summary line: a step's title and result; clicking it goes back to that step's page.</summary>
    public class ResultSingleSummary : UserControl
    {
        private readonly LinkLabel _header = new LinkLabel { Dock = DockStyle.Left, Width = 220 };
        private readonly Label _description = new Label { Dock = DockStyle.Fill };

        public ResultSingleSummary()
        {
            Height = 24;
            Controls.Add(_description);
            Controls.Add(_header);
            _header.LinkClicked += (s, e) => { if (ParentNavigator != null && PageToGo != null) ParentNavigator.SelectedPage = PageToGo; };
        }

        public string Header
        {
            get { return _header.Text; }
            set { _header.Text = value; }
        }

        public string Description
        {
            get { return _description.Text; }
            set { _description.Text = value; }
        }

        public KryptonNavigator ParentNavigator { get; set; }

        public KryptonPage PageToGo { get; set; }
    }
}
