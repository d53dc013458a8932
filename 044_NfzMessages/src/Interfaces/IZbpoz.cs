using System.Xml.Linq;
using renneMex.Controls.Dialogs;
using NfzMessages.Contracts;
using NfzMessages.Group;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// interfejs definiujący pracę na menadżerze komunikatów POZGROUP
    /// </summary>
    public interface IZbpoz
    {
        /// <summary>
        /// metoda zwracające UI służące do obługi pakietu
        /// </summary>
        /// <returns>UI do obsługi pakietu</returns>
        IPozGroupUI GetNewUI();
        /// <summary>
        /// metoda obsługująca pobranie zawartości pakietu z bazy
        /// </summary>
        /// <param name="contract">kontrakt, którego dotyczy pakiet</param>
        /// <param name="year">rok, w którym generowana jest wiadomość</param>
        /// <param name="month">miesiąc, dla którego generowana jest wiadomość</param>
        /// <returns>dane pakietu</returns>
        NfzGroupData GetData(NfzContractInDB contract, int year, int month);
        /// <summary>
        /// metoda generująca plik XML z zawartością pakietu
        /// </summary>
        /// <param name="contract">kontrakt, którego dotyczy pakiet</param>
        /// <param name="data">pakiet, na podstawie którego generowany jest XML</param>
        /// <returns>wygenerowany plik</returns>
        XElement ConvertToXml(NfzContractInDB contract, NfzGroupData data);

        /// <summary>
        /// metoda zapisująca dane wygenerowanego pakietu
        /// </summary>
        /// <param name="data">pakiet, wiadomość jaka jest zapisywana</param>
        /// <param name="el">wiadomość w postaci pliku do zapamiętania</param>
        /// <param name="contract">kontrakt, którego dotyczy wiadomość</param>
        /// <returns>czy udało się zapamiętać?</returns>
        bool SaveMessage(NfzGroupData data, XElement el, NfzContractInDB contract);
    }

}
