/*
 * Shows the visit's prescriptions as a stack of PrescriptionPreview controls inside flowLayoutEx1
 * and keeps them in step with the VisitEdit object. SetVisitObject must run first, because almost
 * every method reads EditVisitObject; it builds one preview per saved prescription. Medicines come
 * in through the search dialog (opened by the two buttons or by the global ribbon events) or
 * through addChronicMeds, and every path ends in addMed. addMed either starts a new prescription
 * or puts the item on the first open prescription with matching attributes, then calls
 * updateNumbers, which refreshes the price header and the numbering. ReadVisitDataObject later
 * copies new, changed and removed prescriptions back into the visit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneLin.Data;
using CommonModule;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.History;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetDAO.UnitDataManagers;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs.OtherDialogs;
using GabinetModule.UI.Dialogs.Visits;
using MedsModule.MedsManagers;
using SelteTix;
using PluginBase;
using GabinetDAO.UIObjects.Dictionaries;
using System.Linq;
using GabinetDAO.UIObjects.Visits;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    public partial class VisitRecipes : VisitComponentBase
    {
        /// <summary>
        /// Saved prescriptions (those with an OrPresc) removed by RemovePrescription;
        /// ReadVisitDataObject reports them as deleted.
        /// </summary>
        private List<Prescription> _deletedPrescriptions = new List<Prescription>();
        /// <summary>
        /// Number given to each new preview by addNewPrescMed, which is the only place it is
        /// incremented. Previews built in SetVisitObject all receive its current value, and
        /// updateNumbers then sets the real numbers.
        /// </summary>
        private int _prescNumber = 1;
        /// <summary>
        /// Last client width handled by flowLayoutEx1_ClientSizeChanged. It starts at 0, so the
        /// first resize with a non-zero width while previews exist always triggers a re-layout.
        /// </summary>
        private int _flowWidth;

        public VisitRecipes()
        {
            InitializeComponent();


            // These are static events, so their delegates keep this control alive until
            // UnSubscribeEvents detaches both handlers.
            GlobalEvents.OnVisitPrescAddClicked += GlobalEvents_OnVisitPrescAddClicked;
            GlobalEvents.OnAddChronicToVisitClicked += GlobalEvents_OnAddChronicToVisitClicked;
            VisitComponentsManager.SetDpi(kryptonGroup1);
        }

        public override void SetVisitObject(VisitEdit vEdit)
        {
            base.SetVisitObject(vEdit);

            // Assigning, rather than adding, replaces any provider registered earlier, so the
            // recommendations come from the control whose visit was set last.
            GabonetDaoEvents.GetRecipesListFromVisit = GetRecomendation;

            foreach (var p in vEdit.PrescList.CurrentList)
            {
                // OneItem is taken from the first item's IsOne flag and is false when the item
                // list is null or empty. The width subtracts 14 to match the 7 + 7 horizontal
                // padding of flowLayoutEx1; for example, a client width of 655 gives 641.
                var pp = new PrescriptionPreview
                {
                    CreatedDate = EditVisitObject.StartVisit,
                    Dock = DockStyle.Top,
                    Number = _prescNumber,
                    Presc = p,
                    OneItem = p.PrescList != null && p.PrescList.CurrentList.Count > 0 &&
                              p.PrescList.CurrentList[0].IsOne,
                    Width = flowLayoutEx1.ClientSize.Width - 14
                };

                flowLayoutEx1.Controls.Add(pp);
            }

            // Runs the numbering pass and header totals once for all loaded previews, rather than
            // after each Add.
            updateNumbers();
            panel1.Width -= 1;

            // Registers the flattened prescription items under the "Leki" label for tracking, with
            // each item labelled by name and ID. For example, an item named "X" with PrescItemID
            // 12 becomes "X(12)".
            vEdit.TrackManager.addListTrackedItem<PrescriptionItem>(mainHeaderGroup, new TrackMe<VisitEdit>(getPI),
                new TrackMe<PrescriptionItem>(i => i.Name + "(" + i.PrescItemID + ")"), "Leki");
        }

        /// <summary>
        /// Flattens the items of every prescription into one collection. Null prescription or item
        /// lists are skipped, so the result is empty rather than null when nothing exists.
        /// </summary>
        private static Collection<PrescriptionItem> getPI(VisitEdit v)
        {
            var ret = new Collection<PrescriptionItem>();
            if (v.PrescList != null)
            {
                foreach (var p in v.PrescList.CurrentList)
                {
                    if (p.PrescList != null)
                    {
                        foreach (var pi in p.PrescList.CurrentList)
                        {
                            ret.Add(pi);
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Turns each chronic medicine stored for the patient into a PrescriptionItem and sends it
        /// through addMed with both flags false. That means it joins the first matching open
        /// prescription or starts a new one. Any exception is logged only, without a message to the
        /// user, and items added before the failure stay on the screen.
        /// </summary>
        public void addChronicMeds()
        {
            try
            {
                List<PatientMed> ChronicMeds = PatientsManager.GetChronicMeds(EditVisitObject.PatientID);

                // With no chronic medicines, the user is told so and nothing is added.
                if (ChronicMeds.Count == 0)
                    MpMessageBox.Show("Pacjent nie posiada zdefiniowanych leków przewlekłych");
                else
                {
                    foreach (PatientMed pm in ChronicMeds){
                            string tradeName = pm.Tradename;
                            string dose = pm.Dose;
                            string form = pm.Form;
                            string pack = pm.Pack;
                            int? medIdx = pm.MedIdx;

                            // The defaults here start with no refund (PrescriptionRefund.None) and
                            // a refund item whose ItemId falls back to 0 when MedIdx is null. The
                            // Lag value "lag 1" later yields a multiplier of 1 in UpdateHeader.
                            PrescriptionItem pi = new PrescriptionItem()
                            {
                                Ct = false,
                                Dosage = "wiadomo",
                                Dose = dose,
                                Form = form,
                                ImplDate = null,
                                Lag = "lag 1",
                                RefundItem = new AbstractMedsManager.RefundItem() 
                                {    
                                     DiseaseId = null,
                                     DiseaseName = String.Empty,
                                     ItemId = pm.MedIdx.HasValue ? pm.MedIdx.Value : 0,
                                     RefundKind = AbstractMedsManager.RefundItem.RefundType.Unknown
                                },
                                DBItem = pm,
                                OwnMed = null,
                                MedIdx = medIdx,
                                Name = tradeName,
                                Nz = false,
                                Pack = pack,
                                IsPsycho = pm.IsPsycho,
                                IsLz = pm.IsLz,
                                IsRpw = pm.IsRpw,
                                IsOne = pm.IsOne,
                                Refund = Prescription.PrescriptionRefund.None,
                                SelectedRight = EditVisitObject.PatientEdit.PatientRight
                            };

                            // A refund level is only computed for medicines with a dictionary
                            // index. The patient's disease list is queried again for each such
                            // medicine.
                            if (medIdx.HasValue)
                            {
                                List<int> diseasesInPatien = PatientsManager.GetPatientDiseasesToRecipes(EditVisitObject.PatientID);
                                MedsModule.ModuleConfiguration config = (MedsModule.ModuleConfiguration)(object)PluginBase.AssemblySettings.MedsAssembly;

                                // Without a configured meds manager, the item keeps the None
                                // refund set above.
                                if (config.Manager != null)
                                {
                                    // The manager's result is cast straight to PrescriptionRefund,
                                    // so both must use the same numeric values.
                                    pi.Refund = (Prescription.PrescriptionRefund)config.Manager.ShouldItemBeRefund(medIdx.Value, diseasesInPatien);
                                }
                            }

                            // Each item gets the series of the current staff cell, and
                            // addMedToExisting compares this series when choosing a prescription.
                            pi.PrescSerieObject = PrescriptionNumberSeriesManager.GetSerie(GabinetCurrent.CurrentStaffCellID);

                            addMed(false, false, pi, EditVisitObject.PatientEdit.PatientRight);
                        }
                }
            }
            catch(Exception ex)
            {
                SelteTix.SelteTix.LogError(ex,"Error in VisitRecipes.addChronicMeds()");
            }
        }

        /// <summary>
        /// Moves the button group to the chosen side and draws its border only on the edge that
        /// faces the prescription list.
        /// </summary>
        public override void SetActionPanelDock(bool onRight)
        {
            if (onRight)
            {
                kryptonGroup1.Dock = DockStyle.Right;
                kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Left;
            }else
            {
                kryptonGroup1.Dock = DockStyle.Left;    
                kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Right;    
            }
        }

        /// <summary>
        /// Rebuilds the visit's prescription list from the previews currently shown. Prescriptions
        /// with an ID of 0 or below (not yet saved) and saved ones flagged IsChanged are added.
        /// Unchanged saved prescriptions are not added, and every removed prescription is marked
        /// deleted.
        /// </summary>
        public override void ReadVisitDataObject(VisitEdit vEdit)
        {
            vEdit.PrescList = new AddRemoveList<Prescription>(_deletedPrescriptions);

            List<Prescription> prescsList = getPrescsList();

            foreach (Prescription p in prescsList)
            {
                if (p.PrescriptionID <= 0)
                {
                    vEdit.PrescList.AddObject( p );
                }
                else if (p.IsChanged)
                {
                    vEdit.PrescList.AddObject(p);
                }
            }

            foreach (Prescription p in _deletedPrescriptions)
            {
                vEdit.PrescList.DeleteObject(p);
            }

            // Set to true on every call, even when no previews remain.
            vEdit.IsPrescriptionVisible = true;
        }

        public override void SetRibbon(bool visible)
        {
            GlobalEvents.RaiseSetRibbonGroupVisibility(Delegates.RibbonGroup.VisitRecipes, visible);
        }

        public override void UnSubscribeEvents()
        {
            GlobalEvents.OnVisitPrescAddClicked -= GlobalEvents_OnVisitPrescAddClicked;
            GlobalEvents.OnAddChronicToVisitClicked -= GlobalEvents_OnAddChronicToVisitClicked;
        }

        /// <summary>
        /// Joins the recommendation strings of all previews in their on-screen order; the result is
        /// an empty list when there are no previews.
        /// </summary>
        public List<string> GetRecomendation()
        {
            List<string> retList = new List<string>();

            foreach (Control c in flowLayoutEx1.Controls)
            {
                PrescriptionPreview pp = c as PrescriptionPreview;
                if (pp != null)
                {
                    retList.AddRange(pp.GetRecomendation());
                }
            }

            return retList;
        }

        /// <summary>
        /// Lists the other previews that could take an item from the given control. A candidate
        /// must hold fewer than 5 items, not be single-item or printed, match the Nz and Ct flags,
        /// and have a matching date according to CommonTools.MatchDates. Unlike addMedToExisting,
        /// the series and patient right are not compared.
        /// </summary>
        public List<PrescriptionPreview> GetMatchesPrescriptions(DateTime? implDate, bool nz, bool ct, PrescriptionPreview control)
        {
            List<PrescriptionPreview> pList = new List<PrescriptionPreview>();

            foreach (Control c in flowLayoutEx1.Controls)
            {
                PrescriptionPreview pp = c as PrescriptionPreview;

                if (pp != null && pp != control && !pp.OneItem && pp.Nz == nz && pp.Ct == ct &&
                    pp.MedsList.CurrentList.Count < 5 && CommonTools.MatchDates(pp.ImplDate, implDate) && !pp.IsPrinted)
                {
                    pList.Add(pp);
                }

            }

            return pList;
        }

        /// <summary>
        /// A preview with an OrPresc is a saved prescription, so it is removed from the visit's
        /// list and also remembered for ReadVisitDataObject. A preview without one simply
        /// disappears.
        /// </summary>
        public void RemovePrescription(PrescriptionPreview prescriptionControl)
        {
            if (prescriptionControl.OrPresc != null)
            {
                EditVisitObject.PrescList.DeleteObject(prescriptionControl.OrPresc);
                _deletedPrescriptions.Add(prescriptionControl.OrPresc);
            }

            // The preview is removed before the check below, so the check sees only the remaining
            // previews and raises the event when the last one goes.
            flowLayoutEx1.Controls.Remove(prescriptionControl);

            if (!flowLayoutEx1.Controls.OfType<PrescriptionPreview>().Any())
            {
                GlobalEvents.RaiseVisitStoppedBeingPrescription();
            }

            // Disposed only after it has left the Controls collection. updateNumbers then closes
            // the gaps in the numbering.
            prescriptionControl.Dispose();

            updateNumbers();
        }

        private void GlobalEvents_OnVisitPrescAddClicked()
        {
            addShowAddMedDialog(MedsSearch.SelectedPage.MedsMP);
        }

        private void GlobalEvents_OnAddChronicToVisitClicked()
        {
            try
            {
                addShowAddMedDialog(MedsSearch.SelectedPage.ChronicMeds);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Bład podczas wyświetlania listy leków stosowanych przewlekle");
            }
        }

        /// <summary>
        /// An item with IsRec is always forced onto its own single-item prescription, whatever the
        /// dialog requested.
        /// </summary>
        private void dialog_OnMedsItemAdded(bool newPrescription, bool onlyOneItem, PrescriptionItem meds, PatientRight right)
        {
            addMed(newPrescription, onlyOneItem || meds.IsRec, meds, right);
        }

        /// <summary>
        /// True when the visit's list has any added or deleted entry, or when any current
        /// prescription reports IsChanged.
        /// </summary>
        private bool isChanged
        {
            get
            {
                if (EditVisitObject.PrescList.AddedList.Count > 0 || EditVisitObject.PrescList.DeletedList.Count > 0)
                {
                    return true;
                }
                else
                {
                    foreach (Prescription p in EditVisitObject.PrescList.CurrentList)
                    {
                        if (p.IsChanged)
                            return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Two series match when both are null or when their IDs are equal; exactly one null means
        /// no match.
        /// </summary>
        private bool matchesSeries(PrescriptionSerie serie1, PrescriptionSerie serie2)
        {
            if (serie1 != null && serie2 != null)
            {
                return serie1.PrescSerieID == serie2.PrescSerieID;
            }
            else
                return serie1 == null && serie2 == null;
        }

        /// <summary>
        /// Scans the previews in on-screen order and adds the item to the first one that matches. A
        /// match must be open (fewer than 5 items, not single-item, not printed), have a matching
        /// date, the same Nz and Ct flags, the same series and the same patient right. If none
        /// matches, a new multi-item prescription is created. The right parameter is only used for
        /// that new prescription; matching uses med.SelectedRight.
        /// </summary>
        private void addMedToExisting(PrescriptionItem med, PatientRight right)
        {
            foreach (Control c in flowLayoutEx1.Controls)
            {
                PrescriptionPreview presc = c as PrescriptionPreview;

                if (presc != null && presc.MedsList.CurrentList.Count < 5 && !presc.OneItem && !presc.IsPrinted &&
                    CommonTools.MatchDates(med.ImplDate, presc.ImplDate) && med.Nz == presc.Nz && med.Ct == presc.Ct &&
                    matchesSeries(presc.PrescriptionSerie, med.PrescSerieObject) && presc.SelectedRight == med.SelectedRight)
                {
                    presc.AddMed(med, EditVisitObject.PatientEdit);
                    return;
                }
            }

            addNewPrescMed(false, med, right);
        }

        /// <summary>
        /// An empty flow panel means this is the first prescription of the visit, so
        /// VisitBecomesPrescription is raised; RemovePrescription raises the opposite event.
        /// </summary>
        private void addNewPrescMed(bool onlyOneItem, PrescriptionItem med, PatientRight right)
        {
            if (flowLayoutEx1.Controls.Count == 0)
                GlobalEvents.RaiseVisitBecomesPrescription();

            PrescriptionPreview pp = new PrescriptionPreview();
            pp.CreatedDate = EditVisitObject.StartVisit;
            pp.PrescriptionSerie = med.PrescSerieObject;
            pp.Dock = DockStyle.Top;
            pp.OneItem = onlyOneItem;
            pp.SelectedRight = right;
            pp.Nz = med.Nz;
            pp.Ct = med.Ct;

            // The counter is read first and then advanced, so the first new preview gets 1 and the
            // next gets 2.
            pp.Number = _prescNumber;
            _prescNumber++;

            pp.AddMed(med, EditVisitObject.PatientEdit);
            // The implementation date is copied from the first item after AddMed, and later items
            // must match it in addMedToExisting.
            pp.ImplDate = med.ImplDate;

            pp.Width = flowLayoutEx1.ClientSize.Width - 14;

            flowLayoutEx1.Controls.Add(pp);
        }

        /// <summary>
        /// Refreshes the header totals, then numbers every preview in on-screen order. A preview
        /// that has a series or already holds a series number gets a number from that series. A
        /// saved prescription keeps its stored number. Every other preview gets the lowest
        /// sequential number not yet reserved in this pass. For example, previews A (saved number
        /// "2"), B and C (no series) get 2, 1 and 3: B finds 1 free, while C skips the taken 1 and
        /// 2.
        /// </summary>
        private void updateNumbers()
        {
            UpdateHeader();
            
            int currentPrescNumber = 1;
            List<decimal> existingNumbers = new List<decimal>();
            PrescriptionPreview lastPrescPrev = null;

            // Rebuilt on each pass, so it holds only the series numbers met so far in this pass;
            // the list is passed to the series manager with each request.
            EditVisitObject.UserPrescNumbers = new List<string>();

            foreach (Control c in flowLayoutEx1.Controls)
            {
                PrescriptionPreview prescPrev = c as PrescriptionPreview;

                if (prescPrev != null)
                {
                    prescPrev.HeaderVisible = false;

                    lastPrescPrev = prescPrev;

                    if (prescPrev.PrescriptionSerie != null || prescPrev.PrescriptionNumber != null)
                    {
                        // A number already drawn from a series is kept and recorded instead of
                        // drawing a new one.
                        if (prescPrev.PrescriptionNumber != null)
                        {
                            prescPrev.PrescNumber = prescPrev.PrescriptionNumber.Number;
                            EditVisitObject.UserPrescNumbers.Add(prescPrev.PrescriptionNumber.Number);
                        }
                        else
                        {
                            // One narcotic (IsRpw) item is enough to ask the series for a
                            // narcotic-prescription number.
                            bool shouldBeRpw = prescPrev.MedsList.CurrentList.Count(c2 => c2.IsRpw) > 0;

                            int prescNumbersCount = PrescriptionNumberSeriesManager.GetNumbersCount(prescPrev.PrescriptionSerie, EditVisitObject.UserPrescNumbers, shouldBeRpw);

                            // IsNumberAssigned is set at the end of each iteration, so the
                            // warnings below appear only the first time a preview is numbered and
                            // not on every later pass.
                            if (!prescPrev.IsNumberAssigned)
                            {
                                if (prescNumbersCount == 0)
                                {
                                    if (shouldBeRpw)
                                        MpMessageBox.Show("W wybranej serii nie znaleziono numerów dla recept zawierających leki narkotyczne.");
                                    else
                                        MpMessageBox.Show("W wybranej serii nie znaleziono niewykorzystanych numerów lub seria zawiera tylko numery dla recept zawierających leki narkotyczne.");
                                }
                                else if (prescNumbersCount < 30)
                                {
                                    MpMessageBox.Show(String.Format("Pozostało tylko {0} dostępnych numerów w serii {1}. Dodaj kolejne numery w konfiguracji ustawień użytkonika", prescNumbersCount, prescPrev.PrescriptionSerie.Name));
                                }
                            }

                            PrescriptionNumber n = PrescriptionNumberSeriesManager.GetNumber(prescPrev.PrescriptionSerie, EditVisitObject.UserPrescNumbers, shouldBeRpw);

                            // The drawn number is marked used and recorded, so later previews in
                            // the same pass are requested with it included in UserPrescNumbers.
                            if (prescNumbersCount > 0 && n != null)
                            {
                                prescPrev.PrescNumber = n.Number;
                                n.IsUsed = true;
                                prescPrev.PrescriptionNumber = n;
                                EditVisitObject.UserPrescNumbers.Add(n.Number);
                            }
                            else
                            {
                                // When the series has no number to give, the preview falls back to
                                // the sequential numbering used for previews without a series.
                                while (existingNumbers.Contains(currentPrescNumber))
                                {
                                    currentPrescNumber++;
                                }

                                prescPrev.Number = currentPrescNumber;
                                existingNumbers.Add(currentPrescNumber);
                            }
                        }
                    }
                    else if (prescPrev.OrPresc != null && !String.IsNullOrEmpty(prescPrev.OrPresc.Number))
                    {
                        // The stored text number is parsed as a decimal; for example, "3" becomes
                        // 3, and the value is reserved so that sequential numbers skip it.
                        decimal? number = decimal.Parse(prescPrev.OrPresc.Number);

                        prescPrev.Number = number.Value;
                        existingNumbers.Add(number.Value);
                    }
                    else
                    {
                        while (existingNumbers.Contains(currentPrescNumber))
                        {
                            currentPrescNumber++;
                        }

                        prescPrev.Number = currentPrescNumber;
                        existingNumbers.Add(currentPrescNumber);
                    }

                    // Marks the preview so later passes do not repeat the series warnings for it.
                    prescPrev.IsNumberAssigned = true;
                }
            }

            // Every header was hidden in the loop, so only the last preview shows its header.
            if(lastPrescPrev!=null)
                lastPrescPrev.HeaderVisible = true;
        }

        /// <summary>
        /// Collects every missing piece of patient, institute and cell data needed for a
        /// prescription and shows them in one warning. It only warns: addShowAddMedDialog opens the
        /// search dialog afterwards either way.
        /// </summary>
        private void validateAddData()
        {
            List<string> notSetDataFields = new List<string>();

            if (String.IsNullOrEmpty(EditVisitObject.PatientEdit.Name))
                notSetDataFields.Add("Imię pacjenta");

            if (String.IsNullOrEmpty(EditVisitObject.PatientEdit.Surname))
                notSetDataFields.Add("Nazwisko pacjenta");

            // Only one address is checked: the main address when OneAddress is set, otherwise the
            // forwarding address.
            if (EditVisitObject.PatientEdit.OneAddress)
            {
                if (String.IsNullOrEmpty(EditVisitObject.PatientEdit.City))
                    notSetDataFields.Add("Miasto pacjenta");

                if (String.IsNullOrEmpty(EditVisitObject.PatientEdit.Street))
                    notSetDataFields.Add("Ulica pacjenta");

                if (String.IsNullOrEmpty(EditVisitObject.PatientEdit.HouseNumber))
                    notSetDataFields.Add("Numer domu pacjenta");
            }
            else
            {
                if (String.IsNullOrEmpty(EditVisitObject.PatientEdit.CityForw))
                    notSetDataFields.Add("Miasto pacjenta (adres korespondencyjny)");

                if (String.IsNullOrEmpty(EditVisitObject.PatientEdit.StreetForw))
                    notSetDataFields.Add("Ulica pacjenta (adres korespondencyjny)");

                if (String.IsNullOrEmpty(EditVisitObject.PatientEdit.HouseNumberForw))
                    notSetDataFields.Add("Numer domu pacjenta (adres korespondencyjny)");
            }

            // Without a PESEL, a non-blank identifier whose SsnType code is "T" is accepted, but
            // only if the country issuing the document is also set. Otherwise the
            // PESEL-or-passport entry is reported.
            if (String.IsNullOrEmpty(EditVisitObject.PatientEdit.Pesel))
            {
                PatientIdentifier patIdent = EditVisitObject.PatientEdit.Idientifiers.FirstOrDefault(i => i.SsnType.Code == "T");
                if (patIdent != null && !String.IsNullOrWhiteSpace(patIdent.Value))
                {
                    if (EditVisitObject.PatientEdit.CountryIssuingDocument==null)
                        notSetDataFields.Add("Pesel lub kraj wydający paszport");
                }
                else
                    notSetDataFields.Add("Pesel pacjenta lub paszport");
            }

            // The entitlement lookup uses the current date, and an empty result is reported as
            // missing.
            if (String.IsNullOrEmpty(PatientsManager.GetPatientEntitlementToPrescription(EditVisitObject.PatientEdit.PatientD, DateTime.Now)))
                notSetDataFields.Add("Oddział NFZ pacjenta");

            if (String.IsNullOrEmpty(GabinetCurrent.CurrentInstitute.NameFull))
                notSetDataFields.Add("Nazwa świadczeniodawcy");
            
            if (String.IsNullOrEmpty(GabinetCurrent.CurrentCell.FullName))
                notSetDataFields.Add("Nazwa komórki organizacyjnej");

            List<string> notValidatedCell = new List<string>();
            // Problems found by the cell validation are appended as their own entries in the same
            // warning.
            notValidatedCell = InstituteManager.ValidateCellForPrecription(GabinetCurrent.CurrentCell.CellID, GabinetCurrent.CurrentInstituteID);

            if (notValidatedCell.Count > 0)
            {
                notSetDataFields.AddRange(notValidatedCell);
            }

            if (notSetDataFields.Count > 0)
            {
                System.Text.StringBuilder errString = new System.Text.StringBuilder();

                errString.Append("Brakuje następujących danych niezbędnych do wystawienia recepty:\n");

                foreach (string s in notSetDataFields)
                {
                    errString.Append(String.Format("    - {0} \n", s));
                }

                errString.Append("Uzupełnij brakujące dane przed wystawieniem recepty, aby prawidłowo wystawić receptę.");
                MpMessageBox.Show(errString.ToString(), "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the medicine search on the given page. The handlers are attached for the duration
        /// of the call, so items picked in the dialog reach addMed. The finally block detaches them
        /// before the using block disposes the dialog, and any exception is logged and replaced by
        /// a generic error message.
        /// </summary>
        private void addShowAddMedDialog(MedsSearch.SelectedPage page)
        {
            try
            {
                using (MedsSearch dialog = new MedsSearch())
                {
                    try
                    {
                        dialog.OnMedsItemAdded += dialog_OnMedsItemAdded;
                        dialog.OnMedsAdded += dialog_OnMedsAdded;

                        // Runs before the dialog opens, so missing-data warnings appear first.
                        validateAddData();

                        Cursor.Current = Cursors.WaitCursor;
                        dialog.ShowSearchDialog(EditVisitObject, page);
                    }
                    finally
                    {
                        dialog.OnMedsItemAdded -= dialog_OnMedsItemAdded;
                        dialog.OnMedsAdded -= dialog_OnMedsAdded;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in VisitRecipes.addShowAddMedDialog()");
                MpMessageBox.ShowError("Wystąpił błąd podczas dodawania leku");
            }
        }

        /// <summary>
        /// For a refunded item tied to a disease (with a non-zero PersistentType), makes sure the
        /// patient has that disease, offering to add it when missing, and then links it to the
        /// visit. After that, the item goes either into a new prescription (when onlyOneItem or
        /// newPrescription is set) or into the first matching open one. The numbering pass runs
        /// last.
        /// </summary>
        public void addMed(bool newPrescription, bool onlyOneItem, PrescriptionItem med, PatientRight right)
        {
            if (med.RefundItem != null && med.RefundItem.DiseaseId != null  && med.RefundItem.PersistentType != 0 )
            {
                //Jezeli lek jest refundowany to sprawdzam czy dana jednostka jest w danych medycznych
                PatientDisease pd = EditVisitObject.PatientEdit.PatientDiseasesList.CurrentList.FirstOrDefault(di => di.DiseaseObject.DiseaseID == med.RefundItem.DiseaseId);

                if (pd == null)
                {
                    if (MpMessageBox.Show(string.Format("Wybrałeś poziom odpłatności leku dostępny w chorobie: {0}. Czy chcesz dodać tą chorobę do danych pacjenta?"
                                    , med.RefundItem.DiseaseName), "eMPendium", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The disease must exist in the local dictionary; if it does not, only an
                        // error is shown and the item is still added without the disease link.
                        Disease d = DiseasesManager.GetById(med.RefundItem.DiseaseId.Value);

                        if (d == null)
                        {
                            MpMessageBox.ShowError(string.Format("Wybrałeś lek refundowany w chorobie: {0}. Zaktualizuj dane modułu Gabinet aby dodać daną chorobę do danych medycznych pacjenta", med.RefundItem.DiseaseName));
                        }
                        else
                        {
                            // The dictionary ID is narrowed to short to fit Disease.DiseaseID.
                            Disease disease = new Disease() { DiseaseID = (short)med.RefundItem.DiseaseId.Value, Name = med.RefundItem.DiseaseName };

                            GlobalEvents.RaiseAddPatientDisease(EditVisitObject.PatientID, disease);
                            // The patient's disease list is reloaded after the event so that the
                            // newly added disease can be found by ID on the next line.
                            EditVisitObject.PatientEdit.PatientDiseasesList = new AddRemoveList<PatientDisease>(RecipeRightsAndDiseasesManager.GetPatientDiseases(EditVisitObject.PatientID));

                            pd = EditVisitObject.PatientEdit.PatientDiseasesList.CurrentList.FirstOrDefault(patDis => patDis.DiseaseObject.DiseaseID == disease.DiseaseID);
                        }
                    }
                }

                // A disease already on the visit is not added a second time; the check compares
                // disease IDs.
                if (pd != null && (!EditVisitObject.Diseases.CurrentList.Any(visitDisease => visitDisease.PatientDisease.DiseaseObject.DiseaseID == pd.DiseaseObject.DiseaseID)))
                {
                    EditVisitObject.Diseases.AddObject(new VisitDisease() { VisitDiseaseId = -1, Name = pd.DiseaseObject.Name, PatientDisease = EditVisitObject.PatientEdit.PatientDiseasesList.CurrentList.First(patDis => patDis.DiseaseObject.DiseaseID == pd.DiseaseObject.DiseaseID) });
                }
            }

            if (onlyOneItem || newPrescription)
            {
                addNewPrescMed(onlyOneItem, med, right);
            }
            else
            {
                addMedToExisting(med, right);
            }

            updateNumbers();
        }

        /// <summary>
        /// Sums prices over every item of every preview and writes them into the heading. Items
        /// with a refund price add their refund price and their FullPrice (0 when null), each times
        /// a multiplier. Items without a refund price are only counted, and the heading wording
        /// changes for 0, 1 or more such items.
        /// </summary>
        public void UpdateHeader()
        {
            decimal sumPriceNfz = 0;
            decimal sumPrice = 0;
            int itemWithoutNfzCount = 0;

            foreach (Control c in flowLayoutEx1.Controls)
            {
                PrescriptionPreview presc = c as PrescriptionPreview;

                if (presc != null)
                {
                    foreach (var p in presc.MedsList.CurrentList)
                    {
                        if (p.RefundItem != null && p.RefundItem.Price != null)
                        {
                            int numberOfMultiple = 1;

                            // The multiplier is read from Lag starting at index 4 and running up
                            // to the first space. For example, "lag 1" gives "1", so 1, and "lag 3
                            // x" gives "3", so 3; text that does not parse keeps the multiplier at
                            // 1.
                            if (p.Lag.StartsWith("la"))
                            {
                                string lagText = p.Lag.Substring(4);

                                int numberOfMultipleTemp;

                                if (Int32.TryParse(lagText.Substring(0, (lagText.IndexOf(" ")>0 ? lagText.IndexOf(" ") : lagText.Length)), out numberOfMultipleTemp))
                                {
                                    numberOfMultiple = numberOfMultipleTemp;
                                }
                            }

                            // For example, a Price of 5.00 with multiplier 2 adds 10.00 here, and
                            // a FullPrice of 20.00 adds 40.00 to sumPrice.
                            sumPriceNfz += (p.RefundItem.Price.Value * numberOfMultiple);
                            sumPrice += ((p.FullPrice.HasValue ? p.FullPrice.Value : 0) * numberOfMultiple);
                        }
                        else
                            itemWithoutNfzCount++;
                    }
                }
            }

            // With the profile setting on, the heading also shows the refund amount: full price
            // minus the refund-price total, floored at 0. With the example above, that is 40.00 -
            // 10.00 = 30.00.
            if (PluginBase.ProfileSettings.GetBool("gabinetPrescNfzFee"))
            {
                decimal reim = (sumPrice - sumPriceNfz) > 0 ? (sumPrice - sumPriceNfz) : 0;

                if (itemWithoutNfzCount < 1)
                    mainHeaderGroup.ValuesPrimary.Heading = String.Format("Leki    Cena dla pacjenta: {0} zł, kwota refundacji: {1} zł", sumPriceNfz.ToString("0.00"), reim.ToString("0.00"));
                else if (itemWithoutNfzCount == 1)
                    mainHeaderGroup.ValuesPrimary.Heading = String.Format("Leki    Cena dla pacjenta: {0} zł, kwota refundacji: {1} zł, brak informacji o cenach dla 1 leku", sumPriceNfz.ToString("0.00"), reim.ToString("0.00"));
                else
                    mainHeaderGroup.ValuesPrimary.Heading = String.Format("Leki    Cena dla pacjenta: {0} zł, kwota refundacji: {1} zł, brak informacji o cenach dla {2} leków", sumPriceNfz.ToString("0.00"), reim.ToString("0.00"), itemWithoutNfzCount);
            }
            else
            {
                if (itemWithoutNfzCount < 1)
                    mainHeaderGroup.ValuesPrimary.Heading = String.Format("Leki    Cena dla pacjenta: {0} zł", sumPriceNfz.ToString("0.00"));
                else if (itemWithoutNfzCount == 1)
                    mainHeaderGroup.ValuesPrimary.Heading = String.Format("Leki    Cena dla pacjenta: {0} zł, brak informacji o cenach dla 1 leku", sumPriceNfz.ToString("0.00"));
                else
                    mainHeaderGroup.ValuesPrimary.Heading = String.Format("Leki    Cena dla pacjenta: {0} zł, brak informacji o cenach dla {1} leków", sumPriceNfz.ToString("0.00"), itemWithoutNfzCount);
            }  
        }

        /// <summary>
        /// Collects the Presc object of each preview in on-screen order; on an exception it logs
        /// the error and returns null.
        /// </summary>
        private List<Prescription> getPrescsList()
        {
            try
            {
                List<Prescription> prescList = new List<Prescription>();

                foreach (Control c in flowLayoutEx1.Controls)
                {
                    PrescriptionPreview p = c as PrescriptionPreview;
                    if (p != null)
                    {
                        prescList.Add(p.Presc);
                    }
                }

                return prescList;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex,"Error in VisitRecipes.getPrescsList()");
                return null;
            }
        }

        /// <summary>
        /// Opens the medicine search on the MedsMP page, the same page used by the ribbon event.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
           addShowAddMedDialog(MedsSearch.SelectedPage.MedsMP);
        }

        /// <summary>
        /// Re-lays out the previews only when there are previews and the client width has actually
        /// changed. Painting and layout are suspended during the loop and resumed in finally, so
        /// the panel is redrawn once even if resizing throws.
        /// </summary>
        private void flowLayoutEx1_ClientSizeChanged(object sender, EventArgs e)
        {
            if (flowLayoutEx1.Controls.Count > 0)
            {
                int currentControlLocation;


                if (flowLayoutEx1.ClientSize.Width != _flowWidth)
                {
                    _flowWidth = flowLayoutEx1.ClientSize.Width;
        
                    try
                    {
                        CommonTools.BlockPaint(this.flowLayoutEx1);
                        flowLayoutEx1.SuspendLayout();

                        currentControlLocation = 0;
                        bool isFirst = true;

                        foreach (Control c in flowLayoutEx1.Controls)
                        {
                            if (isFirst)
                                currentControlLocation = c.Location.Y;

                            c.SuspendLayout();
                            // The width follows the same 14-pixel allowance for padding used when
                            // previews are created; for example, a width of 700 gives 686.
                            c.Width = _flowWidth - 14;

                            c.Location = new Point(c.Location.X, currentControlLocation);

                            currentControlLocation += c.Height;

                            c.ResumeLayout(true);
                        }
                    }
                    finally
                    {
                        CommonTools.ResumePaint(this.flowLayoutEx1);
                        flowLayoutEx1.Refresh();
                        // The horizontal scrollbar is hidden again after the refresh, because the
                        // previews are sized to fit within the width.
                        flowLayoutEx1.HscrollVisible = false;
                        flowLayoutEx1.ResumeLayout(true);
                        flowLayoutEx1.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the search on the chronic medicines page; a failure is reported through
        /// ControlsManager with a message about the chronic medicines list.
        /// </summary>
        private void addChronicButton_Click(object sender, EventArgs e)
        {
            try
            {
                addShowAddMedDialog(MedsSearch.SelectedPage.ChronicMeds);
            }
            catch(Exception ex)
            {
                ControlsManager.CatchException(ex, "Bład podczas wyświetlania listy leków stosowanych przewlekle");
            }
        }

        /// <summary>
        /// Each item from a multi-select gets the patient's right and the default series for the
        /// current staff cell. An IsOne item goes onto a new single-item prescription, and every
        /// other item joins the first matching open prescription or starts a new one.
        /// </summary>
        private void dialog_OnMedsAdded(List<PrescriptionItem> meds)
        {
            foreach (PrescriptionItem med in meds)
            {
                med.SelectedRight = EditVisitObject.PatientEdit.PatientRight;
                med.PrescSerieObject = PrescriptionNumberSeriesManager.GetDefaultPrescriptionSerie(GabinetCurrent.CurrentStaffCellID);
                addMed(med.IsOne, med.IsOne, med, EditVisitObject.PatientEdit.PatientRight);
            }
        }
    }
}
