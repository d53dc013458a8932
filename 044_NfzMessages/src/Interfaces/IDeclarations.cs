using System.Collections.Generic;
using NfzMessages.Base;
using NfzMessages.Contracts;
using NfzMessages.Declarations;
using NfzMessages.Settlements;
using System.Xml.Linq;
using renneMex.Controls.Dialogs;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// interfejs definiujący pracę na deklaracjach
    /// </summary>
    public interface IDeclarations
    {
        /// <summary>
        /// metoda generująca wiadomość deklaracyjna
        /// </summary>
        /// <param name="contract">kontrakt na jaki wiadomosc jest generowana</param>
        /// <param name="year">rok w jakim generowana jest wiadomosc</param>
        /// <param name="month">miesiac dla ktorego generowana jest wiadomosc </param>
        /// <param name="type">typ deklaracji</param>
        /// <param name="declarations">obiekt deklaracji cukrzycowych</param>
        /// <returns>czy wygenerowano?</returns>
        bool GenerateMessage(NfzContractInDB contract, int year, int month, NfzDeclarationBase.NfzDeclarationType type, NfzDeclarationsData declarations);
        /// <summary>
        /// metoda wczytujące zawartość pliku potwierdzenia otrzymania deklaracji
        /// </summary>
        /// <param name="el">plik z potwierdzeniem</param>
        /// <returns>wczytane potwierdzenie</returns>
        NfzDeclarationsConfirmResult ReadDeclarationsConfirmation(XElement el);
        /// <summary>
        /// metoda zapisująca odczytane potwierdzenie otrzymania deklaracji 
        /// </summary>
        /// <param name="confirm">potwierdzenie do zapisania</param>
        /// <param name="contract">kontrakt, którego dotyczy potwierdzenie</param>
        /// <returns>czy jest powodzenie?</returns>
        bool SaveDeclarationsConfirmation(NfzDeclarationsConfirmResult confirm, NfzContractInDB contract);
        /// <summary>
        /// metoda wczytująca potwierdzenie o generacji deklaracji
        /// </summary>
        /// <param name="el">plik z potwierdzeniem</param>
        /// <returns>wczytana zawartość potwierdzenia</returns>
        NfzVerificationDeclarationsResult ReadDeclarationsVerification(XElement el);
        /// <summary>
        /// metoda zapisująca odczytane potwierdzenie wyników weryfikacji deklaracji 
        /// </summary>
        /// <param name="results">potwierdzenie do zapisania</param>
        /// <returns>czy jest powodzenie?</returns>
        bool SaveDeclarationsVerification(NfzVerificationDeclarationsResult results);
        /// <summary>
        /// metoda wczytująca potwierdzenie o generacji deklaracji
        /// </summary>
        /// <param name="el">plik z potwierdzeniem</param>
        /// <returns>wczytana zawartość potwierdzenia</returns>
        NfzSettlementDeclarationResult ReadDeclarationsSettlements(XElement el);
        /// <summary>
        /// metoda zapisująca odczytane potwierdzenie rozliczenia deklaracji 
        /// </summary>
        /// <param name="confirm">potwierdzenie do zapisania</param>
        /// <returns>czy jest powodzenie?</returns>
        bool SaveDeclarationsSettlements(NfzSettlementDeclarationResult confirm, NfzContractInDB contract);
        /// <summary>
        /// metoda validująca wczytaną zawartośc pliku z potwierdzeniem otrzymania deklaracji
        /// </summary>
        /// <param name="data">wczytany plik z potwierdzeniem</param>
        /// <param name="contract">kontrakt którego dotyczy potwierdzenie</param>
        /// <returns>czy potwierdzenie pasuje?</returns>
        bool ValidateConfirmation(NfzDeclarationsConfirmResult data, NfzContractInDB contract);
        /// <summary>
        /// metoda waliduje dane pacjenta w deklaracji
        /// </summary>
        /// <param name="data">dane deklaracji</param>
        void ValidateDeclarationPatientData(NfzDeclarationData data);
        /// <summary>
        /// metoda walidująca zebrane dane ogólne do deklaracji
        /// </summary>
        /// <param name="data">dane deklaracji</param>
        /// <param name="contract">kontrakt na ktory generowana jest deklaracja</param>
        /// <param name="declType">typ deklaracji</param>
        /// <returns>wynik walidacji</returns>
        List<ValidationResult> validateData(NfzDeclarationsData data, NfzContractInDB contract, NfzDeclarationBase.NfzDeclarationType declType);

        /// <summary>
        /// metoda konwertuje dane deklaracji do xml
        /// </summary>
        /// <param name="d">dane które będą przekonwertowane</param>
        /// <returns>zwrócony xml</returns>
        XElement ConvertToXml(NfzDeclarationData d);
    }
}
