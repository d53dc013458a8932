using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using GabinetDAO.UIObjects.History;


namespace GabinetModule.UI.Controls.HistoryChanges
{
    /// <summary>
    /// Zdarzenie wywoływane przy zmianie rozmiaru, dodaje określoną wartość do wielkości kontrolki
    /// </summary>
    /// <param name="size">Wielkość na którą trzeba zwiększyć rozmiar kontrolki</param>
    public delegate void SizeChangeAdded(double size);

    /// <summary>
    /// Kontrolka zawierająca szczegóły na temat elementu z listy [Wymagane przez SingleChangeList]
    /// </summary>
    public partial class ListItemPack : UserControl
    {
        /// <summary>
        /// Zdarzenie wywoływane przy zmianie rozmiaru, dodaje określoną wartość do wielkości kontrolki
        /// </summary>
        public event SizeChangeAdded Changed;

        public ListItemPack()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wczytanie danych na temat listy kontrolek ListItem
        /// </summary>
        /// <typeparam name="T">Obiekt, w którym wymagane jest klonowanie</typeparam>
        /// <typeparam name="T2">Typ, który posiada własność "uid" i metodę "ToString"</typeparam>
        /// <param name="title">Tytuł wyświetlany na szczycie kontrolki</param>
        /// <param name="titles">Lista obiektów, których "uid-y" będą zostawały pobierane</param>
        /// <param name="fc">Obiekt zmiany pola z może listy</param>
        /// <param name="color">Reprezentacja koloru w formacie kodowania "Color"</param>
        public void LoadData<T, T2>(string title ,List<T2> titles, FieldListChange<T, T2> fc, Color color)
        {
            titleLabel.Content = title;
            titleLabel.Foreground = new SolidColorBrush(color);
            double sizeAdd = 0;
            // An empty list still gets one grey placeholder row, so the pack is never shorter than
            // 25.
            if (titles.Count > 0)
            {
                foreach (T2 add in titles)
                {
                    ListItem li = new ListItem();
                    // Each row shows the value returned by MonitoredCollectionFieldMeth for the
                    // item, with the item's own ToString passed as the second text.
                    li.LoadData(fc.TrackedList.MonitoredCollectionFieldMeth(add).ToString(), color, add.ToString());
                    mainSP.Children.Add(li);
                    // Every row is counted as 25 units high, so three items give a height of 75.
                    sizeAdd += 25;

                    //Zdarzenie zmiany rozmiaru
                    li.Changed += new SizeChangeAdded(li_Changed);
                }
            }
            else
            {
                ListItem li = new ListItem();
                li.LoadData("[ Brak elementów ]", Colors.Gray, "");
                mainSP.Children.Add(li);
                sizeAdd += 25;
            }
            // Both the panel and the control get the fixed sum because the parent reads
            // this.Height right after LoadData to size itself.
            mainSP.Height = sizeAdd;
            this.Height = sizeAdd;
        }

        private void li_Changed(double size)
        {
            // Growth of a child row is added on top of the current height, not recomputed, so each
            // size value must be a delta.
            double val = this.Height + size;

            mainSP.Height = val;
            this.Height = val;

            // The same delta is passed up so the parent can grow by the same amount.
            if (Changed != null)
                Changed(size);
        }

    }

}
