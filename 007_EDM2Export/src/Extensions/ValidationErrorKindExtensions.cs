/*
 * Turns import-validation results into Polish display text for export reports. Error kinds are
 * looked up in one table, and property names in validation paths are looked up in another; names
 * with no entry come back unchanged. TranslatePathElements walks a validation path. At each array
 * index it replays the path so far through the import data by reflection and shows the item it
 * reaches, labelled by a type-specific field such as a name, number, code or date. Names mapped to
 * an empty string drop out of the shown path. TranslateElementConsequences picks a message, by
 * exact type, about what will not be imported.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EHR.Import.Api;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients.EntitlingDocuments;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Users;
using EHR.Import.Api.Validation;

namespace EDM2Export.Extensions
{
    public static class ValidationErrorKindExtensions
    {
        /// <summary>
        /// Read only by Translate(ValidationErrorKind). EmptyEither and NullEither share one
        /// message, so both cases read the same to the user. Adding a key that is already present
        /// makes the collection initializer throw while the class is being initialized, and then
        /// every member of this class fails.
        /// </summary>
        private static readonly Dictionary<ValidationErrorKind, string> _errorsMapping =
            new Dictionary<ValidationErrorKind, string>
            {
                {ValidationErrorKind.NullArray, "Brak tablicy z wartościami"},
                {ValidationErrorKind.EmptyArray, "Brak elementów"},
                {ValidationErrorKind.EmptyString, "Brak treści"},
                {ValidationErrorKind.WhitespaceString, "Pusty tekst"},
                {ValidationErrorKind.NonTrimmedString, "Nieprawidłowy (nieobcięty) tekst"},
                {ValidationErrorKind.EmptyValue, "Brak wartości"},
                {ValidationErrorKind.EmptyEither, "Żadna z wartości nie została podana"},
                {ValidationErrorKind.NullEither, "Żadna z wartości nie została podana"},
                {ValidationErrorKind.MoreThanOneCaseInEither, "Podano więcej niż jedną wartość"},
                {ValidationErrorKind.InvalidNip, "Niepoprawny NIP"},
                {ValidationErrorKind.InvalidPesel, "Niepoprawny PESEL"},
                {ValidationErrorKind.InvalidPhoneNumber, "Niepoprawny nr telefonu"},
                {ValidationErrorKind.InvalidEmail, "Niepoprawny email"},
                {ValidationErrorKind.InvalidRegon9, "Niepoprawny REGON (9)"},
                {ValidationErrorKind.InvalidRegon14, "Niepoprawny REGON (14)"},
                {ValidationErrorKind.InvalidIban, "Niepoprawny IBAN"},
                {ValidationErrorKind.InvalidPhysicianNpwz, "Niepoprawny NPWZ lekarza"},
                {ValidationErrorKind.InvalidNurseNpwz, "Niepoprawny NPWZ pielęgniarki"},
                {ValidationErrorKind.InvalidMidwifeNpwz, "Niepoprawny NPWZ położnej"},
                {ValidationErrorKind.InvalidKrs, "Niepoprawny numer KRS"},
                {ValidationErrorKind.NumberTooBig, "Wartość liczbowa za duża"},
                {ValidationErrorKind.NumberTooSmall, "Wartość liczbowa za mała"},
                {ValidationErrorKind.NumberToPrecise, "Wartość liczbowa zbyt precyzyjna"},
                {ValidationErrorKind.InvalidRegisterNumber,"Niepoprawnny numer księgi rejestrowej" },
                {ValidationErrorKind.InvalidCellIdentifier, "Nieprawidłowy identyfikator komórki" },
                {ValidationErrorKind.InvalidUnitIdentifier, "Nieprawidłowy identyfikator jednostki" },
                {ValidationErrorKind.InvalidEwusOperationId, "Nieprawidłowy identyfikator eWUŚ" },
            };

        /// <summary>
        /// Returns the table text for a known kind, or the enum member name for any kind not in the
        /// table, so a new ValidationErrorKind value still yields readable output instead of an
        /// exception.
        /// </summary>
        public static string Translate(this ValidationErrorKind errorKind)
        {
            return _errorsMapping.ContainsKey(errorKind) ? _errorsMapping[errorKind] : errorKind.ToString();
        }

        /// <summary>
        /// Looked up through TranslatePath(string), with exact, case-sensitive matching. Besides
        /// property names it holds rule-like names such as StartBeforeEnd or
        /// HasOverlappingAppointments that go through the same lookup. A value of string.Empty, as
        /// for Kind, Data, First or Guardian, hides that element, because TranslatePathElements
        /// appends nothing for an exact empty string. A duplicate key added here throws at class
        /// initialization, as with the error table.
        /// </summary>
        private static readonly Dictionary<string, string> _propertyMapping = new Dictionary<string, string>
            {
                {"PhysicianData", "Dane lekarza"},
                {"MidwifeData", "Dane położnej"},
                {"SpecializationNames", "Nazwy specjalizacji"},
                {"OmegaAssociations", "Możliwość logowania  do komórek"},
                {"NurseData", "Dane pielęgniarki"},
                {"Specialties", "Specjalności"},
                {"Specialty", "Specjalność"},
                {"Code", "Kod"},
                {"Level", "Poziom"},
                {"User", "Użytkownik"},
                {"Name", "Nazwa"},
                {"Address", "Adres"},
                {"ContactAddress", "Adres korespondencyjny"},
                {"ResidenceAddress", "Adres zamieszkania"},
                {"StayAddess", "Adres zameldowania"},
                {"City", "Miejscowość"},
                {"Commune", "Gmina"},
                {"County", "Powiat"},
                {"FlatNo", "Numer mieszkania"},
                {"HouseNo", "Numer domu"},
                {"PostalCode", "Kod pocztowy"},
                {"Street", "Ulica"},
                {"TerytCode", "Teryt"},
                {"Voivodeship", "Województwo"},
                {"CountryName", "Nazwa kraju"},
                {"PhoneNumber", "Nr telefonu"},
                {"ReceptionistHcpAssociations", "Role recepcjonisty"},
                {"SchedulesManagerHcpAssociations", "Role zarządcy grafików"},
                {"ManagerHcpAssociations", "Role zarządcy placówki"},
                {"TextTemplates", "Szablony"},
                 {"TextTemplate", "Szablon użytkownika"},
                {"Kind", string.Empty},
                {"MedicalActivityKindCode", "Rodzaj działalności leczniczej"},
                {"MedicalPracticeKindCode", "Rodzaj praktyki zawodowej"},
                {"Fields", "Dziedzina medycyny"},
                {"ScopeOfProvidedServices", "Zakres świadczonych usług"},
                {"GivenName", "Imię"},
                {"MiddleName", "Drugie Imię"},
                {"FamilyName", "Nazwisko"},
                {"Kinds", string.Empty},
                {"Partner","Komórka" },
                {"RegisterNumber","Numer księgi rejestrowej" },
                {"MedicalChamberCode","Kod izby lekarskiej" },
                {"OrganizationalAndLegalFrameCode","Forma organizacyjno prawna" },
                {"KrsNumber","Numer KRS" },
                {"IsVatPayer","Jest płatnikiem VAT" },
                {"BankAccount","Konto" },
                {"BankName","Nazwa banku" },
                {"AccountNumber","Numer konta" },
                {"Partners","Komórka" },
                {"PhysicianName","Nazwa lekarza" },
                {"Cell","Komórka" },
                {"CellIdentifier","Identyfikator komórki" },
                {"CellSpecialtyCode","Specjalność komórki" },
                {"HealthcareFunctionCode","Kod funkcji ochrony zdrowia" },
                {"FieldOfMedicineAndNursingCode","Dziedzina medycyny" },
                {"Institution","Przedsiębiorstwo" },
                {"Units","Jednostka" },
                {"Subject","Podmiot" },
                {"VoivodeCode","Województwo" },
                {"CreatingSubjectCode","Podmiot tworzący" },
                {"Institutions","Zakład" },
                {"Unit","Jednostka" },
                {"UnitIdentifier","Identyfikator jednostki" },
                {"Cells","Komórka" },
                {"ScopesOfProvidedCellServices",string.Empty },
                {"ScopeOfProvidedCellServices",string.Empty },
                {"InstitutionRegonDoesNotMatchSubjectRegon","Pierwsze dziewięć cyfr numeru nie pokrywa się z numerem REGON w danych przedsiębiorstwa" },
                {"Appointment","Termin" },
                {"StartBeforeEnd","Data rozpoczęcia przed datą zakończenia" },
                {"Patient","Pacjent" },
                {"Physician","Lekarz" },
                {"Omega","Komórka" },
                {"OffHoursAppointment","Terminy  po za kolejnością" },
                {"MinAppointmentDurationGreaterThanDefault","Minimalny czas trwania wizyty większy niż domyślny" },
                {"DefaultAppointmentDurationGreaterThanMax","Domyślny czas trwania wizyty większy niż maksymalny" },
                {"FromHourAfterToHour","Czas rozpoczęcia grafiku po czasie  zakończenia" },
                {"AppointmentBeforeWorkhours","Termin przed czasem pracy" },
                {"AppointmentAfterWorkhours","Termin po czasie pracy" },
                {"HasOverlappingAppointments","Nakładające  się terminy" },
                {"Sex","Płeć" },
                {"AllEntitlingDocuments","Dokumenty potwierdzające  prawo do świadczeń" },
                {"Certificates","Zaświadczenia" },
                {"EUDocumentCs","Certyfikaty" },
                {"EUDocumentEs","EKUZ" },
                {"EUDocumentFs","Formularze z serii E" },
                {"EUDocumentOs","Poświadczenia" },
                {"PatientStatements","Oświadczenia" },
                {"InsuranceCards","Legitymacje ubezpieczeniowe" },
                {"InsuranceRegistrations","Zgłoszenia z dowodem opłacenia" },
                {"MayorsDecisions","Decyzje" },
                {"MedicalInsuranceCards","Karty ubezpieczenia zdrowotnego" },
                {"PensionersCards","Legitymacje rencisty/emeryta" },
                {"PolishCards","Karty polaka" },
                {"Rmuas","RMUA" },
                {"EwusEvaluations","Weryfikacje EWUS" },
                {"EntitlingDocument","Dokument potwierdzający prawo do świadczeń" },
                {"Data",string.Empty },
                {"Certificate","Zaświadczenie" },
                {"EUDocumentC","Certyfikat" },
                {"EUDocumentE","EKUZ" },
                {"EUDocumentF","Formularz z serii E" },
                {"EUDocumentO","Poświadczenie" },
                {"PatientStatement","Oświadczenie" },
                {"InsuranceCard","Legitymacja ubezpieczeniowa" },
                {"InsuranceRegistration","Zgłoszenie z dowodem opłacenia" },
                {"MayorsDecision","Decyzja wójta, burmistrza gminy" },
                {"MedicalInsuranceCard","Karta ubezpieczenia zdrowotnego" },
                {"PensionersCard","Legitymacja rencisty/emeryta" },
                {"PolishCard","Karta polaka" },
                {"Rmua","RMUA" },
                {"EwusEvaluation","Weryfikacja EWUS" },
                {"OperationId","Identyfikator operacji" },
                {"OperationDateAfterInsuranceConfirmationValidTo","Data operacji  po czasie  ważności weryfikacji" },
                {"FromDateAfterToDate","Data obowiązywania  po dacie ważności" },
                {"CertificateIdentificationNumber","Numer" },
                {"NumberLongerThan20Characters","Numer certyfikatu dłuższy niż 20 znaków" },
                {"IdentificationNumber","Numer" },
                {"DocumentKind","Formularz" },
                {"DocumentKindLongerThanFourCharacters","Kod formularza dłuższy niż 4 znaki" },
                {"DocumentKindContainsInvalidCharacters","Kod formularza zawiera niedozwolone znaki" },
                {"CertificationNumber","Numer" },
                {"InsuranceCountryCode","Kraj" },
                {"PersonalIdentificationNumber","Osobisty numer identyfikacyjny" },
                {"InvalidCertificationNumber","Nieprawidłowy numer certifikatu" },
                {"InvalidPersonalIdentificationNumber","Nieprawidłowy osobisty numer identyfikacyjny" },
                {"IssuerNIP","NIP wystawcy" },
                {"IssuerName","Wystawca" },
                {"CardNumber","Numer" },
                {"SeriesAndNumber","Seria i numer" },
                {"Addictions","Nałogi" },
                {"SmokingAddictionData","Papierosy" },
                {"AlcoholAddictionData","Alkohol" },
                {"DrugsAddictionData","Narkotyki" },
                {"OtherAddictionsData","Inne" },
                {"AdditionalEntitlementDocument","Uprawnienia  dodatkowe" },
                {"AdditionalEntitlementDocuments",string.Empty },
                {"FromLessThanZero","Nieprawidłowy czas rozpoczęcia" },
                {"ToMoreThan24Hours","Czas trwania terminu większy niż doba" },
                {"DocumentName","Nazwa dokumentu" },
                {"ServiceAdditionalEntitlements","Dodatkowe uprawnienia" },
                {"PrescriptionAdditionalEntitlements","Dodatkowe uprawnienia do  recept" },
                {"ExpirationDateLessThanIssueDate","Data wystawienia po dacie końca obowiązywania" },
                {"AddressData","Dane adresowe" },
                {"IsNotHomelessAndHasNoResidenceAddress","Nie jest bezdomny i nie ma adresu zamieszkania" },
                {"Authorization","Upoważnienie" },
                {"Authorizations","Upoważnienia" },
                {"Receiver","Upoważniony" },
                {"Person","Osoba" },
                {"Organization","Organizacja" },
                {"All","Wszyscy" },
                {"Identifiers","Identyfikatory" },
                {"AddessAndPhoneNumberAreEmpty","Adres i telefon są puste" },
                {"PhoneNumberAndEmailAreEmpty","Telefon i e-mail są puste" },
                {"DeathData","Informacja o śmierci pacjenta" },
                {"Cause","Powód" },
                {"Diagnosis","Rozpoznanie" },
                {"Icd10Code","Kod ICD10" },
                {"NotPassedDiagnosisHasEndValue","Nie przebyte rozpoznanie  ma datę wyleczenia" },
                {"StartDateAfterEndDate","Data rozpoznania po dacie wyleczenia" },
                {"DiseaseName","Nazwa rozpoznania" },
                {"AreEmpty","Są puste" },
                {"Number","Numer" },
                {"IssuingCountryCode","Kraj wydania" },
                {"Commentator","Dodane przez" },
                {"Content","Treść" },
                {"Allergies","Uczulenia\\Nietolerancje" },
                {"FileId","Numer kartoteki" },
                {"Hcp","Świadczeniodawca" },
                {"EntitlingDocuments","Dokumenty potwierdzające  prawo do świadczeń" },
                {"IsNewbornAndHasIdentifiers","Jest oznaczony jako noworodek i ma  identyfikatory" },
                {"HasBirthDateAfterDeathDate","Data urodzenia po dacie śmierci" },
                {"BirthDate","Data urodzenia" },
                {"HasTheSameOngoingDiagnoseTwoTimes","Zduplikowane rozpoznania przewlekłe" },
                {"UnidentifiedPatientData","Dane pacjenta niezydentyfikowanego" },
                {"UnidentificationReason","Powód" },
                {"IdentificationData","Nazwisko i Imię lub numer NN" },
                {"UePersonalId","Identyfikator UE" },
                {"PersonalId","Dowód osobisty" },
                {"OtherDocuments","Inne" },
                {"Note","Notatka" },
                {"Passport","Paszport" },
                {"Title","Tytuł" },
                {"Files","Załączniki" },
                {"ExpirationDate","Data ważności" },
                {"CountryCode","Kod kraju" },
                {"First",string.Empty },
                {"Second",string.Empty },
                {"Third",string.Empty },
                {"NfzDivisionCode","Oddział NFZ" },
                {"ChronicallyTakenRegularDrug","Leki stosowany przewlekle" },
                {"ChronicallyTakenRegularDrugs","Leki stosowane przewlekle" },
                {"Drug","Lek" },
                {"ActiveSubstancesQuantity","Ilość słownie" },
                {"PsychoDrugWithNoActiveSubstancesQuantity","Brak ilości słownie w leku psychotropowym" },
                {"ContainsPsychotropicOrIntoxicantSubstancesAndHasNoDose","Lek zawiera substancje psychotropowe lub odurzające i nie ma dawki" },
                {"Quantity","Ilość" },
                {"QuantityUnit","Lag\\No" },
                {"Dose","Dawka" },
                {"Dosage","Dawkowanie" },
                {"PaymentLevel","Poziom odpłatności" },
                {"SimplePaymentLevel","Uproszczony poziom odpłatności" },
                {"Form","Postać" },
                {"Pack","Opakowanie" },
                {"ContainsPsychotropicOrIntoxicantSubstances","Zawiera substancje psychotropowe" },
                {"IsLz","Lz" },
                {"IsRpw","Rpw" },
                {"IsRpwAndContainsNoPsychotropicOrIntoxicantSubstances","Jest Rpw i nie zawiera substancji psychotropowych" },
                {"AdditionalInformations","Dodatkowe informacje" },
                {"Visit","Wizyta" },
                {"Diagnoses","Rozpoznania" },
                {"Attachments","Załączniki" },
                {"Interview","Wywiad" },
                {"Indications","Zalecenia" },
                {"IndicationsUrls","Linkni" },
                {"PhysicalInterview","Badanie fizykalne" },
                {"Interventions","Zabiegi" },
                {"ContainsMoreThanOneMainDiagnosis","Zawiera więcej niż jedno główne rozpoznanie" },
                {"ContainsMoreThanThreeCoexistingDiagnoses","Zawiera więcej niż trzy współistniejące rozpoznania" },
                {"ContainsDuplicateDiagnosis","Zawiera zduplikowane rozpoznania" },
                {"Measurements","Pomiary" },
                {"BloodPressure","CTK" },
                {"LeftArmBloodPressure","Ciśnienie w ręce (L)" },
                {"RightArmBloodPressure","Ciśnienie w ręce (P)" },
                {"CalfBloodPressure","Ciśnienie w podudziu" },
                {"Pulse","Tętno" },
                {"BodyTemperature","Temperatura" },
                {"Breaths","Częst. oddechów" },
                {"Teeth","Liczba zębów" },
                {"SaO2","SaO₂" },
                {"Waist","Obwód talii" },
                {"Hip","Obwód bioder" },
                {"Weight","Waga" },
                {"Height","Wysokość" },
                {"Biceps","Obwód ramienia" },
                {"Head","Obwód głowy" },
                {"Chest","Obwód klatki piersiowej" },
                {"Systolic","Skurczowe" },
                {"Diastolic","Rozkurczowe" },
                {"PulsePresence","Obecność pulsu" },
                {"Intervention","Zabieg" },
                {"Icd9Code","Kod ICD-9" },
                {"IsNotChronicAndHasStartDate","Nie jest przewlekłe i ma datę rozpoznania" },
                {"IsHealedButNotChronic","Jest wyleczone a nie przewlekłe" },
                {"Guardianship","Opiekun" },
                {"Guardian", string.Empty },
                {"PatientAndGuardianAreInDifferentHcps","Pacjent i opiekun są u różnych świadczeniodawców" },
                {"Prescription","Recepta" },
                {"RegularDrugs","Leki" },
                {"CustomisedDrug","Lek recepturowy" },
                {"ConstainsNoDrugs","Nie zawiera leków" },
                {"ConstainsTooManyDrugs","Zawiera zbyt dużo leków" },
                {"PrescribedDrug","Przepisany lek" },
                {"IsReplaceable","Można zastąpić" },
                {"PrescribedRegularDrug","Przepisany lek" },
                {"PrescribedCustomisedDrug","Przepisany lek recepturowy" },
                {"ExternalTreatmentHistoryEntries","Zewnętrzna historia leczenia" },
                {"EntryKind","Rodzaj" },
                {"Hospitalization","Hospitalizacja / leczenie uzdrowiskowe" },
                {"Consultation","Konsultacja" },
                {"InterventionsAndSurgery","Zabieg / operacja" },
                {"Other","Inne" },
                {"FromDateGreaterThanToDate","Data rozpoczęcia nowsza niż data zakończenia" },
                {"Info","Informacja" },
                {"From","Data od" },
                {"To","Data do" },
            };

        /// <summary>
        /// Property names go through the name table, and any other kind of element falls back to
        /// its own ToString. The as-cast follows an is-check, so it cannot yield null here.
        /// </summary>
        private static string TranslatePathElement(PathElement e)
        {
            return e is Property ? TranslatePath((e as Property).Name) : e.ToString();
        }

        /// <summary>
        /// Rozwija element tak by zawierał tylko wartości rzeczywiste tj. w przypadku tablicy
        /// zastępuje indeks powiązanym obiektem itd.
        /// </summary>
        /// <param name="importData">Obiekt danych</param>
        /// <param name="elements">Elementy ścieżki</param>
        /// <returns>Ścieżka po rozwinięciu</returns>
        public static string TranslatePathElements(
			IImportData importData, IEnumerable<PathElement> elements)
        {
            var result = new StringBuilder();
            // Holds the path prefix up to and including the current element, so that
            // TryGetArrayElementValue can replay it from the import-data root at each array index.
            // Each replay starts over from the root, so the total work grows with the square of
            // the path length.
            var processedElements = new List<PathElement>();

            foreach (var element in elements)
            {
                processedElements.Add(element);
                string translated = null;

                // An array index shows the object it points at instead of a number. For example, a
                // path Diagnoses, [1], Icd10Code over a root that exposes a Diagnoses array yields
                // "→Rozpoznania→" followed by the ICD-10 code of the second diagnosis, then "→Kod
                // ICD10".
                if (element is ArrayElement)
                {
                    var obj = TryGetArrayElementValue(processedElements, importData);
                    // When navigation stops at null, the description is null. Null is not equal to
                    // String.Empty, so an arrow followed by no text is still appended for that
                    // element.
                    translated = TryDescribeObject(obj);
                }
                else
                {
                    translated = TranslatePathElement(element);
                }

                // Only the exact empty string is skipped, which comes from the table entries
                // mapped to string.Empty or from an object whose label field is empty. Every kept
                // piece is prefixed with an arrow, so a non-empty result always starts with "→"
                // and an empty path gives "".
                if (translated != String.Empty) result.AppendFormat("→{0}", translated);
            }

            return result.ToString();
        }


		/// <summary>
		/// The extension-method form on IImportData; it gives the same result as
		/// TranslatePathElements.
		/// </summary>
		public static string TranslatePath(this IImportData importData, IEnumerable<PathElement> elements)
		{
			return TranslatePathElements(importData, elements);
		}

		/// <summary>
		/// Matches the exact runtime Type, because Dictionary compares Type keys by equality. A
		/// subclass of a listed type therefore gets the default message, just as null or an
		/// unlisted type does.
		/// </summary>
		public static string TranslateElementConsequences(Type element)
		{
			if (element != null && _commonTypesConseqwuences.ContainsKey(element))
				return _commonTypesConseqwuences[element];

			return "Brak poprawy danych uniemożliwi import";
		}

        /// <summary>
        /// Builds a short label for the object an array index points at, and returns null for null.
        /// Generic types are checked first. EntitlingDocument&lt;T&gt; is unwrapped to its Data
        /// payload, which then falls through to the per-type checks below; if Data is null, a fixed
        /// label is returned. Any other generic type is labelled by its definition name with the
        /// backtick arity suffix cut off, so a name like Foo`1 becomes Foo, and that name is then
        /// passed through the table.
        /// </summary>
        private static string TryDescribeObject(object obj)
        {
            if (obj == null) return null;

            if (obj.GetType().IsGenericType)
            {
                var genericType = obj.GetType().GetGenericTypeDefinition();

                if (genericType == typeof(EntitlingDocument<>))
                {
                    // Reads Data by name from the closed generic type, so the payload type decides
                    // which per-type check below applies.
                    var dataObj = obj.GetType().GetProperty("Data").GetValue(obj, null);

                    if (dataObj != null)
                    {
                        obj = dataObj;
                    }
                    else
                    {
                        return "Dokument potwierdzający prawo do świadczeń";
                    }
                }
                else
                {
                    var typeName = genericType.Name;
                    return TranslatePath(typeName.Remove(typeName.IndexOf('`')));
                }
            }

			// The first matching check wins, and `is` also matches subclasses. A type that derives
			// from one listed earlier would take the earlier label, so the order of these checks
			// matters. Both OtherDocument types are written with full names because both of their
			// namespaces are imported at the top of the file.
			if (obj is string) return obj as string;
            // Structure items are labelled by their Name. A null name gives a null label, which
            // the caller shows as an empty arrow.
            if (obj is EHR.Import.Api.Structure.Subjects.Institution) return (obj as EHR.Import.Api.Structure.Subjects.Institution).Name;
            if (obj is EHR.Import.Api.Structure.Subjects.Unit) return (obj as EHR.Import.Api.Structure.Subjects.Unit).Name;
            if (obj is EHR.Import.Api.Structure.Subjects.Cell) return (obj as EHR.Import.Api.Structure.Subjects.Cell).Name;
            if (obj is EHR.Import.Api.Structure.Practices.Partner) return (obj as EHR.Import.Api.Structure.Practices.Partner).Name.ToDisplayText();
            // Dates are formatted with ToShortDateString, so the text follows the current thread
            // culture. Authorization and Note labels are wrapped in square brackets.
            if (obj is Authorization) return string.Format("[{0}]", (obj as Authorization).Date.ToShortDateString());
            if (obj is Note) return string.Format("[{0}]", (obj as Note).Content);
            if (obj is Diagnosis) return (obj as Diagnosis).Icd10Code;
            if (obj is EHR.Import.Api.Patients.OtherDocument) return (obj as EHR.Import.Api.Patients.OtherDocument).Name;
            if (obj is EwusEvaluation) return (obj as EwusEvaluation).OperationDate.ToShortDateString();
            if (obj is Rmua) return (obj as Rmua).SeriesAndNumber;
            if (obj is ResidenceCard) return (obj as ResidenceCard).SeriesAndNumber;
            if (obj is PolishCard) return (obj as PolishCard).CardNumber;
            if (obj is PensionersCard) return (obj as PensionersCard).SeriesAndNumber;
            if (obj is PatientStatement) return (obj as PatientStatement).Date.ToShortDateString();
            if (obj is EHR.Import.Api.Patients.EntitlingDocuments.OtherDocument) return (obj as EHR.Import.Api.Patients.EntitlingDocuments.OtherDocument).Name;
            if (obj is MedicalInsuranceCard) return (obj as MedicalInsuranceCard).IdentificationNumber;
            if (obj is MayorsDecision) return (obj as MayorsDecision).From.ToShortDateString();
            if (obj is InsuranceCard) return (obj as InsuranceCard).SeriesAndNumber;
            if (obj is EUDocumentO) return (obj as EUDocumentO).IssueDate.ToShortDateString();
            if (obj is EUDocumentF) return (obj as EUDocumentF).IssueDate.ToShortDateString();
            if (obj is EUDocumentE) return (obj as EUDocumentE).IdentificationNumber;
            if (obj is EUDocumentC) return (obj as EUDocumentC).IssueDate.ToShortDateString();
            if (obj is Certificate) return (obj as Certificate).Name;
            if (obj is EHR.Import.Api.Orders.Intervention) return (obj as EHR.Import.Api.Orders.Intervention).Icd9Code;
            if (obj is EHR.Import.Api.Orders.Diagnosis) return (obj as EHR.Import.Api.Orders.Diagnosis).Icd10Code;
            if (obj is FamilyHistoryEntry) return (obj as FamilyHistoryEntry).Icd10Code;
            if (obj is TextTemplate) return (obj as TextTemplate).Name;
            if (obj is ExternalTreatmentHistoryEntry) return (obj as ExternalTreatmentHistoryEntry).Name;
            // If Drug is null, the && guard fails and the item falls through to the type-name
            // label at the end, as PrescribedRegularDrug does below.
            if (obj is ChronicallyTakenRegularDrug && (obj as ChronicallyTakenRegularDrug).Drug != null)
                return (obj as ChronicallyTakenRegularDrug).Drug.Name;

            if (obj is EHR.Import.Api.Orders.Prescription)
            {
                var presc = (obj as EHR.Import.Api.Orders.Prescription);
                // A null number gives a fixed label. An empty-string number is returned as is, and
                // the caller then leaves this element out of the path.
                return presc.Number != null ? presc.Number : "Recepta bez numeru";
            }
            
            if (obj is EHR.Import.Api.Orders.PrescribedRegularDrug && (obj as EHR.Import.Api.Orders.PrescribedRegularDrug).Drug != null)
                return (obj as EHR.Import.Api.Orders.PrescribedRegularDrug).Drug.Name;

            // The last resort is the runtime type name passed through the table; for example, a
            // Visit object becomes "Wizyta" through the "Visit" entry.
            return TranslatePath(obj.GetType().Name);
        }

        /// <summary>
        /// Replays the path prefix from the import-data root and stops early once a value is null.
        /// Each Property name must exist as a public property on the object reached so far, because
        /// GetProperty returns null when it does not and the GetValue call that follows would then
        /// throw. An ArrayElement is applied only when the current value is a CLR array. For any
        /// other collection the step is skipped, and the collection itself is returned and
        /// described.
        /// </summary>
        private static object TryGetArrayElementValue(List<PathElement> processedElements, IImportData importData)
        {
            var obj = importData as object;

            foreach (var element in processedElements)
            {
                if (obj == null) break;

                if (element is Property)
                {
                    obj = obj.GetType().GetProperty((element as Property).Name).GetValue(obj);
                }
                else if (element is ArrayElement && obj.GetType().IsArray)
                {
                    var arr = (obj as Array);
                    // Array.GetValue(int) requires a one-dimensional array and an index within its
                    // bounds; otherwise it throws.
                    obj = arr.GetValue((element as ArrayElement).Index);
                }
            }

            return obj;
        }

        /// <summary>
        /// Unknown and NotDetermined produce the same text. Any other value returns its enum name.
        /// </summary>
        public static string Translate(this Sex sex)
        {
            switch (sex)
            {
                case Sex.Female:
                    return "Kobieta";

                case Sex.Male:
                    return "Mężczyzna";

                case Sex.Unknown:
                    return "Nieokreślona";

                case Sex.NotDetermined:
                    return "Nieokreślona";

                default:
                    return sex.ToString();
            }
        }


        /// <summary>
        /// Exact, case-sensitive lookup, and names with no entry are returned unchanged. A null
        /// name makes Dictionary.ContainsKey throw ArgumentNullException.
        /// </summary>
        public static string TranslatePath(this string name)
        {
            if (_propertyMapping.ContainsKey(name))
                return _propertyMapping[name];
            return name;
        }


        /// <summary>
        /// Read only by TranslateElementConsequences and matched by exact type. The Subject and
        /// Practice messages contain a CRLF line break followed by a second sentence.
        /// </summary>
        private static Dictionary<Type, string> _commonTypesConseqwuences = new Dictionary<Type, string>
        {
			{ typeof(EHR.Import.Api.Patients.Patient), "Brak poprawy danych uniemożliwi import pacjenta oraz jego wizyt i terminów" },
			{ typeof(EHR.Import.Api.Orders.Visit), "Brak poprawy danych uniemożliwi import wizyty" },
			{ typeof(EHR.Import.Api.Orders.Prescription), "Recepta nie zostanie zaimportowana" },
			{ typeof(EHR.Import.Api.Structure.Subjects.Subject), "Brak poprawy danych uniemożliwi import podmiotu włącznie z pacjentami i ich wizytami.\r\n" +
			    "Uzupełnij dane zgodnie z RPWDL" },
			{ typeof(EHR.Import.Api.Structure.Practices.Practice), "Brak poprawy danych uniemożliwi import praktyki włącznie z pacjentami i ich wizytami\r\n" +
			    "Uzupełnij dane zgodnie z RPWDL" },
			{ typeof(EHR.Import.Api.Structure.BranoMexs.BranoMex), "Brak poprawy danych uniemożliwi import świadczeniodawcy włącznie z pacjentami i ich wizytami" },
			{ typeof(User), "Brak poprawy danych uniemożliwi import użytkownika oraz jego wizyt i umówionych terminów" },
			{ typeof(EHR.Import.Api.Scheduler.Workhours), "Brak poprawy danych uniemożliwi import terminu" },
			{ typeof(EHR.Import.Api.Scheduler.OffHoursAppointment), "Brak poprawy danych uniemożliwi import terminu" },
		};
	}
}
