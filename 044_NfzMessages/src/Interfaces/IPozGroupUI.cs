using System.Collections.Generic;
using System.Windows.Forms;
using NfzMessages.Group;
using renneMex.Controls.Dialogs;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// interfejs definiujący pracę nad UI pakietu POZGROUP
    /// </summary>
    public interface IPozGroupUI
    {
        /// <summary>
        /// uzyskanie głównej formatki obsługiwanej przez kontrolkę
        /// </summary>
        /// <returns>formatka</returns>
        Control GetControl();
        /// <summary>
        /// uzyskanie wyników walidacji
        /// </summary>
        /// <returns>wyniki walidacji</returns>
        List<ValidationResult> GetValidationResults();
        /// <summary>
        /// uzyskanie danych pakietu
        /// </summary>
        /// <returns>pakiet</returns>
        NfzGroupData GetData();
        /// <summary>
        /// ustawienie danych pakietu
        /// </summary>
        /// <param name="data">pakiet, którego dane będą używane</param>
        void SetData(NfzGroupData data);
    }
}
