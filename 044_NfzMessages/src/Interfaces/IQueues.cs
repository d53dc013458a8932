using NfzMessages.Base;
using System.Xml.Linq;
using NfzMessages.Contracts;
using NfzMessages.Queues;
using renneMex.Controls.Dialogs;
using NfzMessages.Commons;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// interfejs definiujący pracę na kolejkach (danych z NFZ)
    /// </summary>
    public interface IQueues
    {
        /// <summary>
        /// metoda zwracająca dane do wygenerowania wiadomości z kolejkami oczekujących z bazy
        /// </summary>
        /// <param name="contract">kontrakt na ktory sa dostarczane kolejki</param>
        /// <param name="eyar">rok w ktorym dostarczane sa</param>
        /// <param name="month">miesiac dla ktorego dostarczane sa</param>
        /// <returns>dane soreflektowane</returns>
        NfzQueuesData GetQueuesData(NfzContractInDB contract, int eyar, int month);

        /// <summary>
        /// metoda wczytująca potwierdzenie otrzymania kolejek
        /// </summary>
        /// <param name="el">Plik z potwierdzeniem</param>
        /// <returns>wczytane dane potwierdzenia</returns>
        NfzQueuesConfirmResult ReadQueuesConfirmation(XElement el);

        /// <summary>
        /// metoda zapisująca dane potwierdzenia otrzymania kolejek
        /// </summary>
        /// <param name="confirm">wczytane dane</param>
        /// <param name="instituteID">id instytucji, której dotyczy potwierdzenie</param>
        /// <returns>czy jest powodzenie?</returns>
        bool SaveQueuesConfirmation(NfzQueuesConfirmResult confirm, int instituteID);

        /// <summary>
        /// metoda generująca wiadomość z kolejkami oczekujących
        /// </summary>
        /// <param name="data">dane do przygotowania kolejek</param>
        /// <param name="contract">kontrakt którego dotyczy wiadomośc</param>
        /// <param name="year">rok w jakim dostarczane są kolejki</param>
        /// <param name="month">miesiąc dla kotrego dostarczane są kolejki</param>
        XElement GetMessage(NfzQueuesData data, NfzContractInDB contract, int year, int month);
        /// <summary>
        /// metoda generująca wiadomość z kolejkami oczekujących w nowym formacie ze zmienionym słownikiem(3)
        /// </summary>
        /// <param name="message">dane do przygotowania kolejek</param>
        XElement GetWeeklyMessage(NfzQueuesMessage message);
   

        /// <summary>
        /// Zapis danych w wiadomoscii z kolejkami
        /// zachowanie danych wczytanych do wiadomosci
        /// </summary>
        /// <param name="contract">kontrakt na ktorego wiadomosc dotycza</param>
        /// <param name="nfzQueuesData">dane ekranu importu wiadomosci</param>
        /// <param name="xe">w ktorym pliku zostaly wczytane dane</param>
        /// <returns>czy udalo sie zapisac</returns>
        bool SaveQueueMessage(NfzContractInDB contract, NfzQueuesMessage nfzQueuesData, XElement xe);
        /// <summary>
        /// Zapis danych w wiadomoscii z kolejkami wg nowego wzoru
        /// zachowanie danych wczytanych do wiadomosci
        /// </summary>
        /// <param name="contract">kontrakt na ktorego wiadomosc dotycza</param>
        /// <param name="nfzQueuesData">dane ekranu importu wiadomosci</param>
        /// <param name="xe">w ktorym pliku zostaly wczytane dane</param>
        /// <returns>czy udalo sie zapisac</returns>
        bool SaveQueueWeeklyMessage(NfzContractInDB contract, NfzQueuesMessage nfzQueuesData, XElement xe);


    }

}
