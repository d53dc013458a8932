/*
 * Migrates one patient record from the obsolete system into the modern one, saving each translated
 * entity through repository factories as it goes. ModernPatientBuilder takes an already loaded
 * obsolete patient with its associations and translates the patient itself in its constructor.
 * Each CreateAssociated method then reads that saved modern patient, saves one kind of associated
 * data and records the saved list in a ModernPatientAndAggregation holder. Constructor.Construct
 * runs those steps in a fixed order, and GetResult hands back the holder. Lookups by login, name,
 * series and number match migrated staff, units, services and invoices, so records found already
 * migrated are reused.
 */
using System.Collections.Generic;
using System.Linq;
using MigrationTool.Systems.Model.ModernSystem.Domain;
using MigrationTool.Systems.Model.ModernSystem.Domain.Dictionaries;
using MigrationTool.Systems.Model.ModernSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.PrescriptionAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.StaffAssociation;
using MigrationTool.Systems.Model.ModernSystem.Domain.UnitsAssociation;
using MigrationTool.Systems.Model.ModernSystem.RepositoryFactory;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.InvoiceAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using MigrationTool.Systems.Model.ObsoleteSystem.RepositoryFactory;
using MigrationTool.Systems.Model.Infrastructure;
using Patient = MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation.Patient;
using ObsoletePatientAndAssociation = MigrationTool.Systems.Model.Migration.ObsoletePatientAssociationBuilder.ObsoletePatientAndAggregation;

namespace MigrationTool.Systems.Model.Migration
{
    public class ModernPatientAssociationBuilder
    {
        /// <summary>
        /// Builds the modern patient and its associations from one obsolete patient aggregate;
        /// every step after the constructor depends on the modern patient created there.
        /// </summary>
        public class ModernPatientBuilder
        {
            /// <summary>
            /// The source aggregate; every CreateAssociated method reads its lists.
            /// </summary>
            public readonly ObsoletePatientAndAssociation ObsoletePatientAssociation;
            /// <summary>
            /// Collects the saved modern entities; each list stays null until its CreateAssociated
            /// method runs.
            /// </summary>
            private readonly ModernPatientAndAggregation _modernPatientAndAssociation = new ModernPatientAndAggregation();
            /// <summary>
            /// One factory instance, reused for every patient-side repository call in this builder.
            /// </summary>
            private readonly PatientRepositoryFactory patientFactory = new PatientRepositoryFactory();

            /// <summary>
            /// The patient is migrated here, not in Construct, so
            /// _modernPatientAndAssociation.Patient is set before any association step reads it.
            /// </summary>
            public ModernPatientBuilder(ObsoletePatientAndAssociation obsoletePatientAssociation)
            {
                ObsoletePatientAssociation = obsoletePatientAssociation;

                PatientModern modernPatient = CreatePatient(ObsoletePatientAssociation.Patient);
                _modernPatientAndAssociation.SetPatient(modernPatient);
            }

            /// <summary>
            /// Used both for the main patient and for each declaration's insured patient, so a
            /// patient met twice maps to the same modern record.
            /// </summary>
            public PatientModern CreatePatient(Patient patient)
            {
                // A null source patient gives a null modern patient; the constructor then stores
                // null and later steps attach their records to null.
                if(patient == null) return null;

                // A patient already counted in the modern repository is not created again; the
                // registered record is returned instead, which keeps reruns and shared insured
                // patients from producing duplicates.
                if(patientFactory.GetPatientRepository().GetCount(patient) > 0)
                {
                    return patientFactory.GetPatientRepository().GetRegisteredPatient(patient);
                }

                // The carer is looked up before saving; see FindCarrer for what it returns when
                // the carer is not yet migrated.
                var modernPatient = PatientModern.CreatePatient(patient).SetCarrer(FindCarrer(patient));

                // The address is saved first so the patient refers to a stored address; a patient
                // without an address is saved with none.
                var oldAdress = patient.Address;
                if(oldAdress != null)
                {
                    var modernAddress = new AddressModern().SetCity(oldAdress.CityDecode).SetCountry(oldAdress.Country)
                        .SetStreet(oldAdress.StreetDecode).SetAddressNumber(oldAdress.NumberDecode).SetTranscode(oldAdress.ZipDecode)
                        .SetState(oldAdress.State);
                    modernPatient.SetAddress(new LooseRepositoryFactory().GetAddressRepository().Save(modernAddress));
                }

                // The saved instance is returned, so callers link further records to the persisted
                // patient.
                return patientFactory.GetPatientRepository().Save(modernPatient);
            }

