/*
 * Turns one patient's stored visits into EHR import visits, each with its export files.
 * GetAllPatientVisit reads the visits from the database into ShortVisit records that carry the
 * cell id, the user id, the visit date and the stamp data for prescriptions. GetVisits turns
 * visits that lack a cell or user into error entries. It joins the rest with the valid users and
 * the Omega ids, then maps each one through MapVisit. MapVisit loads the full visit and maps its
 * diagnoses, text sections, measurements, lab results and prescriptions. Unless attachments are
 * skipped, it also renders the visit's printouts to XPS on an STA thread. Call Init first so that
 * the print settings are loaded.
 */
using System;
using System.Collections.Generic;
using GabinetExport.EntityReaders;
using System.Linq;
using System.Text;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Files;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Orders;
using EHR.Import.Api.Patients;
using GabinetDAO;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using GabinetExport.ExportOjects;
using GabinetExport.Extensions;
using GabinetExport.PrintHelpers;
using GabinetPrints;
using GabinetPrints.Prints;
using MedsModule.MedsManagers;
using SelteTix;
using EDM2Export.Interfaces.Orders;
using Diagnosis = EHR.Import.Api.Orders.Diagnosis;
using Visit = EHR.Import.Api.Orders.Visit;
using EDM2Export.Interfaces.Users;
using AlneLin.Data;
using GabinetDB;
using DateTime = System.DateTime;
using PatientMed = GabinetDAO.UIObjects.PatientMed;
using File = EHR.Import.Api.Commons.File;

namespace GabinetExport.Mappers
{
    public class VisitsMapper
    {
        /// <summary>
        /// Kind codes that IsPast matches. MapVisitDiagnoses keeps such a diagnosis only when its
        /// DateTo falls on the visit's day.
        /// </summary>
        private static readonly string[] _icd10PastList = { "2", "3" };
        /// <summary>
        /// Kind codes that IsChronic matches. These diagnoses are always kept, and they are flagged
        /// Chronic together with the IsPast ones.
        /// </summary>
        private static readonly string[] _icd10ChronicList = { "0", "1" };
        /// <summary>
        /// Converts the visit's stored files into the mutable list that MapVisit later extends with
        /// printed attachments.
        /// </summary>
        private readonly FIlesMapper _filesMapper;
        /// <summary>
        /// Renders every FlowDocument (prescriptions, custom prints, invoices) into the XPS bytes
        /// that are exported.
        /// </summary>
        private readonly IXpsDocFactory _xpsDocFactory;

        /// <summary>
        /// Stays null until Init runs. PrintPrescription and PrintPrint pass it to the preview
        /// generators.
        /// </summary>
        private PrintSetting _printSettings;
        /// <summary>
        /// Set only while PrintPrint retries a failed print under the shared print lock. While it
        /// is set, other PrintPrint calls on this mapper go straight to the locked path. If the
        /// retry throws, the flag stays set, so every later print on this mapper stays locked.
        /// </summary>
        bool exceptionProcessing;

        /// <summary>
        /// The helpers are created here, but the print settings are not. Those need a separate call
        /// to Init.
        /// </summary>
        public VisitsMapper()
        {
            _filesMapper = new FIlesMapper();
            _xpsDocFactory = new XpsDocFactory();
        }

        /// <summary>
        /// Must run before GetVisits is called with skipAttachements false, because the print
        /// methods read _printSettings.
        /// </summary>
        public void Init()
        {
            _printSettings = GabinetDAO.DataManagers.StafDataManagers.PrinterSettingsManager.GetDefaultPrintSetting();
        }

        /// <summary>
        /// The catch covers only the eager steps: reading the visits (which throws if the institute
        /// or patient is missing) and building the error entries. Those failures become a single
        /// error ExportVisit. The join and TryMapVisit run later, when the caller enumerates the
        /// result, and TryMapVisit catches its own per-visit errors.
        /// </summary>
        public IEnumerable<ExportVisit> GetVisits(GabinetExportPatient p, ExportHcpId identifiers,

            ExportUser[] validUsers, bool skipAttachements)
        {
            try
            {
                var allVisits = GetAllPatientVisit(p, identifiers);

                // A visit with no resolved user or cell cannot be joined. It becomes an error
                // entry with its display text instead of being dropped.
                var mappedEmpty = MapIncompleteVisits(allVisits.Where(v => v.UserId == null || v.CellId == null))
                    .ToArray();

                // UserId (a staff person_id) must match a valid user's database id, and CellId
                // must match an Omega id. A visit that matches none produces no entry at all. One
                // that matches two users or two Omega ids is mapped once per match. Visits with a
                // zero cell, user or visit id are discarded as well.
                var mappedUsingUser = (from visit in allVisits.Where(v => v.CellId != null && v.UserId != null)

                                       join vu in validUsers on visit.UserId.Value equals
                                           vu.InternalIdentifier.InternalDatabaseId.Value
                                       select new { visit, vu })
                    .Join(identifiers.OmegaIds, a => a.visit.CellId.Value, om => om.InternalIdentifier.InternalDatabaseId.Value,
                        (a, om) => new { a, om }).Where(a => a.a.visit.CellId != 0 && a.a.visit.UserId != 0 && a.a.visit.VisitId != 0).Select(a => TryMapVisit(p, a.a.visit, a.om, a.a.vu, skipAttachements));

                // Mapped visits come first and incomplete ones last. Only the first part is still
                // lazy at this point.
                return mappedUsingUser.Concat(mappedEmpty);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitsMapper.GetVisits()");
                string name = p.Name;
                return new[] { new ExportVisit(e, $"Pobieranie wizyt pacjenta {name}") };
            }
        }

