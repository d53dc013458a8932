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
            // A bool field (the visit's closing) is no RTF: its FieldName holds both labels as
            // "true label:false label", and the one for its value is shown without a title.
            if (fc.Track.IsBool)
            {
                changedTo.Text = fc.FieldName.Split(':')[(bool)(object)fc.Current ? 0 : 1];
            }
            // A null value shows a light grey placeholder instead of being parsed.
            else if (fc.Current == null)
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
            TitleLabel.Content = fc.Track.IsBool ? string.Empty : fc.FieldName;

            if (showBase)
                changeBase1.LoadDataBase(fc);
            else
                changeBase1.Visibility = Visibility.Collapsed;
        }
    }
}
