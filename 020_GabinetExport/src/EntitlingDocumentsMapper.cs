/*
 * Converts a patient's entitlements and their certifying documents into the export's entitlement
 * structure, plus eWUŚ check results. MapEntitlingDocuments first stamps each document with its
 * owning entitlement through GetCompleteDocuments. It then sorts the documents by type code into
 * one typed array per category, each built by a MapXxx method and wrapped by
 * CreateEntitlingDocument or TryCreateEntitlingDocument. Documents that fail become text notes,
 * which Map splits off into a shared list. The caller's attachment list is shared state as well:
 * scans of mapped documents, scans of failed documents and eWUŚ files are all appended to it as
 * the mapping runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AlneLin.Data;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Files;
using EDM2Export.Interfaces.Patient;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using EHR.Import.Api.Patients.EntitlingDocuments;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using Institution = EHR.Import.Api.Patients.EntitlingDocuments.Institution;
using File = EHR.Import.Api.Commons.File;
using OtherDocument = EHR.Import.Api.Patients.EntitlingDocuments.OtherDocument;

namespace GabinetExport
{
  namespace Mappers
  {
    /// <summary>
    /// Holds no state of its own apart from the files mapper, so results depend only on the
    /// arguments of each MapEntitlingDocuments call.
    /// </summary>
    public class EntitlingDocumentsMapper
    {
      private readonly FIlesMapper _filesMapper;

      public EntitlingDocumentsMapper()
      {
        _filesMapper = new FIlesMapper();
      }

      /// <summary>
      /// Returns the mapped documents together with one note per document that could not be mapped;
      /// attachements is extended in place as a side effect and must not be null. Entitlements that
      /// are null or whose document list is missing are skipped, but
      /// p.PatientEntitlements.CurrentList and p.EwusChecks are enumerated without checks.
      /// </summary>
      public ExportEntitlements MapEntitlingDocuments(PatientToEdit p, List<ExportFile> attachements)
      {
        // The ToArray inside the select forces the lazy GetCompleteDocuments to run now, so every
        // document has its Entitlement set before any MapXxx, GetFromDate, GetToDate or
        // MapDocumentTitle reads it.
        var completeDocs = (from e in p.PatientEntitlements.CurrentList
                            where e != null && e.CertyfyingDocuments != null && e.CertyfyingDocuments.CurrentList != null
                            select new InnerEntitlingDocument( GetCompleteDocuments( e, e.CertyfyingDocuments.CurrentList).ToArray(), e)).ToArray();

        // Flat list for the categories below that compare DocumentType.Code exactly; documents
        // with no type or an empty code are dropped here and so never reach those categories.
        var documents =
          (from e in completeDocs from d in e.Documents where d.DocumentType != null && !string.IsNullOrEmpty(d.DocumentType.Code) select d).ToArray();

        // Shared by every Map call in the initializer, so notes accumulate in the order the
        // categories are listed.
        var notes = new List<Note>();

        // Statements with code "oswiadczenie" are split by Issuer: "O" goes to patient statements,
        // "P" to guardian statements, and any other issuer lands in neither. Categories that use
        // CreateEntitlingDocument build their data before the try block runs, so an exception in
        // those mappers propagates out of this method. NoObligations, ResidenceCards and
        // TemporaryResidenceCards are always empty. Only insured eWUŚ checks are exported, and
        // they bypass Map, so they never produce notes.
        var finalResult = new AllEntitlingDocuments
                            {
                              Certificates = Map((from z in documents where z.DocumentType.Code == "zaswiadczenie" select z)
                              .Select(cert => CreateEntitlingDocument(cert, attachements, MapCertificate(cert))), notes),
                              EUDocumentCs = Map(MapFromCompleteDoc(completeDocs, attachements, ("certyfikat"), (cert, d) => MapEUDocumentC(cert, d)), notes),
                              EUDocumentEs = Map(MapFromCompleteDoc(completeDocs, attachements, ("ekuz"), (cert, d) => MapEKUZ(cert, d)), notes),
                              EUDocumentFs = Map(MapFromCompleteDoc(completeDocs, attachements, ("druk-e"), (cert, d) => MapEUDocumentF(cert, d)), notes),
                              EUDocumentOs = Map(MapFromCompleteDoc(completeDocs, attachements, ("poswiadcz"), (cert, d) => MapEUDocumentO(cert, d)), notes),
                              PatientStatements = Map((from o in documents where o.DocumentType.Code=="oswiadczenie" && o.Issuer.NullIfWhiteSpace() == "O" select o)
                              .Select(o => TryCreateEntitlingDocument(o, attachements, s => MapPatientStatement(s))), notes),
                              InsuranceCards = Map( (from k in documents where k.DocumentType.Code== "leg-ubezp" select k)                              
                              .Select(k => CreateEntitlingDocument(k, attachements, MapCard(k))), notes),
                              InsuranceRegistrations =  Map((from z in documents where z.DocumentType.Code== "zgloszenie" select z)
                              .Select(z => TryCreateEntitlingDocument(z, attachements, r => MapInsuranceRegistration(r))), notes),
                              MayorsDecisions = Map(MapFromCompleteDoc(completeDocs, attachements, ("decyzja"), (doc, d) => MapDecision(doc, d)), notes),
                              MedicalInsuranceCards = Map( (from k in documents where k.DocumentType.Code== "karta" select k)                              
                              .Select(k => CreateEntitlingDocument(k, attachements, MapMeidcalInsuranceCard(k))), notes),
                              NoObligations = new EntitlingDocument<NoObligation>[] {},
                              OtherDocuments = Map( (from d in documents where d.DocumentType.Code== "dokum-inne-upraw" select d)                              
                              .Select(o => CreateEntitlingDocument(o, attachements, MapOtherDocument(o))), notes),
                              GuardianStatements = Map((from o in documents where o.DocumentType.Code=="oswiadczenie" && o.Issuer.NullIfWhiteSpace() == "P" select o)
                              .Select(o => TryCreateEntitlingDocument(o, attachements, s => MapGuardianStatement(s))), notes),
                              PensionersCards = Map((from d in documents where d.DocumentType.Code=="leg-em" select d).Select(pc => TryCreateEntitlingDocument(pc, attachements, c => MapPensionerCard(c))), notes),
                              PolishCards = Map( (from d in documents where d.DocumentType.Code == "karta-polaka" select d)  .Select(pc => CreateEntitlingDocument(pc, attachements, MapPolishCard(pc))), notes),
                              ResidenceCards = new EntitlingDocument<ResidenceCard>[] {},
                              Rmuas = Map((from r in documents where r.DocumentType.Code == "rmua" select r).Select(r => CreateEntitlingDocument(r, attachements, MapRMUA(r))), notes),
                              TemporaryResidenceCards = new EntitlingDocument<TemporaryResidenceCard>[] {},
                              EwusEvaluations = (from e in p.EwusChecks
                                                 where e != null && e.Insured
                                                 select MapEwus(e, attachements)).ToArray(),
                            };

        // The notes array is taken only after every category in the initializer has been
        // evaluated, so it holds failures from all of them.
        return new ExportEntitlements
                 {
                   AllEntitlingDocuments = finalResult,
                   NotImportedEntlingDocumnets = notes.ToArray()
                 };
      }

      /// <summary>
      /// Unlike the flat list, this walks every document of every complete entitlement, so a
      /// document whose DocumentType is null is skipped here as well.
      /// </summary>
      private IEnumerable<Either<EntitlingDocument<T>, Note>> MapFromCompleteDoc<T>(InnerEntitlingDocument[] completeDocs, List<ExportFile> attachements, string documentName,
                                                                        Func<PatientCertifyingDocument, PatientEntitlement, T> mapFunc) where T : EntitlingDocumentData
      {
        foreach (var completeDoc in completeDocs)
        {
          foreach (var doc in completeDoc.Documents)
          {
            // The code is compared through NullIfWhiteSpace rather than directly. The mapper also
            // receives the owning PatientEntitlement, which supplies the institution, country and
            // commune data used by the EU documents and mayor's decisions. Since this is an
            // iterator, nothing runs until Map enumerates it.
            if (doc.DocumentType != null && doc.DocumentType.Code.NullIfWhiteSpace() == documentName)
              yield return CreateEntitlingDocument(doc, attachements, mapFunc(doc, completeDoc.Entitlement));
          }
        }
      }

      /// <summary>
      /// ToArray enumerates the lazy sequence exactly once. Enumerating it twice would call
      /// CreateEntitlingDocument twice and add every scan to the attachments twice. Failures are
      /// appended to notes and successes returned, and each side keeps the source order.
      /// </summary>
      private EntitlingDocument<T>[] Map<T>(IEnumerable<Either<EntitlingDocument<T>, Note>> documents, List<Note> notes) where T : EntitlingDocumentData
      {
        var array = documents.ToArray();
        notes.AddRange(array.Where(d=>d.IsSecond()).Select(d=>d.Second));
        return array.Where(d =>  d.IsFirst()).Select(d=>d.First).ToArray();
      }

      /// <summary>
      /// Commune comes from the entitlement, while number and dates come from the document; From
      /// and To go through the fallback chains of GetFromDate/GetToDate. The institution name uses
      /// the document's Issuer, or the entitlement's IssuingAuthority when
      /// Issuer.NullIfWhiteSpace() yields null.
      /// </summary>
      private MayorsDecision MapDecision(PatientCertifyingDocument doc, PatientEntitlement d)
      {
        return new MayorsDecision
        {
          CommuneCode = d.Commune != null ? d.Commune.Code.NullIfWhiteSpace() : null,
          DecisionNumber = doc.Number.NullIfWhiteSpace(),
          From = GetFromDate(doc),
          To = GetToDate(doc),
          IssuingInstitutionName = doc.Issuer.NullIfWhiteSpace() ?? d.IssuingAuthority.NullIfWhiteSpace(),
        };
      }

      /// <summary>
      /// An EwusFileIdx of 0 is treated as having no file. The evaluation then gets an empty Files
      /// array and nothing is added to attachements.
      /// </summary>
      private EntitlingDocument<EwusEvaluation> MapEwus(PatientCheckEwusResult e, List<ExportFile> attachements)
      {

        ExportFile file = null;

        // A new GUID is generated on every call, so each export gives the file a different id. The
        // name embeds the request time, so a request at 14:30:05 ends in _14_30_05.xml.
        if(e.EwusFileIdx != 0)
          file = new ExportReferenceFile(new File
                                           {
                                             FileId = new FileId
                                                        {
                                                          Id = Guid.NewGuid().ToString()
                                                        },
                                             Name = string.Format("Weryfikacja_EWUS_{0}.xml", e.RequestDate.ToString("dd_MM_yyyy_HH_mm_ss")),
                                             Description = string.Format("Weryfikacja EWUS z dnia {0}", e.RequestDate.ToLongDateString())
                                           }, e.EwusFileIdx, false);

        if (file != null)
          attachements.Add(file);

        // The title is always U for eWUŚ results. Validity runs to the request time plus one day
        // minus one millisecond: a request at 14:30:00.000 gives 14:29:59.999 on the following
        // day, before ToDate converts it.
        return new EntitlingDocument<EwusEvaluation>
                            {
                              Title = EntitlementTitle.U,
                              Files = file != null ? new[] {file.Element} : new File[0],
                              Data =
                                new EwusEvaluation
                                  {
                                    InsuranceConfirmationValidTo = e.RequestDate.AddDays(1).AddMilliseconds(-1).ToDate(),
                                    OperationDate = e.RequestDate.ToDate(),
                                    OperationId = e.RequestId.NullIfWhiteSpace()
                                  }
                            };
      }

      /// <summary>
      /// Mutates the caller's documents in place by setting each one's Entitlement to the owning
      /// entitlement's Entitlement. Later steps can then reach the title and fallback dates from
      /// the document alone. Because this is an iterator, the assignment happens only when the
      /// sequence is enumerated.
      /// </summary>
      private IEnumerable<PatientCertifyingDocument> GetCompleteDocuments(PatientEntitlement ent, AdvancedList<PatientCertifyingDocument> documents)
      {
        foreach (var document in documents)
        {
          document.Entitlement = ent.Entitlement;
          yield return document;
        }
      }

      /// <summary>
      /// IssuerNIP is filled from the document's Number field, as in certificates, insurance cards
      /// and registrations. Dates come straight from the document, with no fallback to the
      /// entitlement.
      /// </summary>
      private Rmua MapRMUA(PatientCertifyingDocument r)
      {
        return new Rmua()
        {
          From = r.FromDate.ToDate(),
          IssueDate = r.IssueDate.ToDate(),
          IssuerName = r.Issuer.NullIfWhiteSpace(),
          IssuerNIP = r.Number.NullIfWhiteSpace(),
          To = r.ToDate.ToDate()
        };
      }

      /// <summary>
      /// ExpirationDate goes through GetToDate, so a card without its own end date takes the
      /// entitlement's end date, and otherwise DateTime.MinValue.
      /// </summary>
      private PolishCard MapPolishCard(PatientCertifyingDocument pc)
      {
        return new PolishCard
        {
          CardNumber = pc.Number.NullIfWhiteSpace(),
          ExpirationDate = GetToDate(pc),
        };
      }

      /// <summary>
      /// The issuer enum is parsed case-insensitively from the raw Issuer text. A null value or an
      /// unknown name throws, and because this mapper runs inside TryCreateEntitlingDocument, the
      /// document then becomes a note.
      /// </summary>
      private PensionersCard MapPensionerCard(PatientCertifyingDocument pc)
      {
        var issuer =( PensionersCardIssuer )Enum.Parse(typeof (PensionersCardIssuer), pc.Issuer, true);

        return new PensionersCard
        {
          From = pc.FromDate.ToDate(),
          IssueDate = pc.IssueDate.ToDate(),
          Issuer = issuer,
          SeriesAndNumber = pc.Number.NullIfWhiteSpace(),
          To = pc.ToDate.ToDate()
        };
      }

      /// <summary>
      /// The document's WorkNumber is exported as Npwz, and its Name is kept as the document name.
      /// </summary>
      private OtherDocument MapOtherDocument(PatientCertifyingDocument o)
      {
        return new OtherDocument
        {
          From = o.FromDate.ToDate(),
          IssueDate = o.IssueDate.ToDate(),
          IssuerName = o.Issuer.NullIfWhiteSpace(),
          Name = o.Name.NullIfWhiteSpace(),
          Npwz = o.WorkNumber.NullIfWhiteSpace(),
          Number = o.Number.NullIfWhiteSpace(),
          To = o.ToDate.ToDate()
        };
      }

      /// <summary>
      /// Only the card number is exported; dates and issuer are not part of this type.
      /// </summary>
      private MedicalInsuranceCard MapMeidcalInsuranceCard(PatientCertifyingDocument k)
      {
        return new MedicalInsuranceCard
        {
          IdentificationNumber = k.Number.NullIfWhiteSpace()
        };
      }

      /// <summary>
      /// Tries the document's end date first, then its entitlement's end date (null when
      /// Entitlement is unset), then DateTime.MinValue. For example, a document with no ToDate
      /// whose entitlement has one gets the entitlement's date.
      /// </summary>
      private static Date GetToDate(PatientCertifyingDocument d)
      {
        return d.ToDate.ToDate() ??
               (d.Entitlement == null ? null : d.Entitlement.ToDate.ToDate()) ?? DateTime.MinValue.ToDate();
      }

      /// <summary>
      /// Mirrors GetToDate, but the last resort is DateTime.MaxValue. A start date missing from
      /// both the document and the entitlement therefore ends up as the latest possible value.
      /// </summary>
      private static Date GetFromDate(PatientCertifyingDocument d)
      {
        return d.FromDate.ToDate() ??
               (d.Entitlement == null ? null : d.Entitlement.FromDate.ToDate()) ?? DateTime.MaxValue.ToDate();
      }

      /// <summary>
      /// The registration type is parsed case-insensitively from the Issuer text, and the same text
      /// is also exported as IssuerName. An empty or unknown issuer throws, which
      /// TryCreateEntitlingDocument turns into a note.
      /// </summary>
      private InsuranceRegistration MapInsuranceRegistration(PatientCertifyingDocument z)
      {
        var type = (InsuranceRegistrationType)Enum.Parse(typeof(InsuranceRegistrationType), z.Issuer.NullIfWhiteSpace(), true);

        return new InsuranceRegistration
                 {
                   From = z.FromDate.ToDate(),
                   To = z.ToDate.ToDate(),
                   IssueDate = z.IssueDate.ToDate(),
                   IssuerName = z.Issuer.NullIfWhiteSpace(),
                   IssuerNIP = z.Number.NullIfWhiteSpace(),
                   RegistrationType = type
                 };
      }


      /// <summary>
      /// Same field layout as the certificate mapping, minus Name.
      /// </summary>
      private InsuranceCard MapCard(PatientCertifyingDocument o)
      {
        return new InsuranceCard()
               {
                 From = o.FromDate.ToDate(),
                 To = o.ToDate.ToDate(),
                 IssueDate = o.IssueDate.ToDate(),
                 IssuerName = o.Issuer.NullIfWhiteSpace(),
                 IssuerNIP = o.Number.NullIfWhiteSpace()
               };
      }

      /// <summary>
      /// IssueDate.Value throws InvalidOperationException when the statement has no issue date;
      /// TryCreateEntitlingDocument then turns it into a note. The issue date fills both
      /// AcceptanceDate and Date, and the legal basis code is read from Name.
      /// </summary>
      private PatientStatement MapPatientStatement(PatientCertifyingDocument o)
      {
        return new PatientStatement
                 {
                   ServiceFrom = o.FromDate.ToDate(),
                   ServiceTo = o.ToDate.ToDate(),
                   AcceptanceDate = o.IssueDate.Value.ToDate(),
                   Date = o.IssueDate.Value.ToDate(),
                   LegalBasis = MapLegalBasis(o.Name)
                 };
      }

      /// <summary>
      /// "1" maps to Insured and "5" to Art67; any other value, including null or blank, maps to
      /// Art2Ust1Pkt4a.
      /// </summary>
      private PatientStatementLegalBasis MapLegalBasis(string code)
      {
        switch (code.NullIfWhiteSpace())
        {
          case "1":
            return PatientStatementLegalBasis.Insured;
          case "5":
            return PatientStatementLegalBasis.Art67;
          default:
            return PatientStatementLegalBasis.Art2Ust1Pkt4a;
        }
      }

      /// <summary>
      /// Built like MapPatientStatement, including the IssueDate.Value requirement, but the code in
      /// Name goes through the guardian table.
      /// </summary>
      private GuardianStatement MapGuardianStatement(PatientCertifyingDocument o)
      {
        return new GuardianStatement
        {
          ServiceFrom = o.FromDate.ToDate(),
          ServiceTo = o.ToDate.ToDate(),
          AcceptanceDate = o.IssueDate.Value.ToDate(),
          Date = o.IssueDate.Value.ToDate(),
          LegalBasis = MapGuardianLegalBasis(o.Name)
        };
      }
      /// <summary>
      /// This table differs from the patient one: "5" gives Art2Ust1Pkt4a here, and the default,
      /// including null or blank, is Art67.
      /// </summary>
      private GuardianStatementLegalBasis MapGuardianLegalBasis(string code)
      {
        switch (code.NullIfWhiteSpace())
        {
          case "1":
            return GuardianStatementLegalBasis.Insured;
          case "2":
            return GuardianStatementLegalBasis.Art54;
          case "3":
            return GuardianStatementLegalBasis.Art2Ust1Pkt3a;
          case "4":
            return GuardianStatementLegalBasis.Art2Ust1Pkt3b;
          case "5":
            return GuardianStatementLegalBasis.Art2Ust1Pkt4a;
          default:
            return GuardianStatementLegalBasis.Art67;
        }
      }
      /// <summary>
      /// IssueDate falls back to the same chain as From (document, then entitlement, then
      /// DateTime.MaxValue), while To has no fallback.
      /// </summary>
      private EUDocumentO MapEUDocumentO(PatientCertifyingDocument o, PatientEntitlement ent)
      {
        return new EUDocumentO
                 {
                   CertificationNumber = o.Number.NullIfWhiteSpace(),
                   From = GetFromDate(o),
                   Institution = GetInstitution(ent),
                   IssueDate = o.IssueDate.ToDate() ?? GetFromDate(o),
                   To = o.ToDate.ToDate()
                 };
      }

      /// <summary>
      /// DocumentKind takes the E-form code as is, without NullIfWhiteSpace. From has no fallback,
      /// yet IssueDate falls back to GetFromDate when the document has no issue date.
      /// </summary>
      private EUDocumentF MapEUDocumentF(PatientCertifyingDocument e, PatientEntitlement ent)
      {
        return new EUDocumentF
                 {
                   DocumentKind = e.EForm != null ? e.EForm.Code : null,
                   From = e.FromDate.ToDate(),
                   IssueDate = e.IssueDate.ToDate() ?? GetFromDate(e),
                   Institution = GetInstitution(ent),
                   To = e.ToDate.ToDate(),
                   EntitledPersonIdentificationNumber = e.Number.NullIfWhiteSpace()
                 };
      }

      /// <summary>
      /// ExpirationDate goes through GetToDate, so it falls back to the entitlement's end date and
      /// then DateTime.MinValue.
      /// </summary>
      private EUDocumentE MapEKUZ(PatientCertifyingDocument cert, PatientEntitlement ent)
      {
        return new EUDocumentE
                 {
                   Institution = GetInstitution(ent),
                   ExpirationDate = GetToDate(cert),
                   IdentificationNumber = cert.Number.NullIfWhiteSpace()
                 };
      }

      /// <summary>
      /// Reads ent without a null check. The EU mappers receive the PatientEntitlement that the
      /// query already filtered for null.
      /// </summary>
      private Institution GetInstitution(PatientEntitlement ent)
      {
        return new Institution
                 {
                   CountryCode = ent.Country != null ? ent.Country.Code.NullIfWhiteSpace() : null,
                   Code = ent.CompetentInstitutionCode.NullIfWhiteSpace(),
                   Name = ent.EntityName.NullIfWhiteSpace()
                 };
      }

      /// <summary>
      /// Both From and To use the fallback chains, and IssueDate falls back to the From chain when
      /// the document has no issue date.
      /// </summary>
      private EUDocumentC MapEUDocumentC(PatientCertifyingDocument cert, PatientEntitlement ent)
      {
        return new EUDocumentC
                 {
                   From = GetFromDate(cert),
                   IssueDate = cert.IssueDate.ToDate() ?? GetFromDate(cert),
                   Institution = GetInstitution(ent),
                   To = GetToDate(cert),
                   CertificateIdentificationNumber = cert.Number.NullIfWhiteSpace()
                 };
      }

      /// <summary>
      /// Plain field copy with no fallbacks; as in the other domestic documents, Number is exported
      /// as IssuerNIP.
      /// </summary>
      private Certificate MapCertificate(PatientCertifyingDocument cert)
      {
        return new Certificate()
               {
                 From = cert.FromDate.ToDate(),
                 IssueDate = cert.IssueDate.ToDate(),
                 IssuerName = cert.Issuer.NullIfWhiteSpace(),
                 IssuerNIP = cert.Number.NullIfWhiteSpace(),
                 Name = cert.Name.NullIfWhiteSpace(),
                 To = cert.ToDate.ToDate()
               };
      }


      /// <summary>
      /// The type-specific data is built by the caller before this method runs, so an exception
      /// thrown in a MapXxx method is not caught here (for statements, insurance registrations and
      /// pensioners' cards, TryCreateEntitlingDocument turns it into a note); only scan mapping,
      /// attachment registration and title resolution are turned into a note.
      /// </summary>
      private Either<EntitlingDocument<T>, Note> CreateEntitlingDocument<T>(PatientCertifyingDocument doc,
                                                                            List<ExportFile> attachements,
                                                                            T documentData) where T : EntitlingDocumentData
      {
        try
        {
          // The title is resolved before the scan files are added to the shared attachments, so a
          // failing MapDocumentTitle leaves the list untouched for the note path.
          List<ExportFile> files = _filesMapper.MapFiles(doc.DocumentScans.CurrentList.ToArray());
          var title = MapDocumentTitle(doc.Entitlement);
          attachements.AddRange(files);
          // The document's Files reference the same ExportFile elements that were just added to
          // attachements, so both point at one set of file entries.
          return
            new Either<EntitlingDocument<T>, Note>
              {
                First = new EntitlingDocument<T>
                          {
                            Data = documentData,
                            Title = title,
                            Files = files.Select(ca=>ca.Element).ToArray()
                          }
              };
        }
        catch (Exception)
        {
          //mapping exception
          return new Either<EntitlingDocument<T>, Note>()
                 {
                   Second = CreatePatientInsuranceDocumentText(doc, attachements)
                 };
        }
      }

      /// <summary>
      /// Runs the mapper inside its own try, so a throwing mapper (enum parse, missing IssueDate)
      /// produces a note. Only after mapping succeeds does the document go through
      /// CreateEntitlingDocument, which can still produce a note when title resolution or scan
      /// handling fails.
      /// </summary>
      private Either<EntitlingDocument<T>, Note> TryCreateEntitlingDocument<T>(PatientCertifyingDocument doc,
                                                                               List<ExportFile> attachements,
                                                                               Func<PatientCertifyingDocument, T> mapFunc) where T : EntitlingDocumentData
      {
        T data;
        try
        {
          data = mapFunc(doc);
        }
        catch (Exception)
        {
          return new Either<EntitlingDocument<T>, Note>()
                 {
                   Second = CreatePatientInsuranceDocumentText(doc, attachements)
                 };
        }
        return CreateEntitlingDocument(doc, attachements, data);
      }

      /// <summary>
      /// Builds the note for a document that was not imported. Its scans are still exported: they
      /// are appended to attachements with IsDirectPatientlAttachement set to true, even though no
      /// entitling document references them.
      /// </summary>
      private Note CreatePatientInsuranceDocumentText(PatientCertifyingDocument doc, List<ExportFile> attachements)
      {
        // A missing scan list yields no files instead of throwing.
        List<ExportFile> files = doc.DocumentScans.CurrentList != null
          ? _filesMapper.MapFiles(doc.DocumentScans.CurrentList.ToArray())
          : new List<ExportFile>();
        foreach (var file in files)
        {
          file.IsDirectPatientlAttachement = true;
        }
        attachements.AddRange(files);

        if (doc == null)
        {
          return new Note()
                 {
                   Content = "Pusty dokument potwierdzający prawo do świadczeń",
                   Importance = NoteImportance.Information
                 };
        }

        // The note starts with a fixed heading line, and each optional field is appended only when
        // present. Dates use ToShortDateString, so their format follows the current culture.
        var sb = new StringBuilder();
        sb.AppendLine("Nie zaimportowany dokument potwierdzający prawo do świadczeń:");

        if (doc.DocumentType != null)
          sb.AppendLine(doc.DocumentType.Name);

        // The entitlement code here is the one GetCompleteDocuments stamped onto the document.
        if (doc.Entitlement != null && !string.IsNullOrWhiteSpace(doc.Entitlement.Code))
        {
          sb.AppendFormat("Tytuł: {0}", doc.Entitlement.Code);
          sb.AppendLine();
        }

        if (doc.FromDate.HasValue)
        {
          sb.AppendFormat("{0} {1}", "Data początku obowiązywania: ", doc.FromDate.Value.ToShortDateString());
          sb.AppendLine();
        }

        if (doc.ToDate.HasValue)
        {
          sb.AppendFormat("{0} {1}", "Data końca obowiązywania: ", doc.ToDate.Value.ToShortDateString());
          sb.AppendLine();
        }

        if (doc.IssueDate.HasValue)
        {
          sb.AppendFormat("{0} {1}", "Data wystawienia: ", doc.IssueDate.Value.ToShortDateString());
          sb.AppendLine();
        }

        if (!string.IsNullOrWhiteSpace(doc.Issuer))
        {
          sb.AppendFormat("{0} {1}", "Wystawione przez: ", doc.Issuer);
          sb.AppendLine();
        }

        if (!string.IsNullOrWhiteSpace(doc.Number))
        {
          sb.AppendFormat("{0} {1}", "Numer: ", doc.Number);
          sb.AppendLine();
        }

        if (!string.IsNullOrWhiteSpace(doc.WorkNumber))
        {
          sb.AppendFormat("{0} {1}", "NPWZ: ", doc.WorkNumber);
          sb.AppendLine();
        }

        // Only the scan file names are listed; the files themselves were already added to the
        // attachments above.
        if (doc.DocumentScans.CurrentList != null && doc.DocumentScans.CurrentList.Count > 0)
        {
          sb.AppendLine("Załączniki: ");
          foreach (var scan in doc.DocumentScans.CurrentList)
          {
            sb.AppendLine(scan.FileName);
          }
        }

        // Trim removes the trailing line break left by the last AppendLine. These notes always
        // have Information importance.
        return new Note()
        {
          Content = sb.ToString().Trim(),
          Importance = NoteImportance.Information
        };

      }

      /// <summary>
      /// The entitlement code is parsed case-sensitively into EntitlementTitle; for example "U"
      /// gives EntitlementTitle.U. A missing code throws ArgumentException here, and an unknown
      /// code throws from Enum.Parse. Inside CreateEntitlingDocument, either one turns the document
      /// into a note.
      /// </summary>
      private EntitlementTitle MapDocumentTitle(Entitlement entitlement)
      {
        if(entitlement != null && !String.IsNullOrEmpty(entitlement.Code))
          return (EntitlementTitle)Enum.Parse(typeof(EntitlementTitle), entitlement.Code);

        throw new ArgumentException("Entitling Document Title");
      }

      /// <summary>
      /// Builds an additional-entitlement record carrying only the IN prescription entitlement and
      /// no service entitlements. IssueDate takes the document's start date through GetFromDate,
      /// while ExpirationDate has no fallback. Unlike CreateEntitlingDocument, the mapped scan
      /// files are not added to attachements.
      /// </summary>
      private AdditionalEntitlementDocument CreateIn(InnerEntitlingDocument e, PatientCertifyingDocument d, List<ExportFile> attachements)
      {
        var files = _filesMapper.MapFiles((d.DocumentScans.CurrentList.ToArray()));

        return new AdditionalEntitlementDocument
                 {
                   DocumentName = d.Name.NullIfWhiteSpace(),
                   DocumentNumber = d.Number.NullIfWhiteSpace(),
                   ExpirationDate = d.ToDate.ToDate(),
                   IssueDate = GetFromDate(d),
                   IssuerName = d.Issuer.NullIfWhiteSpace(),
                   PrescriptionAdditionalEntitlements = new[] { PrescriptionAdditionalEntitlement.IN },
                   ScanFiles = files.Select(f => f.Element).ToArray(),
                   ServiceAdditionalEntitlements = new ServiceAdditionalEntitlement[0]
                 };
      }

    }
  }
}
