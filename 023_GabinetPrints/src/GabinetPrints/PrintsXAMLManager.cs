/*
 * Turns print objects, prescriptions and whole visits into WPF FlowDocuments, and for visits into
 * named XPS entries ready to print. GeneratePreview sends each kind of print to a matching
 * GabonetPrintsManager builder. The prescription methods fill one, two or three
 * PrescriptionCanvas2012 slots on a PrescriptionView2012 or Prescription2ItemsView, and hide any
 * slot that has no prescription. Visit prescriptions take their stamp from StaffManager for
 * BranoMex or from unit data otherwise, and take the patient identity from GetPatientPesel.
 * GenerateVisitPrints ties these together by rebuilding vEdit.PrintsToPrint from the visit's
 * prints, prescriptions, recommendations and invoices. The only shared state is the
 * ExceptionProcessing flag, which sends prescription view construction through a lock after a
 * failure.
 */
namespace GabinetPrints
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Windows.Documents;
    using AlneLin.Data;
    using AlneLin.FlowDocuments;
    using GabinetCustomPrints;
    using GabinetDAO.DataManagers.PrescriptionsManagers;
    using GabinetDAO.DataManagers.StafDataManagers;
    using Print = GabinetDAO.UIObjects.Print;
    using GabinetDAO.DataManagers.UnitDataManagers;
    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Patients;
    using GabinetDAO.UIObjects.Staff;
    using GabinetDAO.UIObjects.UnitData;
    using GabinetDAO.UIObjects.Visits;
    using GabinetPrints.Prints;
    using GabinetPrints.Prints.Prescriptions;
    using SelteTix;

    /// <summary>
    /// Generates print/prescriptions preview and print data.
    /// </summary>
    public static class PrintsXAMLManager
    {
        /// <summary>
        /// Flag set when exception is thrown during initialization.
        /// </summary>
        private static bool ExceptionProcessing;

        /// <summary>
        /// Generates print preview.
        /// </summary>
        /// <param name="print">Print to generate.</param>
        /// <param name="setting">Print setting to use.</param>
        /// <param name="isPreview">True if preview.</param>
        /// <param name="cellId">Cell id.</param>
        /// <returns>Print data.</returns>
        public static FlowDocument GeneratePreview(PrintBase print, PrintSetting setting, bool isPreview, int cellId)
        {
            // Exceptions from any builder are logged in the catch below and rethrown with a bare
            // throw, which keeps the original stack trace for the caller.
            try
            {
                // Dispatch is by runtime type and the first matching check wins. If any of these
                // classes derives from another, moving a branch changes which builder handles it.
                // Only PrintZusZla receives isPreview and only CustomPrintBase receives cellId.
                if (print is PrintDirectionHospital)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintDirectionHospital)print, setting);
                }
                else if (print is PrintDirectionSpec)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintDirectionSpec)print, setting);
                }
                else if (print is PrintMedicalCertificate)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintMedicalCertificate)print, setting);
                }
                else if (print is PrintDirectionTransport)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintDirectionTransport)print, setting);
                }
                else if (print is PrintInformationForDoctor)
                {
                    // This branch and the other branches wrapped in XpsManager.ConvertToOne pass
                    // the builder's result to it to get the single FlowDocument returned here. All
                    // of them pass setting to it except the PrintSanInfect branch.
                    return XpsManager.ConvertToOne(GabonetPrintsManager.GeneratePreview((PrintInformationForDoctor)print, setting), setting);
                }
                else if (print is PrintZusZla)
                {
                    // isPreview reaches only this builder, so a PrintZusZla document is the only
                    // one that can differ between a preview call and GenerateVisitPrints, which
                    // passes false.
                    return GabonetPrintsManager.GeneratePreview((PrintZusZla)print, setting, isPreview);
                }
                else if (print is PrintCommision)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintCommision)print, setting);
                }
                else if (print is PrintStatement)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintStatement)print, setting);
                }
                else if (print is PrintPrefuse)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintPrefuse)print, setting);
                }
                else if (print is PrintN9N14)
                {
                    return XpsManager.ConvertToOne(GabonetPrintsManager.GeneratePreview((PrintN9N14)print, setting), setting);
                }
                else if (print is PrintXRay)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintXRay)print, setting);
                }
                else if (print is PrintSanInfect)
                {
                    return XpsManager.ConvertToOne(GabonetPrintsManager.GeneratePreview((PrintSanInfect)print, setting));
                }
                else if (print is PrintExtCert)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintExtCert)print, setting);
                }
                else if (print is PrintSanat)
                {
                    return XpsManager.ConvertToOne(GabonetPrintsManager.GeneratePreview((PrintSanat)print, setting), setting);
                }
                else
                if (print is CustomPrintBase)
                {
                    // The custom-print path is the only one given cellId, and it calls
                    // GenerateCustomPreview rather than a GeneratePreview overload.
                    return GabonetPrintsManager.GenerateCustomPreview((CustomPrintBase)print, setting, cellId);
                }
                else if (print is PrintPhysioData)
                {
                    return XpsManager.ConvertToOne(GabonetPrintsManager.GeneratePreview((PrintPhysioData)print, setting), setting);
                }
                else if (print is PrintTemplate)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintTemplate)print, setting);
                }
                else if (print is PrintOrtoDeliveryData)
                {
                    return XpsManager.ConvertToOne(GabonetPrintsManager.GeneratePreview((PrintOrtoDeliveryData)print, setting), setting);
                }
                else if (print is PrintMedDeliveryData)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintMedDeliveryData)print, setting);
                }
                else if (print is PrintMonthlyDeliveryData)
                {
                    return XpsManager.ConvertToOne(GabonetPrintsManager.GeneratePreview((PrintMonthlyDeliveryData)print, setting), setting);
                }
                else if (print is PrintPsychoData)
                {
                    return XpsManager.ConvertToOne(GabonetPrintsManager.GeneratePreview((PrintPsychoData)print, setting), setting);
                }
                else if (print is PrintFarTransportData)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintFarTransportData)print, setting);
                }
                else if (print is PrintNurseReferral)
                {
                    return GabonetPrintsManager.GeneratePreview((PrintNurseReferral)print, setting);
                }

                // A print that matches none of the listed types yields null rather than an
                // exception. GenerateVisitPrints passes this result straight on to
                // XpsManager.ConvertToXps.
                return null;
            }
            catch (Exception ex)
            {
                // The error is logged here and then the same exception is rethrown, so callers
                // still see the failure.
                SelteTix.LogError(ex, "Error in XAMLManager.GeneratePreview()");
                throw;
            }
        }

        /// <summary>
        /// Initializes a single prescription.
        /// </summary>
        /// <returns>Prescription.</returns>
        private static PrescriptionView2012 SafeInitializePrescription()
        {
            // Monitor.Enter sets lockTaken only once the lock is actually held. Because of this,
            // the finally block never calls Exit on a lock this thread does not own, even if Enter
            // is interrupted.
            bool lockTaken = false;
            try
            {
                Monitor.Enter(PrintHelpers.PrintInitLock, ref lockTaken);
                // The view is constructed while PrintHelpers.PrintInitLock is held, so
                // constructions made through this method run one at a time among code that locks
                // the same object.
                return new PrescriptionView2012();
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(PrintHelpers.PrintInitLock);
                }
            }
        }

        /// <summary>
        /// Generates prescription preview.
        /// </summary>
        /// <param name="presc">Prescription to generate.</param>
        /// <param name="vEdit">Parent visit edit object.</param>
        /// <param name="setting">Print setting to use.</param>
        /// <param name="instituteRegon">Institute REGON.</param>
        /// <param name="isBranoMex">Is BRANOMEX.</param>
        /// <param name="staffWorkNumber">The staff work number mf1x.</param>
        /// <param name="useSymbols">Use symbols of elements based on database.</param>
        /// <param name="stampData">Doctor data to print.</param>
        /// <returns>Prescription print data.</returns>
        public static FlowDocument GeneratePrescPreview(Prescription presc, VisitEdit vEdit, PrintSetting setting, string instituteRegon, bool isBranoMex, string staffWorkNumber, bool useSymbols, string stampData)
        {
            PrescriptionView2012 prescriptionView = null;
            try
            {
                // Normally the view is built without locking. While ExceptionProcessing is true,
                // meaning another caller is recovering from a failed construction, this call also
                // takes the locked path.
                if (!ExceptionProcessing)
                {
                    prescriptionView = new PrescriptionView2012();
                }
                else
                {
                    prescriptionView = SafeInitializePrescription();
                }
            }
            catch (Exception)
            {
                // After an unlocked construction fails, the flag is raised so that concurrent
                // calls switch to the lock, the construction is retried under the lock, and then
                // the flag is cleared. If the retry also throws, the exception leaves this method
                // and the flag stays true, so later calls keep using the locked path.
                ExceptionProcessing = true;
                prescriptionView = SafeInitializePrescription();

                ExceptionProcessing = false;
            }

            // The last argument turns the frame on only when the prescription was created before a
            // fixed cutoff date and setting.PrescDrawFrame is on, since !(a >= b) is simply a < b.
            // staffId is passed as -1 here, while the real staff id goes to SetData below.
            prescriptionView.SetSetting(setting, false, -1, instituteRegon, isBranoMex, staffWorkNumber, !(presc.CreationDate >= new DateTime(2019, 3, 1)) && setting.PrescDrawFrame);
            // SetData receives the already resolved stampData, and no stamp lookup happens in this
            // method. GetPatientPesel below reads vEdit.PatientEdit, so that must be set.
            prescriptionView.SetData(presc, vEdit.PatientID, setting, vEdit.StaffId, instituteRegon, staffWorkNumber, isBranoMex, useSymbols, stampData);

            string peselLabel;
            // GetPatientPesel always returns a non-blank label, either PESEL or a passport label.
            // So with the code shown, the check below always passes and PeselLabel is always
            // assigned.
            prescriptionView.Pesel = GetPatientPesel(vEdit, out peselLabel);
            if (!string.IsNullOrWhiteSpace(peselLabel))
            {
                prescriptionView.PeselLabel = peselLabel;
            }

            // The implementation date, the visit start date and the right are assigned directly on
            // the view after SetData and the identifier.
            prescriptionView.DateImp = presc.ImplDate;
            prescriptionView.Date = vEdit.StartVisit;
            prescriptionView.SelectedRight = presc.RightObject;

            return prescriptionView.Document;
        }

        /// <summary>
        /// Generates prescription preview - prescriptions in 2 items.
        /// </summary>
        /// <param name="presc1">First prescription to generate.</param>
        /// <param name="presc2">Second prescription to generate.</param>
        /// <param name="vEdit">Parent visit edit object.</param>
        /// <param name="setting">Print setting to use.</param>
        /// <param name="userId">Project user id.</param>
        /// <param name="instituteId">Project institute id.</param>
        /// <param name="instituteRegon">Institute REGON.</param>
        /// <param name="staffWorkNumber">The staff work number mf1x.</param>
        /// <param name="unitId">Unuit id.</param>
        /// <param name="cellId">Cell it.</param>
        /// <param name="isBranoMex">Is BRANOMEX.</param>
        /// <param name="useSymbols">Use symbols of elements based on database.</param>
        /// <returns>Prescription print data.</returns>
        public static FlowDocument GeneratePresc2Preview(Prescription presc1, Prescription presc2, VisitEdit vEdit, PrintSetting setting, int userId, short instituteId, string instituteRegon, string staffWorkNumber, int? unitId, int? cellId, bool isBranoMex, bool useSymbols)
        {
            try
            {
                // These explicit checks throw NullReferenceException with a message. The catch
                // below logs them and rethrows them like any other failure.
                if (vEdit == null)
                {
                    throw new NullReferenceException("vEdit can't be null");
                }

                if (vEdit.PatientEdit == null)
                {
                    throw new NullReferenceException("vEdit.PatientEdit can't be null");
                }

                // presc2 may be null, which hides the second slot, but presc1 may not.
                if (presc1 == null)
                {
                    throw new NullReferenceException("presc1 can't be null");
                }

                // BranoMex uses the staff member's data as the stamp. Otherwise the unit header
                // for the given institute, unit and cell is used, or an empty string when no unit
                // data is found.
                string stamp = null;
                if (isBranoMex)
                {
                    stamp = StaffManager.GetBranoMexData(userId);
                }
                else
                {
                    // The same lookup with the same arguments appears in the visit-based
                    // GeneratePresc3Preview and in GenerateVisitPrints.
                    UnitDataToPrint structureData = CommonStructureDataManager.GetUnitDataToPrint(instituteId, unitId, cellId, userId);
                    stamp = structureData != null ? structureData.UnitHeaderToPrescription(userId) : string.Empty;
                }

                // false is passed here for the two-slot page, while both three-slot builders in
                // this class pass true.
                Prescription2ItemsView prescription2ItemsView = new Prescription2ItemsView(false);
                // This uses the same cutoff-date rule as GeneratePrescPreview, but it depends on
                // setting.PrescDrawLine rather than PrescDrawFrame. staffId is -1 here as well.
                prescription2ItemsView.SetPrintSetting(setting, -1, instituteRegon, isBranoMex, staffWorkNumber, !(presc1.CreationDate >= new DateTime(2019, 3, 1)) && setting.PrescDrawLine);
                prescription2ItemsView.PatientID = vEdit.PatientID;
                // If the view exposes no first canvas, no slot is filled and the document is
                // returned as SetPrintSetting left it.
                if (prescription2ItemsView.Prescription2012_1 != null)
                {
                    SetPatientIdentifierData(vEdit, prescription2ItemsView.Prescription2012_1);
                    // A prescription whose Reccomendation text is non-empty gets no SetData,
                    // implementation date or right. Its slot still gets the patient identifier and
                    // the visit date.
                    if (string.IsNullOrEmpty(presc1.Reccomendation))
                    {
                        prescription2ItemsView.Prescription2012_1.SetData(presc1, vEdit.PatientID, setting, userId, instituteRegon, staffWorkNumber, isBranoMex, useSymbols, stamp);
                        prescription2ItemsView.Prescription2012_1.DateImp = presc1.ImplDate;
                        prescription2ItemsView.Prescription2012_1.SelectedRight = presc1.RightObject;
                    }

                    // The visit start date is set whether or not the Reccomendation check above
                    // passed.
                    prescription2ItemsView.Prescription2012_1.Date = vEdit.StartVisit;

                    if (presc2 == null)
                    {
                        // In WPF, Hidden keeps the slot's layout space, unlike Collapsed. So the
                        // first prescription stays where it would sit in a full pair.
                        prescription2ItemsView.Prescription2012_2.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else
                    {
                        SetPatientIdentifierData(vEdit, prescription2ItemsView.Prescription2012_2);
                        if (string.IsNullOrEmpty(presc2.Reccomendation))
                        {
                            prescription2ItemsView.Prescription2012_2.SetData(presc2, vEdit.PatientID, setting, userId, instituteRegon, staffWorkNumber, isBranoMex, useSymbols, stamp);
                            prescription2ItemsView.Prescription2012_2.SelectedRight = presc2.RightObject;
                            prescription2ItemsView.Prescription2012_2.DateImp = presc2.ImplDate;
                        }

                        prescription2ItemsView.Prescription2012_2.Date = vEdit.StartVisit;
                    }
                }

                return prescription2ItemsView.Document;
            }
            catch (Exception ex)
            {
                // Both the argument checks above and any failure while building the view are
                // logged here before being rethrown.
                SelteTix.LogError(ex, "Exception in XAMLManager.GeneratePresc2Preview()");
                throw;
            }
        }

        /// <summary>
        /// Generates prescriptions preview for empty prescriptions.
        /// </summary>
        /// <param name="prescs">Empty prescriptions list.</param>
        /// <param name="stg">Print settings to use.</param>
        /// <param name="stamp">Prescription doctor stamp.</param>
        /// <param name="staffId">Medic stamp to use. -1 if no stamp.</param>
        /// <param name="instituteRegon">Institute REGON.</param>
        /// <param name="staffWorkNumber">The staff work number mf1x.</param>
        /// <param name="isBranoMex">Is BRANOMEX.</param>
        /// <returns>Prescriptions print data list.</returns>
        public static List<FlowDocument> GeneratePresc3Preview(List<EmptyPrescriptionToPrint> prescs, PrintSetting stg, string stamp, int staffId, string instituteRegon, string staffWorkNumber, bool isBranoMex)
        {
            // Each loop pass produces one page and advances i by the number of prescriptions per
            // page, so i is always a multiple of PrescPrescsPerPage.
            List<FlowDocument> documentsList = new List<FlowDocument>();

            for (int i = 0; i < prescs.Count; i += stg.PrescPrescsPerPage)
            {
                FlowDocument document = null;

                // More than one prescription per page uses a Prescription2ItemsView page. Exactly
                // one per page goes to the else branch, which uses a single PrescriptionView2012.
                if (stg.PrescPrescsPerPage > 1)
                {
                    if (stg.PrescPrescsPerPage == 2)
                    {
                        // i > Count - 2 holds only for the last index, which happens when an odd
                        // item is left over. Example with 3 prescriptions: i = 0 pairs items 0 and
                        // 1, and i = 2 prints item 2 alone with the second slot hidden.
                        if (i > prescs.Count - 2)
                        {
                            document = GeneratePresc2Preview(prescs[i], null, stg, stamp, staffId, instituteRegon, isBranoMex, staffWorkNumber);
                        }
                        else
                        {
                            document = GeneratePresc2Preview(prescs[i], prescs[i + 1], stg, stamp, staffId, instituteRegon, isBranoMex, staffWorkNumber);
                        }
                    }
                    else
                    {
                        // Any value above 2 takes this three-per-page path. A full trio is built
                        // while at least one more item follows it, that is, while i + 3 < Count.
                        if (i + 3 < prescs.Count)
                        {
                            document = GeneratePresc3Preview(prescs[i], prescs[i + 1], prescs[i + 2], stg, stamp, staffId, instituteRegon, isBranoMex, staffWorkNumber);
                        }
                        else
                        {
                            // Since i is a multiple of 3 here, this test is true only when Count
                            // is a multiple of 3, which makes the final trio complete. Example
                            // with 6 items: at i = 3, 3 + 3 < 6 is false and then 0 == 0, so items
                            // 3, 4 and 5 share the page.
                            if (i % 3 == prescs.Count % 3)
                            {
                                document = GeneratePresc3Preview(prescs[i], prescs[i + 1], prescs[i + 2], stg, stamp, staffId, instituteRegon, isBranoMex, staffWorkNumber);
                            }
                            else
                            {
                                // Only the final one or two items reach this point. Example with 5
                                // items: i = 3 fails both tests above and 3 > 3 is false, so items
                                // 3 and 4 share a page. With 4 items, i = 3 gives 3 > 2, so item 3
                                // is printed alone with two hidden slots.
                                if (i > prescs.Count - 2)
                                {
                                    document = GeneratePresc3Preview(prescs[i], null, null, stg, stamp, staffId, instituteRegon, isBranoMex, staffWorkNumber);
                                }
                                else
                                {
                                    document = GeneratePresc3Preview(prescs[i], prescs[i + 1], null, stg, stamp, staffId, instituteRegon, isBranoMex, staffWorkNumber);
                                }
                            }
                        }
                    }

                    // The page size comes from the print setting, so each page takes the
                    // configured prescription form size instead of the FlowDocument default.
                    document.PageHeight = PrescriptionManager.GetPrescHeight(stg);
                    document.PageWidth = PrescriptionManager.GetPrescWidth(stg);
                    documentsList.Add(document);
                }
                else
                {
                    // On the single-per-page path, a fresh view is built for each prescription
                    // with an empty PESEL, the given staffId and the frame option off.
                    PrescriptionView2012 prescriptionView = new PrescriptionView2012();
                    prescriptionView.Pesel = string.Empty;
                    prescriptionView.SetSetting(stg, false, staffId, instituteRegon, isBranoMex, staffWorkNumber, false);
                    // Data goes into the view's PrescriptionCanvas through the same helper that
                    // the multi-slot pages use.
                    setPrescriptionData2012(prescs[i], prescriptionView.PrescriptionCanvas, stamp);
                    prescriptionView.Document.PageHeight = PrescriptionManager.GetPrescHeight(stg);
                    prescriptionView.Document.PageWidth = PrescriptionManager.GetPrescWidth(stg);

                    documentsList.Add(prescriptionView.Document);
                }
            }

            return documentsList;
        }

        /// <summary>
        /// Prints 3 prescriptions on single page.
        /// </summary>
        /// <param name="presc1">Fist prescription to print.</param>
        /// <param name="presc2">Second prescription to print.</param>
        /// <param name="presc3">Third prescription to print.</param>
        /// <param name="stg">Print settings to use.</param>
        /// <param name="stamp">Prescription doctor stamp.</param>
        /// <param name="staffId">Medic stamp to use. -1 if no stamp.</param>
        /// <param name="instituteRegon">Institute REGON.</param>
        /// <param name="staffWorkNumber">The staff work number mf1x.</param>
        /// <param name="isBranoMex">Is BRANOMEX.</param>
        /// <returns>Prescription print data.</returns>
        public static FlowDocument GeneratePresc3Preview(EmptyPrescriptionToPrint presc1, EmptyPrescriptionToPrint presc2, EmptyPrescriptionToPrint presc3, PrintSetting stg, string stamp, int staffId, string instituteRegon, bool isBranoMex, string staffWorkNumber)
        {
            Prescription2ItemsView presc2itemsView;

            if (presc1 != null && presc2 != null && presc3 != null)
            {
                presc2itemsView = new Prescription2ItemsView(true);
            }
            else
            {
                presc2itemsView = new Prescription2ItemsView(true);
            }

            // false turns off the option that the visit-based methods derive from the cutoff date
            // and the PrescDrawFrame or PrescDrawLine setting.
            presc2itemsView.SetPrintSetting(stg, staffId, instituteRegon, isBranoMex, staffWorkNumber, false);

            // presc1 must be non-null because setPrescriptionData2012 reads its PrescNumber. The
            // list-driven overload always passes prescs[i] here.
            setPrescriptionData2012(presc1, presc2itemsView.Prescription2012_1, stamp);

            if (presc2 != null)
            {
                setPrescriptionData2012(presc2, presc2itemsView.Prescription2012_2, stamp);
            }
            else
            {
                // A null presc2 or presc3 leaves its slot hidden, and this is how pages with one
                // or two leftover prescriptions are drawn.
                presc2itemsView.Prescription2012_2.Visibility = System.Windows.Visibility.Hidden;
            }

            if (presc3 != null)
            {
                setPrescriptionData2012(presc3, presc2itemsView.Prescription2012_3, stamp);
            }
            else
            {
                presc2itemsView.Prescription2012_3.Visibility = System.Windows.Visibility.Hidden;
            }

            return presc2itemsView.Document;
        }

        /// <summary>
        /// Prints 2 empty prescriptions on single page.
        /// </summary>
        /// <param name="presc1">First prescription to print.</param>
        /// <param name="presc2">Second prescription to print.</param>
        /// <param name="stg">Print settings to use.</param>
        /// <param name="stamp">Prescription doctor stamp.</param>
        /// <param name="staffId">Medic stamp to use. -1 if no stamp.</param>
        /// <param name="instituteRegon">Institute REGON.</param>
        /// <param name="staffWorkNumber">The staff work number mf1x.</param>
        /// <param name="isBranoMex">Is BRANOMEX.</param>
        /// <returns>Prescription print data.</returns>
        public static FlowDocument GeneratePresc2Preview(EmptyPrescriptionToPrint presc1, EmptyPrescriptionToPrint presc2, PrintSetting stg, string stamp, int staffId, string instituteRegon, bool isBranoMex, string staffWorkNumber)
        {
            // A null first prescription returns null without building any view.
            if (presc1 == null)
            {
                return null;
            }

            // false selects the two-slot page, the same as in the visit-based
            // GeneratePresc2Preview.
            Prescription2ItemsView presc2View = new Prescription2ItemsView(false);
            presc2View.SetPrintSetting(stg, staffId, instituteRegon, isBranoMex, staffWorkNumber, false);

            setPrescriptionData2012(presc1, presc2View.Prescription2012_1, stamp);

            if (presc2 != null)
            {
                setPrescriptionData2012(presc2, presc2View.Prescription2012_2, stamp);
            }
            else
            {
                presc2View.Prescription2012_2.Visibility = System.Windows.Visibility.Hidden;
            }

            return presc2View.Document;
        }

        /// <summary>
        /// Sets prescription data.
        /// </summary>
        /// <param name="presc">Prescription.</param>
        /// <param name="canvas">Prescription canvas to add data.</param>
        /// <param name="stamp">Prescription stamp.</param>
        private static void setPrescriptionData2012(EmptyPrescriptionToPrint presc, PrescriptionCanvas2012 canvas, string stamp)
        {
            // A missing canvas makes this a no-op, so callers can pass a slot without first
            // checking that it exists.
            if (canvas == null)
            {
                return;
            }

            // The prescription number is both shown on the canvas and passed to SetDrugs. A
            // missing PrescNumber gives an empty string for both.
            canvas.Number = presc.PrescNumber == null ? string.Empty : presc.PrescNumber.Number;
            canvas.UnitHeader = presc.UnitHeader;
            canvas.SetDrugs(presc.PrescNumber == null ? string.Empty : presc.PrescNumber.Number);
            canvas.DoctorStamp = stamp;
            // The PESEL is cleared because the prescription passed in carries no patient.
            canvas.Pesel = string.Empty;
        }

        /// <summary>
        /// Generates visit prescription preview - prescriptions in 3 items.
        /// </summary>
        /// <param name="presc1">Fist prescription to print.</param>
        /// <param name="presc2">Second prescription to print.</param>
        /// <param name="presc3">Third prescription to print.</param>
        /// <param name="vEdit">Parent visit edit.</param>
        /// <param name="setting">Print settings to use.</param>
        /// <param name="userId">Project user id.</param>
        /// <param name="instituteId">Project institute id.</param>
        /// <param name="instituteRegon">Institute REGON data.</param>
        /// <param name="isBranoMex">Is project BRANOMEX.</param>
        /// <param name="staffWorkNumber">The staff work number mf1x.</param>
        /// <param name="unitId">Unit id.</param>
        /// <param name="cellId">Cell id.</param>
        /// <param name="useSymbols">Use symbols of elements based on database.</param>
        /// <returns>Prescription print data.</returns>
        public static FlowDocument GeneratePresc3Preview(Prescription presc1, Prescription presc2, Prescription presc3, VisitEdit vEdit, PrintSetting setting, int userId, short instituteId, string instituteRegon, bool isBranoMex, string staffWorkNumber, int? unitId, int? cellId, bool useSymbols)
        {
            // true selects the three-slot page, the same as in the empty-prescription three-slot
            // builder.
            Prescription2ItemsView presc2ItemsView = new Prescription2ItemsView(true);

            string stamp = null;
            // The stamp is chosen the same way as in GeneratePresc2Preview: BranoMex staff data,
            // otherwise the unit header, otherwise an empty string.
            if (isBranoMex)
            {
                stamp = StaffManager.GetBranoMexData(userId);
            }
            else
            {
                UnitDataToPrint structureData = CommonStructureDataManager.GetUnitDataToPrint(instituteId, unitId, cellId, userId);
                stamp = structureData != null ? structureData.UnitHeaderToPrescription(userId) : string.Empty;
            }

            // Unlike GeneratePresc2Preview, this method always turns the frame or line option off
            // and does not check vEdit for null. vEdit.PatientEdit must be set for
            // SetPatientIdentifierData.
            presc2ItemsView.SetPrintSetting(setting, -1, instituteRegon, isBranoMex, staffWorkNumber, false);
            if (presc2ItemsView.Prescription2012_1 != null)
            {
                presc2ItemsView.PatientID = vEdit.PatientID;
                SetPatientIdentifierData(vEdit, presc2ItemsView.Prescription2012_1);
                // In this method, the implementation date and the visit date are set only for
                // prescriptions with no Reccomendation text, while the right is assigned in either
                // case.
                if (string.IsNullOrEmpty(presc1.Reccomendation))
                {
                    presc2ItemsView.Prescription2012_1.SetData(presc1, vEdit.PatientID, setting, userId, instituteRegon, staffWorkNumber, isBranoMex, useSymbols, stamp);
                    presc2ItemsView.Prescription2012_1.DateImp = presc1.ImplDate;
                    presc2ItemsView.Prescription2012_1.Date = vEdit.StartVisit;
                }

                presc2ItemsView.Prescription2012_1.SelectedRight = presc1.RightObject;
                if (presc2 == null)
                {
                    presc2ItemsView.Prescription2012_2.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    SetPatientIdentifierData(vEdit, presc2ItemsView.Prescription2012_2);
                    if (string.IsNullOrEmpty(presc2.Reccomendation))
                    {
                        presc2ItemsView.Prescription2012_2.SetData(presc2, vEdit.PatientID, setting, userId, instituteRegon, staffWorkNumber, isBranoMex, useSymbols, stamp);
                        presc2ItemsView.Prescription2012_2.DateImp = presc2.ImplDate;
                        presc2ItemsView.Prescription2012_2.Date = vEdit.StartVisit;
                    }

                    presc2ItemsView.Prescription2012_2.SelectedRight = presc2.RightObject;
                }

                // A null presc3 hides the third slot, so a page with only two visit prescriptions
                // still uses the three-slot page.
                if (presc3 == null)
                {
                    presc2ItemsView.Prescription2012_3.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    SetPatientIdentifierData(vEdit, presc2ItemsView.Prescription2012_3);
                    if (string.IsNullOrEmpty(presc3.Reccomendation))
                    {
                        presc2ItemsView.Prescription2012_3.SetData(presc3, vEdit.PatientID, setting, userId, instituteRegon, staffWorkNumber, isBranoMex, useSymbols, stamp);
                        presc2ItemsView.Prescription2012_3.DateImp = presc3.ImplDate;
                        presc2ItemsView.Prescription2012_3.Date = vEdit.StartVisit;
                        presc2ItemsView.Prescription2012_3.SelectedRight = presc3.RightObject;
                    }

                    presc2ItemsView.Prescription2012_3.SelectedRight = presc3.RightObject;
                }
            }

            return presc2ItemsView.Document;
        }

        /// <summary>
        /// Sets patient identifier data.
        /// </summary>
        /// <param name="vEdit">Parent visit edit.</param>
        /// <param name="canvas">Canvas to write data.</param>
        private static void SetPatientIdentifierData(VisitEdit vEdit, PrescriptionCanvas2012 canvas)
        {
            // This fills the canvas's identifier, then writes a non-blank label into the canvas's
            // peselLabel control, matching what GeneratePrescPreview does on a single view.
            string peselLabel;
            canvas.Pesel = GetPatientPesel(vEdit, out peselLabel);
            if (!string.IsNullOrWhiteSpace(peselLabel))
            {
                canvas.peselLabel.Content = peselLabel;
            }
        }

        /// <summary>
        /// Gets patient PESEL or paspord number with label.
        /// </summary>
        /// <param name="vEdit">Parent visit edit.</param>
        /// <param name="peselLabel">Pesel label.</param>
        /// <returns>Pesel or paspord number.</returns>
        private static string GetPatientPesel(VisitEdit vEdit, out string peselLabel)
        {
            // PESEL takes precedence. Any non-empty PESEL is returned with the label PESEL, and
            // the identifiers are not looked at.
            if (!string.IsNullOrEmpty(vEdit.PatientEdit.Pesel))
            {
                peselLabel = "PESEL";
                return vEdit.PatientEdit.Pesel;
            }
            else
            {
                // This is reached only when the PESEL is empty. ident is null if the patient has
                // no identifier whose type code is "T".
                PatientIdentifier ident = vEdit.PatientEdit.Idientifiers.FirstOrDefault(i => i.SsnType.Code == "T");
                // Only the first identifier of type T is considered. If its value is blank, the
                // method returns an empty number rather than looking for another one. SsnType is
                // read on each identifier checked before a match, so it must be non-null there.
                if (ident != null && !string.IsNullOrWhiteSpace(ident.Value))
                {
                    // Example: if the issuing document's country has code C, the label is
                    // "Paszport [C]". Without an issuing country, the label is just "Paszport".
                    peselLabel = "Paszport" + (vEdit.PatientEdit.CountryIssuingDocument == null ? string.Empty : " [" + vEdit.PatientEdit.CountryIssuingDocument.Code + "]");
                    return ident.Value;
                }
                else
                {
                    // With neither a PESEL nor a usable passport, the label still reads PESEL and
                    // the number is empty, so the label is never blank.
                    peselLabel = "PESEL";
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Generates visit print/prescription data.
        /// </summary>
        /// <param name="vEdit">Parent visit edit object.</param>
        /// <param name="setting">Print setting to use.</param>
        /// <param name="instituteId">Project institute id.</param>
        /// <param name="instituteRegon">Institute REGON.</param>
        /// <param name="userId">Project user id.</param>
        /// <param name="isBranoMex">Is BRANOMEX.</param>
        /// <param name="staffWorkNumber">The staff work number mf1x.</param>
        /// <param name="unitId">Unit id.</param>
        /// <param name="cellId">Cell id.</param>
        /// <param name="useSymbols">Use symbols of elements based on database.</param>
        public static void GenerateVisitPrints(VisitEdit vEdit, PrintSetting setting, short instituteId, string instituteRegon, int userId, bool isBranoMex, string staffWorkNumber, int? unitId, int cellId, bool useSymbols)
        {
            // The list is replaced on every call, so each call rebuilds the output from scratch.
            // The order of the four blocks below sets the order of entries: prints, then
            // prescriptions, then recommendations, then invoices.
            vEdit.PrintsToPrint = new AdvancedList<Print>(new List<Print>());
            if (vEdit.IsPrintsVisible)
            {
                foreach (PrintBase print in vEdit.Prints.CurrentList)
                {
                    Print generatedPrint = new Print();
                    generatedPrint.Name = print.PrintName;
                    // isPreview is false for every print here, and every entry built in this
                    // method is marked to be sent to the printer.
                    generatedPrint.XpsDocument = XpsManager.ConvertToXps(GeneratePreview(print, setting, false, cellId));
                    generatedPrint.SendToPrinter = true;
                    vEdit.PrintsToPrint.Add(generatedPrint);
                }
            }

            if (vEdit.IsPrescriptionVisible)
            {
                foreach (Prescription prescription in vEdit.PrescList.CurrentList)
                {
                    // The stamp is looked up again for each prescription, with the same inputs
                    // every time.
                    string stamp = null;
                    if (isBranoMex)
                    {
                        stamp = StaffManager.GetBranoMexData(userId);
                    }
                    else
                    {
                        UnitDataToPrint structureData = CommonStructureDataManager.GetUnitDataToPrint(instituteId, unitId, cellId, userId);
                        stamp = structureData != null ? structureData.UnitHeaderToPrescription(userId) : string.Empty;
                    }

                    Print generatedPrint = new Print();
                    // Each entry is named from the prescription number; for example, number 123
                    // gives "Recepta 123".
                    generatedPrint.Name = string.Format("Recepta {0}", prescription.Number);
                    // Each prescription becomes its own single-view document through
                    // GeneratePrescPreview, never a two- or three-slot page.
                    generatedPrint.XpsDocument = XpsManager.ConvertToXps(GeneratePrescPreview(prescription, vEdit, setting, instituteRegon, isBranoMex, staffWorkNumber, useSymbols, stamp));
                    generatedPrint.SendToPrinter = true;
                    vEdit.PrintsToPrint.Add(generatedPrint);
                }
            }

            if (vEdit.IsRecomendationVisible)
            {
                Print generatedPrint = new Print();
                generatedPrint.Name = "Zalecenia";
                // The recommendations become one entry, built from vEdit.Recomendation through
                // XamlManager.ConvertToFlowDocument without any prescription layout.
                generatedPrint.XpsDocument = XpsManager.ConvertToXps(XamlManager.ConvertToFlowDocument(vEdit.Recomendation));
                generatedPrint.SendToPrinter = true;
                vEdit.PrintsToPrint.Add(generatedPrint);
            }

            if (vEdit.IsInvoiceVisible)
            {
                foreach (InvoiceObject invoice in vEdit.InvoicesList.CurrentList)
                {
                    Print generatedPrint = new Print();
                    // IsInvoice chooses the title. For example, invoice number 5 becomes "Faktura
                    // VAT nr: 5" when it is true and "Faktura nr: 5" when it is false.
                    generatedPrint.Name = string.Format("{0} nr: {1}", invoice.IsInvoice ? "Faktura VAT" : "Faktura", invoice.InvNumberToDisplay);

                    // A new InvoicePrint is built for each invoice, so each entry gets its own
                    // document.
                    InvoicePrint invoicePrint = new InvoicePrint();
                    invoicePrint.SetInvoice(invoice);

                    generatedPrint.XpsDocument = XpsManager.ConvertToXps(invoicePrint.Document);
                    generatedPrint.SendToPrinter = true;
                    vEdit.PrintsToPrint.Add(generatedPrint);
                }
            }
        }
    }
}
