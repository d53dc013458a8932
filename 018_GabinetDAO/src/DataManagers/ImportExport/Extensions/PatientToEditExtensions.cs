/*
 * Converts an editable patient record, and optionally its visits, into the export object tree
 * rooted at PacjentType. ToPacjentType is the entry point. It always fills the identity fields,
 * both addresses, the registration data and the workplaces. The medical sections are added only
 * when exportMedical is true, and visits only when exportVisits is true and a list is given. Most
 * helpers return null for an empty collection, so that section stays unset. Every attached file
 * passes through getPlik, which sends the file's content to
 * ImpExpEmpendiumManager.AddZipAttachment and returns an entry whose path is that attachment's
 * key.
 */
using gabinet.data.importexport.empendiumFormat;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using GabinetObjects.Base;
using System.Collections.Generic;
using System.Linq;

namespace GabinetDAO.DataManagers.ImportExport.Extensions
{
    /// <summary>
    /// Holds no state of its own. The only effects besides building objects are the manager lookups
    /// (patients, staff, prescriptions, visits) and the zip attachments added through writeFile.
    /// </summary>
    public static class PatientToEditExtensions
    {
        /// <summary>
        /// These are the typ labels that getPacjentUpowaznienia writes into each UpowaznienieType.
        /// AuthDead maps to UPOWAZNIENIE_SMIERC, AuthInf to UPOWAZNIENIE_INFO and AuthDoc to
        /// UPOWAZNIENIE_DOKUMENTACJA.
        /// </summary>
        public const string UPOWAZNIENIE_SMIERC = "Śmierć";
        public const string UPOWAZNIENIE_INFO = "Informacja";
        public const string UPOWAZNIENIE_DOKUMENTACJA = "Dokumentacja";

        
        /// <summary>
        /// Builds the residential address from the patient's flat street fields. Each dictionary
        /// object (Country, State, County, Commune) fills its name and code pair only when it is
        /// set. For example, a patient with no Country keeps panstwo and panstwo_kod null, while a
        /// Commune puts its Code into teryt.
        /// </summary>
        public static AdresType getPacjentAdres(PatientToEdit patient)
        {
            AdresType a = new AdresType
            {
                ulica = patient.Street,
                nr_domu = patient.HouseNumber,
                nr_lokalu = patient.FlatNumber,
                kod_pocztowy = patient.TransCode,
                miejscowosc = patient.City
            };
            if (patient.Country != null)
            {
                a.panstwo_kod = patient.Country.Code;
                a.panstwo = patient.Country.Name;
            }
            if (patient.State != null)
            {
                a.wojewodztwo = patient.State.Name;
                a.wojewodztwo_kod = patient.State.Code;
            }
            if (patient.County != null)
            {
                a.powiat = patient.County.Name;
                a.powiat_kod = patient.County.Code;
            }
            if (patient.Commune != null)
            {
                a.gmina = patient.Commune.Name;
                a.teryt = patient.Commune.Code;
            }

            return a;
        }

        /// <summary>
        /// Mirrors getPacjentAdres for the correspondence address, reading the ...Forw fields
        /// instead. The result is never null, even when every source field is empty.
        /// </summary>
        public static AdresType getPacjentAdresKoresp(PatientToEdit patient)
        {
            AdresType a = new AdresType
            {
                ulica = patient.StreetForw,
                nr_domu = patient.HouseNumberForw,
                nr_lokalu = patient.FlatNumberForw,
                kod_pocztowy = patient.TransCodeForw,
                miejscowosc = patient.CityForw
            };
            if (patient.CountryForw != null)
            {
                a.panstwo_kod = patient.CountryForw.Code;
                a.panstwo = patient.CountryForw.Name;
            }
            if (patient.StateForw != null)
            {
                a.wojewodztwo = patient.StateForw.Name;
                a.wojewodztwo_kod = patient.StateForw.Code;
            }
            if (patient.CountyForw != null)
            {
                a.powiat = patient.CountyForw.Name;
                a.powiat_kod = patient.CountyForw.Code;
            }
            if (patient.CountyForw != null)
            {
                a.powiat = patient.CountyForw.Name;
                a.powiat_kod = patient.CountyForw.Code;
            }
            if (patient.CommuneForw != null)
            {
                a.gmina = patient.CommuneForw.Name;
                a.teryt = patient.CommuneForw.Code;
            }
            return a;
        }

