/*
 * Declares a static method typed to return inoculation term items; every call throws
 * System.Exception instead.
 */
namespace GabinetDAO.DataManagers.PatientDataManagers
{
    using System.Collections.Generic;

    using ErrorLogger;

    using GabinetDAO.UIObjects.Inoculations;

    public class InoculationsManager
    {
        /// <summary>
        /// Callers receive no list and must handle the exception.
        /// </summary>
        public static List<InoculationTermItem> GetEmptyCalendar()
        {
            throw new System.Exception();
        }
    }
}
