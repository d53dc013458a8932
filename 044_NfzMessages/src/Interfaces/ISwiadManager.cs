using System;
using System.Collections.Generic;
using System.Xml.Linq;
using renneMex.Controls.Dialogs;
using GabinetDB;
using NfzMessages.Contracts;
using NfzMessages.Messages;
using NfzMessages.Settlements;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// interfejs definiujący pracę na menadżerze komunikatów SWIADCZENIA
    /// </summary>
    public interface ISwiadManager
    {
        /// <summary>
        /// metoda konwertująca rozliczenie wizyty do xml
        /// </summary>
        /// <param name="settlement">rozliczenie wizyty</param>
        /// <returns>xml</returns>
        XElement ConvertSettlementToXml(VisitSettlement settlement);

        /// <summary>
        /// metoda generująca wiadomość z rozliczeniem świadczeń medycznych
        /// </summary>
        /// <param name="settlement">lista rozliczeń które mają być w pliku</param>
        /// <param name="contract">kontrakt którego dotyczą rozliczenia</param>
        /// <returns>wygenerowane id wiadomości</returns>
        int GenerateVisitSettlements(List<VisitSettlement> settlement, NfzContractInDB contract);

        /// <summary>
        /// Returns an int id, the same type GenerateVisitSettlements returns for a generated
        /// message.
        /// </summary>
        int getMessageId();

        /// <summary>
        /// metoda zwracająca wersję załadowanego schematu
        /// </summary>
        /// <returns>wersja formatu</returns>
        string getMZVersion();

        /// <summary>
        /// metoda wczytująca wersję schematu
        /// </summary>
        /// <returns>informacje o wersji</returns>
        MessageVersionInfo GetMessageVersion();

        /// <summary>
        /// metoda zwracająca kontrolkę służącą do obsługi UI rozliczenia
        /// </summary>
        /// <param name="settlement">rozliczenie do załadowania</param>
        ISwiadUI GetSwiadControl(VisitSettlement settlement);


        /// <summary>
        /// Pobranie listy rekordów rozliczeń na podstawie tablicy identyfikatorów z NFZVisitSet.id
        /// </summary>
        /// <param name="list"> Lita ID z tabeli NFZVisitSet</param>
        /// <returns>Rozliczenie wizyty</returns>
        List<VisitSettlement> GetVisitsDataBySetID(List<int> list);

        /// <summary>
        /// Pobieranie danych wizyt
        /// </summary>
        /// <param name="nfzVisitSetID"></param>
        /// <param name="readHistoryNFZ"></param>
        VisitSettlement GetVisitSettlement(int nfzVisitSetID, bool readHistoryNFZ);

        /// <summary>
        /// Przygotowanie danych odczytu
        /// </summary>
        /// <returns>Menedżer zarządzający odczytem danych</returns>
        NfzSettlementsDataToXmlManager GetXmlManager();

        /// <summary>
        /// Inicjalizacja wizyty
        /// </summary>
        /// <param name="patientID">id pacjenta</param>
        /// <param name="visitDate">data wizyty</param>
        /// <param name="schemaId">szablon wizyty</param>
        /// <param name="staffId">id personelu</param>
        /// <param name="cellId">id gabinetu</param>
        /// <param name="visitId">id wizyty</param>
        /// <param name="termId">id terminu</param>
        VisitSettlement InitializeVisit(int patientID, DateTime visitDate, int schemaId, int staffId, int cellId, int visitId, long termId);


        /// <summary>
        /// metoda wczytująca potwierdzenie otrzymania rozliczenia wizyt
        /// </summary>
        /// <param name="el">plik z potwierdzeniem</param>
        /// <returns>wczytane potwierdzenie</returns>
        NfzSettlementConfirmResult ReadSettlementsConfirmation(XElement el);

        /// <summary>
        /// Acts on the passed settlement and returns nothing, so any reloaded patient data can only
        /// reach the caller through that object.
        /// </summary>
        void ReloadPatient(VisitSettlement settlement);

        /// <summary>
        /// Zapis rozliczenia wizyt
        /// </summary>
        /// <param name="conf">Zapisane potwierdzenia</param>
        /// <param name="contract">Kontrakt</param>
        bool SaveSettlementsConfirmation(NfzSettlementConfirmResult conf, NfzContractInDB contract);

        /// <summary>
        /// zapisywanie wizyty jako prawidłowa (do dalszego przetwarzania)
        /// </summary>
        /// <param name="visitSettlement">dane wizyty</param>
        /// <returns>czy jest powodzenie?</returns>
        bool SaveVisit(VisitSettlement visitSettlement);

        /// <summary>
        /// zapisywanie wizyty jako prawidłowa (do dalszego przetwarzania)
        /// </summary>
        /// <param name="visitSettlement">dane wizyty</param>
        /// <param name="visit">bazowy model wizyty</param>
        /// <param name="entity">bz danych</param>
        /// <returns>czy jest powodzenie?</returns>
        bool SaveVisit(VisitSettlement visitSettlement, visits visit, gabonetEntities entity);

        /// <summary>
        /// metoda ustawiająca informację o wersji schematu
        /// </summary>
        /// <param name="messageInfo">informacja o wersji schematu</param>
        void SetMessageVersion(MessageVersionInfo messageInfo);

        /// <summary>
        /// metoda ustawiająca pozycje w rozliczeniu
        /// </summary>
        /// <param name="settlement"></param>
        void SetPositions(VisitSettlement settlement);

        /// <summary>
        /// metoda walidująca plik z potwierdzeniem przetwarzania rozliczeń
        /// </summary>
        /// <param name="data">dane potwierdzenia</param>
        /// <param name="contract">kontrakt którego dotyczy potwierdzenie</param>
        /// <returns>czy potwierdzenie pasuje?</returns>
        bool ValidateSettlementsConfirmation(NfzSettlementConfirmResult data, NfzContractInDB contract);

        /// <summary>
        /// metoda waliduje rozliczenia wizyty
        /// </summary>
        /// <param name="vs">rozliczenie</param>
        /// <returns>wynik walidacji</returns>
        List<ValidationResult> ValidateSettlement(VisitSettlement vs);
    }
}
