/*
 * Builds a freshly opened visit from a visit schema and the current staff member's settings, and
 * offers the chronic-medication and refund helpers it uses. SetVisit loads the schema, patient and
 * timing, then runs one initializer per visit section, and last replaces template keys in the
 * rich-text fields. Each initializer finds its schema control by code through GetXmlData and falls
 * back to defaults when the control or its template is absent. Session values such as the current
 * staff, cell and institute come from GabinetCurrent throughout. Prescriptions get their refund
 * through GetRefundItemIndex and their numbers from the staff cell's default prescription series.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using AlneLin.Data;
using GabinetCustomPrints;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetObjects.Dictionaries;
using MedsModule;
using MedsModule.MedsManagers;
using PluginBase;
using Icd10 = GabinetObjects.Dictionaries.Icd10;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    /// <summary>
    /// Stateless: every member is static, and each initializer writes only to the VisitEdit it is
    /// given.
    /// </summary>
    public class VisitInitializeManager
    {
        #region Initialize methods

        /// <summary>
        /// The order of steps matters: the schema must be loaded before InitializeNewVisit reads
        /// it, PatientEdit must be set before chronic meds read its rights and entitlements, and
        /// key replacement must come last because the initializers produce the texts it rewrites.
        /// </summary>
        public static void SetVisit(VisitEdit ve, int visitSchemaID, bool always100, bool useSymbols)
        {
            try
            {
                ve.VisitSchemaObject = VisitSchemaManager.GetToEditByID(visitSchemaID);
                ve.StartVisit = System.DateTime.Now;
                ve.PatientEdit = PatientsManager.GetPatientToEdit(ve.PatientID);
                // EndVisit reads the clock separately from StartVisit and adds
                // GabinetCurrent.DefaultVisitTime minutes; for example, 15 gives an end 15 minutes
                // after the start.
                ve.EndVisit = System.DateTime.Now.AddMinutes(GabinetCurrent.DefaultVisitTime);
                ve.VisitKindObject = StaffManager.GetDefaultVisitKind(GabinetCurrent.CurrentStaffID);
                InitializeNewVisit(ve, always100, useSymbols);
                // The template key manager receives both the patient and the visit, so keys can be
                // filled from either.
                var ttm = new TemplateKeysManager(ve.PatientEdit, ve);
                InitializeTemplates(ve, ttm);
            }
            catch (System.Exception e)
            {
                // The error is logged, and the plain throw rethrows it with its original stack
                // trace.
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }

        /// <summary>
        /// Only the four rich-text sections go through key replacement, and a null or empty text is
        /// left unchanged.
        /// </summary>
        private static void InitializeTemplates(VisitEdit ve, TemplateKeysManager templateManager)
        {
            if (!string.IsNullOrEmpty(ve.Recomendation))
            {
                ve.Recomendation = templateManager.ReplaceKeys(ve.Recomendation);
            }
            if (!string.IsNullOrEmpty(ve.Interview))
            {
                ve.Interview = templateManager.ReplaceKeys(ve.Interview);
            }
            if (!string.IsNullOrEmpty(ve.PhysCommentary))
            {
                ve.PhysCommentary = templateManager.ReplaceKeys(ve.PhysCommentary);
            }
            if (!string.IsNullOrEmpty(ve.Surgery))
            {
                ve.Surgery = templateManager.ReplaceKeys(ve.Surgery);
            }
        }

        /// <summary>
        /// The schema may be null, in which case GetXmlData returns null for every code and each
        /// section takes its default.
        /// </summary>
        private static void InitializeNewVisit(VisitEdit ve, bool always100, bool useSymbols)
        {
            InitializeRecomendations(ve, ve.VisitSchemaObject);
            InitializeInterview(ve, ve.VisitSchemaObject);
            InitializePhysExam(ve, ve.VisitSchemaObject);
            InitializePrints(ve, ve.VisitSchemaObject);
            InitializePrescs(ve, ve.VisitSchemaObject, always100, useSymbols);
            InitializeIcd10(ve, ve.VisitSchemaObject);
            InitializeExams(ve, ve.VisitSchemaObject);
            InitializeSurgery(ve, ve.VisitSchemaObject);
            InitializeFiles(ve, ve.VisitSchemaObject);
            InitializeIcd9(ve, ve.VisitSchemaObject);
            InitializeInvoices(ve, ve.VisitSchemaObject);
            // Staff and cell are stamped after all the sections are filled; the initializers
            // themselves read these values from GabinetCurrent, not from the visit.
            ve.StaffId = GabinetCurrent.CurrentStaffID;
            ve.StaffCellId = GabinetCurrent.CurrentStaffCellID;
        }

        /// <summary>
        /// Returns the XML settings of the schema control with the given code, or null when there
        /// is no schema or no such control.
        /// </summary>
        private static XElement GetXmlData(VisitSchema schema, string controlCode)
        {
            if (schema == null)
            {
                return null;
            }

            // If several controls share a code, only the first one is used.
            var control =
                schema.SchemaControls.Where(s => s.ControlCode == controlCode).FirstOrDefault();

            if (control == null)
            {
                return null;
            }
            return control.XmlData;
        }

        /// <summary>
        /// Loads the current staff member's recommendation template named by the VRECOM control,
        /// and otherwise starts from an empty RTF document.
        /// </summary>
        private static void InitializeRecomendations(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            try
            {
                var data = GetXmlData(VisitSchemaObject, "VRECOM");

                if (data != null && data.Attribute("template_id") != null)
                {
                    // A non-numeric template_id makes int.Parse throw; the catch below logs it and
                    // rethrows, which aborts SetVisit.
                    var templateId = int.Parse(data.Attribute("template_id").Value);
                    var template = TemplatesManager.GetByCodeID(GabinetCurrent.CurrentStaffID,
                                                                TemplatesManager.RecomendationCode, templateId);
                    if (template != null)
                    {
                        ve.Recomendation = template.TemplateContent;
                        // The changed flag is raised only when template text was put in, not for
                        // the empty default.
                        ve.IsRecomendationChanged = true;
                        return;
                    }
                }
                ve.Recomendation = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1045 }";
            }
            catch (System.Exception e)
            {
                SelteTix.SelteTix.LogError(e);
                throw;
            }
        }

        /// <summary>
        /// Unlike the other text sections, nothing is assigned when the schema has no VPHEXAM
        /// control, so PhysCommentary keeps whatever it held before.
        /// </summary>
        private static void InitializePhysExam(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            var data = GetXmlData(VisitSchemaObject, "VPHEXAM");



            if (data != null )
            {
                if (data != null)
                {
                    if (data.Attribute("template_id") != null)
                    {
                        
                        var templateId = int.Parse(data.Attribute("template_id").Value);
                        var template = TemplatesManager.GetByCodeID(GabinetCurrent.CurrentStaffID,
                                                                    TemplatesManager.PhysicalExaminationCode, templateId);
                        if (template != null)
                        {
                            ve.PhysCommentary = template.TemplateContent;
                        }
                    }
                
                    // With replace="true", the vital signs are carried over from the patient's
                    // physical-exam history; bool.Parse throws on any value other than true or
                    // false.
                    if (data.Attribute("replace") != null)
                    {
                        if (bool.Parse(data.Attribute("replace").Value))
                        {
                           var physEx = VisitManager.GetPhysExamHistory(ve.PatientID);
                           // Takes the first history entry that has at least one vital sign;
                           // entries with every measurement null are skipped.
                           var ph = physEx.FirstOrDefault(pH => pH.BP1 != null || pH.BP2 != null || pH.Height != null || pH.Pulse != null || pH.Temp != null || pH.Weight != null);
                           physEx.Clear();
                           if (ph != null )
                           {
                               ve.PhysBp1 = ph.BP1;
                               ve.PhysBp2 = ph.BP2;
                               ve.PhysHeight = ph.Height;
                               // Pulse is narrowed to a byte, and a null pulse stays null.
                               ve.PhysPulse = ph.Pulse != null ? (byte)ph.Pulse : (byte?)null;
                               ve.PhysTempr = ph.Temp;
                               ve.PhysWeight = ph.Weight;
                           }
                        }
                    }
                }
              
                // The empty RTF default is used both when no template was found and when the
                // template had empty content.
                if (string.IsNullOrEmpty(ve.PhysCommentary))
                {
                   ve.PhysCommentary = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1045 }";
                }
            }
        }

        /// <summary>
        /// Voice messages always start as an empty list, even when the schema has no interview
        /// control.
        /// </summary>
        private static void InitializeInterview(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            ve.VoiceMessages = new AddRemoveList<VoiceMessage>(new List<VoiceMessage>());

            var data = GetXmlData(VisitSchemaObject, "VINTER");

            if (data != null && data.Attribute("template_id") != null)
            {
                var templateId = int.Parse(data.Attribute("template_id").Value);
                var template = TemplatesManager.GetByCodeID(GabinetCurrent.CurrentStaffID,
                                                            TemplatesManager.TemplateInterviewCode, templateId);
                if (template != null)
                {
                    ve.Interview = template.TemplateContent;
                    return;
                }
            }
            ve.Interview = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1045 }";
        }

        /// <summary>
        /// Same pattern as the interview: a surgery template from the VSURGE control, or else an
        /// empty RTF document.
        /// </summary>
        private static void InitializeSurgery(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            var data = GetXmlData(VisitSchemaObject, "VSURGE");

            if (data != null && data.Attribute("template_id") != null)
            {
                var templateId = int.Parse(data.Attribute("template_id").Value);
                var template = TemplatesManager.GetByCodeID(GabinetCurrent.CurrentStaffID,
                                                            TemplatesManager.SurgeryCode, templateId);
                if (template != null)
                {
                    ve.Surgery = template.TemplateContent;
                    return;
                }
            }
            ve.Surgery = "{\\rtf1\\ansi\\ansicpg1250\\deff0\\deflang1045 }";
        }

        /// <summary>
        /// New visits start with no prints.
        /// </summary>
        private static void InitializePrints(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            ve.Prints = new AddRemoveList<PrintBase>(new List<PrintBase>());
        }

        /// <summary>
        /// The prescription list is always reset first, so chronic meds go into an empty list.
        /// </summary>
        private static void InitializePrescs(VisitEdit ve, VisitSchema VisitSchemaObject, bool always100, bool useSymbols)
        {
            var data = GetXmlData(VisitSchemaObject, "VRECIP");

            ve.PrescList = new AddRemoveList<Prescription>(new List<Prescription>());

            if (data != null)
            {
                // A VRECIP control must carry an addChronic attribute that parses as a bool; true
                // adds one prescription item per chronic medication.
                if (bool.Parse(data.Attribute("addChronic").Value))
                {
                    AddChronicMeds(ve, always100, useSymbols);
                }
            }
        }

        private static void InitializeIcd10(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            var data = GetXmlData(VisitSchemaObject, "VICD10");
                    // Starts from the patient's ICD-10 codes as given by Icd10Manager, and the
                    // schema's codes are appended after them.
                    var icd10List = Icd10Manager.GetIcd10ToVisitForPatient(ve.PatientID);

                    if (data != null)
                    {
                        foreach (XElement childElement in data.Elements("icd10"))
                        {
                            var icd10 = Icd10Manager.GetByCode(childElement.Attribute("code").Value);
                            // Codes added from the schema always get kind "9", and unknown codes
                            // are skipped silently.
                            var icd10KindCode = ICD10KindsManager.GetByCode("9");
                            if (icd10 != null)
                            {
                                icd10List.Add(new PatientIcd10Preview()
                                {
                                    Icd10Code = icd10.Code,
                                    Icd10Name = icd10.Name,
                                    Icd10KindCodeSetter = "9",
                                    Icd10KindObject = icd10KindCode,
                                    Icd10Type = icd10KindCode.Name,
                                    Informations = string.Empty,
                                    Icd10Object = icd10,
                                    IsSuspiction = false,
                                    SuspicionDecision = PatientIcd10Preview.SuspicionDecisions.NaN,
                                    DateFrom = null,
                                    DateTo = null,
                                    Icd10KindCode = "9",
                                    MainIcd10 = false
                                });
                            }
                        }
                    }


                    ve.Icd10List = new AddRemoveList<PatientIcd10Preview>(
                   icd10List);
                    // The first entry becomes the main diagnosis, and only list positions 1 to 3
                    // are marked co-existing; for example, with six entries, 0 is main, 1 to 3 are
                    // co-existing and 4 and 5 stay unmarked.
                    if (ve.Icd10List.CurrentList.Count > 0)
                    {
                        ve.Icd10List.CurrentList[0].MainIcd10 = true;
                        ve.MainIcd10 = ve.Icd10List.CurrentList[0].Icd10Object;
                        for (int i = 1; i < ve.Icd10List.CurrentList.Count; i++)
                        {
                            if (i > 3)
                                return;
                            ve.Icd10List.CurrentList[i].IsCoExisting = true;
                        }
                    }
        }

        /// <summary>
        /// Lab and imaging exams are loaded from the patient's stored examinations.
        /// </summary>
        private static void InitializeExams(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            var data = GetXmlData(VisitSchemaObject, "VEXAM");


            ve.LabExaminations = new AddRemoveList<VisitLabExam>(LabsManager.GetPatientLabExaminations(ve.PatientID));
            ve.ImgExaminations = new AddRemoveList<VisitImgExam>(LabsManager.GetPatientImgExaminations(ve.PatientID));
        }

        /// <summary>
        /// New visits start with no attached files.
        /// </summary>
        private static void InitializeFiles(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            var data = GetXmlData(VisitSchemaObject, "VFILE");

            ve.FilesList = new AddRemoveList<FileInVisit>(new List<FileInVisit>());
        }

        /// <summary>
        /// Starts from ICD-9 procedures still waiting for acceptance for this patient and staff
        /// cell, then adds the schema's codes as newly added objects.
        /// </summary>
        private static void InitializeIcd9(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            var data = GetXmlData(VisitSchemaObject, "VICD9");

            ve.ICD9List = new AddRemoveList<VisitIcd9>(VisitManager.GetWaitingIcd9ToAccept(ve.PatientID, GabinetCurrent.CurrentStaffCellID));
            if (data != null)
            {
                foreach (XElement childElement in data.Elements("icd9"))
                {
                    var icd9 = ICD9Manager.GetByCode(childElement.Attribute("code").Value);
                    if (icd9 != null)
                    {
                        // Each procedure from the schema is stamped with the current staff ID and
                        // the current time.
                        ve.ICD9List.AddObject(new VisitIcd9()
                        {
                            Code = icd9.Code,
                            Name = icd9.Name, 
                            Icd9Object = icd9,
                            StaffID = GabinetCurrent.CurrentStaff.StaffID,
                            DateAdd = System.DateTime.Now
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Builds at most one invoice from the schema's service elements, merging duplicate
        /// services, and numbers it from the institute's default invoice series.
        /// </summary>
        private static void InitializeInvoices(VisitEdit ve, VisitSchema VisitSchemaObject)
        {
            var data = GetXmlData(VisitSchemaObject, "VINVO");

            ve.InvoicesList = new AddRemoveList<InvoiceObject>(new List<InvoiceObject>());

            int nr = 1;
            if (data != null && data.Elements("service").Count() > 0)
            {
                // The second argument is the count of invoices already added to the list that was
                // just created.
                var invoice = InvoiceObject.GetNewInvoice(ve.PatientID, ve.InvoicesList.AddedList.Count);
                foreach (XElement childElement in data.Elements("service"))
                {
                    var invoiceItem = new InvoiceObject.InvoiceItem();

                    if (childElement.Attribute("netPrice") != null)
                    {
                        // Both comma and dot are replaced by the current culture's decimal
                        // separator, so "12,50" and "12.50" both parse as 12.50 in any culture.
                        invoiceItem.NetPrice = decimal.Parse(childElement.Attribute("netPrice").Value.Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator).Replace(".",
                            System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                    }
                    if (childElement.Attribute("sww") != null)
                    {
                        // Text attributes are stored encoded and decoded through
                        // StringCoding.Base64Decode before use.
                        invoiceItem.Pkwiu = AlneLin.String.StringCoding.Base64Decode(childElement.Attribute("sww").Value);
                    }
                    if (childElement.Attribute("quanUnit") != null)
                    {
                        invoiceItem.QuantityUnit = AlneLin.String.StringCoding.Base64Decode(childElement.Attribute("quanUnit").Value);
                    }
                    if (childElement.Attribute("code") != null)
                    {
                        invoiceItem.Code = AlneLin.String.StringCoding.Base64Decode(childElement.Attribute("code").Value);
                    }
                    if (childElement.Attribute("name") != null)
                    {
                        invoiceItem.Name = AlneLin.String.StringCoding.Base64Decode(childElement.Attribute("name").Value);
                    }

                    if (childElement.Attribute("vat") != null)
                    {
                        invoiceItem.Vat = int.Parse(childElement.Attribute("vat").Value);
                    }

                    if (childElement.Attribute("count") != null)
                    {
                        invoiceItem.Quantity = int.Parse(childElement.Attribute("count").Value);
                    }
                    // A missing count or netPrice leaves the item's default value, which feeds
                    // into this product.
                    invoiceItem.NetValue = invoiceItem.Quantity * invoiceItem.NetPrice;
                    // The position number advances for every service element, including ones that
                    // AddItem merges into an earlier item.
                    invoiceItem.Lp = nr.ToString();
                    AddItem(invoice, invoiceItem);
                    nr++;
                }

                var defaultInvoiceSerie = InvoiceManager.GetDefualtInvoiceSerie(GabinetCurrent.CurrentInstituteID);
                int firstInvoicenr = 1;
                // An empty or missing default series falls back to the number sequence of the
                // empty series.
                if (string.IsNullOrEmpty(defaultInvoiceSerie))
                {
                    firstInvoicenr = InvoiceManager.GetFirstNumber(GabinetCurrent.CurrentInstituteID, string.Empty);

                }
                else
                {
                    firstInvoicenr = InvoiceManager.GetFirstNumber(GabinetCurrent.CurrentInstituteID, defaultInvoiceSerie);
                }
                
                invoice.InvSerie = defaultInvoiceSerie;
                invoice.InvNumber = firstInvoicenr.ToString();
                // Year, payment date and a fixed cash payment form all come from the time the
                // visit is created.
                invoice.Year = (short)System.DateTime.Now.Year;
                invoice.PayForm = "gotówka";
                invoice.PayDate = System.DateTime.Now.ToShortDateString();

                

                // The invoice is attached only if it actually ended up with items.
                if (invoice.InvoiceItems.CurrentList.Count > 0)
                {
                    ve.InvoicesList.AddObject(invoice);
                }
            }

        }

        /// <summary>
        /// Merges a service into an existing line that has the same Name, NetPrice, Pkwiu and Vat,
        /// and otherwise appends it; Code and QuantityUnit are not compared.
        /// </summary>
        private static void AddItem(InvoiceObject invoice, InvoiceObject.InvoiceItem item)
        {
            if (invoice.InvoiceItems.CurrentList.Any(i => i.Name == item.Name && i.NetPrice == item.NetPrice && i.Pkwiu == item.Pkwiu && i.Vat == item.Vat))
            {
                var foundItem = invoice.InvoiceItems.CurrentList.First(i => i.Name == item.Name && i.NetPrice == item.NetPrice && i.Pkwiu == item.Pkwiu && i.Vat == item.Vat);
                foundItem.Quantity = foundItem.Quantity + item.Quantity;
                // Net value is recomputed from the summed quantity; for example, quantities 1 and
                // 2 at price 10 give one line with quantity 3 and value 30.
                foundItem.NetValue = item.NetPrice*foundItem.Quantity;
            }
            else
            {
                invoice.InvoiceItems.AddObject(item);
            }
        }
        #endregion

        /// <summary>
        /// Picks which entry of refunds fits the patient: null when the patient has no
        /// entitlements, 0 when always100 is set, and otherwise a position within refunds.
        /// </summary>
        public static int? GetRefundItemIndex(List<AbstractMedsManager.RefundItem> refunds,
            PatientToEdit _patientObject, bool always100)
        {
            int retVal = 0;
            if (_patientObject.PatientEntitlements.CurrentList.Count < 1)
                return null;
            if (always100)
                return 0;
            var patientDiseases = new List<PatientDisease>();
            patientDiseases.AddRange(_patientObject.PatientDiseasesList.CurrentList);
            // A synthetic disease with ID 1 is added, so refund entries tied to disease 1 always
            // count as matching this patient.
            patientDiseases.Add(new PatientDisease() { DiseaseObject = new Disease() { DiseaseID = 1 }, PatientDiseaseID = 0, PatientID = _patientObject.PatientD });

            int i = 0;
            AbstractMedsManager.RefundItem.RefundType? recentRefundType = (AbstractMedsManager.RefundItem.RefundType?)null;
            foreach (var item in refunds)
            {
                var item1 = item;
                var patientDisease =
                    patientDiseases.FirstOrDefault(
                        c => c.DiseaseObject.DiseaseID == item1.DiseaseId && item1.DiseaseId != null);

                // The disease-1 case is also forced here, which covers it even when the lookup did
                // not find it.
                if (item.DiseaseId == 1 && item.DiseaseId != null)
                {
                    patientDisease = new PatientDisease()
                    {
                        DiseaseObject = new Disease() {DiseaseID = 1},
                        PatientDiseaseID = 0,
                        PatientID = _patientObject.PatientD
                    };
                }

                if (patientDisease != null)
                {
                    // Among matched entries only one with a strictly higher RefundKind replaces
                    // the pick, so the first occurrence of the highest kind wins; for example,
                    // matched kinds 1, 3, 3, 2 at positions 0 to 3 return 1.
                    if (recentRefundType != null)
                    {
                        if (item.RefundKind <= recentRefundType && recentRefundType != null)
                        {
                            i++;
                            continue;
                        }
                    }

                    retVal = i;
                    recentRefundType = item.RefundKind;
                }

                // The counter goes up for every entry, so retVal is the entry's position in
                // refunds.
                i++;
            }

            if (recentRefundType != null)
                return retVal;

            // No disease matched: with more than one entry, the choice falls to entries with no
            // disease or IndicationType 2 and a nonzero RefundKind.
            if (refunds.Count > 1)
            {
                var refundsWhthoutPsycho = refunds.Where(c => c.DiseaseId == null || c.IndicationType == 2).Where(c => c.RefundKind != 0).ToList();
                if (refundsWhthoutPsycho.Count > 0)
                {
                    var refund = refundsWhthoutPsycho[0];
                    // Strict greater-than keeps the first entry of the highest kind among those
                    // candidates; if there are no candidates, or only one refund, the result stays
                    // 0.
                    foreach (var item in refundsWhthoutPsycho)
                    {
                        if (item.RefundKind > refund.RefundKind)
                        {
                            refund = item;
                        }
                    }
                    // IndexOf finds the first reference-equal entry, so this index is a true
                    // position in refunds.
                    retVal = refunds.IndexOf(refund);
                }
            }
            return retVal;
        }

        #region Meds

        /// <summary>
        /// Turns each chronic medication of the patient into a prescription item and groups the
        /// items onto prescriptions, with at most five items on each.
        /// </summary>
        public static void AddChronicMeds(VisitEdit ve, bool always100, bool useSymbols)
        {
            var meds = PatientsManager.GetChronicMeds(ve.PatientID);
            Prescription recepta = null;
            int chk = 1;
            var relevantPatientDisease = PatientsManager.GetPatientDiseasesToRecipes(ve.PatientID);

            // The series is fetched once and shared by every item, so numbers marked as used below
            // stay marked for the following prescriptions in this loop.
            var prescSerie = PrescriptionNumberSeriesManager.GetDefaultPrescriptionSerie(GabinetCurrent.CurrentStaffCellID);
            
            foreach (PatientMed chm in meds)
            {
                string lek = chm.Tradename;
                string dawka = chm.Dose;
                string postac = chm.Form;
                string opakowanie = chm.Pack;
                int? idx = chm.MedIdx;

                var prescItem = new PrescriptionItem()
                {
                    Ct = false,
                    Dosage = string.IsNullOrEmpty(chm.Dosage) ? "wiadomo" : chm.Dosage,
                    Dose = dawka,
                    Form = postac,
                    ImplDate = null,
                    Lag = chm.Lag ?? "lag 1",
                    DBItem = chm,
                    OwnMed = null,
                    MedIdx = idx,
                    IsLz = chm.IsLz,
                    IsRpw = chm.IsRpw,
                    IsPsycho = chm.IsPsycho,
                    IsOne = chm.IsOne || chm.IsPsycho,
                    Name = lek,
                    Nz = false,
                    Pack = opakowanie
                };
                bool hasDrugPrice = false;
                List<AbstractMedsManager.RefundItem> refunds;
                if (chm.MedIdx != null)
                {

                    // Known products get their refund options from the meds module manager, which
                    // also reports through the ref parameter whether a drug price exists.
                    refunds = ((ModuleConfiguration)AssemblySettings.MedsAssembly).Manager.GetRefundsForItem(
                            chm.MedIdx.Value, useSymbols, ref hasDrugPrice);
                
                    // A null index, meaning the patient has no entitlements, falls back to the
                    // first refund entry.
                    int indexOfRefund = GetRefundItemIndex(refunds, ve.PatientEdit, always100) != null
                                            ? GetRefundItemIndex(refunds, ve.PatientEdit, always100).Value
                                            : 0;
                    // The kind-0 entry supplies the full price when it is present.
                    AbstractMedsManager.RefundItem found = refunds.FirstOrDefault(c => c.RefundKind == 0);
                    if (found != null)
                        prescItem.FullPrice = found.Price;
                    prescItem.RefundItem = refunds[indexOfRefund];
                }
                else
                {
                   // Products without a MedIdx get the generic kind-0 refund item.
                   refunds = AbstractMedsManager.GetRefundItems();
                    prescItem.RefundItem = refunds.FirstOrDefault(c => c.RefundKind == 0);
                }

                prescItem.SelectedRight = ve.PatientEdit.PatientRight;


                prescItem.PrescSerieObject = prescSerie;

                // An item joins an existing prescription only if that prescription has fewer than
                // five items, holds no single-item entry and has the same Refund value, and the
                // item itself is neither psychotropic nor single-item; otherwise a new
                // prescription is started.
                recepta = ve.PrescList.CurrentList.FirstOrDefault(
                    presc => presc.PrescList.CurrentList.Count < 5 && !presc.PrescList.CurrentList.Any(p => p.IsOne) && presc.Refund == prescItem.Refund &&!prescItem.IsPsycho && !prescItem.IsOne);

                if (recepta == null)
                {
                    recepta = new Prescription(false, false, null, chk.ToString());
                    recepta.RightObject = ve.PatientEdit.PatientRight;
                    // The first unused number of the series is claimed; when there is none, or no
                    // series, the counter chk is used; for example, with B and C free,
                    // prescriptions get B, C, then "3".
                    var pn = prescItem.PrescSerieObject == null
                                 ? null
                                 : prescItem.PrescSerieObject.PrescNumbers.CurrentList.FirstOrDefault(number => !number.IsUsed);
                    if (pn == null)
                    {
                        recepta.Number = chk.ToString();
                    }
                    else
                    {
                        recepta.Number = pn.Number;
                        pn.IsUsed = true;
                        recepta.PrescNumberObject = pn;
                    }

                    // The prescription gets its series from a separate fetch of the default
                    // series, while the number above came from the series fetched before the loop.
                    recepta.PrescSerieObject =
                PrescriptionNumberSeriesManager.GetDefaultPrescriptionSerie(GabinetCurrent.CurrentStaffCellID);


                    recepta.PrescList = new AddRemoveList<PrescriptionItem>(new List<PrescriptionItem>());

                    ve.PrescList.AddObject(recepta);
                    // chk counts only the prescriptions created here and seeds both the
                    // constructor argument and the fallback number.
                    chk++;
                }
                // The item is added whether it went to a reused prescription or to a new one.
                recepta.PrescList.AddObject(prescItem);
            }
        }
        #endregion
    }
}
