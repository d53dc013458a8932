/*
 * Reads settlement, declaration, invoice, queue and group messages for an institute and contract
 * from SQL Server stored procedures. It turns each multi-result-set reply into the object graphs
 * the user interface shows. Most methods open a connection from NfzContextManager, run one
 * procedure and walk its result sets in the fixed order the procedure returns them. They join
 * child rows to parents through dictionaries keyed by database IDs, and decrypt encrypted columns
 * with NfzContextManager.Decrypt as they are read. The group, queue and declaration methods then
 * add placeholder messages with ID -1 for contract months that have no stored message yet, so each
 * due month appears as waiting for send.
 */
namespace Nfz
{
    
    
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Xml.Linq;
    using AlneLin.Data;
    using GabinetDB;
    using NfzMessages;
    using NfzMessages.Commons;
    using NfzMessages.Contracts;
    using NfzMessages.Declarations;
    using NfzMessages.Invoices;
    using NfzMessages.Messages;
    using NfzMessages.Settlements;
    using NfzSwiad_Common;
    using Nfz.Managers;
    using NfzMessages.Queues;
    using System.IO;
    
    /// <summary>
    /// All members are static, and each call opens and disposes its own connection or context.
    /// Every public method except SaveNfzMessageToTempPath and ExistsMessage catches any exception,
    /// logs it through SelteTix.SelteTix.LogError and returns null, so callers must treat null as
    /// failure rather than as an empty result. SaveNfzMessageToTempPath logs and then rethrows.
    /// ExistsMessage has no handler, so its exceptions reach the caller unlogged.
    /// </summary>
    public class UIManager
    {
        /// <summary>
        /// XML namespace of the payer's verification documents.
        /// GetSettlementDeclarationVerification combines it with the local name problem-dekl to
        /// find the problem element inside a declaration's verification XML. LINQ to XML matches
        /// namespace and local name together, so a problem-dekl child in any other namespace, or in
        /// none, is not found.
        /// </summary>
        public static XNamespace NFZ_NAMESPACE = "www.nfz.gov.pl/xml/swd-platnik/1";
        
