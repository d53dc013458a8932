/*
 * Builds SWIAD exam messages from repository data and reads the confirmations returned for them. A
 * first version groups the contract's exams for a month into one set per patient. A next version
 * deserializes the previous message's stored XML, re-versions each old set against the current
 * exam rows, then adds exams not yet sent. The remaining methods validate and save messages, store
 * incoming confirmations, and collect confirmation problems per patient. Every method works
 * through the single repository the instance creates.
 */
using Nfz;
using NfzMessages;
using NfzMessages.Base;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.SwiadExams;
using NfzSwiad_8_8_3;
using NfzSwiad_8_8_3.ConfirmModel;
using NfzSwiad_8_8_3.Model;
using NfzSwiad_8_8_3.Validators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace NfzSwiad
{
    public class SwiadExam : ISwiadExam
    {
        private const string MZVERSION = "8";
        private const string NFZVERSION = "8.1";

        /// <summary>
        /// Created once in the constructor and shared by every generation, saving and confirmation
        /// method of this instance.
        /// </summary>
        private Repository _repo;
        public SwiadExam()
        {
            _repo = new Repository();
        }

        public IEnumerable<ValidationObject> ValidateMessage(MessageBase message)
        {
            // The as cast yields null for any other MessageBase type, so no exception is raised
            // here and the validator receives null.
            var val = new MessageValidator(message as NfzSwiad_8_8_3.Model.Message);
            return val.Validate();
        }

        public MessageBase GenerateXmlMessage(IIcd9ExamMessage message, NfzContractInDB contract)
        {
            // Patients are loaded for the distinct patient ids of these exams; the result is
            // indexed by patient id, with Key the id and Value the Patient.
            var exams = _repo.GetExamsToNewMessage(contract, message.Month, message.Year);
            var patients = _repo.GetPatientsToPozExam(exams.Select(e => e.PatientId).Distinct().ToList());
            var msg = CreateMessageHeader(contract);
            msg.Month = message.Month;
            msg.Year = message.Year;
            ContractData contractData = new ContractData()
            {
                ContractNumber = contract.Code,
                Month = message.Month,
                Year = message.Year
            };
            List<ExamSet> examSetsList = new List<ExamSet>();
            // One set is built per loaded patient, holding only that patient's exams; e.g. exams
            // for patients 5, 5 and 7 give two sets, the first with two exams. All sets share
            // msg.GenDate and one ContractData object.
            foreach (var pat in patients)
            {
                examSetsList.Add(createNewSet(exams.Where(ex => ex.PatientId == pat.Key).ToArray(), msg.GenDate, contractData, pat.Value));
            }
            msg.ExamSet = examSetsList.ToArray();
            return msg;
        }

        /// <summary>
        /// Every set built here starts at version 1 with delete code N and NotConfirmed status, and
        /// its first and current generation dates are equal.
        /// </summary>
        private static ExamSet createNewSet(Exam[] exams, DateTime GenDate, ContractData contractData, Patient pat)
        {
            ExamSet examSet = new ExamSet();
            examSet.FirstVersionGenDate = examSet.CurrentVersionGenDate = GenDate;
            examSet.DeleteCode = "N";
            examSet.Version = 1;
            examSet.Status = MessageStatus.NotConfirmed;

            examSet.ExamSetData = new ExamSetData();
            examSet.ExamSetData.Patient = pat;
            examSet.ExamSetData.Exams = exams;
            examSet.ExamSetData.ContractPeriod = contractData;
            return examSet;
        }


        public MessageBase GenerateNextVersionXmlMessage(Icd9ExamMessageModel _msg, NfzContractInDB _contract, Icd9ExamMessageModel _previousMessage)
        {
            // New exams are looked up with the previous message's month and year, while the header
            // takes its month and year from _msg; actualExams holds the current rows of exams
            // already sent under the previous NrGen.
            var exams = _repo.GetExamsToNewMessage(_contract, _previousMessage.Month, _previousMessage.Year);
            var actualExams = _repo.GetExamsToNewVersion(_previousMessage.NrGen);
            var xml = UIManager.GetFile(_previousMessage.NrGen).FileContent;
            // The old XML is deserialized so each set keeps its id, version, contract period and
            // exam groups.
            var oldMsg = NfzMessageDeserializer<Message>.DeserializeXml(xml);
            var patientIdsInMessage = _previousMessage.ExamSet.Select(e => e.PatientId);
            // Patients are loaded for both old and new patient ids so both loops below can index
            // the dictionary.
            var patients = _repo.GetPatientsToPozExam(patientIdsInMessage.Union(exams.Select(e => e.PatientId)).Distinct().ToList());
            var msg = CreateMessageHeader(_contract);
            msg.Year = _msg.Year;
            msg.Month = _msg.Month;

            // nowa wersja starego zestawu
            List<ExamSet> newSets = new List<ExamSet>();
            foreach (var set in oldMsg.ExamSet)
            {
                var newSet = getNextVersionSet(set, actualExams);
                if (newSet != null)
                {
                    // GetNewSet copies the old Id, so the previous message's set with that Id
                    // supplies the patient; First throws if no set matches, and the indexer throws
                    // if that patient was not loaded.
                    newSet.ExamSetData.Patient = patients[_previousMessage.ExamSet.First(s => s.Id == newSet.Id).PatientId];
                    newSets.Add(newSet);
                }
            }
            // dodanie zestawów zbywajacych badan
            foreach (var nexam in exams)
            {
                // sprawdzajac czy dla istniejacej osoby nie bylo nowego zestawu z dodanym badaniem... czy jak jest
                ExamSet existing = newSets.FirstOrDefault(s => s.PatientId == nexam.PatientId);
                if (existing != null)
                {
                    // Arrays cannot grow, so the exams are copied to a list, the new exam is
                    // appended and the array is replaced.
                    var setExams = existing.ExamSetData.Exams.ToList();
                    setExams.Add(nexam);
                    existing.ExamSetData.Exams = setExams.ToArray();
                }
                else
                {
                    // Without a matching set, the exam gets its own version 1 set with this
                    // message's contract period.
                    var cContractData = new ContractData()
                    {
                        ContractNumber = _contract.Code,
                        Month = _msg.Month,
                        Year = _msg.Year
                    };
                    var newSet = createNewSet(new Exam[] { nexam }, msg.GenDate, cContractData, patients[nexam.PatientId]);
                    newSets.Add(newSet);
                }
            }
            // With no sets, ExamSet keeps whatever value the new Message already had.
            if (newSets.Any())
                msg.ExamSet = newSets.ToArray();
            return msg;
        }

        /// <summary>
        /// Each old exam is matched to a current row by exam code and this set's id; First throws
        /// if there is none. E.g. an old version 2 set with codes A and B, where B is now inactive,
        /// becomes version 3 with only A. If every exam is inactive, the set is still returned,
        /// with IsActive false and an empty exam array.
        /// </summary>
        private ExamSet getNextVersionSet(ExamSet oldSet, List<ExamModel> actualExams)
        {
            ExamSet newSet = GetNewSet(oldSet);
            List<Exam> exams = new List<Exam>();

            foreach (var exam in oldSet.ExamSetData.Exams)
            {
                var actExam = actualExams.First(e => e.ExamCode == exam.ExamCode && e.SetId == oldSet.Id);
                if (actExam.Active)
                {
                    exams.Add(GetNewExam(exam, actExam));
                }
            }
            newSet.IsActive = exams.Any();
            newSet.ExamSetData.Exams = exams.ToArray();
            return newSet;
        }

        /// <summary>
        /// The id, contract period and first generation date are copied, the version goes up by one
        /// (1 becomes 2), and the current generation date is set to now. Patient and exams are left
        /// for the caller to fill.
        /// </summary>
        private ExamSet GetNewSet(ExamSet oldSet)
        {
            ExamSet newSet = new ExamSet();
            newSet.IsActive = true;
            newSet.Id = oldSet.Id;
            newSet.Status = MessageStatus.NotConfirmed;
            newSet.Version = oldSet.Version + 1;
            newSet.ExamSetData = new ExamSetData();
            newSet.ExamSetData.ContractPeriod = oldSet.ExamSetData.ContractPeriod;
            newSet.FirstVersionGenDate = oldSet.FirstVersionGenDate;
            newSet.CurrentVersionGenDate = DateTime.Now;
            return newSet;
        }
        private Exam GetNewExam(Exam exam, ExamModel actualExam)
        {
            // Every field comes from the current row except ExamGroup, which is kept from the old
            // exam.
            return new Exam()
            {
                Count = actualExam.Count,
                ExamCode = actualExam.ExamCode,
                ExamDate = actualExam.ExamDate,
                ExamGroup = exam.ExamGroup,
                ExamId = actualExam.ExamId,
                PatientId = actualExam.PatientId
            };
        }

        private bool compareExam(ExamModel newExam, IExam oldExam)
        {
            if (oldExam.Count != newExam.Count)
                return false;

            if (oldExam.ExamDate.Month != newExam.ExamDate.Month)
                throw new Exception("... przestawił date badania na inny miesiac...");

            if (oldExam.ExamDate != newExam.ExamDate)
                return false;
            return true;
        }

        /// <summary>
        /// Message type, space and both version constants are fixed. The sender fields come from
        /// the contract's CommunicationSetting. GenerateXmlMessage reuses GenDate, stamped here, as
        /// the generation date of every new set.
        /// </summary>
        private static Message CreateMessageHeader(NfzContractInDB contract)
        {
            Message msg = new Message();
            var cs = contract.CommunicationSetting;
            msg.Type = "SWIAD";
            msg.Space = "WYKBAD";
            msg.Version = MZVERSION;
            msg.NfzVersion = NFZVERSION;
            msg.NfzCode = contract.PayerCode;
            msg.NfzInstituteId = cs.InstituteID;
            msg.NrGen = -1;
            msg.GenDate = DateTime.Now;
            msg.empContact = cs.SenderAddInf;

            msg.Institute = SetInstituteData(contract);
            msg.IdInst = cs.SenderInfID;

            msg.ProgramInfo = StringsManager.GetString(contract.CommunicationSetting.SenderAddInf, 40);
            msg.empContact = StringsManager.GetString(contract.CommunicationSetting.SenderContact, 40);
            return msg;
        }

        private static Institute SetInstituteData(NfzContractInDB contract)
        {
            return new Institute()
            {
                IdInst = StringsManager.GetString(contract.CommunicationSetting.InstalationID, 38),
                NfzInstituteId = StringsManager.GetString(contract.CommunicationSetting.InstituteID, 16),
                TypeId = "X"
            };
        }
        /// <summary>
        /// Here a direct cast is used, so any other MessageBase type throws InvalidCastException
        /// instead of passing null as ValidateMessage does.
        /// </summary>
        public Icd9ExamMessageModel SaveExamMessage(MessageBase msg, NfzContractInDB contract)
        {
            return _repo.SaveExamMessage((NfzSwiad_8_8_3.Model.Message)msg, contract);
        }

        public void ReadConfirmMessage(XElement el, NfzContractInDB contract)
        {

            // The deserialized confirmation is saved together with its raw element.
            ConfirmMessage confirm = NfzMessageDeserializer<ConfirmMessage>.DeserializeXml(el);

            _repo.SaveConfirmMessage(el, confirm, contract);
        }

        public IEnumerable<ExamSetConfirmModel> ReadErrors(Icd9ExamMessageModel _msg)
        {
            // dict caches deserialized confirmations by file id, so a file shared by several sets
            // is read only once. result is keyed by patient id, so Add throws if two non-accepted
            // sets have the same patient.
            Dictionary<int, ConfirmMessage> dict = new Dictionary<int, ConfirmMessage>();
            List<int> patientIds = new List<int>();
            Dictionary<int, ExamSetConfirmModel> result = new Dictionary<int, ExamSetConfirmModel>();
            // Sets confirmed as accepted are skipped. The others must have a
            // ConfirmMessageId, because .Value throws on null.
            foreach (var set in _msg.ExamSet.Where(s => s.Status != MessageStatus.Accepted))
            {
                if (!dict.ContainsKey(set.ConfirmMessageId.Value))
                {
                    var xml = UIManager.GetFile(set.ConfirmMessageId.Value).FileContent;
                    ConfirmMessage conf = NfzMessageDeserializer<ConfirmMessage>.DeserializeXml(xml);
                    dict.Add(set.ConfirmMessageId.Value, conf);
                }

                if (!patientIds.Contains(set.PatientId))
                    patientIds.Add(set.PatientId);

                var confirm = dict[(set.ConfirmMessageId.Value)];
                var setConfirm = new ExamSetConfirmModel();
                setConfirm.Problems = new List<INfzProblem>();
                // Problems are copied only when the confirmation has a set list containing this
                // set's id. Otherwise the set is returned with an empty Problems list.
                var confSet = confirm.DataConfirm.ConfirmExamSet != null
                    ? confirm.DataConfirm.ConfirmExamSet.FirstOrDefault(s => s.SetId == set.Id)
                    : null;
                if (confirm.DataConfirm.ConfirmExamSet != null && confSet != null)
                {
                    foreach (var p in confSet.NfzProblem)
                    {
                        setConfirm.Problems.Add(p);
                    }
                }
                result.Add(set.PatientId, setConfirm);
            }
            // Patients are fetched in one batch after the loop and attached to their entries. The
            // indexer throws if the repository returns a patient that was not requested.
            var patients = _repo.GetPatientsToPozExam(patientIds);
            foreach (var pat in patients)
            {
                result[pat.Key].Patient = pat.Value;
            }
            return result.Values;
        }
    }
}
