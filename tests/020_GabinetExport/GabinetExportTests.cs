using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.IO;
using System.Linq;
using System.Reflection;
using AlneLin.Data;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Files;
using EDM2Export.Interfaces.Guardian;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Structure;
using EDM2Export.Interfaces.Users;
using EDM2Export.Interfaces.Workhours;
using EHR.Import.Api.Commons;
using EHR.Import.Api.File;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using EHR.Import.Api.Users;
using EHR.Import.Api.Validation;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Staff;
using GabinetDB;
using GabinetExport;
using GabinetExport.EntityReaders.Patient;
using GabinetExport.EntityReaders.Structure;
using GabinetExport.ExportOjects;
using GabinetExport.Mappers;
using GabinetExport.Mappers.Structure;
using Xunit;
using Address = GabinetDB.Address;

namespace LorveZo.Tests.GabinetExport
{
    /// <summary>
    /// 020 reads the practice through its database context and managers, and there is no SQL Server
    /// here: the rows (019 entities) and edit objects (018) are made in the test, their relations
    /// marked as loaded, and 020's own mapping methods turn them into the import model.
    /// </summary>
    public class GabinetExportTests
    {
        private static object Call(object mapper, string name, params object[] args)
        {
            var method = mapper.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length
                             && m.GetParameters().Zip(args, (p, a) => a == null || p.ParameterType.IsInstanceOfType(a)).All(ok => ok));
            try { return method.Invoke(mapper, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>Marks every relation of the entity graph as loaded, as after a query with its includes.</summary>
        private static T Loaded<T>(T entity, HashSet<object> seen = null) where T : IEntityWithRelationships
        {
            seen = seen ?? new HashSet<object>();
            if (!seen.Add(entity))
                return entity;
            var isLoaded = typeof(RelatedEnd).GetField("_isLoaded", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (var end in entity.RelationshipManager.GetAllRelatedEnds().ToArray())
            {
                isLoaded.SetValue(end, true);
                var related = new List<IEntityWithRelationships>();
                for (var e = end.GetEnumerator(); e.MoveNext();)
                    related.Add((IEntityWithRelationships)e.Current);
                related.ForEach(r => Loaded(r, seen));
            }
            return entity;
        }

        private static institute Institute() => Loaded(new institute
        {
            institute_id = 3,
            name = "Gabinet",
            name_full = "Gabinet Lekarski Anna Nowak",
            nip = "5260250274",
            regon = "123456785",
            res_code_part1 = "000000012345",
            phone = "221234567",
            email = "gabinet@example.pl",
            Address = new Address
            {
                city = "Warszawa", street = "Polna", house_number = "5", transcode = "00-950",
                states = new states { name = "mazowieckie" }, counties = new counties { name = "Warszawa" }, commons = new commons { name = "Warszawa", code = "1465011" }
            },
            registry_office = new registry_office { code = "14" },
            finance_form = new finance_form { code = "099" },
            units =
            {
                new units
                {
                    unit_kind = new unit_kind { code = "1" },
                    cells = { new cells { cell_id = 7, name = "Poradnia ogólna", active = true, partner_first_name = "Anna", partner_last_name = "Nowak", practice_kind = new practice_kind { code = "95" } } }
                }
            }
        });

        private static UserToEdit Physician() => new UserToEdit
        {
            Name = "Anna",
            Surname = "Nowak",
            Login = "anowak",
            Pesel = "44051401359",
            WorkNumber = "1234567",
            UserMedType = UserToEdit.StaffMedType.DoctorZoz,
            SpecsList = new AddRemoveList<StaffSpecs>(new List<StaffSpecs>()),
            StaffCells = new AdvancedList<StaffCell>(new List<StaffCell> { new StaffCell { CellID = 7, Active = true } })
        };

        private static PatientToEdit Patient(string legalBasisCode) => new PatientToEdit
        {
            Name = "Jan",
            Surname = "Kowalski",
            Pesel = "44051401359",
            BirthDate = new DateTime(1944, 5, 14),
            FileID = "K/17",
            Sex = new Sexes { ID = 2, Code = "M" },
            BloodGroup = new PatientBloodGroup { Name = "A2 Rh-" },
            Idientifiers = new List<PatientIdentifier>(),
            EwusChecks = new List<PatientCheckEwusResult>(),
            PatientEntitlements = new AddRemoveList<PatientEntitlement>(new List<PatientEntitlement>
            {
                new PatientEntitlement
                {
                    Entitlement = new Entitlement { Code = "U" },
                    CertyfyingDocuments = new AddRemoveList<PatientCertifyingDocument>(new List<PatientCertifyingDocument>
                    {
                        new PatientCertifyingDocument
                        {
                            DocumentType = new CertifyingDocument { Code = "oswiadczenie" },
                            Issuer = "O",
                            Name = legalBasisCode,
                            IssueDate = new DateTime(2020, 3, 1),
                            DocumentScans = new AddRemoveList<PatientCertyfyingDocumentScan>(new List<PatientCertyfyingDocumentScan>())
                        }
                    })
                }
            })
        };

        /// <summary>What GabinetExport answers for this practice, each answer made by 020's mapper from the program's objects.</summary>
        private class ProgramPractice : IExport
        {
            private readonly UsersMapper _users = new UsersMapper();
            private readonly PatientsMapper _patients = new PatientsMapper();
            private readonly patients _patientRow = Loaded(new patients
            {
                patient_id = 11,
                one_address = true,
                Address = new Address
                {
                    city = "Kraków", street = "Długa", house_number = "1", transcode = "31-001",
                    states = new states { name = "małopolskie" }, counties = new counties { name = "Kraków" }, commons = new commons { name = "Kraków", code = "1261011" },
                    countries = new countries { code = "" }
                },
                Address1 = new Address()
            });
            private readonly PatientToEdit _patient = Authorizing(Patient("1"));

            private static PatientToEdit Authorizing(PatientToEdit p)
            {
                p.AuthInf = false;
                p.AuthDoc = true;
                p.AuthDocName = "Ewa";
                p.AuthDocSurname = "Kowalska";
                p.AuthDocPesel = "70010112345";
                p.AuthDocAddress = "Kraków";
                return p;
            }

            public bool ValidateUser() => true;
            public UserId GetCurrentUser() => new UserId { Login = "anowak" };
            public int CountAllPatients() => 1;
            public IEnumerable<ExportSubject> GetSubjects() => new ExportSubject[0];
            public IEnumerable<ExportBranoMex> GetBranoMexs() => new ExportBranoMex[0];

            public IEnumerable<ExportPractice> GetPractices() =>
                new[] { (ExportPractice)Call(new MedicalPracticesMapper(), "MapPractice", new MedicalPracticeModel(Institute()), 3) };

            public IEnumerable<ExportUser> GetUsers(IEnumerable<ExportHcpId> hcpIds)
            {
                var u = Physician();
                var roles = (InternalOmegaId[])Call(_users, "GetUserCellRoles", u, hcpIds);
                var specs = (FullSpeciality[])Call(_users, "GetUserSpecialities", u);
                var user = new User
                {
                    Name = new Name { GivenName = u.Name, FamilyName = u.Surname },
                    Login = u.Login,
                    Pesel = u.Pesel,
                    PhysicianData = (PhysicianData)Call(_users, "GetPhysicianData", u, specs, roles),
                    ManagerHcpAssociations = new HcpId[0],
                    ReceptionistHcpAssociations = new HcpId[0],
                    SchedulesManagerHcpAssociations = new HcpId[0],
                    MedicalFilerAssociations = new HcpId[0],
                    TextTemplates = new TextTemplate[0]
                };
                return new[] { new ExportPhysician(user, specs, 1, roles) };
            }

            public DisplayPatient[] GetPatients(ExportHcpId structureId) => new[] { new DisplayPatient("K/17 Jan Kowalski", 11) };

            public ExportPatient GetPatient(DisplayPatient patientId)
            {
                var attachments = new List<ExportFile>();
                var row = new PatientModel(_patientRow);
                var entitlements = new EntitlingDocumentsMapper().MapEntitlingDocuments(_patient, attachments);
                var patient = new Patient
                {
                    FileId = _patient.FileID,
                    Hcp = GetPractices().Single().StructureItem.HcpId,
                    IdentificationData = (Either<Name, UnidentifiedPatientData>)Call(_patients, "MapPatientIdentificationData", _patient),
                    Identifiers = (Identifiers)Call(_patients, "MapIdentifiers", _patient),
                    Sex = global::GabinetExport.Extensions.CommonExtensions.ToEDMSex(_patient.Sex),
                    BirthDate = EDM2Export.Extensions.DateExtensions.ToDate(_patient.BirthDate),
                    BloodType = (BloodType?)Call(_patients, "MapBloodGroup", _patient.BloodGroup),
                    AddressData = (AddressData)Call(_patients, "MapAddress", row),
                    EntitlingDocuments = entitlements.AllEntitlingDocuments,
                    Notes = ((IEnumerable<Note>)Call(_patients, "GetPatientAuths", _patient)).ToArray(),
                    Diagnoses = new EHR.Import.Api.Patients.Diagnosis[0],
                    ChronicallyTakenRegularDrugs = new ChronicallyTakenRegularDrug[0]
                };
                return new GabinetExportPatient(patient, patientId.Id, attachments, _patient, entitlements);
            }

            public IEnumerable<ExportGuardian> GetGuardians(IEnumerable<ExportPatient> allValidPatients) => new ExportGuardian[0];
            public IEnumerable<ExportVisit> GetVisits(ExportPatient p, ExportHcpId identifiers, ExportUser[] validUsers, bool skipAttachements) => new ExportVisit[0];
            public IEnumerable<ExportWorkhours> GetWorkhours(IEnumerable<ExportPatient> patients, ExportHcpId identifiers, ExportPhysician[] validUsers) => new ExportWorkhours[0];
            public IEnumerable<ExportOffHours> GetOffHours(IEnumerable<ExportPatient> patients, ExportHcpId identifiers, ExportPhysician[] validUsers) => new ExportOffHours[0];
            public IEnumerable<ExportContentFile> GetFiles(IEnumerable<ExportReferenceFile> files) => new ExportContentFile[0];
        }

        [Fact]
        public void SmallPractice_ExportedThrough007_IsReadBackBy009_AndAcceptedBy008()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                var errors = new List<InternalValidationError>();
                new AllImportDataProvider(new ProgramPractice(), new RepairerDataProvider())
                    .ExportAllValid(true, new MPProgress<MappingProgress>(p => { }), new MPProgress<InternalValidationError>(errors.Add), folder, new MPCancellationToken());
                Assert.DoesNotContain(errors, e => e.Level == InternalValidationError.ErrorLevel.Critical);

                var reader = new ImportDataDirectoryReader(new string[0], folder);
                var practice = reader.GetPractices().Single().Data;
                var user = reader.GetUsers().Single().Data;
                var patient = reader.GetPatients().Single().Data;
                Assert.True(Validator.Validate(practice).IsValid);
                Assert.True(Validator.Validate(user).IsValid);
                Assert.True(Validator.Validate(patient).IsValid);

                Assert.Equal(new[] { "Gabinet Lekarski Anna Nowak", "000000012345", "14", "099", "Polna" },
                    new[] { practice.Name, practice.RegisterNumber, practice.MedicalChamberCode, practice.OrganizationalAndLegalFrameCode, practice.Address.Data.First.Street });
                var kind = practice.Partners.Single().Kinds.Single();
                Assert.Equal(new[] { "Nowak", "Poradnia ogólna", "95", "1" }, new[] { practice.Partners[0].Name.FamilyName, kind.KindName, kind.MedicalPracticeKindCode, kind.MedicalActivityKindCode });

                // The physician works in the practice's one cell.
                Assert.Equal("1234567", user.PhysicianData.Npwz);
                Assert.Equal(kind.OmegaId(practice.PracticeHcpId).Id.Second.MedicalPracticeKindCode, user.PhysicianData.OmegaAssociations.Single().Id.Second.MedicalPracticeKindCode);

                Assert.Equal(new[] { "Jan", "Kowalski", "44051401359", "K/17", "Kraków" },
                    new[] { patient.IdentificationData.First.GivenName, patient.IdentificationData.First.FamilyName, patient.Identifiers.Pesel, patient.FileId, patient.AddressData.ResidenceAddress.Data.First.City });
                Assert.Equal(Sex.Male, patient.Sex);
                Assert.Equal(new[] { "Nie upoważniam nikogo do uzyskania informacji o moim stanie zdrowia",
                                     "Upoważniam Ewa Kowalska o numerze PESEL 70010112345 zamieszkałego w Kraków do uzyskania mojej dokumentacji medycznej" },
                    patient.Notes.Select(n => n.Content));
                Assert.Equal(BloodType.A_Rh_Minus, patient.BloodType);
                Assert.Equal(practice.RegisterNumber, patient.Hcp.Id.Second.RegisterNumber);
                var statement = patient.EntitlingDocuments.PatientStatements.Single();
                Assert.Equal(EntitlementTitle.U, statement.Title);
                Assert.Equal(PatientStatementLegalBasis.Insured, statement.Data.LegalBasis);
            }
            finally
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void EntitlingDocuments_StatementCodesGiveTheirLegalBasis_AndAnUnknownTitleBecomesANote()
        {
            var mapper = new EntitlingDocumentsMapper();
            Assert.Equal(PatientStatementLegalBasis.Art67, mapper.MapEntitlingDocuments(Patient("5"), new List<ExportFile>()).AllEntitlingDocuments.PatientStatements.Single().Data.LegalBasis);
            Assert.Equal(PatientStatementLegalBasis.Art2Ust1Pkt4a, mapper.MapEntitlingDocuments(Patient(null), new List<ExportFile>()).AllEntitlingDocuments.PatientStatements.Single().Data.LegalBasis);

            var patient = Patient("1");
            patient.PatientEntitlements.CurrentList[0].Entitlement = new Entitlement { Code = "XX" };
            patient.PatientEntitlements.CurrentList[0].CertyfyingDocuments.CurrentList[0].DocumentScans.AddObject(new PatientCertyfyingDocumentScan { FileName = "skan.pdf" });
            var attachments = new List<ExportFile>();
            var mapped = mapper.MapEntitlingDocuments(patient, attachments);
            Assert.Empty(mapped.AllEntitlingDocuments.PatientStatements);
            Assert.Single(attachments);
            Assert.StartsWith("Nie zaimportowany dokument potwierdzający prawo do świadczeń:", mapped.NotImportedEntlingDocumnets.Single().Content);
            Assert.Contains("Tytuł: XX", mapped.NotImportedEntlingDocumnets.Single().Content);
        }

        [Fact]
        public void EntitlingDocuments_ThatCannotBeMapped_BecomeNotes_AndTheOthersAreExported()
        {
            PatientCertifyingDocument Document(string code, string issuer) => new PatientCertifyingDocument
            {
                DocumentType = code == null ? null : new CertifyingDocument { Code = code },
                Issuer = issuer,
                IssueDate = new DateTime(2020, 3, 1),
                DocumentScans = new AddRemoveList<PatientCertyfyingDocumentScan>(new List<PatientCertyfyingDocumentScan>())
            };
            var patient = Patient("1");
            var documents = patient.PatientEntitlements.CurrentList[0].CertyfyingDocuments;
            documents.CurrentList[0].IssueDate = null;
            documents.AddObject(Document("leg-em", "KRUS"));
            documents.AddObject(Document("leg-em", "ZUS Kraków"));
            documents.AddObject(Document(null, "ZUS"));

            var mapped = new EntitlingDocumentsMapper().MapEntitlingDocuments(patient, new List<ExportFile>());

            Assert.Empty(mapped.AllEntitlingDocuments.PatientStatements);
            Assert.Equal(PensionersCardIssuer.KRUS, mapped.AllEntitlingDocuments.PensionersCards.Single().Data.Issuer);
            Assert.Equal(2, mapped.NotImportedEntlingDocumnets.Length);
            Assert.Contains(mapped.NotImportedEntlingDocumnets, n => n.Content.Contains("Wystawione przez:  ZUS Kraków"));
        }

        [Fact]
        public void Prescription_WithRegularAndCompoundedItems_ExportsEachItemOnce()
        {
            var regular = new PrescriptionItem { Name = "Paracetamol" };
            var compounded = new PrescriptionItem
            {
                Name = "Maść",
                OwnMedElements = new List<PrescriptionItem.OwnMedElement> { new PrescriptionItem.OwnMedElement { Name = "Wazelina", Number = "50" } }
            };
            var prescription = new global::GabinetDAO.UIObjects.Prescription(false, false, null, "0001",
                new AddRemoveList<PrescriptionItem>(new List<PrescriptionItem> { regular, compounded }));

            // VisitsMapper's constructor makes its XPS printer, which needs WPF; this mapping uses neither.
            var visitsMapper = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(VisitsMapper));
            var mapped = (EHR.Import.Api.Orders.Prescription[])Call(visitsMapper, "MapPrescriptions",
                new AddRemoveList<global::GabinetDAO.UIObjects.Prescription>(new List<global::GabinetDAO.UIObjects.Prescription> { prescription }));

            Assert.Equal(new[] { "Paracetamol" }, mapped.SelectMany(p => p.RegularDrugs).Select(d => d.Drug.Name));
            Assert.Equal(new[] { "Maść" }, mapped.Where(p => p.CustomisedDrug != null).Select(p => p.CustomisedDrug.Drug.Name));
        }

        [Fact]
        public void PatientWithoutName_IsExportedAsUnidentified_FromItsNNOrNWNumber()
        {
            var mapper = new PatientsMapper();
            var patient = Patient("1");
            patient.Name = patient.Surname = " ";
            patient.Idientifiers.Add(new PatientIdentifier { SsnType = new SsnType { Code = "NN" }, Value = "12-2019-NN" });

            var data = ((Either<Name, UnidentifiedPatientData>)Call(mapper, "MapPatientIdentificationData", patient)).Second;
            Assert.Equal(new[] { 12, 2019 }, new[] { data.PatientNo, data.Year });
            Assert.Equal(UnidentifiedPatientKind.NN, data.Kind);

            // NW wins over NN and stands for an adult.
            patient.Idientifiers.Add(new PatientIdentifier { SsnType = new SsnType { Code = "NW" }, Value = "3-2020-NW" });
            data = ((Either<Name, UnidentifiedPatientData>)Call(mapper, "MapPatientIdentificationData", patient)).Second;
            Assert.Equal(new[] { 3, 2020 }, new[] { data.PatientNo, data.Year });
            Assert.Equal(UnidentifiedPatientKind.NW, data.Kind);
            Assert.True(Validator.Validate(data).IsValid);
        }
    }
}
