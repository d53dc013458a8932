using System.Collections.Generic;
using GabinetCustomPrints;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Forms;


namespace GabinetPrints.CustomPrints
{
    /// <summary>
    /// Contract for one custom form. It shows an editing control, validates the data, writes the
    /// user's edits back to PrintData and builds the printable document.
    /// </summary>
    public interface ICustomPrint
    {
        /// <summary>
        /// Zwraca okienko z wypelnionymi danymi
        /// </summary>
        Control GetMainControl();

        /// <summary>
        /// Tworzy dokument do druku
        /// </summary>
        FlowDocument GetFlowDocument(bool verticalOrientation, bool A5, int leftMargin, int rightMargin, int topMargin, int bottomMargin);

        /// <summary>
        /// Weryfikuje czy wszystkie pola sa wypelnione i czy maja poprawne dane
        /// </summary>
        string ValidateData();

        /// <summary>
        /// Zapisuje zmiany wprowadzone przez uzytkownika w spisie danych wydruku potrzebne do zapisania zmian w bazie. Wyswietlenie pola z podpowiedziami o kodach, lekach itd.
        /// </summary>
        void SaveChanges();

        /// <summary>
        /// The shared data object that SaveChanges writes into and the document is built from.
        /// </summary>
        CustomPrintBase PrintData { get; set; }
        
        /// <summary>
        /// Lista, ktora zostala ustawiona w klasie ustawienia, czyli lista informacji, ktore atrybut wydruku wspiera
        /// </summary>

        Dictionary<string, string> IcdList { set; }

        List<string> Chronicles { set; }

        List<string> Meds { set; }

        /// <summary>
        /// Kept separate from PrintData.CustomPrintId. Implementations decide whether the two stay
        /// in sync.
        /// </summary>
        int CustomPrintId { get; set; }
        
    }
}