        /// <summary>
        /// Every input visit yields exactly one error entry whose exception names the missing role.
        /// An empty input gives an empty array.
        /// </summary>
        private ExportVisit[] MapIncompleteVisits(IEnumerable<ShortVisit> incompleteVisits)
        {
            return incompleteVisits.Select(v => new ExportVisit(
                    new ArgumentNullException("Rola", "Wizyta nie jest przypisana do żadnej roli"), v.DisplayTxt))
                .ToArray();
        }

        /// <summary>
        /// Wraps MapVisit so that one failing visit becomes an error ExportVisit and does not stop
        /// the caller's enumeration of the others.
        /// </summary>
        private ExportVisit TryMapVisit(GabinetExportPatient p, ShortVisit visit, InternalOmegaId om,
        ExportUser vu, bool skipAttachements)
        {
            try
            {
                return MapVisit(p, visit, om, vu, skipAttachements);
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitsMapper.TryMapVisit()");
                return new ExportVisit(e, visit.DisplayTxt);
            }
        }


        /// <summary>
        /// Builds the import Visit from the fully loaded visit. Each mapper contributes one
        /// property. The files list from GetVisitAttachements is shared with the formatted-text
        /// mappers and later receives the printed attachments.
        /// </summary>
        private ExportVisit MapVisit(GabinetExportPatient p, ShortVisit visit, InternalOmegaId om,
            ExportUser vu, bool skipAttachements)
        {
            visitsCount++;
            var v = GabinetDAO.DataManagers.VisitsDataManager.VisitManager
                .LoadVisitToEdit(visit.VisitId, out _);
            // A visit id that no longer loads yields an error entry and no exception.
            if (v == null)
            {
                return new ExportVisit(new ArgumentNullException($"visit"), visit.DisplayTxt);
            }

            // This is a mutable list because the formatted-text mappers receive it and the printed
            // files are appended to it.
            var attachements = GetVisitAttachements(v.FilesList);
            // A separate list for the surgery section. It is merged into the export files only
            // after Visit.Attachments has been fixed at the end.
            var additionalAttachments = new List<ExportFile>();
            var mapVisit = new Visit
            {
                DateTime = visit.VisitDate.ToDateAndTime(),
                Diagnoses = MapVisitDiagnoses(v.Icd10List, visit.VisitDate),
                Indications = v.Recomendation.MapFormattedText(attachements, "Zalecenia"),
                IndicationsUrls = new string[0],
                Interventions = MapIntervention(v, additionalAttachments),
                Interview = v.Interview.MapFormattedText(attachements, "Wywiad"),
                Kind = MapVisitKind(v.VisitKindObject),
                Measurements = MapMeasurements(v),
                Omega = om.Element,
                LabTestResultsGroups = MapLabExams(v.LabExaminations),
                Patient = p.Element.PatientId,
                PhysicalInterview = v.PhysCommentary.MapFormattedText(attachements, "Badanie fizykalne"),
                Physician = vu.Element.PhysicianId,
                Prescriptions = MapPrescriptions(v.PrescList)
            };

            if (!skipAttachements)
            {
                // The prescription print reads the patient from the visit, so the patient is
                // assigned before printing.
                v.PatientEdit = p.GabientPatient;
                var sw = System.Diagnostics.Stopwatch.StartNew();
                // The WPF FlowDocuments used for printing must be built on an STA thread.
                // PrintAttachements materialises every print inside this delegate, so all of the
                // rendering happens on that thread.
                attachements.AddRange(STAExecutionExtensions.ExecuteAsSTA(() => PrintAttachements(v,visit.PrescriptionData)));
                sw.Stop();
                Console.WriteLine("Attachements export as STA for vsitId " + visit.VisitId + " Took:  " + sw.ElapsedMilliseconds);

            }

            // Taken before additionalAttachments is merged. Files from the surgery section are
            // therefore exported with the visit but not listed in Visit.Attachments. Swapping
            // these two lines would change that.
            mapVisit.Attachments = attachements.Select(a => a.Element).ToArray();
            attachements.AddRange(additionalAttachments);

            return new ExportVisit(mapVisit, v.VisitID, attachements);
        }