        /// <summary>
        /// Maps one diagnosis preview to Icd10Type. The boolean flags and typ_id are always marked
        /// Specified, so a false value still counts as present. Icd10KindObject is read without a
        /// check, so it must be set on the preview.
        /// </summary>
        public static Icd10Type ToPacjentICD10(this PatientIcd10Preview item)
        {
            Icd10Type icd = new Icd10Type
            {
                kod = item.Icd10Code,
                nazwa = item.Icd10Name,
                informacje = item.Informations,
                podejrzenie = item.IsSuspiction,
                podejrzenieSpecified = true,
                typ_nazwa = item.Icd10Type,
                typ_kod = item.Icd10KindCode,
                typ_id = item.Icd10KindObject.Icd10KindID,
                typ_idSpecified = true,
                glowne = item.MainIcd10,
                glowneSpecified = true,
                wspolistniejace = item.IsCoExisting,
                wspolistniejaceSpecified = true,
            };

            // visitIcdID is always marked present, whatever its value.
            icd.visitIcdIDSpecified = true;
            icd.visitIcdID = item.VisitIcdID;

            // Each nullable date is copied and flagged only when it has a value. Otherwise the
            // target keeps its default and its Specified flag stays false.
            if (item.DateFrom != null)
            {
                icd.data_rozpoznania = item.DateFrom.Value;
                icd.data_rozpoznaniaSpecified = true;
            }
            if (item.DateTo != null)
            {
                icd.data_wyleczenia = item.DateTo.Value;
                icd.data_wyleczeniaSpecified = true;
            }
            return icd;
        }

        /// <summary>
        /// Entry point for exporting one patient. visits is used only when exportVisits is true.
        /// exportMedical controls chronic diseases, medical data, authorisations, entitlements,
        /// declarations, documents and the extra entitlement. Registration data, addresses and
        /// workplaces are exported in every case.
        /// </summary>
        public static PacjentType ToPacjentType(this PatientToEdit patient, List<VisitEdit> visits, bool exportVisits, bool exportMedical)
        {
            // A null Sex or BloodGroup becomes empty strings rather than null. For example, a
            // patient without Sex gets plec = "" and plec_kod = "". The id comes from PatientD.
            PacjentType p = new PacjentType
            {
                id = patient.PatientD,
                idSpecified = true,
                imie = patient.Name,
                nazwisko = patient.Surname,
                pesel = patient.Pesel,
                noworodek = patient.IsInfant,
                noworodekSpecified = true,
                plec = patient.Sex == null ? string.Empty : patient.Sex.Name,
                plec_kod = patient.Sex == null ? string.Empty : patient.Sex.Code,
                nazwisko_rodowe = patient.MotherSurname,
                miejsce_urodzenia = patient.BirthPlace,
                imie_matki = patient.MotherName,
                imie_ojca = patient.FatherName,
                telefon = patient.Phone,
                telefon_kom = patient.CellPhone,
                email = patient.Email,
                grupa_krwi = patient.BloodGroup == null ? string.Empty : patient.BloodGroup.Name,
                aktywny = patient.IsActive,
                aktywnySpecified = true,
                nr_kartoteki = patient.FileID,
            };
            // The death and birth dates are optional. Each one is flagged only when the patient
            // has it.
            if (patient.DeathDate != null)
            {
                p.data_zgonu = patient.DeathDate.Value;
                p.data_zgonuSpecified = true;
            }
            if (patient.BirthDate != null)
            {
                p.data_urodzenia = patient.BirthDate.Value;
                p.data_urodzeniaSpecified = true;
            }
            p.warunki_zyciowe = patient.ConditionalLife;

            // Both address objects are always created, so adres and adres_koresp are never null,
            // even for a patient with no address data.
            p.adres = PatientToEditExtensions.getPacjentAdres(patient);
            p.adres_koresp = PatientToEditExtensions.getPacjentAdresKoresp(patient);
            // This may hit the database for the carer.
            p.dane_ewidencyjne = getPacjentDaneEwidencyjne(patient);
            // Workplaces are exported whatever the flags are, and the property is null when the
            // patient has none.
            p.miejsca_pracy = getPacjentMiejscaPracy(patient);
            // When exportMedical is false, every property in this block stays unset, including
            // uprawnienia_dodatk.
            if (exportMedical)
            {
                // Unlike most sibling helpers, getDokumenty returns an empty array rather than
                // null when there are no files. It also writes each file into the zip.
                p.choroby_przewlekle = PatientToEditExtensions.getPacjentChorobyPrzewlekle(patient);
                p.dane_medyczne = PatientToEditExtensions.getPacjentDaneMedyczne(patient);
                p.upowaznienia = getPacjentUpowaznienia(patient);
                p.uprawnienia = getPacjentUprawnienia(patient);
                p.deklaracje = getPacjentDeklaracje(patient);
                p.dokumenty = getDokumenty(patient);

                //Dodatkowe uprawnienia
                if(patient.PatientRight != null)
                    p.uprawnienia_dodatk = getPacjentUprawnieniaDod(patient);

            }
            // With exportVisits true but visits null, wizyty stays unset rather than becoming an
            // empty array.
            if (exportVisits && visits != null)
            {
                p.wizyty = getWizyty(visits);
            }
            return p;
        }

        /// <summary>
        /// Converts every file in patient.Files.CurrentList through getPlik. Each call also adds
        /// that file's content as a zip attachment, so this method has side effects beyond building
        /// the array.
        /// </summary>
        private static PlikType[] getDokumenty(this PatientToEdit patient)
        {
            List<PlikType> pliki = new List<PlikType>();
            foreach (PatientDocument d in patient.Files.CurrentList)
            {
                pliki.Add(d.getPlik());
            }
            return pliki.ToArray();
        }

