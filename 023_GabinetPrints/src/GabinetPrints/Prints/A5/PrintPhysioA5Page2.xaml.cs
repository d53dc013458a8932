/*
 * Fills mainGrid with an empty, bordered table of text boxes when the control is constructed.
 * GenerateEmptyTable must run after InitializeComponent, because mainGrid comes from the markup.
 * The table has 50 rows in ten numbered blocks of five.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GabinetDAO;
using GabinetObjects;
using MedsModule;

namespace GabinetPrints.Prints.A5
{
    public partial class PrintPhysioA5Page2 : UserControl
    {
        public PrintPhysioA5Page2()
        {
            InitializeComponent();
            GenerateEmptyTable();
        }

        #region Methods

        #region public ---------------------------------------------------------------------------------
		
        #endregion

        #region private --------------------------------------------------------------------------------

        void GenerateEmptyTable()
        {
            // Block number shown in column 0. It rises after every fifth row, so rows 1-5 show 1
            // and rows 46-50 show 10.
            int page = 1;
            for (int i = 1; i <= 50; i++)
            {
                RowDefinition rowDef = new RowDefinition();
                rowDef.Height = new GridLength(13);
                this.mainGrid.RowDefinitions.Add(rowDef);

                for (int j = 0; j < 5; j++)
                {
                    // Columns 2 and 3 get a box in every row. Columns 0, 1 and 4 get one box only
                    // on the first row of each block (1, 6, ..., 46), and that box spans five
                    // rows.
                    if ((j != 0 && j != 1 && j != 4) || (i - 1) % 5 == 0)
                    {
                        TextBox tb = new TextBox();
                        tb.BorderBrush = new SolidColorBrush(System.Windows.Media.Colors.Black);
                        tb.BorderThickness = new Thickness(0, 0, 1, 1);
                        if (j == 4)
                            tb.BorderThickness = new Thickness(0, 0, 0, 1);
                        // Removes the bottom border on the table's last line: row 50 in columns 2
                        // and 3, and the spanning boxes from row 46. Column 4 there keeps no
                        // border.
                        if (i == 50 || (i == 46 && j != 2 && j != 3))
                            tb.BorderThickness = new Thickness(0, 0, 1, 0);
                        if (i == 46 && j == 4)
                            tb.BorderThickness = new Thickness(0);

                        if (j == 0 || j == 1 || j == 4)
                        {
                            if ((i - 1) % 5 == 0)
                            {
                                if (j == 0)
                                    tb.Text = page.ToString();

                                Grid.SetRowSpan(tb, 5);
                            }
                        }
                        Grid.SetColumn(tb, j);
                        // Rows are placed at index i, starting at 1, so grid row 0 gets no box
                        // from this method.
                        Grid.SetRow(tb, i);
                        this.mainGrid.Children.Add(tb);
                    }
                }
                if (i % 5 == 0)
                    page++;
            }
        }

        #endregion

        #region protected ------------------------------------------------------------------------------
		
        #endregion

        #endregion
    }
}
