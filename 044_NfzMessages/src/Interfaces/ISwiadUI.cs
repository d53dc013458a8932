using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NfzMessages.Contracts;
using NfzMessages.Delegates;
using NfzMessages.Settlements;
using NfzMessages.Messages;
using renneMex.Controls.Dialogs;

namespace NfzMessages.Interfaces
{
    /// <summary>
    /// interfejs definiujący pracę nad UI pakietu SWIADCZENIA
    /// </summary>
    public interface ISwiadUI
    {
        /// <summary>
        /// metoda wczytująca dane wizyty do formatki
        /// </summary>
        /// <param name="visitSettlement">Rozliczenie wizyty</param>
        /// <returns>wynik wczytania</returns>
        bool InitializeSettlement(VisitSettlement visitSettlement);

        /// <summary>
        /// zdarzenie informujące o zmianie wyników walidacji
        /// </summary>
        event DelegatesList.ValidationChanged OnValidationChanged;

        /// <summary>
        /// Pobieranie wyników walidacji
        /// </summary>
        /// <returns>wyniki walidacji</returns>
        List<ValidationResult> GetValidationResults();

        /// <summary>
        /// zwracanie formatki z rozliczeniem
        /// </summary>
        /// <returns>główna kontrolka</returns>
        Control GetControl();

        /// <summary>
        /// aktualizacja wyświetlanej listy kodów icd-10
        /// </summary>
        void UpdateIcd10Text();


        /// <summary>
        /// performed when an icd9 has been added
        /// </summary>
        /// <param name="icds">icd9 that was added</param>
        void Icd9Added(NfzIcd9 icds);
        /// <summary>
        /// performed when an icd9 has been deleted
        /// </summary>
        /// <param name="icds">icd9 taht was deleted</param>
        void Icd9Deleted(NfzIcd9 icds);
        /// <summary>
        /// performed when an icd9 has been upadted
        /// </summary>
        /// <param name="icds">icd9 taht was upadted</param>
        void Icd9Changed(NfzIcd9 icds);


        /// <summary>
        /// nasłucha czy już wybrana wizyta została zamieniona na receptę
        /// </summary>
        void VisitBecomesPrescription();

        /// <summary>
        /// nasłuchuje czy jakiś rozliczeniowiec nie potwierdził dzisiejszej wizyty jako recepta (np. gdy zamienimy wizytę na receptę, przeciągniemy recepte na inny dzień a potem zrobimy zamienimy z powrotem)
        /// </summary>
        void VisitStoppedBeingPrescription();

        /// <summary>
        /// odświerza dane pacjenta
        /// </summary>
        void RefreshPatientData();

        /// <summary>
        /// uaktualnia wyświetlanie icd10 z rozliczenia 
        /// </summary>
        void UpdateIcd10List(NfzIcd10 mainICd10, NfzIcd10 coExisting1, NfzIcd10 coExisting2, NfzIcd10 coExisting3);

        /// <summary>
        /// Metoda sprawdza czy można zmienić date wizyty w rozliczeniu
        /// </summary>
        /// <param name="date">The date.</param>
        VisitSettlement.ChangeVisitDateResult TryChangeVisitDate(DateTime date);
    }
}