        /// <summary>
        /// Delegates each visit to VisitEdit.ToWizytaType and keeps the order of the input list. An
        /// empty list gives an empty array.
        /// </summary>
        private static WizytaType[] getWizyty(List<VisitEdit> visits)
        {
            List<WizytaType> wizyty = new List<WizytaType>();
            foreach (VisitEdit v in visits)
            {
                wizyty.Add(v.ToWizytaType());
            }
            return wizyty.ToArray();
        }

        /// <summary>
        /// Maps one prescription history entry. The visit date is always marked present. id is
        /// copied only when MedIdx has a value and otherwise keeps its default. The flag fields
        /// (lag, rpw, lz, psychotrop, jeden_na_recepcie) are copied as they are.
        /// </summary>
        private static LekType getLek(PrescriptionHistoryItem it)
        {
            LekType l = new LekType
            {
                nazwa = it.Name,
                postac = it.Form,
                dawkowanie = it.Dosage
            };
            l.lekarz = it.Doctor;
            l.data_wizyty = it.VisitDate;
            l.data_wizytySpecified = true;
            l.dawka = it.Dose;
            l.opakowanie = it.Pack;
            if (it.MedIdx != null)
            {
                l.id = it.MedIdx.Value;
            }
            l.lag = it.Lag;

            l.rpw = it.IsRpw;

            l.lz = it.IsLz;

            l.psychotrop = it.IsPsycho;

            l.jeden_na_recepcie = it.IsOne;

            return l;
        }

        /// <summary>
        /// Maps one of the patient's current medicines in one of two shapes. If OwnMedElements has
        /// entries, only name, form, dosage and skladniki are filled. For example, two elements
        /// give two substances and dawka stays null. Otherwise the dose, pack, id and flag fields
        /// are filled and skladniki stays unset.
        /// </summary>
        private static LekType getLek(PatientMed it)
        {
            LekType l = new LekType
            {
                nazwa = it.Tradename,
                postac = it.Form,
                dawkowanie = it.Dosage
            };
            if (it.OwnMedElements.Count > 0)
            {
                l.skladniki = getSkladniki(it);
            }
            else
            {
                l.dawka = it.Dose;
                l.opakowanie = it.Pack;
                if (it.MedIdx != null)
                {
                    l.id = it.MedIdx.Value;
                }

                l.lag = it.Lag;
                l.rpw = it.IsRpw;
                l.lz = it.IsLz;

                l.psychotrop = it.IsPsycho;

                l.jeden_na_recepcie = it.IsOne;
            }


            return l;
        }


        /// <summary>
        /// Returns null when the patient has no chronic diseases. Each entry takes its ID from
        /// DiseaseObject, which must be set. The refund end date is copied and flagged only when
        /// present.
        /// </summary>
        private static OkolicznoscType[] getPacjentChorobyPrzewlekle(PatientToEdit patient)
        {
            if (patient.PatientDiseasesList.CurrentList.Count == 0)
            {
                return null;
            }
            List<OkolicznoscType> chronicDiseases = new List<OkolicznoscType>();
            foreach (PatientDisease d in patient.PatientDiseasesList.CurrentList)
            {
                OkolicznoscType chD = new OkolicznoscType()
                {
                    nazwa = d.DiseaseName,
                    okolicznosc_id = d.DiseaseObject.DiseaseID,
                    okolicznosc_idSpecified = true,
                };
                if (d.RefundEnd != null)
                {
                    chD.data_do = d.RefundEnd.Value;
                    chD.data_doSpecified = true;
                }
                chronicDiseases.Add(chD);
            }
            return chronicDiseases.ToArray();
        }

