/*
 * Loads a contract's monthly group report through a stored procedure, turns it into a "komunikat"
 * XML message, and stores that message with its group and statistic rows. GetData reads up to five
 * result sets in a fixed order: code stats, stat visit rows, then optionally group visit rows,
 * exams and codes. It builds an NfzGroupData whose UserQuantity values start equal to the computed
 * Quantity. ConvertToXml renders that data as XML, and SaveMessage persists the XML, stamping it
 * with the stored id and generation time before the encrypted copy is written. Each method catches
 * its own exceptions, logs them, and returns null or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NfzMessages.Group;
using System.Data.SqlClient;
using System.Data;
using AlneLin.Data;
using NfzMessages.Settlements;
using NFZZbpoz_common;
using System.Xml.Linq;
using System.Transactions;

namespace NFZZbpoz
{
    /// <summary>
    /// Holds no fields; each call opens its own connection or context, so calls do not share state.
    /// </summary>
    public class ZbpozManager : NfzMessages.Interfaces.IZbpoz
    {
        /// <summary>
        /// Returns a fresh editor object on every call.
        /// </summary>
        public NfzMessages.Interfaces.IPozGroupUI GetNewUI()
        {
            return new NfzPozGroupEditData();
        }

        /// <summary>
        /// Reads the procedure's result sets in order with one reader; any exception, including a
        /// malformed result, is logged and turned into a null return that callers must check.
        /// </summary>
        public NfzMessages.Group.NfzGroupData GetData(NfzMessages.Contracts.NfzContractInDB contract, int year, int month)
        {
            try
            {
                // True for months 6 and 12 (e.g. 12 % 6 == 0), false for month 3; passed to the
                // procedure as addStatistics.
                var isHalfYear = month % 6 == 0;
                using (SqlConnection conn = NfzMessages.NfzContextManager.GetConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("usp_getGroupData", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("contractID", contract.ID);
                        cmd.Parameters.AddWithValue("year", year);
                        cmd.Parameters.AddWithValue("month", month);
                        cmd.Parameters.AddWithValue("addStatistics", isHalfYear);

                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            // Both dictionaries are keyed by VSCODE; Add throws on a duplicate
                            // code, which the outer catch turns into a null result.
                            var codeStats = new Dictionary<string, NfzVisitCodeStat>();
                            var stats = new Dictionary<string, NfzVisitStatItem>();
                            #region Code Stat
                            while(rdr.Read())
                            {
                                var stat = new NfzVisitCodeStat();
                                stat.Code = rdr.GetStringValue("VSCODE");
                                stat.ID = rdr.GetInt32Value("VSID");
                                stat.Name = rdr.GetStringValue("VSNAME");
                                stat.Type = NfzVisitCodeStat.GetType(rdr.GetStringValue("TYPE"));
                                stat.ExcludeSwiad = rdr.GetBoolValue("VSEXCLUDESWIAD");
                                codeStats.Add(stat.Code, stat);

                                // Each code gets an empty bucket up front, so codes with no visits
                                // still appear in Stats with an empty list.
                                var stItem = new NfzVisitStatItem
                                {
                                    StatCode = stat,
                                    Stats = new List<NfzGroupStatVisitItem>()
                                };
                                stats.Add(stat.Code, stItem);
                            }
                            #endregion
                            // Advances to the second result set, whose rows are the individual
                            // visits counted per statistic code.
                            rdr.NextResult();
                            var gData = new NfzGroupData();

                            #region Stats
                            while (rdr.Read())
                            {
                                var rec = new NfzGroupStatVisitItem
                                {
                                    NfzVisitId = rdr.GetInt32Value("NFZVISITID"),
                                    NfzVisitSetId = rdr.GetInt32Value("NFZVISITSETID"),
                                    VisitId = rdr.GetInt32Value("VISITIDX"),
                                    DateFrom = rdr.GetDateTimeValue("DATEFROM"),
                                    DateTo = rdr.GetDateTimeValue("DATETO"),
                                    SetExport = rdr.GetBoolValue("SETEXPORT"),
                                    VisitCodeStatId = rdr.GetInt32Value("VSID")
                                };
                                // The indexer throws if a row's VSCODE was not listed in the first
                                // result set, making the whole call return null.
                                stats[rdr.GetStringValue("VSCODE")].Stats.Add(rec);                                
                            }

                            // Only Doctor, Nurse and Transport codes are kept; buckets of any
                            // other type are read but dropped, and the rest are sorted by their
                            // code.
                            gData.Stats = stats.Values.Where(s => 
                                s.StatCode.Type == NfzVisitCodeStat.VisitCodeStatType.Doctor ||
                                s.StatCode.Type == NfzVisitCodeStat.VisitCodeStatType.Nurse ||
                                s.StatCode.Type == NfzVisitCodeStat.VisitCodeStatType.Transport).OrderBy(s => s.VisitCodeStatCode).ToList(); 
                            // Seeds the editable quantity with the computed one; SaveMessage
                            // stores both and ConvertToXml exports only UserQuantity.
                            gData.Stats.ForEach(s => s.UserQuantity = s.Quantity);

                            #endregion

                            // Group data is read only when a third result set exists; otherwise
                            // Groups, Exams and Codes keep their defaults, which is why later
                            // methods null-check Groups.
                            if (rdr.NextResult())
                            {
                                Dictionary<string, NfzGroupVisit> visits = new Dictionary<string, NfzGroupVisit>();
                                #region Group
                                while(rdr.Read())
                                {
                                    var code = rdr.GetStringValue("VCCODE");
                                    var exam = rdr.GetStringValue("VECODE");
                                    // The first row for a code/exam key creates the group from
                                    // that row's VCID, VEID and VENAME; later rows with the same
                                    // key only add items.
                                    if (!visits.ContainsKey(code + exam))
                                    {
                                        var gvisit = new NfzGroupVisit();
                                        gvisit.VisitCode = new NfzVisitCode
                                        {
                                            ID = rdr.GetInt32Value("VCID"),
                                            Code = code
                                        };
                                        gvisit.VisitCodeExam = new NfzVisitCodeExam
                                        {
                                            ID = rdr.GetInt32Value("VEID"),
                                            Code = exam,
                                            Name = rdr.GetStringValue("VENAME")
                                        };
                                        gvisit.Items = new List<NfzGroupStatVisitItem>();
                                        visits.Add(code+exam, gvisit);
                                    }
                                    // Unlike the stat rows above, these items carry no
                                    // VisitCodeStatId.
                                    var visitItem = new NfzGroupStatVisitItem
                                    {
                                        NfzVisitId = rdr.GetInt32Value("NFZVISITID"),
                                        NfzVisitSetId = rdr.GetInt32Value("NFZVISITSETID"),
                                        VisitId = rdr.GetInt32Value("VISITIDX"),
                                        DateFrom = rdr.GetDateTimeValue("DATEFROM"),
                                        DateTo = rdr.GetDateTimeValue("DATETO"),
                                        SetExport = rdr.GetBoolValue("SETEXPORT"),
                                    };

                                    visits[code + exam].Items.Add(visitItem);

                                }

                                gData.Groups = visits.Values.ToList();
                                // As with Stats, the editable quantity starts at the computed one.
                                gData.Groups.ForEach(g => g.UserQuantity = g.Quantity);
                                #endregion

                                // The fourth result set holds the exam list and the fifth the code
                                // list; both are read by shared reader helpers.
                                rdr.NextResult();
                                
                                #region exams

                                gData.Exams = NfzMessages.DataReaders.GetVisitCodeExams(rdr);

                                rdr.NextResult();

                                #endregion

                                #region codes
                                gData.Codes = NfzMessages.DataReaders.GetVisitCodes(rdr);

                                #endregion
                            }
                            // Year and month are set in both branches, so ConvertToXml and
                            // SaveMessage always get the period back.
                            gData.Year = year;
                            gData.Month = month;

                            return gData;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Logs the error and returns null rather than rethrowing.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Runs every write inside one transaction scope and completes it only at the end; an early
        /// false return or an exception leaves the scope uncompleted. It mutates el by adding
        /// nr-gen and czas-gen, so it needs the element from ConvertToXml.
        /// </summary>
        public bool SaveMessage(NfzMessages.Group.NfzGroupData data, XElement el, NfzMessages.Contracts.NfzContractInDB contract)
        {
            try
            {
                using (var scope = NfzMessages.NfzContextManager.GetNewTransaction())
                {
                    using (var ctx = NfzMessages.NfzContextManager.GetContext())
                    {
                        var saved = NfzMessages.NfzMessagesManager.SaveNewXml("ZBPOZ", contract, el, ctx, (int)GabinetDB.nfz_message.OutInFormType.PlMessage);
                        // A null from SaveNewXml ends the call with false before any rows are
                        // added.
                        if (saved == null)
                            return false;

                        saved.month = data.Month;
                        saved.year = data.Year;
                        saved.version = data.Version;
                        // This first save must come before the attributes below, so that saved.id
                        // is the stored key written into nr-gen.
                        ctx.SaveChanges();

                        // The attributes are added to the caller's element before it is
                        // serialized, so both the stored file and the caller's XML carry them.
                        el.Add(new XAttribute("nr-gen", saved.id.ToString()));
                        el.Add(new XAttribute("czas-gen", NfzMessages.Commons.StringsManager.GetDateTimeString(saved.gen_date)));
                        // The stored content is the UTF-8 text of the stamped XML, encrypted; the
                        // file name and type strings are encrypted too.
                        saved.file = GabinetDB.file.Createfile(-1, NfzMessages.NfzContextManager.Encrypt("ZBPOZ"),
                            NfzMessages.NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(el.ToString())), 
                            0, NfzMessages.NfzContextManager.Encrypt("XML"), true, new byte[0], Guid.NewGuid(), true, "");

                        // First throws if no status has code "GEN", and the catch then returns
                        // false.
                        saved.message_status = ctx.message_status.First(m => m.code == "GEN");

                        GabinetDB.nfz_group_message gmsg;
                        GabinetDB.nfz_group_message_exam gmexam;
                        GabinetDB.nfz_group_message_stat gmstat;

                        // One header row links the message to all group and stat rows created
                        // below.
                        gmsg = GabinetDB.nfz_group_message.Createnfz_group_message(-1, true, 0);
                        gmsg.nfz_message = saved;
                        ctx.AddTonfz_group_message(gmsg);

                        if (data.Groups != null)
                        {
                            foreach (var gp in data.Groups)
                            {
                                // Each group row stores the user quantity and the computed
                                // quantity. It has no AddTo call of its own and is tied in only
                                // through the gmsg link set below.
                                gmexam = GabinetDB.nfz_group_message_exam.Createnfz_group_message_exam(-1, gp.UserQuantity, gp.Quantity,
                                    true);
                                // The First lookups throw if an id is missing from the database,
                                // which ends the save with false.
                                gmexam.visit_code = ctx.visit_code.First(vc => vc.id == gp.VisitCode.ID);
                                gmexam.visit_code_exam = ctx.visit_code_exam.First(vc => vc.id == gp.VisitCodeExam.ID);
                                gmexam.nfz_group_message = gmsg;
                            }
                        }

                        // Stats is iterated without a null check; GetData always sets it when it
                        // returns data.
                        foreach (var st in data.Stats)
                        {
                            gmstat = GabinetDB.nfz_group_message_stat.Createnfz_group_message_stat(-1, st.UserQuantity, st.Quantity, true);
                            ctx.AddTonfz_group_message_stat(gmstat);
                            gmstat.visit_code_stat = ctx.visit_code_stat.First(vc => vc.id == st.StatCode.ID);
                            gmstat.nfz_group_message = gmsg;
                        }

                        // Writes the header, group and stat rows in one save before the scope is
                        // completed.
                        ctx.SaveChanges();
                        scope.Complete();
                        return true;
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure is logged and reported as false; the uncompleted scope keeps the
                // partial writes from being committed.
                SelteTix.SelteTix.LogError(ex);
                return false;
            }

        }

        /// <summary>
        /// Builds the root with MZ as the default namespace and NFZ under the "nfz" prefix; returns
        /// null on any exception.
        /// </summary>
        public XElement ConvertToXml(NfzMessages.Contracts.NfzContractInDB contract, NfzMessages.Group.NfzGroupData data)
        {
            try
            {
                var commSett = contract.CommunicationSetting;
                var el = new XElement(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "komunikat",
                new XAttribute("xmlns", NfzMessages.NfzMessagesManager.MZ_NAMESPACE.NamespaceName),
                new XAttribute(XNamespace.Xmlns + "nfz",
                    NfzMessages.NfzMessagesManager.NFZ_NAMESPACE.NamespaceName));

                #region KOMUNIKAT
                el.Add(new XAttribute("wersja", "3"));
                el.Add(new XAttribute("typ", "ZBPOZ"));
                el.Add(new XAttribute(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "wersja", "1.4"));
                el.Add(new XAttribute("id-odb", NfzMessages.Commons.StringsManager.GetString(commSett.PayerCode, 16)));
                el.Add(new XAttribute("id-nad", NfzMessages.Commons.StringsManager.GetString(commSett.InstituteID, 16)));
                el.Add(new XAttribute("id-inst-nad", NfzMessages.Commons.StringsManager.GetString(commSett.SenderInfID, 38)));
                // Optional sender info and contact attributes are written only when non-empty.
                if (!String.IsNullOrEmpty(commSett.SenderAddInf))
                    el.Add(new XAttribute(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "info-aplik-nad",
                        NfzMessages.Commons.StringsManager.GetString(commSett.SenderAddInf, 40)));
                if (!String.IsNullOrEmpty(commSett.SenderContact))
                    el.Add(new XAttribute(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "info-kontakt-nad",
                        NfzMessages.Commons.StringsManager.GetString(commSett.SenderContact, 40)));                
                #endregion

                #region SWIADCZENIODAWCA
                var swDaw = new XElement(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "swiadczeniodawca");
                el.Add(swDaw);
                // The institute contact is likewise written only when present.
                if (!String.IsNullOrEmpty(commSett.InstituteContact))
                    swDaw.Add(new XAttribute(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "info-kontakt",
                        NfzMessages.Commons.StringsManager.GetString(commSett.InstituteContact, 100)));
                swDaw.Add(new XAttribute("typ-id-swd", "X"));
                swDaw.Add(new XAttribute("id-swd", NfzMessages.Commons.StringsManager.GetString(commSett.InstituteID, 16)));
                swDaw.Add(new XAttribute("id-inst", NfzMessages.Commons.StringsManager.GetString(commSett.InstalationID, 38)));
                #endregion

                var sprawozdanie = new XElement(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "sprawozdanie");
                el.Add(sprawozdanie);
                sprawozdanie.Add(new XAttribute("umowa", NfzMessages.Commons.StringsManager.GetString(contract.Code, 24)));
                sprawozdanie.Add(new XAttribute("rok", data.Year));
                // Pads the month to two digits, e.g. 3 becomes "03".
                sprawozdanie.Add(new XAttribute("miesiac", string.Format("{0:00}", data.Month)));
                sprawozdanie.Add(new XAttribute("wersja", data.Version));
                // Writes one lb-swiadcz per group with its user quantity. The exam code appears
                // twice, once without a namespace and once in the NFZ namespace.
                if (data.Groups != null)
                {
                    foreach (var g in data.Groups)
                    {
                        var groupElement = new XElement(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "lb-swiadcz");
                        groupElement.Add(new XAttribute("typ-swiadcz", NfzMessages.Commons.StringsManager.GetString(g.VisitCodeCode, 5)));
                        groupElement.Add(new XAttribute("podtyp-swiadcz", NfzMessages.Commons.StringsManager.GetString(g.VisitCodeExamCode, 10)));
                        groupElement.Add(new XAttribute(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "podtyp-swiadcz", 
                            NfzMessages.Commons.StringsManager.GetString(g.VisitCodeExamCode, 10)));
                        groupElement.Add(new XElement(NfzMessages.NfzMessagesManager.MZ_NAMESPACE + "wielkosc",
                            new XAttribute("ilosc", g.UserQuantity)));
                        sprawozdanie.Add(groupElement);
                    }
                }
                // Writes one nfz:ankieta per kept statistic, using its code and user-edited
                // quantity.
                data.Stats.ForEach(s =>
                    sprawozdanie.Add(new XElement(NfzMessages.NfzMessagesManager.NFZ_NAMESPACE + "ankieta", new XAttribute("kod-pozycji", 
                        s.VisitCodeStatCode), new XAttribute("ilosc", s.UserQuantity))));

                // The element does not yet carry nr-gen or czas-gen; SaveMessage adds them once
                // the message id exists.
                return el;
            }
            catch(Exception ex)
            {
                SelteTix.SelteTix.LogError(ex); 
                return null;
            }
        }
    }
}
