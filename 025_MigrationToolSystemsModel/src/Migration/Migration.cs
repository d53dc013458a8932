/*
 * Copies data from an obsolete database into a modern one, one group of records at a time, inside
 * a single transaction on the modern database. The two database configurations live in static
 * fields that the constructor sets and that properties read, throwing when a field is unset.
 * Execute opens the transaction, runs the fixed sequence in Initialization, and then migrates
 * patients. It commits on success, and on any exception it rolls back and rethrows. Later steps
 * look up rows that earlier steps saved, such as staff by login and units and cells by name, so
 * the order of the calls matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Services.Structure_migration.ModernStaffAssociationBuilder;
using MigrationTool.Systems.Model.Infrastructure.Config;
using MigrationTool.Systems.Model.ModernSystem.Domain;
using MigrationTool.Systems.Model.ModernSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.PrescriptionAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;
using MigrationTool.Systems.Model.ModernSystem.Repositories.InvoiceRepository;
using MigrationTool.Systems.Model.ModernSystem.Repositories.StaffRepository;
using MigrationTool.Systems.Model.ModernSystem.RepositoryFactory;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PrescriptionAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;
using MigrationTool.Systems.Model.Services;

namespace MigrationTool.Systems.Model.Migration
{
    public class Migration
    {
        public delegate string MigrationComplitedHandler();
        public static MigrationComplitedHandler AfterMigrationComplited;

        /// <summary>
        /// Both fields are static, so every Migration instance and every static step share them.
        /// Constructing a second Migration replaces the configuration for all of them.
        /// </summary>
        private static DynamicDatabaseConfiguration _modernDatabaseConfig = null;
        private static DynamicDatabaseConfiguration _obsoleteDatabaseConfig = null;

        /// <summary>
        /// Units are created first because the service, prescription-series and timetable steps
        /// look up units, institutes and cells by name. Staff must come before prescription series
        /// and timetables, which find modern staff by login.
        /// </summary>
        protected static void Initialization()
        {
            CreateUnitsMigrate();
            CreateServicesMigration();
            CreateServiceMigration();
            CreateSpecializationMigration();
            StaffMigration();
            PrescriptionSeriesNumberMigration();
            TimeTableMigration();
            TemplatesMigration();
        }

        #region [ Properties ]

        public static DynamicDatabaseConfiguration ModernDatabaseConfig
        {
            // The setter accepts null, so a missing configuration only fails here, at the next
            // read, with an ArgumentException.
            get
            {
                if (_modernDatabaseConfig == null)
                {
                    throw new ArgumentException("Modern database configuration should be establish, can't be null");
                }

                return _modernDatabaseConfig;
            }
            set
            {
                _modernDatabaseConfig = value;
            }
        }

        public static DynamicDatabaseConfiguration ObsoleteDatabaseConfig
        {
            get
            {
                if (_obsoleteDatabaseConfig == null)
                {
                    throw new ArgumentException("Obsolete database configuration should be establish, can't be null");
                }

                return _obsoleteDatabaseConfig;
            }
            set
            {
                _obsoleteDatabaseConfig = value;
            }
        }

        #endregion

        #region [ Ctors ]

        /// <summary>
        /// Either argument may be null. Nothing is checked until the matching property is read.
        /// </summary>
        public Migration(DynamicDatabaseConfiguration modernConfiguration, DynamicDatabaseConfiguration obsoleteConfiguration)
        {
            _modernDatabaseConfig = modernConfiguration;
            _obsoleteDatabaseConfig = obsoleteConfiguration;
        }

        #endregion

        #region [ Methods ]

        /// <summary>
        /// Only the modern database is enlisted in the transaction. Reads from the obsolete
        /// database happen outside it. If any step throws, every save made so far on the modern
        /// side is rolled back.
        /// </summary>
        public void Execute()
        {
            try
            {
                Infrastructure.NHibernateSessionManager.NHibernateSessionManager.Instance.BeginTransactionOn(ModernDatabaseConfig);
                Initialization();
                PatientMigration();
                Infrastructure.NHibernateSessionManager.NHibernateSessionManager.Instance.CommitTransactionOn(ModernDatabaseConfig);
            }
            catch (Exception)
            {
                Infrastructure.NHibernateSessionManager.NHibernateSessionManager.Instance.RollbackTransactionOn(ModernDatabaseConfig);
                // A bare throw rethrows the original exception and keeps its stack trace for the
                // caller.
                throw;
            }       
        }

        public static void StaffMigration()
        {
            // Each obsolete staff record gets its own builder, and a Constructor fills that
            // builder before its result is taken. Select is lazy, so ToList is what actually runs
            // every Construct call at this point.
            var obsoleteStafflist = new StaffObsoleteRepositoryFactory().GetStaffRepository().GetAll().Select(staffList => new ObsoleteStaffAssociationBuilder.ObsoleteStaffBuilder(staffList)).Select(staffBuilder =>
            {
                new ObsoleteStaffAssociationBuilder.Constructor().Construct(staffBuilder);
                return staffBuilder.GetResult();
            }).ToList();

            // The obsolete aggregates from the first pass feed a second, modern
            // builder/constructor pass in the same way, again forced by ToList.
            var modernStaffList = obsoleteStafflist.Select(staffList => new ModernStaffBuilder(staffList)).Select(staffListBuilder =>
            {
                new Constructor().Construct(staffListBuilder);
                return staffListBuilder.GetResult();
            }).ToList();
        }

        /// <summary>
        /// Patients are processed one per iteration. The count is read once up front, and current
        /// always equals i. For example, a count of 3 calls GetRange(0, 1), GetRange(1, 1) and
        /// GetRange(2, 1). A count of 0 skips the loop entirely.
        /// </summary>
        public void PatientMigration()
        {
            var current = 0;
            var count = new PatientObsoleteRepositoryFactory().GetPatientRepository().GetCount();

            for (var i = 0; i < count; i++)
            {
                var patientsRange = new PatientObsoleteRepositoryFactory().GetPatientRepository().GetRange(current, 1);

                // A fresh obsolete constructor and list are made per iteration, so no aggregate
                // carries over between patients.
                var obsoleteBuilder = new ObsoletePatientAssociationBuilder.Constructor();
                IList<ObsoletePatientAssociationBuilder.ObsoletePatientAndAggregation> obsoletePatientlist = new List<ObsoletePatientAssociationBuilder.ObsoletePatientAndAggregation>();

                foreach (var patientListBuilder in patientsRange.Select(patientList => new ObsoletePatientAssociationBuilder.ObsoletePatientBuilder(patientList)))
                {
                    obsoleteBuilder.Construct(patientListBuilder);
                    obsoletePatientlist.Add(patientListBuilder.GetResult());
                }

                var modernBuilder = new ModernPatientAssociationBuilder.Constructor();

                // Each obsolete aggregate is handed to a modern builder, and the modern
                // constructor runs on it. Its result is not collected here.
                foreach (var patientListBuilder in obsoletePatientlist.Select(patientList => new ModernPatientAssociationBuilder.ModernPatientBuilder(patientList)))
                {
                    modernBuilder.Construct(patientListBuilder);
                }

                current++;
            }
        }

        protected static void PrescriptionSeriesNumberMigration()
        {
            var numbers = new PrescriptionObsoleteRepositoryFactory().GetPrescriptionNumbersRepository().GetAll();

            // Numbers with no series are dropped, and the rest are grouped by series ID. For
            // example, numbers A and B in series 5 and C in series 7 give two groups. Each series
            // is then migrated once, A and B are saved against the first, and C against the
            // second.
            var numberLinqList =numbers.Where(number => number.PrescriptionSeries != null).GroupBy(number => number.PrescriptionSeries.ID).ToList();

            foreach (var numberlist in numberLinqList)
            {

                // Any member of a group carries the same series, so the first one is enough to
                // migrate that series.
                var number = numberlist.ToList().FirstOrDefault();
                if (number != null)
                {
                    var series = PrescriptionSeriesMigration(number.PrescriptionSeries);
                    // A null series means the series could not be matched in the modern database.
                    // All numbers in that group are then skipped.
                    if (series != null)
                    {
                        PrescriptionNumberMigration(series, numberlist.ToList());
                    }
                    
                }
            }
        }

        private static void PrescriptionNumberMigration(PrescriptionModernSeries series, IList<PrescriptionNumbers> numbers)
        {
            if (series == null)
            {
                return;
            }
            if (numbers.Count == 0)
            {
                return;                
            }
            // Null entries are skipped. Every other number is saved as its own
            // PrescriptionModernNumbers row linked to the given series.
            foreach (var number in numbers)
            {
                if (number != null)
                {
                    new PrescriptionRepositoryFactory().GetPrescriptionNumberRepository().Save(
                        new PrescriptionModernNumbers(series, number.Number));
                }
            }
        }

        private static PrescriptionModernSeries PrescriptionSeriesMigration(PrescriptionSeries prescriptionSeries)
        {
            #region[ Хак для первоначальной выборки ]
            
            // Any of the four checks returning null makes the caller skip the whole group. That
            // happens when the obsolete series has no staff or unit, when no modern staff has that
            // login, or when no modern cell has that unit name.
            if (prescriptionSeries.Staff == null)
            {
                return null;
            }
            if (prescriptionSeries.Unit == null)
            {
                return null;
            }

            var login = new StaffRepositoryFactory().GetStaffRepository().FindStaff(prescriptionSeries.Staff.Login);
            if (login == null)
            {
                return null;
            }
            var cell = new UnitsRepositoryFactory().GetCellRepository().GetCellByName(prescriptionSeries.Unit.Name);
            if (cell == null)
            {
                return null;
            }
            #region[ Хак ]
            // The staff-cell link is looked up by login and by the decrypted cell name. Only when
            // that lookup returns null does the code save a new StaffCellsModern with 1 as its
            // third argument. The new series is attached to whichever link results.
            var staffCell = new StaffRepositoryFactory().GetStaffCells().FindByStaffAndCellNames(login.Login, ModernEncodeService.GetDecryptedData(cell.Name)) ??
                            new StaffRepositoryFactory().GetStaffCells().Save(new StaffCellsModern(login, cell, 1));
            #endregion
            return new PrescriptionRepositoryFactory().GetPrescriptionSeriesRepository().Save(new PrescriptionModernSeries(staffCell, prescriptionSeries.Name));

            #endregion
        }

        protected static void TimeTableMigration()
        {
            var lists = new LooseObsoleteRepositoryFactory().GetTimeTableRepository().GetAll();
            foreach (var tt in lists)
            {
                // A timetable entry is saved only when both its staff login and its unit, matched
                // by abbreviation and name, already exist in the modern database. Otherwise it is
                // silently skipped.
                var user = new StaffRepositoryFactory().GetStaffRepository().FindStaff(tt.Staff.Login);
                if (user != null)
                {
                    var cell = new UnitsRepositoryFactory().GetUnitsRepository().GetUnitByNameAndNameAbbr(tt.Unit.AbbrName, tt.Unit.Name);
                    if (cell != null)
                    {
                        new LooseRepositoryFactory().GetTimeTableRepository().Save(new TimeTableModerm(user, cell, tt.Begin, tt.End));
                    }
                }
            }
        }

        protected static void TemplatesMigration()
        {
            // There is no check for existing templates, so every run saves each obsolete template
            // again.
            var prescriptionTemplates = new LooseObsoleteRepositoryFactory().GetTemplatesRepository().GetAll();
            foreach (var template in prescriptionTemplates)
            {
                var templateMigration = new TemplatesModern(template.Name, template.Template, template.TemplateTypeId);
                new LooseRepositoryFactory().GetTemplatesRepository().Save(templateMigration);
            }
        }

        private static void CreateServicesMigration()
        {
            var services = new ServicesObsoleteRepositoryFactory().GetServicesRepository().GetAll();
            var servicesRepository = new ServicesModernRepositoryFactory().GetServicesRepository();

            var payerRepository = new LooseRepositoryFactory().GetPayerRepository();

            foreach (var service in services)
            {
                // Services whose name already exists in the modern repository are skipped, which
                // keeps repeated runs from duplicating them.
                if (servicesRepository.FindByName(service.Name) == null)
                {
                    var cell = new UnitsRepositoryFactory().GetUnitsRepository().GetUnitByNameAndNameAbbr(
                        service.Unit.AbbrName, service.Unit.Name);
                    if (cell != null)
                    {
                        // The payer is null when the obsolete service has none or when no modern
                        // payer has that name.
                        var payer = service.Payer != null ? payerRepository.FindByName(service.Payer.Name) : null;
                        var srv = new ServicesModern(cell, payer).SetModernService(service);
                        // The name is checked again, this time on the built object. That Name
                        // comes from SetModernService, not from the obsolete name used in the
                        // first check.
                        if (servicesRepository.FindByName(srv.Name) == null)
                        {
                            servicesRepository.Save(srv);
                        }
                    }
                }
            }
        }

        private static void CreateServiceMigration()
        {
            var services = new ServicesObsoleteRepositoryFactory().GetServicesRepository().GetAll();
            // The same obsolete services are read again, but saved to a second modern repository.
            // Here each one is tied to an institution whose name matches the service's unit name.
            var servicesRepository = new ServicesModernRepositoryFactory().GetServiceRepository();

            foreach (var service in services)
            {
                if (servicesRepository.FindByName(service.Name) == null)
                {
                    var institution = new UnitsRepositoryFactory().GetInstituteRepository().GetInstituteByName(service.Unit.Name);
                    if (institution != null)
                    {
                        var srv = new ServiceModern(institution).SetModernService(service);
                        
                        // Null Sww and Code are replaced with "-1" before saving.
                        if (srv.Sww == null)
                        {
                            srv.Sww = "-1";
                        }
                        if (srv.Code == null)
                        {
                            srv.Code = "-1";
                        }
                        
                        if (servicesRepository.FindByName(srv.Name) == null)
                        {
                            servicesRepository.Save(srv);
                        }

                    }
                }
            }
        }

        private static void CreateUnitsMigrate()
        {
            var subs = new LooseObsoleteRepositoryFactory().GetUnitsRepository().GetAll();

            var unitsRepositoryFactory = new UnitsRepositoryFactory();
            foreach (var sub in subs)
            {
                // An institute with the same name skips the whole chain for that obsolete unit,
                // even if the matching unit or cell is absent.
                if (unitsRepositoryFactory.GetInstituteRepository().GetInstituteByName(sub.Name) == null)
                {

                    var institute = new InstituteModern(sub);
                    // Each Save returns the entity that is passed to the next constructor:
                    // institute into unit, then unit into cell. That is why the three saves must
                    // run in this order.
                    institute = unitsRepositoryFactory.GetInstituteRepository().Save(institute);


                    var unit = new UnitsModern(sub, institute);

                    unit = unitsRepositoryFactory.GetUnitsRepository().Save(unit);


                    var cell = new CellsModern(sub, unit);
                    unitsRepositoryFactory.GetCellRepository().Save(cell);
                }
            }
        }

        private static void CreateSpecializationMigration()
        {
            var specsRepository = new StaffRepositoryFactory().GetSpecsRepository();
            var specs = new StaffObsoleteRepositoryFactory().GetSpecsRepository().GetAll();
            // Only specializations whose name is not yet in the modern repository are saved, each
            // with true as the second constructor argument.
            foreach (var spec in specs)
                if (specsRepository.GetSpecsByName(spec.Name) == null)
                {
                    specsRepository.Save(new SpecsModern(spec.Name, true));
                }
        }

        #endregion
    }
}