        /// <summary>
        /// Builds the registration data. The NIP and children count are always written, with the
        /// count flagged as present. The identity document, carer, marital status and education are
        /// each added only when their source is set.
        /// </summary>
        private static DaneEwidencyjneType getPacjentDaneEwidencyjne(PatientToEdit patient)
        {
            DaneEwidencyjneType d = new DaneEwidencyjneType
            {
                nip = patient.Nip,
                ilosc_dzieci = patient.ChildrenCount,
                ilosc_dzieciSpecified = true
            };

            if (patient.SsnType != null)
            {
                d.dokument = new DokumentType
                {
                    kod = patient.SsnType.Code,
                    nazwa = patient.SsnType.Name
                };

                // Idientifiers must be a list, because Where is called on it directly. Only the
                // first match is used when several entries share the ID.
                List<PatientIdentifier> l = patient.Idientifiers;
                // The value comes from the entry whose IdentifierID equals the selected document
                // type's SsnTypeID. When there is none, the document value is left empty.
                PatientIdentifier s2 = l.Where(i => i.IdentifierID == patient.SsnType.SsnTypeID).FirstOrDefault();
                if (s2 != null)
                {
                    d.dokument.wartosc = s2.Value;
                }
            }
            // The carer's id is CarerIDX itself. The name, surname and PESEL come from the search
            // result, which is expected to find that patient.
            if (patient.CarerIDX != null)
            {
                PatientSearchResult p = PatientsManager.GetSearchPatientByID(patient.CarerIDX.Value);
                d.opiekun = new OpiekunType
                {
                    id = patient.CarerIDX.Value,
                    idSpecified = true,
                    imie = p.Name,
                    nazwisko = p.Surname,
                    pesel = p.Pesel
                };
            }
            // The marital status and education each write a name, an ID and its Specified flag
            // together, so the ID is present only when the object is.
            if (patient.MaritalStatus != null)
            {
                d.stan_cywilny = patient.MaritalStatus.Name;
                d.stan_cywilny_id = patient.MaritalStatus.MaritalStatusID;
                d.stan_cywilny_idSpecified = true;
            }
            if (patient.EducationLevel != null)
            {
                d.wyksztalcenie = patient.EducationLevel.Name;
                d.wyksztalcenie_id = patient.EducationLevel.EducationLevelID;
                d.wyksztalcenie_idSpecified = true;
            }
            return d;
        }

        /// <summary>
        /// Collects the medical sections. The three ICD lists are converted only when non-empty, so
        /// choroby_przebyte, choroby_przewlekle and choroby_rodziny stay null for an empty list.
        /// Medicines, allergies, consultations, hospitalisations, referrals and habits each come
        /// back null when they have nothing to export.
        /// </summary>
        private static DaneMedyczneType getPacjentDaneMedyczne(PatientToEdit patient)
        {
            DaneMedyczneType d = new DaneMedyczneType();
            if (patient.PatientClosedIcds.Count > 0)
            {
                d.choroby_przebyte = getPacjentICD10(patient.PatientClosedIcds);
            }
            if (patient.PatientChronicIcds.Count > 0)
            {
                d.choroby_przewlekle = getPacjentICD10(patient.PatientChronicIcds);
            }
            if (patient.PatientFamilyIcds.Count > 0)
            {
                d.choroby_rodziny = getPacjentICD10(patient.PatientFamilyIcds);
            }
            d.lista_lekow = getPacjentLeki(patient);
            d.uczulenia = getPacjentUczulenia(patient);
            d.konsultacje = getPacjentKonsultacje(patient);
            d.hospitalizacje = getPacjentHospitalizacje(patient);
            d.skierowania = getPacjentSkierowania(patient);
            d.nalogi = getPacjentNalogi(patient);
            return d;
        }

        /// <summary>
        /// Returns null when there are no declarations. Otherwise it produces one DeklaracjaType
        /// per declaration, in list order. dekl_szkolna starts as an explicit false and is turned
        /// true only for school declarations.
        /// </summary>
        private static DeklaracjaType[] getPacjentDeklaracje(PatientToEdit patient)
        {
            if (patient.PatientDeclarations.CurrentList.Count == 0)
            {
                return null;
            }
            List<DeklaracjaType> declarations = new List<DeklaracjaType>();
            foreach (Declaration d in patient.PatientDeclarations.CurrentList)
            {
                DeklaracjaType dt = new DeklaracjaType
                {
                    numer_deklaracji = d.DeclNumber,
                    numer_deklaracjiSpecified = true,
                    deklaracja_w_miejscu_sluzby = d.IsSoldier1,
                    deklaracja_w_miejscu_sluzbySpecified = true,
                    zolniez_poborowy = d.IsSoldier2,
                    zolniez_poborowySpecified = true,
                    dekl_szkolna = false,
                    dekl_szkolnaSpecified = true

                };
                // The staff member is looked up once per declaration. When the lookup finds
                // nobody, personel stays unset. personel.text comes from the declaration's
                // StaffText, not from the staff record.
                Staff s = StaffManager.GetStaffByID(d.StaffID);
                if (s != null)
                {
                    dt.personel = new PersonelType
                    {
                        imie = s.Name,
                        nazwisko = s.Surname,
                        text = d.StaffText
                    };
                }
                // The withdrawal date is optional, but the submission date below is always written
                // and flagged.
                if (d.DeclEnd != null)
                {
                    dt.data_wycofania = d.DeclEnd.Value;
                    dt.data_wycofaniaSpecified = true;
                }
                dt.data_zlozenia = d.DeclBegin;
                dt.data_zlozeniaSpecified = true;
                // The declaration type, charge category and cell each contribute only when their
                // object is set.
                if (d.DeclarationTypeObject != null)
                {
                    dt.typ_deklaracji = d.DeclarationTypeObject.Code;
                }
                if (d.DeclChargeCategoryObject != null)
                {
                    dt.kategoria_podopiecznego = d.DeclChargeCategoryObject.Code;
                }
                if (d.Cell != null)
                {
                    dt.komorka = d.Cell.Name;
                }
                // The school fields and fluor are written only for school declarations. For
                // example, with IsSchool false, regon_szkoly and fluor stay unset and dekl_szkolna
                // stays false.
                if (d.IsSchool)
                {
                    dt.dekl_szkolna = true;
                    dt.dekl_szkolnaSpecified = true;
                    dt.regon_szkoly = d.SchoolRegon;
                    if (d.DeclSchoolType != null)
                    {
                        dt.typ_szkoly = d.DeclSchoolType.Code;
                    }
                    if (d.DeclSchoolKind != null)
                    {
                        dt.rodzaj_szkoly = d.DeclSchoolKind.Code;
                    }
                    dt.fluor = d.Fluor;
                    dt.fluorSpecified = true;
                }

                declarations.Add(dt);
            }
            return declarations.ToArray();
        }

