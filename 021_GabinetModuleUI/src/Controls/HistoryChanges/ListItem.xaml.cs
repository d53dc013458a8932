/*
 * A history entry row that shows a coloured label and hidden details text, and toggles between a
 * 25 and a 125 pixel height when its label1 is clicked. Each toggle raises Changed with the height
 * difference, +100 or -100, so a listener can resize whatever holds the row.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace GabinetModule.UI.Controls.HistoryChanges
{
    /// <summary>
    /// Interaction logic for ListItem.xaml
    /// </summary>
    public partial class ListItem : UserControl
    {

        /// <summary>
        /// Raised with the change in height, +100 when the row expands and -100 when it collapses.
        /// </summary>
        public event SizeChangeAdded Changed;
        /// <summary>
        /// Whether the details are expanded; it starts false to match the collapsed 25 pixel height
        /// set in the constructor.
        /// </summary>
        bool details = false;
        public ListItem()
        {
           
            InitializeComponent();
            this.Height = 25;
        }

        public void LoadData(string content, System.Windows.Media.Color color, string details)
        {
            ContLabel.Foreground = new SolidColorBrush(color);
            ContLabel.Content = content;
            detailsTB.Text = details;
        }

        private void label1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Flipping first means the branch below handles the new state: the first click
            // expands, the second collapses.
            details = !details;

            if (details)
            {
                this.Height = 125;
                if (Changed != null)
                {
                    // The value 100 is 125 minus 25, the height this row just gained.
                    Changed(100);
                }
                label1.Content = "ukryj";
            }
            else
            {
                this.Height = 25;
                if (Changed != null)
                {
                    Changed(-100);
                }
                label1.Content = "pokaż";
            }

        }
    }
}
