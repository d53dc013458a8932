using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using GabinetDB;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Contracts;
using NfzMessages.Patients;
using NfzMessages.SwiadExams;
using NfzSwiad_8_8_3.ConfirmModel;
using NfzSwiad_8_8_3.Model;

namespace NfzSwiad_8_8_3
{
    /// <summary>
    /// The exam sets (nfz_exam_set) of SWIAD exam messages and the exams (visit_exam_code) they carry.
    /// A set's number is its "id-zest-wyk-bad-poz" in the XML; its versions share that number.
    /// </summary>
    public class Repository
    {
        /// <summary>
        /// The contract's active exams of the month that no active set holds yet.
        /// </summary>
        public List<Exam> GetExamsToNewMessage(NfzContractInDB contract, int month, int year)
        {
            using (gabonetEntities context = NfzContextManager.GetContext())
            {
                DateTime from = new DateTime(year, month, 1);
                DateTime to = from.AddMonths(1);
                var rows = context.visit_exam_code.Include("visit_code_exam").Include("visit.patients")
                    .Where(e => e.contract_id == contract.ID && e.active && e.exam_date >= from && e.exam_date < to
                                && !e.nfz_exam_set_visit_code.Any(s => s.active && s.nfz_exam_set.active))
                    .ToList();
                return rows.Select(ToExam).ToList();
            }
        }

        /// <summary>
        /// Every exam of the message's sets, with its set's number and whether it is still active.
        /// </summary>
        public List<ExamModel> GetExamsToNewVersion(int messageId)
        {
            using (gabonetEntities context = NfzContextManager.GetContext())
            {
                var links = context.nfz_exam_set_visit_code
                    .Include("nfz_exam_set").Include("visit_exam_code.visit_code_exam").Include("visit_exam_code.visit.patients")
                    .Where(l => l.nfz_exam_set.nfz_message.id == messageId).ToList();
                return links.Select(l =>
                {
                    Exam exam = ToExam(l.visit_exam_code);
                    return new ExamModel
                    {
                        Id = l.id,
                        ExamId = exam.ExamId,
                        PatientId = exam.PatientId,
                        ExamDate = exam.ExamDate,
                        ExamCode = exam.ExamCode,
                        Count = exam.Count,
                        SetId = l.nfz_exam_set.number ?? l.nfz_exam_set.id,
                        SetVersion = l.nfz_exam_set.version,
                        Active = l.active && l.visit_exam_code.active
                    };
                }).ToList();
            }
        }

        private static Exam ToExam(visit_exam_code e)
        {
            return new Exam
            {
                ExamId = e.id,
                PatientId = e.visit.patients.patient_id,
                ExamDate = e.exam_date.Value,
                ExamCode = e.visit_code_exam.code,
                Count = e.quantity ?? 1,
                ExamGroup = e.K == true ? new ExamGroup { GroupCode = "K" } : e.P == true ? new ExamGroup { GroupCode = "P" } : null
            };
        }

        /// <summary>
        /// The patients' message data, read as for settlements (usp_getPatientsToSettlements).
        /// </summary>
        public Dictionary<int, Patient> GetPatientsToPozExam(List<int> patientIds)
        {
            return StructureManager.GetNfzPatients(patientIds).ToDictionary(p => p.Key, p => ToPatient(p.Value));
        }

        /// <summary>
        /// A carer's document stands for the patient ("typ-osoby" O); the patient's own otherwise (P).
        /// </summary>
        public static Patient ToPatient(NfzPatient nfzPatient)
        {
            var mainId = nfzPatient.IsCarer ? nfzPatient.Carer.GetMainID(DateTime.Now) : nfzPatient.GetMainID(DateTime.Now);
            var patient = new Patient
            {
                PatientId = nfzPatient.Id,
                CarrerId = nfzPatient.CarerId,
                PatientIdData = new PatientIdData
                {
                    PersonTypeCode = nfzPatient.IsCarer ? "O" : "P",
                    PatientDocumentCode = mainId.Code,
                    PatientDocument = mainId.Value
                },
                PatientPersonalData = new PatientPersonalData
                {
                    Name = nfzPatient.PatientName,
                    Surname = nfzPatient.Surname,
                    BirthDate = nfzPatient.BirthDate,
                    SexCode = nfzPatient.SexCode
                },
                PatientAddressData = nfzPatient.Address != null ? new PatientAddressData { teryt = nfzPatient.Address.Teryt } : null
            };
            patient.PatientPersonalData.Parent = patient;
            return patient;
        }

