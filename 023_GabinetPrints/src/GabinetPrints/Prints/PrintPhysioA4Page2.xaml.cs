/*
 * Fills mainGrid with 50 rows of 18 units, grouped into ten blocks of five rows. Columns 2 and 3
 * get a text box on every row. Columns 0, 1 and 4 get one box per block that spans its five rows,
 * and the column-0 box shows the block number.
 */
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;

namespace GabinetPrints.Prints
{
    /// <summary>
    /// Logika interakcji dla klasy PrintPhysioA4Page2.xaml
    /// </summary>
    public partial class PrintPhysioA4Page2 : UserControl
    {
        public PrintPhysioA4Page2()
        {
            InitializeComponent();
            GenerateEmptyTable();
        }

        /// <summary>
        /// Metoda generuje pustą tablicę.
        /// </summary>
        private void GenerateEmptyTable()
        {
            int blockNumber = 1;

            for(int n = 1;n<=50;n++)
            {
            RowDefinition row = new RowDefinition();
            row.Height = new GridLength(18);
            mainGrid.RowDefinitions.Add(row);
                for (int i = 0; i < 5;i++ )
                {
                    // Columns 0, 1 and 4 get a box only on a block's first row, where (n-1)%5 is
                    // 0, so on n = 1, 6, ..., 46.
                    if((i!=0 && i!=1 && i!=4) || (n-1)%5==0)
                    {
                    TextBox box = new TextBox();
                    box.BorderBrush = new SolidColorBrush(Colors.Black);
                    box.BorderThickness = new Thickness(0, 0, 1, 1);
                    if (i==4) 
                        box.BorderThickness = new Thickness(0, 0, 0, 1);
                    // The bottom edge is dropped on the grid's last line. For columns 2 and 3 that
                    // is row 50, and for the spanning boxes it is row 46, since they run through
                    // row 50.
                    if (n == 50 || ( n == 46 && i!=2 && i!=3) )
                        box.BorderThickness = new Thickness(0, 0, 1, 0);
                    if (n == 46 && i == 4)
                        box.BorderThickness = new Thickness(0, 0, 0, 0);
                     if (i==0 || i==1 || i == 4)
                         if ((n - 1) % 5 == 0)
                         {
                             if(i==0)
                             box.Text = blockNumber.ToString();
                             Grid.SetRowSpan(box, 5);
                         }
                     Grid.SetColumn(box, i);
                     Grid.SetRow(box, n);
                     mainGrid.Children.Add(box);
                    }
                }
                // The number goes up after rows 5, 10 and so on, so row 6 starts block 2.
                if (n % 5 == 0)
                    blockNumber++;
                
            }
        }
    }
}