            public void CreateAssociatedVaccines()
            {
                // Translates the whole obsolete vaccine list against the modern patient, then
                // saves and stores it; the other list steps below follow the same translate, save,
                // store pattern.
                IList<PatientModernVaccine> patientVaccines = PatientModernVaccine.GetTranslatedList(_modernPatientAndAssociation.Patient, 
                    ObsoletePatientAssociation.PatientVaccines);

                patientFactory.GetPatientVaccines().SavePatientVaccines(patientVaccines);
                _modernPatientAndAssociation.SetPatientVaccines(patientVaccines);
            }

            public void CreateAssociatedAllergies()
            {
                IList<PatientModernAllergies> patientAllergies = PatientModernAllergies.GetTranslatedList(_modernPatientAndAssociation.Patient, 
                    ObsoletePatientAssociation.PatientAllergies);

                patientFactory.GetPatientAllergies().SavePatientAllergies(patientAllergies);
                _modernPatientAndAssociation.SetPatientAllergies(patientAllergies);
            }

            public void CreateAssociatedConsultations()
            {
                IList<PatientModernConsultations> patientConsultations = PatientModernConsultations.GetTranslatedList(
                    _modernPatientAndAssociation.Patient, ObsoletePatientAssociation.PatientConsultances);

                patientFactory.GetPatientConsultances().SavePatientConsultations(patientConsultations);
                _modernPatientAndAssociation.SetPatientConsultations(patientConsultations);
            }

            public void CreateAssociatedHospitalizations()
            {
                IList<PatientModernHospitalization> patientHospitalization = PatientModernHospitalization.GetTranslatedList(_modernPatientAndAssociation.Patient, 
                    ObsoletePatientAssociation.PatientHospitalizations);

                patientFactory.GetPatientHospitalizations().SavePatientHospitalizations(patientHospitalization);
                _modernPatientAndAssociation.SetPatientHospializations(patientHospitalization);
            }

            public void CreateAssociatedDeathAuth()
            {
                // Same pattern as vaccines, applied to the death authorisation records.
                IList<PatientModernDeathAuth> patientHospitalization = PatientModernDeathAuth.GetTranslatedList(_modernPatientAndAssociation.Patient,
                    ObsoletePatientAssociation.PatientDeathAuth);
                patientFactory.GetPatientDeathAuth().SavePatientDeathAuth(patientHospitalization);
                _modernPatientAndAssociation.SetPatientDeathAuth(patientHospitalization);
            }

            public void CreateAssociatedRights()
            {
                // Rights come from the obsolete Patient object itself, not from a separate list on
                // the aggregate, so this step needs ObsoletePatientAssociation.Patient to be
                // non-null.
                IList<PatientModernRight> patientRight = PatientModernRight.GetTranslatedList(_modernPatientAndAssociation.Patient, 
                    ObsoletePatientAssociation.Patient.Rights);
                patientFactory.GetPatientRights().SavePatientRights(patientRight);
                _modernPatientAndAssociation.SetPatientRights(patientRight);                
            }

            /// <summary>
            /// Each visit is saved before its prescriptions, invoices, services and prints are
            /// migrated, because those records all refer to the saved modern visit.
            /// </summary>
            public void CreateAssociatedVisits()
            {
                IList<PatientModernVisit> modernVisit = new List<PatientModernVisit>();
                foreach (PatientVisits oldVisit in ObsoletePatientAssociation.PatientVisits)
                {
                    // Null entries in the source list are skipped rather than failing the whole
                    // patient.
                    if (oldVisit == null) continue;
                    PatientModernVisit patientModernVisit = PatientModernVisit.GetTranslatedVisit(_modernPatientAndAssociation.Patient, oldVisit);
                    VisitKindsModernDictionary visitKindModernDictionary = new DictionaryRepositoryFactory().GetVisitKindsDictionaryRepository().GetById(
                        oldVisit.VisitKind.ID, false);
                    // The visit kind is matched by the obsolete dictionary ID, so the modern
                    // dictionary is expected to keep the same IDs.
                    patientModernVisit.SetVisitKind(visitKindModernDictionary);
                    // May set a null staff cell when GetStaffCell finds no match.
                    patientModernVisit.SetStaffCell(GetStaffCell(oldVisit.Staff, oldVisit.Unit));
                    // Replaced by the saved instance so the child records below link to the
                    // persisted visit.
                    patientModernVisit = patientFactory.GetPatientVisitsRepository().Save(patientModernVisit);
                    CreateAssociatedPrescriptions(oldVisit, patientModernVisit);
                    CreateAssociatedInvoices(oldVisit, patientModernVisit);
                    CreateAssociatedServices(oldVisit, patientModernVisit);
                    CreateAssociatedPrints(oldVisit, patientModernVisit);
                    modernVisit.Add(patientModernVisit);
                }
                // Only the saved visits are kept in the result; null source visits leave no entry.
                _modernPatientAndAssociation.SetPatientVisit(modernVisit);
            }

