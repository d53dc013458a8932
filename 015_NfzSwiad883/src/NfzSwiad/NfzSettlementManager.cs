/*
 * Builds, stores and reads NFZ SWIAD visit settlements for MZ version 8 and NFZ version 8.3.
 * GenerateVisitSettlements builds the komunikat root with its header attributes and a provider
 * element, and appends one element per settlement produced by the version's XML manager. Inside
 * one transaction it saves the message, stamps nr-gen and czas-gen from the saved record, stores
 * the XML as an encrypted file and links every visit set to the message. Most other members hand
 * off to NfzVisitsDBReader, NfzVisitsXmlReader or NfzVisitsSaveToDBManager. The only instance
 * state is _messageInfo, which SetMessageVersion writes and GetMessageVersion returns.
 */
namespace NfzSwiad
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Linq;

    using AlneLin.Data;

    using renneMex.Controls.Dialogs;

    using GabinetDAO.DataManagers.Nfz;

    using GabinetDB;

    using SelteTix;

    using NfzMessages;
    using NfzMessages.Commons;
    using NfzMessages.Contracts;
    using NfzMessages.Interfaces;
    using NfzMessages.Messages;
    using NfzMessages.Patients;
    using NfzMessages.Settlements;

    using NfzSwiad_8_8_3;

    using NfzSwiad_Common;

    #endregion

    /// <summary>
    /// Manages NFZ visit settlements for this message version.
    /// </summary>
    public class NfzSettlementManager : ISwiadManager
    {
        #region Constants and Fields

        /// <summary>
        /// Passed to NfzVisitsSaveToDBManager.SaveVisit by both SaveVisit overloads and returned by
        /// getMessageId.
        /// </summary>
        private const int MESSAGE_ID = 37;

        /// <summary>
        /// Written to the root "wersja" attribute and returned by getMZVersion.
        /// </summary>
        public const string MZVERSION = "8";

        /// <summary>
        /// Written to the namespaced nfz:wersja attribute of the root element.
        /// </summary>
        public const string NFZVERSION = "8.3";

        /// <summary>
        /// Null until SetMessageVersion is called; after that it holds whatever that call last
        /// stored.
        /// </summary>
        private MessageVersionInfo _messageInfo;

        #endregion

        #region Public Methods and Operators

        public string getMZVersion()
        {
            return MZVERSION;
        }

        public XElement ConvertSettlementToXml(VisitSettlement settlement)
        {
            // GetXmlManager creates a new 8_8_3 manager on every call, so each settlement is
            // converted by a fresh manager instance.
            return GetXmlManager().ConvertSettlementToXml(settlement);
        }

        /// <summary>
        /// Generates xml files.
        /// </summary>
        /// <param name="data">List of records with visits.</param>
        /// <param name="contract">NFZ contract.</param>
        /// <returns>Saved message id. -1 if something went wrong.</returns>
        public int GenerateVisitSettlements(List<VisitSettlement> data, NfzContractInDB contract)
        {
            // Every header and provider value comes from comm, so contract and its
            // CommunicationSetting must not be null.
            var comm = contract.CommunicationSetting;

            // message content
            var message =
                new XElement(
                             NfzMessagesManager.MZ_NAMESPACE + "komunikat", 
                             new XAttribute("xmlns", NfzMessagesManager.MZ_NAMESPACE.NamespaceName), 
                             new XAttribute(XNamespace.Xmlns + "nfz", NfzMessagesManager.NFZ_NAMESPACE.NamespaceName));

            // message attributes
            message.Add(new XAttribute("wersja", MZVERSION));
            message.Add(new XAttribute("typ", "SWIAD"));
            message.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "wersja", NFZVERSION));
            // Each value goes through StringsManager.GetString with its own length argument: 16
            // for the payer and institute codes, 38 for the sender installation id.
            message.Add(new XAttribute("id-odb", StringsManager.GetString(comm.PayerCode, 16)));
            message.Add(new XAttribute("id-nad", StringsManager.GetString(comm.InstituteID, 16)));
            message.Add(new XAttribute("id-inst-nad", StringsManager.GetString(comm.SenderInfID, 38)));

            // 0..1
            if (!NfzMessagesManager.IsStringNullOrEmpty(comm.SenderAddInf))
            {
                // Optional attributes are added only when the value is non-empty, so missing
                // settings produce no attribute rather than an empty one.
                message.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "info-aplik-nad", StringsManager.GetString(comm.SenderAddInf, 40)));
            }

            // 0..1
            if (!NfzMessagesManager.IsStringNullOrEmpty(comm.SenderContact))
            {
                message.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "info-kontakt-nad", StringsManager.GetString(comm.SenderContact, 40)));
            }

            // The provider element is added before any settlement, so it comes first among the
            // root's children; its id-swd repeats the InstituteID also used for id-nad.
            var provider = new XElement(NfzMessagesManager.MZ_NAMESPACE + "swiadczeniodawca");
            message.Add(provider);

            // required attributes
            provider.Add(new XAttribute("typ-id-swd", "X"));
            provider.Add(new XAttribute("id-swd", StringsManager.GetString(comm.InstituteID, 16)));
            provider.Add(new XAttribute("id-inst", StringsManager.GetString(comm.InstalationID, 38)));
            if (!NfzMessagesManager.IsStringNullOrEmpty(comm.InstituteContact))
            {
                provider.Add(new XAttribute(NfzMessagesManager.NFZ_NAMESPACE + "info-kontakt", StringsManager.GetString(comm.InstituteContact, 100)));
            }

            int counter = 0;

            // all visit settlements
            foreach (VisitSettlement visit in data)
            {
                counter++;
                // Settlements become direct children of komunikat in list order. An empty list
                // still yields a message that holds only the header and provider.
                message.Add(this.ConvertSettlementToXml(visit));
            }

            using (var tran = NfzContextManager.GetNewTransaction())
            {
                using (gabonetEntities context = NfzContextManager.GetContext())
                {
                    // save xml to database
                    nfz_message savedMessage = NfzMessagesManager.SaveNewXml("SWIAD", contract, message, context, (int)nfz_message.OutInFormType.PlMessage);
                    // SaveNewXml gets the message before nr-gen and czas-gen exist. On null, -1 is
                    // returned without SaveChanges or tran.Complete, so nothing from this call is
                    // committed.
                    if (savedMessage == null)
                    {
                        return -1;
                    }

                    // save the message to populate message.id
                    context.SaveChanges();

                    // save generated message id into xml attribute

                    // ReSharper disable AssignNullToNotNullAttribute
                    message.Add(new XAttribute("nr-gen", savedMessage.id.ToString()));
                    // Both attributes are added after the row is saved, so only the XML written to
                    // the file below carries them, not the version handed to SaveNewXml.
                    message.Add(new XAttribute("czas-gen", StringsManager.GetDateTimeString(savedMessage.gen_date)));

                    // The finished XML is UTF-8 encoded and then encrypted, and it is stored as
                    // the message's file. The "SWIAD" name and "XML" type are encrypted too.
                    savedMessage.file = GabinetDB.file.Createfile(-1L, NfzContextManager.Encrypt("SWIAD"), NfzContextManager.EncryptBytes(UTF8Encoding.UTF8.GetBytes(message.ToString())), 0L, NfzContextManager.Encrypt("XML"), true, new byte[0], Guid.NewGuid(), true, "");

                    // ReSharper restore AssignNullToNotNullAttribute
                    savedMessage.message_status = context.message_status.First(m => m.code == "GEN");

                    // Each visit set in data gets its own relation row linking it to this message.
                    // Its settlement_status is set to SendAndWaitingForConfirm (2) and it shares the
                    // message's "GEN" status. First() throws if a set id no longer exists, and the
                    // whole transaction then rolls back.
                    foreach (VisitSettlement visitSettlement in data)
                    {
                        // add message and visit set ("nfz_visits_set") relation
                        // need to update both sides because of cascade deletion problem
                        var relation = nfz_visit_set_message.Createnfz_visit_set_message(-1);
                        relation.nfz_visits_set = context.nfz_visits_set.First(v => v.id == visitSettlement.VisitSettlementSetId);
                        // Marking the set as sent here means that set is committed as waiting for
                        // confirmation, together with the message, by the SaveChanges below.
                        relation.nfz_visits_set.settlement_status = (int)VisitSettlement.SettlementStatusses.SendAndWaitingForConfirm;
                        relation.message_status = savedMessage.message_status;
                        relation.nfz_message = savedMessage;
                    }

                    // This second save writes the file, the status and every relation; the
                    // transaction is completed only after it succeeds, and the new message id is
                    // returned.
                    context.SaveChanges();
                    tran.Complete();
                    return savedMessage.id;
                }
            }
        }

        public int getMessageId()
        {
            return MESSAGE_ID;
        }

        public MessageVersionInfo GetMessageVersion()
        {
            return this._messageInfo;
        }

        public ISwiadUI GetSwiadControl(VisitSettlement settlement)
        {
            // A new edit control is created and initialised with the given settlement on each
            // call.
            var control = new NfzVisitSettlementEdit();
            control.InitializeSettlement(settlement);
            return control;
        }

        public List<VisitSettlement> GetVisitsDataBySetID(List<int> setsID)
        {
            // This manager instance is passed along with the set ids.
            return NfzVisitsDBReader.GetVisitsDataBySetID(setsID, this);
        }

        /// <summary>
        /// Retrieves existing visit settlement.
        /// </summary>
        /// <param name="nfzVisitSetID">Visit set ID.</param>
        /// <param name="readHistoryNFZ">If set to true patient data including his history NFZ positions is read. If set to false only basic patient data. This is not used anymore.</param>
        /// <returns>Visit settlement.</returns>
        public VisitSettlement GetVisitSettlement(int nfzVisitSetID, bool readHistoryNFZ)
        {
            // readHistoryNFZ is forwarded unchanged to the reader.
            return NfzVisitsDBReader.InitializeExistingVisitSet(nfzVisitSetID, readHistoryNFZ);
        }

        public VisitSettlement InitializeVisit(int patientID, DateTime visitDate, int schemaId, int staffId, int cellId, int visitId, long termId)
        {
            try
            {
                // A visitId of zero or less means there is no stored visit, so a new settlement is
                // built from the arguments and returned without setting VisitId.
                if (visitId <= 0)
                {
                    return NfzVisitsDBReader.InitializeNewVisit(patientID, visitDate, schemaId, staffId, cellId, termId);
                }

                // If no existing visit is found for the id, a new settlement built from the
                // arguments takes its place.
                var visit = NfzVisitsDBReader.InitializeExistingVisit(visitId) ?? NfzVisitsDBReader.InitializeNewVisit(patientID, visitDate, schemaId, staffId, cellId, termId);
                // visit is removed let's make a brand new settlement of it
                if (visit.Removed)
                {
                    // Example: if removed set 12 is found, the result is a new settlement with
                    // PreviousVisitSettlementId 12, PreviousSettlement pointing to the removed
                    // one, and VisitSettlementSetVersion 1.
                    var modified = NfzVisitsDBReader.InitializeNewVisit(patientID, visitDate, schemaId, staffId, cellId, termId);
                    modified.PreviousVisitSettlementId = visit.VisitSettlementSetId;
                    modified.PreviousSettlement = visit;

                    // we must have new version to override previously earmarked settlement
                    modified.VisitSettlementSetVersion = 1;
                    visit = modified;
                }

                // Reached on the existing, fallback and replacement paths, so each of them carries
                // the caller's visit id.
                visit.VisitId = visitId;

                return visit;
            }
            catch (Exception ex)
            {
                // Any exception is logged and null returned, so callers must handle a null
                // settlement.
                SelteTix.LogError(ex);
                return null;
            }
        }

        public NfzSettlementConfirmResult ReadSettlementsConfirmation(XElement el)
        {
            return NfzVisitsXmlReader.ReadSettlementsConfirmation(el);
        }

        public void ReloadPatient(VisitSettlement settlement)
        {
            try
            {
                using (var conn = NfzContextManager.GetConnection())
                {
                    // The stored procedure gets a one-element id list as the "patients" parameter.
                    using (var cmd = new SqlCommand("usp_getPatientsToSettlements", conn))
                    {
                        var ids = new List<int>();
                        ids.Add(settlement.PatientId);
                        cmd.Parameters.Add(ids.GetIdListParameter("patients"));

                        cmd.CommandType = CommandType.StoredProcedure;
                        using (var r = cmd.ExecuteReader())
                        {
                            Dictionary<int, NfzPatient> patients = DataReaders.ReadNfzGetNfzPatient(r);
                            // The indexer throws if the procedure returned no row for this
                            // patient; the catch below then leaves settlement.Patient unchanged.
                            settlement.Patient = patients[settlement.PatientId];
                        }

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the caller gets no sign that the patient was not
                // reloaded.
                SelteTix.LogError(ex);
            }
        }

        public bool SaveSettlementsConfirmation(NfzSettlementConfirmResult conf, NfzContractInDB contract)
        {
            return NfzVisitsSaveToDBManager.SaveSettlementsConfirmation(conf, contract);
        }

        public bool SaveVisit(VisitSettlement visitSettlement)
        {
            try
            {
                using (var tran = NfzContextManager.GetNewTransaction())
                {
                    using (gabonetEntities context = NfzContextManager.GetContext())
                    {
                        // First throws when no visit has this VisitId; the catch logs it and the
                        // method returns false.
                        visits v = context.visits.First(visit => visit.visit_id == visitSettlement.VisitId);
                        // Changes are saved and committed only when SaveVisit reports success;
                        // otherwise the transaction is left incomplete and false is returned.
                        if (NfzVisitsSaveToDBManager.SaveVisit(visitSettlement, v, context, MESSAGE_ID))
                        {
                            context.SaveChanges();
                            tran.Complete();
                            return true;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.LogError(e);
            }

            return false;
        }

        public bool SaveVisit(VisitSettlement visitSettlement, visits visit, gabonetEntities entity)
        {
            // This overload works on the caller's context and calls no SaveChanges, so saving and
            // any transaction stay with the caller.
            return NfzVisitsSaveToDBManager.SaveVisit(visitSettlement, visit, entity, MESSAGE_ID);
        }

        public void SetMessageVersion(MessageVersionInfo messageInfo)
        {
            this._messageInfo = messageInfo;
        }

        public void SetPositions(VisitSettlement settlement)
        {
            // verify positions
            foreach (NfzSettlementPosition position in settlement.Positions.CurrentList)
            {
                // Each position in CurrentList is passed, with its settlement, to the shared
                // NfzVisitsManager.SetPosition.
                NfzSwiad_Common.NfzVisitsManager.SetPosition(position, settlement);
            }
        }

        public bool ValidateSettlementsConfirmation(NfzSettlementConfirmResult data, NfzContractInDB contract)
        {
            // The institute id in the confirmation header must equal the contract's institute
            // code. On mismatch an error dialog is shown and false is returned, and the caller
            // should not save the confirmation.
            if (data.Header.Header.Institute.InstituteId != contract.Institute.Code)
            {
                MpMessageBox.ShowError("Podany plik jest adresowany dla innego świadczeniodawcy.");
                return false;
            }

            return true;
        }

        #endregion

        public NfzSettlementsDataToXmlManager GetXmlManager()
        {
            // A new 8_8_3 XML manager is returned on every call; no instance is cached.
            return new NfzSettlementsDataToXmlManager_8_8_3();
        }

        /// <summary>
        /// Performs additional validations for visit settlement. Customizable for particular NFZ version.
        /// </summary>
        /// <param name="vs">Settlement to be verified</param>
        /// <returns>List with validation results.</returns>
        public List<ValidationResult> ValidateSettlement(VisitSettlement vs)
        {
            List<ValidationResult> messages = new List<ValidationResult>();
            // When EndDate is null, the checked range is the single StartDate day.
            SettlementEntitlementsManager manager = new SettlementEntitlementsManager(vs.Patient, vs.StartDate , vs.EndDate.HasValue ? vs.EndDate.Value : vs.StartDate);
            var days = manager.daysWithoutEntitlement();

            // Each day without entitlement yields one Error-level result with its date as
            // dd-MM-yyyy. For example, a visit from 1 to 3 March with no insurance document on the
            // 2nd gives one result, and an empty list means no gaps were found.
            foreach (DateTime day in days)
            {
                messages.Add(new ValidationResult()
                                 {
                                     LevelResult = ValidationResult.Level.Error,
                                     Message = "Brak dokumentu potwierdzającego ubezpieczenie w dniu " + day.Date.ToString("dd-MM-yyyy")
                                 });
            }

            return messages;
        }
    }
}
