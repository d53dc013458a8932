using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using GabinetDAO.UIObjects.History;

namespace GabinetModule.UI.Controls.HistoryChanges
{
    /// <summary>
    /// Interakcja dla kontrolki SingleChangeRTB.xaml
    /// </summary>
    public partial class SingleChangeRTB : UserControl
    {
        /// <summary>
        /// One static WinForms RichTextBox is shared by all instances and used only to turn RTF
        /// into plain text, so this must run on the thread that created it.
        /// </summary>
        private static System.Windows.Forms.RichTextBox rtBox = new System.Windows.Forms.RichTextBox();

        public SingleChangeRTB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wczytanie danych na temat pól RTF
        /// </summary>
        /// <typeparam name="T">Typ pola łańcuchowy - zawsze "string"</typeparam>
        /// <param name="fc">Obiekt zmiany pola</param>
        /// <param name="showBase">Określa czy ma zostać wczytana podstawowa informacja o zmianie (data/pracownik/powód)</param>
        public void LoadData<T>(FieldChange<T> fc, bool showBase)
        {
            // A null value shows a light grey placeholder instead of being parsed.
            if (fc.Current == null)
            {
                changedTo.Text = "[ Puste pole ]";
                changedTo.Foreground = new SolidColorBrush(Colors.LightGray);
            }
            else
            {
                // Setting Rtf throws ArgumentException if the string is not valid RTF.
                rtBox.Rtf = fc.Current.ToString();
                changedTo.Text = rtBox.Text;
            }
            TitleLabel.Content = fc.FieldName;

            if (showBase)
                changeBase1.LoadDataBase(fc);
            else
                changeBase1.Visibility = Visibility.Collapsed;
        }
    }
}
