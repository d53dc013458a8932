/*
 * Works out which health-service grouper entries a visit qualifies for, given the ICD-9 procedure
 * codes performed. The constructor loads the active rule rows for the visit date and the requested
 * service codes, and turns each row into a Condition that pairs the parsed XML rules with the
 * GruperSwiadczenie they grant. FindGrupers counts the procedure codes, looks up which lists each
 * code belongs to, and indexes those lists by list code. It then tests every loaded Condition
 * against that index. ConditionList is filled once at construction, while the two dictionaries are
 * rebuilt on each FindGrupers call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using AlneLin.Data;
using NFZGruperInterface;
using static BelraVik.ConnectionSQL;


namespace NFZGruper
{
    public class Gruper : IGruper
    {
        private XmlDocument conditions;
        private int dictionaryIdx = 0;
        private DateTime VisitDate { get; set; }
        /// <summary>
        /// Keyed by procedure code; each entry holds how many times the code was given and the list
        /// codes it belongs to.
        /// </summary>
        private Dictionary<string, ICD9> Icd9Dict = new Dictionary<string, ICD9>();
        /// <summary>
        /// Keyed by list code; each entry holds the ICD9 objects from Icd9Dict that belong to that
        /// list.
        /// </summary>
        private Dictionary<string, ListCode> ListCodeDict = new Dictionary<string, ListCode>();
        private List<Condition> ConditionList = new List<Condition>();

        /// <summary>
        /// VisitDate must be assigned before GetConditions, because the query filters rule rows by
        /// that date.
        /// </summary>
        public Gruper(DateTime visitDate, List<string> kodSwiadList)
        {
            VisitDate = visitDate;
            GetConditions(kodSwiadList);
        }

        public List<GruperSwiadczenie> FindGrupers(List<string> icd9List)
        {
            // GetDictionaries adds to existing entries, so without clearing, Amount values and
            // list memberships would build up across calls.
            Icd9Dict.Clear();
            ListCodeDict.Clear();
            GetDictionaries(icd9List);
            List<GruperSwiadczenie> result = new List<GruperSwiadczenie>();

            // Returns an empty list without evaluating any condition when no codes were given or
            // none of them belongs to any list.
            if (Icd9Dict.Count < 1 || ListCodeDict.Count < 1)
                return result;

            foreach (Condition condition in ConditionList)
            {            
                // The path starts at the document root, so every warunek anywhere in the rule XML
                // is found. A condition qualifies if any one of them is met.
                XmlNodeList warunki = condition.Cond.SelectNodes("//warunek");

                bool isAccessible = false;
                foreach (XmlElement warunek in warunki)
                {
                    // All lista elements of a warunek must pass. A warunek with no lista children
                    // stays satisfied.
                    XmlNodeList listy = warunek.SelectNodes("./lista");

                    bool warunekSpelniony = true;
                    foreach (XmlElement lista in listy)
                    {
                        string kodListy = lista.GetAttribute("kod_listy");
                        int min;
                        
                        // GetAttribute returns an empty string for a missing attribute, which
                        // int.Parse rejects with FormatException. A number too large for int
                        // raises OverflowException instead, which is not caught here.
                        try
                        {
                            min = int.Parse(lista.GetAttribute("min"));
                        }
                        catch (FormatException)
                        {
                            // With min set to 999999, the list's count must reach 999999 for this
                            // lista to pass.
                            min = 999999;
                        }
                        
                        int max;
                        try
                        {                            
                            max = int.Parse(lista.GetAttribute("max"));
                        }
                        catch (FormatException)
                        {
                            max = 999999;
                        }
                        // When identyczne is "1", the count is the highest count of a single code
                        // in the list rather than the total for the list.
                        bool isIdent = lista.GetAttribute("identyczne") == "1";

                        if (!IsConditionSatisfied(kodListy, min, max, isIdent))
                        {
                            warunekSpelniony = false;
                            break;
                        }
                    }
                    if (warunekSpelniony)
                    {
                        isAccessible = true;
                        break;
                    }

                }
                if (isAccessible)
                {
                    // A service is added once per condition, however many of its warunek elements
                    // pass.
                    result.Add(condition.Swiadczenie);
                }
            }
            return result;
        }

        private void GetConditions(List<String> kodSwiadList)
        {
           

            using (SqlConnection connection = new SqlConnection(Connect.ConnectionString))
            {

                if (connection.State != ConnectionState.Open)
                    connection.Open();

                string kodSwiadListString = "";
                for (int idx = 0; idx < kodSwiadList.Count; idx++)
                {
                    kodSwiadListString += "@kod" + idx + ",";
                }
                kodSwiadListString = kodSwiadListString.TrimEnd(',');
                if (kodSwiadListString.Length == 0)
                    return;
                
                string sql = @"
                                        SELECT
                                        gruper_symbol,
                                        kod_swiadcz,
                                        kod_swiadcz_nazwa,
                                        symbol,il_pkt,
                                        kod_type,
                                        conditions
                                        FROM
                                        NFZ_gruper g
                                        WHERE active=1 AND(@data BETWEEN
                                        ISNULL(g.date_from,'1900-01-01') AND
                                        ISNULL(g.date_to,'2100-12-31')) AND
                                        kod_swiadcz IN ("+kodSwiadListString+")";

                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.CommandType = CommandType.Text;                    
                    command.Parameters.AddWithValue("@data", VisitDate);
                    for (int idx = 0; idx < kodSwiadList.Count; idx++)
                    {
                        // A null code is sent as an empty string.
                        command.Parameters.AddWithValue("@kod" + idx, kodSwiadList[idx] ?? "");
                    }

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            
                                Condition condition = new Condition();
                                // LoadXml throws on malformed rule XML, which stops loading the
                                // remaining rows.
                                condition.Cond.LoadXml(reader.GetStringValue("conditions"));
                                condition.Swiadczenie.WersjaGrupera = reader.GetStringValue("gruper_symbol");
                                condition.Swiadczenie.Kod = reader.GetStringValue("kod_swiadcz");
                                condition.Swiadczenie.Nazwa = reader.GetStringValue("kod_swiadcz_nazwa");
                                condition.Swiadczenie.Symbol = reader.GetStringValue("symbol");
                                condition.Swiadczenie.Punkty = reader.GetDoubleValue("il_pkt");
                                condition.Swiadczenie.KodTyp = reader.GetStringValue("kod_type");
                                condition.Swiadczenie.Katalog = "1s";
                                ConditionList.Add(condition);
                            
                        }
                    }
                }
            }

            
        }


        /// <summary>
        /// Counts repeated codes first. For example, ["A","B","A"] gives A an Amount of 2 and B an
        /// Amount of 1. It then queries the list memberships of the distinct codes and finally
        /// inverts them into ListCodeDict.
        /// </summary>
        private void GetDictionaries(List<string> icd9List)
        {
            foreach (string icd9 in icd9List)
            {
                if (!Icd9Dict.ContainsKey(icd9))
                {
                    Icd9Dict[icd9] = new ICD9 { ProcCode = icd9, Amount = 0 };
                }
                Icd9Dict[icd9].Amount += 1;
            }

            using (SqlConnection connection = new SqlConnection(Connect.ConnectionString))
            {

                if (connection.State != ConnectionState.Open)
                    connection.Open();

                List<string> kody = Icd9Dict.Keys.ToList();
                string inList = "";
                for (int idx = 0; idx < kody.Count; idx++)
                {
                    inList += "@kod" + idx + ",";
                }
                inList = inList.TrimEnd(',');
            
                if (inList.Length == 0)
                    return;

                string sql = @"
                                        SELECT
                                        kod_listy AS KOD_LISTY
                                        ,kod AS KOD
                                        FROM
                                        NFZ_gruper_listy_icd9 gl
                                        WHERE
                                        kod IN (" + inList + ")";

                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.CommandType = CommandType.Text;
                    for (int idx = 0; idx < kody.Count; idx++)
                    {
                        command.Parameters.AddWithValue("@kod" + idx, kody[idx]);
                    }
                    
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string kodListy = reader.GetStringValue("KOD_LISTY");
                            string kod = reader.GetStringValue("KOD");
                            // Attaches the list code to the procedure entry that matches the
                            // returned kod.
                            Icd9Dict[kod].ListCode.Add(kodListy);
                        }
                    }
                }
            }

            foreach (KeyValuePair<string, ICD9> kv in Icd9Dict)
            {
                foreach (string kodListy in kv.Value.ListCode)
                {
                    if (!ListCodeDict.ContainsKey(kodListy))
                    {
                        ListCodeDict[kodListy] = new ListCode { Code = kodListy };
                    }
                    // The same ICD9 instance is shared across every list it belongs to, so its
                    // Amount is read unchanged through each list.
                    ListCodeDict[kodListy].Icd9List.Add(kv.Value);
                }
            }
        }

        /// <summary>
        /// Unknown or empty list codes fail. Otherwise the count is compared with inclusive bounds.
        /// For example, if list L holds A (Amount 2) and B (Amount 1), the identical mode gives 2
        /// and the other mode gives 3. With min 3 and max 5, only the sum-based check passes.
        /// </summary>
        private bool IsConditionSatisfied(string listCode, int min, int max, bool identical)
        {
            
            if (listCode.Length < 1 || !ListCodeDict.ContainsKey(listCode))
                return false;

            int result = 0;


            if (identical)
            {

                result = ListCodeDict[listCode].Icd9List.Max(x => x.Amount);
            }
            else
            {
                result = ListCodeDict[listCode].Icd9List.Sum(x => x.Amount);
            }

            return result >= min && result <= max;
        }
        
    }



    /// <summary>
    /// Pairs one rule row's parsed XML conditions with the service entry granted when they are met.
    /// </summary>
    class Condition
    {
        public GruperSwiadczenie Swiadczenie = new GruperSwiadczenie();
        public XmlDocument Cond = new XmlDocument();
    }
}