        /// <summary>
        /// Returns null, not an empty array, when there are no lab exams. Exams with no Value are
        /// skipped. The rest are grouped by DeputedDate, so three results on two dates become two
        /// groups.
        /// </summary>
        private LabTestResultsGroup[] MapLabExams(AddRemoveList<VisitLabExam> labExams)
        {
            if (labExams == null || labExams.CurrentList == null)
            {
                return null;
            }

            return labExams.CurrentList.Where(e => e != null && e.Value.HasValue)
                .GroupBy(e => e.DeputedDate)
                .Select(g => new LabTestResultsGroup
                {
                    Date = g.Key.ToDate(),
                    Results = g.Select(MapLabExam).Where(l => l != null).ToArray()
                }).ToArray();
        }

        /// <summary>
        /// Exports ValueText rather than the numeric Value. The reference limits and the unit are
        /// copied as they are.
        /// </summary>
        private LabTestResult MapLabExam(VisitLabExam exam)
        {
            return new LabTestResult
            {
                LowerReferenceLimit = exam.NormMin,
                UpperReferenceLimit = exam.NormMax,
                Name = exam.Name,
                Unit = exam.Unit,
                Value = exam.ValueText
            };
        }

        /// <summary>
        /// A prescription can feed both outputs: if it has regular items and IsRec items, it yields
        /// one regular prescription with its regular items, plus one custom prescription per IsRec item.
        /// </summary>
        private EHR.Import.Api.Orders.Prescription[] MapPrescriptions(AddRemoveList<GabinetDAO.UIObjects.Prescription> prescriptions)
        {
            if (prescriptions == null || prescriptions.CurrentList == null)
            {
                return new EHR.Import.Api.Orders.Prescription[0];
            }

            // A prescription takes part here only if at least one of its items is not IsRec. The
            // regular output for it holds only those non-IsRec items.
            var regularPrescriptions =
                prescriptions.CurrentList.Where(p => p.PrescList != null &&
                                                     p.PrescList.CurrentList.Any(i => !i.IsRec))
                    .Select(p => MapRegularPrescriptions(p)).ToArray();

            // The same prescription may also appear here, once for each of its IsRec items.
            var customItems = prescriptions.CurrentList
                .Where(p => p.PrescList != null && p.PrescList.CurrentList.Any(i => i.IsRec)).SelectMany(p => MapCustomItems(p)).ToArray();

            // All regular prescriptions come before all custom ones, whatever the input order was.
            return regularPrescriptions.Concat(customItems).ToArray();
        }

        private IEnumerable<EHR.Import.Api.Orders.Prescription> MapCustomItems(GabinetDAO.UIObjects.Prescription p)
        {
            // Emits one prescription per IsRec item.
            foreach (var d in p.PrescList.CurrentList.Where(i => i.IsRec))
            {
                // Each custom prescription repeats the source prescription's number, so one number
                // can appear on several outputs. Its RegularDrugs is an empty array.
                yield return new EHR.Import.Api.Orders.Prescription()
                {
                    Number = p.Number.NullIfWhiteSpace(),
                    CustomisedDrug = new PrescribedCustomisedDrug()
                    {
                        Cito = d.Ct,
                        Dosage = d.Dosage.NullIfWhiteSpace(),
                        Drug = new CustomisedDrug()
                        {
                            ContainsPsychotropicOrIntoxicantSubstances = d.IsPsycho,
                            Form = d.Form,
                            Ingredients = MapItem(d),
                            IsLz = d.IsLz,
                            IsRpw = d.IsRpw,
                            Name = d.Name.NullIfWhiteSpace()
                        },
                        PaymentLevel = MapPaymentLevel(d),
                        SimplePaymentLevel = SimplePaymentLevel.None
                    },
                    RegularDrugs = new PrescribedRegularDrug[0]
                };
            }
        }

