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
            int l = 1;

            for(int n = 1;n<=50;n++)
            {
            RowDefinition rd1 = new RowDefinition();
            rd1.Height = new GridLength(18);
            mainGrid.RowDefinitions.Add(rd1);
                for (int i = 0; i < 5;i++ )
                {
                    // Columns 0, 1 and 4 get one box per block, made on its first row (1, 6, ...,
                    // 46) and spanning five rows. Columns 2 and 3 get a box on every row.
                    if((i!=0 && i!=1 && i!=4) || (n-1)%5==0)
                    {
                    TextBox tb1 = new TextBox();
                    tb1.BorderBrush = new SolidColorBrush(Colors.Black);
                    tb1.BorderThickness = new Thickness(0, 0, 1, 1);
                    if (i==4) 
                        tb1.BorderThickness = new Thickness(0, 0, 0, 1);
                    // Boxes reaching the table bottom lose their bottom border: row 50, and the
                    // merged boxes starting at row 46.
                    if (n == 50 || ( n == 46 && i!=2 && i!=3) )
                        tb1.BorderThickness = new Thickness(0, 0, 1, 0);
                    if (n == 46 && i == 4)
                        tb1.BorderThickness = new Thickness(0, 0, 0, 0);
                     if (i==0 || i==1 || i == 4)
                         if ((n - 1) % 5 == 0)
                         {
                             if(i==0)
                             tb1.Text = l.ToString();
                             Grid.SetRowSpan(tb1, 5);
                         }
                     Grid.SetColumn(tb1, i);
                     // Row 0 is the Auto row declared in XAML, so the fifty table rows sit at 1 to
                     // 50.
                     Grid.SetRow(tb1, n);
                     mainGrid.Children.Add(tb1);
                    }
                }
                // Numbers the blocks 1 to 10.
                if (n % 5 == 0)
                    l++;
                
            }
        }
    }
}
