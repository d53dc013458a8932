using System;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.UIObjects;

namespace GabinetModule.UI.Dialogs.Structure
{
    /// <summary>
    /// Okno słuzace do wyszukania terytu dla podanego kodu pocztowego.
    /// </summary>
    public partial class SearchTeryt : UIBaseDialog
    {
        /// <summary>
        /// Stays null until a selection assigns it.
        /// </summary>
        private string _selectedTeryt;

        public SearchTeryt()
        {
            InitializeComponent();

            // Subscribed once here, so OK runs the same selection step as a double-click on the
            // list.
            OnOKButtonClicked += SearchTeryt_OnOKButtonClicked;
        }

        /// <summary>
        /// wyświetla okno z listą terytów dla podanego kodu pocztowego
        /// </summary>
        /// <param name="postalCode">kod pocztowy</param>
        /// <returns>wynik okna dialogowego</returns>
        public DialogResult ShowSearchDialog(string postalCode)
        {
            // Set before searching so the search reads the passed code through the "00-000" mask.
            postalCodeTextBox.Text = postalCode;
            // Runs before ShowDialog because ShowDialog blocks; the list must be filled when the
            // window appears.
            searchTeryt();
            return ShowDialog();
        }

        /// <summary>
        /// właściwość, którą zwracany jest teryt
        /// </summary>
        public string SelectedTeryt
        {
            // Read after the dialog closes; null if no selection was made.
            get { return _selectedTeryt; }
        }

        /// <summary>
        /// wyszukiwanie terytów dla podanego kodu pocztowego
        /// </summary>
        private void searchTerytButton_Click(object sender, EventArgs e)
        {
            searchTeryt();
        }

        /// <summary>
        /// wybranie terytu w oknie
        /// </summary>
        private void SearchTeryt_OnOKButtonClicked()
        {
            addTeryt();
        }

        /// <summary>
        /// wybranie terytu szybkim kliknięciem w listę
        /// </summary>
        private void terytsDataGridView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            addTeryt();
        }

        private void searchTeryt()
        {
        }

        private void addTeryt()
        {
        }
    }
}