        /// <summary>
        /// Ingredients are appended from every source that applies, in a fixed order, not chosen
        /// from one source. The order is the OwnMed items, an OwnMed DBItem sorted by Order, a
        /// PatientMed DBItem's name/quantity pairs, OwnMedElements, and a PrescriptionHistoryItem
        /// sorted by Order. With no source the result is an empty array.
        /// </summary>
        private Ingredient[] MapItem(PrescriptionItem d)
        {
            var ingrs = new List<Ingredient>();
            if (d.OwnMed != null)
            {
                ingrs.AddRange(d.OwnMed.Items.CurrentList.Select(i => MapCustomItemsItems(i)));
            }

            if (d.DBItem is GabinetDAO.UIObjects.Prescriptions.OwnMed om)
            {
                ingrs.AddRange(om.Items.CurrentList.OrderBy(oEl => oEl.Order).Select(i => MapCustomItemsItems(i)));
            }

            if (d.DBItem is PatientMed pm)
            {
                // PatientMed pairs are copied as they are, without the NullIfWhiteSpace step that
                // the other sources go through.
                ingrs.AddRange(pm.OwnMedElements.Select(m => new Ingredient()
                {
                    Name = m.Key,
                    Quantity = m.Value
                }));
            }

            if (d.OwnMedElements != null)
            {
                ingrs.AddRange(d.OwnMedElements.Select(i => MapCustomItemsItems(i)));
            }

            if (d.DBItem is PrescriptionHistoryItem phi)
            {
                ingrs.AddRange(phi.ItemsList.OrderBy(it => it.Order).Select(i => MapCustomItemsItems(i)));
            }

            return ingrs.ToArray();
        }

        private Ingredient MapCustomItemsItems(PrescriptionItem.OwnMedElement ci)
        {
            return new Ingredient
            {
                Name = ci.Name.NullIfWhiteSpace(),
                Quantity = ci.Number.NullIfWhiteSpace()
            };
        }

        /// <summary>
        /// Only items that are not IsRec become drugs here. MapPrescriptions filters the
        /// prescriptions so that at least one such item exists.
        /// </summary>
        private EHR.Import.Api.Orders.Prescription MapRegularPrescriptions(GabinetDAO.UIObjects.Prescription pr)
        {
            return new EHR.Import.Api.Orders.Prescription
            {
                Number = pr.Number != null ? pr.Number.NullIfWhiteSpace() : null,
                RegularDrugs = pr.PrescList.CurrentList.Where(r => !r.IsRec).Select(r => MapRegularDrug(r, pr.CreationDate)).ToArray()
            };
        }

        private PrescribedRegularDrug MapRegularDrug(PrescriptionItem r, DateTime prescriptionDate)
        {
            // The quantity is parsed from the Lag field together with Pack. If parsing yields
            // null, the drug falls back to a quantity of 1 in the Lag unit with no
            // active-substance quantity.
            var quantity = r.Lag.TryParseDrugQuantity(r.Pack);
            return new PrescribedRegularDrug
            {
                ActiveSubstancesQuantity = quantity?.ActiveSubstanceQuantity,
                Dosage = r.Dosage.NullIfWhiteSpace(),
                Drug = MapRegularDrug(r),
                Quantity = quantity?.Quantity ?? 1,
                QuantityUnit = quantity?.QuantityUnit ?? QuantityUnit.Lag,
                Cito = r.Ct,
                IsReplaceable = !r.Nz,
                PaymentLevel = MapPaymentLevel(r),
                SimplePaymentLevel = SimplePaymentLevel.None
            };
        }

        /// <summary>
        /// Refunds that are missing, blank, unparsable or not handled by the switch all map to
        /// _100 (full payment).
        /// </summary>
        private PaymentLevel MapPaymentLevel(PrescriptionItem r)
        {
            // Enum.TryParse is case-sensitive and also accepts numeric strings. A number that
            // matches no case in the switch falls through to _100.
            if (r != null && !string.IsNullOrWhiteSpace(r.RefundFromDB) &&
                Enum.TryParse(r.RefundFromDB, out AbstractMedsManager.RefundItem.RefundType refund))
            {
                switch (refund)
                {
                    // Over and Free are the R and B levels that MedsModule shows for them.
                    case AbstractMedsManager.RefundItem.RefundType.Free:
                        return PaymentLevel.B;
                    case AbstractMedsManager.RefundItem.RefundType.NoRefound:
                        return PaymentLevel._100;
                    case AbstractMedsManager.RefundItem.RefundType.Over:
                        return PaymentLevel.R;
                    case AbstractMedsManager.RefundItem.RefundType.Fifty:
                        // Fifty maps to _50, and Seventy maps to _30 on the next case.
                        return PaymentLevel._50;
                    case AbstractMedsManager.RefundItem.RefundType.Seventy:
                        return PaymentLevel._30;
                }
            }

            return PaymentLevel._100;
        }

        /// <summary>
        /// Returns null for a null item. Blank text fields become null. The IsLz and IsRpw flags
        /// are copied.
        /// </summary>
        private RegularDrug MapRegularDrug(PrescriptionItem r)
        {
            if (r == null)
            {
                return null;
            }

            var rd = new RegularDrug();
            rd.Dose = r.Dose.NullIfWhiteSpace();
            rd.Form = r.Form.NullIfWhiteSpace();
            rd.IsLz = r.IsLz;
            rd.IsRpw = r.IsRpw;
            rd.Name = r.Name.NullIfWhiteSpace();
            rd.Pack = r.Pack.NullIfWhiteSpace();
            return rd;
        }