            public void CreateAssociatedDeclarations()
            {
                IList<PatientDeclarationsModern> modernDeclarations = new List<PatientDeclarationsModern>();
                // Declarations whose unit or declaration type has no modern match are skipped
                // entirely; a missing staff match does not skip the declaration and just leaves
                // the staff null.
                foreach (var oldDeclaration in ObsoletePatientAssociation.PatientDeclarations)
                {
                    if (oldDeclaration == null) continue;
                    // Staff is matched by login.
                    StaffModern staffModern = new StaffRepositoryFactory().GetStaffRepository().FindStaff(oldDeclaration.Staff.Login);
                    // Units are matched by abbreviation and name together.
                    UnitsModern unitsModern = new UnitsRepositoryFactory().GetUnitsRepository().GetUnitByNameAndNameAbbr(oldDeclaration.Unit.AbbrName, 
                        oldDeclaration.Unit.Name);
                    if(unitsModern == null) continue;
                    DeclarationModernTypeDictionary declarationModernType = new DictionaryRepositoryFactory().GetDeclarationTypeDictionary().GetById(oldDeclaration.DeclarationType.ID, false);
                    if (declarationModernType == null) continue;
                    var patientModernDeclaration = new PatientDeclarationsModern()
                        .SetPatient(_modernPatientAndAssociation.Patient)
                        .SetInsurePatient(CreatePatient(oldDeclaration.InsurePatient))
                        .SetUnit(unitsModern)
                        .SetStaff(staffModern)
                        .SetDeclarationType(declarationModernType)
                        .SetBegin(oldDeclaration.Begin)
                        .SetEnd(oldDeclaration.End)
                        .SetIsStrudent(oldDeclaration.IsStudent)
                        .SetNo(oldDeclaration.No);
                    // The saved declaration, not the unsaved one, is added to the result list.
                    modernDeclarations.Add(new PatientRepositoryFactory().GetDeclarationsRepository().Save(patientModernDeclaration));
                }
                _modernPatientAndAssociation.SetPatientDeclarations(modernDeclarations);
            }

            /// <summary>
            /// Finds or creates the modern staff cell for a staff member and unit. The first choice
            /// is an existing cell matched by the staff member's login and the unit's name.
            /// Otherwise a new staff cell is created on the first cell found for the staff member's
            /// name. Null is returned when no staff member is given, when no cell can be found, or
            /// when the staff member is not found.
            /// </summary>
            private StaffCellsModern GetStaffCell(ObsoleteSystem.Domain.StaffAssociation.Staff oldStaff, ObsoleteSystem.Domain.Units oldUnit)
            {
                // Both present: try an exact login-plus-unit match first, and only then build a
                // new cell from the staff member's name.
                if(oldUnit != null && oldStaff != null)
                {
                    StaffCellsModern staffCellsModern = 
                        new StaffRepositoryFactory().GetStaffCells().FindByStaffAndCellNames(oldStaff.Login, oldUnit.Name);

                    if(staffCellsModern != null) return staffCellsModern;
                    IList<CellsModern> cells = new StaffRepositoryFactory().GetStaffCells().FindStaffCells(oldStaff.NameDecode);
                    // No cell is known for this name, so no staff cell can be built.
                    if(cells.Count == 0) return null;
                    StaffModern staff = new StaffRepositoryFactory().GetStaffRepository().FindStaff(oldStaff.Login);
                    if(staff == null) return null;
                    // Only the first cell found is used; for example, if FindStaffCells returns
                    // three cells, the new staff cell is tied to cells[0] and the other two are
                    // ignored.
                    StaffCellsModern newStaffCell = new StaffCellsModern(staff, cells[0], 1);
                    new StaffRepositoryFactory().GetStaffCells().Save(newStaffCell);
                    return newStaffCell;
                }

                // Without a unit there is nothing to match on, so the new cell is built straight
                // from the first named cell; a unit given without staff falls through to null.
                if(oldUnit == null && oldStaff != null)
                {
                    IList<CellsModern> cells = new StaffRepositoryFactory().GetStaffCells().FindStaffCells(oldStaff.NameDecode);
                    StaffModern staff = new StaffRepositoryFactory().GetStaffRepository().FindStaff(oldStaff.Login);
                    if(cells.Count > 0 && staff != null)
                    {
                        StaffCellsModern newStaffCell = new StaffCellsModern(staff, cells[0], 1);
                        new StaffRepositoryFactory().GetStaffCells().Save(newStaffCell);
                        return newStaffCell;
                    }
                }
                return null;
            }

