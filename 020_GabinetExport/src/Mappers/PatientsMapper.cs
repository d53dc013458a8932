/*
 * Converts one patient record from the local clinic database into an EHR import Patient, and also
 * lists the patients offered for export. MapPatient loads the patient twice: once as an editable
 * DAO object and once as a database row wrapped in PatientModel. Pieces of both go to many small
 * private mappers, each returning one section such as notes, diagnoses, drugs, identifiers,
 * address or addictions. One List<ExportFile>, seeded with the patient's own documents, is
 * threaded through these mappers and grows as exams, consultations, hospitalisations and formatted
 * texts append their files. Failures are caught in TryMapPatient and returned as a failed result
 * instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Patient;
using GabinetExport.EntityReaders;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects;
using EDM2Export.Extensions;
using GabinetDAO;
using GabinetDAO.DataManagers.PatientDataManagers;
using EHR.Import.Api.Patients.EntitlingDocuments;
using GabinetExport.EntityReaders.Patient;
using EHR.Import.Api.Commons;
using System.Text.RegularExpressions;
using GabinetObjects.Base;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Files;
using GabinetDAO.UIObjects.Dictionaries;
using EHR.Import.Api.Patients;
using GabinetExport.ExportOjects;
using GabinetExport.Extensions;
using GabinetDB;
using AlneLin.Data;
using File = EHR.Import.Api.Commons.File;
using OtherDocument = EHR.Import.Api.Patients.OtherDocument;

namespace GabinetExport.Mappers
{
    public class PatientsMapper
    {
        /// <summary>
        /// Builds the entitling documents from the DAO patient and the shared attachment list; one
        /// instance is created per mapper and reused for every patient it maps.
        /// </summary>
        private readonly EntitlingDocumentsMapper _entitlingDocumentsMapper;
        /// <summary>
        /// Converts patient documents into ExportFile items; every file list in this class goes
        /// through this one converter.
        /// </summary>
        private readonly FIlesMapper _filesMapper;
        /// <summary>
        /// Identifier type codes that get no structured field in Identifiers and are written as
        /// notes by GetNotMappedIdentifiers instead; NN and NW are also read by
        /// MapPatientIdentificationData for patients without a name.
        /// </summary>
        private readonly string[] _notMappedIdentifiersList = { "K", "S", "C", "I", "NN", "NW" };


        /// <summary>
        /// Each instance creates its own file and entitling-document mappers, so separate instances
        /// share no state.
        /// </summary>
        public PatientsMapper()
        {
            _filesMapper = new FIlesMapper();
            _entitlingDocumentsMapper = new EntitlingDocumentsMapper();
        }

        /// <summary>
        /// Returns every patient the data manager offers for export in the given structure as label
        /// and id pairs; InternalDatabaseId must have a value, otherwise reading Value throws
        /// InvalidOperationException before any query runs.
        /// </summary>
        public DisplayPatient[] GetAllPatients(ExportHcpId structureId)
        {
            return GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.GetAllPatientsToExport(structureId.InternalIdentifier.InternalDatabaseId.Value).Select(p => MapDisplayPatient(p)).ToArray();
        }

        private DisplayPatient MapDisplayPatient(PatientSearchResult p)
        {
            // The label is the file id, a space, then the combined first and last name; the
            // patient id is kept separately and later passed to MapPatient.
            return new DisplayPatient(string.Format("{0} {1}", p.FileID, p.FirstLast), p.PatientID);
        }

        /// <summary>
        /// Maps the patient by id; any exception is logged and wrapped in a GabinetExportPatient
        /// built from the exception and the display name, so the caller gets one result object per
        /// patient whether mapping worked or not.
        /// </summary>
        public GabinetExportPatient TryMapPatient(DisplayPatient patient)
        {
            try
            {
                return MapPatient(patient.Id);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return new GabinetExportPatient(ex, patient.Name);
            }
        }

        private GabinetExportPatient MapPatient(int patientId)
        {
            // The editable DAO view supplies most simple fields and child lists, while the
            // database row read below supplies addictions, diagnoses, address and creation time
            // through PatientModel.
            var patient = GabinetDAO.DataManagers.PatientDataManagers.PatientsManager.GetPatientToEdit(patientId);
            // This list accumulates every file exported with the patient: it starts with the
            // patient's own documents and grows as later mappers append exam, consultation,
            // hospitalisation and formatted-text files.
            var attachements = GetPatientAttachements(patient.Files.CurrentList);
            // A phone consisting only of the prefix "+48" is exported as null in the initializer
            // below; any other non-blank value is kept as is.
            var phone = patient.Phone.NullIfWhiteSpace();

            // All mapping that reads the database row, including the whole initializer, happens
            // inside this block before the context is disposed.
            using (var ctx = GabinetDAO.ContextManager.GetContext())
            {
                if (ctx == null)
                    throw new NullReferenceException("NULL ctx");
                if (ctx.patients == null)
                    throw new NullReferenceException("NULL ctx patients");
                // Looks the row up by patient id; a missing row aborts mapping with an exception,
                // which TryMapPatient turns into a failed result.
                var gabinePatient = ctx.patients.FirstOrDefault(dbp => dbp.patient_id == patientId);
                if (gabinePatient == null)
                    throw new NullReferenceException("Patient not found " + patientId);
                
                var entityPatient = new PatientModel(gabinePatient);

                if (entityPatient == null)
                    throw new NullReferenceException(patientId.ToString());

                // Notes are mapped before the flagging loop because MapNotes appends files to
                // attachements (formatted additional information, lab and unfilled imaging exams),
                // and those files must already be in the list for the loop to mark them.
                var notes = MapNotes(patient, entityPatient, attachements);

                // Every file gathered so far, the patient's documents plus those MapNotes added,
                // is marked as a direct patient attachment; files appended later by the
                // initializer are not touched by this loop.
                foreach (var file in attachements)
                {
                    if (file != null)
                        file.IsDirectPatientlAttachement = true;
                }

                // Entitling documents are built after flagging and receive the same list, so any
                // file they inspect already carries the flag set above.
                var entitlingDocuments = _entitlingDocumentsMapper.MapEntitlingDocuments(patient, attachements);

                // Object-initializer assignments run in the order written, so
                // ExternalTreatmentHistoryEntries and ImagingExaminationResults append their files
                // to attachements after the flagging loop. DeathData is created only when a death
                // date exists, with a fixed cause text, and DeactivationData is set only for
                // inactive patients.
                var patientEHR = new EHR.Import.Api.Patients.Patient()
                {
                    Addictions = MapAddictions(entityPatient.PatientAddictions),
                    Allergies = GetAllergies(patient.PatientAllergies),
                    AdditionalEntitlementDocuments = MapAdditionalEntitlementDocuments(patient.PatientRight),
                    Authorizations = new EHR.Import.Api.Patients.Authorization[0],
                    BloodType = MapBloodGroup(patient.BloodGroup),
                    IdentificationData = MapPatientIdentificationData(patient),
                    PhoneNumber = phone == "+48" ? null : phone,
                    OtherPhoneNumber = patient.CellPhone.NullIfWhiteSpace(),
                    Email = patient.Email.NullIfWhiteSpace(),
                    FileId = patient.FileID.NullIfWhiteSpace(),
                    Sex = patient.Sex.ToEDMSex(),
                    BirthDate = patient.BirthDate.ToDate(),
                    BirthPlace = patient.BirthPlace.NullIfWhiteSpace(),
                    AddressData = MapAddress(entityPatient),
                    CarrierStates = new string[0],
                    DrugIndications = GetDrugIndications(patient.PatientDiseasesList),
                    CreationMoment = entityPatient.AddedDate, 
                    DeathData = patient.DeathDate.HasValue ? new EHR.Import.Api.Patients.DeathData() { Date = patient.DeathDate.Value.ToDate(), Cause = "Brak Danych. Zaimportowano z eMPendium Gabinet" } : null,
                    DeactivationData = MapIsActive(patient.IsActive),
                    Identifiers = MapIdentifiers(patient),
                    Diagnoses = MapDiagnoses(entityPatient.PatientDiagnoses, entityPatient.PatientVisitDiagnoses),
                    FamilyHistoryEntries = MapFamilyHistory(entityPatient.PatientDiagnoses),
                    Notes = notes,
                    IsNewborn = patient.IsInfant,
                    ExternalTreatmentHistoryEntries = MapExternalTreatmentHistory(patient, attachements),
                    NfzDivisionCode = MapNfzCode(patient.PatientEntitlements),
                    ChronicallyTakenCustomisedDrugs = MapChronicallyTakenCustomisedDrugs(patient.PatientMeds),
                    ChronicallyTakenRegularDrugs = MapChronicallyTakenRegularDrugs(patient.PatientMeds),
                    ImagingExaminationResults = MapImgExams(patient.ImgExaminations, attachements),
                };
                
                // When a UE personal id number was found, it is copied into the personal
                // identification number of every EU entitling document that has Data, so those
                // documents carry the same number as Identifiers.
                if (patientEHR.Identifiers != null
                && patientEHR.Identifiers.UePersonalId != null
                && patientEHR.Identifiers.UePersonalId.Number != null)
                {
                    foreach (var eudoc in entitlingDocuments.AllEntitlingDocuments.EUDocumentOs)
                    {
                        if (eudoc != null && eudoc.Data != null)
                        {
                            eudoc.Data.PersonalIdentificationNumber = patientEHR.Identifiers.UePersonalId.Number;
                        }
                    }
                }

                // Only flagged files become patient-level attachments; files mapped later for
                // consultations, hospitalisations and filled imaging exams reach the output
                // through their own entries' ScanFiles or Attachments.
                patientEHR.Attachments = attachements.Where(a => a != null && a.IsDirectPatientlAttachement).Select(a => a.Element).ToArray();

                // The result carries the full attachment list, flagged or not, together with the
                // DAO patient and the entitling documents.
                return new GabinetExportPatient(patientEHR
                    , patientId
                    , attachements
                    , patient
                    , entitlingDocuments);

            }
        }

        /// <summary>
        /// Only filled imaging exams become structured results; unfilled ones become notes through
        /// GetImgExam, so each exam lands in one of the two places. A null list yields an empty
        /// array.
        /// </summary>
        private ImagingExaminationResult[] MapImgExams(AlneLin.Data.AddRemoveList<VisitImgExam> exams, List<ExportFile> attachements)
        {
            if (exams == null)
                return new ImagingExaminationResult[0];

            return exams.CurrentList.Where(e => e.IsFilled).Select(e => MapImgExam(e, attachements)).ToArray();
        }

        private ImagingExaminationResult MapImgExam(VisitImgExam exam, List<ExportFile> attachements)
        {
            // Collects this exam's files: the list is given to MapFormattedText for the
            // description, then the exam's own files are added, and the whole set is copied into
            // the shared list.
            List<ExportFile> examAttachments = new List<ExportFile>();

            // The date falls back in the order examination, deputed, filled, accepted, then today;
            // for example, an exam with only FilledDate and AcceptedDate set takes FilledDate.
            var examDate = exam.ExaminationDate != null ? exam.ExaminationDate.Value.ToDate() :
                            exam.DeputedDate != null ? exam.DeputedDate.Value.ToDate() :
                            exam.FilledDate != null ? exam.FilledDate.Value.ToDate() :
                            exam.AcceptedDate != null ? exam.AcceptedDate.Value.ToDate() : DateTime.Today.ToDate();

            // The annotation handed to MapFormattedText carries the chosen date in short date
            // form.
            var annotation = $"Opis badania obrazowego z dnia {examDate.ToShortDateString()}";
            var annotatedDocumentDescription = exam.Description.MapFormattedText(examAttachments, annotation);

            // The description is the WriteExamDetails text, a blank line, a heading line and the
            // formatted description, trimmed at both ends.
            var sb = new StringBuilder();
            WriteExamDetails(exam, sb);
            sb.AppendLine();
            sb.AppendLine("Treść badania:");
            sb.AppendLine(annotatedDocumentDescription);

            var documentFiles = _filesMapper.MapFiles(exam.Files.CurrentList);
            examAttachments.AddRange(documentFiles);
            // Appending here keeps the exam's files in the patient's full list, but this runs
            // after MapPatient's flagging loop, so that loop does not flag them.
            attachements.AddRange(examAttachments);

            return new EHR.Import.Api.Patients.ImagingExaminationResult()
            {
                Attachments = examAttachments.Select(a => a.Element).ToArray(),
                Date = examDate,
                Name = exam.Name.NullIfWhiteSpace(),
                Description = sb.ToString().Trim(),
            };
        }

        /// <summary>
        /// Returns the payer abbreviation used as NfzDivisionCode. Candidates are entitlements
        /// valid today with code "U", a payer, an entitlement and a non-blank NameAbbSH, and the
        /// one with the latest ValidFrom wins. For example, two such entries yield the abbreviation
        /// of the one that starts later, while no candidate or an empty list gives null.
        /// </summary>
        private string MapNfzCode(AddRemoveList<PatientEntitlement> insurance)
        {
            if (insurance != null && insurance.CurrentList != null && insurance.CurrentList.Count > 0)
            {
                var validInsurance = insurance.CurrentList
                        .Where(i => i != null && i.isValidToday() && i.Payer != null && i.Entitlement != null && i.EntitlementCode == "U" && i.Payer.NameAbbSH.NullIfWhiteSpace() != null);
                var valid = validInsurance
                            .OrderByDescending(i => i.ValidFrom)
                            .FirstOrDefault();

                if (valid != null)
                    return valid.Payer.NameAbbSH.NullIfWhiteSpace();
            }
            return null;
        }

        /// <summary>
        /// Active patients get no deactivation data; inactive ones get a fixed source and reason
        /// text.
        /// </summary>
        private DeactivationData MapIsActive(bool isActive)
        {
            if (!isActive)
                return new DeactivationData() { InformationSource = "eMPendium Gabinet", Reason = "Import" };
            return null;
        }

        /// <summary>
        /// Every entry whose MedType is not 2 is exported as a regular drug; a null list or null
        /// CurrentList yields an empty array.
        /// </summary>
        private ChronicallyTakenRegularDrug[] MapChronicallyTakenRegularDrugs(AddRemoveList<PatientMed> patientChronicDrugs)
        {
            if (patientChronicDrugs == null || patientChronicDrugs.CurrentList == null)
                return new ChronicallyTakenRegularDrug[0];
            return patientChronicDrugs.CurrentList.Where(d => d.MedType != 2).Select(d => MapDrug(d)).ToArray();
        }

        private ChronicallyTakenRegularDrug MapDrug(PatientMed d)
        {
            // When no quantity can be parsed from Lag and Pack, the drug is exported with quantity
            // 0 and unit Lag (package).
            var drugQuantity = d.Lag.TryParseDrugQuantity(d.Pack);
            return new ChronicallyTakenRegularDrug()
            {
                ActiveSubstancesQuantity = drugQuantity?.ActiveSubstanceQuantity,
                Dosage = d.Dosage.NullIfWhiteSpace(),
                Drug = new RegularDrug()
                {
                    ContainsPsychotropicOrIntoxicantSubstances = d.IsPsycho,
                    Dose = d.Dose.NullIfWhiteSpace(),
                    Form = d.Form.NullIfWhiteSpace(),
                    IsLz = d.IsLz,
                    IsRpw = d.IsRpw,
                    Name = d.Tradename.NullIfWhiteSpace(),
                    Pack = d.Pack.NullIfWhiteSpace(),
                },
                Quantity = drugQuantity != null ? drugQuantity.Quantity : 0,
                QuantityUnit = drugQuantity != null ? drugQuantity.QuantityUnit : QuantityUnit.Lag
            };
        }

        /// <summary>
        /// Entries with MedType 2 and no MedIdx are exported as customised drugs with ingredient
        /// lists; an entry with MedType 2 and a MedIdx appears in neither this list nor the regular
        /// one.
        /// </summary>
        private ChronicallyTakenCustomisedDrug[] MapChronicallyTakenCustomisedDrugs(AddRemoveList<PatientMed> patientChronicDrugs)
        {
            if (patientChronicDrugs == null || patientChronicDrugs.CurrentList == null)
                return new ChronicallyTakenCustomisedDrug[0];
            return patientChronicDrugs.CurrentList.Where(c => c.MedIdx == null && c.MedType == 2).Select(c => new ChronicallyTakenCustomisedDrug()
            {
                Dosage = c.Dosage.NullIfWhiteSpace(),
                Drug = new CustomisedDrug()
                {
                    ContainsPsychotropicOrIntoxicantSubstances = c.IsPsycho,
                    Form = c.Form.NullIfWhiteSpace(),
                    Ingredients = MapReceptureIngredients(c.OwnMedElements),
                    IsLz = c.IsLz,
                    IsRpw = c.IsRpw,
                    Name = c.Tradename.NullIfWhiteSpace(),
                }
            }).ToArray();
        }

        /// <summary>
        /// Each key and value pair becomes one ingredient, with the key as name and the value as
        /// quantity, and blank texts turned into null.
        /// </summary>
        private Ingredient[] MapReceptureIngredients(List<KeyValuePair<string, string>> list)
        {
            if (list == null)
                return new Ingredient[0];
            return list.Select(l => new Ingredient()
            {
                Name = l.Key.NullIfWhiteSpace(),
                Quantity = l.Value.NullIfWhiteSpace()
            }).ToArray();
        }

        /// <summary>
        /// Keeps diseases whose refund end is unset or still later than the current local time, and
        /// exports only their names; a null list gives an empty array.
        /// </summary>
        private string[] GetDrugIndications(AlneLin.Data.AddRemoveList<PatientDisease> indications)
        {
            if (indications != null)
                return indications.CurrentList.Where(i => i.RefundEnd == null || i.RefundEnd > DateTime.Now).Select(i => i.DiseaseName).ToArray();
            return new string[0];
        }

        /// <summary>
        /// Hospitalisations come first, then consultations; ToArray enumerates both deferred
        /// sequences here, which is the moment their files are appended to attachements.
        /// </summary>
        private ExternalTreatmentHistoryEntry[] MapExternalTreatmentHistory(PatientToEdit p, List<ExportFile> attachements)
        {
            return MapHospitalizations(p.PatientHospitalisations, attachements).Concat(MapConsultations(p.PatientConsultations, attachements)).ToArray();
        }

        /// <summary>
        /// The returned sequence is deferred: the lambda that maps files and appends them to
        /// attachements runs only on enumeration, and each enumeration appends the files again.
        /// </summary>
        private IEnumerable<ExternalTreatmentHistoryEntry> MapConsultations(AddRemoveList<GabinetDAO.UIObjects.PatientConsultation> consultations, List<ExportFile> attachements)
        {
            if (consultations != null && consultations.CurrentList != null)
            {
                return consultations.CurrentList.Select(h =>
                {
                    // The consultation's scans are mapped once and used both in the shared list
                    // and in this entry's ScanFiles.
                    var files = _filesMapper.MapFiles(h.FilesList.CurrentList.ToArray());
                    attachements.AddRange(files);

                    return new ExternalTreatmentHistoryEntry()
                    {
                        EntryKind = EntryKind.Consultation,
                        From = h.StartDate.ToDate(),
                        Info = h.Recognition.NullIfWhiteSpace(),
                        Name = h.Speciality.NullIfWhiteSpace(),
                        ScanFiles = files.Select(f => f.Element).ToArray()
                    };
                });
            }
            return Enumerable.Empty<ExternalTreatmentHistoryEntry>();
        }

        /// <summary>
        /// Deferred in the same way as MapConsultations; each hospitalisation's files are appended
        /// to attachements when the sequence is enumerated.
        /// </summary>
        private IEnumerable<ExternalTreatmentHistoryEntry> MapHospitalizations(AddRemoveList<PatientHospitalisation> hospitalizations, List<ExportFile> attachements)
        {
            return hospitalizations.CurrentList.Select(h =>
            {
                var files = _filesMapper.MapFiles(h.FilesList.CurrentList.ToArray());
                attachements.AddRange(files);

                return new ExternalTreatmentHistoryEntry()
                {
                    EntryKind = EntryKind.Hospitalization,
                    From = h.StartDate.ToDate(),
                    Info = (h.IsSpa ? "[uzdrowiskowe]" + h.Recognition.NullIfWhiteSpace()
                                    : h.Recognition.NullIfWhiteSpace()),
                    Name = h.Ward.NullIfWhiteSpace(),
                    To = h.EndDate.ToDate(),
                    ScanFiles = files.Select(f => f.Element).ToArray()
                };
            });
        }

        /// <summary>
        /// Notes are added in a fixed order: personal fields, carer, tax number, habit medicines,
        /// formatted additional information, suspicions and single-character diagnosis codes,
        /// authorisations, lab exams, unfilled imaging exams, then identifiers without a structured
        /// field. Every MakeStringNote note ends with the fixed import line. Several steps append
        /// files to attachements.
        /// </summary>
        private Note[] MapNotes(PatientToEdit p, PatientModel pm, List<ExportFile> attachements)
        {
            var notes = new List<Note>();
            if (p.IsRefugee != null && p.IsRefugee != null && p.IsRefugee == true)
            {
                notes.Add(MakeStringNote("Posiada status uchodźcy"));
            }
            if (p.ConditionalLife.NullIfWhiteSpace() != null)
            {
                notes.Add(MakeStringNote("Warunki życiowe: " + p.ConditionalLife));
            }
            if (p.FatherName.NullIfWhiteSpace() != null)
            {
                notes.Add(MakeStringNote("Imię ojca: " + p.FatherName));
            }
            if (p.MotherName.NullIfWhiteSpace() != null)
            {
                notes.Add(MakeStringNote("Imię matki: " + p.MotherName));
            }
            if (p.MotherSurname.NullIfWhiteSpace() != null)
            {
                notes.Add(MakeStringNote("Nazwisko rodowe: " + p.MotherSurname));
            }
            if (p.MaritalStatus != null)
            {
                notes.Add(MakeStringNote("Stan cywilny: " + p.MaritalStatus.Name));
            }
            if (p.EducationLevel != null)
            {
                notes.Add(MakeStringNote("Wykształcenie: " + p.EducationLevel.Name));
            }
            // Zero or negative counts produce no note.
            if (p.ChildrenCount > 0)
            {
                notes.Add(MakeStringNote("Liczba dzieci: " + p.ChildrenCount));
            }
            if (p.CarerIDX != null)
            {
                // The carer is another patient record; the footer text the data manager returns
                // for it goes on the line after the label.
                var carer = PatientsManager.GetPatientDocumentationToFooter(p.CarerIDX.Value);
                notes.Add(MakeStringNote(string.Format("Opiekun:\r\n{0}", carer)));
            }
            if (p.Nip.NullIfWhiteSpace() != null)
            {
                notes.Add(MakeStringNote("Nip: " + p.Nip));
            }
            // A note is written when the checkbox is set or the text is non-blank; for example, a
            // set checkbox with no text gives the label followed by " [zaznaczone] " and nothing
            // else.
            if (p.HabitMedsEnabled || p.HabitMeds.NullIfWhiteSpace() != null)
            {
                var habitMeds = p.HabitMeds.NullIfWhiteSpace();
                var checkedLabel = "Nałogi => Leki:";
                var checkedValue = p.HabitMedsEnabled ? " [zaznaczone] " : string.Empty;
                notes.Add(MakeStringNote(checkedLabel + checkedValue + habitMeds));
            }
            // The formatted text is converted with the shared list, so any files it yields join
            // the attachments before MapPatient's flagging loop; a null result means no note.
            var additionalInformation = p.AdditionalInformations.MapFormattedText(attachements, "Notatka");
            if (additionalInformation != null)
            {
                notes.Add(MakeStringNote("Notatka: " + additionalInformation));
            }
            // These are the diagnoses MapDiagnoses leaves out (suspicions and one-character
            // codes), so they survive only as notes.
            notes.AddRange(GetPatientDiagnosisSuspicionsAndSingleCode(pm.PatientDiagnoses, pm.PatientVisitDiagnoses));
            notes.AddRange(GetPatientAuths(p));
            if (p.LabExaminations != null)
            {
                notes.AddRange(GetPatientLabExams(p.LabExaminations, attachements));
            }
            if (p.ImgExaminations != null)
            {
                notes.AddRange(GetImgExam(p.ImgExaminations, attachements));
            }
            // Identifier entries whose type code is listed in _notMappedIdentifiersList become
            // notes here.
            notes.AddRange(GetNotMappedIdentifiers(p.Idientifiers));
            return notes.ToArray();
        }

        /// <summary>
        /// Produces at most one note: a heading line followed by one line per non-null exam that
        /// has a value. When no exam has a value, nothing is yielded.
        /// </summary>
        private IEnumerable<Note> GetPatientLabExams(AddRemoveList<VisitLabExam> labExams, List<ExportFile> attachements)
        {
            var exams = labExams.CurrentList.Where(e => e != null && e.Value.HasValue).ToArray();
            if (exams.Length > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine("Wyniki badań");
                foreach (var e in exams)
                {
                    sb.AppendLine(MakeNoteFromLabExam(e));
                }
                yield return new Note()
                {
                    Content = sb.ToString().NullIfWhiteSpace()
                };
            }
        }

        /// <summary>
        /// The line is name, result text and unit, then an optional norm, then the WriteExamDetails
        /// text, then an optional note; for example, name "X", value text "5.2" and unit "mg" with
        /// no norm starts with "X Wynik: 5.2 mg.".
        /// </summary>
        private string MakeNoteFromLabExam(VisitLabExam e)
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0} Wynik: {1} {2}.", e.Name, e.ValueText, e.Unit);
            var norm = e.Norm.NullIfWhiteSpace();
            if (norm != null)
                sb.AppendFormat(" Norma: {0}.", norm);
            WriteExamDetails(e, sb);
            var note = e.Note.NullIfWhiteSpace();
            if (note != null)
            {
                sb.AppendFormat(" Notatka: {0}.", note);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Appends one sentence per filled field, and the acceptance marker is a whole line of its
        /// own. Every sentence after the examination date starts with a space. The examination date
        /// uses the short date form, while the other dates use full ToString with time. Lab exams,
        /// filled imaging results and imaging notes all use this method.
        /// </summary>
        private static void WriteExamDetails(VisitExamBase e, StringBuilder sb)
        {
            if (e.IsAccepted)
            {
                sb.AppendLine("(odebrany)");
            }
            if (e.ExaminationDate != null)
            {
                sb.AppendFormat("Data badania: {0}.", e.ExaminationDate.Value.ToShortDateString());
            }
            if (e.FilledDate != null)
            {
                sb.AppendFormat(" Data wypelnienia: {0}.", e.FilledDate.Value.ToString());
            }
            var filledBy = e.FilledByName.NullIfWhiteSpace();
            if (filledBy != null)
            {
                sb.AppendFormat(" Wypełniony przez: {0}.", filledBy);
            }
            if (e.AcceptedDate != null)
            {
                sb.AppendFormat(" Data odbioru: {0}.", e.AcceptedDate.Value.ToString());
            }
            var acceptedBy = e.AcceptedByName.NullIfWhiteSpace();
            if (acceptedBy != null)
            {
                sb.AppendFormat(" Odebrany przez: {0}.", acceptedBy);
            }
            if (e.DeputedDate != null)
            {
                sb.AppendFormat(" Data zlecenia: {0}.", e.DeputedDate.Value.ToString());
            }
            var deputedBy = e.DeputedByName.NullIfWhiteSpace();
            if (deputedBy != null)
            {
                sb.AppendFormat(" Zlecono przez: {0}.", deputedBy);
            }
        }

        /// <summary>
        /// Only non-null exams that are not filled become notes, one note each; filled ones go to
        /// MapImgExams. The sequence is deferred, and MapNotes enumerates it at once through
        /// AddRange.
        /// </summary>
        private IEnumerable<Note> GetImgExam(AddRemoveList<VisitImgExam> imgExams, List<ExportFile> attachements)
        {
            return imgExams.CurrentList.Where(i => i != null && !i.IsFilled).Select(i => MakeNoteFromImgExam(i, attachements));
        }

        private Note MakeNoteFromImgExam(VisitImgExam exam, List<ExportFile> attachements)
        {
            // DeputedDate is interpolated with its default formatting, so a null date leaves the
            // annotation ending right after the prefix text.
            string annotation = $"Opis badania obrazowego z dnia {exam.DeputedDate}";
            string annotatedDocumentDescription = exam.Description.MapFormattedText(attachements, annotation);

            var sb = new StringBuilder();
            // The file names are written into the note text in addition to the files themselves
            // being exported.
            if (exam.Files != null && exam.Files.CurrentList.Count > 0)
            {
                sb.AppendLine("Załączone pliki");
                foreach (var file in exam.Files.CurrentList)
                {
                    sb.AppendLine(file.FileName.CleanFileName());
                }
            }

            // These files join the shared list while MapNotes runs, so MapPatient later flags them
            // as direct patient attachments.
            var documentFiles = _filesMapper.MapFiles(exam.Files.CurrentList.ToArray());
            attachements.AddRange(documentFiles);

            var documentNote = new StringBuilder();

            documentNote.Append(exam.Name);
            WriteExamDetails(exam, documentNote);

            // The content has three lines: the name with exam details, the formatted description,
            // and the file list.
            return new Note()
            {
                Content = string.Format("{0}\r\n{1}\r\n{2}", documentNote.ToString(), annotatedDocumentDescription, sb.ToString()).NullIfWhiteSpace()
            };
        }

        /// <summary>
        /// Only identifiers with a listed type code and a non-empty value become notes, each
        /// labelled with the type's display name.
        /// </summary>
        private IEnumerable<Note> GetNotMappedIdentifiers(List<PatientIdentifier> identifiers)
        {
            return identifiers.Where(i => i.SsnType != null && i.SsnType.Code != null && _notMappedIdentifiersList.Contains(i.SsnType.Code) && !string.IsNullOrEmpty(i.Value)).Select(id => new Note()
            {
                Content = string.Format("Identyfikator {0}: {1}", id.SsnType.Name, id.Value)
            });
        }

        /// <summary>
        /// Yields up to two notes, one for information access and one for documentation access; a
        /// null choice yields nothing for that part.
        /// </summary>
        private IEnumerable<Note> GetPatientAuths(PatientToEdit p)
        {
            if (p.AuthInf != null)
            {
                var authInfLabel = GetAuthLabel(p.AuthInf, p.AuthInfName, p.AuthInfSurname, p.AuthInfPesel, p.AuthInfAddress);
                yield return new Note()
                {
                    Content = authInfLabel + "uzyskania informacji o moim stanie zdrowia"
                };
            }
            if (p.AuthDoc != null)
            {
                var authDocLabel = GetAuthLabel(p.AuthDoc, p.AuthDocName, p.AuthDocSurname, p.AuthDocPesel, p.AuthDocAddress);
                yield return new Note()
                {
                    Content = authDocLabel + "uzyskania mojej dokumentacji medycznej"
                };
            }
        }

        /// <summary>
        /// True gives a sentence naming the person with PESEL and address, and false gives a fixed
        /// sentence authorising nobody. Both end in "do " so the caller can append the scope. Null
        /// returns null, but both callers check for null before calling.
        /// </summary>
        private string GetAuthLabel(bool? authInf, string name, string surname, string pesel, string address)
        {
            if (authInf == null)
                return null;
            if (authInf.Value)
                return string.Format("Upoważniam {0} {1} o numerze PESEL {2} zamieszkałego w {3} do ", name, surname, pesel, address);
            return "Nie upoważniam nikogo do ";
        }

        /// <summary>
        /// Family diagnoses are excluded from the patient set, while visit diagnoses have no family
        /// filter. A code counts as single when it is one character long after trimming.
        /// </summary>
        private IEnumerable<Note> GetPatientDiagnosisSuspicionsAndSingleCode(IEnumerable<PatientDiagnosisModel> icds, IEnumerable<PatientVisitDiagnosisModel> visitIcds)
        {
            return icds.Where(i => !i.IsFamily && (i.IsSuspiction || i.Icd10Code.Trim().Length == 1)).Select(i => MakeDiagnosisNote(i))
                .Concat(visitIcds.Where(vi => vi.IsSuspiction || vi.Icd10Code.Trim().Length == 1).Select(i => MakeDiagnosisNote(i)));
        }

        /// <summary>
        /// Visit diagnosis notes carry the visit date in dd-MM-yyyy form on the second line.
        /// </summary>
        private Note MakeDiagnosisNote(PatientVisitDiagnosisModel i)
        {
            var visitDateString = i.VisitDate.ToString("dd-MM-yyyy");
            return new Note()
            {
                Content = string.Format("{0}\r\nDodano w wizycie z dnia {1}", GetDiagnosisLabel(i), visitDateString).Trim(),
                Importance = NoteImportance.Information
            };
        }

        /// <summary>
        /// When the user or start date is missing, that placeholder is left empty; Trim removes the
        /// trailing space a missing user would leave after "przez".
        /// </summary>
        private Note MakeDiagnosisNote(PatientDiagnosisModel i)
        {
            var addedBy = i.User != null ? string.Format("{0} {1}", i.User.Name, i.User.Surname) : null;
            var addedOnString = i.StartDate != null ? i.StartDate.Value.ToString("dd-MM-yyyy") : null;
            return new Note()
            {
                Content = string.Format("{0}\r\nDodano {1} przez {2}", GetDiagnosisLabel(i), addedOnString, addedBy).Trim(),
                Importance = NoteImportance.Information
            };
        }

        /// <summary>
        /// Builds "Rozpoznanie" followed by two spaces, the kind name, an optional suspicion marker
        /// with spaces around it, then the code and name joined by " - ".
        /// </summary>
        private string GetDiagnosisLabel(DiagnosisBase diagnosis)
        {
            var sb = new StringBuilder("Rozpoznanie  ");
            sb.Append(diagnosis.Icd10KindName);
            if (diagnosis.IsSuspiction)
                sb.Append(" [podejrzenie] ");
            sb.AppendFormat("{0} - {1}", diagnosis.Icd10Code, diagnosis.Icd10Name);
            return sb.ToString();
        }

        /// <summary>
        /// Every string note gets a second line with the fixed import text.
        /// </summary>
        private Note MakeStringNote(string noteContent)
        {
            return new Note()
            {
                Content = string.Format("{0}\r\nZaimportowano z eMPendium Gabinet", noteContent).NullIfWhiteSpace()
            };
        }

        /// <summary>
        /// Family history takes family diagnoses that are not suspicions and are not tied to a
        /// visit; when a comment is present, it is added in brackets to the disease name.
        /// </summary>
        private FamilyHistoryEntry[] MapFamilyHistory(IEnumerable<PatientDiagnosisModel> icd10s)
        {
            if (icd10s == null)
                return new FamilyHistoryEntry[0];
            var icd10sArr = icd10s.ToArray();
            return icd10sArr.Where(i => !i.IsSuspiction && i.IsFamily && i.Visit == null).Select(icd => new FamilyHistoryEntry()
            {
                DiseaseName = GetDiagnoseName(icd.Icd10Name, icd.Comment),
                Icd10Code = icd.Icd10Code.NullIfWhiteSpace(),
                RelationshipDegree = MapRelationShipDegree(icd.Icd10KindCode)
            }).ToArray();
        }
        /// <summary>
        /// The code is trimmed first; kind codes 4 and 6 map to Sibling, 5 and 7 to Other, and
        /// anything else, including blank, maps to null.
        /// </summary>
        private FamilyRelationshipDegree? MapRelationShipDegree(string kindCode)
        {
            if (string.IsNullOrEmpty(kindCode))
                return null;
            var code = kindCode.Trim();
            switch (code)
            {
                case "4":
                    return FamilyRelationshipDegree.Sibling;
                case "5":
                    return FamilyRelationshipDegree.Other;
                case "6":
                    return FamilyRelationshipDegree.Sibling;
                case "7":
                    return FamilyRelationshipDegree.Other;
                default:
                    return null;
            }
        }

        /// <summary>
        /// For example, name "A" with note "b" gives "A (b)"; a null or blank note returns the name
        /// alone.
        /// </summary>
        private string GetDiagnoseName(string icdName, string note)
        {
            if (note == null || note.Trim() == string.Empty)
                return icdName;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} ({1})", icdName, note);
            return sb.ToString();
        }

        /// <summary>
        /// Patient diagnoses must have a code longer than one character and be neither suspicions
        /// nor family. They must also be chronic or past with no visit, or past with an end date
        /// and a visit whose CureVisitStartDate differs from the end date's day. Visit diagnoses
        /// pass only when past and ending on a different day from the visit. A null patient list
        /// returns an empty array before visit diagnoses are read.
        /// </summary>
        private Diagnosis[] MapDiagnoses(IEnumerable<PatientDiagnosisModel> icd10s, IEnumerable<PatientVisitDiagnosisModel> visitIcds)
        {
            if (icd10s == null)
                return new Diagnosis[0];
            var icd10sArr = icd10s.ToArray();
            var patientDiagnoses = icd10sArr.Where(i => i.Icd10Code.Trim().Length > 1 && !i.IsSuspiction && !i.IsFamily)
                .Where(
                    i =>
                        !((i.IsChronic == false && i.IsPast == false) || (i.Visit != null)) ||
                        (i.IsPast && i.EndDate != null && i.Visit != null && i.CureVisitStartDate != i.EndDate.Value.Date)
                ).Select(icd => MapDiagnosis(icd));
            var visitDiagnoses = visitIcds.Where(i => !i.IsSuspiction && i.Icd10Code.Trim().Length > 1).Where(i => i.IsPast && i.EndDate != null && i.VisitDate.Date != i.EndDate.Value.Date).Select(icd => MapDiagnosis(icd));
            return patientDiagnoses.Concat(visitDiagnoses).ToArray();
        }

        /// <summary>
        /// EndDate is exported only for past diagnoses, so an end date stored on an active
        /// diagnosis is dropped.
        /// </summary>
        private Diagnosis MapDiagnosis(DiagnosisBase icd)
        {
            return new Diagnosis()
            {
                Comment = icd.Comment.NullIfWhiteSpace(),
                StartDate = icd.StartDate.ToDate(),
                EndDate = icd.IsPast ? icd.EndDate.ToDate() : (EHR.Import.Api.Commons.Date?)null,
                Icd10Code = icd.Icd10Code.NullIfWhiteSpace(),
                Passed = icd.IsPast
            };
        }

        /// <summary>
        /// Produces at most one document holding the single prescription entitlement for the
        /// trimmed abbreviation; an unknown or empty abbreviation gives an empty array.
        /// </summary>
        private AdditionalEntitlementDocument[] MapAdditionalEntitlementDocuments(PatientRight patientRight)
        {
            if (patientRight != null && !string.IsNullOrEmpty(patientRight.NameAbbr))
            {
                var right = MapPatientRight(patientRight.NameAbbr.Trim());
                if (right != null)
                    return new[] {
                        new AdditionalEntitlementDocument()
                        {
                            ScanFiles = new File[0],
                            ServiceAdditionalEntitlements = new ServiceAdditionalEntitlement[0],
                            PrescriptionAdditionalEntitlements = new PrescriptionAdditionalEntitlement[] { right.Value },
                        }
                    };
            }
            return new AdditionalEntitlementDocument[0];
        }

        /// <summary>
        /// The abbreviation must match an enum member's name exactly, case included; anything else
        /// gives null.
        /// </summary>
        private PrescriptionAdditionalEntitlement? MapPatientRight(string nameAbbr)
        {
            switch (nameAbbr)
            {
                case "AZ":
                    return PrescriptionAdditionalEntitlement.AZ;
                case "BW":
                    return PrescriptionAdditionalEntitlement.BW;
                case "CN":
                    return PrescriptionAdditionalEntitlement.CN;
                case "DN":
                    return PrescriptionAdditionalEntitlement.DN;
                case "IB":
                    return PrescriptionAdditionalEntitlement.IB;
                case "IN":
                    return PrescriptionAdditionalEntitlement.IN;
                case "IW":
                    return PrescriptionAdditionalEntitlement.IW;
                case "PO":
                    return PrescriptionAdditionalEntitlement.PO;
                case "S":
                    return PrescriptionAdditionalEntitlement.S;
                case "WP":
                    return PrescriptionAdditionalEntitlement.WP;
                case "ZK":
                    return PrescriptionAdditionalEntitlement.ZK;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Identifier type D fills the personal id, T the passport, and R, through
        /// TryGetUePersonalId, the UE personal id, while Pesel comes from its own field. When none
        /// is present the whole Identifiers is null, which MapPatient checks before copying the UE
        /// number.
        /// </summary>
        private Identifiers MapIdentifiers(PatientToEdit p)
        {
            var personalId = GetIdentifier(p.Idientifiers, "D");
            var passportId = GetIdentifier(p.Idientifiers, "T");
            var pesel = p.Pesel.NullIfWhiteSpace();

            var ue = TryGetUePersonalId(p);

            if (personalId != null || passportId != null || pesel != null || ue != null)
            {
                return new Identifiers()
                {
                    Pesel = pesel,
                    PersonalId = personalId != null ? new PersonalId() { Number = personalId } : null,
                    Passport = passportId != null ? new Passport() { Number = passportId } : null,
                    UePersonalId = ue,
                    OtherDocuments = new OtherDocument[0]
                };
            }
            return null;
        }

        /// <summary>
        /// Requires an R identifier and at least one entitlement. The country comes from the
        /// document-issuing country's code, or else from the entitlements when all their non-empty
        /// codes agree. For example, "DE" and "DE" gives "DE", while "DE" and "CZ", or no codes,
        /// leaves the country null but still returns the number.
        /// </summary>
        private UePersonalId TryGetUePersonalId(PatientToEdit p)
        {
            var uePesel = GetIdentifier(p.Idientifiers, "R");
            if (uePesel == null || p.PatientEntitlements == null || p.PatientEntitlements.CurrentList.Count == 0)
                return null;
            var country = p.CountryIssuingDocument != null ? p.CountryIssuingDocument.Code.NullIfWhiteSpace() : null;
            if (country == null)
            {
                var countries = p.PatientEntitlements.CurrentList.Where(e => e.Country != null && e.Country.Code != null && !String.IsNullOrEmpty(e.Country.Code)).Select(e => e.Country.Code).ToArray();
                if (countries.Distinct().Count() == 1)
                    country = countries.First();
            }
            return new UePersonalId()
            {
                IssuingCountryCode = country,
                Number = uePesel
            };
        }

        /// <summary>
        /// The first identifier with the given type code and a non-empty value is used, and its
        /// value goes through NullIfWhiteSpace; a null list gives null.
        /// </summary>
        private string GetIdentifier(List<PatientIdentifier> identifiers, string code)
        {
            if (identifiers == null)
                return null;
            return identifiers.Where(i => i.SsnType != null && i.SsnType.Code != null && i.SsnType.Code == code && !string.IsNullOrEmpty(i.Value)).Select(id => id.Value.NullIfWhiteSpace()).FirstOrDefault();
        }

        /// <summary>
        /// All '1' and '2' characters are removed and the result trimmed before matching, so a name
        /// such as "A Rh+ 2" becomes "A Rh+"; names that match no case give null.
        /// </summary>
        private BloodType? MapBloodGroup(PatientBloodGroup patientBloodGroup)
        {
            if (patientBloodGroup == null || patientBloodGroup.Name == null)
                return null;
            switch (patientBloodGroup.Name.Replace("1", string.Empty).Replace("2", string.Empty).Trim())
            {
                case "0 Rh+":
                    return BloodType._0_Rh_Plus;
                case "0 Rh-":
                    return BloodType._0_Rh_Minus;
                case "A Rh+":
                    return BloodType.A_Rh_Plus;
                case "A Rh-":
                    return BloodType.A_Rh_Minus;
                case "B Rh+":
                    return BloodType.B_Rh_Plus;
                case "B Rh-":
                    return BloodType.B_Rh_Minus;
                case "AB Rh+":
                    return BloodType.AB_Rh_Plus;
                case "AB Rh-":
                    return BloodType.AB_Rh_Minus;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The unidentified-patient form is used only when both name and surname are blank and an
        /// NN or NW identifier matches its pattern; otherwise a Name is returned even when both of
        /// its parts are null.
        /// </summary>
        private Either<Name, UnidentifiedPatientData> MapPatientIdentificationData(PatientToEdit p)
        {
            string name = p.Name.NullIfWhiteSpace();
            string surname = p.Surname.NullIfWhiteSpace();
            if (name == null && surname == null)
            {
                var ids = p.Idientifiers.Where(i => i.SsnType != null && i.SsnType.Code != null).ToArray();
                var nnV = ids.Where(i => i.SsnType.Code == "NN" && i.Value != null).FirstOrDefault();
                var nwV = ids.Where(i => i.SsnType.Code == "NW" && i.Value != null).FirstOrDefault();
                if (nnV != null || nwV != null)
                {
                    // The patterns are not anchored and match anywhere in the value; for example,
                    // "12-1234-NW" gives patient number 12 and year 1234. Group 1 has at most five
                    // digits and group 2 exactly four, so Int32.Parse cannot overflow.
                    const string rgxNn = @"(\d{1,5})-(\d{4})-NN";
                    const string rgxNw = @"(\d{1,5})-(\d{4})-NW";
                    Match nn = Regex.Match(nnV != null ? nnV.Value : string.Empty, rgxNn);
                    Match nw = Regex.Match(nwV != null ? nwV.Value : string.Empty, rgxNw);
                    if (nn.Success || nw.Success)
                    {
                        // When both identifiers match, NW supplies the numbers and the kind.
                        var m = nw.Success ? nw : nn;
                        return new Either<Name, UnidentifiedPatientData>()
                        {
                            Second = new UnidentifiedPatientData()
                            {
                                Kind = nw.Success ? UnidentifiedPatientKind.NW : UnidentifiedPatientKind.NN,
                                PatientNo = Int32.Parse(m.Groups[1].Value),
                                Year = Int32.Parse(m.Groups[2].Value),
                                UnidentificationReason = "Zaimportowano z eMPendium Gabinet",
                            }
                        };
                    }
                }
            }
            return new Either<Name, UnidentifiedPatientData>()
            {
                First = new Name() { FamilyName = p.Surname.NullIfWhiteSpace(), GivenName = p.Name.NullIfWhiteSpace() }
            };
        }

        /// <summary>
        /// Residence falls back to the contact address when no stay address converts, and the
        /// contact address is dropped when it equals the residence, so a patient with a single
        /// address gets it as residence only.
        /// </summary>
        private AddressData MapAddress(PatientModel pm)
        {
            if (pm == null || pm.StayAddress == null && pm.ContactAddress == null)
                return null;
            var residence = pm.StayAddress.ToEDMAddress();
            var contact = pm.ContactAddress.ToEDMAddress();
            if (residence != null || contact != null)
                return new AddressData()
                {
                    ContactAddress = contact.IsAddressEqual(residence) ? null : contact,
                    ResidenceAddress = residence ?? contact,
                };
            return null;
        }

        /// <summary>
        /// Only AddedList is read, and each entry's Allergy text is exported unchanged.
        /// </summary>
        private string[] GetAllergies(AlneLin.Data.AddRemoveList<PatientAllergy> allergies)
        {
            if (allergies == null || allergies.AddedList == null)
                return new string[0];

            return allergies.AddedList.Select(a => a.Allergy).ToArray();
        }

        /// <summary>
        /// The alcohol comment gets a "[zaznaczone] " prefix when the drinking flag is set, so a
        /// set flag with no comment gives the marker text as the comment, and no flag with no
        /// comment gives null.
        /// </summary>
        private Addictions MapAddictions(PatientAddictionsModel p)
        {
            if (p == null)
                return null;
            var smoking = MapSmokingAddiction(p);
            var alcohol = new StringBuilder();
            if (p.IsDrinkingAlcohol)
            {
                alcohol.Append("[zaznaczone] ");
            }
            alcohol.Append(p.AlcoholComment.NullIfWhiteSpace());
            return new Addictions()
            {
                AlcoholAddictionData = new AlcoholAddictionData()
                {
                    Comment = alcohol.ToString().NullIfWhiteSpace(),
                },
                DrugsAddictionData = new DrugsAddictionData()
                {
                    Comment = p.DrugsComment.NullIfWhiteSpace(),
                    IsDoingDrugs = p.IsDoingDrugs,
                },
                OtherAddictionsData = new OtherAddictionsData()
                {
                    Comment = p.OtherAddictionsComment.NullIfWhiteSpace(),
                    HasOtherAddictions = p.HasOtherAddictions,
                },
                SmokingAddictionData = smoking,
            };
        }

        /// <summary>
        /// Data stays unset unless the patient smokes. A former smoker gets past-smoking data only
        /// when SmokingYears is set and differs from NotSmokingYears. A current smoker gets current
        /// data when cigarettes per day is positive or SmokingYears is set. NeverBeenSmokingData is
        /// not produced here, and the cigarettes comment is copied in every case.
        /// </summary>
        private SmokingAddictionData MapSmokingAddiction(PatientAddictionsModel p)
        {
            if (p == null)
                return null;
            var smoking = new SmokingAddictionData()
            {
                Comment = p.CigarettesComment.NullIfWhiteSpace()
            };
            if (p.IsSmokingCigarettes)
            {
                if (p.HasStoppedSmokingCigarettes)
                {
                    //jeżeli dane o palaczu są niekompletne w bazie to raczej nie wpisuje sie byłego, inaczej
                    //lekarz po otwarciu w edytorze EHR uzyska tylko wartośc false
                    if (p.SmokingYears != p.NotSmokingYears && p.SmokingYears != null)
                    {
                        smoking.Data = new Either<NeverBeenSmokingData, IsSmokingData, SmokedInThePastData>()
                        {
                            Third = new SmokedInThePastData()
                            {
                                CigarettesPerDay = p.CigarettesPerDay,
                                Years = p.SmokingYears.Value,
                                End = p.SmokingEnd.ToDate(),
                            }
                        };
                    }
                }
                else
                {
                    if (p.CigarettesPerDay > 0 || p.SmokingYears != null)
                        smoking.Data = new Either<NeverBeenSmokingData, IsSmokingData, SmokedInThePastData>()
                        {
                            Second = new IsSmokingData()
                            {
                                Start = p.SmokingStart.ToDate(),
                                CigarettesPerDay = p.CigarettesPerDay
                            }
                        };
                }
            }
            return smoking;
        }

        /// <summary>
        /// Maps the patient's own documents into the list that MapPatient uses as the shared
        /// attachment accumulator.
        /// </summary>
        private List<ExportFile> GetPatientAttachements(IEnumerable<PatientDocument> attachements)
        {
            return _filesMapper.MapFiles(attachements.ToArray());
        }
    }
}