        /// <summary>
        /// The attachments are ordered as the procedures text, the voice recordings, the invoices,
        /// the custom prints and then the prescription prints. ToArray forces every lazy Select
        /// here, so the rendering runs inside the STA delegate in MapVisit and not later on another
        /// thread.
        /// </summary>
        private ExportFile[] PrintAttachements(GabinetDAO.UIObjects.VisitEdit v,PrescriptionElements elements)
        {
            return MapIcd9(v.ICD9List)
                .Concat(MapInterviewRecords(v.VoiceMessages))
                .Concat(MapInvoices(v.InvoicesList))
                .Concat(MapPrints(v.Prints, v.CellId))
                .Concat(MapPrescriptions(v,elements))
                .ToArray();
        }

        /// <summary>
        /// Prints every prescription on the visit, IsRec items included. It is lazy and is forced
        /// by PrintAttachements.
        /// </summary>
        private IEnumerable<ExportFile> MapPrescriptions(GabinetDAO.UIObjects.VisitEdit v, PrescriptionElements elements)
        {
            if (v == null || v.PrescList == null || v.PrescList.CurrentList == null)
            {
                return Enumerable.Empty<ExportFile>();
            }

            return v.PrescList.CurrentList.Select(p => PrintPrescription(p, v, elements));
        }

        /// <summary>
        /// The stamp, REGON, work number and BranoMex flag come from the ShortVisit that
        /// GetAllPatientVisit built. They are not read from the loaded visit.
        /// </summary>
        private ExportFile PrintPrescription(GabinetDAO.UIObjects.Prescription p, VisitEdit visit, PrescriptionElements elements)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            // Falls back to the number object when Number is blank. With no number at all, the
            // description reads "Recepta bez numeru".
            var prescNumber = p.Number.NullIfWhiteSpace() ??
                              (p.PrescNumberObject != null ? p.PrescNumberObject.Number.NullIfWhiteSpace() : null);
            var desc = (prescNumber != null
                ? $"Recepta nr: {prescNumber}"
                : "Recepta bez numeru").NullIfWhiteSpace();
            XpsDoc xps = null;


            var flowDoc = PrintsXAMLManager.GeneratePrescPreview(p, visit, _printSettings, elements.InstituteRegon,
                elements.IsBranoMex, elements.StaffWorkNumber, true, elements.StampData);
            xps = _xpsDocFactory.FromFlowDocument(flowDoc,null);
            sw.Stop();
            Console.WriteLine("Prescription Generation for vsitId " +  visit.VisitID + " Took: " +  sw.ElapsedMilliseconds);
            // A fresh GUID is generated for each call, so the file id differs on every export of
            // the same prescription.
            return new ExportContentFile(new File
                {
                    Name = $"{desc.CleanFileName()}.xps",
                    Description = desc,
                    FileId = new FileId { Id = Guid.NewGuid().ToString() }
                }, xps.Bytes);
        }

        private IEnumerable<ExportFile> MapPrints(AddRemoveList<GabinetCustomPrints.PrintBase> prints, int cellId)
        {
            if (prints == null || prints.CurrentList == null)
            {
                return Enumerable.Empty<ExportFile>();
            }

            return prints.CurrentList.Select(p => PrintPrint(p, cellId));
        }

        /// <summary>
        /// Tries the unlocked preview first. If that throws, it retries once under the shared print
        /// lock. An exception from the retry escapes to TryMapVisit and fails the whole visit.
        /// </summary>
        private ExportFile PrintPrint(GabinetCustomPrints.PrintBase p, int cellId)
        {
            var desc = p.PrintName.NullIfWhiteSpace();
            System.Windows.Documents.FlowDocument flowDoc = null;
            try
            {
                if (!exceptionProcessing)
                {
                    flowDoc = PrintsXAMLManager.GeneratePreview(p, _printSettings, true, cellId);
                }
                else
                {
                    flowDoc = SafePrint(p, cellId);
                }
            }
            catch (Exception)
            {
                exceptionProcessing = true;
                flowDoc = SafePrint(p, cellId);
                exceptionProcessing = false;
            }

            var xps = _xpsDocFactory.FromFlowDocument(flowDoc, null);
            return new ExportContentFile(new File
                {
                    Name = $"{desc.CleanFileName()}.xps",
                    Description = desc,
                    FileId = new FileId { Id = Guid.NewGuid().ToString() }
                }, xps.Bytes);
        }

