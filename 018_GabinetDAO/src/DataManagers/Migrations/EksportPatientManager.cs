/*
 * Writes one patient's record, with medical history and optional visit documentation, to an XML
 * file, and rebuilds a PatientToEdit from an encrypted XML text file. On export,
 * ExportPatientsData hands a PACJENT element to AddPatientData, which calls one helper per
 * section. Some of these helpers read the patient object, while others query data managers by the
 * patient's or visit's ID. On import, LoadPatient decrypts the file with a key and maps the
 * patient element's attributes onto the object, then runs the load helpers in a fixed order. Most
 * text goes through Base64 encoding on write and decoding on read, either directly or through the
 * x64 extension helpers. Dates and numbers are stored as plain text. Both public methods catch
 * every exception, log it and return false or null, so a caller only learns that the operation
 * failed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using File = System.IO.File;
using System.Linq;
using AlneLin.Data;
using AlneLin.String;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DictionaresDataManagers;
using System.Xml.Linq;
using AlneLin.Xml;
using AlneLin.FlowDocuments;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetCustomPrints;
using GabinetDAO.UIObjects.Visits;
using System.Security.Cryptography;

namespace GabinetDAO.DataManagers.Migrations
{
    public partial class EksportPatientManager
    {
        /// <summary>
        /// Returns true only after the tree has been built and saved to the path p. Any exception
        /// from the helpers or from the save is logged and gives false. When visits is null, no
        /// visit section is written. Otherwise each listed visit's full documentation is fetched by
        /// its ID while the tree is built, so the call can be slow for long visit lists.
        /// </summary>
        public static bool ExportPatientsData(PatientToEdit patient, String p, Boolean exportPatient, List<PatientVisitPreview> visits)
        {
            try
            {
                // main is a DANE wrapper that holds pd in memory. Only pd is saved below, so the
                // written file has PACJENT as its root element.
                XElement main = new XElement("DANE");
                XElement pd = new XElement("PACJENT");
                main.Add(pd);

                AddPatientData(pd, patient, exportPatient, visits);

                // XElement.Save creates the file at p or replaces an existing one. Nothing is
                // written to disk if AddPatientData throws first.
                pd.Save(p);
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in EksportPatientManager.ExportPatientsData()");
                return false;
            }
        }

        /// <summary>
        /// instituteId is used only to initialise the patient's sets before any data is read. The
        /// method returns null in two cases: decryption yields nothing, or any parse or lookup
        /// throws (the exception is logged). A partly filled patient is never returned.
        /// </summary>
        public static PatientToEdit LoadPatient(String path, String key, Int32 instituteId)
        {
            try
            {
                PatientToEdit patient = new PatientToEdit();
                // This runs before anything else because the load helpers further down add items
                // to the patient's collections with AddObject.
                patient.initializeSets(instituteId);
                // The whole file is read as one string and passed with the key to the decrypt
                // helper. A null or empty result stops the load before any XML parsing.
                String xmlData = CommonModule.CommonTools.DecryptAESFromBase64(File.ReadAllText(path), key);
                if (String.IsNullOrEmpty(xmlData))
                    return null;

                // Only the first child element named patient is mapped. If there is none, pd is
                // null, the next line throws, and the catch returns null.
                XElement pd = XElement.Parse(xmlData).Element("patient");

                // name and surname are read without a presence check, so a record lacking either
                // attribute fails the whole load. The scalar attributes that follow are optional
                // and are set only when present.
                patient.Name = pd.Attribute("name").Value.Base64Decode();
                patient.Surname = pd.Attribute("surname").Value.Base64Decode();
                if (pd.Attribute("motherSurname") != null)
                    patient.MotherSurname = pd.Attribute("motherSurname").Value.Base64Decode();
                if (pd.Attribute("pesel") != null)
                    patient.Pesel = pd.Attribute("pesel").Value.Base64Decode();
                if (pd.Attribute("ssn") != null)
                    patient.SsnNumber = pd.Attribute("ssn").Value.Base64Decode();
                if (pd.Attribute("nip") != null)
                    patient.Nip = pd.Attribute("nip").Value.Base64Decode();
                if (pd.Attribute("ekd") != null)
                    patient.Ekd = pd.Attribute("ekd").Value.Base64Decode();
                // Dates are stored unencoded and parsed with DateTime.Parse under the current
                // culture. A date text written under another culture's format can therefore throw
                // and abort the load.
                if (pd.Attribute("birthdate") != null)
                    patient.BirthDate = DateTime.Parse(pd.Attribute("birthdate").Value);
                if (pd.Attribute("birthplace") != null)
                    patient.BirthPlace = pd.Attribute("birthplace").Value.Base64Decode();
                if (pd.Attribute("phone") != null)
                    patient.Phone = pd.Attribute("phone").Value.Base64Decode();
                if (pd.Attribute("cellphone") != null)
                    patient.CellPhone = pd.Attribute("cellphone").Value.Base64Decode();
                if (pd.Attribute("email") != null)
                    patient.Email = pd.Attribute("email").Value.Base64Decode();
                if (pd.Attribute("workplace") != null)
                    patient.WorkPlace = pd.Attribute("workplace").Value.Base64Decode();
                if (pd.Attribute("worknip") != null)
                    patient.WorkNIP = pd.Attribute("worknip").Value.Base64Decode();
                if (pd.Attribute("workaddress") != null)
                    patient.WorkAddress = pd.Attribute("workaddress").Value.Base64Decode();
                // The child count is parsed as a Byte. A value such as 300 exceeds 255 and throws
                // OverflowException, which the catch turns into a null result.
                if (pd.Attribute("kids") != null)
                    patient.ChildrenCount = Byte.Parse(pd.Attribute("kids").Value);
                // Living conditions come from the element's text, not from an attribute like the
                // surrounding fields.
                if (pd.Element("livecond") != null)
                    patient.ConditionalLife = pd.Element("livecond").Value.Base64Decode();
                // The element's presence alone switches the smoking habit on. Once it is present,
                // the note child and all three numeric attributes are required. Each number must
                // fit Int16 (−32768 to 32767) or the load fails.
                if (pd.Element("smoking") != null)
                {
                    patient.HabitSmokingEnabled = true;
                    patient.HabitSmoking = pd.Element("smoking").Element("note").Value.Base64Decode();
                    patient.HabitSmokingDaily = Int16.Parse(pd.Element("smoking").Attribute("smokingperday").Value);
                    patient.NotSmokingFrom = Int16.Parse(pd.Element("smoking").Attribute("notsmokingfrom").Value);
                    patient.HabitSmokingYears = Int16.Parse(pd.Element("smoking").Attribute("smokingtime").Value);
                }
                // Alcohol and drugs below follow the same pattern: the element enables the habit
                // and its note child must exist.
                if (pd.Element("drinking") != null)
                {
                    patient.HabitAlhocolEnabled = true;
                    patient.HabitAlcohol = pd.Element("drinking").Element("note").Value.Base64Decode();
                }
                if (pd.Element("drugs") != null)
                {
                    patient.HabitDrugsEnabled = true;
                    patient.HabitDrugs = pd.Element("drugs").Element("note").Value.Base64Decode();
                }
                // Other habits carry no enabled flag. Only the note is read, and it is required
                // whenever the element exists.
                if (pd.Element("otherhabits") != null)
                {
                    patient.HabitOther = pd.Element("otherhabits").Element("note").Value.Base64Decode();
                }
                if (pd.Attribute("deathdate") != null)
                    patient.DeathDate = DateTime.Parse(pd.Attribute("deathdate").Value);
                // Each dictionary value is stored as an ID attribute on its own child element. The
                // ID is parsed as Int16 and resolved through the matching manager's GetByID.
                // Whatever that lookup returns is assigned as is.
                if (pd.Element("educationlevel") != null)
                    patient.EducationLevel = EducationLevelManager.GetByID(Int16.Parse(pd.Element("educationlevel").Attribute("educationlevelid").Value));
                if (pd.Element("maritalstatus") != null)
                    patient.MaritalStatus = MaritalStatusManager.GetByID(Int16.Parse(pd.Element("maritalstatus").Attribute("maritalstatusid").Value));
                if (pd.Element("bloodgroup") != null)
                    patient.BloodGroup = BloodGroupManager.GetByID(Int16.Parse(pd.Element("bloodgroup").Attribute("bloodgroupid").Value));
                if (pd.Element("ssntype") != null)
                    patient.SsnType = SsnTypeManager.GetByID(Int16.Parse(pd.Element("ssntype").Attribute("ssntypeid").Value));
                if (pd.Attribute("fileid") != null)
                    patient.FileID = pd.Attribute("fileid").Value.Base64Decode();
                if (pd.Attribute("assurancenumber") != null)
                    patient.AssuranceNumber = pd.Attribute("assurancenumber").Value.Base64Decode();

                if (pd.Element("familynote") != null)
                    patient.FamilyNote = pd.Element("familynote").Value.Base64Decode();

                // The decision flag is read with ReadBoolAttribute. The four person attributes are
                // required once the element exists, so a partial authorisation block fails the
                // load. The informational and documentation authorisations below use the same
                // layout.
                if (pd.Element("authdead") != null)
                {
                    patient.AuthDead = XmlReadWrite.ReadBoolAttribute(pd.Element("authdead"), "decision");
                    patient.AuthDeadName = pd.Element("authdead").Attribute("authdeadname").Value.Base64Decode();
                    patient.AuthDeadSurname = pd.Element("authdead").Attribute("authdeadsurname").Value.Base64Decode();
                    patient.AuthDeadPesel = pd.Element("authdead").Attribute("authdeadpesel").Value.Base64Decode();
                    patient.AuthDeadAddress = pd.Element("authdead").Attribute("authdeadaddress").Value.Base64Decode();
                }
                if (pd.Element("authinf") != null)
                {
                    patient.AuthInf = XmlReadWrite.ReadBoolAttribute(pd.Element("authinf"), "decision");
                    patient.AuthInfName = pd.Element("authinf").Attribute("authinfname").Value.Base64Decode();
                    patient.AuthInfSurname = pd.Element("authinf").Attribute("authinfsurname").Value.Base64Decode();
                    patient.AuthInfPesel = pd.Element("authinf").Attribute("authinfpesel").Value.Base64Decode();
                    patient.AuthInfAddress = pd.Element("authinf").Attribute("authinfaddress").Value.Base64Decode();
                }
                if (pd.Element("authdoc") != null)
                {
                    patient.AuthDoc = XmlReadWrite.ReadBoolAttribute(pd.Element("authdoc"), "decision");
                    patient.AuthDocName = pd.Element("authdoc").Attribute("authdocname").Value.Base64Decode();
                    patient.AuthDocSurname = pd.Element("authdoc").Attribute("authdocsurname").Value.Base64Decode();
                    patient.AuthDocPesel = pd.Element("authdoc").Attribute("authdocpesel").Value.Base64Decode();
                    patient.AuthDocAddress = pd.Element("authdoc").Attribute("authdocaddress").Value.Base64Decode();
                }
                // Unlike the Int16 dictionary IDs above, the right's ID is parsed as a full int.
                if (pd.Element("patientright") != null)
                {
                    patient.PatientRight = RightsManager.GetByID(int.Parse(pd.Element("patientright").Attribute("patientrightid").Value));
                }
                if (pd.Element("additionalinformations") != null)
                    patient.AdditionalInformations = pd.Element("additionalinformations").Value.Base64Decode();

                // The sections are loaded after all scalar fields on purpose. loadVisits, called
                // last, builds each visit's patient name from Name and Surname, so those must
                // already be set.
                loadAddress(pd, patient);

                loadDiseases(pd, patient);

                loadDeclarations(pd, patient);

                loadPatientMeds(pd, patient);

                loadAllergies(pd, patient);

                loadPatientLabs(pd, patient);

                loadPatientConsults(pd, patient);

                loadPatientHospitalizations(pd, patient);

                loadPatientsIcd10(pd, patient);

                loadVisits(pd, patient);

                return patient;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in EksportPatientManager.LoadPatient()");
                return null;
            }
        }

        /// <summary>
        /// Each workplace value goes into a Base64 attribute named in lower case. A value the
        /// helper treats as empty leaves its attribute out.
        /// </summary>
        private static XElement GetPatientWorkPlaces(PatientWorkPlace wp)
        {
            XElement wpEl = new XElement("MIEJSCE_PRACY");

            wpEl.AddAttributeIfValueNotEmptyx64("workplace", wp.WorkPlace);
            wpEl.AddAttributeIfValueNotEmptyx64("worknip", wp.WorkNip);
            wpEl.AddAttributeIfValueNotEmptyx64("workaddress", wp.WorkAddress);

            return wpEl;
        }

        /// <summary>
        /// Builds the whole PACJENT element. The order of the sections is fixed: patient
        /// attributes, then ADRES, DANE_EWIDENCYJNE and DANE_DODATKOWE, then the optional right and
        /// chronic diseases, then DANE_MEDYCZNE, then notes, authorisations, entitlements,
        /// declarations and visits.
        /// </summary>
        private static void AddPatientData(XElement el, PatientToEdit patient, Boolean exportPatient, List<PatientVisitPreview> visits)
        {
            // Text values go through the x64 helper, which Base64-encodes them and skips empty
            // ones. Flags and dates such as NOWORODEK and DATA_URODZENIA go through
            // AddAttributeValue instead.
            el.AddAttributeIfValueNotEmptyx64("IMIE", patient.Name);
            el.AddAttributeIfValueNotEmptyx64("NAZWISKO", patient.Surname);
            el.AddAttributeIfValueNotEmptyx64("PESEL", patient.Pesel);
            el.AddAttributeValue("NOWORODEK", patient.IsInfant);
            // When Sex is null, an empty string is passed, so the not-empty helper writes no PLEC
            // or PLEC_KOD attribute rather than dereferencing null. GRUPA_KRWI below is guarded
            // the same way.
            el.AddAttributeIfValueNotEmptyx64("PLEC", patient.Sex == null ? String.Empty : patient.Sex.Name);
            el.AddAttributeIfValueNotEmptyx64("PLEC_KOD", patient.Sex == null ? String.Empty : patient.Sex.Code);
            el.AddAttributeIfValueNotEmptyx64("NAZWISKO_RODOWE", patient.MotherSurname);
            el.AddAttributeValue("DATA_URODZENIA", patient.BirthDate);
            el.AddAttributeIfValueNotEmptyx64("MIEJSCE_URODZENIA", patient.BirthPlace);
            el.AddAttributeValue("DATA_ZGONU", patient.DeathDate);
            el.AddAttributeIfValueNotEmptyx64("GRUPA_KRWI", patient.BloodGroup == null ? String.Empty : patient.BloodGroup.Name);
            el.AddAttributeIfValueNotEmptyx64("IMIE_MATKI", patient.MotherName);
            el.AddAttributeIfValueNotEmptyx64("IMIE_OJCA", patient.FatherName);
            el.AddAttributeIfValueNotEmptyx64("TELEFON", patient.Phone);
            el.AddAttributeIfValueNotEmptyx64("TELEFON_KOM", patient.CellPhone);
            el.AddAttributeIfValueNotEmptyx64("EMAIL", patient.Email);

            // The address, registration and additional-data sections are added unconditionally,
            // even when they end up with no attributes. Only the right and the chronic diseases
            // that follow depend on the data.
            el.Add(GetPatientAddress(patient));

            el.Add(GetPatientIDData(patient));

            el.Add(GetPatientAddInfo(patient));
            if (patient.PatientRight != null)
                el.Add(getPatientRight(patient));
            // The chronic-disease list is read through CurrentList, so the list object itself must
            // not be null. Only a non-empty list produces the section.
            if (patient.PatientDiseasesList.CurrentList.Count > 0) {
                el.Add(getPatientChronics(patient));
            }

            // DANE_MEDYCZNE is attached even if every helper adds nothing. In practice
            // addPatientConsults gives it a KONSULTACJE child in every case. The helpers below
            // append children in the order they are called.
            XElement med = new XElement("DANE_MEDYCZNE");

            addPatientIcd10(med, patient);

            addPatientIcd9(med, patient);

            addPatientMeds(med, patient);

            addPatientLabs(med, patient);

            addAllergies(med, patient);

            addPatientConsults(med, patient);

            addPatientHospitalizations(med, patient);

            addPatientReferrals(med, patient);

            addPatientHabbits(med, patient);

            el.Add(med);

            // The notes section appears only for non-empty additional information. The text is
            // Base64-encoded into the NOTATKA attribute.
            if (!String.IsNullOrEmpty(patient.AdditionalInformations))
            {
                XElement note = new XElement("NOTATKI");
                note.AddAttributeIfValueNotEmptyx64("NOTATKA", patient.AdditionalInformations);
                el.Add(note);
            }

            addPatientAuth(el, patient);

            AddPatientEntitlements(el, patient);

            addDeclarations(el, patient);

            // The null check lets callers skip visits by passing null. addVisits also writes
            // nothing for an empty list.
            if (visits != null)
                addVisits(el, visits);

        }

        /// <summary>
        /// Writes one UPRAWNIENIE per current entitlement, and nothing at all when the list is
        /// empty. Each related object (entitlement, commune, payer kind, country, payer) is
        /// null-checked before its code or name is read. The validity dates and the institution
        /// fields are written for every entry.
        /// </summary>
        private static void AddPatientEntitlements(XElement el, PatientToEdit patient)
        {
            if (patient.PatientEntitlements.CurrentList.Count > 0)
            {
                XElement pe = new XElement("UPRAWNIENIA");
                XElement e;
                foreach (PatientEntitlement item in patient.PatientEntitlements.CurrentList)
                {
                    e = new XElement("UPRAWNIENIE");
                    if (item.Entitlement != null)
                        e.AddAttributeIfValueNotEmptyx64("KOD_UPRAWNIENIA", item.Entitlement.Code);
                    if (item.Commune != null)
                    {
                        e.AddAttributeIfValueNotEmptyx64("GMINA_TERYT", item.Commune.Teryt);
                        e.AddAttributeIfValueNotEmptyx64("GMINA_NAZWA", item.Commune.Name);
                        // The issuing authority is written only inside the commune branch. An
                        // entitlement without a commune therefore loses this value even when it is
                        // filled.
                        e.AddAttributeIfValueNotEmptyx64("NAZWA_ORGANU_WYDAJACEGO", item.IssuingAuthority);
                    }
                    if (item.PayerKind != null)
                        e.AddAttributeIfValueNotEmptyx64("RODZAJ_PLATNIKA", item.PayerKind.Code);
                    e.AddAttributeValue("DATA_OD", item.ValidFrom);
                    e.AddAttributeValue("DATA_DO", item.ValidTo);
                    if (item.Country != null)
                        e.AddAttributeIfValueNotEmptyx64("KOD_KRAJU", item.Country.Code);
                    if (item.Payer != null)
                        e.AddAttributeIfValueNotEmptyx64("KOD_PLATNIKA", item.Payer.NameAbbSH);
                    e.AddAttributeIfValueNotEmptyx64("INSTYTUCJA_NUMER", item.CompetentInstitutionCode);
                    e.AddAttributeIfValueNotEmptyx64("NUMER", item.Number);
                    e.AddAttributeIfValueNotEmptyx64("INSTYTUCJA_NAZWA", item.CompetentInstitutionAcronym);
                    e.AddAttributeIfValueNotEmptyx64("INSTYTUCJA_CWU", item.CompetentInstitutionCwuCode);
                    pe.Add(e);
                }
                el.Add(pe);
            }
        }

        /// <summary>
        /// Each of the three authorisation kinds is written only when its nullable decision has a
        /// value. The UPOWAZNIENIA wrapper is attached only if at least one of them was written.
        /// The person fields are encoded straight into XAttribute objects, so all four attributes
        /// are present whenever the block is.
        /// </summary>
        private static void addPatientAuth(XElement pat, PatientToEdit patient)
        {
            XElement el = new XElement("UPOWAZNIENIA");

            if (patient.AuthDead != null)
            {
                // XAttribute formats the bool decision through XmlConvert, so it is written as
                // lowercase true or false without Base64.
                el.Add(new XElement("UPOWAZNIENIE_SMIERC",
                    new XAttribute("DECYZJA", patient.AuthDead.Value),
                    new XAttribute("IMIE", patient.AuthDeadName.Base64Encode()),
                    new XAttribute("NAZWISKO", patient.AuthDeadSurname.Base64Encode()),
                    new XAttribute("PESEL", patient.AuthDeadPesel.Base64Encode()),
                    new XAttribute("ADRES", patient.AuthDeadAddress.Base64Encode())
                    ));
            }
            if (patient.AuthInf != null)
            {
                el.Add(new XElement("UPOWAZNIENIE_INFORMACJA",
                    new XAttribute("DECYZJA", patient.AuthInf.Value),
                    new XAttribute("IMIE", patient.AuthInfName.Base64Encode()),
                    new XAttribute("NAZWISKO", patient.AuthInfSurname.Base64Encode()),
                    new XAttribute("PESEL", patient.AuthInfPesel.Base64Encode()),
                    new XAttribute("ADRES", patient.AuthInfAddress.Base64Encode())
                    ));
            }
            if (patient.AuthDoc != null)
            {
                el.Add(new XElement("UPOWAZNIENIE_DOKUMENTACJA",
                    new XAttribute("DECYZJA", patient.AuthDoc.Value),
                    new XAttribute("IMIE", patient.AuthDocName.Base64Encode()),
                    new XAttribute("NAZWISKO", patient.AuthDocSurname.Base64Encode()),
                    new XAttribute("PESEL", patient.AuthDocPesel.Base64Encode()),
                    new XAttribute("ADRES", patient.AuthDocAddress.Base64Encode())
                    ));
            }
            if (el.HasElements)
                pat.Add(el);
        }

        /// <summary>
        /// Smoking, alcohol, drugs and medication are each gated by their own enabled flag. Other
        /// habits are written only when their text is non-empty. The notes go into NOTATKA child
        /// elements, not attributes.
        /// </summary>
        private static void addPatientHabbits(XElement med, PatientToEdit patient)
        {
            XElement el = new XElement("NALOGI");

            if (patient.HabitSmokingEnabled)
            {
                // JEST_PALACZEM can only ever be true here, because the block runs only when the
                // smoking flag is set. The three counts are written as plain numbers next to the
                // encoded note.
                el.Add(new XElement("PAPIEROSY",
                    new XAttribute("JEST_PALACZEM", patient.HabitSmokingEnabled),
                    new XElement("NOTATKA", patient.HabitSmoking.Base64Encode()),
                    new XAttribute("SZTUK_DZIENNIE", patient.HabitSmokingDaily),
                    new XAttribute("CZAS_NALOGU", patient.HabitSmokingYears),
                    new XAttribute("AKTUALNIE_NIE_PALI_OD", patient.NotSmokingFrom))
                    );
            }
            if (patient.HabitAlhocolEnabled)
            {
                el.Add(new XElement("ALKOHOL",
                    new XElement("NOTATKA", patient.HabitAlcohol.Base64Encode()))
                    );
            }
            if (patient.HabitDrugsEnabled)
            {
                el.Add(new XElement("NARKOTYKI",
                    new XElement("NOTATKA", patient.HabitDrugs.Base64Encode()))
                    );
            }
            if (patient.HabitMedsEnabled)
            {
                el.Add(new XElement("LEKI",
                    new XElement("NOTATKA", patient.HabitMeds.Base64Encode()))
                    );
            }
            if (!String.IsNullOrEmpty(patient.HabitOther))
            {
                el.Add(new XElement("INNE",
                    new XElement("NOTATKA", patient.HabitOther.Base64Encode()))
                    );
            }

            // NALOGI is attached only when at least one habit produced a child. A patient with no
            // habits therefore gets no empty element.
            if (el.HasElements)
                med.Add(el);
        }

        /// <summary>
        /// Writes one REFERRAL per current referral, with the institution, cell and staff groups
        /// each present only when their object is set. The types are reduced to one letter:
        /// MedicalInstitution and MedicalPerson give "M", and every other value gives "I".
        /// </summary>
        private static void addPatientReferrals(XElement med, PatientToEdit patient)
        {
            if (patient.Referrals.CurrentList.Count > 0)
            {
                XElement refs = new XElement("SKIEROWANIA");
                XElement rf;
                foreach (ReferralVisit item in patient.Referrals.CurrentList)
                {
                    rf = new XElement("REFERRAL");
                    if (item.OtherInstitue != null)
                    {
                        rf.AddAttributeIfValueNotEmptyx64("NAZWA_INSTYTUCJI", item.OtherInstitue.NameShort);
                        rf.AddAttributeIfValueNotEmptyx64("REGON_INSTYTUCJI", item.OtherInstitue.Regon);
                        rf.AddAttributeIfValueNotEmptyx64("KOD_RES_1", item.OtherInstitue.ResCodePart1);
                        rf.AddAttributeIfValueNotEmptyx64("TYP_INSTYTUCJI", item.OtherInstitue.InstitutionType == OtherInstitute.OtherInstitutionType.MedicalInstitution ? "M" : "I");
                    }
                    if (item.OtherCell != null)
                    {
                        rf.AddAttributeIfValueNotEmptyx64("NAZWA_KOMORKI", item.OtherCell.NameShort);
                        rf.AddAttributeIfValueNotEmptyx64("KOD_RES_7", item.OtherCell.ResCode7);
                        // ResCode8 is an object, and only its Code is exported, so it needs its
                        // own null check inside the cell branch.
                        if (item.OtherCell.ResCode8!= null)
                            rf.AddAttributeIfValueNotEmptyx64("KOD_RES_8", item.OtherCell.ResCode8.Code);
                    }
                    if (item.OtherStaff != null)
                    {
                        rf.AddAttributeIfValueNotEmptyx64("IMIE_PERSONELU", item.OtherStaff.Name);
                        rf.AddAttributeIfValueNotEmptyx64("NAZWISKO_PERSONELU", item.OtherStaff.Surname);
                        rf.AddAttributeIfValueNotEmptyx64("PESEL_PERSONELU", item.OtherStaff.Pesel);
                        rf.AddAttributeIfValueNotEmptyx64("NPWZ_PERSONELU", item.OtherStaff.WorkNumber);
                        if (item.OtherStaff.StaffProfGroup != null)
                            rf.AddAttributeIfValueNotEmptyx64("KOD_GRUPY_ZAWODOWEJ", item.OtherStaff.StaffProfGroup.Code);
                        rf.AddAttributeIfValueNotEmptyx64("TYP_PERSONELU", item.OtherStaff.StaffType == OtherStaff.OtherStaffType.MedicalPerson ? "M" : "I");
                    }

                    refs.Add(rf);
                }
                med.Add(refs);
            }
        }

        /// <summary>
        /// The caller adds this only when PatientRight is not null, so the method dereferences it
        /// without a check. The abbreviation becomes KOD and the full name NAZWA.
        /// </summary>
        private static XElement getPatientRight(PatientToEdit patient)
        {
            XElement r = new XElement("UPRAWNIENIE_DODATKOWE");
            r.AddAttributeIfValueNotEmptyx64("KOD", patient.PatientRight.NameAbbr);
            r.AddAttributeIfValueNotEmptyx64("NAZWA", patient.PatientRight.Name);
            return r;
        }

        /// <summary>
        /// Writes one OKOLICZNOSC per current disease, with its name, refund end date and ID. The
        /// caller invokes this only for a non-empty list, so the wrapper always has at least one
        /// child.
        /// </summary>
        private static XElement getPatientChronics(PatientToEdit patient)
        {
            XElement chr = new XElement("CHOROBY_PRZEKLEKLE_RECEPTA");
            XElement d;
            foreach (PatientDisease item in patient.PatientDiseasesList.CurrentList)
            {
                d = new XElement("OKOLICZNOSC");
                d.AddAttributeIfValueNotEmptyx64("NAZWA", item.DiseaseName);
                d.AddAttributeValue("DATA_DO", item.RefundEnd);
                d.AddAttributeValue("OKOLICZNOSC_ID", item.PatientDiseaseID);
                chr.Add(d);
            }


            return chr;
        }

        /// <summary>
        /// The workplace wrapper is filled by the loop first. The count check afterwards decides
        /// whether it is attached, so a patient without workplaces gets no MIEJSCA_PRACY child.
        /// Living conditions are written as an attribute on DANE_DODATKOWE itself.
        /// </summary>
        private static XElement GetPatientAddInfo(PatientToEdit patient)
        {
            XElement di = new XElement("DANE_DODATKOWE");

            XElement workPlaces = new XElement("MIEJSCA_PRACY");

            XElement eWp;
            foreach (PatientWorkPlace item in patient.WorkPlaces.CurrentList)
            {
                eWp = new XElement("MIEJSCE_PRACY");
                eWp.AddAttributeIfValueNotEmptyx64("NAZWA", item.WorkPlace);
                eWp.AddAttributeIfValueNotEmptyx64("NIP", item.WorkNip);
                eWp.AddAttributeIfValueNotEmptyx64("ADRES", item.WorkAddress);
                workPlaces.Add(eWp);
            }

            if (patient.WorkPlaces.CurrentList.Count > 0)
                di.Add(workPlaces);

            di.AddAttributeIfValueNotEmptyx64("WARUNKI_ZYCIOWE", patient.ConditionalLife);

            return di;
        }

        private static XElement GetPatientIDData(PatientToEdit patient)
        {
            XElement id = new XElement("DANE_EWIDENCYJNE");

            // The main document's code, name and number are written only together. A number
            // entered without a document type is not exported.
            if (patient.SsnType != null)
            {
                id.AddAttributeIfValueNotEmptyx64("GLOWNY_DOKUMENT_KOD", patient.SsnType.Code);
                id.AddAttributeIfValueNotEmptyx64("GLOWNY_DOKUMENT_NAZWA", patient.SsnType.Name);
                id.AddAttributeIfValueNotEmptyx64("GLOWNY_DOKUMENT_WARTOSC", patient.SsnNumber);
            }
            id.AddAttributeIfValueNotEmptyx64("NIP", patient.Nip);

            PatientSearchResult carer;
            XElement c;
            // The carer is not stored on the patient as an object. Its ID is resolved through
            // PatientsManager at export time, and the returned record's name, surname and PESEL
            // are copied into an OPIEKUN child.
            if (patient.CarerIDX.HasValue)
            {
                carer = PatientDataManagers.PatientsManager.GetSearchPatientByID(patient.CarerIDX.Value);
                c = new XElement("OPIEKUN");
                c.AddAttributeIfValueNotEmptyx64("IMIE", carer.Name);
                c.AddAttributeIfValueNotEmptyx64("NAZWISKO", carer.Surname);
                c.AddAttributeIfValueNotEmptyx64("PESEL", carer.Pesel);
                id.Add(c);
            }
            if (patient.MaritalStatus != null)
            {
                id.AddAttributeIfValueNotEmptyx64("STAN_CYWILNY", patient.MaritalStatus.Name);
                id.AddAttributeValue("STAN_CYWILNY_ID", patient.MaritalStatus.MaritalStatusID);
            }
            // The child count is written unconditionally, unlike the status and education values
            // around it, which need their dictionary objects.
            id.AddAttributeValue("ILOSC_DZIECI", patient.ChildrenCount);
            if (patient.EducationLevel != null)
            {
                id.AddAttributeIfValueNotEmptyx64("WYKSZTALCENIE", patient.EducationLevel.Name);
                id.AddAttributeValue("WYKSZTALCENIE_ID", patient.EducationLevel.EducationLevelID);
            }

            return id;
        }

        /// <summary>
        /// Builds ADRES with both a main and a correspondence child, even when the patient has only
        /// one address. Region objects (country, voivodeship, county, commune) are null-checked
        /// before their code and name are read. The commune's Code goes into TERYT.
        /// </summary>
        private static XElement GetPatientAddress(PatientToEdit patient)
        {
            XElement adr = new XElement("ADRES");
            XElement main = new XElement("ADRES_GLOWNY");
            XElement forw = new XElement("ADRES_KOR");

            // The flag is the inverse of OneAddress. A patient with a single address gets
            // INNY_KORESPONDENCYJNY false, and the empty ADRES_KOR child is still written.
            adr.AddAttributeValue("INNY_KORESPONDENCYJNY", !patient.OneAddress);

            if (patient.Country != null)
            {
                main.AddAttributeIfValueNotEmptyx64("PANSTWO_KOD", patient.Country.Code);
                main.AddAttributeIfValueNotEmptyx64("PANSTWO_NAZWA", patient.Country.Name);
            }
            main.AddAttributeIfValueNotEmptyx64("ULICA", patient.Street);
            main.AddAttributeIfValueNotEmptyx64("NR_DOM", patient.HouseNumber);
            main.AddAttributeIfValueNotEmptyx64("NR_LOK", patient.FlatNumber);
            main.AddAttributeIfValueNotEmptyx64("KOD_POCZTOWY", patient.TransCode);
            main.AddAttributeIfValueNotEmptyx64("MIEJSCOWOSC", patient.City);
            if (patient.State != null)
            {
                main.AddAttributeIfValueNotEmptyx64("WOJEWODZTWO_KOD", patient.State.Code);
                main.AddAttributeIfValueNotEmptyx64("WOJEWODZTWO_NAZWA", patient.State.Name);
            }
            if (patient.County != null)
            {
                main.AddAttributeIfValueNotEmptyx64("POWIAT_KOD", patient.County.Code);
                main.AddAttributeIfValueNotEmptyx64("POWIAT_NAZWA", patient.County.Name);
            }
            if (patient.Commune != null)
            {
                main.AddAttributeIfValueNotEmptyx64("TERYT", patient.Commune.Code);
                main.AddAttributeIfValueNotEmptyx64("GMINA_NAZWA_NAZWA", patient.Commune.Name);
            }

            if (patient.CountryForw != null)
            {
                forw.AddAttributeIfValueNotEmptyx64("PANSTWO_KOD", patient.CountryForw.Code);
                forw.AddAttributeIfValueNotEmptyx64("PANSTWO_NAZWA", patient.CountryForw.Name);
            }
            forw.AddAttributeIfValueNotEmptyx64("ULICA", patient.StreetForw);
            forw.AddAttributeIfValueNotEmptyx64("NR_DOM", patient.HouseNumberForw);
            forw.AddAttributeIfValueNotEmptyx64("NR_LOK", patient.FlatNumberForw);
            forw.AddAttributeIfValueNotEmptyx64("KOD_POCZTOWY", patient.TransCodeForw);
            forw.AddAttributeIfValueNotEmptyx64("MIEJSCOWOSC", patient.CityForw);
            if (patient.StateForw != null)
            {
                forw.AddAttributeIfValueNotEmptyx64("WOJEWODZTWO_KOD", patient.StateForw.Code);
                forw.AddAttributeIfValueNotEmptyx64("WOJEWODZTWO_NAZWA", patient.StateForw.Name);
            }
            if (patient.CountyForw != null)
            {
                forw.AddAttributeIfValueNotEmptyx64("POWIAT_KOD", patient.CountyForw.Code);
                forw.AddAttributeIfValueNotEmptyx64("POWIAT_NAZWA", patient.CountyForw.Name);
            }
            if (patient.CommuneForw != null)
            {
                forw.AddAttributeIfValueNotEmptyx64("TERYT", patient.CommuneForw.Code);
                forw.AddAttributeIfValueNotEmptyx64("GMINA_NAZWA_NAZWA", patient.CommuneForw.Name);
            }

            adr.Add(main);
            adr.Add(forw);

            return adr;
        }

        /// <summary>
        /// Base data is read first because it is the only reader that needs the patient. Each later
        /// reader fills one section of doc and leaves it at its default when the matching element
        /// is absent.
        /// </summary>
        private static PatientVisitToDocumentation readVisit(XElement item, PatientToEdit patient)
        {
            PatientVisitToDocumentation doc = new PatientVisitToDocumentation();

            readVisitbaseData(item, doc, patient);
            readVisitExamsData(item, doc);
            readVisiticd10Data(item, doc);
            readVisiticd9Data(item, doc);
            readVisitInterviewData(item, doc);
            readVisitPhysData(item, doc);
            readVisitPrescData(item, doc);
            readVisitPrintsData(item, doc);
            readVisitRecomendationsData(item, doc);

            return doc;
        }

        /// <summary>
        /// Reads the "visits" element written by addVisits into the patient's visits list.
        /// </summary>
        private static void loadVisits(XElement el, PatientToEdit patient)
        {
            // The list is replaced before the presence check, so a file without visits leaves an
            // empty list rather than whatever the patient held before.
            patient.PatientVisits = new AdvancedList<PatientVisitPreview>();
            if (el.Element("visits") == null)
                return;
            foreach (XElement item in el.Element("visits").Elements("visit"))
                patient.PatientVisits.Add(readVisit(item, patient));
        }

        /// <summary>
        /// One visit's documentation: its date, doctor and type, then the sections that readVisit
        /// reads back.
        /// </summary>
        private static XElement getVisitXml(PatientVisitToDocumentation doc)
        {
            // The visit type is written together with an empty visitkind marker element.
            // readVisitbaseData reads visittype only when that marker exists, so the two must stay
            // paired.
            XElement v = new XElement("visit");
            v.AddAttributeIfValueNotEmptyx64("date", doc.VisitDateText);
            v.AddAttributeIfValueNotEmptyx64("doctorname", doc.DoctorName);
            if (!String.IsNullOrEmpty(doc.VisitType))
            {
                v.AddAttributeIfValueNotEmptyx64("visittype", doc.VisitType);
                v.Add(new XElement("visitkind"));
            }
            addVisitExams(v, doc);
            // ICD-10 entries are written inline. Their date attributes use AddAttributeValue, and
            // the text attributes are Base64-encoded. readVisiticd10Data reads back these same
            // attribute names.
            if (doc.Icd10List != null && doc.Icd10List.Count > 0)
            {
                XElement icds = new XElement("icds10");
                foreach (VisitIcd10Preview i in doc.Icd10List)
                {
                    XElement icd = new XElement("icd10");
                    icd.AddAttributeValue("from", i.FromDate);
                    icd.AddAttributeValue("to", i.ToDate);
                    icd.AddAttributeIfValueNotEmptyx64("code", i.Code);
                    icd.AddAttributeIfValueNotEmptyx64("kindcode", i.IcdKindCode);
                    icd.AddAttributeIfValueNotEmptyx64("note", i.Notes);
                    icd.AddAttributeIfValueNotEmptyx64("type", i.Type);
                    icd.AddAttributeIfValueNotEmptyx64("name", i.Name);
                    icds.Add(icd);
                }
                v.Add(icds);
            }
            addVisitIcd9(v, doc);
            addVisitInterview(v, doc);
            addVisitPhys(v, doc);
            if (doc.PrescList != null && doc.PrescList.Count > 0)
            {
                XElement prescs = new XElement("prescriptions");
                foreach (VisitPrescriptionPreview p in doc.PrescList)
                {
                    XElement presc = new XElement("prescription");
                    presc.AddAttributeIfValueNotEmptyx64("number", p.Number);
                    presc.AddAttributeValue("created", p.CreateDate);
                    presc.AddAttributeValue("impl", p.ImplDate);
                    // A null item list is treated as empty. A prescription without items still
                    // gets its element with the number and dates.
                    foreach (VisitPrescriptionPreview.PrescriptionItemPreview i in p.ItemsList ?? new List<VisitPrescriptionPreview.PrescriptionItemPreview>())
                    {
                        XElement it = new XElement("item");
                        it.AddAttributeIfValueNotEmptyx64("tradename", i.TradeName);
                        it.AddAttributeIfValueNotEmptyx64("form", i.Form);
                        it.AddAttributeIfValueNotEmptyx64("dose", i.Dose);
                        it.AddAttributeIfValueNotEmptyx64("pack", i.Pack);
                        it.AddAttributeIfValueNotEmptyx64("dosage", i.Dosage);
                        presc.Add(it);
                    }
                    prescs.Add(presc);
                }
                v.Add(prescs);
            }
            addVisitPrints(v, doc);
            addVisitRecomendations(v, doc);
            return v;
        }

        /// <summary>
        /// A prescription without a created date gets DateTime.MinValue, while a missing
        /// implementation date stays null. Both lists are materialised with ToList, so the result
        /// does not keep a deferred query over the XML.
        /// </summary>
        private static void readVisitPrescData(XElement item, PatientVisitToDocumentation doc)
        {
            if (item.Element("prescriptions") == null)
                return;
            doc.PrescList = item.Element("prescriptions").Elements("prescription").Select(p => new VisitPrescriptionPreview
            {
                Number = p.ReadStringAttributex64("number"),
                CreateDate = p.ReadNDateTimeAttributeIfValueNotEmptyx64("created") ?? DateTime.MinValue,
                ImplDate = p.ReadNDateTimeAttributeIfValueNotEmptyx64("impl"),
                ItemsList = p.Elements("item").Select(i => new VisitPrescriptionPreview.PrescriptionItemPreview
                {
                    TradeName = i.ReadStringAttributex64("tradename"),
                    Form = i.ReadStringAttributex64("form"),
                    Dose = i.ReadStringAttributex64("dose"),
                    Pack = i.ReadStringAttributex64("pack"),
                    Dosage = i.ReadStringAttributex64("dosage")
                }).ToList()
            }).ToList();
        }

        private static void readVisitRecomendationsData(XElement item, PatientVisitToDocumentation doc)
        {
            // The element is checked first, so a visit without one leaves Recomendation untouched
            // instead of overwriting it.
            if (item.Element("recomendation") != null)
                doc.Recomendation = item.GetValuex64("recomendation");
        }

        /// <summary>
        /// The list is created only when a prints element exists. A visit without prints keeps
        /// whatever Prints held before. Each print's value is decoded with GetValuex64.
        /// </summary>
        private static void readVisitPrintsData(XElement item, PatientVisitToDocumentation doc)
        {
            if (item.Element("prints") == null)
                return;

            doc.Prints = new List<String>();
            foreach (XElement p in item.Element("prints").Elements("print"))
            {
                doc.Prints.Add(p.GetValuex64());
            }
        }

        private static void readVisitPhysData(XElement item, PatientVisitToDocumentation doc)
        {
            // All seven measurements are read with the x64 string reader from the physexam
            // element. The attribute names, including weigth, must match those written by
            // addVisitPhys.
            if (item.Element("physexam") != null)
            {
                XElement ph = item.Element("physexam");
                doc.PhysBp1 = ph.ReadStringAttributex64("bp1");
                doc.PhysBp2 = ph.ReadStringAttributex64("bp2");
                doc.PhysHeight = ph.ReadStringAttributex64("height");
                doc.PhysNote = ph.ReadStringAttributex64("note");
                doc.PhysPulse = ph.ReadStringAttributex64("pulse");
                doc.PhysTemp = ph.ReadStringAttributex64("temp");
                doc.PhysWeigth = ph.ReadStringAttributex64("weigth");
            }
        }

        private static void readVisitInterviewData(XElement item, PatientVisitToDocumentation doc)
        {
            if (item.Element("interview") != null)
                doc.Interview = item.GetValuex64("interview");
        }

        private static void readVisiticd9Data(XElement item, PatientVisitToDocumentation doc)
        {
            if (item.Element("icds9") != null)
            {
                // Only code and name are read for each procedure, matching the two attributes
                // addVisitIcd9 writes.
                doc.Icd9List = item.Element("icds9").Elements("icd9").Select(i => new VisitIcd9Preview()
                {
                    Code = i.ReadStringAttributex64("code"),
                    Name = i.ReadStringAttributex64("name")
                }).ToList();
            }
        }

        private static void readVisiticd10Data(XElement item, PatientVisitToDocumentation doc)
        {
            if (item.Element("icds10") != null)
            {
                // Each preview also keeps its source element in XmlData, alongside the decoded
                // fields.
                doc.Icd10List = new List<VisitIcd10Preview>();
                VisitIcd10Preview icd;
                foreach (XElement i in item.Element("icds10").Elements("icd10"))
                {
                    icd = new VisitIcd10Preview();
                    icd.FromDate = i.ReadNDateTimeAttributeIfValueNotEmptyx64("from");
                    icd.ToDate = i.ReadNDateTimeAttributeIfValueNotEmptyx64("to");
                    icd.Code = i.ReadStringAttributex64("code");
                    icd.IcdKindCode = i.ReadStringAttributex64("kindcode");
                    icd.Notes = i.ReadStringAttributex64("note");
                    icd.Type = i.ReadStringAttributex64("type");
                    icd.Name = i.ReadStringAttributex64("name");
                    icd.XmlData = i;
                    doc.Icd10List.Add(icd);
                }
            }
        }

        private static void readVisitExamsData(XElement item, PatientVisitToDocumentation doc)
        {
            if (item.Element("examinations") == null)
                return;

            XElement ex = item.Element("examinations");

            // All four lists are created as soon as the examinations element exists. A group
            // absent from the file therefore yields an empty list, not null, which addVisitExams
            // relies on when it reads the counts.
            doc.Exams = new VisitExaminationPreview();
            doc.Exams.AcceptedImgExams = new List<VisitExaminationPreview.ImgExamPreview>();
            doc.Exams.DeputedImgExams = new List<String>();
            doc.Exams.AcceptedLabExams = new List<VisitExaminationPreview.LabExamPreview>();
            doc.Exams.DeputedLabExams = new List<String>();

            VisitExaminationPreview.ImgExamPreview img;
            if (ex.Element("acceptedimgexaminations") != null)
            {
                // The child name acceptedeimgxamination has to match the writer's spelling in
                // addVisitExams exactly. Renaming it on one side only would silently drop every
                // accepted image exam. Only description and name are read, and FileNames starts
                // empty.
                foreach (XElement e in ex.Element("acceptedimgexaminations").Elements("acceptedeimgxamination"))
                {
                    img = new VisitExaminationPreview.ImgExamPreview();
                    img.Description = e.ReadStringAttributex64("description");
                    img.Name = e.ReadStringAttributex64("name");
                    img.FileNames = new List<String>();
                    doc.Exams.AcceptedImgExams.Add(img);
                }
            }
            if (ex.Element("deputedimgexaminations") != null)
            {
                foreach (XElement e in ex.Element("deputedimgexaminations").Elements("deputedimgexamination"))
                {
                    // Deputed exams are stored as element text, not attributes, and decoded one
                    // string per element.
                    doc.Exams.DeputedImgExams.Add(e.Value.Base64Decode());
                }
            }

            VisitExaminationPreview.LabExamPreview lab;
            if (ex.Element("acceptedlabexaminations") != null)
            {
                foreach (XElement e in ex.Element("acceptedlabexaminations").Elements("acceptedlabsexamination"))
                {
                    lab = new VisitExaminationPreview.LabExamPreview();
                    lab.Name = e.ReadStringAttributex64("name");
                    lab.Norm = e.ReadStringAttributex64("norm");
                    lab.Unit = e.ReadStringAttributex64("unit");
                    lab.Value = e.ReadStringAttributex64("value");
                    doc.Exams.AcceptedLabExams.Add(lab);
                }
            }
            if (ex.Element("deputedlabexaminations") != null)
            {
                foreach (XElement e in ex.Element("deputedlabexaminations").Elements("deputedlabexamination"))
                {
                    doc.Exams.DeputedLabExams.Add(e.Value.Base64Decode());
                }
            }
        }

        /// <summary>
        /// The visit's patient name is built from the already loaded patient: first name, a space,
        /// then surname. XmlData keeps the raw visit element.
        /// </summary>
        private static void readVisitbaseData(XElement item, PatientVisitToDocumentation doc, PatientToEdit patient)
        {
            doc.VisitDateText = item.ReadStringAttributex64("date");
            doc.DoctorName = item.ReadStringAttributex64("doctorname");
            if (item.Element("visitkind") != null)
                doc.VisitType = item.ReadStringAttributex64("visittype");
            doc.PatientName = String.Format("{0} {1}", patient.Name, patient.Surname);
            doc.XmlData = item;
        }

        /// <summary>
        /// Issues one VisitDocumentationsManager lookup per visit ID, in list order. An empty list
        /// adds no visits element.
        /// </summary>
        private static void addVisits(XElement el, List<PatientVisitPreview> v)
        {
            if (v.Count > 0)
            {
                XElement vs = new XElement("visits");
                PatientVisitToDocumentation doc;
                foreach (PatientVisitPreview item in v)
                {
                    doc = VisitDocumentationsManager.GetVisitDocumentation(item.VisitID);
                    vs.Add(getVisitXml(doc));
                }
                el.Add(vs);
            }
        }

        /// <summary>
        /// The same recommendation text is stored twice: as the raw value under rft and as plain
        /// text from ConvertRtfToText under txt. Null or empty text writes nothing.
        /// </summary>
        private static void addVisitRecomendations(XElement v, PatientVisitToDocumentation item)
        {
            if (!String.IsNullOrEmpty(item.Recomendation))
            {
                XElement el = new XElement("recomendation");
                el.AddAttributeIfValueNotEmptyx64("rft", item.Recomendation);
                el.AddAttributeIfValueNotEmptyx64("txt", item.Recomendation.ConvertRtfToText());
                v.Add(el);
            }
        }

        /// <summary>
        /// Prints must be a list here, since Count is read without a null check. Each string
        /// becomes one print element through CreateNewElement.
        /// </summary>
        private static void addVisitPrints(XElement v, PatientVisitToDocumentation item)
        {
            if (item.Prints.Count == 0)
                return;

            XElement el = new XElement("prints");
            foreach (String p in item.Prints)
            {
                el.Add(XmlReadWrite.CreateNewElement("print", p));
            }
            v.Add(el);
        }

        private static void addVisitPhys(XElement v, PatientVisitToDocumentation item)
        {
            // The whole block depends on PhysNote alone. A null note skips all vitals even when
            // blood pressure or weight are filled, while an empty note still writes the element.
            if (item.PhysNote == null)
                return;

            XElement el = new XElement("physexam");
            el.AddAttributeIfValueNotEmptyx64("bp1", item.PhysBp1);
            el.AddAttributeIfValueNotEmptyx64("bp2", item.PhysBp2);
            el.AddAttributeIfValueNotEmptyx64("height", item.PhysHeight);
            el.AddAttributeIfValueNotEmptyx64("note", item.PhysNote);
            el.AddAttributeIfValueNotEmptyx64("pulse", item.PhysPulse);
            el.AddAttributeIfValueNotEmptyx64("temp", item.PhysTemp);
            el.AddAttributeIfValueNotEmptyx64("weigth", item.PhysWeigth);
            v.Add(el);
        }

        /// <summary>
        /// Reads the patient's print history through VisitManager by PatientD and writes the name,
        /// doctor and date of each print. No element is added when the history is empty.
        /// </summary>
        private static void addPatientPrints(XElement med, PatientToEdit patient)
        {

            List<PrintBase> prints = VisitManager.GetPrintsHistory(patient.PatientD);
            if (prints.Count > 0)
            {
                XElement el = new XElement("prints");
                XElement p;
                foreach (PrintBase item in prints)
                {
                    p = new XElement("print");
                    p.AddAttributeIfValueNotEmptyx64("name", item.PrintName);
                    p.AddAttributeIfValueNotEmptyx64("doctor", item.DoctorName);
                    p.AddAttributeIfValueNotEmptyx64("date", item.DateText);
                    el.Add(p);
                }
                med.Add(el);
            }
        }

        /// <summary>
        /// ICD-9 procedures come from VisitManager's history for PatientD, not from the patient
        /// object. PROCEDURY_ICD9 is written only when that history has entries.
        /// </summary>
        private static void addPatientIcd9(XElement med, PatientToEdit patient)
        {
            AdvancedList<VisitIcd9> icd = VisitManager.GetICD9History(patient.PatientD);
            if (icd.Count == 0)
                return;
            XElement el = new XElement("PROCEDURY_ICD9");
            XElement i;
            foreach (VisitIcd9 item in icd)
            {
                i = new XElement("ICD9");
                i.AddAttributeIfValueNotEmptyx64("KOD", item.Code);
                i.AddAttributeIfValueNotEmptyx64("NAZWA", item.Name);
                i.AddAttributeValue("DATA", item.DateAdd);
                i.AddAttributeIfValueNotEmptyx64("PERSONEL", item.DoctorText);
                el.Add(i);
            }
            med.Add(el);
        }

        private static void addVisitInterview(XElement v, PatientVisitToDocumentation item)
        {
            // Like recommendations, the interview is stored both as the raw value under rft and as
            // converted plain text under txt.
            if (String.IsNullOrEmpty(item.Interview))
                return;

            XElement el = new XElement("interview");
            el.AddAttributeIfValueNotEmptyx64("rft", item.Interview);
            el.AddAttributeIfValueNotEmptyx64("txt", item.Interview.ConvertRtfToText());
            v.Add(el);
        }

        private static void addVisitIcd9(XElement v, PatientVisitToDocumentation item)
        {
            // Icd9List must not be null. Code and name are encoded straight into XAttribute
            // objects, so both attributes appear on every icd9 element.
            if (item.Icd9List.Count == 0)
                return;

            XElement el = new XElement("icds9");
            foreach (VisitIcd9Preview icd in item.Icd9List)
            {
                el.Add(new XElement("icd9",
                    new XAttribute("code", icd.Code.Base64Encode()),
                    new XAttribute("name", icd.Name.Base64Encode())));
            }
            v.Add(el);
        }

        private static void addVisitExams(XElement v, PatientVisitToDocumentation item)
        {
            // Exams and all four of its lists are dereferenced without checks. When every list is
            // empty, no examinations element is written.
            if (item.Exams.AcceptedImgExams.Count == 0 && item.Exams.AcceptedLabExams.Count == 0 &&
                item.Exams.DeputedImgExams.Count == 0 && item.Exams.DeputedLabExams.Count == 0)
                return;

            XElement e = new XElement("examinations");
            if (item.Exams.AcceptedImgExams.Count > 0)
            {
                XElement aimg = new XElement("acceptedimgexaminations");
                foreach (VisitExaminationPreview.ImgExamPreview exam in item.Exams.AcceptedImgExams)
                {
                    // Each accepted image exam stores its description twice, encoded: once raw and
                    // once converted from RTF to plain text, plus its name.
                    aimg.Add(new XElement("acceptedeimgxamination",
                        new XAttribute("description", exam.Description.Base64Encode()),
                        new XAttribute("descriptiontxt", exam.Description.ConvertRtfToText().Base64Encode()),
                        new XAttribute("name", exam.Name.Base64Encode())
                        ));
                }
                e.Add(aimg);
            }
            if (item.Exams.AcceptedLabExams.Count > 0)
            {
                XElement alab = new XElement("acceptedlabexaminations");
                foreach (VisitExaminationPreview.LabExamPreview exam in item.Exams.AcceptedLabExams)
                {
                    alab.Add(new XElement("acceptedlabsexamination",
                        new XAttribute("name", exam.Name.Base64Encode()),
                        new XAttribute("norm", exam.Norm.Base64Encode()),
                        new XAttribute("unit", exam.Unit.Base64Encode()),
                        new XAttribute("value", exam.Value.Base64Encode())
                        ));
                }
                e.Add(alab);
            }
            if (item.Exams.DeputedImgExams.Count > 0)
            {
                XElement dimg = new XElement("deputedimgexaminations");
                foreach (String exam in item.Exams.DeputedImgExams)
                {
                    dimg.Add(new XElement("deputedimgexamination", exam.Base64Encode()));
                }
                e.Add(dimg);
            }
            if (item.Exams.DeputedLabExams.Count > 0)
            {
                XElement dlab = new XElement("deputedlabexaminations");
                foreach (String exam in item.Exams.DeputedLabExams)
                {
                    dlab.Add(new XElement("deputedlabexamination", exam.Base64Encode()));
                }
                e.Add(dlab);
            }
            v.Add(e);
        }

        /// <summary>
        /// Returns a list rather than a wrapper element. XElement.Add given an IEnumerable adds
        /// each item as a separate child of the caller's section element.
        /// </summary>
        private static List<XElement> GetIcd10(AdvancedList<PatientIcd10Preview> list)
        {
            List<XElement> el = new List<XElement>();
            XElement icd;

            foreach (PatientIcd10Preview item in list)
            {
                icd = new XElement("ICD10");
                icd.AddAttributeIfValueNotEmptyx64("KOD", item.Icd10Code);
                icd.AddAttributeIfValueNotEmptyx64("NAZWA", item.Icd10Name);
                icd.AddAttributeIfValueNotEmptyx64("INFORMACJE", item.Informations);
                icd.AddAttributeValue("PODEJRZENIE", item.IsSuspiction);
                icd.AddAttributeIfValueNotEmptyx64("TYP_NAZWA", item.Icd10Type);
                icd.AddAttributeIfValueNotEmptyx64("TYP_KOD", item.Icd10KindCode);
                icd.AddAttributeValue("DATA_ROZPOZNANIA", item.DateFrom);
                icd.AddAttributeValue("DATA_WYLECZENIA", item.DateTo);
                el.Add(icd);
            }

            return el;
        }

        /// <summary>
        /// Chronic, past and family diagnoses each get their own wrapper, and only when their list
        /// is non-empty. A patient with no diagnoses adds nothing to DANE_MEDYCZNE here.
        /// </summary>
        private static void addPatientIcd10(XElement el, PatientToEdit patient)
        {
            if (patient.PatientChronicIcds.Count > 0)
            {
                XElement ch = new XElement("CHOROBY_PRZEWLEKŁE");
                ch.Add(GetIcd10(patient.PatientChronicIcds));

                el.Add(ch);
            }
            if (patient.PatientClosedIcds.Count > 0)
            {
                XElement cl = new XElement("CHOROBY_PRZEBYTE");
                cl.Add(GetIcd10(patient.PatientClosedIcds));

                el.Add(cl);
            }
            if (patient.PatientFamilyIcds.Count > 0)
            {
                XElement cf = new XElement("CHOROBY_RODZINY");
                cf.Add(GetIcd10(patient.PatientFamilyIcds));

                el.Add(cf);
            }
        }

        private static void loadPatientsIcd10(XElement el, PatientToEdit patient)
        {
            if (el.Element("icds10") != null)
            {
                PatientIcd10Preview p;
                foreach (XElement ii in el.Element("icds10").Elements("icd10"))
                {
                    p = new PatientIcd10Preview();
                    // Both dates are optional and parsed unencoded under the current culture.
                    // Code, kindcode, name, type and issuspicion are required, so an entry lacking
                    // one of them fails the whole load.
                    if (ii.Attribute("from") != null)
                        p.DateFrom = DateTime.Parse(ii.Attribute("from").Value);
                    if (ii.Attribute("to") != null)
                        p.DateTo = DateTime.Parse(ii.Attribute("to").Value);
                    p.Icd10Code = ii.Attribute("code").Value.Base64Decode();
                    p.Icd10KindCode = ii.Attribute("kindcode").Value.Base64Decode();
                    if (ii.Attribute("icdkindid") != null)
                        p.Icd10KindObject = ICD10KindsManager.GetByID(Int32.Parse(ii.Attribute("icdkindid").Value));
                    p.Icd10Name = ii.Attribute("name").Value.Base64Decode();
                    p.Icd10Type = ii.Attribute("type").Value.Base64Decode();
                    if (ii.Attribute("informations") != null)
                        p.Informations = ii.Attribute("informations").Value.Base64Decode();
                    // Boolean.Parse accepts True or False in any letter case. A value such as 1
                    // throws FormatException.
                    p.IsSuspiction = Boolean.Parse(ii.Attribute("issuspicion").Value);

                    patient.PatientIcd10.AddObject(p);
                }
            }
        }
        /// <summary>
        /// Writes one HOSPITALIZACJA per current stay, with its dates and spa flag through
        /// AddAttributeValue and its diagnosis and ward Base64-encoded.
        /// </summary>
        private static void addPatientHospitalizations(XElement el, PatientToEdit patient)
        {
            if (patient.PatientHospitalisations.CurrentList.Count > 0)
            {
                XElement h = new XElement("HOSPITALIZACJE");
                XElement ph;
                foreach (PatientHospitalisation item in patient.PatientHospitalisations.CurrentList)
                {
                    ph = new XElement("HOSPITALIZACJA");

                    ph.AddAttributeValue("DATA_OD", item.StartDate);
                    ph.AddAttributeValue("DATA_DO", item.EndDate);
                    ph.AddAttributeIfValueNotEmptyx64("ROZPOZNANIE", item.Recognition);
                    ph.AddAttributeIfValueNotEmptyx64("ODDZIAL", item.Ward);
                    ph.AddAttributeValue("IS_SPA", item.IsSpa);

                    h.Add(ph);
                }
                el.Add(h);
            }
        }

        private static void loadPatientHospitalizations(XElement el, PatientToEdit patient)
        {
            if (el.Element("hospitalizations") != null)
            {
                PatientHospitalisation ph;
                foreach (XElement h in el.Element("hospitalizations").Elements("hospitalization"))
                {
                    ph = new PatientHospitalisation();
                    // Every attribute of a hospitalization is required here. Begin and end are
                    // parsed as plain dates, and isspa with Boolean.Parse.
                    ph.StartDate = DateTime.Parse(h.Attribute("begin").Value);
                    ph.EndDate = DateTime.Parse(h.Attribute("end").Value);
                    ph.IsSpa = Boolean.Parse(h.Attribute("isspa").Value);
                    ph.Recognition = h.Attribute("recognition").Value.Base64Decode();
                    ph.Ward = h.Attribute("ward").Value.Base64Decode();

                    patient.PatientHospitalisations.AddObject(ph);
                }
            }
        }

        /// <summary>
        /// This is the one medical section without a count check: KONSULTACJE is added even when
        /// the patient has no consultations.
        /// </summary>
        private static void addPatientConsults(XElement el, PatientToEdit patient)
        {
            XElement cs = new XElement("KONSULTACJE");
            XElement pc;
            foreach (PatientConsultation item in patient.PatientConsultations.CurrentList)
            {
                pc = new XElement("KONSULTACJA");

                pc.AddAttributeValue("DATA", item.StartDate);
                pc.AddAttributeIfValueNotEmptyx64("SPECJALNOSC", item.Speciality);
                pc.AddAttributeIfValueNotEmptyx64("OPIS", item.Recognition);

                cs.Add(pc);
            }
            el.Add(cs);
        }

        private static void loadPatientConsults(XElement el, PatientToEdit patient)
        {
            if (el.Element("consultations") != null)
            {
                PatientConsultation pc;
                foreach (XElement c in el.Element("consultations").Elements("consultation"))
                {
                    pc = new PatientConsultation();

                    // The start date, speciality and description are all required. The description
                    // is stored in the Recognition property.
                    pc.StartDate = DateTime.Parse(c.Attribute("begin").Value);
                    pc.Speciality = c.Attribute("speciality").Value.Base64Decode();
                    pc.Recognition = c.Attribute("description").Value.Base64Decode();

                    patient.PatientConsultations.AddObject(pc);
                }
            }
        }

        /// <summary>
        /// Reads lab results from labs and image exams from imgs. In both groups the entries are
        /// elements named lab. Name, unit, isfilled and isaccepted are required. The dates, the
        /// note and the value are optional.
        /// </summary>
        private static void loadPatientLabs(XElement el, PatientToEdit patient)
        {
            if (el.Element("labs") != null)
            {
                VisitLabExam le;
                foreach (XElement l in el.Element("labs").Elements("lab"))
                {
                    le = new VisitLabExam();
                    if (l.Attribute("acceptedwhen") != null)
                        le.AcceptedDate = DateTime.Parse(l.Attribute("acceptedwhen").Value);

                    le.Name = l.Attribute("name").Value.Base64Decode();
                    le.Unit = l.Attribute("unit").Value.Base64Decode();
                    if(l.Attribute("value") != null)
                        le.Value = l.ReadDecimalAttributeIfValueNotEmptyx64("value");

                    // The two norm limits are read through the decimal helper without a presence
                    // check, unlike value above, which is read only when its attribute exists.
                    le.NormMax = l.ReadDecimalAttributeIfValueNotEmptyx64("normmax");
                    le.NormMin = l.ReadDecimalAttributeIfValueNotEmptyx64("normmin");

                    le.IsFilled = Boolean.Parse(l.Attribute("isfilled").Value);
                    le.IsAccepted = Boolean.Parse(l.Attribute("isaccepted").Value);

                    if (l.Attribute("deputedwhen") != null)
                        le.DeputedDate = DateTime.Parse(l.Attribute("deputedwhen").Value);
                    if (l.Attribute("examinationdate") != null)
                        le.ExaminationDate = DateTime.Parse(l.Attribute("examinationdate").Value);
                    if (l.Attribute("filledwhen") != null)
                        le.FilledDate = DateTime.Parse(l.Attribute("filledwhen").Value);
                    if (l.Attribute("note") != null)
                        le.Note = l.Attribute("note").Value.Base64Decode();

                    patient.LabExaminations.AddObject(le);
                }
            }

            if (el.Element("imgs") != null)
            {
                VisitImgExam ie;
                // Image exams are also stored as lab elements inside imgs, so renaming the child
                // must happen in both places.
                foreach (XElement l in el.Element("imgs").Elements("lab"))
                {
                    ie = new VisitImgExam();
                    if (l.Attribute("acceptedwhen") != null)
                        ie.AcceptedDate = DateTime.Parse(l.Attribute("acceptedwhen").Value);

                    ie.Name = l.Attribute("name").Value.Base64Decode();
                    ie.IsFilled = Boolean.Parse(l.Attribute("isfilled").Value);
                    ie.IsAccepted = Boolean.Parse(l.Attribute("isaccepted").Value);

                    if (l.Attribute("deputedwhen") != null)
                        ie.DeputedDate = DateTime.Parse(l.Attribute("deputedwhen").Value);
                    if (l.Attribute("examinationdate") != null)
                        ie.ExaminationDate = DateTime.Parse(l.Attribute("examinationdate").Value);
                    if (l.Attribute("filledwhen") != null)
                        ie.FilledDate = DateTime.Parse(l.Attribute("filledwhen").Value);

                    if (l.Attribute("description") != null)
                        ie.Description = l.Attribute("description").Value.Base64Decode();

                    patient.ImgExaminations.AddObject(ie);
                }
            }
        }

        private static void addPatientLabs(XElement el, PatientToEdit patient)
        {
            if (patient.LabExaminations.CurrentList.Count > 0)
            {
                // Writes lab results and image exams as separate sections. Each is attached only
                // when its current list is non-empty.
                XElement le = new XElement("BADANIA_LABORATORYJNE");

                XElement ple;
                foreach (VisitLabExam item in patient.LabExaminations.CurrentList)
                {
                    ple = new XElement("BADANIE");
                    ple.AddAttributeIfValueNotEmptyx64("NAZWA", item.Name);
                    ple.AddAttributeIfValueNotEmptyx64("JEDNOSTKA", item.Unit);
                    ple.AddAttributeValue("WYNIK", item.Value);
                    ple.AddAttributeValue("NORMA_MIN", item.NormMin);
                    ple.AddAttributeValue("NORMA_MAX", item.NormMax);
                    ple.AddAttributeIfValueNotEmptyx64("ZLECONE_PRZEZ", item.DeputedByName);
                    ple.AddAttributeValue("ZLECONE_DATA", item.DeputedDate);
                    ple.AddAttributeValue("DATA_BADANIA", item.ExaminationDate);
                    ple.AddAttributeIfValueNotEmptyx64("WYPELNIONE_PRZEZ", item.FilledByName);

                    ple.AddAttributeValue("WYPELNIONE_DATA", item.FilledDate);

                    ple.AddAttributeIfValueNotEmptyx64("ZAAKCEPTOWANE_PRZEZ", item.AcceptedByName);
                    ple.AddAttributeValue("ZAAKCEPTOWANE_DATA", item.AcceptedDate);
                    ple.AddAttributeIfValueNotEmptyx64("NOTATKA", item.Note);
                    le.Add(ple);
                }
                el.Add(le);
            }

            if (patient.ImgExaminations.CurrentList.Count > 0)
            {
                XElement ie = new XElement("BADANIA_OBRAZOWE");

                XElement pie;
                foreach (VisitImgExam item in patient.ImgExaminations.CurrentList)
                {
                    pie = new XElement("BADANIE");
                    // Name and description are encoded directly into XAttribute objects rather
                    // than through the not-empty helper, so both are always written. The
                    // description is first converted from RTF to plain text.
                    pie.Add(new XAttribute("NAZWA", item.Name.Base64Encode()));
                    pie.Add(new XAttribute("OPIS", item.Description.ConvertRtfToText().Base64Encode()));
                    pie.AddAttributeValue("DATA_BADANIA", item.ExaminationDate);
                    pie.AddAttributeIfValueNotEmptyx64("ZLECONE_PRZEZ", item.DeputedByName);
                    pie.AddAttributeValue("ZLECONE_DATA", item.DeputedDate);
                    pie.AddAttributeIfValueNotEmptyx64("WYPELNIONE_PRZEZ", item.FilledByName);
                    pie.AddAttributeValue("WYPELNIONE_DATA", item.FilledDate);
                    pie.AddAttributeIfValueNotEmptyx64("ZAAKCEPTOWANE_PRZEZ", item.AcceptedByName);
                    pie.AddAttributeValue("ZAAKCEPTOWANE_DATA", item.AcceptedDate);
                    ie.Add(pie);
                }
                el.Add(ie);
            }

        }

        private static void addAllergies(XElement el, PatientToEdit patient)
        {
            // Each allergy becomes one UCZULENIE element whose text is the encoded allergy.
            // Nothing is written for an empty list.
            if (patient.PatientAllergies.CurrentList.Count > 0)
            {
                XElement a = new XElement("UCZULENIA");
                foreach (PatientAllergy item in patient.PatientAllergies.CurrentList)
                {
                    a.Add(new XElement("UCZULENIE", item.Allergy.Base64Encode()));
                }
                el.Add(a);
            }
        }

        private static void loadAllergies(XElement el, PatientToEdit patient)
        {
            if (el.Element("allergies") != null)
            {
                PatientAllergy pa;
                foreach (XElement a in el.Element("allergies").Elements("allergy"))
                {
                    pa = new PatientAllergy();
                    // The allergy is the decoded element text, one PatientAllergy object per
                    // element.
                    pa.Allergy = a.Value.Base64Decode();
                    patient.PatientAllergies.AddObject(pa);
                }
            }
        }

        /// <summary>
        /// Current medications are split by whether they have own ingredient entries. The patient's
        /// prescription history is then appended from PrescriptionManager in a separate section.
        /// </summary>
        private static void addPatientMeds(XElement el, PatientToEdit patient)
        {
            if (patient.PatientMeds.CurrentList.Count > 0)
            {
                XElement meds = new XElement("LEKI_PRZEWLEKLE");
                XElement m;
                XElement oel;
                foreach (PatientMed item in patient.PatientMeds.CurrentList)
                {
                    // A medication with, say, two own-element pairs becomes LEK_RECEPTUROWY with
                    // two SUBST children holding each substance and its amount. It carries no
                    // dose, pack, ID or flags. A medication without such pairs becomes a LEK with
                    // those fields instead.
                    if (item.OwnMedElements.Count > 0)
                    {
                        m = new XElement("LEK_RECEPTUROWY");
                        m.AddAttributeIfValueNotEmptyx64("NAZWA", item.Tradename);
                        m.AddAttributeIfValueNotEmptyx64("POSTAC", item.Form);
                        m.AddAttributeIfValueNotEmptyx64("DAWKOWANIE", item.Dosage);

                        foreach (KeyValuePair<String, String> f in item.OwnMedElements)
                        {
                            oel = new XElement("SUBST");
                            oel.AddAttributeIfValueNotEmptyx64("SUBSTANCJA", f.Key);
                            oel.AddAttributeIfValueNotEmptyx64("ILOSC", f.Value);
                            m.Add(oel);
                        }
                        meds.Add(m);
                    }
                    else
                    {
                        m = new XElement("LEK");
                        m.AddAttributeIfValueNotEmptyx64("NAZWA", item.Tradename);
                        m.AddAttributeIfValueNotEmptyx64("DAWKA", item.Dose);
                        m.AddAttributeIfValueNotEmptyx64("DAWKOWANIE", item.Dosage);
                        m.AddAttributeIfValueNotEmptyx64("POSTAC", item.Form);
                        m.AddAttributeIfValueNotEmptyx64("OPAKOWANIE", item.Pack);
                        // The ID is written only when MedIdx has a value. The four boolean flags
                        // are written for every catalogue medication.
                        if (item.MedIdx != null)
                            m.AddAttributeValue("ID", item.MedIdx.Value);
                        m.AddAttributeIfValueNotEmptyx64("LAG", item.Lag);
                        m.AddAttributeValue("RPW", item.IsRpw);
                        m.AddAttributeValue("LZ", item.IsLz);
                        m.AddAttributeValue("PSYCHOTROP", item.IsPsycho);
                        m.AddAttributeValue("JEDEN_NA_RECEPTE", item.IsOne);
                        meds.Add(m);
                    }
                }
                el.Add(meds);
            }

            // The history is fetched by PatientD whether or not the patient has current
            // medications. historymeds can therefore appear without LEKI_PRZEWLEKLE.
            List<PrescriptionHistoryItem> phi = GabinetDAO.DataManagers.PrescriptionsManagers.PrescriptionManager.GetHistoryItems(patient.PatientD);
            if (phi.Count > 0)
            {
                XElement hs = new XElement("historymeds");
                XElement h;
                foreach (PrescriptionHistoryItem item in phi)
                {
                    h = new XElement("historymed");
                    h.AddAttributeIfValueNotEmptyx64("doctor", item.Doctor);
                    h.AddAttributeIfValueNotEmptyx64("dosage", item.Dosage);
                    h.AddAttributeIfValueNotEmptyx64("dose", item.Dose);
                    h.AddAttributeIfValueNotEmptyx64("form", item.Form);
                    h.AddAttributeIfValueNotEmptyx64("lag", item.Lag);
                    // A missing MedIdx becomes an empty string, so the not-empty helper omits
                    // medidx instead of writing a placeholder.
                    h.AddAttributeIfValueNotEmptyx64("medidx", item.MedIdx.HasValue ? item.MedIdx.Value.ToString() : String.Empty);
                    h.AddAttributeIfValueNotEmptyx64("name", item.Name);
                    h.AddAttributeIfValueNotEmptyx64("pack", item.Pack);
                    h.AddAttributeIfValueNotEmptyx64("date", item.VisitDateText);

                    hs.Add(h);
                }
                el.Add(hs);
            }
        }

        private static void loadPatientMeds(XElement el, PatientToEdit patient)
        {
            if (el.Element("meds") != null)
            {
                PatientMed pm;

                foreach (XElement m in el.Element("meds").Elements("med"))
                {
                    pm = new PatientMed();
                    // The dosage, dose, form, lag, medtype, pack and name attributes are all
                    // required. medidx and the ownelements block are optional. medtype must fit in
                    // a Byte (0 to 255).
                    pm.Dosage = m.Attribute("dosage").Value.Base64Decode();
                    pm.Dose = m.Attribute("dose").Value.Base64Decode();
                    pm.Form = m.Attribute("form").Value.Base64Decode();
                    pm.Lag = m.Attribute("lag").Value.Base64Decode();
                    if (m.Attribute("medidx") != null)
                        pm.MedIdx = Int32.Parse(m.Attribute("medidx").Value);
                    pm.MedType = Byte.Parse(m.Attribute("medtype").Value);
                    pm.Pack = m.Attribute("pack").Value.Base64Decode();
                    pm.Tradename = m.Attribute("name").Value.Base64Decode();

                    if (m.Element("ownelements") != null)
                    {
                        foreach (XElement p in m.Element("ownelements").Elements("ownel"))
                        {
                            // The key of each own element is its "name" attribute, the value its
                            // "number" (the amount), empty when absent.
                            pm.OwnMedElements.Add(new KeyValuePair<String, String>(p.Attribute("name").Value.Base64Decode(), ((String)p.Attribute("number")).Base64Decode()));
                        }
                    }
                    patient.PatientMeds.AddObject(pm);
                }
            }
        }

        /// <summary>
        /// Writes one DEKLARACJA per current declaration. The school fields (REGON, school type and
        /// kind, fluoride flag) are added only when IsSchool is set. Dictionary objects are
        /// null-checked before their codes are read.
        /// </summary>
        private static void addDeclarations(XElement pd, PatientToEdit patient)
        {
            if (patient.PatientDeclarations.CurrentList.Count > 0)
            {
                XElement d = new XElement("DEKLARACJE");
                XElement dc;
                foreach (Declaration item in patient.PatientDeclarations.CurrentList)
                {
                    dc = new XElement("DEKLARACJA");
                    dc.AddAttributeIfValueNotEmptyx64("PERSONEL", item.StaffText);
                    if (item.DeclarationTypeObject != null)
                        dc.AddAttributeIfValueNotEmptyx64("TYP_DEKLARACJI", item.DeclarationTypeObject.Code);
                    if (item.DeclChargeCategoryObject != null)
                        dc.AddAttributeIfValueNotEmptyx64("KATEGORIA_PODOPIECZNEGO", item.DeclChargeCategoryObject.Code);
                    if (item.Cell != null)
                        dc.AddAttributeIfValueNotEmptyx64("KOMORKA", item.Cell.Name);
                    dc.AddAttributeValue("NUMER_DEKLARACJI", item.DeclNumber);
                    dc.AddAttributeValue("DEKLARACJA_W_MIEJSCU_SLUZBY", item.IsSoldier1);
                    dc.AddAttributeValue("ZOLNIERZ_POBOROWY", item.IsSoldier2);
                    dc.AddAttributeValue("DATA_ZLOZENIA", item.DeclBegin);
                    dc.AddAttributeValue("DATA_WYCOFANIA", item.DeclEnd);
                    if (item.IsSchool)
                    {
                        dc.AddAttributeIfValueNotEmptyx64("REGON_SZKOLY", item.SchoolRegon);
                        if (item.DeclSchoolType != null)
                            dc.AddAttributeIfValueNotEmptyx64("TYP_SZKOLY", item.DeclSchoolType.Code);
                        if (item.DeclSchoolKind != null)
                            dc.AddAttributeIfValueNotEmptyx64("RODZAL_SZKOLY", item.DeclSchoolKind.Code);
                        dc.AddAttributeValue("FLUOR", item.Fluor);
                    }

                    d.Add(dc);
                }
                pd.Add(d);
            }
        }

        private static void loadDeclarations(XElement el, PatientToEdit patient)
        {
            if (el.Element("declarations") != null)
            {
                Declaration d;
                foreach (XElement dc in el.Element("declarations").Elements("declaration"))
                {
                    d = new Declaration();
                    d.StaffText = dc.Attribute("staff").Value.Base64Decode();
                    // Unlike the other dates in this file, a declaration's begin and end are
                    // Base64-decoded before DateTime.Parse. staff, begin, isfluor, no and outofuse
                    // are required for every declaration.
                    d.DeclBegin = DateTime.Parse(dc.Attribute("begin").Value.Base64Decode());
                    if (dc.Attribute("end") != null)
                        d.DeclEnd = DateTime.Parse(dc.Attribute("end").Value.Base64Decode());
                    if (dc.Element("declarationchargecategory") != null)
                        d.DeclChargeCategoryObject = DeclarationChargeCategoryManager.GetByID(Int32.Parse(dc.Element("declarationchargecategory").Attribute("declarationchargecategoryid").Value));
                    if (dc.Element("declarationassurancetitle") != null)
                        d.DeclAssuranceTitleObject = DeclarationAssuranceTitleManager.GetByID(Int32.Parse(dc.Element("declarationassurancetitle").Attribute("declarationassurancetitleid").Value));
                    if (dc.Element("declarationtype") != null)
                        d.DeclarationTypeObject = DeclarationTypesManager.GetByID(Int32.Parse(dc.Element("declarationtype").Attribute("declarationtypeid").Value));
                    if (dc.Attribute("schoolregon") != null)
                        d.SchoolRegon = dc.Attribute("schoolregon").Value.Base64Decode();
                    if (dc.Element("schoolkind") != null)
                        d.DeclSchoolKind = DeclarationSchoolKindManager.GetByID(Int32.Parse(dc.Element("schoolkind").Attribute("schoolkindid").Value));
                    if (dc.Element("schooltype") != null)
                        d.DeclSchoolType = SchoolsManager.GetSchoolTypeByID(Int32.Parse(dc.Element("schooltype").Attribute("schooltypeid").Value));
                    d.Fluor = Boolean.Parse(dc.Attribute("isfluor").Value);
                    d.DeclNumber = Int32.Parse(dc.Attribute("no").Value);
                    d.OutOfUse = Boolean.Parse(dc.Attribute("outofuse").Value);

                    patient.PatientDeclarations.AddObject(d);
                }
            }
        }

        /// <summary>
        /// DiseaseObject is dereferenced for every disease, so each entry must have one. Its ID is
        /// written with the plain AddAttributeIfValueNotEmpty helper, while the name is
        /// Base64-encoded.
        /// </summary>
        private static void addDiseases(XElement el, PatientToEdit patient)
        {
            if (patient.PatientDiseasesList.CurrentList.Count > 0)
            {
               XElement d = new XElement("diseases");
               XElement p;
               foreach (PatientDisease item in patient.PatientDiseasesList.CurrentList)
               {
                   p = new XElement("disease");
                   p.AddAttributeIfValueNotEmptyx64("diseasename", item.DiseaseName);
                   p.AddAttributeIfValueNotEmpty("diseaseid", item.DiseaseObject.DiseaseID);
                   d.Add(p);
               }
               el.Add(d);
            }
        }

        private static void loadDiseases(XElement el, PatientToEdit patient)
        { 

        }

        private static void loadAddress(XElement el, PatientToEdit patient)
        {
            // The address element is optional, and each of its attributes is set only when
            // present. State and county are stored as child elements holding IDs, which are
            // resolved through their managers.
            if (el.Element("address") != null)
            {
                if (el.Element("address").Attribute("street") != null)
                    patient.Street = el.Element("address").Attribute("street").Value.Base64Decode();
                if (el.Element("address").Attribute("city") != null)
                    patient.City = el.Element("address").Attribute("city").Value.Base64Decode();
                if (el.Element("address").Attribute("transcode") != null)
                    patient.TransCode = el.Element("address").Attribute("transcode").Value.Base64Decode();
                if (el.Element("address").Attribute("housenumber") != null)
                    patient.HouseNumber = el.Element("address").Attribute("housenumber").Value.Base64Decode();
                if (el.Element("address").Attribute("flat_number") != null)
                    patient.FlatNumber = el.Element("address").Attribute("flat_number").Value.Base64Decode();
                if (el.Element("address").Element("state") != null)
                    patient.State = StatesManager.GetByID(Int32.Parse(el.Element("address").Element("state").Attribute("stateid").Value));
                if (el.Element("address").Element("county") != null)
                    patient.County = CountiesManager.GetByID(Int32.Parse(el.Element("address").Element("county").Attribute("countyid").Value));

                // oneaddress is read from the patient element itself, not from the address
                // element, and it is required whenever an address exists. When it is false,
                // addressforw must also exist, or the first access throws and the whole load
                // returns null.
                patient.OneAddress= Boolean.Parse(el.Attribute("oneaddress").Value);
                if (!patient.OneAddress)
                {
                    if (el.Element("addressforw").Attribute("street") != null)
                        patient.StreetForw = el.Element("addressforw").Attribute("street").Value.Base64Decode();
                    if (el.Element("addressforw").Attribute("city") != null)
                        patient.CityForw = el.Element("addressforw").Attribute("city").Value.Base64Decode();
                    if (el.Element("addressforw").Attribute("transcode") != null)
                        patient.TransCodeForw = el.Element("addressforw").Attribute("transcode").Value.Base64Decode();
                    if (el.Element("addressforw").Attribute("housenumber") != null)
                        patient.HouseNumberForw = el.Element("addressforw").Attribute("housenumber").Value.Base64Decode();
                    if (el.Element("addressforw").Attribute("flat_number") != null)
                        patient.FlatNumberForw = el.Element("addressforw").Attribute("flat_number").Value.Base64Decode();
                    if (el.Element("addressforw").Element("state") != null)
                        patient.StateForw = StatesManager.GetByID(Int32.Parse(el.Element("addressforw").Element("state").Attribute("stateid").Value));
                    if (el.Element("addressforw").Element("county") != null)
                        patient.CountyForw = CountiesManager.GetByID(Int32.Parse(el.Element("addressforw").Element("county").Attribute("countyid").Value));

                }
            }
        }
    }
}
