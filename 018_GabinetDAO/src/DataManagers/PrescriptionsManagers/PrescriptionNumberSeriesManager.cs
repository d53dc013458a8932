/*
 * Loads prescription number series and their numbers for an organisational cell or a staff member
 * through the Entity Framework context from ContextManager, and picks free numbers for new
 * prescriptions. Series and numbers are stored encrypted, so each query returns ciphertext and the
 * plain values come from ContextManager.DecryptString, while lookups by a plain number first
 * encrypt it and compare ciphertexts. It also finds numbers already stored elsewhere, proposes the
 * next "Seria N" name, and counts the numbers still available. Numbers that fail
 * Validators.IsCorrectPrescNumber are rewritten through CorrectNumber and saved back when they are
 * read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects;
using AlneLin.Data;
using System.Data.SqlClient;
using GabinetObjects;
using Validators_MP;

namespace GabinetDAO.DataManagers.PrescriptionsManagers
{
    /// <summary>
    /// Every member is static and each public query opens and disposes its own context, so no state
    /// is held between calls.
    /// </summary>
    public class PrescriptionNumberSeriesManager
    {
        #region Private classes

        /// <summary>
        /// Pairs a decrypted number with the decrypted name of the cell that holds it, for the
        /// messages built in CheckNumberForWholeDb.
        /// </summary>
        private struct PrescNumberWithCellName
        {
            public string PrescNumber { get; set; }

            public string CellName { get; set; }

            /// <summary>
            /// Produces the Polish duplicate message that CheckNumberForWholeDb returns, one per
            /// matching row.
            /// </summary>
            public override string ToString()
            {
                return String.Format("Numer {0} był użyty w: {1}", PrescNumber, CellName);
            }
        }

        #endregion Private classes

        #region Methods

        /// <summary>
        /// Zwraca uaktywnionych i mających dostępne do użytku numery serie recept dla podanej komórki organizacyjnej.
        /// </summary>
        public static List<UIObjects.Prescriptions.PrescriptionSerie> GetActiveSeries(long staffCellID)
        {
            // Runs one number query per series after the series query, so each series gets its own
            // AddRemoveList of numbers. Any exception is logged and null is returned, which
            // callers must handle.
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    // Only active series whose cell's staff_units_idx equals staffCellID are
                    // taken; the names stay encrypted in NameEncrypted.
                    var series = (from p in
                                     entity.
                                         prescription_serie.Include("staff_cells")
                                 where (p.staff_cells.staff_units_idx == staffCellID) && p.active
                                 select new PrescriptionSerie() { NameEncrypted = p.name, PrescSerieID = p.prescription_serie_idx, StaffCellID = p.staff_cells.staff_units_idx }).ToList();

                    //elementy wymagane załadowane powyżej
                    foreach (PrescriptionSerie serie in series)
                    {
                        // Keeps only active, unused numbers of this series. Is22LengthNumber runs
                        // in memory after ToList, because it needs the decrypted value.
                        serie.PrescNumbers = new AddRemoveList<PrescriptionNumber>(
                             (from p in
                                                   entity.prescription_number.Include("prescription_serie").Include("prescription_serie.staff_cells").Include("prescription_serie.staff_cells.cells")
                              where (p.prescription_serie.prescription_serie_idx == serie.PrescSerieID) && p.active && p.used == false
                              select new PrescriptionNumber()
                              {
                                  CellNameEncrypted = p.prescription_serie.staff_cells.cells.name,
                                  IsUsed = p.used,
                                  NumberEncrypted = p.number,
                                  PrescriptionNumberID = p.prescription_number_id,
                                  PrescriptionSerieID = p.prescription_serie.prescription_serie_idx,
                                  StaffCellID = p.prescription_serie.staff_cells.staff_units_idx,
                                  Serie = serie.Name
                              }).ToList().FindAll(Is22LengthNumber));

                    }

                    // Series left with no numbers after filtering are dropped, so an empty list
                    // means the cell has no usable numbers.
                    return series.Where(p => p.PrescNumbers.CurrentList.Count > 0).ToList();
                }
            }
            catch (Exception ex)
            {
                // The catch turns any query or decryption error into a logged null result.
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetActiveSeries(long staffCellID)");
                return null;
            }
        }

        /// <summary>
        /// Accepts a number only when its decrypted form has 22 characters. After a hard-coded
        /// cutoff in the DateTime.Now comparison, numbers starting with "01" are also rejected. For
        /// example, a 22-character number starting with "02" passes, and a 20-character number
        /// never does.
        /// </summary>
        private static Boolean Is22LengthNumber(PrescriptionNumber number)
        {
            var decreptedNumber = ContextManager.DecryptString(number.Number);
            if (decreptedNumber.Length == 22)
            {
                // Before the cutoff every 22-character number passes. After it, only the "01"
                // prefix is excluded.
                if (DateTime.Now < new DateTime(2013, 4, 1) || decreptedNumber.Substring(0, 2) != "01")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Builds on the single-argument overload and then removes numbers the caller has already
        /// taken, for example ones reserved in the current session but not yet saved.
        /// </summary>
        public static List<UIObjects.Prescriptions.PrescriptionSerie> GetActiveSeries(long staffCellID, List<String> usedNumbers)
        {
            try
            {
                // The inner overload already logs and returns null on failure. The null is turned
                // into an exception here, so it is logged a second time and this overload also
                // returns null.
                List<PrescriptionSerie> series = GetActiveSeries(staffCellID);
                if (series == null)
                {
                    throw new InvalidOperationException("result can't be null!!!");
                }
                // A null usedNumbers skips removal and returns the active series unchanged, apart
                // from the empty-series filter.
                if (usedNumbers != null)
                {
                    foreach (string item in usedNumbers)
                    {
                        foreach (PrescriptionSerie serie in series)
                        {
                            AdvancedList<PrescriptionNumber> prescNs = serie.PrescNumbers.CurrentList;
                            // Compares each entry with the Number property of the series' current
                            // numbers. Only the first match per series is removed through
                            // DeleteObject.
                            PrescriptionNumber prescN = prescNs.Where(p => p.Number == item).FirstOrDefault();
                            if (prescN != null)
                            {
                                serie.PrescNumbers.DeleteObject(prescN);
                            }
                        }
                    }
                }

                // The empty check is repeated because removing used numbers can empty a series
                // that passed the first filter.
                return series.Where(p => p.PrescNumbers.CurrentList.Count > 0).ToList();
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetActiveSeries(long staffCellID, List<string> usedNumbers)");
                return null;
            }
        }

        /// <summary>
        /// For each plain number, reports the cell whose active series row holds the same
        /// ciphertext. Numbers that match nothing add no message, so an empty result means none was
        /// found. A null list or any query error gives a logged null.
        /// </summary>
        public static List<string> GetInfoAboutDuplicatedNumbers(List<string> numbers)
        {
            try
            {
                List<string> result = new List<string>();
                using (var context = ContextManager.GetContext())
                {
                    foreach (var number in numbers)
                    {
                        // The lookup compares encrypted values, so a row is found only when
                        // EncryptString gives the stored ciphertext for the same plain number.
                        var numEnc = ContextManager.EncryptString(number);
                        // Only the first matching active row is reported, even if the number
                        // appears in several cells.
                        var info = context.
                                   prescription_number.Include("prescription_serie").
                                   Include("staff_cells").Include("cells").
                                   Where(c => c.active && (c.number == numEnc)).Select(c => c.prescription_serie.staff_cells.cells).FirstOrDefault();
                        // The message uses the plain number passed in and the decrypted full_name
                        // of the cell.
                        if (info != null)
                        {
                            result.Add(string.Format("Numer {0} - użyty w: {1}", number, ContextManager.DecryptString(info.full_name)));
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetInfoAboutDuplicatedNumbers");
                return null;
            }
        }

        /// <summary>
        /// Unlike the method above, this scans every stored number through the stored procedure
        /// usp_getAllPrescriptionNumbers. Each row is decrypted and compared in memory, so the cost
        /// grows with the whole table, not with the size of numbers.
        /// </summary>
        public static List<string> CheckNumberForWholeDb(List<string> numbers)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(ContextManager.ConnectionString))
                {
                    cn.Open();

                    using (SqlCommand cmd = cn.CreateCommand())
                    {
                        // The procedure has to return columns named "number" and "full_name"; both
                        // are decrypted per row.
                        cmd.CommandText = "usp_getAllPrescriptionNumbers";
                        cmd.CommandType = CommandType.StoredProcedure;

                        List<string> duplicateNumberList = new List<string>();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                PrescNumberWithCellName prescNumberWithName = new PrescNumberWithCellName();
                                prescNumberWithName.PrescNumber = ContextManager.DecryptString(dr.GetStringValue("number"));
                                prescNumberWithName.CellName = ContextManager.DecryptString(dr.GetStringValue("full_name"));

                                // Contains compares plain strings exactly, so numbers must be
                                // passed in their decrypted form. A number found in three rows
                                // gives three messages.
                                if (numbers.Contains(prescNumberWithName.PrescNumber))
                                {
                                    duplicateNumberList.Add(prescNumberWithName.ToString());
                                }
                            }
                        }

                        return duplicateNumberList;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure an empty list is returned, which callers cannot tell apart from "no
                // duplicates found".
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.CheckNumberForWholeDb");
                return new List<string>();
            }
        }

        /// <summary>
        /// Zwraca dostepne serie recept tego swiadczeniodawcy
        /// </summary>
        public static List<UIObjects.Prescriptions.PrescriptionSerie> GetSeries(int staffID)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    // Selects series by the owning staff member's person_id across all of that
                    // person's cells, not by a single cell.
                    var series = (from p in
                                     entity.
                                         prescription_serie.Include("staff_cells").Include("staff_cells.staff")
                                  where (p.staff_cells.staff.person_id == staffID) && p.active
                                  select new PrescriptionSerie() { NameEncrypted = p.name, PrescSerieID = p.prescription_serie_idx, StaffCellID = p.staff_cells.staff_units_idx }).ToList();

                    //elementy wymagane załadowane powyżej
                    foreach (PrescriptionSerie serie in series)
                    {
                        // Unlike GetActiveSeries, this loads used numbers too and applies no
                        // length filter, so it gives the full content of each active series.
                        serie.PrescNumbers = new AddRemoveList<PrescriptionNumber>(
                             (from p in
                                  entity.prescription_number.Include("prescription_serie.staff_cells.cells").Include("prescription_serie")
                              where (p.prescription_serie.prescription_serie_idx == serie.PrescSerieID) && p.active
                              select new PrescriptionNumber()
                              {
                                  CellNameEncrypted = p.prescription_serie.staff_cells.cells.name,
                                  IsUsed = p.used,
                                  NumberEncrypted = p.number,
                                  PrescriptionNumberID = p.prescription_number_id,
                                  PrescriptionSerieID = p.prescription_serie.prescription_serie_idx,
                                  StaffCellID = p.prescription_serie.staff_cells.staff_units_idx,
                                  Serie = serie.Name
                              }).ToList());
                    }

                    // Series with no numbers are kept here, so the list can contain empty series.
                    return series;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetSerie()");
                return null;
            }
        }

        public static PrescriptionSerie GetSerie(long staffCellID)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    // Takes the first active series of the cell with no ordering, so when a cell
                    // has several, which one is returned is left to the database.
                    var result = (from p in entity.prescription_serie.Include("staff_cells")
                                  where p.staff_cells.staff_units_idx == staffCellID && p.active
                                  select new PrescriptionSerie() { NameEncrypted = p.name, PrescSerieID = p.prescription_serie_idx, StaffCellID = p.staff_cells.staff_units_idx }).FirstOrDefault();

                    // A cell with no active series returns null before any number query runs.
                    if (result == null)
                    {
                        return null;
                    }

                    //elementy wymagane załadowane powyżej
                    result.PrescNumbers = new AddRemoveList<PrescriptionNumber>((from p in
                                                                                    entity.
                                                                                        prescription_number.Include("prescription_serie.staff_cells.cells").Include("prescription_serie")
                                                                                where (p.prescription_serie.prescription_serie_idx == result.PrescSerieID) && p.active
                                                                                select new PrescriptionNumber()
                                                                                {
                                                                                    CellNameEncrypted = p.prescription_serie.staff_cells.cells.name,
                                                                                    IsUsed = p.used,
                                                                                    NumberEncrypted = p.number,
                                                                                    PrescriptionNumberID = p.prescription_number_id,
                                                                                    PrescriptionSerieID = p.prescription_serie.prescription_serie_idx,
                                                                                    StaffCellID = p.prescription_serie.staff_cells.staff_units_idx,
                                                                                    Serie = result.Name
                                                                                }).ToList());

                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetSerie()");
                return null;
            }
        }

        /// <summary>
        /// Reads the decrypted names of the cell's active series and proposes the next name after
        /// the highest "Seria N". It returns "Seria 1" when none exists, and an empty string on
        /// error.
        /// </summary>
        public static string GetNextSerieName(long staffCellID)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    var result = (from p in entity.prescription_serie
                                  join sc in entity.staff_cells on p.staff_cells equals sc
                                  select new { p, sc }).Where(h => h.p.active && (h.sc.staff_units_idx == staffCellID)).
                                  OrderBy(h => h.p.name).Select(h => h.p.name);

                    // Decryption must happen after ToList because DecryptString runs in memory.
                    // Names not starting with "Seria" are ignored when numbering.
                    List<string> lista = result.ToList().Select(s => ContextManager.DecryptString(s)).Where(s => s.StartsWith("Seria")).ToList();

                    if (lista.Count == 0)
                    {
                        return "Seria 1";
                    }

                    return GetNextSerieName(lista);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetActiveSeries()");
                return String.Empty;
            }
        }

        public static string GetNextSerieName(long staffCellID, List<PrescriptionSerie> currentSeries)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    // Merges the stored names with the names of series not yet saved,
                    // currentSeries, so a new name does not clash with either. Union removes
                    // duplicate names, and a null currentSeries throws inside the try and yields
                    // an empty string.
                    var result = ((from p in entity.prescription_serie
                                   join sc in entity.staff_cells on p.staff_cells equals sc
                                   select new { p, sc }).Where(h => h.p.active && (h.sc.staff_units_idx == staffCellID)).
                                  OrderBy(h => h.p.name).Select(h => h.p.name).ToList()).
                                  Select(s => ContextManager.DecryptString(s)).Union(currentSeries.Select(s => s.Name)).Where(s => s.StartsWith("Seria")).ToList();

                    return GetNextSerieName(result);
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetNextSerieName()");
                return String.Empty;
            }
        }

        /// <summary>
        /// Takes the highest number after the "Seria " prefix and adds one. For example, ["Seria
        /// 1", "Seria 3", "Seria x"] gives maximum 3 and returns "Seria 4". Names whose suffix does
        /// not parse are skipped.
        /// </summary>
        private static String GetNextSerieName(List<String> series)
        {
            if (series.Count == 0)
            {
                return "Seria 1";
            }

            // Starting the maximum at 1 means a list holding only "Seria 1" or unparsable names
            // still yields "Seria 2".
            Int16 maxNumber = 1, actualValue = 1;

            for (int i = 0; i < series.Count; i++)
            {
                // Substring(6) drops "Seria " including its space, so "Seria 10" parses as 10. A
                // name shorter than six characters throws, and the public callers' catch turns
                // that into an empty string. Values beyond the Int16 range fail TryParse and are
                // skipped.
                if (Int16.TryParse(series[i].Substring(6), out actualValue) && actualValue > maxNumber)
                {
                    maxNumber = actualValue;
                }
            }

            return string.Format("Seria {0}", maxNumber + 1);
        }

        /// <summary>
        /// Works only on names already in memory, without reading the database. A null or empty
        /// list gives "Seria 1".
        /// </summary>
        public static string GetNextSerieName(List<PrescriptionSerie> currentSeries)
        {
            try
            {
                if (currentSeries == null || currentSeries.Count == 0)
                {
                    return "Seria 1";
                }

                var result = currentSeries.Select(s => s.Name).Where(s => s.StartsWith("Seria")).ToList();

                return GetNextSerieName(result);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetNextSerieName()");
                return String.Empty;
            }
        }

        /// <summary>
        /// Counts active, unused numbers of the series in the database, with no length or prefix
        /// filtering and no catch, so exceptions reach the caller.
        /// </summary>
        public static int GetNumbersCount(PrescriptionSerie prescription_serie)
        {
            using (GabinetDB.gabonetEntities context = ContextManager.GetContext())
            {
                var numbers = from p in context.prescription_number.Include("prescription_serie")
                              where (p.active && p.prescription_serie.prescription_serie_idx == prescription_serie.PrescSerieID
                              && p.used == false)
                              select p.prescription_number_id;

                return numbers.Count();
            }
        }

        /// <summary>
        /// Counts the free numbers of a series for one kind of prescription. It removes the
        /// caller's used numbers, drops numbers by length and by the "01" prefix after the cutoff,
        /// and splits by the character at index 20. usedNumbers must not be null, because there is
        /// no catch here.
        /// </summary>
        public static int GetNumbersCount(PrescriptionSerie prescription_serie, List<string> usedNumbers, bool forRpw)
        {
            using (GabinetDB.gabonetEntities context = ContextManager.GetContext())
            {
                List<string> numbers =
                   (from p in context.prescription_number.Include("prescription_serie")
                    where (p.active && p.prescription_serie.prescription_serie_idx == prescription_serie.PrescSerieID
                    && p.used == false)
                    select p.number).ToList().Select(p => ContextManager.DecryptString(p)).ToList();

                // List.Remove deletes only one occurrence, so a number stored twice in the series
                // is still counted once after one matching entry.
                foreach (string item in usedNumbers)
                {
                    if (numbers.Contains(item))
                    {
                        numbers.Remove(item);
                    }
                }

                List<string> filteredNumbers = new List<string>();

                // A number counts toward forRpw when index 20 holds '9' and toward the other kind
                // otherwise. For example, a 22-character number starting "02" with '9' at index 20
                // counts only when forRpw is true.
                foreach (string number in numbers)
                {
                    if (number.Length != 20)
                    {
                        if (!(DateTime.Now >= new DateTime(2013, 4, 1) && number.Substring(0, 2) == "01"))
                        {
                            if ((forRpw && number[20] == '9') || (!forRpw && number[20] != '9'))
                            {
                                filteredNumbers.Add(number);
                            }
                        }
                    }
                }

                return filteredNumbers.Count();
            }
        }

        /// <summary>
        /// Loads one stored number on a context owned by the caller and repairs it in place if it
        /// fails validation. The repair is saved here only when save is true, otherwise it stays
        /// pending until the caller's own SaveChanges on the same context.
        /// </summary>
        internal static GabinetDB.prescription_number GetNumber(long prescNumberID, GabinetDB.gabonetEntities entity, bool save)
        {
            try
            {
                // Non-positive IDs return null without a query.
                if (prescNumberID <= 0)
                {
                    return null;
                }

                // First throws when no row has this ID; the catch logs and rethrows it.
                GabinetDB.prescription_number result = (entity.prescription_number.Where(p => p.prescription_number_id == prescNumberID).First());

                // Repair decrypts the number, recomputes its last digit via CorrectNumber, and
                // writes back the re-encrypted result on the tracked entity.
                if (!Validators.IsCorrectPrescNumber(ContextManager.DecryptString(result.number)))
                {
                    result.number = ContextManager.EncryptString(CorrectNumber(ContextManager.DecryptString(result.number)));
                    if (save)
                    {
                        entity.SaveChanges();
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetNumber(long prescNumberID, gabonetEntities entity)");
                throw;
            }
        }

        /// <summary>
        /// Checks index 20 of the decrypted number, so numbers shorter than 21 characters throw
        /// here. Passed as a Predicate to FindAll in GetNumber.
        /// </summary>
        private static bool InForRpw(PrescriptionNumber number)
        {
            if (ContextManager.DecryptString(number.Number)[20] == '9')
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Exact opposite of InForRpw, with the same length requirement.
        /// </summary>
        private static bool InNotForRpw(PrescriptionNumber number)
        {
            if (ContextManager.DecryptString(number.Number)[20] == '9')
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the first free number of the series for the requested kind after removing the
        /// caller's used numbers, or null when none is left or the series is null. There is no
        /// catch, so query and save errors reach the caller.
        /// </summary>
        public static PrescriptionNumber GetNumber(PrescriptionSerie prescription_serie, List<string> usedNumbers, bool forRpw)
        {
            if (prescription_serie == null)
            {
                return null;
            }

            using (GabinetDB.gabonetEntities context = ContextManager.GetContext())
            {
                // The query already keeps unused numbers, and the in-memory IsUsed check repeats
                // the same condition on the loaded objects.
                var numbers =
                    (from p in context.prescription_number.Include("prescription_serie").Include("prescription_serie.staff_cells")
                     where (p.prescription_serie.prescription_serie_idx == prescription_serie.PrescSerieID
                     && p.active && p.used == false)
                     select new PrescriptionNumber()
                     {
                         IsUsed = p.used,
                         NumberEncrypted = p.number,
                         PrescriptionNumberID = p.prescription_number_id,
                         PrescriptionSerieID = p.prescription_serie.prescription_serie_idx,
                         SerieEncrypted = p.prescription_serie.name,
                         StaffCellID = p.prescription_serie.staff_cells.staff_units_idx
                     }).ToList().Where(p => p.IsUsed == false).ToList();

                // Each used entry removes at most one matching number. usedNumbers must not be
                // null.
                foreach (string item in usedNumbers)
                {
                    PrescriptionNumber prescNumber = numbers.Where(p => p.Number == item).FirstOrDefault();
                    if (prescNumber != null)
                    {
                        numbers.Remove(prescNumber);
                    }
                }

                if (numbers.Count == 0)
                {
                    return null;
                }

                // Only the first remaining number is validated. A correction finds the stored row
                // by its current ciphertext, rewrites both the in-memory object and the row, and
                // saves at once.
                if (!Validators.IsCorrectPrescNumber(numbers.First().Number))
                {
                    string nrEncr = ContextManager.EncryptString(numbers.First().Number);
                    GabinetDB.prescription_number number = context.prescription_number.First(c => c.number == nrEncr);

                    numbers.First().Number = CorrectNumber(numbers.First().Number);

                    number.number = ContextManager.EncryptString(numbers.First().Number);

                    context.SaveChanges();
                }

                // Delegates to the two helpers above, so every remaining number must have at least
                // 21 decrypted characters.
                Predicate<PrescriptionNumber> rpw = InForRpw;
                Predicate<PrescriptionNumber> notRpw = InNotForRpw;

                if (forRpw)
                {
                    return numbers.FindAll(rpw).FirstOrDefault();
                }
                else
                {
                    return numbers.FindAll(notRpw).FirstOrDefault();
                }
            }
        }

        /// <summary>
        /// Uses the series linked to the cell through the prescription_serie1 navigation rather
        /// than any active series of the cell, and returns null when that link is empty or the
        /// series is inactive. Errors are logged and rethrown, unlike most other loaders here,
        /// which return null.
        /// </summary>
        public static PrescriptionSerie GetDefaultPrescriptionSerie(long staffCellID)
        {
            try
            {
                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    var result = (from sc in
                                     entity.
                                         staff_cells.Include("prescription_serie1")
                                  where (sc.staff_units_idx == staffCellID) && sc.prescription_serie1 != null && sc.prescription_serie1.active
                                  select new PrescriptionSerie() { NameEncrypted = sc.prescription_serie1.name, PrescSerieID = sc.prescription_serie1.prescription_serie_idx, StaffCellID = sc.staff_units_idx }).FirstOrDefault();

                    //elementy wymagane załadowane wyżej
                    if (result == null)
                    {
                        return null;
                    }

                    // Loads all active numbers of that series, used ones included.
                    result.PrescNumbers = new AddRemoveList<PrescriptionNumber>((from p in
                                                                                    entity.
                                                                                        prescription_number.Include("prescription_serie").Include("prescription_serie.staff_cells.cells")
                                                                                where (p.prescription_serie.prescription_serie_idx == result.PrescSerieID) && p.active
                                                                                select new PrescriptionNumber()
                                                                                {
                                                                                    CellNameEncrypted = p.prescription_serie.staff_cells.cells.name,
                                                                                    IsUsed = p.used,
                                                                                    NumberEncrypted = p.number,
                                                                                    PrescriptionNumberID = p.prescription_number_id,
                                                                                    PrescriptionSerieID = p.prescription_serie.prescription_serie_idx,
                                                                                    StaffCellID = p.prescription_serie.staff_cells.staff_units_idx,
                                                                                    Serie = result.Name
                                                                                }).ToList());

                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "error in PrescriptionNumberSeriesManager.GetDefaultPrescriptionSerie()");
                throw;
            }
        }

        /// <summary>
        /// Looks up a plain number within one cell's series and returns it, or null when the cell
        /// holds no such number. Active and used flags are not checked, so inactive and already
        /// used numbers are returned too.
        /// </summary>
        internal static PrescriptionNumber GetNumber(string number, long staffCellID)
        {
            try
            {
                // Encrypting first lets the query compare against the stored ciphertext column.
                number = ContextManager.EncryptString(number);

                using (GabinetDB.gabonetEntities entity = ContextManager.GetContext())
                {
                    GabinetDB.prescription_number numberObject = entity.prescription_number.Include("prescription_serie").Include("prescription_serie.staff_cells.cells").
                                                                 Where(p => p.prescription_serie.staff_cells.staff_units_idx == staffCellID && p.number == number).FirstOrDefault();

                    PrescriptionNumber result = null;

                    // Decrypted fields are filled from the encrypted columns of the loaded row,
                    // including the series name.
                    if (numberObject != null)
                        result = new PrescriptionNumber()
                        {
                            CellNameEncrypted = numberObject.prescription_serie.staff_cells.cells.name,
                            IsUsed = numberObject.used,
                            NumberEncrypted = numberObject.number,
                            PrescriptionNumberID = numberObject.prescription_number_id,
                            PrescriptionSerieID = numberObject.prescription_serie.prescription_serie_idx,
                            StaffCellID = numberObject.prescription_serie.staff_cells.staff_units_idx,
                            SerieEncrypted = numberObject.prescription_serie.name
                        };

                    // An invalid number is corrected and saved immediately, as in the series-based
                    // GetNumber. The row is found again by ciphertext alone before the new value
                    // is written.
                    if (result != null && !Validators.IsCorrectPrescNumber(result.Number))
                    {
                        string nrEncr = ContextManager.EncryptString(result.Number);
                        GabinetDB.prescription_number storedNumber = entity.prescription_number.First(c => c.number == nrEncr);

                        result.Number = CorrectNumber(result.Number);

                        storedNumber.number = ContextManager.EncryptString(result.Number);

                        entity.SaveChanges();
                    }

                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionNumberSeriesManager.GetNumber()");
                throw;
            }
        }

        /// <summary>
        /// Rebuilds a number with a recomputed final digit, for the 20-character form or for a form
        /// with a two-character prefix.
        /// </summary>
        internal static string CorrectNumber(string inNumber)
        {
            try
            {
                // For 20 characters the body is the first 18; otherwise it is the 18 characters
                // after the two-character prefix. Parsing to decimal drops leading zeros, which
                // the format below restores.
                decimal numberBody = inNumber.Length == 20 ? decimal.Parse(inNumber.Substring(0, 18)) : decimal.Parse(inNumber.Substring(2, 18));
                if (inNumber.Length == 20)
                {
                    // The 20-character result is the zero-padded 18-digit body, then the original
                    // 19th character, then the digit from Validators.GetLastPrescNumberDigit over
                    // body*10 plus that character. For example, body 123 with character '4' gives
                    // "000000000000000123", then "4", then the digit computed from 1234.
                    return string.Format("{0}{1}{2}", string.Format("{0:000000000000000000}", numberBody), inNumber.Substring(18, 1), Validators.GetLastPrescNumberDigit(numberBody * 10 + Decimal.Parse(inNumber.Substring(18, 1)), string.Empty));
                }
                else
                {
                    // Same rebuild for the longer form: the prefix is placed first through the {3}
                    // slot and is also passed to the digit calculation. The character at index 20
                    // is kept.
                    return string.Format("{3}{0}{1}{2}", string.Format("{0:000000000000000000}", numberBody), inNumber.Substring(20, 1), Validators.GetLastPrescNumberDigit(numberBody * 10 + Decimal.Parse(inNumber.Substring(20, 1)), inNumber.Substring(0, 2)), inNumber.Substring(0, 2));
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w PrescriptionNumberSeriesManager");
                // A number that is too short or not numeric leaves the input unchanged after
                // logging, so callers write back the same value.
                return inNumber;
            }
        }

        #endregion Methods
    }
}
