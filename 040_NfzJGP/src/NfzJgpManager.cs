/*
 * Loads settlement groups from the database, each with ICD-9 and ICD-10 rules stored as XML, and
 * checks a visit against a group. GetAllGroupes maps every NFZ_jgp row into an NfzJgp, with
 * getConditions turning its conditions text into condition objects; GetAll returns the same list
 * through the instance interface. Validate treats a group's conditions as alternatives and stops
 * at the first one that its procedure checks and then its diagnosis checks leave marked as
 * passing. It returns an empty string on success, or a message naming the group symbol.
 * GetIcd10Code puts the visit's diagnosis codes into the dotted form that is compared with the
 * rule lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using NfzMessages.Interfaces;
using NfzMessages.Jgp;
using NfzMessages.Settlements;
using NfzMessages;
using GabinetDB;
using SelteTix;

namespace NfzJGP
{
    public class NfzJgpManager : IJGP
    {
        /// <summary>
        /// Any exception is logged and makes the whole call return null rather than a partial list.
        /// That includes a null or malformed conditions column and a non-integer min or max.
        /// </summary>
        public static List<NfzJgp> GetAllGroupes()
        {
            try
            {
                using (gabonetEntities gab = NfzMessages.NfzContextManager.GetContext())
                {
                    List<NFZ_jgp> all = gab.NFZ_jgp.ToList();
                    List<NfzJgp> result = new List<NfzJgp>();
                    foreach (var row in all)
                    {
                        NfzJgp jgp = new NfzJgp();
                        jgp.Algorythm = row.algorythm_version.ToString();
                        jgp.Conditions = getConditions(XElement.Parse(row.conditions));
                        jgp.DateFrom = row.date_from;
                        jgp.DateTo = row.date_to;
                        jgp.Description = row.description;
                        jgp.ID = row.id;
                        jgp.JgpSymbol = row.jgp_symbol;
                        jgp.Points = row.points;
                        jgp.ProductUnitCode = row.product_unit_code;
                        jgp.Symbol = row.symbol;
                        jgp.Type = row.type;
                        result.Add(jgp);
                    }
                    return result;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Reads only the direct condition children of the root, and only their direct icd9 and
        /// icd10 children. An absent attribute leaves that property at the object's own default.
        /// Same is true only for the exact text "1". Int32.Parse throws on a non-integer min or
        /// max, which GetAllGroupes turns into a null result.
        /// </summary>
        private static List<NfzJgpCondition> getConditions(XElement xe)
        {
            List<NfzJgpCondition> conditions = new List<NfzJgpCondition>();
            foreach (var item in xe.Elements("condition"))
            {
                NfzJgpCondition cond = new NfzJgpCondition();
                // Both lists are created even when a condition has no such elements, so Validate
                // can loop over them without null checks.
                cond.Icd9Conditions = new List<NfzJgpIcd9Condition>();
                cond.Icd10Conditions = new List<NfzJgpIcd10Condition>();
                foreach (var lelement in item.Elements("icd9"))
                {
                    NfzJgpIcd9Condition icd9 = new NfzJgpIcd9Condition();
                    if (lelement.Attribute("list_code") != null)
                    {
                        icd9.ListCode = lelement.Attribute("list_code").Value;
                    }
                    if (lelement.Attribute("min") != null)
                    {
                        icd9.Min = Int32.Parse(lelement.Attribute("min").Value);
                    }
                    if (lelement.Attribute("max") != null)
                    {
                        icd9.Max = Int32.Parse(lelement.Attribute("max").Value);
                    }
                    if (lelement.Attribute("same") != null)
                    {
                        icd9.Same = lelement.Attribute("same").Value == "1";
                    }
                    cond.Icd9Conditions.Add(icd9);
                }
                foreach (var lelement in item.Elements("icd10"))
                {
                    NfzJgpIcd10Condition icd10 = new NfzJgpIcd10Condition();
                    if (lelement.Attribute("list_code") != null)
                    {
                        icd10.ListCode = lelement.Attribute("list_code").Value;
                    }
                    if (lelement.Attribute("min") != null)
                    {
                        icd10.Min = Int32.Parse(lelement.Attribute("min").Value);
                    }
                    if (lelement.Attribute("max") != null)
                    {
                        icd10.Max = Int32.Parse(lelement.Attribute("max").Value);
                    }
                    if (lelement.Attribute("same") != null)
                    {
                        icd10.Same = lelement.Attribute("same").Value == "1";
                    }
                    cond.Icd10Conditions.Add(icd10);
                }
                conditions.Add(cond);
            }
            return conditions;
        }

        /// <summary>
        /// Instance entry point for the interface. It reloads from the database on each call and
        /// yields null on failure, just as the static method does.
        /// </summary>
        public List<NfzJgp> GetAll()
        {
            return GetAllGroupes();
        }

        /// <summary>
        /// A rule passes when Min &lt;= amount and either Max is 0, meaning no upper limit, or
        /// amount &lt;= Max. A group with no conditions returns String.Empty, since the flag starts
        /// true and no loop changes it.
        /// </summary>
        public string Validate(VisitSettlement visit, NfzJgp nfzJgp)
        {
            bool conditionsOk = true;
            foreach (NfzJgpCondition condition in nfzJgp.Conditions)
            {
                // Each condition starts afresh. Every rule that is evaluated overwrites the flag,
                // so the last rule reached decides the outcome unless a break cuts the loop short.
                conditionsOk = true;
                foreach (var icd9 in condition.Icd9Conditions)
                {
                    // Keeps entries in force on the settlement day, where a missing start or end
                    // date counts as open-ended, and drops entries whose Rank is not positive.
                    var list = visit.JgpIcd9[icd9.ListCode].Where(l => (l.DateFrom ?? new DateTime(1800, 1, 1)) <= visit.DateToSettlement.Date && (l.DateTo ?? new DateTime(3000, 1, 1)) >= visit.DateToSettlement.Date && l.Rank > 0).ToList();
                    if (icd9.Same)
                    {
                        List<string> procedures = list.Select(i => i.Icd9Code.Trim()).ToList();
                        List<string> exportable = visit.Icd9List.CurrentList.Where(i => i.Export).Select(i => i.Code.Trim()).Distinct().ToList();
                        List<string> included = procedures.Intersect(exportable).ToList();
                        // No exported match fails this rule, but continue moves on to the next
                        // ICD-9 rule, whose result can set the flag back to true.
                        if (included.Count == 0)
                        {
                            conditionsOk = false;
                            continue;
                        }
                        // A same rule passes as soon as any single shared code falls within the
                        // bounds on its own. Example: Min 2 and Max 0 with a Rank 1 code entered
                        // three times gives amount 3 and passes; at Rank 2 those entries give 1
                        // and fail.
                        foreach (var icd in included)
                        {
                            // Counts every visit entry with this code, exported or not. Grouping
                            // uses the untrimmed code, so entries differing only in spaces form
                            // separate groups, and each of those groups adds 1 under Rank 2.
                            int amount = visit.Icd9List.CurrentList.Where(i => i.Code.Trim() == icd).GroupBy(i => i.Code).Select(i => list.First(ic => ic.Icd9Code.Trim() == i.Key.Trim()).Rank == 2 ? 1 : i.Count()).Sum();
                            if (amount >= icd9.Min)
                            {
                                if (icd9.Max == 0 || icd9.Max >= amount)
                                {
                                    conditionsOk = true;
                                    break;
                                }
                            }
                            conditionsOk = false;
                        }
                    }
                    else
                    {
                        List<string> procedures = list.Select(i => i.Icd9Code.Trim()).ToList();
                        // Unlike the same branch, this takes every procedure regardless of Export.
                        List<string> exportable = visit.Icd9List.CurrentList.Select(i => i.Code.Trim()).Distinct().ToList();
                        List<string> common = procedures.Intersect(exportable).ToList();
                        // Sums over all shared codes together. If nothing is shared the amount is
                        // 0, which still passes when Min is 0.
                        int amount = visit.Icd9List.CurrentList.Where(i => common.Contains(i.Code.Trim()))
                                                         .GroupBy(i => i.Code)
                                                         .Select(i => list.First(ic => ic.Icd9Code.Trim() == i.Key.Trim()).Rank == 2 ? 1 : i.Count())
                                                         .Sum();
                        if (amount >= icd9.Min)
                        {
                            if (icd9.Max == 0 || icd9.Max >= amount)
                            {
                                conditionsOk = true;
                                continue;
                            }
                        }
                        conditionsOk = false;
                        // A failed non-same ICD-9 rule skips the remaining ICD-9 rules and leaves
                        // the condition failed.
                        break;
                    }
                }
                if (conditionsOk)
                {
                    // Collects up to four visit diagnoses, the main code and three coexisting
                    // codes, each added only when non-empty. A code entered in two slots appears
                    // twice and is counted twice below.
                    var modifiedIcd10 = new List<string>();
                    if (!String.IsNullOrEmpty(visit.Icd10MainCode)) { modifiedIcd10.Add(GetIcd10Code(visit.Icd10MainCode.Trim())); }
                    if (!String.IsNullOrEmpty(visit.Icd10CoexistingCode1)) { modifiedIcd10.Add(GetIcd10Code(visit.Icd10CoexistingCode1.Trim())); }
                    if (!String.IsNullOrEmpty(visit.Icd10CoexistingCode2)) { modifiedIcd10.Add(GetIcd10Code(visit.Icd10CoexistingCode2.Trim())); }
                    if (!String.IsNullOrEmpty(visit.Icd10CoexistingCode3)) { modifiedIcd10.Add(GetIcd10Code(visit.Icd10CoexistingCode3.Trim())); }
                    foreach (var icd10 in condition.Icd10Conditions)
                    {
                        // ICD-10 entries are filtered by date only; unlike ICD-9 entries, Rank is
                        // not checked.
                        var list = visit.JgpIcd10[icd10.ListCode].Where(l => (l.DateFrom ?? new DateTime(1800, 1, 1)) <= visit.DateToSettlement.Date && (l.DateTo ?? new DateTime(3000, 1, 1)) >= visit.DateToSettlement.Date).ToList();
                        if (icd10.Same)
                        {
                            List<string> icds = list.Select(i => i.Icd10Code.Trim()).ToList();
                            List<string> exportable = modifiedIcd10.Distinct().ToList();
                            List<string> common = icds.Intersect(exportable).ToList();
                            // Here too a failed same rule only continues to the next ICD-10 rule,
                            // which may reset the flag.
                            if (common.Count == 0)
                            {
                                conditionsOk = false;
                                continue;
                            }
                            foreach (var icd in common)
                            {
                                // Counts how many diagnosis slots hold this code. For example,
                                // J45.0 as both the main and the first coexisting code gives 2.
                                int amount = modifiedIcd10.Where(i => i.Trim() == icd)
                                                          .GroupBy(i => i)
                                                          .Select(i => i.Count())
                                                          .Sum();
                                if (amount >= icd10.Min)
                                {
                                    if (icd10.Max == 0 || icd10.Max >= amount)
                                    {
                                        conditionsOk = true;
                                        break;
                                    }
                                }
                                conditionsOk = false;
                            }
                        }
                        else
                        {
                            List<string> icds = list.Select(i => i.Icd10Code.Trim()).ToList();
                            List<string> exportable = modifiedIcd10.Distinct().ToList();
                            List<string> common = icds.Intersect(exportable).ToList();
                            int amount = modifiedIcd10.Where(i => common.Contains(i.Trim()))
                                                         .GroupBy(i => i)
                                                         .Select(i => i.Count())
                                                         .Sum();
                            if (amount >= icd10.Min)
                            {
                                if (icd10.Max == 0 || icd10.Max >= amount)
                                {
                                    conditionsOk = true;
                                    // A passing non-"same" rule moves on to the next ICD-10 rule
                                    // of the condition.
                                    continue;
                                }
                            }
                            // One failed non-"same" ICD-10 rule stops the remaining ICD-10 rules
                            // of this condition.
                            conditionsOk = false;
                            break;
                        }
                    }
                }
                // The first passing condition ends the search, and later conditions are not
                // evaluated.
                if (conditionsOk) break;
            }
            if (!conditionsOk)
            {
                // Only a group with at least one ICD-9 rule in some condition produces a message.
                // A group whose rules are all ICD-10 still returns an empty string when it fails.
                bool noIcd9Rules = true;
                nfzJgp.Conditions.ForEach(j => {
                    if (j.Icd9Conditions.Count > 0 && noIcd9Rules)
                    {
                        noIcd9Rules = false;
                    }
                });

                if (!noIcd9Rules)
                    return $"W wizycie brak procedur koniecznych do wykazania pozycji rozliczeniowej o kodzie: {nfzJgp.Symbol}";
            }
            return String.Empty;
        }

        /// <summary>
        /// Trims the code and, when it is longer than three characters, inserts a dot after the
        /// third one. For example, J450 becomes J45.0, while J45 stays J45.
        /// </summary>
        private string GetIcd10Code(string code)
        {

            if (code.Trim().Length <= 3)
            {
                return code.Trim();
            }
            else
            {
                return code.Trim().Insert(3, ".");
            }
        }
    }
}
