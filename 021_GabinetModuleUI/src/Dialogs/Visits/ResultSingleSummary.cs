using System;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;

namespace GabinetModule.UI.Dialogs.Visits
{
    /// <summary>A calculator's summary line: a step's title and result; clicking it goes back to that step's page.</summary>
    public partial class ResultSingleSummary : UserControl
    {
        public ResultSingleSummary()
        {
            InitializeComponent();
        }

        public string Header
        {
            get { return headerLinkLabel.Text; }
            set { headerLinkLabel.Text = value; }
        }

        public string Description
        {
            get { return descriptionLabel.Text; }
            set { descriptionLabel.Text = value; }
        }

        public KryptonNavigator ParentNavigator { get; set; }

        public KryptonPage PageToGo { get; set; }

        private void headerLinkLabel_LinkClicked(object sender, EventArgs e)
        {
            if (ParentNavigator != null && PageToGo != null) ParentNavigator.SelectedPage = PageToGo;
        }
    }
}