            public void CreateAssociatedPrescriptions(PatientVisits oldVisit, PatientModernVisit modernVisit)
            {
                // Each prescription is saved at once; nothing is collected into the result holder.
                foreach (ObsoleteSystem.Domain.PrescriptionAssociation.Prescriptions presc in oldVisit.Prescriptions)
                {
                    if (presc == null) continue;
                    // Right and payer stay null when the source has none or no modern entry
                    // matches by name; the prescription is still saved with them null.
                    RightsModernDictionary right = null;
                    if (presc.Rights != null)
                    {
                        right = new DictionaryRepositoryFactory().GetRightDictionaryRepository().FindByName(
                            presc.Rights.Name, presc.Rights.NameAbbr);
                    }
                    PayerModern payer = null; 
                    if(presc.Payer != null)
                    {
                        // Payers are matched by name only.
                        payer = new LooseRepositoryFactory().GetPayerRepository().FindByName(presc.Payer.Name);
                    }
                    new PrescriptionRepositoryFactory().GePrescriptionRepository().Save(
                        new PrescriptionsModern().SetPrescriptionsModern(presc, modernVisit, payer, right));
                }
            }

            public void CreateAssociatedInvoices(PatientVisits oldVisit, PatientModernVisit modernVisit)
            {
                InvoicesModern invoice;
                // Each invoice is created or linked first, and its service lines are copied
                // afterwards against the saved modern invoice.
                foreach(Invoices oldInvoice in oldVisit.Invoices)
                {
                    invoice = CreateInvoice(modernVisit, oldInvoice);
                    CreateInvoiceServices(invoice, oldInvoice);
                }
            }

            public void CreateAssociatedServices(PatientVisits oldVisit, PatientModernVisit modernVisit)
            {
                // One factory is shared by all services of this visit.
                ServicesModernRepositoryFactory servicesModernRepositoryFactory = new ServicesModernRepositoryFactory();
                foreach(PatientServices oldPatientService in oldVisit.Services)
                {
                    if (oldPatientService == null) continue;
                    StaffModern staff = new StaffRepositoryFactory().GetStaffRepository().FindStaff(oldPatientService.Staff.Login);
                    // A service whose staff login has no modern match is dropped.
                    if(staff == null) continue;
                    InvoicesModern invoice = null;
                    // The invoice link is optional; a service without an invoice, or whose invoice
                    // is not found by series and number, is saved with a null invoice.
                    if (oldPatientService.Invoice != null)
                    {
                        invoice = servicesModernRepositoryFactory.GetInvoicesRepository().FindInvoiceBySeriesAndNo(
                            oldPatientService.Invoice.Series, oldPatientService.Invoice.No);
                    }
                    ServicesModern service =  servicesModernRepositoryFactory.GetServicesRepository().FindByName(oldPatientService.Service.Name);
                    // Services are matched by name; an unknown service name drops the record.
                    if(service == null) continue;
                    PatientModernServices patientModernServices = new PatientModernServices(modernVisit.Patient, modernVisit, 
                        staff, invoice, service).CreateServices(oldPatientService);
                    new PatientRepositoryFactory().GetPatientServicesRepository().Save(patientModernServices);
                }
            }

