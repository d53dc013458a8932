/*
 * Builds, stores and serializes ZBPOZ group reports for one contract and month. GetData runs the
 * usp_getGroupData stored procedure and reads up to four result sets into an NfzGroupData holding
 * stats, visit groups, exams and codes, seeding every UserQuantity from Quantity. ConvertToXml
 * turns such data into a komunikat element whose content depends on the report Kind. SaveMessage
 * stores that element with per-group and per-stat rows in one transaction, stamping it with the
 * generated id and time first. All three catch every exception, log it and return null or false
 * instead of throwing.
 */
namespace NFZZbpoz
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;
    using NfzMessages;
    using NfzMessages.Contracts;
    using NfzMessages.Group;
    using NfzMessages.Interfaces;
    using NfzMessages.Settlements;
    using NFZZbpoz_common;
    using AlneLin.Data;
    using NfzMessages.Commons;

    /// <summary>
    /// Stateless implementation of IZbpoz, so one instance can serve any number of calls.
    /// </summary>
    public class ZbpozManager : IZbpoz
    {
        /// <summary>
        /// Returns a new, unshared NfzPozGroupEditData on every call.
        /// </summary>
        public IPozGroupUI GetNewUI()
        {
            return new NfzPozGroupEditData();
        }

        /// <summary>
        /// Returns null on any failure, including a lost connection, a missing column or a
        /// duplicate code, so callers must check the result before using it.
        /// </summary>
        public NfzGroupData GetData(NfzContractInDB contract, int year, int month)
        {
            try
            {
                // dodaj statystyki co 3 miesiące przed 1.04.2016 i co 6 miesięcy po tej dacie
                Boolean addStatistics = (month % 6 == 0);
                if ((year == 2015) || (year == 2016 && month <= 3))
                {
                    addStatistics = (month % 3 == 0);
                }

                // Connection, command and reader are all disposed by the using blocks even when a
                // read throws.
                using (SqlConnection con = NfzContextManager.GetConnection())
                using (SqlCommand cmd = new SqlCommand("usp_getGroupData", con))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("contractID", contract.ID);
                    cmd.Parameters.AddWithValue("year", year);
                    cmd.Parameters.AddWithValue("month", month);
                    cmd.Parameters.AddWithValue("addStatistics", addStatistics);

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Both dictionaries are keyed by VSCODE, so a repeated code makes Add
                        // throw and the whole call ends in the catch with null.
                        Dictionary<String, NfzVisitCodeStat> dict = new Dictionary<string, NfzVisitCodeStat>();
                        Dictionary<String, NfzVisitStatItem> items = new Dictionary<string, NfzVisitStatItem>();
                        while (reader.Read())
                        {
                            NfzVisitCodeStat item = new NfzVisitCodeStat()
                            {
                                Code = reader.GetStringValue("VSCODE"),
                                ID = reader.GetInt32Value("VSID"),
                                Name = reader.GetStringValue("VSNAME"),
                                Type = NfzVisitCodeStat.GetType(reader.GetStringValue("TYPE")),
                                ExcludeSwiad = reader.GetBoolValue("VSEXCLUDESWIAD")
                            };
                            dict.Add(item.Code, item);

                            NfzVisitStatItem statItem = new NfzVisitStatItem()
                            {
                                StatCode = item,
                                Stats = new List<NfzGroupStatVisitItem>()
                            };
                            items.Add(item.Code, statItem);
                        }

                        // Doctor stats are kept only when the contract has a POZ doctor in the
                        // month; nurse and transport stats are both kept only when
                        // HasPOZNurseInMonth is true for it.
                        NfzGroupData ret = new NfzGroupData()
                        {
                            Stats = items.Values
                                .Where(s => ((s.StatCode.Type == NfzVisitCodeStat.VisitCodeStatType.Doctor) && contract.ContractData.HasPOZDoctorInMonth(month)) ||
                                           ((s.StatCode.Type == NfzVisitCodeStat.VisitCodeStatType.Nurse) && contract.ContractData.HasPOZNurseInMonth(month)) ||
                                           ((s.StatCode.Type == NfzVisitCodeStat.VisitCodeStatType.Transport) && contract.ContractData.HasPOZNurseInMonth(month))
                                    )
                                .OrderBy(s => s.VisitCodeStatCode)   
                                .ToList()
                        };
                        // UserQuantity starts equal to the computed Quantity, so an unedited
                        // report sends the computed values.
                        ret.Stats.ForEach(s => s.UserQuantity = s.Quantity);

                        // Result sets must come in this order: visit stats, then visit groups, then
                        // exams, then visit codes. Changing the procedure's output order breaks the
                        // reads below.
                        if (reader.NextResult())
                        {
                            Dictionary<String, NfzGroupVisit> groups = new Dictionary<string, NfzGroupVisit>();
                            while (reader.Read())
                            {
                                // One group per visit code and exam pair; its first row gives the ids.
                                String key = reader.GetStringValue("VCCODE") + reader.GetStringValue("VECODE");
                                // Later rows with the same key only add items to the group created
                                // by the first row, so ids and the exam name come from that first
                                // row.
                                if (!groups.ContainsKey(key))
                                {
                                    groups.Add(key, new NfzGroupVisit()
                                    {
                                        VisitCode = new NfzVisitCode() { ID = reader.GetInt32Value("VCID"), Code = reader.GetStringValue("VCCODE") },
                                        VisitCodeExam = new NfzVisitCodeExam() { ID = reader.GetInt32Value("VEID"), Code = reader.GetStringValue("VECODE"), Name = reader.GetStringValue("VENAME") },
                                        Items = new List<NfzGroupStatVisitItem>()
                                    });
                                }
                                // Each row becomes one visit item of its group, whether or not the
                                // group was new.
                                groups[key].Items.Add(new NfzGroupStatVisitItem()
                                {
                                    NfzVisitId = reader.GetInt32Value("NFZVISITID"),
                                    NfzVisitSetId = reader.GetInt32Value("NFZVISITSETID"),
                                    VisitId = reader.GetInt32Value("VISITIDX"),
                                    DateFrom = reader.GetDateTimeValue("DATEFROM"),
                                    DateTo = reader.GetDateTimeValue("DATETO"),
                                    SetExport = reader.GetBoolValue("SETEXPORT")
                                });
                            }

                            ret.Groups = groups.Values.ToList();
                            // Groups get the same seeding as stats, so UserQuantity equals
                            // Quantity until the user changes it.
                            ret.Groups.ForEach(g => g.UserQuantity = g.Quantity);
                            // Moves to the exams set; its return value is not checked, so the
                            // order of the result sets is all that keeps exams and codes aligned
                            // with the readers.
                            reader.NextResult();

			    ret.Exams = NfzMessages.DataReaders.GetVisitCodeExams(reader);
                            reader.NextResult();

                            ret.Codes = NfzMessages.DataReaders.GetVisitCodes(reader);
                        }

                        // Year and month are set even when the procedure returned only the stats
                        // set, in which case Groups, Exams and Codes keep their defaults.
                        ret.Year = year;
                        ret.Month = month;

                        return ret;
                    }
                }
            }
            catch (Exception ex)
            {
                // Swallows the exception after logging it, so the caller sees only a null result.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns true only after both SaveChanges calls succeed and the transaction is completed;
        /// any earlier exit or exception leaves the scope uncompleted.
        /// </summary>
        public Boolean SaveMessage(NfzGroupData data, XElement el, NfzContractInDB contract)
        {
            Boolean ret;
            try
            {
                // The transaction scope is opened before the context so every save below joins the
                // same transaction.
                using (System.Transactions.TransactionScope tran = NfzContextManager.GetNewTransaction())
                using (GabinetDB.gabonetEntities ent = NfzContextManager.GetContext())
                {
                    // save base message
                    GabinetDB.nfz_message mes = NfzMessagesManager.SaveNewXml("ZBPOZ", contract, el, ent, (int)GabinetDB.nfz_message.OutInFormType.PlMessage);
                    // Returning here skips tran.Complete, so disposing the scope rolls back
                    // whatever SaveNewXml did.
                    if (mes == null)
                    {
                        return false;
                    }

                    mes.month = data.Month;
                    mes.year = data.Year;
                    mes.version = data.Version;

                    // This first save comes before mes.id and mes.gen_date are read into the XML,
                    // so the attributes carry the values of the stored message.
                    ent.SaveChanges();

                    // These attributes go on the caller's element itself and must be added before
                    // the serialization below, or the stored file would lack them.
                    el.Add(new XAttribute("nr-gen", mes.id.ToString()));
                    el.Add(new XAttribute("czas-gen", StringsManager.GetDateTimeString(mes.gen_date)));

                    // The serialized element is UTF-8 encoded and encrypted before being stored,
                    // and its name and type strings are encrypted as well.
                    mes.file = GabinetDB.file.Createfile(-1, NfzContextManager.Encrypt("ZBPOZ"),
                                    NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(el.ToString())), 0, NfzContextManager.Encrypt("XML"),
                                    true, new byte[0], Guid.NewGuid(), true, String.Empty);

                    // First throws when no status has code GEN, which aborts the save and returns
                    // false.
                    mes.message_status = ent.message_status.First(m => m.code == "GEN");

                    // save specific message
                    GabinetDB.nfz_group_message mess = GabinetDB.nfz_group_message.Createnfz_group_message(-1, true, 0);
                    mess.kind = (Int32)data.Kind;
                    mess.nfz_message = mes;

                    ent.AddTonfz_group_message(mess);

                    // Groups may be null and is then skipped, but Stats is iterated without a
                    // check, so a null Stats ends in the catch.
                    if (data.Groups != null)
                    {
                        foreach (NfzGroupVisit vis in data.Groups)
                        {
                            // Each exam row stores both the user quantity and the computed
                            // quantity, and is attached through its nfz_group_message link rather
                            // than an AddTo call.
                            GabinetDB.nfz_group_message_exam gmex = GabinetDB.nfz_group_message_exam.Createnfz_group_message_exam(-1,
                                vis.UserQuantity, vis.Quantity, true);
                            // First throws if the visit code or exam id from GetData no longer
                            // exists, rolling back the whole message.
                            gmex.visit_code = ent.visit_code.First(vc => vc.id == vis.VisitCode.ID);
                            gmex.visit_code_exam = ent.visit_code_exam.First(vc => vc.id == vis.VisitCodeExam.ID);

                            gmex.nfz_group_message = mess;
                        }
                    }

                    foreach (NfzVisitStatItem stat in data.Stats)
                    {
                        GabinetDB.nfz_group_message_stat gmst = GabinetDB.nfz_group_message_stat.Createnfz_group_message_stat(-1,
                            stat.UserQuantity, stat.Quantity, true);
                        ent.AddTonfz_group_message_stat(gmst);

                        // Same lookup rule for the stat code: a missing id throws and nothing is
                        // committed.
                        gmst.visit_code_stat = ent.visit_code_stat.First(vc => vc.id == stat.StatCode.ID);
                        gmst.nfz_group_message = mess;
                    }

                    // Second save writes the file, status, group message and all child rows; only
                    // if it succeeds is the transaction completed.
                    ent.SaveChanges();
                    tran.Complete();

                    ret = true;
                }
            }
            catch (Exception ex)
            {
                // Logging and returning false leaves the scope uncompleted, so both saves are
                // rolled back.
                SelteTix.SelteTix.LogError(ex);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Returns null on any exception; SaveMessage calls el.Add without a null check, so a null
        /// result must not be passed on to it.
        /// </summary>
        public XElement ConvertToXml(NfzContractInDB contract, NfzGroupData data)
        {
            try
            {
                NfzCommunicationSetting comm = contract.CommunicationSetting;

                // Root element uses the MZ namespace as the default and declares the nfz prefix
                // for the NFZ namespace used by several attributes below.
                XElement el = new XElement(NfzMessagesManager.MZ_NAMESPACE + "komunikat", new XAttribute("xmlns", NfzMessagesManager.MZ_NAMESPACE.NamespaceName),
                              new XAttribute(XNamespace.Xmlns + "nfz", NfzMessagesManager.NFZ_NAMESPACE.NamespaceName));

                // Message-level versions are fixed values, independent of data.Version, which goes
                // on the sprawozdanie element.
                el.Add(new XAttribute("wersja", "3"));
                el.Add(new XAttribute("typ", "ZBPOZ"));
                el.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "wersja", "1.5"));
                // Each text value passes through StringsManager.GetString with its own per-field
                // number, 16 here and 38 for id-inst-nad.
                el.Add(new XAttribute("id-odb", StringsManager.GetString(comm.PayerCode, 16)));
                el.Add(new XAttribute("id-nad", StringsManager.GetString(comm.InstituteID, 16)));
                el.Add(new XAttribute("id-inst-nad", StringsManager.GetString(comm.SenderInfID, 38)));

                // The optional sender attributes are left out entirely when empty rather than
                // written as empty strings.
                if (!String.IsNullOrEmpty(comm.SenderAddInf))
                {
                    el.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "info-aplik-nad", StringsManager.GetString(comm.SenderAddInf, 40)));
                }

                if (!String.IsNullOrEmpty(comm.SenderContact))
                {
                    el.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "info-kontakt-nad", StringsManager.GetString(comm.SenderContact, 40)));
                }

                XElement swiadczen = new XElement(NfzMessagesManager.MZ_NAMESPACE + "swiadczeniodawca");
                el.Add(swiadczen);
                if (!String.IsNullOrEmpty(comm.InstituteContact))
                {
                    swiadczen.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "info-kontakt", StringsManager.GetString(comm.InstituteContact, 100)));
                }
                // typ-id-swd is always "X", and id-swd repeats the same InstituteID used for
                // id-nad on the root.
                swiadczen.Add(new XAttribute("typ-id-swd", "X"));
                swiadczen.Add(new XAttribute("id-swd", StringsManager.GetString(comm.InstituteID, 16)));
                swiadczen.Add(new XAttribute("id-inst", StringsManager.GetString(comm.InstalationID, 38)));

                XElement sprawozdanie = new XElement(NfzMessagesManager.MZ_NAMESPACE + "sprawozdanie");
                el.Add(sprawozdanie);

                sprawozdanie.Add(new XAttribute("umowa", StringsManager.GetString(contract.Code, 24)));
                sprawozdanie.Add(new XAttribute("rok", data.Year));
                // Month is padded to two digits, so 3 becomes "03" and 12 stays "12".
                sprawozdanie.Add(new XAttribute("miesiac", String.Format("{0:00}", data.Month)));
                sprawozdanie.Add(new XAttribute("wersja", data.Version));

                // Month maps to tryb "M", HalfYear to "P" and TreeMonth to "K". Old gets no
                // tryb attribute.
                if (data.Kind == NfzGroupMessage.GroupKind.Month)
                {
                    sprawozdanie.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "tryb", "M"));
                }
                if (data.Kind == NfzGroupMessage.GroupKind.HalfYear)
                {
                    sprawozdanie.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "tryb", "P"));
                }
                if (data.Kind == NfzGroupMessage.GroupKind.TreeMonth)
                {
                    sprawozdanie.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "tryb", "K"));
                }

                // WYKONANE ŚWIADCZENIA
                if (data.Groups != null)
                {
                    // Performed services are written only for HalfYear, TreeMonth and Old.
                    // Month reports leave them out even when Groups is set.
                    if ((data.Kind == NfzGroupMessage.GroupKind.HalfYear) ||
                        (data.Kind == NfzGroupMessage.GroupKind.TreeMonth) ||
                        (data.Kind == NfzGroupMessage.GroupKind.Old))
                    {
                        foreach (NfzGroupVisit grp in data.Groups)
                        {
                            // One lb-swiadcz element per group, in the order of data.Groups.
                            XElement swGrp = new XElement(NfzMessagesManager.MZ_NAMESPACE + "lb-swiadcz");
                            swGrp.Add(new XAttribute("typ-swiadcz", StringsManager.GetString(grp.VisitCodeCode, 5)));
                            swGrp.Add(new XAttribute("podtyp-swiadcz", StringsManager.GetString(grp.VisitCodeExamCode, 10)));
                            // The exam code is written twice, once without a namespace and once in
                            // the NFZ namespace.
                            swGrp.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "podtyp-swiadcz", StringsManager.GetString(grp.VisitCodeExamCode, 10)));

                            // Reports UserQuantity, so values edited by the user are sent rather
                            // than the computed Quantity.
                            swGrp.Add(new XElement(NfzMessagesManager.MZ_NAMESPACE + "wielkosc", new XAttribute("ilosc", grp.UserQuantity)));
                            sprawozdanie.Add(swGrp);
                        }
                    }
                }

                // ANKIETA I BADANIA PODSTAWOWE
                if ((data.Kind == NfzGroupMessage.GroupKind.Old) ||
                   (data.Kind == NfzGroupMessage.GroupKind.Month))
                {
                    // Survey items are written only for Old and Month, in the order of
                    // data.Stats. GetData sorts that list by code.
                    data.Stats.ForEach(s =>
                        sprawozdanie.Add(new XElement(NfzMessagesManager.NFZ_NAMESPACE + "ankieta"
                            , new XAttribute("kod-pozycji", s.VisitCodeStatCode)
                            , new XAttribute("ilosc", s.UserQuantity)
                        )));
                }

                // The element does not yet carry nr-gen or czas-gen; SaveMessage adds them after
                // the message is stored.
                return el;
            }
            catch (Exception ex)
            {
                // Any exception, such as a null CommunicationSetting or a null Stats list for Old
                // or Month, is logged and turned into a null result.
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
    }
}
