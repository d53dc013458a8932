/*
 * Provides static prescription helpers. It reads a patient's prescription history and recipe
 * elements through an Entity Framework context, copying the still-encrypted columns into UI
 * objects. It converts print settings into page sizes and margins in pixels, and parses a dose
 * string into a numeric dose per item and a unit. It also lists recent dosage texts through stored
 * procedures, decrypting each row. The methods share no state and can be called in any order; the
 * read methods log failures and return null rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.UIObjects;
using System.Linq.Expressions;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetDB;
using SelteTix;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.UIObjects.Visits;
using System.Globalization;
using GabinetDAO.Common;
using static GabinetDAO.UIObjects.PrescriptionItem;

namespace GabinetDAO.DataManagers.PrescriptionsManagers
{
    /// <summary>
    /// Every member is static, so callers use the class without creating an instance.
    /// </summary>
    public class PrescriptionManager
    {
        /// <summary>
        /// Pobranie elementów do historii RXów
        /// </summary>
        /// <param name="patientID">Id pacjenta</param>
        /// <returns></returns>
        public static List<PrescriptionHistoryItem> GetHistoryItems(int patientID)
        {
            // Ids of zero or below return an empty list without opening a context, so an empty
            // list means no data and null means the query failed.
            if (patientID <= 0)
            {
                return new List<PrescriptionHistoryItem>();
            }
            try {
                // The context is disposed when the using block ends, after LoadItems has run for
                // every row.
                using (var context = ContextManager.GetContext())
                {
                    // Only active items on active visits of this patient are kept, newest visit
                    // first; the text columns go into the *Encrypted properties as stored, without
                    // decryption here.
                    var data =
                        context.prescription_item
                            .Include("prescription")
                            .Include("prescription.visits")
                            .Include("prescription.visits.staff_cells.staff")
                            .Where(pi => pi.active && pi.prescription.visits.active && pi.prescription.visits.patients.patient_id == patientID)
                            .OrderByDescending(pi => pi.prescription.visits.vbegin)
                            .Select(pi => new PrescriptionHistoryItem()
                            {
                                DosageEncrypted = pi.dosage,
                                DoseEncrypted = pi.dose,
                                FormEncrypted = pi.form,
                                LagEncrypted = pi.lag,
                                MedIdx = pi.med_idx,
                                NameEncrypted = pi.tradename,
                                PackEncrypted = pi.pack,
                                PrescItemID = pi.prescription_item_id,
                                StaffNameEncrypted = pi.prescription.visits.staff_cells.staff.name,
                                StaffSurnameEncrypted = pi.prescription.visits.staff_cells.staff.surname,
                                VisitDate = pi.prescription.visits.vbegin,
                                IsOne = pi.is_one,
                                IsLz = pi.is_lz,
                                IsPsycho = pi.is_psycho,
                                IsRpw = pi.is_rpw
                            })
                            .ToList();

                    // Each projected item finishes loading while the context is still open, before
                    // the list is returned.
                    foreach (var item in data)
                    {
                        item.LoadItems();
                    }

                    return data;
                }
            } catch (Exception ex)
            {
                // Any exception, including one thrown from LoadItems, is logged and turned into a
                // null result, so callers must check for null as well as for an empty list.
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionManager.GetHistoryItems()");
                return null;
            }
        }

        /// <summary>
        /// Pobranie elementów do historii RXów
        /// </summary>
        /// <param name="patientID">Id pacjenta</param>
        /// <param name="fromDate">Od kiedy wyszukać</param>
        /// <returns></returns>
        public static List<PrescriptionHistoryItem> GetHistoryItems(int patientID, DateTime fromDate)
        {
            // Same guard as the overload without a date: non-positive ids give an empty list and
            // no database call.
            if (patientID <= 0)
            {
                return new List<PrescriptionHistoryItem>();
            }
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Same projection as the other overload, but only visits starting at or after
                    // fromDate are kept; the comparison is inclusive, so a visit beginning exactly
                    // at fromDate is returned.
                    var data =
                        context.prescription_item
                            .Include("prescription")
                            .Include("prescription_item_element")
                            .Include("prescription.visits")
                            .Include("prescription.visits.staff_cells.staff")
                            .Where(pi => pi.active && pi.prescription.visits.active && pi.prescription.visits.patients.patient_id == patientID && pi.prescription.visits.vbegin >= fromDate)
                            .OrderByDescending(pi => pi.prescription.visits.vbegin)
                            .Select(pi => new PrescriptionHistoryItem()
                            {
                                DosageEncrypted = pi.dosage,
                                DoseEncrypted = pi.dose,
                                FormEncrypted = pi.form,
                                LagEncrypted = pi.lag,
                                MedIdx = pi.med_idx,
                                NameEncrypted = pi.tradename,
                                PackEncrypted = pi.pack,
                                PrescItemID = pi.prescription_item_id,
                                StaffNameEncrypted = pi.prescription.visits.staff_cells.staff.name,
                                StaffSurnameEncrypted = pi.prescription.visits.staff_cells.staff.surname,
                                VisitDate = pi.prescription.visits.vbegin,
                                IsOne = pi.is_one,
                                IsLz = pi.is_lz,
                                IsPsycho = pi.is_psycho,
                                IsRpw = pi.is_rpw
                            })
                            .ToList();

                    foreach (var item in data)
                    {
                        item.LoadItems();
                    }

                    return data;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionManager.GetHistoryItems()");
                // A null return again marks a failure that has already been logged.
                return null;
            }
        }


        private class EAN
        {
            public int ItemID;
            public string URL;
        }

        private static List<EAN> _urls;

        #region PrintSetting

        /// <summary>
        /// Wysokość kartki
        /// </summary>
        /// <returns>Wysokość w pixelach</returns>
        public static double GetPrescHeight(PrintSetting setting)
        {
            //Samodzielny rozmiar czyli 9,25 x 9,25
            if (setting.PrescOwnSize)
            {
                // The own-size setting is checked first, so it wins even when three prescriptions
                // per page are also set.
                return 790;
            }

            //3 na kartce portretowej
            if (setting.PrescPrescsPerPage == 3)
            {
                // With three per page the height is the smaller value and the width the larger
                // one, whatever the orientation flag says.
                return 793.92;
            }

            //Ustawienie normalne
            return setting.PrescOrientation ? 1131.84 : 793.92;
        }

        /// <summary>
        /// Szerokość kartki
        /// </summary>
        /// <returns>Szerokość w pixel</returns>
        public static double GetPrescWidth(PrintSetting setting)
        {
            //Samodzielny rozmiar czyli 9,25
            if (setting.PrescOwnSize)
            {
                // Width for the own-size case; together with GetPrescHeight this gives 377 by 790
                // pixels.
                return 377;
            }
            //3 na kartce portretowej
            if (setting.PrescPrescsPerPage == 3)
            {
                return 1131.84;
            }

            //Ustawienie normalne
            return setting.PrescOrientation ? 793.92 : 1131.84;
        }

        /// <summary>
        /// Górny margines w zależności od ustawień
        /// </summary>
        /// <returns></returns>
        public static double GetMarginTop(PrintSetting setting)
        {
            //Samodzielny rozmiar ustawiony w seriwsie
            if (setting.PrescOwnSize)
            {
                // Own-size and three-per-page layouts both ignore the configured margins and
                // return zero.
                return 0;
            }
            //3 na kartce portretowej
            if (setting.PrescPrescsPerPage == 3)
            {
                return 0;
            }

            // The setting is treated as millimetres and converted at 96 pixels per inch, so 10
            // gives 10 / 25.4 * 96 ≈ 37.8 pixels.
            return setting.PrescMarginTop / 25.4 * 96;
        }

        /// <summary>
        /// Lewy margines w zależności od ustawień
        /// </summary>
        /// <returns></returns>
        public static double GetMarginLeft(PrintSetting setting)
        {
            //Samodzielny rozmiar ustawiony w seriwsie
            if (setting.PrescOwnSize)
            {
                return 0;
            }
            //3 na kartce portretowej
            if (setting.PrescPrescsPerPage == 3)
            {
                return 0;
            }

            // Same millimetre-to-pixel conversion as the top margin, with the same two cases
            // forced to zero.
            return setting.PrescMarginLeft / 25.4 * 96;
        }

        #endregion

        internal static prescription GetNewPrescription()
        {
            // Builds a prescription entity with id -1 and the current local time; it is not added
            // to any context here.
            return GabinetDB.prescription.Createprescription(-1, false, false, false, DateTime.Now, String.Empty, false, true,ContextManager.EmptyTimeStamp);
        }


        /// <summary>
        /// Pobranie elementów do historii receptury (własnego leku)
        /// </summary>
        /// <param name="prescItemID">Id elementu recepty</param>
        /// <returns></returns>
        internal static List<OwnMedElement> GetHistoryOwnMedItems(long prescItemID)
        {
            // Non-positive item ids give an empty list without a query.
            if (prescItemID <= 0)
            {
                return new List<OwnMedElement>();
            }
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // Only active elements of the given item are kept, sorted by row_order from
                    // highest to lowest, with name and number left encrypted.
                    var data =
                        context.prescription_item_element
                            .Include("prescription_item")
                            .Where(pi => pi.active && pi.prescription_item.prescription_item_id == prescItemID)
                            .OrderByDescending(pi => pi.row_order)
                            .Select(pi => new OwnMedElement()
                            {
                                NameEncrypted = pi.name,
                                NumberEncrypted = pi.number,
                                Order = pi.row_order,
                                ItemElementID = pi.prescription_item_element_id
                            }).ToList();

                    return data;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in PrescriptionManager.GetHistoryOwnMedItems()");
                // A null result means the error has been logged, unlike the empty list returned
                // for a bad id.
                return null;
            }
        }
        #region dose calculation
        /// <summary>
        /// Metoda wyliczająca dawkę ze stringa przekazanego jako parametr. Jeżeli metoda wykryje
        /// niepoprawny string z dawkowaniem ustawia flagę do poinformowania lekarza o konieczności
        /// policzenia ilości leku. 
        /// </summary>
        /// <param name="dose">String z dawkowaniem</param>
        /// <param name="medIdx">MedIdx leku</param>
        public static PrescriptionItemLag CalculateDose(string dose, string pack, int? medIdx, decimal itemsCount, bool isContentInDose)
        {

            // Pack and Dose are copied first, so they are set on every path, including the early
            // returns.
            PrescriptionItemLag result = new PrescriptionItemLag();

            result.Pack = pack;
            result.Dose = dose;

            // pack must not be null because its Length is read. A pack shorter than three
            // characters clears DoseUnit and skips all parsing, so ItemsCount stays unset and no
            // warning is raised.
            if (pack.Length < 3) { result.DoseUnit = string.Empty; } else { 

            // The cast drops the fractional part, so 2.9 items become 2.
            result.ItemsCount = (int)itemsCount;

            //Znaki świadczące o niepoprawnej dawce
            if (string.IsNullOrEmpty(dose) || dose.Contains("+") || isContentInDose)
            {
                // An empty dose, a dose containing "+", or isContentInDose sets the warning and
                // returns before any parsing or the zero check.
                result.IsVerballyWarning = true;
                return result;
            }


            // przypadek PROMETAZYNUM-0,75g/30g (DOSPHAN)
            if (dose.Contains("("))
            {
                // Empty pieces are removed, so a dose starting with "(" leaves a single piece and
                // nothing is parsed; only the text after the first "(" is looked at.
                string[] bracketSplit = dose.Split(new string[] { "(" }, StringSplitOptions.RemoveEmptyEntries);
                if (bracketSplit.Length > 1)
                {
                    // The text after "(" is cut at the first "/"; for example "tabl. (0,5 mg/1
                    // tabl.)" leaves "0,5 mg".
                    string[] words = bracketSplit[1].Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                    if (words.Length > 0)
                    {
                        decimal doseValue;
                        string[] wordsInside = words[0].Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                        CultureInfo provider = CultureInfo.CreateSpecificCulture("pl-PL");
                        // The inner part needs at least two words and a first word that parses in
                        // pl-PL with only a decimal point allowed, so "0,5 mg" gives DosePerItem
                        // 0.5 and DoseUnit "mg", while a sign or group separator makes the parse
                        // fail.
                        if (wordsInside.Length > 1 && decimal.TryParse(wordsInside[0], System.Globalization.NumberStyles.AllowDecimalPoint, provider, out doseValue))
                        {
                            result.DosePerItem = doseValue;
                            result.DoseUnit = wordsInside[1];
                        }
                    }
                    else
                    {
                        // Reached only when everything after "(" is slashes, since empty pieces
                        // were removed.
                        result.IsVerballyWarning = true;
                    }
                }
            }
            else
            {
                //dziedziowy lek #30
                ///<summary>
                /// Dawkowanie musi składać się conajmniej z dwóch słów
                /// rozdzielanych spacją. Pierwszy element split[0]
                /// to dawka wyrażona w decimal (użytkownik może używać kropki jako znaku oddzielającego
                /// tysiące), ewentualnie przecinek. W nawiasach po jednostce dawkowania
                /// w split[1] podana jet dawka na 1; To co jest w nawiasie jest aktualizowane
                /// w metodzie leku CalculateDoseOnOne()
                /// </summary>
                decimal doseValue;

                // Without a bracket, the dose is split on spaces; a single word sets nothing and
                // is caught by the zero check below.
                string[] split = dose.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                CultureInfo provider = CultureInfo.CreateSpecificCulture("pl-PL");
                // Same pl-PL rule as in the bracket case: "2,5 mg/ml" gives DosePerItem 2.5.
                if (split.Length > 1)
                {
                    //Jeżeli udało się przekonwertować dawkę na wartość liczbow o to ekonwertuj
                    //pozostały string ze wzorcem dawkowania z opisem po spacji aby sprawdzić
                    //jednostkę
                    if (decimal.TryParse(split[0], System.Globalization.NumberStyles.AllowDecimalPoint, provider, out doseValue))
                    {
                        result.DosePerItem = doseValue;
                        // The unit is the second word up to its first "/", so "mg/ml" yields "mg";
                        // words after the second are ignored.
                        var words = split[1].Split(new String[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
                        if (words.Length > 0)
                        {
                            result.DoseUnit = words[0];
                        }

                    }
                    else
                    {
                        // A first word that is not a number, such as "pół tabl.", sets the
                        // warning.
                        result.IsVerballyWarning = true;
                    }
                }
            }
            // Any path that left the dose at zero, including a parsed "0 mg" or a bracket text
            // that did not parse, ends with the warning set.
            if (result.DosePerItem == 0)
            {
                result.IsVerballyWarning = true;
            }
            }
            // The result is returned even when a warning is set, so callers read IsVerballyWarning
            // instead of expecting an exception.
            return result;
        }

        #endregion


        /// <summary>
        /// Pobranie ostatnich dawkowań użytych przez lekarza
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLastDosage()
        {
            // Connection and reader are declared outside the try so the finally block can close
            // both on success and on failure.
            SqlConnection connection = null;
            SqlDataReader dr = null;

            try
            {
                 connection = SQLConnectionManager.GetGabonetConnection();

                 using (SqlCommand command = SQLConnectionManager.GetSqlProcedureCommand("usp_getLastDosagesByStaff", connection))
                 {
                     // The staff id comes from the current session, so results depend on who is
                     // logged in when the call is made.
                     command.Parameters.AddWithValue("staffIDX", GabinetCurrent.CurrentStaffID);

                     // The reader is stored in dr, not in a using, so it stays open until the
                     // finally block closes it together with the connection.
                     dr = command.ExecuteReader();

                     var results = new List<string>();
                     while (dr.Read())
                     {
                         // Each DOSAGE value is decrypted; rows that decrypt to null or empty are
                         // skipped, and the others keep the order the procedure returns.
                         var dosage = ContextManager.DecryptString(dr.GetStringValue("DOSAGE"));
                         if (!String.IsNullOrEmpty(dosage))
                         {
                             results.Add(dosage);
                         }
                     }
                     // Returning from inside the using still runs the finally block, so the
                     // connection is closed before the caller gets the list.
                     return results;
                 }


            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // On error the exception is logged and null is returned, while a query with no
                // usable rows gives an empty list.
                return null;
            }
            finally
            {
                // Runs on every exit path, including the return of results and the null return
                // after an error.
                SQLConnectionManager.CloseConnectionReader(connection, dr);
            }
        }
        /// <summary>
        /// Pobranie ostatnich dawkowań użytych do leków
        /// </summary>
        /// <returns></returns>
        public static List<string> GetLastDosage(int medIDX)
        {
            // Same connection and reader pattern as the staff-based overload, but rows are
            // selected by medicine rather than by the current staff member.
            SqlConnection connection = null;
            SqlDataReader dr = null;

            try
            {
                 connection = SQLConnectionManager.GetGabonetConnection();

                 using (SqlCommand command = SQLConnectionManager.GetSqlProcedureCommand("usp_getLastDosageByMed", connection))
                 {
                     // The medicine index is passed unchanged; this method does not check it
                     // before the call.
                     command.Parameters.AddWithValue("medIDX", medIDX);

                     dr = command.ExecuteReader();

                     var results = new List<string>();
                     while (dr.Read())
                     {
                         // Same decryption and empty-value filtering as in the staff overload.
                         var dosage = ContextManager.DecryptString(dr.GetStringValue("DOSAGE"));
                         if (!String.IsNullOrEmpty(dosage))
                         {
                             results.Add(dosage);
                         }
                     }
                     return results;
                 }


            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                // Null again marks a logged failure, separate from an empty result.
                return null;
            }
            finally
            {
                // Closes the connection and reader whether the read succeeded or threw.
                SQLConnectionManager.CloseConnectionReader(connection, dr);
            }
        }


    }


}