        /// <summary>
        /// Reads the prescription history for PatientD from PrescriptionManager and maps each entry
        /// with the PrescriptionHistoryItem overload of getLek. It returns an empty array, not
        /// null, when there is no history.
        /// </summary>
        private static LekType[] getPacjentHistoriaLekow(PatientToEdit patient)
        {
            List<LekType> lm = new List<LekType>();
            List<PrescriptionHistoryItem> hl = PrescriptionManager.GetHistoryItems(patient.PatientD);
            if (hl.Count > 0)
            {
                foreach (PrescriptionHistoryItem it in hl)
                {
                    lm.Add(PatientToEditExtensions.getLek(it));
                }
            }
            return lm.ToArray();

        }

        /// <summary>
        /// Returns null when there are no hospitalisations. Both dates are copied as they are and
        /// always flagged, so each entry counts as having a start and an end.
        /// </summary>
        private static HospitalizacjaType[] getPacjentHospitalizacje(PatientToEdit patient)
        {
            if (patient.PatientHospitalisations.CurrentList.Count == 0)
            {
                return null;
            }
            List<HospitalizacjaType> hospi = new List<HospitalizacjaType>();
            foreach (PatientHospitalisation h in patient.PatientHospitalisations.CurrentList)
            {
                hospi.Add(new HospitalizacjaType
                {
                    data_do = h.EndDate,
                    data_doSpecified = true,
                    data_od = h.StartDate,
                    data_odSpecified = true,
                    rozpoznanie = h.Recognition,
                    oddzial = h.Ward,
                    spa = h.IsSpa,
                    spaSpecified = true
                });
            }
            return hospi.ToArray();
        }

        /// <summary>
        /// A public extension on the ICD preview list. A null or empty list gives null. Otherwise
        /// each item goes through ToPacjentICD10 in list order.
        /// </summary>
        public static Icd10Type[] getPacjentICD10(this AlneLin.Data.AdvancedList<PatientIcd10Preview> advancedList)
        {
            if (advancedList == null || advancedList.Count == 0)
            {
                return null;
            }
            List<Icd10Type> choroby = new List<Icd10Type>();
            foreach (PatientIcd10Preview item in advancedList)
            {
                choroby.Add(ToPacjentICD10(item));
            }
            return choroby.ToArray();
        }

        /// <summary>
        /// Returns null when there are no consultations. Each entry takes its description from
        /// Recognition, and its date is always flagged as present.
        /// </summary>
        private static KonsultacjaType[] getPacjentKonsultacje(PatientToEdit patient)
        {
            if (patient.PatientConsultations.CurrentList.Count == 0)
            {
                return null;
            }
            List<KonsultacjaType> konsultacje = new List<KonsultacjaType>();
            foreach (PatientConsultation k in patient.PatientConsultations.CurrentList)
            {
                konsultacje.Add(new KonsultacjaType
                {
                    data = k.StartDate,
                    dataSpecified = true,
                    opis = k.Recognition,
                    specjalnosc = k.Speciality
                });
            }
            return konsultacje.ToArray();
        }

