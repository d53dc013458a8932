using System;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using MigrationTool.Systems.Model;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.Infrastructure.NHibernateSessionManager;
using MigrationTool.Systems.Model.ModernSystem.RepositoryFactory;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.InvoiceRepository;
using MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;
using NHibernate.Tool.hbm2ddl;
using Xunit;

namespace LorveZo.Tests.Migration
{
    /// <summary>
    /// The old system's database and the new one are two Firebird databases on the local server
    /// (SYSDBA's password from ISC_PASSWORD or the server's SYSDBA.password file).
    /// </summary>
    public class MigrationTests : IDisposable
    {
        private readonly DynamicDatabaseConfiguration _obsolete = CreateDatabase();
        private readonly DynamicDatabaseConfiguration _modern = CreateDatabase();

        public MigrationTests()
        {
            new MigrationTool.Systems.Model.Migration.Migration(_modern, _obsolete);
            MigrationSession.InitializeNewSession();
            Execute(_obsolete,
                "insert into Country (ID, Name) values (1, 'Polska')",
                "insert into State (ID, Name) values (1, 'małopolskie')",
                "insert into Address (ID, City, Street, Number, Zip, Country, State) values (1, 'Kraków', 'Długa', '5', '31-147', 1, 1)",
                "insert into Units (ID, Name, AbbrName, Address) values (1, 'Przychodnia Centrum', 'PC', 1)",
                "insert into Staff (ID, Login, Name, Surname) values (1, 'jkowal', 'Jan', 'Kowalski')",
                "insert into StaffUnit (ID, StaffId, UnitId) values (1, 1, 1)",
                "insert into StaffNumber (ID, Staff, Number) values (1, 1, '1234567')",
                "insert into Patient (ID, Pesel, Name, Surname, Address, Carer) values (1, '80010112345', 'Anna', 'Nowak', 1, null)",
                "insert into Patient (ID, Pesel, Name, Surname, Address, Carer) values (2, '15020254321', 'Ola', 'Nowak', null, 1)",
                "insert into PatientAllergies (ID, Patient, Name, Notes) values (1, 2, 'pyłki', 'wiosną')");
        }

        [Fact]
        public void ReadsPatientsAndStaffOfTheOldSystem()
        {
            var patients = PatientRepository.GetAll();
            Assert.Equal(new[] { "Anna", "Ola" }, patients.OrderBy(p => p.ID).Select(p => p.NameDecode));
            var child = patients.Single(p => p.ID == 2);
            Assert.Equal("Anna", child.Carer.NameDecode);
            Assert.Equal("Kraków", child.Carer.Address.CityDecode);
            Assert.Equal(2, new PatientObsoleteRepositoryFactory().GetPatientRepository().GetCount());

            var staff = new StaffObsoleteRepositoryFactory().GetStaffRepository().FindByLogin("jkowal");
            Assert.Equal("Kowalski", staff.SurnameDecode);
            Assert.Null(new StaffObsoleteRepositoryFactory().GetStaffRepository().FindByLogin("nobody"));
        }

        [Fact]
        public void MigrationBuildsTheNewSystemsPatientsStaffAndUnits()
        {
            new MigrationTool.Systems.Model.Migration.Migration(_modern, _obsolete).Execute();

            var patients = new PatientRepositoryFactory().GetPatientRepository().GetAll().OrderBy(p => p.Pesel).ToList();
            Assert.Equal(new[] { "Ola", "Anna" }, patients.Select(p => p.Name));
            Assert.Same(patients[1], patients[0].Carer);
            Assert.Equal("Długa", patients[1].Address.Street);
            Assert.Equal("pyłki", new PatientRepositoryFactory().GetPatientAllergies().GetAll().Single().Name);

            var staff = new StaffRepositoryFactory().GetStaffRepository().FindStaff("jkowal");
            Assert.Equal("Kowalski", staff.Surname);
            Assert.Equal("1234567", new StaffRepositoryFactory().GetStaffNumberRepository().GetAll().Single().Number);
            Assert.Equal("Przychodnia Centrum", new StaffRepositoryFactory().GetStaffCells().FindByStaffAndCellNames("jkowal", "Przychodnia Centrum").Cell.Name);
        }

        [Fact]
        public void MigratingAgainAddsNoSecondPatientOrStaff()
        {
            new MigrationTool.Systems.Model.Migration.Migration(_modern, _obsolete).Execute();
            new MigrationTool.Systems.Model.Migration.Migration(_modern, _obsolete).Execute();

            Assert.Equal(2, new PatientRepositoryFactory().GetPatientRepository().GetAll().Count);
            Assert.Single(new StaffRepositoryFactory().GetStaffRepository().GetAll());
            Assert.Single(new UnitsRepositoryFactory().GetCellRepository().GetAll());
        }

