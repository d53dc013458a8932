/*
 * Maps an imported PacjentType record, with its address, registry, medical, entitlement,
 * declaration, visit and document sections, onto a PatientToEdit object. ToPatientToEdit is the
 * entry point. It copies the scalar fields, then calls private extension helpers that each turn
 * one source collection into a List or AddRemoveList, and Load helpers that write straight onto
 * the target. Coded values are turned into dictionary objects through static managers such as
 * SexesManager, CountriesManager and PayersManager. GabinetCurrent's current staff cell is stamped
 * onto declarations and referrals. File contents are read from the import archive by path through
 * ToFile, which serves patient documents, entitlement document scans and referral attachments
 * alike.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gabinet.data.importexport.empendiumFormat;
using GabinetDAO.Common;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DictionaresDataManagers;
using AlneLin.Data;
using GabinetObjects.Dictionaries;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Patients.Documents;

namespace GabinetDAO.DataManagers.ImportExport.Extensions
{
    /// <summary>
    /// Holds no state of its own: every helper reads only the PacjentType passed in, the static
    /// dictionary managers and GabinetCurrent.
    /// </summary>
    public static class PacjentTypeExtensions
    {
        /// <summary>
        /// Convert LEK - empendium Format to Object
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <param name="initializeIds">Whether visit ICD identifiers are taken over</param>
        /// <returns>PatientToEdit object</returns>
        public static PatientToEdit ToPatientToEdit(this PacjentType p, bool initializeIds)
        {
            // Plain fields are copied as they are; Sex and BloodGroup are looked up by code and by
            // name, so their values are whatever those managers return for the given text.
            var patient = new PatientToEdit()
            {
                Name = p.imie,
                Surname = p.nazwisko,
                Pesel = p.pesel,
                IsInfant = p.noworodek,
                Sex = SexesManager.GetByCode(p.plec_kod),
                
                MotherSurname = p.nazwisko_rodowe,
                MotherName = p.imie_matki,
                FatherName = p.imie_ojca,
                Phone = p.telefon,
                CellPhone = p.telefon_kom,
                Email = p.email,
                BloodGroup = BloodGroupManager.GetByName(p.grupa_krwi),
                BirthPlace = p.miejsce_urodzenia,
                IsActive = p.aktywny,
                FileID = p.nr_kartoteki
            };
            // A Specified flag tells whether the optional value was present in the source; without
            // this check an absent date would arrive as its type's default and be written into the
            // patient.
            if (p.data_urodzeniaSpecified) patient.BirthDate = p.data_urodzenia;
            if (p.data_zgonuSpecified) patient.DeathDate = p.data_zgonu;
            // The additional right is looked up by its kod through GetByNameAbbr; with no
            // uprawnienia_dodatk section, PatientRight stays as constructed.
            if (p.uprawnienia_dodatk != null) patient.PatientRight = RightsManager.GetByNameAbbr(p.uprawnienia_dodatk.kod);

            patient.ConditionalLife = p.warunki_zyciowe;
            // WorkPlaces and PatientDiseasesList come back null when their source arrays are
            // absent, not as empty lists.
            patient.WorkPlaces = p.GetPatientToEditWorkPlases();
            patient.PatientDiseasesList = p.GetPatientToEditDiseases();
            // Every helper called in this block reads p.dane_medyczne without its own null check,
            // so they may only be called behind this guard.
            if (p.dane_medyczne != null)
            {
                patient.PatientAllergies = p.GetPatientToEditAllergies();
                patient.PatientConsultations = p.GetPatientToEditConsult();
                patient.PatientHospitalisations = p.GetPatientToEditHosp();
                patient.Referrals = p.GetPatientToEditRefferals();
                LoadPatientHabbits(p, patient);
                // Past, chronic and family ICD entries are merged into one list in that order; for
                // example, 2 past, no chronic and 1 family entry give 3 items. A missing group
                // adds nothing because toICD10List returns an empty list instead of null.
                List<PatientIcd10Preview> icdList = toICD10List(p.dane_medyczne.choroby_przebyte, initializeIds);
                icdList.AddRange(toICD10List(p.dane_medyczne.choroby_przewlekle, initializeIds));
                icdList.AddRange(toICD10List(p.dane_medyczne.choroby_rodziny, initializeIds));
                patient.PatientIcd10 = new AddRemoveList<PatientIcd10Preview>(icdList);
            }
            // Entitlements come back as an empty AddRemoveList when the source has none, while
            // declarations come back null, so PatientDeclarations can be null after import.
            patient.PatientEntitlements = p.GetPatientToEditEntitlements();
            patient.PatientDeclarations = p.GetPatientToEditDecl();
            // Visits are converted with ToVisitEdit(false); the initializeIds argument is not
            // passed on to them.
            if (p.wizyty != null)
                patient.VisitsToEdit = p.GetPatientVisits();
            if (p.dokumenty != null)
            {
                // Files starts as an empty AddRemoveList and is filled through AddObjects, the
                // same two-step pattern used for certifying documents and their scans.
                patient.Files = new AddRemoveList<PatientDocument>(new List<PatientDocument>());
                patient.Files.AddObjects(p.GetPatientDocuments());
            }
            // These helpers write directly onto patient. LoadPatientAddress reads p.adres and
            // p.adres_koresp, and LoadPatientIds reads p.dane_ewidencyjne, all without null
            // checks, so the import must supply those sections.
            LoadPatientAuth(p, patient);
            LoadPatientAddress(p, patient);
            LoadPatientIds(p, patient);
            return patient;
        }

        /// <summary>
        /// Extract pliki (dokumenty) from patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns>List of PatientDocument object</returns>
        private static List<PatientDocument> GetPatientDocuments(this PacjentType p)
        {
            // Builds one PatientDocument per PlikType in source order; each ToFile call reads that
            // attachment's content from the import archive.
            List<PatientDocument> files = new List<PatientDocument>();
            PatientDocument plik;
            foreach (PlikType e in p.dokumenty)
            {
                plik = new PatientDocument(e.ToFile());
                files.Add(plik);
            }
            return files;
        }

        /// <summary>
        /// Get all wizyty for patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns>List of VisitEdit Objects</returns>
        private static List<GabinetDAO.UIObjects.VisitEdit> GetPatientVisits(this PacjentType p)
        {
            // Keeps the helper returning null for a patient without visits even when it is called
            // without the guard in ToPatientToEdit.
            if (p.wizyty == null) return null;
            List<GabinetDAO.UIObjects.VisitEdit> result = new List<GabinetDAO.UIObjects.VisitEdit>();
            foreach (WizytaType w in p.wizyty)
            {
                result.Add(w.ToVisitEdit(false));
            }
            return result;
        }
        
        /// <summary>
        /// Get all Declarations for patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns>AddRemoveList<Declaration> Object</returns>
        private static AddRemoveList<Declaration> GetPatientToEditDecl(this PacjentType p)
        {
            // No declarations yield null rather than an empty list.
            if (p.deklaracje == null) return null;
            List<Declaration> res = new List<Declaration>();

            AddRemoveList<Declaration> result = new AddRemoveList<Declaration>(res);
            Declaration decl;
            foreach (DeklaracjaType d in p.deklaracje)
            {
                // A declaration without a personel entry is skipped and does not appear in the
                // result.
                if (d.personel == null) continue;
                StaffManager.GetStaffsByText(d.personel.imie + " " + d.personel.nazwisko);

                decl = new Declaration()
                {
                
                    StaffText = d.personel.text,
                    DeclNumber = d.numer_deklaracji,
                    IsSoldier1 = d.deklaracja_w_miejscu_sluzby,
                    IsSoldier2 = d.zolniez_poborowy
                };
                // A withdrawal date both sets DeclEnd and marks the declaration OutOfUse; without
                // it, OutOfUse keeps its default and DeclEnd is not set.
                if (d.data_wycofaniaSpecified) 
                {
                    decl.DeclEnd = d.data_wycofania;
                    decl.OutOfUse = true;
                }
                // DeclBegin is copied without a Specified check, unlike the withdrawal date.
                decl.DeclBegin = d.data_zlozenia;
                // The declaration type and the charge category are resolved from their codes
                // through their managers.
                decl.DeclarationTypeObject = DeclarationTypesManager.GetByCode(d.typ_deklaracji);
                decl.DeclChargeCategoryObject = DeclarationChargeCategoryManager.GetByCode(d.kategoria_podopiecznego);
                // GabinetCurrent.CurrentStaffCell is read directly here, so it must be set; every
                // imported declaration gets the current cell's ID.
                decl.CellId = GabinetCurrent.CurrentStaffCell.CellID;
                //school definition
                if (d.dekl_szkolnaSpecified && d.dekl_szkolna)
                {
                    // School data is filled only when dekl_szkolnaSpecified and dekl_szkolna are
                    // both true, so an unspecified flag counts as a non-school declaration. The
                    // school type and kind lookups are skipped for null or empty codes.
                    decl.SchoolRegon = d.regon_szkoly;
                    decl.Fluor = d.fluor;
                    if (!String.IsNullOrEmpty(d.typ_szkoly))
                        decl.DeclSchoolType = SchoolsManager.GetSchoolTypeByCode(d.typ_szkoly);
                    if (!String.IsNullOrEmpty(d.rodzaj_szkoly))
                        decl.DeclSchoolKind = DeclarationSchoolKindManager.GetByCode(d.rodzaj_szkoly);
                }
                result.AddObject(decl);
            }
            return result;
        }

        /// <summary>
        /// Get all uprawnienia for patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns>AddRemoveList<PatientEntitlement> Object</returns>
        private static AddRemoveList<PatientEntitlement> GetPatientToEditEntitlements(this PacjentType p)
        {
            // The result is created before the null check, so a patient without uprawnienia still
            // gets an empty list.
            List<PatientEntitlement> res = new List<PatientEntitlement>();

            AddRemoveList<PatientEntitlement> result = new AddRemoveList<PatientEntitlement>(res);
            if (p.uprawnienia == null) return result;
            PatientEntitlement ent;
            foreach (UprawnienieType d in p.uprawnienia)
            {
                
                ent = new PatientEntitlement() 
                { 
                    CompetentInstitutionCode = d.instytucja_numer,
                    Number = d.numer,
                    CompetentInstitutionAcronym = d.instytucja_nazwa,
                    CompetentInstitutionCwuCode = d.instytucja_cwu,
                    IssuingAuthority = d.nazwa_organu_wyd,
                };
                // Each dictionary lookup below runs only for a non-empty code; a missing code
                // leaves that property as constructed.
                if (!String.IsNullOrEmpty(d.kod_uprawnienia))
                    ent.Entitlement = EntitlementsManager.GetByCode(d.kod_uprawnienia);
                if (!String.IsNullOrEmpty(d.gmina_teryt))
                    ent.Commune = CommonsManager.GetByName(d.gmina_nazwa);
                if (!String.IsNullOrEmpty(d.rodzaj_platnika))
                    ent.PayerKind = PayerKindsManager.GetByCode(d.rodzaj_platnika);
                if (!String.IsNullOrEmpty(d.kod_kraju))
                    ent.Country = CountriesManager.GetByCode(d.kod_kraju);
                // The payer is resolved from kod_platnika through GetByNameAbbSH.
                if (!String.IsNullOrEmpty(d.kod_platnika))
                    ent.Payer = PayersManager.GetByNameAbbSH(d.kod_platnika);

                // Validity bounds are copied only when their Specified flags are set, so an
                // open-ended entitlement keeps the default ValidTo.
                if (d.data_odSpecified)
                    ent.ValidFrom = d.data_od;
                if (d.data_doSpecified)
                    ent.ValidTo = d.data_do;

                // Each entitlement gets its own certifying-document collection, filled from this
                // entitlement's dokumenty_uprawniające.
                ent.CertyfyingDocuments = new AddRemoveList<GabinetDAO.UIObjects.Patients.Documents.PatientCertifyingDocument>(new List<GabinetDAO.UIObjects.Patients.Documents.PatientCertifyingDocument>());
                ent.CertyfyingDocuments.AddObjects(d.GetPatientToEditCertDocs());
                result.AddObject(ent);
            }
            return result;
        }
        
        /// <summary>
        /// Get all PatientCertyfyingDocument for UprawnienieType
        /// </summary>
        /// <param name="u"> UprawnienieType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns>List of PatientCertyfyingDocument Object</returns>
        private static List<PatientCertifyingDocument> GetPatientToEditCertDocs(this UprawnienieType u)
        {
            // dokumenty_uprawniające and each document's pliki are iterated without null checks,
            // so the source must supply both, even if empty.
            List<PatientCertifyingDocument> result = new List<PatientCertifyingDocument>();
            foreach (DokumentUprawniajacyType d in u.dokumenty_uprawniające)
            {
                // The type and e-form codes are copied raw into the SetterCode properties, with no
                // dictionary lookup here.
                PatientCertifyingDocument doc = new PatientCertifyingDocument()
                {                    
                    EFormSetterCode= d.eform,
                    Issuer = d.instytucja,
                    Name = d.nazwa,
                    WorkNumber = d.npwz,
                    Number = d.numer,
                    CertyfyingDocumentSetterCode = d.typ,
                };
                // Each of the three optional dates is guarded by its own Specified flag and set
                // independently.
                if (d.dataSpecified) doc.IssueDate = d.data;
                if (d.data_doSpecified) doc.ToDate = d.data_do;
                if (d.data_odSpecified) doc.FromDate = d.data_od;

                // Each attached PlikType becomes one scan whose content ToFile reads from the
                // archive.
                List<GabinetDAO.UIObjects.Patients.Documents.PatientCertyfyingDocumentScan> scans = new List<GabinetDAO.UIObjects.Patients.Documents.PatientCertyfyingDocumentScan>();
                foreach (gabinet.data.importexport.empendiumFormat.PlikType f in d.pliki)
                {

                    PatientCertyfyingDocumentScan scan= new PatientCertyfyingDocumentScan(f.ToFile());
                    scans.Add(scan);
                }
                // DocumentScans starts empty and receives every scan of this document through
                // AddObjects.
                doc.DocumentScans = new AddRemoveList<PatientCertyfyingDocumentScan>(new List<PatientCertyfyingDocumentScan>());
                doc.DocumentScans.AddObjects(scans);

                result.Add(doc);
            }
            return result;
        }

        /// <summary>
        /// Convert PlikType to File
        /// </summary>
        /// <param name="plik"> PlikType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns>File Object</returns>
        public static GabinetDAO.UIObjects.File ToFile(this PlikType plik)
        {
            // Name, description and extension come from the PlikType. The content is read from the
            // archive by the path in sciezka and kept in ScanContent, and IsFile is fixed to false
            // for every imported file.
            var file = new GabinetDAO.UIObjects.File()
            {
                FileName = plik.nazwa,
                Description = plik.opis,
                IsFile = false,
                FileExtension = plik.rozsz,
            };
            file.ScanContent = ImpExpEmpendiumManager.GetZipAttachment(plik.sciezka);
            return file;
        }

        /// <summary>
        /// Load patient authorization persons
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <param name="pat">PatientToEdit</param>
        private static void LoadPatientAuth(PacjentType p, PatientToEdit pat)
        {
            // Without upowaznienia, all Auth flags and fields stay as constructed.
            if (p.upowaznienia == null) return;
            // Only the three exact typ strings below are mapped and any other value is ignored. A
            // later entry of the same type overwrites an earlier one: two "Informacja" entries
            // leave only the second person's name, surname, PESEL and address.
            foreach (UpowaznienieType u in p.upowaznienia)
                switch (u.typ)
                {
                    case "Śmierć":
                        pat.AuthDead = true;
                        pat.AuthDeadName = u.imie;
                        pat.AuthDeadSurname = u.nazwisko;
                        pat.AuthDeadPesel = u.pesel;
                        pat.AuthDeadAddress = u.adres;
                        break;
                    case "Informacja":

                        pat.AuthInf = true;
                        pat.AuthInfName = u.imie;
                        pat.AuthInfSurname = u.nazwisko;
                        pat.AuthInfPesel = u.pesel;
                        pat.AuthInfAddress = u.adres;
                        break;
                    case "Dokumentacja":

                        pat.AuthDoc = true;
                        pat.AuthDocName = u.imie;
                        pat.AuthDocSurname = u.nazwisko;
                        pat.AuthDocPesel = u.pesel;
                        pat.AuthDocAddress = u.adres;
                        break;
                    default:
                        break;
            }
        }

        /// <summary>
        /// Extract all nalogi for patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <param name="pat">PatientToEdit</param>
        private static void LoadPatientHabbits(gabinet.data.importexport.empendiumFormat.PacjentType p, GabinetDAO.UIObjects.PatientToEdit pat)
        {
            // Called only under the dane_medyczne guard in ToPatientToEdit; a null nalogi leaves
            // every habit field untouched.
            if (p.dane_medyczne.nalogi == null) return;
            
            // Habit names must match these lowercase strings exactly; unknown names are skipped,
            // and a repeated name overwrites the earlier values.
            foreach (NalogType n in p.dane_medyczne.nalogi)
                switch (n.nazwa)
                {
                    case "papierosy":
                        pat.HabitSmokingEnabled = true;
                        pat.HabitSmoking = n.notatka;
                        // Daily count, years and quit value are narrowed to short with explicit
                        // casts; przestal_w goes into NotSmokingFrom.
                        pat.HabitSmokingDaily = (short)n.ilosc_dziennie;
                        pat.HabitSmokingYears = (short)n.ile_lat;
                        pat.NotSmokingFrom = (short)n.przestal_w;
                        break;
                    case "alkohol":
                        pat.HabitAlhocolEnabled = true;
                        pat.HabitAlcohol = n.notatka;
                        break;
                    case "narkotyki":
                        pat.HabitDrugsEnabled = true;
                        pat.HabitDrugs = n.notatka;
                        break;
                    case "leki":
                        pat.HabitMedsEnabled = true;
                        pat.HabitMeds = n.notatka;
                        break;
                    // "inne" stores only the note, and no enabled flag is set for other habits in
                    // this mapping.
                    case "inne":
                        pat.HabitOther = n.notatka;
                        break;
                    default:
                        break;
                }
        }

        /// <summary>
        /// convert hospitalizacje for patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns> AddRemoveList<PatientHospitalisation> object</returns>
        private static AddRemoveList<PatientHospitalisation> GetPatientToEditHosp(this PacjentType p)
        {
            // No hospitalisations yield null; the start and end dates are copied without Specified
            // checks.
            if (p.dane_medyczne.hospitalizacje == null) return null;
            List<PatientHospitalisation> res = new List<PatientHospitalisation>();

            AddRemoveList<PatientHospitalisation> result = new AddRemoveList<PatientHospitalisation>(res);
            foreach (HospitalizacjaType h in p.dane_medyczne.hospitalizacje)
            {
                result.AddObject(new PatientHospitalisation()
                {
                    StartDate = h.data_od,
                    Recognition = h.rozpoznanie,
                    EndDate = h.data_do,
                    Ward = h.oddzial,
                    IsSpa = h.spa
                });
            }
            return result;
        }

        /// <summary>
        /// Convert skierowania for patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns>AddRemoveList<GabinetDAO.UIObjects.Visits.ReferralVisit> object</returns>
        private static AddRemoveList<GabinetDAO.UIObjects.Visits.ReferralVisit> GetPatientToEditRefferals(this PacjentType p)
        {
            // No referrals yield null rather than an empty list.
            if (p.dane_medyczne.skierowania == null) return null;
            List<GabinetDAO.UIObjects.Visits.ReferralVisit> res = new List<GabinetDAO.UIObjects.Visits.ReferralVisit>();

            AddRemoveList<GabinetDAO.UIObjects.Visits.ReferralVisit> result = new AddRemoveList<GabinetDAO.UIObjects.Visits.ReferralVisit>(res);
            GabinetDAO.UIObjects.Visits.ReferralVisit refferal;
            foreach (SkierowanieType skierowanie in p.dane_medyczne.skierowania)
            {
                // Every imported referral is marked IsLoaded. The institution and staff types map
                // "M" to 1 and any other value to 2, and Equals is called on the source strings,
                // so they must not be null. kod_res_8 and its id are paired into a CellSpec, and
                // the professional group is resolved by code. CellIdx falls back to 0 when there
                // is no current staff cell.
                refferal = new GabinetDAO.UIObjects.Visits.ReferralVisit()
                {
                    ReferralIdientifier = skierowanie.id,
                    Note = skierowanie.notatka,
                    ReferralDate = skierowanie.data_skierowania,
                    Icd10 = skierowanie.icd,
                    IsLoaded = true,
                    CellIdx = GabinetCurrent.CurrentStaffCell != null ? GabinetCurrent.CurrentStaffCell.CellID : 0,
                    OtherInstitue = new OtherInstitute()
                    {
                        NameShort = skierowanie.nazwa_instytucji,
                        Regon = skierowanie.regon_instytucji,
                        ResCodePart1 = skierowanie.kod_res_1,
                        InstitutionType = (OtherInstitute.OtherInstitutionType)(skierowanie.typ_instytucji.Equals("M") ? 1 : 2)
                    },
                    OtherCell = new OtherCell()
                    {
                        NameShort = skierowanie.nazwa_komorki,
                        ResCode7 = skierowanie.kod_res_7,
                        ResCode8 = new GabinetObjects.Dictionaries.CellSpec() { ID = skierowanie.kod_res_8_id, Name = skierowanie.kod_res_8 }
                    },
                    OtherStaff = new OtherStaff()
                    {
                        Name = skierowanie.imie_personelu,
                        Surname = skierowanie.nazwisko_personelu,
                        Pesel = skierowanie.pesel_personelu,
                        WorkNumber = skierowanie.npwz_personelu,
                        StaffType = (OtherStaff.OtherStaffType)(skierowanie.typ_personelu.Equals("M") ? 1 : 2),
                        StaffProfGroup = StaffProfGroupManager.GetByCode(skierowanie.kod_grupy_zawodowej)
                    }

                };

                // Every referral gets a FilesList built from all patient-level dokumenty, with new
                // PatientDocument wrappers and a fresh ToFile call per referral. With 2 referrals
                // and 3 documents, the archive is read 6 times here, on top of the 3 reads in
                // GetPatientDocuments.
                if (p.dokumenty != null && p.dokumenty.Count() > 0)
                {
                    refferal.FilesList = new AddRemoveList<PatientDocument>(new List<PatientDocument>());
                    foreach (PlikType pl in p.dokumenty) {

                        PatientDocument pd = new PatientDocument(pl.ToFile());
                        refferal.FilesList.AddObject(pd);
                    }
                }
                
                // The cell call reads OtherInstitue.ID and the staff call reads OtherCell.ID after
                // the preceding call, so these three calls must stay in this order.
                OtherStructureManager.GetOtherInstitute(refferal.OtherInstitue);
                OtherStructureManager.GetOtherCell(refferal.OtherCell, refferal.OtherInstitue.ID);
                OtherStructureManager.GetOtherStaff(refferal.OtherStaff, refferal.OtherCell.ID);

                result.AddObject(refferal);
            }
            return result;
        }

        /// <summary>
        /// Convert konsultacje for patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns> AddRemoveList<PatientConsultation> object</returns>
        private static AddRemoveList<PatientConsultation> GetPatientToEditConsult(this PacjentType p)
        {
            // No consultations yield null; each entry keeps only data, opis and specjalnosc.
            if (p.dane_medyczne.konsultacje == null) return null;
            List<PatientConsultation> res = new List<PatientConsultation>();

            AddRemoveList<PatientConsultation> result = new AddRemoveList<PatientConsultation>(res);
            foreach (KonsultacjaType h in p.dane_medyczne.konsultacje)
            {
                result.AddObject(new PatientConsultation()
                {
                    StartDate=h.data,
                    Recognition=h.opis,
                    Speciality=h.specjalnosc
                });
            }
            return result;
        }

        /// <summary>
        /// Convert uczulenia for patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns> AddRemoveList<PatientAllergy> object</returns>
        private static AddRemoveList<PatientAllergy> GetPatientToEditAllergies(this PacjentType p) 
        {
            // No allergies yield null; each entry carries only the allergy name.
            if (p.dane_medyczne.uczulenia == null) return null;
            List<PatientAllergy> res = new List<PatientAllergy>();

            AddRemoveList<PatientAllergy> result = new AddRemoveList<PatientAllergy>(res);
            foreach (UczulenieType u in p.dane_medyczne.uczulenia)
            {
                result.AddObject(new PatientAllergy()
                {
                    Allergy = u.nazwa
                });
            }
            return result;
        }

        /// <summary>
        /// Converts Icd10Type to PatientIcd10Preview List
        /// </summary>
        /// <param name="icd10Type">Icd10Type array from gabinet.data.importexport.empendiumFormat</param>
        /// <param name="initializeIds">Whether visit ICD identifiers are taken over</param>
        /// <returns>List of PatientIcd10Preview</returns>
        public static List<PatientIcd10Preview> toICD10List(Icd10Type[] icd10Type, bool initializeIds)
        {
            var icdList = new List<PatientIcd10Preview>();
            // A null array gives an empty list, not null, which lets ToPatientToEdit AddRange the
            // three disease groups without checks.
            if (icd10Type == null) return icdList;
            PatientIcd10Preview icd;
            foreach (var entry in icd10Type)
            {
                // Both Icd10KindCode and Icd10KindCodeSetter receive the same typ_kod value.
                icd = new PatientIcd10Preview()
                {
                    Icd10Code = entry.kod,
                    Icd10Name = entry.nazwa,
                    Informations = entry.informacje,
                    IsSuspiction = entry.podejrzenie,
                    Icd10Type = entry.typ_nazwa,
                    Icd10KindCode = entry.typ_kod,
                    Icd10KindCodeSetter = entry.typ_kod
                };
                // VisitIcdID is taken over only when initializeIds is true and the source entry
                // carries one; otherwise the entry keeps its default VisitIcdID.
                if (initializeIds && entry.visitIcdIDSpecified) icd.VisitIcdID = entry.visitIcdID;
                if (entry.data_rozpoznaniaSpecified) icd.DateFrom = entry.data_rozpoznania;
                if (entry.data_wyleczeniaSpecified) icd.DateTo = entry.data_wyleczenia;
                icdList.Add(icd);
            }
            return icdList;
        }

        /// <summary>
        /// Load patient Ids into properties of PatientToEdit
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <param name="p2"> PatientToEdit</param>
        private static void LoadPatientIds(PacjentType p, PatientToEdit p2)
        {
            // dane_ewidencyjne is dereferenced directly, so the registry section must be present.
            gabinet.data.importexport.empendiumFormat.DaneEwidencyjneType data = p.dane_ewidencyjne;
            IEnumerable<PatientIdentifier> idIter;
            p2.Nip = data.nip;
            // ilosc_dzieci is narrowed to byte with an explicit cast.
            p2.ChildrenCount = (byte)data.ilosc_dzieci;
            // With an identity document, the SSN type is resolved by code and its number stored.
            // Idientifiers is rebuilt with one entry per known SSN type, and the entry whose
            // IdentifierID equals the resolved type's SsnTypeID receives the number. Without a
            // document, Idientifiers is left untouched.
            if (data.dokument != null)
            {
                p2.SsnType = SsnTypeManager.GetByCode(data.dokument.kod);
                p2.SsnNumber = data.dokument.wartosc;
                p2.Idientifiers = SsnTypeManager.GetAllSSnTypes().Select(st => new PatientIdentifier()
                    {
                        SsnType = st
                    }).ToList();
                idIter = p2.Idientifiers.Where(i => i.IdentifierID == p2.SsnType.SsnTypeID);
                // When no entry matches, none receives the number, and SsnNumber alone holds it.
                if (idIter.Count() > 0) idIter.First().Value = data.dokument.wartosc;                
            }
            if (data.opiekun != null)
            {
                // The carer is searched with the text "pesel imie nazwisko", and CarerIDX is set
                // only on exactly one hit, so zero or several matches leave it unset.
                var patList = PatientsManager.SearchPatientsByText(data.opiekun.pesel + " " + data.opiekun.imie + " " + data.opiekun.nazwisko, false);
                if (patList.Count == 1)
                    p2.CarerIDX = patList.First().PatientID;
            }

            // Marital status and education are looked up by ID narrowed to Int16, and only when
            // their Specified flags are set.
            if (data.stan_cywilny_idSpecified)
                p2.MaritalStatus = MaritalStatusManager.GetByID((Int16)data.stan_cywilny_id);
            if (data.wyksztalcenie_idSpecified) 
                p2.EducationLevel = EducationLevelManager.GetByID((Int16)data.wyksztalcenie_id);
        }

        /// <summary>
        /// Load patient address into properties of patient
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <param name="patient">PatientToEdit</param>
        private static void LoadPatientAddress(gabinet.data.importexport.empendiumFormat.PacjentType p, PatientToEdit patient)
        {
            // The main address street, numbers, postal code and city are copied as they are.
            patient.Street = p.adres.ulica;
            patient.HouseNumber = p.adres.nr_domu;
            patient.FlatNumber = p.adres.nr_lokalu;
            patient.TransCode = p.adres.kod_pocztowy;
            patient.City = p.adres.miejscowosc;
            if (!string.IsNullOrEmpty(p.adres.panstwo_kod))
            {
                Country country = CountriesManager.GetByCode(p.adres.panstwo_kod);
                if (country != null) patient.Country = country;
            }
            // Region, county and commune are looked up by name, and each lookup is skipped for a
            // null or empty name.
            if (!string.IsNullOrEmpty(p.adres.wojewodztwo))
                patient.State = StatesManager.GetByName(p.adres.wojewodztwo);
            if (!string.IsNullOrEmpty(p.adres.powiat))
                patient.County = CountiesManager.GetByName(p.adres.powiat);
            if (!string.IsNullOrEmpty(p.adres.gmina))
                patient.Commune = CommonsManager.GetByName(p.adres.gmina);

            //Address for corresponence
            patient.StreetForw = p.adres_koresp.ulica;
            // The correspondence address is read from p.adres_koresp with the same field mapping
            // as the main address and no null check on the section.
            patient.HouseNumberForw = p.adres_koresp.nr_domu;
            patient.FlatNumberForw = p.adres_koresp.nr_lokalu;
            patient.TransCodeForw = p.adres_koresp.kod_pocztowy;
            patient.CityForw = p.adres_koresp.miejscowosc;
            if (!string.IsNullOrEmpty(p.adres_koresp.panstwo_kod)) 
                patient.CountryForw = CountriesManager.GetByCode(p.adres_koresp.panstwo_kod);
            if (!string.IsNullOrEmpty(p.adres_koresp.wojewodztwo))
                patient.StateForw = StatesManager.GetByName(p.adres_koresp.wojewodztwo);
            if (!string.IsNullOrEmpty(p.adres_koresp.powiat))
                 patient.CountyForw = CountiesManager.GetByName(p.adres_koresp.powiat); 
            if (!string.IsNullOrEmpty(p.adres_koresp.gmina))
                patient.CommuneForw = CommonsManager.GetByName(p.adres_koresp.gmina);
        }

        /// <summary>
        /// Get all patient diseases
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns>List of Diseases</returns>
        private static AddRemoveList<UIObjects.PatientDisease> GetPatientToEditDiseases(this PacjentType p)
        {
            // Chronic diseases come from the top-level choroby_przewlekle array, which is separate
            // from dane_medyczne.choroby_przewlekle used for the ICD list; an absent array yields
            // null.
            if (p.choroby_przewlekle == null) return null;
            List<PatientDisease> res = new List<PatientDisease>();

            var result = new AddRemoveList<PatientDisease>(res);
            PatientDisease disease;
            foreach (OkolicznoscType d in p.choroby_przewlekle)
            {
                // okolicznosc_id serves both as PatientDiseaseID and, cast to short, as the
                // DiseaseID of a Disease object that carries only that ID.
                disease = new PatientDisease()
                {
                    DiseaseName = d.nazwa,
                    PatientDiseaseID = d.okolicznosc_id,
                    DiseaseObject = new Disease() { DiseaseID = (short)d.okolicznosc_id }
                };
                // RefundEnd is set only when an end date was supplied.
                if (d.data_doSpecified) disease.RefundEnd = d.data_do;
                result.AddObject(disease);
            }
            return result;
        }

        /// <summary>
        /// Get all Workplaces 
        /// </summary>
        /// <param name="p"> PacjentType from gabinet.data.importexport.empendiumFormat</param>
        /// <returns>AddRemoveList<PatientWorkPlace> Obiekt</returns>
        private static AddRemoveList<GabinetDAO.UIObjects.Patients.PatientWorkPlace> GetPatientToEditWorkPlases(this PacjentType p)
        {
            // No workplaces yield null rather than an empty list.
            if (p.miejsca_pracy == null) return null;

            List<GabinetDAO.UIObjects.Patients.PatientWorkPlace> res = new List<GabinetDAO.UIObjects.Patients.PatientWorkPlace>();
            var result = new AddRemoveList<GabinetDAO.UIObjects.Patients.PatientWorkPlace>(res);
            foreach (MiejscePracyType d in p.miejsca_pracy)
            {
                // Each workplace maps pesel, adres, nip and nazwa directly, with no dictionary
                // lookups.
                result.AddObject(new GabinetDAO.UIObjects.Patients.PatientWorkPlace()
                {
                    EmployerPesel = d.pesel,
                    WorkAddress = d.adres,
                    WorkNip = d.nip,
                    WorkPlace = d.nazwa
                });
            }
            return result;
        }
    }
}
