/*
 * Reads and writes recommendation card data for patients: the ICD-10 codes tied to a card, the
 * cards listed for a patient with their print history, a record that a card was printed, and card
 * page images written out as temporary JPEG files. Entity queries use a context from
 * ContextManager that each method opens and disposes. GetAllForPatient instead reads a stored
 * procedure over a plain SqlConnection. Most methods log failures and return null or nothing,
 * while GetAllForPatient logs and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

using AlneLin.Data;

using GabinetDAO.UIObjects.RecomendationCards;

using SelteTix;

using GabinetDB;


namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public class RecomendationCardsManager
    {
        public static List<string> GetCardIcds(int cardId)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {                     
                    // Only active card-to-code links count. Any failure yields null rather than an
                    // empty list, so callers must tell the two apart.
                    return entity.icd10_recomendation_card
                        .Include("recomendation_card")
                        .Include("icd10")
                        .Where(c => c.active == true)
                        .Where(c => c.recomendation_card.recomendation_card_id == cardId)
                        .Select(c => c.icd10.code).ToList();                                 
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w RecomendationCardsManager.GetCardIcds");
                return null;
            }
        }

        public static List<RecomendationCardForPatient> GetAllForPatient(int patientID)
        {
            SqlConnection conn = null;
            SqlDataReader dr = null;
            
            try
            {
                conn = new SqlConnection(ContextManager.ConnectionString);
                conn.Open();
                using (SqlCommand comm = new SqlCommand("usp_getRecomendationCards", conn))
                {
                    comm.CommandType = System.Data.CommandType.StoredProcedure;
                    comm.Parameters.AddWithValue("patientID", patientID);
                    // The procedure must return three result sets in this order: cards, then their
                    // ICD-10 codes, then print records. Each loop below reads one of them.
                    dr = comm.ExecuteReader();
                    Dictionary<int,RecomendationCardForPatient> dictRecCards = new Dictionary<int, RecomendationCardForPatient>();

                    while (dr.Read())
                    {
                        RecomendationCardForPatient card = new RecomendationCardForPatient();
                        card.RecomendationCardID = dr.GetInt32Value("CARDID");
                        card.CardName = dr.GetStringValue("CARDNAME");
                        card.ValidFrom = dr.GetDateTimeValue("VALIDFROM");
                        card.ValidTo = dr.GetDateTimeValue("VALIDTO");             
                        // Add throws on a repeated CARDID, which fails the whole call through the
                        // catch below.
                        dictRecCards.Add(card.RecomendationCardID, card);
                    }

                    dr.NextResult();
                    while (dr.Read())
                    {
                        int cardID = dr.GetInt32Value("CARDID");
                        // Codes for cards that are not in the first set are skipped, and a code
                        // already listed for a card is not added twice.
                        if (dictRecCards.ContainsKey(cardID) &&
                            !dictRecCards[cardID].Icd10List.Contains(dr.GetStringValue("ICD10CODE")))
                            dictRecCards[cardID].Icd10List.Add(dr.GetStringValue("ICD10CODE"));                         
                    }

                    dr.NextResult();
                    while(dr.Read())
                    {
                        int cardID = dr.GetInt32Value("CARDID");
                        // When one card has several print rows, the last row read sets the created
                        // date and name.
                        if (dictRecCards.ContainsKey(cardID))
                        {
                            dictRecCards[cardID].CreatedDate = dr.GetDateTimeValue("CREATEDDATE");
                            dictRecCards[cardID].CreatedByNameEncrypted = dr.GetStringValue("CREATEDBYNAME");
                            dictRecCards[cardID].WasPrintedForPatient = true;
                        }                            
                    }

                    // Cards come back in the dictionary's enumeration order, which is not
                    // guaranteed to match the procedure's row order.
                    return dictRecCards.Values.ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Exception in RecomendationCardsManager.GetAll()");
                throw;
            }
            finally
            {
                // The reader is closed before its connection. Errors here are only logged, so they
                // do not replace the result or an exception already in flight.
                try
                {
                    if (dr != null)
                    {
                        if (!dr.IsClosed)
                            dr.Close();
                        dr = null;
                    }
                    if (conn != null)
                    {
                        if (conn.State != System.Data.ConnectionState.Closed)
                            conn.Close();
                        conn = null;
                    }
                }
                catch (Exception ex)
                {
                    SelteTix.SelteTix.LogError(ex, "Exception in RecomendationCardsManager.GetAll() - finally");
                }
            }
        }

        public static void ReccomendationCardPrinted(int patientId, int reccomCardId, string staffName, int visitId)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    // The record is never added to the context directly. It reaches SaveChanges
                    // through its links to the card, patient and visit loaded from the same
                    // context.
                    patient_recomendation_card c = patient_recomendation_card.Createpatient_recomendation_card(-1, DateTime.Now, ContextManager.EncryptString(staffName), true);
                    c.recomendation_card = context.recomendation_card.Where(p => p.recomendation_card_id == reccomCardId).First();
                    // First throws if the card or patient does not exist, while a missing visit
                    // leaves that link null. Either way, failures are logged and swallowed, so the
                    // caller cannot tell whether the record was saved.
                    c.patients = context.patients.Where(p => p.patient_id == patientId).First();
                    c.visits = context.visits.Where(p => p.visit_id == visitId).FirstOrDefault();
                    context.SaveChanges();
                }
            }
            catch(Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w ReccomendationCardsManager.ReccomendationCardPrinted");                
            }
        }

        public static List<UIObjects.RecomendationCards.RecomendationCard> GetImagesForUniversalCard()
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    // Universal pages are chosen by page type alone, across every card, so they
                    // are not tied to any card ID.
                    List<recomendation_card_page> pages = entity.recomendation_card_page
                        .Where(c => c.active == true)
                        .Where(c => c.page_type == (int)CardPageType.universalSecondPage ||
                                    c.page_type == (int)CardPageType.universalFirstPage).ToList();

                    // With no universal pages this returns null, whereas GetImagesForCard returns
                    // an empty list for a card without pages.
                    if (pages == null || pages.Count < 1)
                        return null;

                    List<UIObjects.RecomendationCards.RecomendationCard> listToReturn = new List<UIObjects.RecomendationCards.RecomendationCard>();
                    foreach(var p in pages)
                    {
                        // The file name holds the page type and page index, and every call
                        // replaces earlier files.
                        string tmpFileName = Path.Combine(Path.GetTempPath(), string.Format("reccomCardUniv{0}_{1}.jpg", p.page_type, p.page_index));
                        // Each image is written in full before its entry is added, so each
                        // returned BytesPath names a file that existed when the list was built.
                        File.WriteAllBytes(tmpFileName, p.image);                        
                        listToReturn.Add(new UIObjects.RecomendationCards.RecomendationCard()
                        {
                            BytesPath = tmpFileName,
                            PageType = (CardPageType)p.page_type
                        });
                    }
                    return listToReturn;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Błąd w ReccomendationCardsManager.GetImagesForUniversalCard");
                return null;
            }
        }

        public static List<UIObjects.RecomendationCards.RecomendationCard> GetImagesForCard(int cardId)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    List<UIObjects.RecomendationCards.RecomendationCard> listToReturn =
                        new List<UIObjects.RecomendationCards.RecomendationCard>();

                    List<recomendation_card_page> cardPages =
                        entity.recomendation_card_page.Include("recomendation_card")
                        .Where(c => c.active == true)
                        .Where(c => c.recomendation_card.recomendation_card_id == cardId).ToList();

                    foreach (var p in cardPages)
                    {
                        // Card ID and page index are joined without a separator: card 7, page 2
                        // gives reccomCard72.jpg in the temp folder. The file is overwritten on
                        // every call.
                        string tmpFileName = Path.Combine(Path.GetTempPath(), string.Format("reccomCard{0}{1}.jpg", cardId, p.page_index));
                        File.WriteAllBytes(tmpFileName, p.image);                        
                        listToReturn.Add(new UIObjects.RecomendationCards.RecomendationCard()
                        {
                            BytesPath = tmpFileName,
                            PageType = (CardPageType)p.page_type
                        });
                    }
                    return listToReturn;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a file write that fails partway through, returns null and
                // discards the entries already built, while files already written stay on disk.
                SelteTix.SelteTix.LogError(ex, "Błąd w ReccomendationCardsManager.GetImageForCard");
                return null;
            }
        }
    }
}
