using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Nfz.Managers;
using NfzMessages;
using NfzMessages.Contracts;
using NfzMessages.Declarations;
using NfzMessages.Interfaces;
using NfzMessages.Messages;
using NfzMessages.Patients;
using renneMex.Controls.Dialogs;
using Xunit;

namespace LorveZo.Tests.NfzDekl
{
    [Collection("Message versions")]
    public class DeclManagerTests
    {
        private static readonly XNamespace Mz = NfzMessagesManager.MZ_NAMESPACE, Nfz = NfzMessagesManager.NFZ_NAMESPACE;

        // The DEKL plug-in as 021's import of a P_DEK file gets it: by 031's loader, from NFZDekl.dll, for the file's version.
        private static IDeclarations Load()
        {
            string folder = Path.GetDirectoryName(typeof(DeclManagerTests).Assembly.Location);
            NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>
            {
                { "DEKL", new List<MessageVersionInfo> { new MessageVersionInfo { ID = 1, Code = "DEKL", Version = "1", DllName = Path.Combine(folder, "NFZDekl") } } }
            };
            try { return MessageVersionsManager.GetDeclInterface("1", null); }
            finally { NfzContextManager.MessageVersionInfos = null; }
        }

        private static XElement Problem(string code, string text)
        {
            return new XElement(Mz + "problem", new XAttribute("kod", code), new XAttribute("waga", "1"), new XAttribute("opis", text));
        }

        private static string Error(NfzMessageError e)
        {
            return e == null ? "-" : e.Code + " " + e.Description;
        }

        private static NfzDeclarationData Declaration(NfzDeclarationBase.NfzDeclarationType type, string pesel, NfzAddress address)
        {
            return new NfzDeclarationData { Id = 5, DeclarationType = type, Date = new DateTime(2016, 3, 1), NfzCell = new NfzCell { Code = 7 },
                Patient = new NfzPatient { PatientName = "Jan", Surname = "Nowak", Pesel = pesel, SexCode = "M", Address = address, Entitlements = new List<NfzPatientEntitlement>() } };
        }

        private static NfzAddress Address(string zipCode)
        {
            return new NfzAddress { ZipCode = zipCode, City = "Opole", HouseNumber = "4", Teryt = "1661011" };
        }

        [Fact]
        public void SchoolDeclaration_NeedsNoAddress()
        {
            NfzDeclarationData school = Declaration(NfzDeclarationBase.NfzDeclarationType.School, "44051401359", new NfzAddress());
            Load().ValidateDeclarationPatientData(school);
            Assert.Empty(school.ValidationResults);
        }

        [Fact]
        public void InvalidPeselWithoutBirthDate_IsAnError()
        {
            NfzDeclarationData decl = Declaration(NfzDeclarationBase.NfzDeclarationType.Doctor, "44051401358", Address("45-001"));
            Load().ValidateDeclarationPatientData(decl);
            Assert.Equal(ValidationResult.Level.Error, decl.ValidationDataResult);
        }

        [Fact]
        public void PatientWithoutPostalCode_IsWrittenWithoutIt()
        {
            XElement address = Load().ConvertToXml(Declaration(NfzDeclarationBase.NfzDeclarationType.Doctor, "44051401359", Address(null))).Descendants(Mz + "adres").Single();
            Assert.Null(address.Attribute("kod-pocztowy"));
            Assert.Equal("Opole", (string)address.Attribute("miejscowosc"));
        }

        [Fact]
        public void DecisionWithoutItsOwnDate_IsConfirmedFromItsFirstDay()
        {
            NfzDeclarationData decl = Declaration(NfzDeclarationBase.NfzDeclarationType.Doctor, "44051401359", Address("45-001"));
            decl.Patient.Entitlements.Add(new NfzPatientEntitlement { EntitlementCode = "N", Documents = new List<NfzPatientEntitlementDocument> {
                new NfzPatientEntitlementDocument { DocumentCode = "decyzja", DocumentNumber = "D/1", DateFrom = DateTime.Today.AddMonths(-1) } } });
            XElement confirmation = Load().ConvertToXml(decl).Descendants(Nfz + "potw-uprawnien").Single();
            Assert.Equal(DateTime.Today.AddMonths(-1).ToString("yyyy-MM-dd"), (string)confirmation.Attribute("data-potw-upraw"));
        }

        [Fact]
        public void ConfirmationIsReadWithTheErrorsOfItsDeclarationsAndGroups()
        {
            IDeclarations decl = Load();
            Assert.Equal("NFZDekl.DeclManager", decl.GetType().FullName);
            XElement file = new XElement(Mz + "komunikat", new XAttribute(XNamespace.Xmlns + "nfz", Nfz.NamespaceName), new XAttribute("typ", "P_DEK"), new XAttribute("wersja", "1"),
                new XElement(Mz + "potw-spraw-rozlicz-dekl-poz", new XAttribute("id-spraw", "7"), new XAttribute("wersja", "2"), new XAttribute("rok", "2016"), new XAttribute("miesiac", "3"),
                    new XAttribute(Nfz + "umowa", "0101-001"), new XAttribute(Nfz + "id-inst", "INST-7"),
                    new XElement(Mz + "deklaracje", new XAttribute("typ-dekl", "L"),
                        new XElement(Mz + "potw-poz-spraw",
                            new XElement(Mz + "potw-dekl-poz", new XAttribute("id-dekl", "11")),
                            new XElement(Mz + "potw-dekl-poz", new XAttribute("id-dekl", "12"), Problem("D12", "Pacjent zmarl")))),
                    new XElement(Mz + "deklaracje", new XAttribute("typ-dekl", "P"), Problem("D40", "Brak pielegniarki w umowie"))));

            NfzDeclarationsConfirmResult conf = decl.ReadDeclarationsConfirmation(file);

            Assert.Null(conf.Error);
            Assert.Equal("7 2 2016 3 0101-001 INST-7", string.Join(" ", conf.MessageId, conf.Version, conf.Year, conf.Month, conf.ContractCode, conf.NfzInstalationId));
            NfzConfirmDeclarations doctor = conf.Declarations[0], nurse = conf.Declarations[1];
            Assert.Equal(NfzDeclarationBase.NfzDeclarationType.Doctor, doctor.DeclarationsType);
            Assert.Null(doctor.MessageError);
            Assert.Equal(new[] { "11: -", "12: D12 Pacjent zmarl" }, doctor.Declarations.Select(d => d.DeclarationId + ": " + Error(d.Error)));
            // A group that the fund rejects as a whole has its error and no declarations.
            Assert.Equal(NfzDeclarationBase.NfzDeclarationType.Nurse, nurse.DeclarationsType);
            Assert.Equal("D40 Brak pielegniarki w umowie", Error(nurse.MessageError));
            Assert.Empty(nurse.Declarations);

            // A rejected message carries only its error.
            NfzDeclarationsConfirmResult rejected = decl.ReadDeclarationsConfirmation(new XElement(Mz + "komunikat", Problem("K01", "Bledna struktura")));
            Assert.Equal("K01 Bledna struktura", Error(rejected.Error));
            Assert.Empty(rejected.Declarations);
        }
    }
}
