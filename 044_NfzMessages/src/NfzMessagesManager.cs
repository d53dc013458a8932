/*
 * Reads NFZ exchange files from disk, decompresses them according to the file suffix, and turns
 * each one into a header plus its raw XML root. It then checks received confirmations against the
 * selected contract and the database, and stores them as new message rows. For a confirmation, the
 * usual order is ReadFile, then GetConfirmReceiveData to parse it, ValidateConfirmXml to check it,
 * and finally SaveConfirmReceiveXml. SaveConfirmReceiveXml builds the row through SaveNewXml
 * inside a transaction. Database work goes both through stored procedures on a plain SqlConnection
 * and through the entity context, both taken from NfzContextManager, and stored texts and file
 * bytes are encrypted through it first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Transactions;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Serialization;
using AlneLin.Data;
using AlneLin.Xml;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDB;
using SelteTix;
using NfzMessages.Declarations;
using NfzMessages.Messages;
using NfzMessages.Patients;
using NfzMessages.Contracts;

namespace NfzMessages
{
    /// <summary>
    /// Every member is static; the namespace fields are shared and are combined with element names
    /// by the parsers below.
    /// </summary>
    public class NfzMessagesManager
    {
        /// <summary>
        /// Przestrzeń nazw MZ.
        /// </summary>
        public static XNamespace MZ_NAMESPACE = "www.csioz.gov.pl/xml/swd-platnik/1";
        /// <summary>
        /// Przestrzeń nazw NFZ.
        /// </summary>
        public static XNamespace NFZ_NAMESPACE = "www.nfz.gov.pl/xml/swd-platnik/1";
        /// <summary>
        /// Przestrzeń nazw NFZ dla faktur wersja 2.2.
        /// </summary>
        public static XNamespace NFZ_FAKT_2_2 = "http://www.nfz.gov.pl/xml/swd-platnik/e-dok-rozlicz/fakt/v2.2";
        /// <summary>
        /// Version 2.2 namespace paired with NFZ_FAKT_2_2.
        /// </summary>
        public static XNamespace NFZ_RACH_2_2 = "http://www.nfz.gov.pl/xml/swd-platnik/e-dok-rozlicz/rach/v2.2";




        /// <summary>
        /// Decompression mode chosen by GetCompressMethod from the file suffix and passed to
        /// NfzMessageReader.ReadFile.
        /// </summary>
        public enum ReadMethod
        {
            NotCompressed,
            Zip,
            GZip,
        }
        /// <summary>
        /// Builds a new message entity with its encrypted XML file attached but does not call
        /// SaveChanges; SaveConfirmReceiveXml persists it with its own SaveChanges on the same
        /// context. msgType must match an existing msg_type code, status a message_status id, and
        /// parentID an existing nfz_message id, otherwise First throws. nfzMessageID and nfzDate
        /// record the number and generation time carried by the incoming message.
        /// </summary>
        public static nfz_message SaveNewXml(String msgType, NfzContractInDB contract, XElement data, gabonetEntities entity, int status, int? parentID = null, int? nfzMessageID = null, DateTime? nfzDate = null)
        {
            GabinetDB.nfz_message n = GabinetDB.nfz_message.Createnfz_message(-1, -1, DateTime.Now, 1);

            n.msg_type = entity.msg_type.First(m => m.code == msgType);
            n.input_date = nfzDate;
            n.input_id = nfzMessageID;

            // Collects the custom_id values of all messages of this type for the contract's
            // institute, so numbering runs separately per institute and message type.
            List<int> customIds = entity.nfz_message.Include("msg_type").Include("institute").Where(s => s.institute.institute_id == contract.Institute.InstituteId && s.msg_type.code == msgType).Select(s => s.custom_id).ToList();
            if (customIds.Count == 0)
            {
                n.custom_id = 1;
            }
            else
            {
                // Takes the next number after the highest, not after the count: existing ids 1, 2
                // and 5 give 6, and no messages at all give 1.
                n.custom_id = customIds.Max() + 1;
            }
            if (parentID != null)
            {
                // Links the new message to its parent, looked up by database id.
                n.nfz_message2 = entity.nfz_message.First(m => m.id == parentID.Value);
            }
            n.message_status = entity.message_status.First(m => m.id == status);
            n.version = 1;
            n.nfz_contract = entity.nfz_contract.First(c => c.id == contract.ID);
            n.institute = entity.institute.First(i => i.institute_id == contract.Institute.InstituteId);
            // The payload is wrapped in a document with a UTF-8 declaration, serialized to a
            // string and encoded as UTF-8 bytes before encryption.
            XDocument d = new XDocument();
            d.Declaration = new XDeclaration("1.0", "utf-8", null);
            d.Add(data);
            // Both the file label and the content bytes are encrypted through NfzContextManager
            // before they reach the file row.
            n.file = GabinetDB.file.Createfile(-1, NfzContextManager.Encrypt("SWIAD"), NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(d.ToString())), 0, "xml", true, new byte[0], Guid.NewGuid(), true, "");
            return n;
        }

        /// <summary>
        /// Treats whitespace-only text as empty: null, "" and "   " return true, while " a "
        /// returns false.
        /// </summary>
        public static bool IsStringNullOrEmpty(string text)
        {
            if (String.IsNullOrEmpty(text))
                return true;
            return String.IsNullOrEmpty(text.Trim());
        }
        /// <summary>
        /// Metoda pobiera ID komunikatu dla wskazanego miesiąca, roku i typu deklaracji.<br />
        /// Jeżeli w danym miesiącu istnieje już komunikat, zwracany jest jego identyfikator,<br />
        /// w przeciwnym razie zwracany jest kolejny numer po ostatnim komunikacie.<br />
        /// Jeżeli nie istnieje żaden komunikat zwracane jest 1.
        /// </summary>
        /// <param name="month">Miesiąc</param>
        /// <param name="year">Rok</param>
        /// <param name="type">Typ deklaracji</param>
        /// <param name="contract">Umowa</param>
        /// <returns>ID kolejnego komunikatu.</returns>
        public static int GetNfzMessageID(int month, int year, NfzDeclarationBase.NfzDeclarationType type, NfzContractInDB contract)
        {
            // The stored procedure returns two result sets. The first holds the ID of a message
            // already present for this contract, declaration type, month and year, and the second
            // holds the last existing ID. Example: nothing for this month with last ID 7 gives 8,
            // and neither set having a row gives 1.
            try
            {
                using (SqlConnection connection = NfzContextManager.GetConnection())
                {
                    using (SqlCommand command = new SqlCommand("usp_getNfzDeclID", connection))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("contractID", contract.ID);
                        command.Parameters.AddWithValue("declarationTypeID", (int)type);
                        command.Parameters.AddWithValue("month", month);
                        command.Parameters.AddWithValue("year", year);
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                return reader.GetInt32Value("ID");
                            }
                            else
                            {
                                // przechodzimy do kolejnego zestawu wyników
                                reader.NextResult();
                                if (reader.Read())
                                {
                                    return reader.GetInt32Value("ID") + 1;
                                }
                            }
                        }
                        // Nie ma żadnego świadczenia; ustawiamy nr komunikatu na 1
                        return 1;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and rethrown, so callers have to handle database failures
                // themselves.
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }



        /// <summary>
        /// Stores a received confirmation as a new P_ODB message with status 3, parented to the
        /// confirmed message and carrying its number and generation time. If the confirmation
        /// reports a problem, an error row is linked to the new message, and for type SWIAD the
        /// visit sets tied to the confirmed message get settlement status 1. Returns false after
        /// logging on any failure.
        /// </summary>
        public static bool SaveConfirmReceiveXml(NfzMessageReadResult message, NfzConfirmReceive confirmMessage, NfzContractInDB contract)
        {
            try
            {
                // The scope is completed only after SaveChanges succeeds; if anything throws
                // earlier, disposing the scope without Complete rolls all changes back.
                using (TransactionScope scope = NfzContextManager.GetNewTransaction())
                {
                    using (gabonetEntities context = NfzContextManager.GetContext())
                    {
                        GabinetDB.nfz_message n = SaveNewXml("P_ODB", contract, message.XmlData, context, 3, confirmMessage.MessageId, confirmMessage.MessageId, confirmMessage.Date);

                        if (confirmMessage.Error != null)
                        {
                            // Code and description are stored encrypted, while the weight is kept
                            // as given.
                            nfz_message_error er = nfz_message_error.Createnfz_message_error(-1, confirmMessage.Error.Weight, NfzContextManager.Encrypt(confirmMessage.Error.Code), NfzContextManager.Encrypt(confirmMessage.Error.Description));
                            er.nfz_message = n;
                            // The type comparison ignores letter case, so "swiad" matches as well.
                            if (confirmMessage.Type.ToUpper().Equals("SWIAD"))
                            {
                                // Follows the link table from the confirmed message id to its
                                // visit sets.
                                foreach (var wizyta in context.nfz_visit_set_message.Include("nfz_visits_set").Include("nfz_message").Where(m => m.nfz_message.id == confirmMessage.MessageId).Select(m2 => m2.nfz_visits_set))
                                {
                                    wizyta.settlement_status = 1; // wyrozliczone przez NFZ
                                }
                            }
                        }

                        context.SaveChanges();
                        scope.Complete();
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return false;
            }
        }

        /// <summary>
        /// Parses the potw-komun element in the MZ namespace under the given root into a
        /// confirmation record. The problem-kom child is optional and, when present, fills Error.
        /// Any parsing exception is logged and null is returned, so callers must check for null.
        /// </summary>
        public static NfzConfirmReceive GetConfirmReceiveData(XElement el)
        {
            try
            {
                NfzConfirmReceive rec = new NfzConfirmReceive();
                XElement d = el.Element(MZ_NAMESPACE + "potw-komun");
                rec.Type = d.GetStringAttribute("typ");
                rec.Version = d.GetInt32Attribute("wersja");
                rec.SenderId = d.GetStringAttribute("id-nad");
                rec.SenderInstalationId = d.GetStringAttribute("id-inst-nad");
                // This number identifies the confirmed message and is later used as its database
                // id both in validation and when saving.
                rec.MessageId = d.GetInt32Attribute("nr-gen");
                rec.Date = d.GetDateTimeAttribute("czas-gen");
                // From here d refers to the problem element, or is null when the confirmation
                // reports no problem.
                d = d.Element(MZ_NAMESPACE + "problem-kom");
                if (d != null)
                {
                    rec.Error = new NfzMessages.Messages.NfzMessageError();
                    rec.Error.Code = d.GetStringAttribute("kod");
                    rec.Error.Description = d.GetStringAttribute("opis");
                    rec.Error.Weight = d.GetStringAttribute("waga");
                }
                return rec;
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                return null;
            }
        }

        /// <summary>
        /// Picks the decompression mode from the end of the path, ignoring case, and tests the GZip
        /// endings first. Any unknown ending is read uncompressed. Examples: "a.PZR" gives GZip,
        /// "a.swx" gives Zip and "a.xml" gives NotCompressed.
        /// </summary>
        public static ReadMethod GetCompressMethod(string path)
        {
            path = path.ToLower();
            if (path.EndsWith("pzw") || path.EndsWith("gz") || path.EndsWith("pzr"))
            {
                return ReadMethod.GZip;
            }
            else if (path.EndsWith("zip") || path.EndsWith("rfx") || path.EndsWith("swx") ||
                path.EndsWith("swz") || path.EndsWith("plz") || path.EndsWith("pzw") ||
                path.EndsWith("zrz") || path.EndsWith("wsz") || path.EndsWith("pzp") ||
                path.EndsWith("wbx") || path.EndsWith("wbz"))
            {
                return ReadMethod.Zip;
            }
            else
            {
                return ReadMethod.NotCompressed;
            }
        }

        /// <summary>
        /// Loads the file, decompressed as GetCompressMethod decides, and extracts the root
        /// element's header attributes. It also reads the provider element, looked up first in the
        /// MZ namespace and then in the NFZ namespace. Failures are logged and rethrown.
        /// </summary>
        public static NfzMessageReadResult ReadFile(String path, int instituteID)
        {
            try
            {
                XElement el = NfzMessageReader.ReadFile(path, GetCompressMethod(path));
                XElement inst = el.Element(MZ_NAMESPACE + "swiadczeniodawca");
                if (inst == null)
                {
                    inst = el.Element(NFZ_NAMESPACE + "swiadczeniodawca");
                }
                NfzMessageHeader header = new NfzMessageHeader();
                header.Date = el.GetDateTimeAttribute("czas-gen");
                if (el.Attribute("nr-gen") != null)
                {
                    header.MessageId = el.GetInt32Attribute("nr-gen");
                }
                // When both attributes exist, id-nalicz wins over nr-gen because it is assigned
                // later.
                if (el.Attribute("id-nalicz") != null)
                {
                    header.MessageId = el.GetInt32Attribute("id-nalicz");
                }
                if (el.Attribute("nr-gen-odb") != null)
                {
                    header.ReceiverMessageId = el.GetInt32Attribute("nr-gen-odb");
                }
                if (el.Attribute("id-odb") != null)
                {
                    header.ReceiverId = el.GetStringAttribute("id-odb");
                }
                if (el.Attribute("id-inst-odb") != null)
                {
                    header.ReceiverInstalationId = el.GetStringAttribute("id-inst-odb");
                }
                header.SenderId = el.GetStringAttribute("id-nad");
                header.SenderInstalationId = el.GetStringAttribute("id-inst-nad");
                header.Type = el.GetStringAttribute("typ");
                // Unlike the optional attributes above, a missing wersja attribute throws here and
                // the whole read fails.
                header.Version = el.Attribute("wersja").Value;
                // Without a provider element Header.Institute stays null.
                if (inst != null)
                {
                    header.Institute = new NfzMessageHeaderInstitute();
                    if (inst.Attribute("typ-id-swd") != null)
                    {
                        header.Institute.IdType = inst.GetStringAttribute("typ-id-swd");
                    }
                    header.Institute.InstituteId = inst.GetStringAttribute("id-swd");
                    if (inst.Attribute("id-inst") != null)
                    {
                        header.Institute.InstalationId = inst.GetStringAttribute("id-inst");
                    }
                }
                return new NfzMessageReadResult()
                {
                    FilePath = path,
                    Header = header,
                    XmlData = el,
                };
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }

        /// <summary>
        /// Accepts the file only when its provider id and installation id both equal the contract's
        /// communication settings. The first mismatch shows a message and returns false.
        /// Header.Institute is dereferenced, so it has to be set.
        /// </summary>
        public static bool ValidateMessageContract(NfzMessageReadResult data, NfzContractInDB contract)
        {
            if (data.Header.Institute.InstituteId != contract.CommunicationSetting.InstituteID)
            {
                MpMessageBox.Show("Wskazany plik skierowany jest dla innego świadczenidawcy.");
                return false;
            }
            if (data.Header.Institute.InstalationId != contract.CommunicationSetting.InstalationID)
            {
                MpMessageBox.Show("Wskazany plik skierowany jest dla innej instalacji systemu");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks a confirmation before it is saved: the file must belong to the contract, the
        /// confirmed message must exist in the database, and no P_ODB confirmation may already be
        /// recorded for it. When the confirmed message belongs to another contract, that contract's
        /// id is returned through newContractID and the result is still true; otherwise
        /// newContractID is null. Every failure path returns false with newContractID null.
        /// </summary>
        public static bool ValidateConfirmXml(NfzMessageReadResult nfzMessageReadResult, NfzConfirmReceive data, NfzContractInDB contract, out int? newContractID)
        {
            int? nextContractID = null;
            try
            {
                if (!ValidateMessageContract(nfzMessageReadResult, contract))
                {
                    newContractID = null;
                    return false;
                }
                // The procedure returns the confirmed message's STATUS and CONTRACTID first, then
                // a set of message codes checked below.
                using (SqlConnection connection = NfzContextManager.GetConnection())
                {
                    using (SqlCommand command = new SqlCommand("usp_getMessageInfoToConfirmValidation", connection))
                    {
                        command.Parameters.AddWithValue("messageID", data.MessageId);
                        command.CommandType = CommandType.StoredProcedure;
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.Read())
                            {
                                var status = reader.GetNullableInt32Value("STATUS");
                                // A row with a null STATUS is treated the same as no row at all.
                                if (!status.HasValue)
                                {
                                    MpMessageBox.Show("Brak informacji w bazie danych o potwierdzanym komunikacie");
                                    newContractID = null;
                                    return false;
                                }
                                else
                                {
                                    int statusVal = reader.GetInt32Value("STATUS");
                                    int id = reader.GetInt32Value("CONTRACTID");
                                    if (contract.ID != id)
                                    {
                                        nextContractID = id;
                                    }
                                }
                            }
                            else
                            {
                                MpMessageBox.Show("Brak informacji w bazie danych o potwierdzanym komunikacie");
                                newContractID = null;
                                return false;
                            }

                            // KOLEJNY ZESTAW WYNIKÓW
                            reader.NextResult();
                            // Any P_ODB code in the second set means this confirmation was already
                            // read.
                            while (reader.Read())
                            {
                                string msgType = reader.GetStringValue("MSGCODE");
                                if ((msgType == "P_ODB"))
                                {
                                    MpMessageBox.Show("Wybrany komunikat został wczytany już wcześniej");
                                    newContractID = null;
                                    return false;
                                }
                            }
                        }
                    }
                }
                newContractID = nextContractID;
                return true;
            }
            catch (Exception e)
            {
                // Unexpected exceptions are reported to the user through ControlsManager instead
                // of being rethrown.
                ControlsManager.CatchException(e, "Wystąpił błąd podczas walidacji komunikatu");
                newContractID = null;
                return false;
            }
        }
    }
}