            public void CreateAssociatedPrints(PatientVisits oldVisit, PatientModernVisit modernVisit)
            {
                // Prints without a matching staff member or without a name are skipped; the
                // content is copied as is.
                foreach(PatientPrints oldPrint in oldVisit.Prints)
                {
                    StaffModern staff = new StaffRepositoryFactory().GetStaffRepository().FindStaff(oldPrint.Staff.Login);
                    if(staff == null) continue;
                    if(string.IsNullOrEmpty(oldPrint.Name)) continue;
                    PatientModernPrints patientModernServices = new PatientModernPrints(
                        modernVisit.Patient, modernVisit, staff, oldPrint.Name, oldPrint.Content);
                    patientFactory.GetPatientPrintsRepository().Save(patientModernServices);
                }
            }

            /// <summary>
            /// Migrates one invoice and returns the saved modern instance; a missing unit fails
            /// through Check.Require before anything is saved.
            /// </summary>
            private InvoicesModern CreateInvoice(PatientModernVisit modernVisit, Invoices oldInvoice)
            {
                UnitsModern unit = new UnitsRepositoryFactory().GetUnitsRepository().GetUnitByNameAndNameAbbr(
                    oldInvoice.Unit.AbbrName, oldInvoice.Unit.Name);

                Check.Require(unit != null, "Modern unit in ModernPatientBuilder.CreateInvoice... invoice can't be null.");

                // A correction chain is followed depth-first: if A corrects B and B corrects C,
                // with none migrated, C is saved first with no link, then B linked to C, then A
                // linked to B.
                if(oldInvoice.CorrectInvoice != null)
                {
                    InvoicesModern correctedInvoice = new ServicesModernRepositoryFactory().GetInvoicesRepository().
                        FindInvoiceBySeriesAndNo(oldInvoice.CorrectInvoice.Series, oldInvoice.CorrectInvoice.No);
                    // If the corrected invoice is not migrated yet, it is migrated first through a
                    // recursive call. The current invoice is then saved linked to it.
                    if(correctedInvoice == null)
                    {
                        correctedInvoice = CreateInvoice(modernVisit, oldInvoice.CorrectInvoice);
                    }
                    // The corrected invoice now exists, so the new invoice refers to it and is
                    // saved right away.
                    InvoicesModern invoice = new InvoicesModern(unit, modernVisit, modernVisit.Patient, correctedInvoice).CreateModernInvoice(oldInvoice);
                    return new ServicesModernRepositoryFactory().GetInvoicesRepository().Save(invoice);
                }
                // Invoices that correct nothing are saved with a null corrected-invoice link.
                InvoicesModern invoiceModern = new InvoicesModern(unit, modernVisit, modernVisit.Patient, null).CreateModernInvoice(oldInvoice);
                return new ServicesModernRepositoryFactory().GetInvoicesRepository().Save(invoiceModern);
            }

            private void CreateInvoiceServices(InvoicesModern modernInvoice, Invoices oldInvoice)
            {
                ServicesModernRepositoryFactory servicesModernRepositoryFactory = new ServicesModernRepositoryFactory();
                ServicesObsoleteRepositoryFactory servicesObsoleteRepositoryFactory = new ServicesObsoleteRepositoryFactory();
                // If the modern invoice already has service lines, nothing is copied, so reaching
                // the same invoice again adds no duplicate lines.
                if(servicesModernRepositoryFactory.GetInvoideServicesReposoiotory().GetInvoicesCount(modernInvoice) > 0)
                {
                    return;
                }

                // The obsolete lines are loaded by invoice, and each one's service is then mapped
                // to a modern service by name.
                IList<InvoiceService> invoice = servicesObsoleteRepositoryFactory.GetInvoideServicesReposoiotory().
                    FindInvoiceServicesByInvoice(oldInvoice);
                foreach(ObsoleteSystem.Domain.InvoiceAssociation.Services service in invoice.Select(s => s.Service))
                {
                    ServicesModern modernService = servicesModernRepositoryFactory.GetServicesRepository().FindByName(service.Name);
                    // Unlike CreateAssociatedServices, an unmatched service name here fails
                    // through Check.Require instead of being skipped.
                    Check.Require(modernService != null, "modernService in CreateInvoiceServices can't be null");
                    // The line is looked up again by invoice and service to get the full source
                    // record to copy; if that lookup returns null, the line is skipped.
                    InvoiceService invoiceService = servicesObsoleteRepositoryFactory.GetInvoideServicesReposoiotory().
                        FindInvoiceServicesByInvoiceAndService(oldInvoice, service);
                    if(invoiceService != null)
                    {
                        servicesModernRepositoryFactory.GetInvoideServicesReposoiotory().Save(new InvoiceServiceModern(
                            modernInvoice, modernService).CreateInvoliceService(invoiceService));
                    }
                }
            }