        /// <summary>
        /// Returns null when the patient has no current medicines. Each one is mapped by the
        /// PatientMed overload of getLek, which picks between the substance form and the catalogue
        /// form.
        /// </summary>
        private static LekType[] getPacjentLeki(PatientToEdit patient)
        {
            if (patient.PatientMeds.CurrentList.Count > 0)
            {
                List<LekType> lm = new List<LekType>();
                foreach (PatientMed it in patient.PatientMeds.CurrentList)
                {
                    lm.Add(PatientToEditExtensions.getLek(it));
                }
                return lm.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Returns null when there are no workplaces. Each entry copies the address, name, NIP and
        /// employer PESEL as they are.
        /// </summary>
        private static MiejscePracyType[] getPacjentMiejscaPracy(PatientToEdit patient)
        {
            if (patient.WorkPlaces.CurrentList.Count == 0)
            {
                return null;
            }
            List<MiejscePracyType> w = new List<MiejscePracyType>();
            foreach (PatientWorkPlace p in patient.WorkPlaces.CurrentList)
            {
                w.Add(new MiejscePracyType
                {
                    adres = p.WorkAddress,
                    nazwa = p.WorkPlace,
                    nip = p.WorkNip,
                    pesel = p.EmployerPesel
                });
            }
            return w.ToArray();
        }

        /// <summary>
        /// Builds the habits list. Smoking, alcohol, drugs and medicines are included whenever
        /// their Enabled flag is set, even with an empty note. "Other" is included only when its
        /// text is non-empty. For example, smoking enabled with HabitOther "x" gives two entries in
        /// that order. The result is null when no habit applies.
        /// </summary>
        private static NalogType[] getPacjentNalogi(PatientToEdit patient)
        {
            List<NalogType> habits = new List<NalogType>();
            if (patient.HabitSmokingEnabled)
            {
                // Only smoking carries numbers: a daily count, years, and the stopped-from value,
                // each flagged as present.
                habits.Add(new NalogType
                {
                    nazwa = "papierosy",
                    notatka = patient.HabitSmoking,
                    ilosc_dziennie = patient.HabitSmokingDaily,
                    ilosc_dziennieSpecified = true,
                    ile_lat = patient.HabitSmokingYears,
                    ile_latSpecified = true,
                    przestal_w = patient.NotSmokingFrom,
                    przestal_wSpecified = true
                });
            }
            if (patient.HabitAlhocolEnabled)
            {
                habits.Add(new NalogType
                {
                    nazwa = "alkohol",
                    notatka = patient.HabitAlcohol
                });
            }
            if (patient.HabitDrugsEnabled)
            {
                habits.Add(new NalogType
                {
                    nazwa = "narkotyki",
                    notatka = patient.HabitDrugs
                });
            }
            if (patient.HabitMedsEnabled)
            {
                habits.Add(new NalogType
                {
                    nazwa = "leki",
                    notatka = patient.HabitMeds
                });
            }
            if (!string.IsNullOrEmpty(patient.HabitOther))
            {
                habits.Add(new NalogType
                {
                    nazwa = "inne",
                    notatka = patient.HabitOther
                });
            }
            if (habits.Count == 0)
            {
                return null;
            }
            return habits.ToArray();
        }

        /// <summary>
        /// Reads the patient's ICD-9 procedure history from VisitManager by PatientD and returns
        /// null when it is empty. The staff text comes from each entry's DoctorText.
        /// </summary>
        private static Icd9Type[] getPacjentProcedury(PatientToEdit patient)
        {
            AlneLin.Data.AdvancedList<VisitIcd9> history = VisitManager.GetICD9History(patient.PatientD);
            if (history.Count == 0)
            {
                return null;
            }
            List<Icd9Type> procedury = new List<Icd9Type>();
            foreach (VisitIcd9 h in history)
            {
                procedury.Add(new Icd9Type
                {
                    data = h.DateAdd,
                    dataSpecified = true,
                    kod = h.Code,
                    nazwa = h.Name,
                    personel = h.DoctorText
                });
            }
            return procedury.ToArray();
        }

        /// <summary>
        /// Returns null when there are no referrals. Otherwise each referral becomes one
        /// SkierowanieType. The institution, cell and staff parts are each filled only when
        /// present.
        /// </summary>
        private static SkierowanieType[] getPacjentSkierowania(PatientToEdit patient)
        {
            if (patient.Referrals.CurrentList.Count == 0)
            {
                return null;
            }
            List<SkierowanieType> skierowania = new List<SkierowanieType>();
            foreach (ReferralVisit r in patient.Referrals.CurrentList)
            {
                SkierowanieType sk = new SkierowanieType();
                sk.id = r.ReferralIdientifier;
                sk.notatka = r.Note;
                sk.data_skierowania = r.ReferralDate;
                sk.data_skierowaniaSpecified = true;
                sk.icd = r.Icd10;
                if (r.OtherInstitue != null)
                {
                    sk.nazwa_instytucji = r.OtherInstitue.NameShort;
                    sk.regon_instytucji = r.OtherInstitue.Regon;
                    sk.kod_res_1 = r.OtherInstitue.ResCodePart1;
                    // Any institution type other than MedicalInstitution is exported as "I".
                    sk.typ_instytucji = r.OtherInstitue.InstitutionType == OtherInstitute.OtherInstitutionType.MedicalInstitution ? "M" : "I";

                }
                if (r.OtherCell != null)
                {
                    sk.nazwa_komorki = r.OtherCell.NameShort;
                    sk.kod_res_7 = r.OtherCell.ResCode7;
                    // The RES code part 8 is optional within the cell. Its id is flagged only when
                    // the code object exists.
                    if (r.OtherCell.ResCode8 != null)
                    {
                        sk.kod_res_8 = r.OtherCell.ResCode8.Code;
                        sk.kod_res_8_id = r.OtherCell.ResCode8.ID;
                        sk.kod_res_8_idSpecified = true;
                    }

                }
                if (r.OtherStaff != null)
                {
                    sk.imie_personelu = r.OtherStaff.Name;
                    sk.nazwisko_personelu = r.OtherStaff.Surname;
                    sk.pesel_personelu = r.OtherStaff.Pesel;
                    sk.npwz_personelu = r.OtherStaff.WorkNumber;
                    // As with institutions, any staff type other than MedicalPerson is exported as
                    // "I".
                    sk.typ_personelu = r.OtherStaff.StaffType == OtherStaff.OtherStaffType.MedicalPerson ? "M" : "I";
                    if (r.OtherStaff.StaffProfGroup != null)
                    {
                        sk.kod_grupy_zawodowej = r.OtherStaff.StaffProfGroup.Code;
                    }
                }
                // Attachments are converted for every referral, so pliki is an empty array rather
                // than null when there are none. Each file is also written into the zip.
                sk.pliki = getPliki(r.FilesList.CurrentList);
                skierowania.Add(sk);
            }
            return skierowania.ToArray();
        }

        /// <summary>
        /// Converts a given document list the same way getDokumenty does. Each getPlik call adds
        /// the file to the zip, and an empty list gives an empty array.
        /// </summary>
        private static PlikType[] getPliki(AlneLin.Data.AdvancedList<PatientDocument> advancedList)
        {
            List<PlikType> pliki = new List<PlikType>();
            foreach (PatientDocument pd in advancedList)
            {
                pliki.Add(pd.getPlik());
            }
            return pliki.ToArray();
        }

        /// <summary>
        /// Returns null when there are no allergies. Only the allergy name is exported.
        /// </summary>
        private static UczulenieType[] getPacjentUczulenia(PatientToEdit patient)
        {
            if (patient.PatientAllergies.CurrentList.Count == 0)
            {
                return null;
            }
            List<UczulenieType> alergie = new List<UczulenieType>();
            foreach (PatientAllergy item in patient.PatientAllergies.CurrentList)
            {
                alergie.Add(new UczulenieType
                {
                    nazwa = item.Allergy
                });
            }
            return alergie.ToArray();
        }

        /// <summary>
        /// Returns null when none of the three authorisation markers is set. Otherwise it adds
        /// entries in a fixed order: death, information, documentation. The markers are only tested
        /// for null, and the person data comes from the matching name, surname, PESEL and address
        /// fields. For example, AuthInf and AuthDoc set gives two entries, the INFO one first.
        /// </summary>
        private static UpowaznienieType[] getPacjentUpowaznienia(PatientToEdit patient)
        {
            if (patient.AuthDoc == null && patient.AuthDead == null && patient.AuthInf == null)
            {
                return null;
            }
            List<UpowaznienieType> res = new List<UpowaznienieType>();
            if (patient.AuthDead != null)
            {
                res.Add(new UpowaznienieType
                {
                    typ = UPOWAZNIENIE_SMIERC,
                    imie = patient.AuthDeadName,
                    nazwisko = patient.AuthDeadSurname,
                    pesel = patient.AuthDeadPesel,
                    adres = patient.AuthDeadAddress
                });
            }
            if (patient.AuthInf != null)
            {
                res.Add(new UpowaznienieType
                {
                    typ = UPOWAZNIENIE_INFO,
                    imie = patient.AuthInfName,
                    nazwisko = patient.AuthInfSurname,
                    pesel = patient.AuthInfPesel,
                    adres = patient.AuthInfAddress
                });
            }
            if (patient.AuthDoc != null)
            {
                res.Add(new UpowaznienieType
                {
                    typ = UPOWAZNIENIE_DOKUMENTACJA,
                    imie = patient.AuthDocName,
                    nazwisko = patient.AuthDocSurname,
                    pesel = patient.AuthDocPesel,
                    adres = patient.AuthDocAddress
                });
            }
            return res.ToArray();
        }

        /// <summary>
        /// Returns null when there are no entitlements. For each one, the code, commune, payer
        /// kind, dates, country and payer are copied only when present. The issuing authority,
        /// number and institution fields are copied as they are, and the certifying documents come
        /// from getUprawnienieDok.
        /// </summary>
        private static UprawnienieType[] getPacjentUprawnienia(PatientToEdit patient)
        {
            if (patient.PatientEntitlements.CurrentList.Count == 0)
            {
                return null;
            }
            List<UprawnienieType> uTypes = new List<UprawnienieType>();
            foreach (PatientEntitlement pe in patient.PatientEntitlements.CurrentList)
            {
                UprawnienieType upowaznienie = new UprawnienieType();
                if (pe.Entitlement != null)
                {
                    upowaznienie.kod_uprawnienia = pe.Entitlement.Code;
                }
                if (pe.Commune != null)
                {
                    // The commune contributes its Teryt and Name, unlike the address helpers,
                    // which use Commune.Code.
                    upowaznienie.gmina_teryt = pe.Commune.Teryt;
                    upowaznienie.gmina_nazwa = pe.Commune.Name;
                }
                if (pe.PayerKind != null)
                {
                    upowaznienie.rodzaj_platnika = pe.PayerKind.Code;
                }
                if (pe.ValidFrom != null)
                {
                    upowaznienie.data_od = pe.ValidFrom.Value;
                    upowaznienie.data_odSpecified = true;
                }
                if (pe.ValidTo != null)
                {
                    upowaznienie.data_do = pe.ValidTo.Value;
                    upowaznienie.data_doSpecified = true;
                }
                if (pe.Country != null)
                {
                    upowaznienie.kod_kraju = pe.Country.Code;
                }
                if (pe.Payer != null)
                {
                    upowaznienie.kod_platnika = pe.Payer.NameAbbSH;
                }
                upowaznienie.nazwa_organu_wyd = pe.IssuingAuthority;
                upowaznienie.instytucja_numer = pe.CompetentInstitutionCode;
                upowaznienie.numer = pe.Number;
                upowaznienie.instytucja_nazwa = pe.CompetentInstitutionAcronym;
                upowaznienie.instytucja_cwu = pe.CompetentInstitutionCwuCode;
                upowaznienie.dokumenty_uprawniające = pe.getUprawnienieDok();
                uTypes.Add(upowaznienie);
            }
            return uTypes.ToArray();
        }

        /// <summary>
        /// Maps each certifying document of an entitlement. EForm and DocumentType are read without
        /// checks, so they must be set. The three dates are optional and flagged only when present.
        /// Every scan is converted by getPlik, which also writes it into the zip, and a document
        /// without scans gets an empty pliki array.
        /// </summary>
        private static DokumentUprawniajacyType[] getUprawnienieDok(this PatientEntitlement e)
        {
            List<DokumentUprawniajacyType> l = new List<DokumentUprawniajacyType>();
            foreach (GabinetDAO.UIObjects.Patients.Documents.PatientCertifyingDocument d in e.CertyfyingDocuments.CurrentList)
            {
                DokumentUprawniajacyType pdu = new DokumentUprawniajacyType
                {
                    eform = d.EForm.Code,
                    instytucja = d.Issuer,
                    nazwa = d.Name,
                    npwz = d.WorkNumber,
                    numer = d.Number,
                    typ = d.DocumentType.Code,
                };
                if (d.FromDate != null)
                {
                    pdu.data_od = d.FromDate.Value;
                    pdu.data_odSpecified = true;
                }
                if (d.ToDate != null)
                {
                    pdu.data_do = d.ToDate.Value;
                    pdu.data_doSpecified = true;
                }
                if (d.IssueDate != null)
                {
                    pdu.data = d.IssueDate.Value;
                    pdu.dataSpecified = true;
                }
                List<PlikType> pliki = new List<PlikType>();
                foreach (GabinetDAO.UIObjects.Patients.Documents.PatientCertyfyingDocumentScan s in d.DocumentScans.CurrentList)
                {
                    pliki.Add(s.getPlik());
                }
                pdu.pliki = pliki.ToArray();
                l.Add(pdu);
            }
            return l.ToArray();
        }

        /// <summary>
        /// Writes the file's content into the zip first, keyed by its FileID as text. It then
        /// returns an entry whose sciezka is that same text, so the entry points at the attachment.
        /// For example, FileID 42 is added under "42" and exported with sciezka "42".
        /// </summary>
        public static PlikType getPlik(this GabinetDAO.UIObjects.File f)
        {
            writeFile(f, f.FileID.ToString());
            return new PlikType
            {
                nazwa = f.FileName,
                opis = f.Description,
                sciezka = f.FileID.ToString(),
                rozsz = f.FileExtension,
                id = f.FileID,
                idSpecified = true,
            };
        }

        /// <summary>
        /// Loads the file content with GetFileContent and passes it to
        /// ImpExpEmpendiumManager.AddZipAttachment under the given path. It is public, so callers
        /// can attach a file under a path of their choice.
        /// </summary>
        public static void writeFile(GabinetDAO.UIObjects.File f, string path)
        {
            ImpExpEmpendiumManager.AddZipAttachment(path, f.GetFileContent());
        }

        /// <summary>
        /// Returns null when PatientRight is not set. Otherwise it exports the right's abbreviation
        /// as kod and its full name as nazwa.
        /// </summary>
        private static UprawnienieDodatkType getPacjentUprawnieniaDod(PatientToEdit patient)
        {
            if(patient.PatientRight == null)
            {
                return null;
            }
            UprawnienieDodatkType up = new UprawnienieDodatkType()
            {
                kod = patient.PatientRight.NameAbbr,
                nazwa = patient.PatientRight.Name
            };
            return up;



        }

        /// <summary>
        /// Turns each OwnMedElements pair into a substance, with the key as its name and the value
        /// as its amount, in enumeration order.
        /// </summary>
        private static SubstancjaType[] getSkladniki(PatientMed it)
        {
            List<SubstancjaType> subst = new List<SubstancjaType>();
            foreach (KeyValuePair<string, string> de in it.OwnMedElements)
            {
                subst.Add(new SubstancjaType
                {
                    ilosc = de.Value,
                    nazwa = de.Key
                });
            }
            return subst.ToArray();
        }
    }    
}
