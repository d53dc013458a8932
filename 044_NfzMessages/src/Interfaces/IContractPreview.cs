using System.Windows.Forms;
using NfzMessages;
using NfzMessages.Contracts;

namespace NfzMessages.Interfaces
{
  /// <summary>
  /// Interface definiujący formatkę służącą do wyświetlania informacji o kontrakcie
  /// </summary>
  public interface IContractPreview
  {
    /// <summary>
    /// dane do wyświetlenia
    /// </summary>
    /// <param name="contract"></param>
    void SetPreview(NfzContractInDB contract);


    /// <summary>
    /// dane do wyświetlenia
    /// </summary>
    /// <param name="contract"></param>
    void SetPreview(NfzContractData contract);

    /// <summary>
    /// pobranie formatki
    /// </summary>
    /// <returns></returns>
    Control GetControl();
  }
}
