/*
 * Shows search results in a bordered panel that hosts a WPF results list. The panel makes itself
 * visible when given a non-empty search string and hides itself when the string is empty, when its
 * close button is clicked, or when Enter is handled. Next, previous, left and right navigation
 * calls are passed straight to the list.
 */
using System;
using renneMex.Controls.Controls;
using System.Drawing;
using System.Windows.Forms;
using renneMex.Resources.Properties;
namespace GabinetModule.UI.Controls.BaseControls
{
    public partial class MenuTextBoxResultsPanel : UserControl
    {
        public MenuTextBoxResultsPanel()
        {
            InitializeComponent();
            closeButton.Values.Image = Resources.Close2;
        }

        internal void SearchText(string searchedText)
        {
            // A null or empty search hides the panel and returns before the list is asked to
            // search, so the list keeps its previous items.
            if (string.IsNullOrEmpty(searchedText))
            {
                Visible = false;
                return;
            }
            if (!Visible)
            {
                Visible = true;
            }
            menuTextBoxResultsList1.SearchItems(searchedText);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        internal void NextResult()
        {
            menuTextBoxResultsList1.NextResult();
        }

        internal void PreviousResult()
        {
            menuTextBoxResultsList1.PreviousResult();
        }

        internal void LeftResult()
        {
            menuTextBoxResultsList1.LeftResult();
        }

        internal void RightResult()
        {
            menuTextBoxResultsList1.RightResult();
        }

        internal void EnterClicked()
        {
            // The panel is hidden before the list handles Enter, so whatever the list does for the
            // chosen result runs with the panel already closed.
            Close();
            menuTextBoxResultsList1.EnterClicked();
        }

        internal void Close()
        {
            Visible = false;
        }
    }
}