            /// <summary>
            /// Returns the live holder, not a copy; lists are null for steps that have not run.
            /// </summary>
            public ModernPatientAndAggregation GetResult()
            {
                return _modernPatientAndAssociation;
            }

            /// <summary>
            /// Returns the modern carer when one is registered; otherwise it returns the obsolete
            /// carer object itself, and null when there is no carer.
            /// </summary>
            private object FindCarrer(Patient obsoletePatient)
            {
                // The caller has already returned on a null patient, so this requirement always
                // holds when called from CreatePatient.
                Check.Require(obsoletePatient != null, "Patient in ModernPatientBuilder.FindCarrer(...) can't be null");
                if(obsoletePatient.Carer == null) return null;

                PatientModern modernPatient = patientFactory.GetPatientRepository().GetRegisteredPatient(obsoletePatient.Carer);
                if(modernPatient == null) return obsoletePatient.Carer;
                return modernPatient;
            }
        }

        /// <summary>
        /// Runs the builder steps in a fixed order; visits come after the per-patient lists and
        /// before declarations.
        /// </summary>
        public class Constructor
        {
            /// <summary>
            /// Each call reads the modern patient set in the builder's constructor, and the builder
            /// does not check for repeat calls, so calling Construct twice on the same builder
            /// would save the lists again.
            /// </summary>
            public void Construct(ModernPatientBuilder builder)
            {
                builder.CreateAssociatedVaccines();
                builder.CreateAssociatedAllergies();
                builder.CreateAssociatedConsultations();
                builder.CreateAssociatedRights();
                builder.CreateAssociatedHospitalizations();
                builder.CreateAssociatedDeathAuth();
                builder.CreateAssociatedVisits();
                builder.CreateAssociatedDeclarations();
            }
        }

        /// <summary>
        /// Result holder for one migrated patient; properties are set only through the Set methods,
        /// which the builder calls once each after saving.
        /// </summary>
        public class ModernPatientAndAggregation
        {
            public PatientModern Patient { get; private set; }
            public IList<PatientModernVaccine> PatientVaccines { get; private set; }
            public IList<PatientModernAllergies> PatientAllergies { get; private set; }
            public IList<PatientModernConsultations> PatientConsultances { get; private set; }
            public IList<PatientModernRight> PatientRights { get; private set; }
            public IList<PatientModernHospitalization> PatientHospitalizations { get; private set; }
            public IList<PatientModernDeathAuth> PatientModernDeathAuth { get; private set; }
            public IList<PatientModernVisit> PatientModernVisit { get; private set; }
            public IList<PatientDeclarationsModern> PatientDeclaration { get; private set; }

            public void SetPatient(PatientModern patient)
            {
                Patient = patient;
            }

            public void SetPatientVaccines(IList<PatientModernVaccine> patientVaccines)
            {
                PatientVaccines = patientVaccines;
            }

            public void SetPatientAllergies(IList<PatientModernAllergies> patientAllergies)
            {
                PatientAllergies = patientAllergies;
            }

            public void SetPatientConsultations(IList<PatientModernConsultations> patientConsultations)
            {
                PatientConsultances = patientConsultations;
            }

            public void SetPatientRights(IList<PatientModernRight> patientRights)
            {
                PatientRights = patientRights;
            }

            public void SetPatientHospializations(IList<PatientModernHospitalization> patientHospitalizations)
            {
                PatientHospitalizations = patientHospitalizations;
            }

            public void SetPatientDeathAuth(IList<PatientModernDeathAuth> patientDeathAuth)
            {
                PatientModernDeathAuth = patientDeathAuth;
            }

            public void SetPatientVisit(IList<PatientModernVisit> patientVisit)
            {
                PatientModernVisit = patientVisit;
            }

            public void SetPatientDeclarations(IList<PatientDeclarationsModern> patientDeclaration)
            {
                PatientDeclaration = patientDeclaration;
            }
        }
    }
}
