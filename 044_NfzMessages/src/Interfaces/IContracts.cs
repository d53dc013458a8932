using NfzMessages;
using System.Windows.Forms;
using NfzMessages.Contracts;
namespace NfzMessages.Interfaces
{
  public interface IContracts
  {

    /// <summary>
    /// Metoda obsługująca odczyt pliku z kontraktem (XML) 
    /// oraz załadowanie go do modelu (obsługa błędów)
    /// </summary>
    /// <param name="path">ścieżka do pliku z kontraktem</param>
    /// <returns>załadowany kontrakt lub null w przypadku błędu</returns>
    NfzContractImport ReadContract(string path);
    /// <summary>
    /// zapis kontraktu
    /// </summary>
    /// <param name="contractData">dane kontraktu</param>
    bool SaveContract(NfzContractImport contractData);


    /// <summary>
    /// walidacja
    /// </summary>
    bool Validate(NfzContractImport contractData);

    /// <summary>
    /// Returns bool like SaveContract and Validate, reporting whether the contract was shown in the
    /// given preview control.
    /// </summary>
    bool Preview(NfzContractImport contractData, IContractPreview previewControl);
  }
}
