using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Base;
using NfzMessages.Interfaces;
using NfzMessages.Messages;
using NfzMessages.Patients;
using NfzMessages.Settlements;
using NfzSwiad_8_8_3.Model;
using renneMex.Controls.Dialogs;
using Xunit;

namespace LorveZo.Tests.NfzPlugins3
{
    [Collection("Message versions")]
    public class NfzSwiad883Tests
    {
        // The SWIAD row of the version table as 031's loader reads it: DLL "NfzSwiad_8_8_3", from which
        // it creates NfzSwiad.NfzSettlementManager (settlements) and NfzSwiad.SwiadExam (exams).
        private static T Load<T>(Func<DateTime, T> get)
        {
            string dll = Path.Combine(Path.GetDirectoryName(typeof(NfzSwiad883Tests).Assembly.Location), "NfzSwiad_8_8_3");
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "SWIAD", new List<MessageVersionInfo> { new MessageVersionInfo { ID = 37, Code = "SWIAD", Version = "8.3", DllName = dll } } }
            };
            try
            {
                T loaded = get(new DateTime(2015, 3, 1));
                Assert.Equal("NfzSwiad_8_8_3", loaded.GetType().Assembly.GetName().Name);
                return loaded;
            }
            finally
            {
                NfzContextManager.MessageVersionInfos = null;
            }
        }

        private static IEnumerable<ValidationObject> Flatten(IEnumerable<ValidationObject> items)
        {
            return items.SelectMany(i => new[] { i }.Concat(i.InnerResults == null ? new ValidationObject[0] : Flatten(i.InnerResults)));
        }

        // The plug-in is loaded from its bytes, so its message types are its own: the message made here
        // reaches it as XML of its format, read back into its own Message type.
        private static MessageBase ExamMessage(ISwiadExam exams, params ExamSet[] sets)
        {
            var message = new Message
            {
                Type = "SWIAD", Space = "WYKBAD", Version = "8", NfzVersion = "8.1", NfzCode = "07", NfzInstituteId = "123456789", IdInst = "X1",
                Institute = new Institute { TypeId = "X", NfzInstituteId = "123456789", IdInst = "INST" },
                ExamSet = sets
            };
            var xml = new StringWriter();
            new XmlSerializer(typeof(Message)).Serialize(xml, message);
            Type own = exams.GetType().Assembly.GetType(typeof(Message).FullName);
            return (MessageBase)new XmlSerializer(own).Deserialize(new StringReader(xml.ToString()));
        }

        [Fact]
        public void ExamMessageIsValidatedSetBySet()
        {
            ISwiadExam exams = Load(MessageVersionsManager.GetSwiadExamInterface);
            var patient = new Patient
            {
                PatientIdData = new PatientIdData { PersonTypeCode = "O", PatientDocumentCode = "W", PatientDocument = "ABC123" },
                PatientPersonalData = new PatientPersonalData { Name = "Jan", Surname = "Nowak", BirthDate = new DateTime(1980, 1, 1), SexCode = "" },
                PatientAddressData = new PatientAddressData { teryt = "" }
            };
            patient.PatientPersonalData.Parent = patient;
            var set = new ExamSet
            {
                DeleteCode = "N",
                ExamSetData = new ExamSetData
                {
                    Patient = patient,
                    Exams = new[] { new Exam { ExamCode = "C54", ExamGroup = new ExamGroup { GroupCode = "K" } }, new Exam { ExamCode = "", ExamGroup = new ExamGroup { GroupCode = "" } } }
                }
            };

            var results = Flatten(exams.ValidateMessage(ExamMessage(exams, set))).ToList();

            // A carer known by another document than PESEL needs a birth date and sex: the sex and the
            // TERYT are missing, and the second exam lacks its code and group.
            Assert.Equal(new[] { "Płeć", "Teryt", "Kod badania", "Grupa schorzeń" },
                         results.Where(r => r.InnerResults == null && r.Status == NfzValidationEntryStatus.ERROR).Select(r => r.Name));
            Assert.Contains(results, r => r.Name == "Pacjent: Jan Nowak ABC123");
        }

        [Fact]
        public void ExamSetReadBackFromItsOwnXmlIsActiveAndWritesTheSameXml()
        {
            var serializer = new XmlSerializer(typeof(ExamSet));
            var written = new StringWriter();
            serializer.Serialize(written, new ExamSet
            {
                Id = 5, Version = 1, DeleteCode = "N",
                FirstVersionGenDate = new DateTime(2015, 3, 1, 10, 0, 0), CurrentVersionGenDate = new DateTime(2015, 3, 2, 11, 0, 0),
                ExamSetData = new ExamSetData()
            });

            var read = (ExamSet)serializer.Deserialize(new StringReader(written.ToString()));

            Assert.True(read.IsActive);
            var again = new StringWriter();
            serializer.Serialize(again, read);
            Assert.Equal(written.ToString(), again.ToString());
        }

        [Fact]
        public void SettlementDaysWithoutEntitlementAreErrors()
        {
            ISwiadManager manager = Load(MessageVersionsManager.GetSwiadInterface);
            Assert.Equal("8", manager.getMZVersion());
            var patient = new NfzPatient
            {
                Entitlements = new List<NfzPatientEntitlement> { new NfzPatientEntitlement { ValidFrom = new DateTime(2015, 3, 1), ValidTo = new DateTime(2015, 3, 2) } }
            };
            var visit = new VisitSettlement { Patient = patient, StartDate = new DateTime(2015, 3, 1, 10, 0, 0), EndDate = new DateTime(2015, 3, 4) };

            var results = manager.ValidateSettlement(visit);

            Assert.Equal(new[] { "Brak dokumentu potwierdzającego ubezpieczenie w dniu 03-03-2015", "Brak dokumentu potwierdzającego ubezpieczenie w dniu 04-03-2015" },
                         results.Select(r => r.Message));
            Assert.All(results, r => Assert.Equal(ValidationResult.Level.Error, r.LevelResult));

            // Without an end date only the start day counts, and it is covered.
            visit.EndDate = null;
            Assert.Empty(manager.ValidateSettlement(visit));
        }
    }
}