        private System.Windows.Documents.FlowDocument SafePrint(GabinetCustomPrints.PrintBase p, int cellId)
        {
            System.Windows.Documents.FlowDocument fd;
            // Serialises preview generation with any other code that holds PrintInitLock.
            lock (GabinetPrints.PrintHelpers.PrintInitLock)
            {
                fd = PrintsXAMLManager.GeneratePreview(p, _printSettings, true, cellId);
            }

            return fd;
        }

        private IEnumerable<ExportFile> MapInvoices(AddRemoveList<InvoiceObject> invoices)
        {
            if (invoices == null || invoices.CurrentList == null)
            {
                return Enumerable.Empty<ExportFile>();
            }

            return invoices.CurrentList.Select(i => PrintInvoice(i));
        }

        /// <summary>
        /// Invoices are described with their display number, and receipts get the fixed description
        /// "Paragon". InvoicePrint builds its document from the invoice passed to SetInvoice.
        /// </summary>
        private ExportFile PrintInvoice(InvoiceObject inv)
        {
            var desc = inv.IsInvoice ? $"Faktura VAT nr: {inv.InvNumberToDisplay}".NullIfWhiteSpace() : "Paragon";
            var invoicePrint = new InvoicePrint();
            invoicePrint.SetInvoice(inv);
            var xps = _xpsDocFactory.FromFlowDocument(invoicePrint.Document, null);
            return new ExportContentFile(new File
                {
                    Name = $"{desc.CleanFileName()}.xps",
                    Description = desc,
                    FileId = new FileId { Id = Guid.NewGuid().ToString() }
                }, xps.Bytes);
        }

        /// <summary>
        /// Emits at most one intervention, named "Zabieg", and only when the surgery text maps to
        /// non-null. Its own Attachments array is empty, and the list passed in is MapVisit's
        /// additionalAttachments.
        /// </summary>
        private static Intervention[] MapIntervention(VisitEdit v, List<ExportFile> attachements)
        {
            var text = v.Surgery.MapFormattedText(attachements, "Zabieg");
            if (text != null)
            {
                return new[] { new Intervention { Attachments = new File[0], Content = text, Name = "Zabieg" } };
            }

            return new Intervention[0];
        }

        /// <summary>
        /// Each measurement is null when its source is null. Blood pressure needs both values: a
        /// systolic of 120 with no diastolic gives no BloodPressure.
        /// </summary>
        private Measurements MapMeasurements(VisitEdit v)
        {
            var m = new Measurements();
            m.Height = v.PhysHeight == null ? (int?)null : v.PhysHeight;
            m.Weight = v.PhysWeight == null ? (decimal?)null : (decimal)v.PhysWeight;
            m.BodyTemperature = v.PhysTempr == null ? (decimal?)null : (decimal)v.PhysTempr;
            m.BloodPressure = v.PhysBp1 != null && v.PhysBp2 != null
                ? new BloodPressure
                {
                    Systolic = v.PhysBp1.Value,
                    Diastolic = v.PhysBp2.Value
                }
                : null;
            m.Pulse = v.PhysPulse == null ? (int?)null : v.PhysPulse;
            return m;
        }

        /// <summary>
        /// A null kind and every code except "1.4" map to Visit. Only "1.4" yields HomeVisit.
        /// </summary>
        private VisitKind MapVisitKind(GabinetDAO.UIObjects.Dictionaries.VisitKind visitKind)
        {
            if (visitKind == null)
            {
                return VisitKind.Visit;
            }

            switch (visitKind.Code)
            {
                case "1.31":
                case "1.33":
                case "2":
                    return VisitKind.Visit;
                case "1.4":
                    return VisitKind.HomeVisit;
                default:
                    return VisitKind.Visit;
            }
        }

        /// <summary>
        /// Recordings with null or empty bytes are skipped. Every exported file gets the .mp3
        /// extension from the record's name, and a blank name gives a null description.
        /// </summary>
        private IEnumerable<ExportFile> MapInterviewRecords(AddRemoveList<VoiceMessage> records)
        {
            if (records == null || records.CurrentList == null)
            {
                return new ExportFile[0];
            }

            return records.CurrentList.Where(r => r != null && r.Bytes != null && r.Bytes.Length > 0).Select(r =>
                    new ExportContentFile(new File
                        {
                            Description = r.Name.NullIfWhiteSpace(),
                            FileId = new FileId { Id = Guid.NewGuid().ToString() },
                            Name = $"{r.Name.CleanFileName()}.mp3"
                        },
                        r.Bytes))
                .ToArray();
        }

        /// <summary>
        /// Always returns a new mutable list, empty when there are no files, because MapVisit
        /// appends to it.
        /// </summary>
        private List<ExportFile> GetVisitAttachements(AddRemoveList<FileInVisit> files)
        {
            if (files != null && files.CurrentList != null)
            {
                return _filesMapper.MapFiles(files.CurrentList.ToArray());
            }

            return new List<ExportFile>();
        }

