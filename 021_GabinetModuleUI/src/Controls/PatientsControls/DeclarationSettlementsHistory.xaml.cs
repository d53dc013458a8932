/*
 * Shows the settlement history of an NFZ declaration: LoadData keeps the history and binds its
 * items to the grid.
 */
using System.Windows;
using System.Windows.Controls;
using NfzMessages.Declarations;

namespace GabinetModule.UI.Controls.PatientsControls
{
    /// <summary>
    /// Interaction logic for DeclarationSettlementsHistory.xaml
    /// </summary>
    public partial class DeclarationSettlementsHistory : UserControl
    {
        private NfzDeclarationHistory _history;

        public DeclarationSettlementsHistory()
        {
            InitializeComponent();
        }

        public void LoadData(NfzDeclarationHistory history)
        {
            _history = history;
            // A null history throws here when Items is read, after _history has already been set.
            itemsGrid.ItemsSource = history.Items;
        }
    }
}
