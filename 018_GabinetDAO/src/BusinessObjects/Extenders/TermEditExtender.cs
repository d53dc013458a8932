using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetDAO.BusinessObjects.Extenders
{
    public static class TermEditExtender
    {
        /// <summary>
        /// Zwraca listę terminów zawierających się w zadanym przedziale czasu. (Nienajlepsze rozwiązanie)
        /// </summary>
        /// <param name="list">Lista z terminami.</param>
        /// <param name="startDate">Data startowa (OD) z jakiej chcemy sprawdzić obecność terminów na liście. </param>
        /// <param name="endDate">Data końcowa (DO) do jakiej chcemy sprawdzić obecność terminów na liście.</param>
        /// <returns>Lista z terminami, które zawierają się w zadanym przedziale.</returns>
        public static List<Term> ExistTerm(this List<Term> list, DateTime startDate, DateTime endDate)
        {
            // A term matches when it overlaps the range at all, not only when it lies inside it.
            // The bounds are strict, so a term ending exactly at startDate or starting exactly at
            // endDate is left out. Results are ordered by end time, and an empty list gives an
            // empty result.
            return list.Where(t => t.TermStart < endDate && t.TermEnd > startDate)
                .OrderBy(t => t.TermEnd).ToList();
        }
    }
}
