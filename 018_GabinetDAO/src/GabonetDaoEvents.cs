namespace GabinetDAO
{
    using System.Collections.Generic;
    using GabinetDAO.UIObjects;
    /// <summary>
    /// Static delegates the plugin sets so the data layer can call back into the visit screen.
    /// </summary>
    public class GabonetDaoEvents
    {
        /// <summary>
        /// Aktualizuj objek potwierdzenia wizyty
        /// </summary>
        public static UpdateCurrentVisitObject UpdateCurrentVisit;

        /// <summary>
        /// Zwróć liste rcp z wizyty. Jeżeli wizyta nie istnieje ZWRÓĆ NULL
        /// </summary>
        public static ReturnRecipesFromVisit GetRecipesListFromVisit;

        /// <summary>
        /// Wyczyść wszystkie delegaty inforujące plugin objektu potwierdzenia wizyty
        /// </summary>
        public static void ClearVisitEvents()
        {
            // Only the update hook is cleared; GetRecipesListFromVisit keeps its last handler.
            UpdateCurrentVisit = null;
        }
        public delegate void UpdateCurrentVisitObject(VisitEdit _objectToUpdate);

        public delegate List<string> ReturnRecipesFromVisit();
    }
}
