using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using GabinetDAO.UIObjects.History;

namespace GabinetModule.UI.Controls.HistoryChanges
{
    /// <summary>
    /// Kontrolka prezentująca szczegóły na temat mniejszej grupy zmian. Zawiera kontrolkę ChangeBase, która syrzymuje 
    /// datę zmiany, osobę zmieniającą i powód zmiany. 
    /// </summary>
    public partial class SingleChangeList : UserControl
    {
        public SingleChangeList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wczytuje dane obiektu FieldListChange
        /// </summary>
        /// <typeparam name="T">Typ toplevel-a</typeparam>
        /// <typeparam name="T2">Typ pola w toplevel-u, musi mieć właściwość "uid" i metodę "ToString"</typeparam>
        /// <param name="fc">Obiekt zmiany pola na liście</param>
        /// <param name="showBase">Określa czy ma zostać wczytane podstawowe info na temat zmiany</param>
        public void LoadData<T, T2>(FieldListChange<T, T2> fc, bool showBase)
        {
            // The starting 35 leaves room for the title label, matching the 30 top margin of
            // mainSP.
            double sizeAdd = 35;
            bool noGroupShown = true;
            // Each non-empty group adds one pack, in the fixed order added, modified, deleted;
            // noGroupShown is cleared once one is shown.
            if (fc.AddedList.Count > 0)
            {
                ListItemPack lip = new ListItemPack();
                lip.LoadData("Dodano :", fc.AddedList, fc, Colors.Green);
                sizeAdd += lip.Height;
                lip.Changed += new SizeChangeAdded(lip_Changed);
                mainSP.Children.Add(lip);
                noGroupShown = false;
            }
            if (fc.ModifiedList.Count > 0)
            {
                ListItemPack lip = new ListItemPack();
                lip.LoadData("Zmodyfikowano :", fc.ModifiedList, fc, Colors.Blue);
                sizeAdd += lip.Height;
                lip.Changed += new SizeChangeAdded(lip_Changed);
                mainSP.Children.Add(lip);
                noGroupShown = false;
            }
            if (fc.DeletedList.Count > 0)
            {
                ListItemPack lip = new ListItemPack();
                lip.LoadData("Usunięto :", fc.DeletedList, fc, Colors.Red);
                sizeAdd += lip.Height;
                lip.Changed += new SizeChangeAdded(lip_Changed);
                mainSP.Children.Add(lip);
                noGroupShown = false;
            }
            // When no group has items, the whole current set is listed as created instead, so the
            // view is never empty.
            if (noGroupShown)
            {
                ListItemPack lip = new ListItemPack();

                // The double cast compiles for any T, but throws at runtime unless Current really
                // is a Collection of T2 or null.
                Collection<T2> col = (Collection<T2>)(object)fc.Current;
                List<T2> all = new List<T2>();
                // A null current value yields an empty list, which the pack shows as the
                // placeholder row.
                if (col != null)
                {
                    foreach (T2 item in col)
                    {
                        all.Add(item);
                    }
                }

                lip.LoadData("Utworzono :", all, fc, Colors.Black);
                sizeAdd += lip.Height;
                lip.Changed += new SizeChangeAdded(lip_Changed);
                mainSP.Children.Add(lip);
                noGroupShown = false;
            }

            // Keeps a minimum height of 45 even with only the title and a single row.
            if (sizeAdd < 45)
                sizeAdd = 45;

            mainSP.Height = sizeAdd;
            this.Height = sizeAdd;
            TitleLabel.Content = fc.FieldName;

            // When the base info is hidden it is collapsed, so its 250 column takes no space.
            if (showBase)
                changeBase1.LoadDataBase(fc);
            else
                changeBase1.Visibility = Visibility.Collapsed;
        }

        private void lip_Changed(double size)
        {
            // Adds the child's delta to the current height; unlike ListItemPack, the change is not
            // passed further up.
            double val = this.Height + size;

            mainSP.Height = val;
            this.Height = val;
        }
    }
}