        // Nfz messages querying methods<<<<<<<<
        public static NfzVisitMessagesCurrent GetVisitsMessages(System.DateTime date, int instituteID, int contractID)
        {
            // Builds the visit settlement view from the three result sets of usp_getVisitMessages,
            // read strictly in this order: message rows, visits still waiting to send, and
            // per-message counts by settlement status. Only instituteID and contractID are sent to
            // the procedure. Any exception, including a duplicate key while filling the
            // dictionaries, is logged and turns the whole result into null.
            try
            {
                // The object to return at the end.
                NfzVisitMessagesCurrent result = new NfzVisitMessagesCurrent();
                // The visits waiting to send.
                List<VisitToSettlementBase> waitingToSend = new List<VisitToSettlementBase>();

                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getVisitMessages", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("instituteID", instituteID);
                        cmd.Parameters.AddWithValue("contractID", contractID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // Roots keyed by message ID. A row whose PARENTID is already a key is
                            // appended to that root's Messages. Every other row becomes a root and
                            // lists itself first in its own Messages, so a root's list holds
                            // itself followed by the versions that point to it. A child is only
                            // attached when its parent row came earlier in the result set;
                            // otherwise it is treated as a root of its own.
                            Dictionary<int, NfzVisitsMessage> visitsMessages = new Dictionary<int, NfzVisitsMessage>();
                            // First part: we need to read the Nfz messages.
                            while (reader.Read())
                            {
                                NfzVisitsMessage message = new NfzVisitsMessage
                                {
                                    Messages = new List<NfzVisitsMessage>(),
                                    Results = new Dictionary<VisitSettlement.SettlementStatusses, int>()
                                };

                                message.ID = reader.GetInt32Value("ID");
                                message.MessageCode = reader.GetStringValue("MSGCODE");
                                message.Version = reader.GetInt32Value("VERSION");
                                message.CreatedDate = reader.GetDateTimeValue("GENDATE");
                                message.Status = (NfzMessageBase.NfzMessageStatus)reader.GetInt32Value("STATUS");

                                var parentID = reader.GetNullableInt32Value("PARENTID");
                                if (parentID != null && visitsMessages.Keys.Contains(parentID.Value))
                                {
                                    visitsMessages[parentID.Value].Messages.Add(message);
                                }
                                else
                                {
                                    // The ContainsKey check keeps Add from throwing on a repeated
                                    // root ID. The first object stored for that ID stays in the
                                    // dictionary, and the later row's object is not returned.
                                    if (!visitsMessages.ContainsKey(message.ID))
                                        visitsMessages.Add(message.ID, message);

                                    message.Messages.Add(message);
                                }
                            }

                            // The list is taken before the third result set is read. It holds the
                            // same objects as the dictionary, so the status counts added to
                            // Results later still appear in result.NfzVisitsMessages.
                            result.NfzVisitsMessages = visitsMessages.Values.ToList();

                            // Second part: we need to read visits waiting to send.
                            reader.NextResult();
                            while (reader.Read())
                            {
                                VisitToSettlementBase visit = new VisitToSettlementBase();

                                visit.VisitSetId = reader.GetInt32Value("ID");
                                visit.Date = reader.GetDateTimeValue("DATE");
                                // MESSAGEVERSIONID is stored in AssemblyId and becomes the
                                // grouping key for WaitingToSend further down.
                                visit.AssemblyId = reader.GetInt32Value("MESSAGEVERSIONID");

                                waitingToSend.Add(visit);
                            }

                            // Third part: we need to read different statuses of messages
                            reader.NextResult();
                            while (reader.Read())
                            {
                                var id = reader.GetInt32Value("ID");
                                // Status counts for IDs that are not roots, such as child
                                // versions, are ignored. Results is a dictionary keyed by status,
                                // so two rows with the same ID and SETTLEMENTSTATUS make Add
                                // throw, and the call logs the error and returns null.
                                if (visitsMessages.ContainsKey(id))
                                {
                                    visitsMessages[id].Results.Add((VisitSettlement.SettlementStatusses)reader.GetInt32Value("SETTLEMENTSTATUS"),
                                        reader.GetInt32Value("COUNT"));
                                }
                            }
                        }
                    }

                    // Groups waiting visits by message version so that each group fetches
                    // MessageVersionsManager.GetSwiadInfo once for its key. Example: visits with
                    // AssemblyId 5, 5 and 7 give two groups, one holding two visits with the info
                    // for 5 and one holding a single visit with the info for 7. GroupBy keeps
                    // groups in the order their keys first appear.
                    result.WaitingToSend = waitingToSend.GroupBy(g => g.AssemblyId).Select(v =>
                                        new VisitsToSettlementByAssembly
                                        {
                                            MessageVersionInfo = MessageVersionsManager.GetSwiadInfo(v.Key),
                                            Visits = v.ToList()
                                        }
                        ).ToList();

                    // SetStatus runs only after all three result sets are read, so each root
                    // already has its Messages and Results filled when it is called.
                    result.NfzVisitsMessages.ForEach(m => m.SetStatus());

                    return result;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
        
        private static string GetPath(string msgCode, nfz_message msg)
        {
            switch (msgCode)
            {
                case "DEKL":
                    return GetDeclPath(msg);
                default:
                    return string.Empty;
            }
        }
        
        private static string GetDeclPath(nfz_message msg)
        {
            if (!msg.fileReference.IsLoaded)
            {
                msg.fileReference.Load();
            }

            if (!msg.msg_typeReference.IsLoaded)
            {
                msg.msg_typeReference.Load();
            }

            if (!msg.nfz_declarations_set_message.IsLoaded)
            {
                msg.nfz_declarations_set_message.Load();
            }

            if (!msg.nfz_contractReference.IsLoaded)
            {
                msg.nfz_contractReference.Load();
            }

            var declTypeCodes = msg.nfz_declarations_set_message.Count;
            
            return string.Empty;
        }

        /// <summary>
        /// Loads one stored message file and its header through usp_getMessageFileNameData. The
        /// first result set must hold the header row and the second the declaration type codes.
        /// When the first set has no row, the second set is never read and the method returns null.
        /// </summary>
        public static NfzXmlToDisplay GetFile(int messageID)
        {
            try
            {
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    using (SqlCommand cmd = new SqlCommand("usp_getMessageFileNameData", conn))
                    {
                        // Define the procedure.
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("messageID", messageID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            NfzXmlToDisplay result = new NfzXmlToDisplay();

                            if (reader.Read())
                            {
                                // FILECONTENT is decrypted to bytes, decoded as UTF-8 and parsed
                                // as XML. Carriage returns, newlines, tabs and NUL characters are
                                // removed first. NUL is not a legal XML character and would make
                                // XElement.Parse throw. The removal also applies inside text and
                                // attribute values, so a value that contained a tab or line break
                                // comes back without it, and FileContent keeps none of the stored
                                // layout.
                                result.FileContent = XElement.Parse(new System.Text.UTF8Encoding().GetString(NfzContextManager.DecryptBytes(reader.GetBytesValue("FILECONTENT"))).Replace("\n", "").Replace("\t", "").Replace("\0", "").Replace("\r", ""));
                                result.MessageCode = reader.GetStringValue("MSGCODE");
                                result.MessageID = messageID;
                                result.GenDate = reader.GetDateTimeValue("GENDATE");
                                // Institute and payer codes are stored encrypted and are decrypted
                                // here. MONTH and YEAR are read as nullable and stay null when the
                                // column is empty.
                                result.InstituteCode = NfzContextManager.Decrypt(reader.GetStringValue("INSTITUTECODE"));
                                result.PayerCode = NfzContextManager.Decrypt(reader.GetStringValue("PAYERCODE"));
                                result.Month = reader.GetNullableInt32Value("MONTH");
                                result.Year = reader.GetNullableInt32Value("YEAR");

                                reader.NextResult();

                                // The list is created before reading, so a message with no
                                // declaration types returns an empty list, not null.
                                result.DeclarationTypes = new List<string>();
                                while (reader.Read())
                                {
                                    result.DeclarationTypes.Add(reader.GetStringValue("DTCODE"));
                                }
                                return result;
                            }
                        }   
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Writes the XML of message id to the system temp folder under the file name that
        /// NfzXmlToDisplay.FileNameToSave gives, and returns the full path. An existing file with
        /// that name is deleted first, so repeated calls for the same message replace it. If
        /// GetFile returns null, the property access throws. Unlike most methods here, the error is
        /// logged and then rethrown to the caller.
        /// </summary>
        public static string SaveNfzMessageToTempPath(int id)
        {
            try
            {
                NfzXmlToDisplay nfzMessageToSave = GetFile(id);

                var nfzMessagePath = Path.Combine(Path.GetTempPath(), nfzMessageToSave.FileNameToSave);

                if (File.Exists(nfzMessagePath))
                {
                    File.Delete(nfzMessagePath);
                }

                // The file is written from the parsed XElement, so it is a new serialisation of
                // the decrypted, whitespace-stripped content rather than a byte copy of what is
                // stored.
                nfzMessageToSave.FileContent.Save(nfzMessagePath);

                return nfzMessagePath;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                throw;
            }
        }
        
        /// <summary>
        /// Lists the declaration and invoice settlement templates of a contract with their
        /// positions, from two result sets of usp_getSettlementMessages: template headers, then
        /// positions. TYPE "D" marks a declaration; any other value, including an empty one, is
        /// treated as an invoice. The two kinds are kept in separate dictionaries, so the same ID
        /// may appear once as a declaration and once as an invoice without clashing.
        /// </summary>
        public static List<NfzTemplateBase> GetSettlementDeclarationsData(int contractID)
        {
            try
            {
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getSettlementMessages", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("contractID", contractID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            Dictionary<int, NfzTemplateBase> settlementsDeclarations = new Dictionary<int, NfzTemplateBase>();
                            Dictionary<int, NfzTemplateBase> settlementsInvoices = new Dictionary<int, NfzTemplateBase>();

                            // First part: we need to read the Nfz messages.
                            while (reader.Read())
                            {
                                NfzTemplateBase data = new NfzTemplateBase();

                                var type = reader.GetStringValue("TYPE");

                                data.ID = reader.GetInt32Value("ID");
                                data.Year = reader.GetInt32Value("YEAR");
                                data.Month = reader.GetInt32Value("MONTH");
                                data.IsInvoice = reader.GetBoolValue("ISINVOICE");
                                data.NfzTemplateId = reader.GetStringValue("NFZID");

                                data.TemplateMessageId = reader.GetInt32Value("TEMPLATEMESSAGEID");
                                data.InvoiceMessageId = reader.GetNullableInt32Value("INVOICEMESSAGEID");
                                data.InvoiceFaktMessageID = reader.GetNullableInt32Value("INVOICEFAKTMESSAGEID");
                                // INVOICENUMBER is decrypted for every row, declarations included.
                                // Invoice-related columns such as INVOICEMESSAGEID, INVOICEDATE,
                                // SUM and ISVAT are read as nullable.
                                data.InvoiceNumber = NfzContextManager.Decrypt(reader.GetStringValue("INVOICENUMBER"));
                                data.InvoiceDate = reader.GetNullableDateTimeValue("INVOICEDATE");
                                data.Sum = reader.GetNullableDecimalValue("SUM");
                                data.IsVat = reader.GetNullableBoolValue("ISVAT");
                                data.Interpretation = reader.GetStringValue("INTERPRETATION");

                                data.Positions = new List<NfzTemplatePositionBase>();

                                // Add throws on a repeated ID within the same kind. The empty
                                // catch drops that row, so the first header read for an ID wins
                                // and the rest of the result set is still processed.
                                try
                                {
                                    if (type == "D")
                                    {
                                        data.TemplateType = NfzTemplateBase.NfzTemplateBaseType.Declaration;
                                        settlementsDeclarations.Add(data.ID, data);

                                    }
                                    else
                                    {
                                        data.TemplateType = NfzTemplateBase.NfzTemplateBaseType.Invoice;
                                        settlementsInvoices.Add(data.ID, data);
                                    }
                                }
                                catch (Exception)
                                {
                                }

                            }

                            reader.NextResult();

                            while (reader.Read())
                            {
                                var settlementId = reader.GetInt32Value("SETTLEMENTID");

                                var type = reader.GetStringValue("TYPE");

                                // Positions are routed by both SETTLEMENTID and TYPE, since an ID
                                // alone could name either a declaration or an invoice. Rows whose
                                // header is missing from the first result set are skipped instead
                                // of throwing.
                                if (type == "D"
                                    ? settlementsDeclarations.ContainsKey(settlementId)
                                    : settlementsInvoices.ContainsKey(settlementId))
                                {
                                    // DISCRIMINANT is read as nullable and then cast to int. A
                                    // null discriminant therefore raises
                                    // InvalidOperationException, and the whole call returns null.
                                    var pos = new NfzTemplatePositionBase
                                    {
                                        Discriminant = (int)reader.GetNullableInt32Value("DISCRIMINANT"),
                                        ID = reader.GetInt32Value("ID"),
                                        Number = reader.GetDecimalValue("QUANTITY"),
                                        SettlementSetCode = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTSETCODE")),
                                        ProductUnitCode = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITCODE"))
                                    };

                                    if (type == "D")
                                    {
                                        settlementsDeclarations[settlementId].Positions.Add(pos);
                                    }
                                    else
                                    {
                                        settlementsInvoices[settlementId].Positions.Add(pos);
                                    }
                                }
                            }

                            // Union yields the declaration templates and then the invoice
                            // templates, leaving out any object equal to one already yielded.
                            return settlementsDeclarations.Values.Union(settlementsInvoices.Values).ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
        /// <summary>
        /// Trzeba zwrócić uwagę na to, że metoda zwraca weryfikację, aktualnie tylko dla nisukcesu drugiego!!!
        /// </summary>
        public static NfzVerificationDeclarationsResult GetSettlementDeclarationVerification(int messageID, List<XElement> verifications)
        {
            // Builds the verification view of one declaration message from four result sets of
            // usp_getNfzVerificationMessage: verification headers, declarations, their errors and
            // their positions. verifications holds the payer's XML elements for individual
            // declarations, and they are matched to rejected declarations by their id-dekl
            // attribute. Children are attached through dictionary indexers, so a row naming an
            // unknown NDMVID or NDVID throws KeyNotFoundException and the call returns null.
            try
            {
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getNfzVerificationMessage", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("messageID", messageID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            NfzVerificationDeclarationsResult result = new NfzVerificationDeclarationsResult();
                            result.Results = new List<NfzVerificationDeclarationResult>();
                            // Maps the ID column of each header row to its result entry;
                            // declaration rows find their header through NDMVID. Each header gets
                            // exactly one NfzVerificationDeclarations group, typed by DECLTYPEID,
                            // and all of that header's declarations go into this one group.
                            Dictionary<int, NfzVerificationDeclarationResult> dItems = new Dictionary<int, NfzVerificationDeclarationResult>();
                            while (reader.Read())
                            {
                                NfzVerificationDeclarationResult data = new NfzVerificationDeclarationResult();
                                data.MessageId = reader.GetInt32Value("MESSAGEID");
                                data.Month = reader.GetInt32Value("MONTH");
                                data.Year = reader.GetInt32Value("YEAR");
                                data.ContractCode = NfzContextManager.Decrypt(reader.GetStringValue("CONTRACTCODE"));
                                data.Version = reader.GetInt32Value("VERSION");
                                data.InstalationId = NfzContextManager.Decrypt(reader.GetStringValue("INSTALATIONID")); ;
                                data.Declarations = new List<NfzVerificationDeclarations>();
                                data.Declarations.Add(new NfzVerificationDeclarations { Declarations = new List<NfzVerificationDeclaration>(), DeclarationType = (NfzDeclarationBase.NfzDeclarationType)reader.GetInt32Value("DECLTYPEID") });
                                result.Results.Add(data);
                                dItems.Add(reader.GetInt32Value("ID"), data);
                            }
                            reader.NextResult();
                            //wykonywanie sprawdzania weryfikacji dla 2 stanu, bo tylko tam jest problem-dekl w xmlu
                            Dictionary<int, NfzVerificationDeclaration> declarationsById = new Dictionary<int, NfzVerificationDeclaration>();
                            while (reader.Read())
                            {
                                NfzVerificationDeclaration data = new NfzVerificationDeclaration();
                                data.DeclarationId = reader.GetInt32Value("DECLARATIONID");
                                data.RejectReason = NfzContextManager.Decrypt(reader.GetStringValue("REJECTREASON"));
                                data.RejectDate = reader.GetNullableDateTimeValue("REJECTDATE");
                                data.OutOfUse = reader.GetBoolValue("OUTOFUSE");
                                data.DeclFrom = reader.GetDateTimeValue("BEGIN");
                                data.DectTo = reader.GetNullableDateTimeValue("END");
                                data.VerificationResult = (NfzVerificationDeclaration.NfzDeclarationVerificationResult)reader.GetInt32Value("STATUS");
                                // Given name and surname are decrypted separately and joined
                                // exactly as they are, with no separator added between them.
                                data.PatientsFullName = NfzContextManager.Decrypt(reader.GetStringValue("PATIENTNAME")) + NfzContextManager.Decrypt(reader.GetStringValue("PATIENTSURNAME"));;
                                data.PatientsPesel = NfzContextManager.Decrypt(reader.GetStringValue("PATIENTPESEL"));
                                // Only rejected declarations are looked up in the XML. The search
                                // reads the id-dekl attribute of each element in verifications up
                                // to the match, so every element before the match must have that
                                // attribute. A rejected declaration with no matching element
                                // leaves XmlWithDeclaration null, and the next Element call
                                // throws, turning the whole result into null. When a problem-dekl
                                // child exists, its opis attribute replaces the decrypted
                                // REJECTREASON and dod-wyjasnienia fills ErrorDescription. Each
                                // becomes an empty string if its attribute is absent.
                                if (data.VerificationResult == NfzVerificationDeclaration.NfzDeclarationVerificationResult.NfzDeclarationRejected)
                                {
                                    //dla tego rekordu znajdz atrybuty
                                    data.XmlWithDeclaration = verifications.FirstOrDefault(v => v.Attribute("id-dekl").Value == data.DeclarationId.ToString());
                                    var problemElement = data.XmlWithDeclaration.Element(NFZ_NAMESPACE + "problem-dekl");
                                    if (problemElement != null)
                                    {
                                        data.RejectReason = problemElement.Attribute("opis") != null ? problemElement.Attribute("opis").Value : string.Empty;
                                        data.ErrorDescription = problemElement.Attribute("dod-wyjasnienia") != null ? problemElement.Attribute("dod-wyjasnienia").Value : string.Empty;
                                    }
                                }
                                data.VerificationErrors = new List<NfzVerificationDeclarationError>();   
                                data.Positions = new List<NfzVerificationDeclarationPosition>();
                                declarationsById.Add(reader.GetInt32Value("ID"), data);
                                // First() takes the single group each header was given in the
                                // first loop, and the declaration joins it through its NDMVID.
                                dItems[reader.GetInt32Value("NDMVID")].Declarations.First().Declarations.Add(data);
                            }
                            reader.NextResult();
                            while (reader.Read())
                            {
                                NfzVerificationDeclarationError data = new NfzVerificationDeclarationError();
                                data.Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE"));
                                data.Weight = NfzContextManager.Decrypt(reader.GetStringValue("WEIGHT"));
                                data.Description = NfzContextManager.Decrypt(reader.GetStringValue("DESCRIPTION"));
                                data.AdditionalDescription = NfzContextManager.Decrypt(reader.GetStringValue("ADDITIONALDESCRIPTION"));
                                // Errors attach to their declaration by NDVID. WEIGHT is kept as
                                // decrypted text, not as a number.
                                declarationsById[reader.GetInt32Value("NDVID")].VerificationErrors.Add(data);
                            }
                            reader.NextResult();
                            while (reader.Read())
                            {
                                NfzVerificationDeclarationPosition data = new NfzVerificationDeclarationPosition();
                                data.SettlementSetCode = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTSETCODE"));
                                data.ProductUnitCode = NfzContextManager.Decrypt(reader.GetStringValue("PRODUCTUNITCODE"));
                                data.SettlementSetCode = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTSETCODE"));
                                // Positions attach to their declaration the same way as errors,
                                // through NDVID into declarationsById.
                                declarationsById[reader.GetInt32Value("NDVID")].Positions.Add(data);
                            }
                            return result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }


        /// <summary>
        /// Loads one settlement for invoicing from six result sets of
        /// usp_getDeclarationsSettlement, read in this order: header, positions, statistics per
        /// position, rows per statistic, earlier settlements and their positions. Nested data is
        /// linked through settlementPositions and settlementsStats, and statistic rows whose parent
        /// is unknown are skipped. The header's Positions list is created only when a header row
        /// exists, so a reply with positions but no header throws and the call returns null.
        /// </summary>
        public static NfzSettlementDeclarationsData GetSettlementDeclarationsDataForInvoice(int settlementID)
        {
            try
            {
                NfzSettlementDeclarationsData result = new NfzSettlementDeclarationsData();
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getDeclarationsSettlement", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("id", settlementID);

                        Dictionary<int, NfzSettlementDeclarationPosition> settlementPositions = new Dictionary<int, NfzSettlementDeclarationPosition>();
                        Dictionary<int, NfzSettlementDeclarationStat> settlementsStats = new Dictionary<int, NfzSettlementDeclarationStat>();

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                result.ID = reader.GetInt32Value("ID");
                                result.TemplateGenDate = reader.GetDateTimeValue("GENDATE");
                                result.Year = reader.GetInt32Value("YEAR");
                                result.Month = reader.GetInt32Value("MONTH");
                                result.AnnexCode = NfzContextManager.Decrypt(reader.GetStringValue("ANNEXCODE"));
                                result.IsInvoice = reader.GetBoolValue("ISINVOICE");
                                result.InvoiceNumber = NfzContextManager.Decrypt(reader.GetStringValue("INVOICENUMBER"));
                                // REMARKS is read with an empty string as default before
                                // decryption, and PAYMETH with -1 as default. PAYDATE goes through
                                // GetDateTimeValueWithNullValue, while INVDATE uses the plain
                                // getter.
                                result.Remarks = NfzContextManager.Decrypt(reader.GetStringValueWithDefaultValue("REMARKS", string.Empty));
                                result.PaymentMethod = reader.GetInt32WithDefaultValue("PAYMETH", -1);
                                result.PaymentDate = reader.GetDateTimeValueWithNullValue("PAYDATE");
                                result.DocumentDate = reader.GetDateTimeValue("INVDATE");

                                result.Positions = new List<NfzTemplatePositionBase>();
                            }

                            reader.NextResult();

                            NfzSettlementDeclarationPosition data;
                            while (reader.Read())
                            {
                                reader.GetInt32Value("SETTLEMENTID");
                                data = new NfzSettlementDeclarationPosition();
                                data.Discriminant = (int)reader.GetNullableInt32Value("DISCRIMINANT");
                                data.ID = reader.GetInt32Value("ID");
                                data.Number = reader.GetInt32Value("QUANTITY");
                                data.ProductUnit = NfzContextManager.Decrypt(reader.GetStringValue("PRODUNITCODE"));
                                data.SettlementSetCode = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTSETCODE"));
                                data.Stats = new List<NfzSettlementDeclarationStat>();

                                result.Positions.Add(data);
                                // Positions are indexed by ID so the next result set can hang
                                // statistics on them. A repeated position ID makes Add throw, and
                                // the call returns null.
                                settlementPositions.Add(data.ID, data);
                            }

                            reader.NextResult();

                            while (reader.Read())
                            {
                                var positionId = reader.GetInt32Value("POSITIONID");

                                // Statistics for positions not in this settlement are skipped.
                                // Kind comes from NfzSettlementDeclarationStat.GetKind applied to
                                // the CRITERION text.
                                if (settlementPositions.ContainsKey(positionId))
                                {
                                    var stat = new NfzSettlementDeclarationStat
                                    {
                                        ID = reader.GetInt32Value("ID"),
                                        Kind = NfzSettlementDeclarationStat.GetKind(reader.GetStringValue("CRITERION")),
                                        Positions = new List<NfzSettlementDeclarationStatPosition>()
                                    };

                                    settlementPositions[positionId].Stats.Add(stat);
                                    // settlementsStats lets the following result set reach each
                                    // statistic by ID. A repeated statistic ID makes Add throw.
                                    settlementsStats.Add(stat.ID, stat);
                                }
                            }

                            reader.NextResult();

                            while (reader.Read())
                            {
                                var statsID = reader.GetInt32Value("STATID");

                                if (settlementsStats.ContainsKey(statsID))
                                {
                                    var statPosition = new NfzSettlementDeclarationStatPosition
                                    {
                                        ID = reader.GetInt32Value("ID"),
                                        CategoryValue = NfzContextManager.Decrypt(reader.GetStringValue("CATEGORY")),
                                        Value = reader.GetInt32Value("QUANTITY"),
                                    };

                                    settlementsStats[statsID].Positions.Add(statPosition);
                                }
                            }

                            // Earlier settlements are read with the same columns as the header,
                            // except that the generation date comes from TEMPLATEGENDATE. They are
                            // kept by ID so their positions can be attached, and a repeated ID
                            // makes Add throw.
                            Dictionary<int, NfzSettlementDeclarationsData> previous = new Dictionary<int,NfzSettlementDeclarationsData>();

                            reader.NextResult();

                            while (reader.Read())
                            {
                                var previousSettlement = new NfzSettlementDeclarationsData();
                                previousSettlement.ID = reader.GetInt32Value("ID");
                                previousSettlement.TemplateGenDate = reader.GetDateTimeValue("TEMPLATEGENDATE");
                                previousSettlement.Year = reader.GetInt32Value("YEAR");
                                previousSettlement.Month = reader.GetInt32Value("MONTH");
                                previousSettlement.AnnexCode = NfzContextManager.Decrypt(reader.GetStringValue("ANNEXCODE"));
                                previousSettlement.IsInvoice = reader.GetBoolValue("ISINVOICE");
                                previousSettlement.InvoiceNumber = NfzContextManager.Decrypt(reader.GetStringValue("INVOICENUMBER"));
                                previousSettlement.Remarks = NfzContextManager.Decrypt(reader.GetStringValueWithDefaultValue("REMARKS", string.Empty));
                                previousSettlement.PaymentMethod = reader.GetInt32WithDefaultValue("PAYMETH", -1);
                                previousSettlement.PaymentDate = reader.GetDateTimeValueWithNullValue("PAYDATE");
                                previousSettlement.DocumentDate = reader.GetDateTimeValue("INVDATE");
                                previousSettlement.Positions = new List<NfzTemplatePositionBase>();
                                previous.Add(previousSettlement.ID, previousSettlement);
                            }

                            reader.NextResult();
                            while (reader.Read())
                            {
                                var previousPosition = new NfzSettlementDeclarationPosition();
                                previousPosition.Discriminant = (int)reader.GetNullableInt32Value("DISCRIMINANT");
                                previousPosition.ID = reader.GetInt32Value("ID");
                                previousPosition.Number = reader.GetInt32Value("QUANTITY");
                                previousPosition.ProductUnit = previousPosition.ProductUnitCode = NfzContextManager.Decrypt(reader.GetStringValue("PRODUNITCODE"));
                                previousPosition.SettlementSetCode = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTSETCODE"));
                                previousPosition.Stats = new List<NfzSettlementDeclarationStat>();


                                // These rows find their parent with the indexer instead of a
                                // ContainsKey check. A position whose SETTLEMENTID is not among
                                // the earlier settlements throws KeyNotFoundException, and the
                                // call returns null. ProductUnit and ProductUnitCode both receive
                                // the same decrypted value, and no statistics are read for earlier
                                // settlements.
                                previous[reader.GetInt32Value("SETTLEMENTID")].Positions.Add(previousPosition);
                            }

                            // AddRange needs Previous to be non-null on a freshly constructed
                            // NfzSettlementDeclarationsData, because this method never assigns it.
                            result.Previous.AddRange(previous.Values);

                            return result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Loads invoice template templateID with its positions, its corrected invoice and any
        /// other corrections, from seven result sets of usp_GetInvoiceTemplate. The sets come in
        /// this order: header, positions, position details, corrected-invoice positions, their
        /// details, other correction positions and their details. Every set after the header is
        /// read only when the header row exists; with no header the method returns null.
        /// </summary>
        public static NfzInvoiceTemplate GetInvoiceTemplateDataForInvoice(int templateID)
        {
            try
            {
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_GetInvoiceTemplate", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("id", templateID);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            NfzInvoiceTemplate result = new NfzInvoiceTemplate();

                            if (reader.Read())
                            {
                                // ID comes from the argument rather than from a column.
                                // NFZTEMPLATEID and NFZCORRECTIONTEMPLATEID are read as 64-bit
                                // values, and the correction ID may be null.
                                result.ID = templateID;
                                result.NfzId = reader.GetInt64Value("NFZTEMPLATEID");
                                result.NfzOriginalDocumentId = reader.GetNullableInt64Value("NFZCORRECTIONTEMPLATEID");
                                result.Remarks = NfzContextManager.Decrypt(reader.GetStringValueWithDefaultValue("REMARKS", string.Empty));
                                result.PaymentMethod = reader.GetInt32WithDefaultValue("PAYMETH", -1);
                                result.PaymentDate = reader.GetDateTimeValueWithNullValue("PAYDATE");
                                result.AccountType = (NfzInvoiceTemplate.NfzAccountType)reader.GetInt32Value("ACCOUNTTYPE");
                                result.NfzInvoiceType = (NfzInvoiceBase.NfzInvoiceType)reader.GetInt32Value("DOCUMENTTYPE");
                                result.Year = reader.GetInt32Value("YEAR");
                                result.Month = reader.GetInt32Value("MONTH");
                                result.CountingId = reader.GetInt32Value("NFZCOUNTINGID");
                                result.DocumentDate = reader.GetDateTimeValue("INVDATE");
                                result.InvoiceNumber = NfzContextManager.Decrypt(reader.GetStringValueWithDefaultValue("INVNUMBER", string.Empty));

                                // GenMode and CountingKind are plain enum casts of the stored
                                // integers. A cast like this also accepts a number that has no
                                // named enum member.
                                result.GenMode = (NfzTemplateBaseMessage.CountingGetMode)reader.GetInt32Value("GENMODE");
                                result.CountingKind = (NfzTemplateBaseMessage.CountingKinds)reader.GetInt32Value("COUNTINGKIND");
                                result.AgreementAnnexNr = NfzContextManager.Decrypt(reader.GetStringValue("AGREEMENTANNEXNR"));
                                result.AgreementTemplateType = reader.GetStringValue("AGREEMENTANNEXTYPE");

                                reader.NextResult();

                                Dictionary<int, NfzTemplatePosition> templatePositions = new Dictionary<int, NfzTemplatePosition>();

                                NfzTemplatePosition data;
                                while (reader.Read())
                                {
                                    data = new NfzTemplatePosition();

                                    data.ID = reader.GetInt32Value("ID");
                                    data.SettlementSetCode = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTSETCODE"));
                                    data.Discriminant = reader.GetInt32Value("DISCRIMINANT");
                                    data.UnitPrice = reader.GetDecimalValue("UNITPRICE");
                                    data.Number = reader.GetDecimalValue("QUANTITY");
                                    data.TotalPrice = reader.GetDecimalValue("TOTALPRICE");

                                    // A repeated position ID is dropped by the empty catch and the
                                    // first row is kept, so the details set below finds one
                                    // position per ID.
                                    try { templatePositions.Add(data.ID, data); }
                                    catch(Exception)
                                    {
                                    }
                                }

                                result.TemplatePositions = templatePositions.Values.ToList();

                                reader.NextResult();

                                NfzTemplatePositionDeclData detail;
                                int posId;
                                while (reader.Read())
                                {
                                    detail = new NfzTemplatePositionDeclData();
                                    detail.ID = reader.GetInt32Value("ID");
                                    detail.Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE"));
                                    detail.Price = reader.GetDecimalValue("PRICE");
                                    detail.Count = reader.GetInt32Value("COUNT");
                                    detail.Refund = reader.GetNullableDecimalValue("REFUND");
                                    detail.Weight = reader.GetDecimalValue("WEIGHT");
                                    posId = reader.GetInt32Value("POSID");
                                    // Details go to their position by POSID through the indexer,
                                    // so a POSID missing from the positions set throws and the
                                    // call returns null. DeclarationsData is not created here and
                                    // must already exist on a new NfzTemplatePosition.
                                    templatePositions[posId].DeclarationsData.Add(detail);
                                }

                                reader.NextResult();

                                // Each row of the corrected-invoice set carries both the original
                                // document's header columns and one position. The header fields
                                // are reassigned on every row, so the last row's values remain.
                                // CorrectedInvoice is never created in this method and must
                                // already exist on the result.
                                Dictionary<int, NfzTemplatePosition> corrects = new Dictionary<int, NfzTemplatePosition>();
                                while (reader.Read())
                                {
                                    result.CorrectedInvoice.NfzOriginalDocumentNumber = NfzContextManager.Decrypt(reader.GetStringValueWithDefaultValue("NFZORIGINALNUMBER", string.Empty));
                                    result.CorrectedInvoice.NfzOriginalDocumentSellDate = reader.GetDateTimeValueWithNullValue("NFZORIGINALSEND");
                                    // ORGYEAR is read with 1000 as the default and serves as a
                                    // marker: only a year above 1000 sets the original document
                                    // date, to the first day of ORGMONTH. For example, ORGYEAR
                                    // 2016 and ORGMONTH 3 give 1 March 2016, while a missing
                                    // ORGYEAR yields 1000 and leaves the date unset. ORGMONTH
                                    // defaults to 1, which keeps the DateTime constructor's month
                                    // in range.
                                    int year = reader.GetInt32WithDefaultValue("ORGYEAR", 1000);
                                    int month = reader.GetInt32WithDefaultValue("ORGMONTH", 1);
                                    if (year > 1000)
                                        result.CorrectedInvoice.NfzOringinalDocumentDate = new DateTime(year, month, 1);

                                    data = new NfzTemplatePosition();
                                    data.ID = reader.GetInt32Value("ID");
                                    data.SettlementSetCode = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTSETCODE"));
                                    data.Discriminant = reader.GetInt32Value("DISCRIMINANT");
                                    data.UnitPrice = reader.GetDecimalValue("UNITPRICE");
                                    data.Number = reader.GetDecimalValue("QUANTITY");
                                    data.TotalPrice = reader.GetDecimalValue("TOTALPRICE");


                                    try { corrects.Add(data.ID, data); }
                                    catch (Exception)
                                    {
                                    }
                                }

                                reader.NextResult();

                                while (reader.Read())
                                {
                                    detail = new NfzTemplatePositionDeclData();
                                    detail.ID = reader.GetInt32Value("ID");
                                    detail.Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE"));
                                    detail.Price = reader.GetDecimalValue("PRICE");
                                    detail.Count = reader.GetInt32Value("COUNT");
                                    detail.Refund = reader.GetNullableDecimalValue("REFUND");
                                    detail.Weight = reader.GetDecimalValue("WEIGHT");
                                    posId = reader.GetInt32Value("POSID");
                                    // Corrected-invoice details attach to their position by POSID
                                    // through corrects, under the same rule as above: an unknown
                                    // POSID throws.
                                    corrects[posId].DeclarationsData.Add(detail);
                                }

                                result.CorrectedInvoice.TemplatePositions = corrects.Values.ToList();

                                reader.NextResult();

                                // Other corrections arrive as one row per position. The first row
                                // for a template id creates its entry, and later rows append
                                // positions to it. The search is linear over the list, which keeps
                                // the templates in the order they were first seen.
                                List<NfzInvoiceTemplate> anotherOnes = new List<NfzInvoiceTemplate>();

                                while (reader.Read())
                                {
 
                                    int templateId = reader.GetInt32Value("id");
                                    
                                    NfzInvoiceTemplate anotherCorrect;

                                    if((anotherCorrect = anotherOnes.Where(c => c.ID == templateId).FirstOrDefault()) == null)
                                    {
                                        anotherCorrect = new NfzInvoiceTemplate();
                                        anotherCorrect.ID = templateId;
                                        anotherCorrect.InvoiceNumber = NfzContextManager.Decrypt(reader.GetStringValueWithDefaultValue("NFZORIGINALNUMBER", string.Empty));
                                        anotherCorrect.InvoiceGenerationDate = reader.GetDateTimeValue("NFZORIGINALSEND");
                                        
                                        // The same 1000 marker as above applies: Year and Month
                                        // are set only when a real ORGYEAR is present, and
                                        // otherwise keep their initial values.
                                        int year = reader.GetInt32WithDefaultValue("ORGYEAR", 1000);
                                        int month = reader.GetInt32WithDefaultValue("ORGMONTH", 1);

                                        if (year > 1000)
                                        {
                                            anotherCorrect.Year = year;
                                            anotherCorrect.Month = month;
                                        }

                                        anotherOnes.Add(anotherCorrect);
                                    }

                                    var position = new NfzTemplatePosition();
                                    position.ID = reader.GetInt32Value("ID");
                                    position.SettlementSetCode = NfzContextManager.Decrypt(reader.GetStringValue("SETTLEMENTSETCODE"));
                                    position.Discriminant = reader.GetInt32Value("DISCRIMINANT");
                                    position.UnitPrice = reader.GetDecimalValue("UNITPRICE");
                                    position.Number = reader.GetDecimalValue("QUANTITY");
                                    position.TotalPrice = reader.GetDecimalValue("TOTALPRICE");

                                    // TemplatePositions is created on the first position of a
                                    // template, because the object was built without it.
                                    if (anotherCorrect.TemplatePositions == null)
                                        anotherCorrect.TemplatePositions = new List<NfzTemplatePosition>();

                                    anotherCorrect.TemplatePositions.Add(position);
                                }
                                result.AnotherCorrects = anotherOnes;

                                reader.NextResult();
                                
                                NfzTemplatePositionDeclData detailAnotherCorrect;

                                while (reader.Read())
                                {
                                    detailAnotherCorrect = new NfzTemplatePositionDeclData();
                                    detailAnotherCorrect.ID = reader.GetInt32Value("ID");
                                    detailAnotherCorrect.Code = NfzContextManager.Decrypt(reader.GetStringValue("CODE"));
                                    detailAnotherCorrect.Price = reader.GetDecimalValue("PRICE");
                                    detailAnotherCorrect.Count = reader.GetInt32Value("COUNT");
                                    detailAnotherCorrect.Refund = reader.GetNullableDecimalValue("REFUND");
                                    detailAnotherCorrect.Weight = reader.GetDecimalValue("WEIGHT");

                                    var posID = reader.GetInt32Value("POSID");

                                    var anotherCorrectId = reader.GetInt32Value("TEMPLATEID");

                                    // Each detail is placed through two First() searches, by
                                    // TEMPLATEID and then by POSID. If either search finds
                                    // nothing, InvalidOperationException ends the call with null.
                                    result.AnotherCorrects.First(cor => cor.ID == anotherCorrectId).TemplatePositions.First(pos => pos.ID == posID).DeclarationsData.Add(detailAnotherCorrect);
                                }

                                return result;
                            }
                        }
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Lists the group messages of a contract for each month from DateFrom.Month to
        /// DateTo.Month. Stored messages come from usp_getGroupMessages. Then, month by month,
        /// stored roots of each applicable kind are copied into result.Messages, or a placeholder
        /// is added when none exists and the month is due. The loop runs over month numbers only,
        /// and every year comparison and placeholder uses DateFrom.Year, so the contract is
        /// expected to lie within one calendar year.
        /// </summary>
        public static NfzGroupMessagesCurrent GetGroupMessages(System.DateTime dateTime, int instituteID, NfzContractInDB contract)
        {
            try
            {
                NfzGroupMessagesCurrent result = new NfzGroupMessagesCurrent();
                Dictionary<int, NfzGroupMessage> groupMessages = new Dictionary<int, NfzGroupMessage>();
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getGroupMessages", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("instituteID", instituteID);
                        cmd.Parameters.AddWithValue("contractID", contract.ID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // First part: we need to read the Nfz messages.
                            while (reader.Read())
                            {
                                NfzGroupMessage message = new NfzGroupMessage
                                {
                                    ContractInDb = contract,
                                    Messages = new List<NfzGroupMessage>()
                                };

                                message.ID = reader.GetInt32Value("ID");
                                message.CustomId = reader.GetInt32Value("CUSTOMID");
                                message.CreatedDate = reader.GetDateTimeValue("GENDATE");
                                message.Version = reader.GetInt32WithDefaultValue("VERSION", 0);
                                message.Status = (NfzMessageBase.NfzMessageStatus)reader.GetInt32Value("STATUS");
                                message.Month = reader.GetNullableInt32Value("MONTH");
                                message.Year = reader.GetNullableInt32Value("YEAR");
                                message.Kind = (NfzGroupMessage.GroupKind)reader.GetInt32WithDefaultValue("KIND", 0);
                                var parentID = reader.GetNullableInt32Value("PARENTID");
                                // Only rows without PARENTID become roots. A root also lists
                                // itself in its own Messages through the else branch, and a child
                                // joins its parent's list only when the parent row came earlier.
                                if (parentID == null)
                                {
                                    groupMessages.Add(message.ID, message);
                                }
                                if (parentID != null && groupMessages.ContainsKey(parentID.Value))
                                {
                                    groupMessages[parentID.Value].Messages.Add(message);
                                }
                                else
                                {
                                    message.Messages.Add(message);
                                }
                            }
                            // result.Messages starts empty. The stored messages in groupMessages
                            // reach it only through the month loop below.
                            result.Messages = new List<NfzGroupMessage>();
                        }
                    }
                }

                //tu zacznie sie tworzenie wirtualnych
                //Grupowe dla wszystkich typów oprócz I kwartału 2016 mają wyglądać tak samo jak przed zmianą terminologii. Dla I kwartału 2016 były faktury grupowe miesięczne;
                //grupowe doraźne; grupowe okresowe

                Func<NfzGroupMessage, bool> predicateDoraznaI2016 = null, predicateI2016 = null, predicateMonthOrOld = null;
                for (int i = contract.DateFrom.Month; i <= contract.DateTo.Month; i++)
                {
                    // Half-yearly HalfYear entries are produced only for contracts ending
                    // in 2013–2014, or in 2016 or later from month 4 on. Since i % 6 must be 0,
                    // the months are 6 and 12.
                    if (contract.DateTo.Year >= 2013 && (contract.DateTo.Year < 2015 || (contract.DateTo.Year >= 2016 && i > 3)))
                    {
                        if ((i % 6) == 0)
                        {
                            // A month counts as due when it is not after the current month, or
                            // when the contract ends in a year other than the current one.
                            // Example: for a contract running January to December 2016 with today
                            // in June 2016, month 6 gets a half-year entry and month 12 does not
                            // yet get one.
                            if ((i <= DateTime.Now.Month || contract.DateTo.Year != DateTime.Now.Year))
                            {
                                if(predicateDoraznaI2016 == null)
                                    predicateDoraznaI2016 = dm => dm.Month != null && (dm.Month.Value == i) && (dm.Year.Value == contract.DateFrom.Year) && (dm.Kind == NfzGroupMessage.GroupKind.HalfYear);


                                var checkIfEmptyList = groupMessages.Values.Where(predicateDoraznaI2016);
                                if (!checkIfEmptyList.Any())
                                {
                                    // The placeholder has ID and CustomId -1, GenerateNewVersion
                                    // false and the contract's start year. It stands for a period
                                    // that has nothing stored yet.
                                    NfzGroupMessage nfzGroupMessage = new NfzGroupMessage
                                    {
                                        ContractInDb = contract,
                                        Messages = new List<NfzGroupMessage>(),
                                        Month = i,
                                        Status = NfzMessageBase.NfzMessageStatus.WaitingForSend,
                                        ID = -1,
                                        Year = contract.DateFrom.Year,
                                        GenerateNewVersion = false,
                                        CustomId = -1,
                                        Kind = NfzGroupMessage.GroupKind.HalfYear
                                    };
                                    result.Messages.Add(nfzGroupMessage);
                                }
                                else
                                {
                                    foreach (var nfzGroupMessage in checkIfEmptyList)
                                    {
                                        Func<NfzGroupMessage, bool> predicate = dm => (dm.Month == nfzGroupMessage.Month)
                                            && (dm.Year == nfzGroupMessage.Year)
                                            && (dm.Kind == NfzGroupMessage.GroupKind.HalfYear);


                                        // Several stored versions can exist for one half-year, and
                                        // only the one with the highest Version is flagged
                                        // GenerateNewVersion. Example: stored versions 1 and 2 for
                                        // June give false for version 1 and true for version 2;
                                        // two roots that share the top version are both flagged.
                                        var maxVersion = groupMessages.Values.Where(predicate).Max(dm => dm.Version);
                                        nfzGroupMessage.GenerateNewVersion = nfzGroupMessage.Version == maxVersion;
                                        result.Messages.Add(nfzGroupMessage);
                                    }
                                }
                            }
                        }
                    }
                    // Quarterly TreeMonth entries cover contracts ending in 2015, and the
                    // first quarter of 2016. The months are 3, 6, 9 and 12, and for 2016 only 3.
                    if (contract.DateTo.Year == 2015 || (contract.DateTo.Year == 2016 && i <= 3))
                    {
                        // Months 3, 6, 9 and 12 qualify here. The due-month test, the placeholder
                        // and the version flagging work as in the half-year block, with kind
                        // TreeMonth.
                        if ((i % 3) == 0)
                        {
                            if ((i <= DateTime.Now.Month || contract.DateTo.Year != DateTime.Now.Year))
                            {
                                if(predicateI2016 == null)
                                    predicateI2016 = dm => dm.Month != null && (dm.Month.Value == i) && (dm.Year.Value == contract.DateFrom.Year) && (dm.Kind == NfzGroupMessage.GroupKind.TreeMonth);

                                var checkIfEmptyList = groupMessages.Values.Where(predicateI2016);
                                if (!checkIfEmptyList.Any())
                                {
                                    NfzGroupMessage nfzGroupMessage = new NfzGroupMessage
                                    {
                                        ContractInDb = contract,
                                        Messages = new List<NfzGroupMessage>(),
                                        Month = i,
                                        Status = NfzMessageBase.NfzMessageStatus.WaitingForSend,
                                        ID = -1,
                                        Year = contract.DateFrom.Year,
                                        GenerateNewVersion = false,
                                        CustomId = -1,
                                        Kind = NfzGroupMessage.GroupKind.TreeMonth
                                    };
                                    result.Messages.Add(nfzGroupMessage);
                                }
                                else
                                {
                                    foreach (var nfzGroupMessage in checkIfEmptyList)
                                    {
                                        Func<NfzGroupMessage, bool> predicate = dm => (dm.Month == nfzGroupMessage.Month)
                                            && (dm.Year == nfzGroupMessage.Year)
                                            && (dm.Kind == NfzGroupMessage.GroupKind.TreeMonth);


                                        var maxVersion = groupMessages.Values.Where(predicate).Max(dm => dm.Version);
                                        nfzGroupMessage.GenerateNewVersion = nfzGroupMessage.Version == maxVersion;
                                        result.Messages.Add(nfzGroupMessage);
                                    }
                                }
                            }

                        }
                    }

                    if(predicateMonthOrOld == null)
                        predicateMonthOrOld = dm => dm.Month != null && (dm.Month.Value == i) && (dm.Year.Value == contract.DateFrom.Year) && ((dm.Kind == NfzGroupMessage.GroupKind.Month) || (dm.Kind == NfzGroupMessage.GroupKind.Old));

                    var predCheckIfEmpty = groupMessages.Values.Where(predicateMonthOrOld);
                    // This block runs for every month, whatever the year rules above say. In a
                    // quarter or half-year month, the same month can therefore appear with two or
                    // three kinds. Stored Month and Old messages are matched together and listed
                    // even for months that are not yet due; only creating a placeholder depends on
                    // the due-month test.
                    if (!predCheckIfEmpty.Any())
                    {
                        if ((i <= DateTime.Now.Month || contract.DateTo.Year != DateTime.Now.Year))
                        {
                            NfzGroupMessage nfzGroupMessage = new NfzGroupMessage
                            {
                                ContractInDb = contract,
                                Messages = new List<NfzGroupMessage>(),
                                Month = i,
                                Status = NfzMessageBase.NfzMessageStatus.WaitingForSend,
                                ID = -1,
                                Year = contract.DateFrom.Year,
                                GenerateNewVersion = false,
                                CustomId = -1,
                                Kind = contract.DateTo.Year >= 2013 ? NfzGroupMessage.GroupKind.Month : NfzGroupMessage.GroupKind.Old
                            };
                            result.Messages.Add(nfzGroupMessage);
                        }
                    }
                    else
                    {
                        foreach (var nfzGroupMessage in predCheckIfEmpty)
                        {
                            Func<NfzGroupMessage, bool> predicate = dm => (dm.Month == nfzGroupMessage.Month) 
                                && (dm.Year == nfzGroupMessage.Year) 
                                && ((dm.Kind == NfzGroupMessage.GroupKind.Month) || (dm.Kind == NfzGroupMessage.GroupKind.Old));


                            var maxVersion = groupMessages.Values.Where(predicate).Max(dm => dm.Version);
                            nfzGroupMessage.GenerateNewVersion = nfzGroupMessage.Version == maxVersion;
                            result.Messages.Add(nfzGroupMessage);
                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Lists the monthly queue messages of a contract together with the queue cells each one
        /// covers. The first result set of usp_getQueuesMessages gives stored messages, and the
        /// second is passed to DataReaders.GetNfzCellQueues. Each contract month then gets its
        /// stored messages, a placeholder when it has none and is due, and an extra new version
        /// when a covered queue still has an evaluation without a QueueMessageId.
        /// </summary>
        public static NfzQueuesMessagesCurrent GetQueuesMessages(System.DateTime dateTime, int instituteID, NfzContractInDB contract)
        {
            try
            {
                NfzQueuesMessagesCurrent result = new NfzQueuesMessagesCurrent();
                Dictionary<int, NfzQueuesMessage> queuesMessages = new Dictionary<int, NfzQueuesMessage>();
                List<NfzCellQueue> cellQueues = new List<NfzCellQueue>();
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getQueuesMessages", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("instituteID", instituteID);
                        cmd.Parameters.AddWithValue("contractID", contract.ID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // First part: we need to read the Nfz messages.
                            while (reader.Read())
                            {
                                NfzQueuesMessage message = new NfzQueuesMessage
                                {
                                    ContractInDb = contract,
                                    Messages = new List<NfzQueuesMessage>()
                                };

                                message.ID = reader.GetInt32Value("ID");
                                message.CustomId = reader.GetInt32Value("CUSTOMID");
                                message.CreatedDate = reader.GetDateTimeValue("GENDATE");
                                message.Version = reader.GetInt32WithDefaultValue("VERSION", 0);
                                message.Status = (NfzMessageBase.NfzMessageStatus)reader.GetInt32Value("STATUS");
                                message.Month = reader.GetNullableInt32Value("MONTH");
                                message.Year = reader.GetNullableInt32Value("YEAR");

                                // Rows that share an ID collapse into the first object for that
                                // ID, which collects every such row, itself included, in Messages.
                                // PARENTID is not read here.
                                if (!queuesMessages.ContainsKey(message.ID))
                                {
                                    queuesMessages.Add(message.ID, message);
                                }

                                queuesMessages[message.ID].Messages.Add(message);

                            }
                            result.Messages = new List<NfzQueuesMessage>();

                            // Part where we need the actual queues
                            reader.NextResult();

                            // The reader is handed over positioned on the second result set and is
                            // consumed while the using block is still open.
                            cellQueues = DataReaders.GetNfzCellQueues(reader, contract);
                        }
                    }

                    Func<NfzQueuesMessage, bool> messageOfMonth = null, listedMessageOfMonth = null, resultMessageOfMonth = null;
                    Func<NfzCellQueue, bool> queueAddedByMonthEnd = null;
                    // The month range and the reuse of predicates that read the shared i work as
                    // in GetGroupMessages. Every placeholder and cutoff date uses DateFrom.Year.
                    for (int i = contract.DateFrom.Month; i <= contract.DateTo.Month; i++)
                    {
                        if(messageOfMonth == null)
                            messageOfMonth = dm => dm.Month != null && (dm.Month.Value == i);

                        // A placeholder is created only for a month with no stored message at all,
                        // and only if that month is due.
                        if (!queuesMessages.Values.Any(messageOfMonth))
                        {
                            if ((i <= DateTime.Now.Month || contract.DateTo.Year != DateTime.Now.Year))
                            {
                                // A placeholder covers the queues added up to the last day of its
                                // month, computed as the first of the month plus one month minus
                                // one day. Example: i = 2 in 2016 gives 29 February 2016 at 00:00,
                                // so an AdditionDate later on that day with a time part is not
                                // included.
                                NfzQueuesMessage nfzQueuesMessage = new NfzQueuesMessage
                                {
                                    ContractInDb = contract,
                                    Messages = new List<NfzQueuesMessage>(),
                                    Month = i,
                                    Status = NfzMessageBase.NfzMessageStatus.WaitingForSend,
                                    ID = -1,
                                    Year = contract.DateFrom.Year,
                                    CustomId = -1,
                                    Queues = cellQueues.Where(nfzCellQueue => nfzCellQueue.AdditionDate <= new DateTime(contract.DateFrom.Year,
                                            i, 1).AddMonths(1).AddDays(-1)).ToList()
                                };
                                result.Messages.Add(nfzQueuesMessage);
                            }
                        }
                        else
                        {
                            if(listedMessageOfMonth == null)
                                listedMessageOfMonth = dm => dm.Month != null && (dm.Month.Value == i);

                            foreach (var nfzQueuesMessage in queuesMessages.Values.Where(listedMessageOfMonth))
                            {
                                result.Messages.Add(nfzQueuesMessage);
                            }

                            if(queueAddedByMonthEnd == null)
                                queueAddedByMonthEnd = nfzCellQueue => nfzCellQueue.AdditionDate <= new DateTime(contract.DateFrom.Year, i, 1).AddMonths(1).AddDays(-1);

                            // A new version is added when any queue added by the month's end has
                            // an evaluation not yet tied to a queue message. Its Version is one
                            // above the highest version of the stored messages just added for that
                            // month, so stored versions 1 and 2 give 3. Max never sees an empty
                            // sequence here, because this branch runs only for months that have
                            // stored messages.
                            if (cellQueues.Where(queueAddedByMonthEnd).ToList().Any(q => q.Evaluations.Any(e => e.QueueMessageId == null)))
                            {
                                if(resultMessageOfMonth == null)
                                    resultMessageOfMonth = m => m.Month != null && (m.Month.Value == i);

                                NfzQueuesMessage nfzQueuesMessage = new NfzQueuesMessage
                                {
                                    Version = result.Messages.Where(resultMessageOfMonth).Max(m => m.Version) + 1,
                                    ContractInDb = contract,
                                    Messages = new List<NfzQueuesMessage>(),
                                    Month = i,
                                    Status = NfzMessageBase.NfzMessageStatus.WaitingForSend,
                                    ID = -1,
                                    Year = contract.DateFrom.Year,
                                    CustomId = -1,
                                    Queues = cellQueues.Where(nfzCellQueue => nfzCellQueue.AdditionDate <= new DateTime(contract.DateFrom.Year,
                                            i, 1).AddMonths(1).AddDays(-1)).ToList()
                                };
                                result.Messages.Add(nfzQueuesMessage);

                            }

                        }

                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Lists the weekly queue messages of a contract, each with the queue cells of its queue
        /// message. Before reading, a placeholder with ID and QueueMessageId -1, version 1 and the
        /// current month is added, so the list always offers one new message. The result is ordered
        /// newest first by CreatedDate.
        /// </summary>
        public static NfzQueuesMessagesBase GetQueuesWeeklyMessages(DateTime dateTime, int instituteID, NfzContractInDB contract)
        {
            try
            {
                NfzQueuesMessagesBase result = new NfzQueuesMessagesBase();
                var queuesMessages = new Dictionary<int, NfzQueuesMessage>();
                var cellQueues = new Dictionary<int, List<NfzCellQueue>>();

                var nonExistingQueueMessage = new NfzQueuesMessage
                {
                    Version = 1,
                    ContractInDb = contract,
                    CreatedDate = DateTime.Now,
                    Month = DateTime.Now.Month,
                    Status = NfzMessageBase.NfzMessageStatus.WaitingForSend,
                    ID = -1,
                    QueueMessageId = -1,
                    Year = contract.DateFrom.Year,
                    CustomId = -1
                };

                queuesMessages.Add(nonExistingQueueMessage.ID, nonExistingQueueMessage);

                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getQueuesMessagesWeekly", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("instituteID", instituteID);
                        cmd.Parameters.AddWithValue("contractID", contract.ID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // First part: we need to read the Nfz messages.
                            while (reader.Read())
                            {
                                NfzQueuesMessage message = new NfzQueuesMessage
                                {
                                    Messages = new List<NfzQueuesMessage>(),
                                    ContractInDb = contract
                                };

                                message.ID = reader.GetInt32Value("ID");
                                message.QueueMessageId = reader.GetInt32Value("PARENTID");
                                message.CustomId = reader.GetInt32Value("CUSTOMID");
                                message.CreatedDate = reader.GetDateTimeValue("GENDATE");
                                message.Version = reader.GetInt32WithDefaultValue("VERSION", 0);
                                message.Status = (NfzMessageBase.NfzMessageStatus)reader.GetInt32Value("STATUS");
                                message.Month = reader.GetNullableInt32Value("MONTH");
                                message.Year = reader.GetNullableInt32Value("YEAR");

                                // Rows are grouped by PARENTID, which is stored in QueueMessageId.
                                // When PARENTID is not yet a key, the row is stored under its own
                                // ID, so the lookup on the next line finds it only if that row's
                                // PARENTID equals its ID. A root row pointing to itself therefore
                                // has to come before its versions; otherwise KeyNotFoundException
                                // ends the call with null.
                                if (!queuesMessages.ContainsKey(message.QueueMessageId))
                                    queuesMessages.Add(message.ID, message);

                                queuesMessages[message.QueueMessageId].Messages.Add(message);
                            }
                            result.Messages = queuesMessages.Values.OrderByDescending(m => m.CreatedDate).ToList();

                            // Part where we need the actual queues
                            reader.NextResult();

                            cellQueues = DataReaders.GetNfzCellQueuesWeekly(reader, contract);

                            foreach (var message in result.Messages)
                            {
                                // Every message's QueueMessageId, including -1 for the
                                // placeholder, must be a key of the dictionary from
                                // GetNfzCellQueuesWeekly, or the indexer throws and the method
                                // returns null. Only the root objects in result.Messages get
                                // Queues here.
                                message.Queues = cellQueues[message.QueueMessageId];
                                    
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads invoice messages and the templates ready to send for a contract from two result
        /// sets of usp_getInvoiceMessages. Rows are not grouped by parent and no placeholders are
        /// added. Both lists are created up front, so an empty reply gives empty lists rather than
        /// null.
        /// </summary>
        public static NfzInvoicesMessagesCurrent GetInvoicesMessages(System.DateTime now, int instituteID, NfzContractInDB contract)
        {
            try
            {
                NfzInvoicesMessagesCurrent result = new NfzInvoicesMessagesCurrent();
                result.Messages = new List<NfzInvoicesMessage>();
                result.TemplatesToSend = new List<NfzTemplateBaseMessage>();
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getInvoiceMessages", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("instituteID", instituteID);
                        cmd.Parameters.AddWithValue("contractID", contract.ID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // First part: we need to read information of nfz messages.
                            while (reader.Read())
                            {
                                NfzInvoicesMessage message = new NfzInvoicesMessage();

                                message.ID = reader.GetInt32Value("ID");
                                message.CustomId = reader.GetInt32Value("CUSTOMID");
                                message.CreatedDate = reader.GetDateTimeValue("GENDATE");
                                message.Version = reader.GetInt32WithDefaultValue("VERSION", 0);
                                message.Status = (NfzMessageBase.NfzMessageStatus)reader.GetInt32Value("STATUS");
                                message.Month = reader.GetNullableInt32Value("MONTH");
                                message.Year = reader.GetNullableInt32Value("YEAR");
                                message.InvoiceDate = reader.GetNullableDateTimeValue("INVOICEDATE");
                                // The invoice number is stored encrypted, and INVOICEDATE is read
                                // as nullable.
                                message.InvoiceNumber = NfzContextManager.Decrypt(reader.GetStringValue("INVOICENUMBER"));

                                result.Messages.Add(message);
                            }

                            // Second part
                            reader.NextResult();

                            // Each template row keeps its counting ID, kind, generation mode and
                            // decrypted payer code for the later sending step.
                            while (reader.Read())
                            {
                                var templateData = new NfzTemplateBaseMessage();
                                templateData.TemplateId = reader.GetInt32Value("ID");
                                templateData.CountingNfzId = reader.GetInt32Value("NFZCOUNTINGID");
                                templateData.CountingKind = (NfzTemplateBaseMessage.CountingKinds)reader.GetInt32Value("COUNTINGKIND");
                                templateData.GenMode = (NfzTemplateBaseMessage.CountingGetMode)reader.GetInt32Value("GENMODE");
                                templateData.ContractPayerCode = NfzContextManager.Decrypt(reader.GetStringValue("PAYERCODE"));
                                result.TemplatesToSend.Add(templateData);
                            }
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
        // Nfz messages querying methods>>>>>>>>    
        // Nfz declarations querying methods<<<<<<<<
        public static NfzDeclarationHistory GetDeclarationHistory(int id)
        {
            // Fetches the history of a single declaration through the list version. A declaration
            // without history gets an empty NfzDeclarationHistory rather than null. If
            // GetDeclarationsHistory fails, it returns null after logging; ContainsKey then
            // throws, and this method logs again and returns null.
            try
            {
                Dictionary<int, NfzDeclarationHistory> declarationsHistory = GetDeclarationsHistory(new List<int> { id });
                return (declarationsHistory.ContainsKey(id)) ? declarationsHistory[id] : new NfzDeclarationHistory { DeclarationId = id, Items = new List<NfzDeclarationHistoryItem>() };
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Sends all IDs in one call as the list parameter ids, built by GetIdListParameter.
        /// Reading the reply is left to DataReaders.GetDeclarationsHistory, and
        /// GetDeclarationHistory looks its result up by declaration ID.
        /// </summary>
        public static Dictionary<int, NfzDeclarationHistory> GetDeclarationsHistory(List<int> declarationsId)
        {
            try
            {
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getDeclarationsNfzHistory", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(declarationsId.GetIdListParameter("ids"));
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            return DataReaders.GetDeclarationsHistory(reader);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Maps the given IDs to the contract's stored invoice templates, sending all IDs as one
        /// list parameter. Each row's INPUTID becomes the key. Rows with TEMPLATEID 0 are skipped,
        /// so such an input has no entry. A repeated INPUTID makes Add throw, and the method
        /// returns null.
        /// </summary>
        public static Dictionary<long, NfzInvoiceTemplate> GetInvoiceTemplatesID(NfzContractInDB contract, List<long> templateIds)
        {
            try
            {
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getNfzInvoiceIdByCountingID", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.Add(templateIds.GetIdListParameter("ids"));
                        cmd.Parameters.AddWithValue("contractID", contract.ID);
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            var result = new Dictionary<long, NfzInvoiceTemplate>();
                            // First part: we need to read the Nfz messages.
                            while (reader.Read())
                            {
                                NfzInvoiceTemplate data = new NfzInvoiceTemplate();
                                data.ID = reader.GetInt32Value("ID");
                                data.NfzId = reader.GetInt64Value("TEMPLATEID");
                                data.NfzOriginalDocumentId = reader.GetNullableInt64Value("NFZCORRECTIONID");
                                if (data.NfzId != 0)
                                {
                                    result.Add(reader.GetInt32Value("INPUTID"), data);
                                }
                            }
                            return result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Checks through the entity context whether any stored message has an input_id equal to
        /// nfzMessageID; messages without an input_id never match. With no catch here, database
        /// errors reach the caller instead of becoming a logged null.
        /// </summary>
        public static bool ExistsMessage(int nfzMessageID)
        {
            using (var context = NfzContextManager.GetContext())
            {
                return context.nfz_message.Any(m => m.input_id.HasValue && m.input_id.Value == nfzMessageID);
            }
        }

        /// <summary>
        /// Lists the declaration messages of a contract per month and declaration type. Each
        /// message carries counts of sent, confirmed and verified items and the number of
        /// declarations ready to send. usp_getDeclarationMessages returns five result sets in
        /// order: messages, sent counts, confirmed counts, verification-status counts and the
        /// declarations. The same command is then reused with usp_getAvailableDeclarations once per
        /// contract month, to find which declaration types apply. Each of those types gets its
        /// stored messages or a placeholder.
        /// </summary>
        public static NfzDeclarationsMessagesCurrent GetDeclarationsMessages(System.DateTime date, int instituteID, NfzContractInDB contract)
        {
            try
            {
                NfzDeclarationsMessagesCurrent result = new NfzDeclarationsMessagesCurrent();
                Dictionary<int, NfzDeclarationsMessage> declarationsMessages = new Dictionary<int, NfzDeclarationsMessage>();
                List<NfzDeclarationBase> declarations = new List<NfzDeclarationBase>();
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getDeclarationMessages", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("instituteID", instituteID);
                        cmd.Parameters.AddWithValue("contractID", contract.ID);

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // First part: we need to read the Nfz messages.
                            while (reader.Read())
                            {
                                NfzDeclarationsMessage message = new NfzDeclarationsMessage
                                {
                                    ContractInDb = contract,
                                    Messages = new List<NfzDeclarationsMessage>(),
                                    DeclarationType = NfzDeclarationBase.GetType(reader.GetStringValue("DECLTYPECODE"))
                                };

                                message.ID = reader.GetInt32Value("ID");
                                message.MessageCode = reader.GetStringValue("CODE");
                                message.CustomId = reader.GetInt32Value("CUSTOMID");
                                message.CreatedDate = reader.GetDateTimeValue("GENDATE");
                                message.Version = reader.GetInt32WithDefaultValue("VERSION", 0);
                                message.DeclMessageId = reader.GetInt32Value("CUSTOMDECLID");
                                message.Status = (NfzMessageBase.NfzMessageStatus)reader.GetInt32Value("STATUS");
                                message.Month = reader.GetNullableInt32Value("MONTH");
                                message.Year = reader.GetNullableInt32Value("YEAR");
                                var parentID = reader.GetNullableInt32Value("PARENTID");
                                // The root rule is the same as in GetGroupMessages: rows without a
                                // parent become roots that list themselves, and children join a
                                // parent that came earlier.
                                if (parentID == null)
                                {
                                    declarationsMessages.Add(message.ID, message);
                                }

                                if (parentID != null && declarationsMessages.ContainsKey(parentID.Value))
                                {
                                    declarationsMessages[parentID.Value].Messages.Add(message);
                                }
                                else
                                {
                                    message.Messages.Add(message);
                                }
                            }
                            // Now, we need to read information about quantities of messages
                            reader.NextResult();
                            while (reader.Read())
                            {
                                var parentID = reader.GetInt32Value("MESSAGEID");


                                if (declarationsMessages.ContainsKey(parentID))
                                {
                                    var message = declarationsMessages[parentID];
                                    // Counts for messages that are not roots are dropped. A second
                                    // row for the same message replaces SentItems instead of
                                    // adding to it.
                                    message.SentItems = reader.GetInt32Value("COUNT");
                                }
                            }

                            reader.NextResult();
                            while (reader.Read())
                            {
                                var parentID = reader.GetInt32Value("PARENTID");
                                if (declarationsMessages.ContainsKey(parentID))
                                {
                                    var message = declarationsMessages[parentID];
                                    message.ConfirmedItems = reader.GetInt32Value("COUNT");
                                }
                            }

                            reader.NextResult();
                            while (reader.Read())
                            {
                                var parentID = reader.GetInt32Value("PARENTID");
                                if (declarationsMessages.ContainsKey(parentID))
                                {
                                    var message = declarationsMessages[parentID];
                                    // VerificationStatusses is created on the first row for a
                                    // message and sums COUNT per status, so repeated rows add up.
                                    // Example: rows with status 2 and counts 5 and 3 for message
                                    // 10 leave 8 under status 2. Messages with no rows keep it
                                    // null.
                                    if (message.VerificationStatusses == null)
                                        message.VerificationStatusses = new Dictionary<int, int>();
                                    var vStatus = reader.GetInt32Value("VeRIFYSTATUS");

                                    if (message.VerificationStatusses.ContainsKey(vStatus))
                                    {
                                        message.VerificationStatusses[vStatus] += reader.GetInt32Value("COUNT");
                                    }
                                    else
                                    {
                                        message.VerificationStatusses.Add(vStatus, reader.GetInt32Value("COUNT"));
                                    }
                                }
                            }

                            reader.NextResult();
                            while (reader.Read())
                            {
                                // These declarations form the pool that getReadyDeclarationsToSend
                                // counts from for every message listed below.
                                NfzDeclarationBase decl = new NfzDeclarationBase();
                                decl.CellId = reader.GetInt32Value("CELLID");
                                decl.Id = reader.GetInt32Value("ID");
                                decl.StaffID = reader.GetNullableInt32Value("STAFFIDX");
                                decl.DeclarationType = NfzDeclarationBase.GetType(reader.GetStringValue("DECCODE"));
                                decl.FromDate = reader.GetDateTimeValue("DECLBEGIN");
                                decl.ToDate = reader.GetNullableDateTimeValue("DECLEND");
                                decl.OutOfUse = reader.GetBoolValue("DECLOUTOFUSE");
                                declarations.Add(decl);
                            }
                        }

                        result.Messages = new List<NfzDeclarationsMessage>();
                        // The command object is reused, and CommandType stays StoredProcedure. The
                        // parameters are cleared each month because this procedure takes date and
                        // instituteID instead of contractID.
                        cmd.CommandText = "usp_getAvailableDeclarations";


                        for (int i = contract.DateFrom.Month; i <= contract.DateTo.Month; i++)
                        {
                            cmd.Parameters.Clear();
                            // The date sent is one millisecond before the second day of the month,
                            // that is 23:59:59.999 on the first day. Example: i = 3 with a 2016
                            // contract gives 2016-03-01 23:59:59.999. Months come from the
                            // contract range, and the year is always DateFrom.Year.
                            cmd.Parameters.AddWithValue("date", new DateTime(contract.DateFrom.Year, i, 2).AddMilliseconds(-1));
                            cmd.Parameters.AddWithValue("instituteID", instituteID);
                            var availableDeclarationTypes = new List<NfzDeclarationBase.NfzDeclarationType>();
                            using (SqlDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    availableDeclarationTypes.Add(NfzDeclarationBase.GetType(reader.GetStringValue("CODE")));
                                }
                            }

                            foreach (var type in availableDeclarationTypes)
                            {
                                // The predicate captures both i and type. type is a fresh variable
                                // for each foreach iteration, and the Where is enumerated before
                                // either value changes.
                                Func<NfzDeclarationsMessage, bool> predicate = dm => (dm.Month != null) && dm.Month.Value == i && dm.DeclarationType == type;

                                var checkIfExistsAndIsEmpty = declarationsMessages.Values.Where(predicate);
                                if (!checkIfExistsAndIsEmpty.Any())
                                {

                                    // The due-month test here compares DateFrom.Year with the
                                    // current year. For a contract inside one calendar year, this
                                    // gives the same answer as the DateTo.Year test in
                                    // GetGroupMessages.
                                    if ((i <= DateTime.Now.Month || contract.DateFrom.Year != DateTime.Now.Year))
                                    {


                                        NfzDeclarationsMessage nfzDeclarationsMessage = new NfzDeclarationsMessage()
                                        {
                                            ContractInDb = contract,
                                            DeclarationType = type,
                                            Messages = new List<NfzDeclarationsMessage>(),
                                            Month = i,
                                            Status = NfzMessageBase.NfzMessageStatus.WaitingForSend,
                                            ID = -1,
                                            Year = contract.DateFrom.Year,
                                            CustomId = -1,
                                            GenerateNewVersion = false
                                        };
                                        nfzDeclarationsMessage.WaitingForSend = getReadyDeclarationsToSend(declarations, nfzDeclarationsMessage);

                                        result.Messages.Add(nfzDeclarationsMessage);
                                    }
                                }
                                else
                                {
                                    // Each stored message of the month and type gets
                                    // WaitingForSend recalculated, and only the highest version is
                                    // flagged GenerateNewVersion. A type that
                                    // usp_getAvailableDeclarations does not return for that month
                                    // is not listed, even if it has stored messages.
                                    var maxVersion = checkIfExistsAndIsEmpty.Max(dc => dc.Version);
                                    foreach (var nfzDeclarationsMessage in checkIfExistsAndIsEmpty)
                                    {
                                        nfzDeclarationsMessage.GenerateNewVersion = nfzDeclarationsMessage.Version == maxVersion;
                                        nfzDeclarationsMessage.WaitingForSend = getReadyDeclarationsToSend(declarations, nfzDeclarationsMessage);
                                        result.Messages.Add(nfzDeclarationsMessage);
                                    }
                                }
                            }

                        }
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        private static int getReadyDeclarationsToSend(List<NfzDeclarationBase> decls, NfzDeclarationsMessage message)
        {
            // Counts declarations of the message's type that are in force on the first day of its
            // month: started before day 2, and either open-ended or ending after day 1. Example
            // for March 2016: a FromDate of 2016-03-01 counts but 2016-03-02 does not, and a
            // ToDate of 2016-03-01 does not count but 2016-03-02 does. Year and Month of the
            // message must both be set, or reading .Value throws.
            return decls.Count(d => d.DeclarationType == message.DeclarationType && d.FromDate < new DateTime(message.Year.Value, message.Month.Value, 2) && (d.ToDate == null || d.ToDate.Value.Date > new DateTime(message.Year.Value, message.Month.Value, 1)));
        }
        // Nfz declarations querying methods>>>>>>>>
        public static List<int> GetIdsMonthPositionWithoutTemplate(NfzPositionOfPlan increseForNursesPosition)
        {
            // Returns the mpID values found for one plan position. The procedure receives the
            // position's Id and its SettlementsSetCode encrypted with NfzContextManager.Encrypt,
            // matching the encrypted form in which the other procedures here return settlement set
            // codes. Errors are logged and give null, while no matches give an empty list.
            try
            {
                List<int> result = new List<int>();
                using (SqlConnection conn = NfzContextManager.GetConnection())
                {
                    // Define the procedure.
                    using (SqlCommand cmd = new SqlCommand("usp_getIdsMonthPositionWithoutTemplate", conn))
                    {
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("posId", increseForNursesPosition.Id);
                        cmd.Parameters.AddWithValue("encPosCode", NfzContextManager.Encrypt(increseForNursesPosition.SettlementsSetCode));
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                                result.Add(reader.GetInt32Value("mpID"));
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
    }
}