        /// <summary>
        /// Lazy, and yields at most one text file holding every procedure. Nothing is yielded for
        /// an empty list or for text that comes out blank.
        /// </summary>
        private IEnumerable<ExportFile> MapIcd9(AddRemoveList<VisitIcd9> icd9List)
        {
            if (icd9List == null || icd9List.CurrentList == null || icd9List.CurrentList.Count <= 0)
            {
                yield break;
            }

            var desc = GetIcd9sText(icd9List.CurrentList).NullIfWhiteSpace();
            if (desc == null)
            {
                yield break;
            }

            // The procedures text is stored as UTF-8 bytes.
            var bytes = Encoding.UTF8.GetBytes(desc);
            yield return new ExportContentFile(new File
                {
                    Description = "Procedury z wizyty:",
                    FileId = new FileId { Id = Guid.NewGuid().ToString() },
                    Name = "procedury.txt"
                },
                bytes);
        }

        /// <summary>
        /// Each entry is written as "code - name", followed by the doctor's text in parentheses
        /// when it is not blank. For example, code C1, name N1 and text T give "C1 - N1(T)".
        /// Entries are appended in list order.
        /// </summary>
        private string GetIcd9sText(AdvancedList<VisitIcd9> list)
        {
            var sb = new StringBuilder();
            foreach (var vicd9 in list)
            {
                sb.AppendFormat("{0} - {1}", vicd9.Code, vicd9.Name);
                var doctorText = vicd9.DoctorText.NullIfWhiteSpace();
                if (doctorText != null)
                {
                    sb.AppendFormat("({0})", doctorText);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// visitDate is the ShortVisit date from GetVisitDate. A diagnosis is kept when its code is
        /// longer than one character after trimming, it is not a suspicion, and its kind is "9", an
        /// IsChronic code, or an IsPast code whose DateTo falls on the visit's day. For example,
        /// kind "2" closed on the visit day is kept with Chronic and Healed true. Closed a day
        /// earlier, it is dropped.
        /// </summary>
        private Diagnosis[] MapVisitDiagnoses(AddRemoveList<PatientIcd10Preview> diagnoses, DateTime visitDate)
        {
            if (diagnoses == null || diagnoses.CurrentList == null)
            {
                return new Diagnosis[0];
            }

            return diagnoses.CurrentList.Where(d =>
                    d != null && d.Icd10Code.Trim().Length > 1 && !d.IsSuspiction &&
                    (d.Icd10KindCode == "9" || IsChronic(d.Icd10KindCode) ||
                     (IsPast(d.Icd10KindCode) && d.DateTo != null && d.DateTo.Value.Date == visitDate.Date)))
                .Select(d => new Diagnosis
                {
                    Chronic = IsChronic(d.Icd10KindCode) || IsPast(d.Icd10KindCode),
                    Comment = d.Informations.NullIfWhiteSpace(),
                    Healed = (IsChronic(d.Icd10KindCode) || IsPast(d.Icd10KindCode)) && d.DateTo != null,
                    Icd10Code = EntityReaders.Base.Icd10.ToEdmCode(d.Icd10Code),
                    StartDate = (IsChronic(d.Icd10KindCode) || IsPast(d.Icd10KindCode)) ? (EDM2Export.Extensions.DateExtensions.ToDate(d.DateFrom) as Date?) : null,
                    Type = MapType(d)
                }).ToArray();
        }

        /// <summary>
        /// MainIcd10 wins over IsCoExisting. A diagnosis with neither flag is Subsequent.
        /// </summary>
        private DiagnosisType MapType(PatientIcd10Preview d)
        {
            if (d.MainIcd10)
            {
                return DiagnosisType.Main;
            }

            if (d.IsCoExisting)
            {
                return DiagnosisType.Coexisting;
            }

            return DiagnosisType.Subsequent;
        }

        /// <summary>
        /// Uses an exact string comparison, so a null or padded code never matches.
        /// </summary>
        private bool IsChronic(string dianosisKindCode)
        {
            return _icd10ChronicList.Any(c => c == dianosisKindCode);
        }

        private bool IsPast(string dianosisKindCode)
        {
            return _icd10PastList.Any(d => d == dianosisKindCode);
        }

        /// <summary>
        /// Returns a materialised array. The inner lazy Load calls must run while the context is
        /// still open, which is why the final ToArray sits inside the using block. Missing
        /// institute or patient rows make First throw.
        /// </summary>
        public ShortVisit[] GetAllPatientVisit(GabinetExportPatient GabinetExportPatient,
            ExportHcpId hcpId)
        {
            var patientId = GabinetExportPatient.InternalIdentifier.InternalDatabaseId.Value;
            short instituteId = (short)hcpId.InternalIdentifier.InternalDatabaseId.Value;
            using (var context = ContextManager.GetContext())
            {
                var institute = context.institute.Include("organization_form")
                    .Where(i => i.institute_id == instituteId).First();

                // An organization form of type "9" selects the BranoMex stamp source.
                bool isBranoMex = institute.organization_form.type == "9";
                  // The visits are copied to an array first, so the per-visit reference loads
                  // below run against entities already in memory.
                  return context.patients.Include("visits")
                    .First(p => p.patient_id == patientId).visits.ToArray().Select(v =>
                    {
                        // stampData is declared for each visit, so a visit that matches neither
                        // branch gets no stamp.
                        string stampData = null;
                        if (!v.staff_cellsReference.IsLoaded)
                        {
                            v.staff_cellsReference.Load();
                        }

                        if (v.staff_cells != null && !v.staff_cells.staffReference.IsLoaded)
                        {
                            v.staff_cells.staffReference.Load();
                        }
                        // The cell id is later matched against the Omega ids, and the user id (the
                        // staff person_id) against the valid users, in GetVisits.
                        int? cellId = GetCellId(v.staff_cells);
                        int? userId = GetUserId(v.staff_cells);
                        int? unitId = (int?)v.staff_cells?.staff_units_idx;
                        // For a BranoMex institute the stamp comes from the staff data. Otherwise
                        // it needs both a user and a unit, and it becomes an empty string when no
                        // unit data is found.
                        if (isBranoMex && userId.HasValue)
                        {
                            stampData = StaffManager.GetBranoMexData(userId.Value, null);
                        }
                        else if (userId.HasValue && unitId.HasValue)
                        {
                            var sd =
                                CommonStructureDataManager.GetUnitDataToPrint(instituteId, unitId,
                                    cellId , userId.Value);
                            stampData = sd != null ? sd.UnitHeaderToPrescription(userId.Value) : string.Empty;
                        }

                        return new ShortVisit
                        {
                            VisitDate = GetVisitDate(v),
                            CellId = cellId,
                            PrescriptionData = new PrescriptionElements()
                            {
                                InstituteRegon = institute.regon.Decrypt(),
                                IsBranoMex = isBranoMex,
                                StaffWorkNumber = v.staff_cells?.staff.worknumber.Decrypt(),
                                StampData = stampData
                            },
                            DisplayTxt =
                                $"Wizyta pacjenta {GabinetExportPatient.DisplayText} z dnia {v.vbegin}",
                            VisitId = v.visit_id,
                            UserId = userId
                        };
                    }).ToArray();
            }
        }

        /// <summary>
        /// Only a start time in the 23rd hour triggers the lookup. If the first history record
        /// falls on the same calendar day, its time is used instead. For example, a vbegin of 23:00
        /// with a history entry at 10:15 that day gives 10:15. An entry on another day keeps
        /// vbegin.
        /// </summary>
        private DateTime GetVisitDate(visits v)
        {
            if (v.vbegin.Hour != 23)
            {
                return v.vbegin;
            }

            if (!v.history_visits.IsLoaded)
            {
                v.history_visits.Load();
            }

            if (v.history_visits != null)
            {
                var historyVisit = v.history_visits.FirstOrDefault();
                if (historyVisit != null && historyVisit.date.Date == v.vbegin.Date)
                {
                    return historyVisit.date;
                }
            }

            return v.vbegin;
        }

        /// <summary>
        /// Loads the staff reference when needed and returns the staff's person_id. The result is
        /// null when there is no cell.
        /// </summary>
        private int? GetUserId(staff_cells sc)
        {
            if (sc != null && !sc.staffReference.IsLoaded)
            {
                sc.staffReference.Load();
            }

            return sc != null && sc.staffReference != null
                ? sc.staff.person_id
                : (int?)null;
        }

        /// <summary>
        /// Loads the cells reference when needed and returns its cell_id. The result is null when
        /// either the staff cell or its cell is missing.
        /// </summary>
        private int? GetCellId(staff_cells sc)
        {
            if (sc != null && !sc.cellsReference.IsLoaded)
            {
                sc.cellsReference.Load();
            }

            return sc != null && sc.cells != null ? sc.cells.cell_id : (int?)null;
        }

        /// <summary>
        /// A lightweight per-visit record built while the database context is open. A null CellId
        /// or UserId sends the visit to MapIncompleteVisits.
        /// </summary>
        public class ShortVisit
        {
            public PrescriptionElements PrescriptionData { get; set; }
            public int VisitId { get; set; }
            public string DisplayTxt { get; set; }
            public int? CellId { get; set; }
            public int? UserId { get; set; }
            public DateTime VisitDate { get; set; }
        }
        /// <summary>
        /// Counts visits across all instances; its value is never read.
        /// </summary>
        static int visitsCount = 0;
    }
}