        [Fact]
        public void AnInvoiceCorrectingOneNotYetMigrated_IsLinkedToIt()
        {
            // The correcting invoice (no. 2) is stored, and so read, before the one it corrects.
            Execute(_obsolete,
                "insert into VisitKind (ID, Code, Name) values (1, 'P', 'Porada')",
                "insert into PatientVisits (ID, Patient, Staff, Unit, VisitKind) values (1, 1, 1, 1, 1)",
                "insert into Invoices (ID, Unit, Visit, Series, \"No\") values (1, 1, 1, 1, 2)",
                "insert into Invoices (ID, Unit, Visit, Series, \"No\") values (2, 1, 1, 1, 1)",
                "update Invoices set CorrectInvoice = 2 where ID = 1");

            new MigrationTool.Systems.Model.Migration.Migration(_modern, _obsolete).Execute();

            var correcting = new ServicesModernRepositoryFactory().GetInvoicesRepository().FindInvoiceBySeriesAndNo(1, 2);
            Assert.Equal(1, correcting.CorrectInvoice.No);
        }

        [Fact]
        public void AVisitWithoutUnit_WhoseStaffIsNotInTheNewSystem_GetsNoStaffCell()
        {
            new MigrationTool.Systems.Model.Migration.Migration(_modern, _obsolete).Execute();
            Execute(_obsolete,
                "insert into Staff (ID, Login, Name, Surname) values (2, 'jnowak', 'Jan', 'Nowak')",
                "insert into VisitKind (ID, Code, Name) values (1, 'P', 'Porada')",
                "insert into PatientVisits (ID, Patient, Staff, Unit, VisitKind) values (1, 1, 2, null, 1)");
            MigrationSession.InitializeNewSession();

            NHibernateSessionManager.Instance.BeginTransactionOn(_modern);
            new MigrationTool.Systems.Model.Migration.Migration(_modern, _obsolete).PatientMigration();
            NHibernateSessionManager.Instance.CommitTransactionOn(_modern);

            Assert.Null(new PatientRepositoryFactory().GetPatientVisitsRepository().GetAll().Single().StaffCell);
            Assert.All(new StaffRepositoryFactory().GetStaffCells().GetAll(), cell => Assert.NotNull(cell.Staff));
        }

        [Fact]
        public void ASecondImport_ReadsTheInvoiceServicesAnew()
        {
            Execute(_obsolete,
                "insert into Invoices (ID, Unit, Series, \"No\", IsInvoice, Amount, Paid, PayType) values (1, 1, 1, 1, 0, 50, 50, 0)",
                "insert into Services (ID, Unit, Name, Price, Vat, Amount) values (1, 1, 'Porada', 50, 0, 1)",
                "insert into InvoiceService (ID, Invoice, Service, Amount, Price, Vat) values (1, 1, 1, 1, 50, 0)");
            Assert.Single(InvoiceServicesRepository.GetByInvoice(1));

            Execute(_obsolete, "insert into InvoiceService (ID, Invoice, Service, Amount, Price, Vat) values (2, 1, 1, 1, 50, 0)");
            MigrationSession.InitializeNewSession();

            Assert.Equal(2, InvoiceServicesRepository.GetByInvoice(1).Count());
        }

        [Fact]
        public void AFailingStepRollsBackTheWholeMigration()
        {
            // A timetable row without its staff member fails the timetable step.
            Execute(_obsolete, "insert into TimeTable (ID, Staff, Unit) values (1, null, 1)");

            Assert.Throws<NullReferenceException>(() => new MigrationTool.Systems.Model.Migration.Migration(_modern, _obsolete).Execute());

            Assert.Empty(new UnitsRepositoryFactory().GetInstituteRepository().GetAll());
            Assert.Empty(new StaffRepositoryFactory().GetStaffRepository().GetAll());
        }

        public void Dispose()
        {
            MigrationSession.CloseSession();
            foreach (var configuration in new[] { _obsolete, _modern })
            {
                NHibernateSessionManager.Instance.CloseSessionOn(configuration);
                FbConnection.ClearAllPools();
                FbConnection.DropDatabase(configuration.ConnectionString);
            }
        }

        private static DynamicDatabaseConfiguration CreateDatabase()
        {
            var configuration = new DynamicDatabaseConfiguration(new ConnectionStringBuilder("localhost",
                Path.Combine(Path.GetTempPath(), "lorvezo-" + Guid.NewGuid().ToString("N") + ".fdb"), "SYSDBA", SysdbaPassword()), DatabaseMode.Firebird);
            FbConnection.CreateDatabase(configuration.ConnectionString);
            new SchemaExport(configuration.BuildConfiguration()).Create(false, true);
            return configuration;
        }

        private static string SysdbaPassword()
        {
            return Environment.GetEnvironmentVariable("ISC_PASSWORD") ?? File.ReadAllLines("/etc/firebird/3.0/SYSDBA.password")
                .Single(line => line.StartsWith("ISC_PASSWORD=")).Substring("ISC_PASSWORD=".Length).Trim('"');
        }

        private static void Execute(DynamicDatabaseConfiguration configuration, params string[] statements)
        {
            using (var connection = new FbConnection(configuration.ConnectionString))
            {
                connection.Open();
                foreach (var statement in statements)
                {
                    using (var command = new FbCommand(statement, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