        /// <summary>
        /// Stores the message, a set row per exam set (a new set takes its row's id as its number) and the
        /// set's exams; the XML is stored with its nr-gen and set numbers.
        /// </summary>
        public Icd9ExamMessageModel SaveExamMessage(Message msg, NfzContractInDB contract)
        {
            using (var tran = NfzContextManager.GetNewTransaction())
            using (gabonetEntities context = NfzContextManager.GetContext())
            {
                nfz_message message = NfzMessagesManager.SaveNewXml("SWIAD", contract, new XElement("komunikat"), context, (int)nfz_message.OutInFormType.PlMessage);
                message.month = msg.Month;
                message.year = msg.Year;
                message.gen_date = msg.GenDate;
                var rows = new List<nfz_exam_set>();
                foreach (var set in msg.ExamSet ?? new ExamSet[0])
                {
                    var row = nfz_exam_set.Createnfz_exam_set(-1, set.Version, (int)set.Status, set.IsActive);
                    if (set.Id != 0)
                        row.number = set.Id;
                    row.gen_date = set.CurrentVersionGenDate;
                    row.nfz_message = message;
                    int patientId = set.PatientId;
                    row.patient = context.patients.First(p => p.patient_id == patientId);
                    foreach (var exam in set.ExamSetData.Exams ?? new Exam[0])
                    {
                        int examId = exam.ExamId;
                        var link = new nfz_exam_set_visit_code { active = true };
                        link.visit_exam_code = context.visit_exam_code.First(e => e.id == examId);
                        link.nfz_exam_set = row;
                    }
                    rows.Add(row);
                }
                context.SaveChanges();

                msg.NrGen = message.id;
                for (int i = 0; i < rows.Count; i++)
                {
                    if (rows[i].number == null)
                        rows[i].number = rows[i].id;
                    msg.ExamSet[i].Id = rows[i].number.Value;
                }
                message.file.file_content = NfzContextManager.EncryptBytes(new UTF8Encoding().GetBytes(ToXml(msg).ToString()));
                context.SaveChanges();
                tran.Complete();

                return new Icd9ExamMessageModel
                {
                    Contract = contract,
                    NrGen = message.id,
                    GenDate = msg.GenDate,
                    Month = msg.Month,
                    Year = msg.Year,
                    ExamSet = rows.Select(r => (IExamSet)new ExamSetModel
                    {
                        Id = r.number.Value,
                        PatientId = r.patient.patient_id,
                        Version = r.version,
                        IsActive = r.active,
                        Status = (MessageStatus)r.status,
                        MessageId = message.id
                    }).ToList()
                };
            }
        }

        /// <summary>
        /// Stores the confirmation under the confirmed message and marks each confirmed set version:
        /// with problems Problem, deleted Deleted, else Accepted.
        /// </summary>
        public void SaveConfirmMessage(XElement el, ConfirmMessage confirm, NfzContractInDB contract)
        {
            using (var tran = NfzContextManager.GetNewTransaction())
            using (gabonetEntities context = NfzContextManager.GetContext())
            {
                nfz_message message = NfzMessagesManager.SaveNewXml("P_SWI", contract, el, context, 5, confirm.NrGenResp, confirm.NrGen, confirm.GenDate);
                int confirmedId = confirm.NrGenResp.Value;
                var sets = context.nfz_exam_set.Where(s => s.nfz_message.id == confirmedId).ToList();
                if (confirm.DataConfirm != null && confirm.DataConfirm.ConfirmExamSet != null)
                {
                    foreach (var conf in confirm.DataConfirm.ConfirmExamSet)
                    {
                        var set = sets.FirstOrDefault(s => s.number == conf.SetId && s.version == conf.Version);
                        if (set == null)
                            continue;
                        set.nfz_message1 = message;
                        if (conf.NfzProblem != null && conf.NfzProblem.Length > 0)
                            set.status = (int)MessageStatus.Problem;
                        else if (conf.DeleteCode == "T")
                            set.status = (int)MessageStatus.Deleted;
                        else
                            set.status = (int)MessageStatus.Accepted;
                    }
                }
                context.SaveChanges();
                tran.Complete();
            }
        }

        private static XElement ToXml(Message msg)
        {
            using (var writer = new StringWriter())
            {
                new XmlSerializer(typeof(Message)).Serialize(writer, msg);
                return XElement.Parse(writer.ToString());
            }
        }
    }

    /// <summary>
    /// Reads a message of this version from its XML.
    /// </summary>
    public static class NfzMessageDeserializer<T>
    {
        public static T DeserializeXml(XElement xml)
        {
            using (var reader = xml.CreateReader())
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }
    }
}
