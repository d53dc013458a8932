/*
 * Visit editor panel that lists the prints attached to the visit being edited and lets the user
 * add, preview, edit and delete them. SetVisitObject binds the grid straight to the visit's
 * Prints.CurrentList and builds the add menu from the print dictionary and the current cell's
 * custom prints. Menu clicks, buttons and GlobalEvents notifications all lead into addPrint,
 * addCustomPrint or addFromTemplate, which open an AddNewPrint dialog and, on OK, put the result
 * into EditVisitObject.Prints and refresh the grid. Custom prints are backed by an assembly whose
 * first ICustomPrint type is created through reflection. ReadVisitDataObject hands the collection
 * back with a change flag computed by isChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;

using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.UnitData;
using Print = GabinetDAO.UIObjects.UnitData.Print;
using GabinetDAO.UIObjects.Visits;

using GabinetModule.Events;
using GabinetModule.UI.Dialogs;
using GabinetModule.UI.Dialogs.Visits;
using CustomPrintsData = GabinetModule.UI.Dialogs.Visits.CustomPrintsData;

using GabinetCustomPrints;
using GabinetPrints;
using GabinetPrints.CustomPrints;
using GabinetPrints.Forms;


using SelteTix;


namespace GabinetModule.UI.Controls.VisitControls.Components {
    public partial class VisitPrints : VisitComponentBase {
        /// <summary>
        /// Builds the designer layout, subscribes five handlers to static GlobalEvents, and assigns
        /// fixed icons to the three image columns.
        /// </summary>
        public VisitPrints():
            base() {
            InitializeComponent();

            // The static events keep a reference to this control. The Dispose override of this
            // partial class removes the same five handlers, so an instance that is never disposed
            // keeps reacting to global add and history requests.
            GlobalEvents.OnAddPrintClicked += GlobalEvents_OnAddPrintClicked;
            GlobalEvents.OnVisitPrintHistoryClicked += GlobalEvents_OnVisitPrintHistoryClicked;
            GlobalEvents.OnAddSelectedPrintClicked += GlobalEvents_OnAddSelectedPrintClicked;
            GlobalEvents.OnAddSelectedCustomPrintClicked += GlobalEvents_OnAddSelectedCustomPrintClicked;
            GlobalEvents.OnCustomPrintsListChanged += GlobalEvents_OnCustomPrintsListChanged;

            VisitComponentsManager.SetDpi(kryptonGroup1);

            // The image columns have no data property, so every row shows these same icons;
            // printsDataGridView_CellClick tells the three actions apart by column index.
            previewColumn.Image = MPIcons.preview;
            editColumn.Image = MPIcons.Edit_Pen;
            deleteColumn.Image = MPIcons.Recycle_Bin;
        }

        /// <summary>
        /// Moves the button panel to the right or left edge and draws its single border on the side
        /// that faces the grid, so the separator line always sits between the buttons and the grid.
        /// </summary>
        public override void SetActionPanelDock(bool onRight) {
            if (onRight) {
                this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Right;
                this.kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Left;
            }
            else {
                this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
                this.kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Right;
            }
        }

        #region base

        /// <summary>
        /// The binding source points directly at the visit's current print list, so AddObject and
        /// DeleteObject on EditVisitObject.Prints appear in the grid after ResetBindings without
        /// copying rows. The add menu is rebuilt afterwards because it depends on the dictionary
        /// and the current cell, not on the visit.
        /// </summary>
        public override void SetVisitObject(VisitEdit vEdit) {
            base.SetVisitObject(vEdit);

            printBaseBindingSource.DataSource = vEdit.Prints.CurrentList;

            loadPrintsFromDatabase();
        }

        /// <summary>
        /// Returns the same print collection this control has been editing, marks the print section
        /// visible and stores the result of isChanged so the caller can tell whether prints need
        /// saving.
        /// </summary>
        public override void ReadVisitDataObject(VisitEdit vEdit) {
            vEdit.Prints = this.EditVisitObject.Prints;
            vEdit.IsPrintsVisible = true;
            vEdit.IsPrintChanged = isChanged;
        }

        #endregion

        /// <summary>
        /// pobranie informacji o zmianach w formatkach wydruków
        /// </summary>
        private Boolean isChanged {
            // Any entry in DeletedList or AddedList counts as a change at once. Otherwise the
            // current list is scanned and the first print of one of the listed types whose
            // IsChanged() is true gives true. A print whose type is not in this chain is never
            // asked, so a new print type must be added here for its edits to count. Empty lists
            // give false.
            get {
                if (EditVisitObject.Prints.DeletedList.Count > 0 || EditVisitObject.Prints.AddedList.Count > 0) {
                    return true;
                }

                //przejdz po dodanych, zobacz czy formatki wydruków nie uległy zmianie
                foreach (PrintBase pr in EditVisitObject.Prints.CurrentList) {
                    if (pr is PrintDirectionHospital && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintDirectionSpec && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintDirectionTransport && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintInformationForDoctor && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintMedicalCertificate && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintTemplate && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintZusZla && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintN9N14 && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is CustomPrintBase && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintCommision && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintExtCert && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintMonthlyDeliveryData && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintOrtoDeliveryData && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintMedDeliveryData && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintPhysioData && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintPrefuse && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintSanat && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintStatement && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintXRay && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintPsychoData && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintFarTransportData && pr.IsChanged()) {
                        return true;
                    }
                    else if (pr is PrintSanInfect && pr.IsChanged()) {
                        return true;
                    }
                }

                return false;
            }
        }


        #region GlobalEvents

        /// <summary>
        /// Rebuilds the add menu so custom prints added or removed elsewhere appear without
        /// reopening the visit.
        /// </summary>
        private void GlobalEvents_OnCustomPrintsListChanged() {
            loadPrintsFromDatabase();
        }

        /// <summary>
        /// Opens the print history for the visit's patient; the using block disposes the history
        /// object after the dialog closes, and any failure is logged and shown as an error box
        /// instead of propagating.
        /// </summary>
        private void GlobalEvents_OnVisitPrintHistoryClicked() {
            try {
                using(PatientsPrintsHistory ph = new PatientsPrintsHistory()) {
                    ph.ShowHistoryDialog( EditVisitObject.PatientID);                        
                }
            }
            catch (Exception exc) {
                SelteTix.SelteTix.LogError(exc, "Error in VisitPrints.GlobalEvents_OnVisitPrintHistoryClicked()");
                MpMessageBox.ShowError("Błąd podczas wyświetlania historii wydruków");
            }
        }

        /// <summary>
        /// Shared click handler for every menu item built by loadPrintsFromDatabase. The item's Tag
        /// holds the Print it was built from; custom prints are stored there as Print as well and
        /// are routed to addCustomPrint, all others go to addPrint with an empty exam list and no
        /// automatic exam selection. A sender that is not a ToolStripItem is ignored.
        /// </summary>
        private void item_Click (object sender, EventArgs e) {
            try {
                ToolStripItem ctrl = sender as ToolStripItem;
                if (ctrl != null) {
                    
                    Print pr = (Print)ctrl.Tag;
                    
                    if (pr is CustomPrint) {
                        addCustomPrint(pr);
                    }
                    else 
                        addPrint(pr, new System.Collections.Generic.List<String>(), false);
                }
            }
            catch (Exception exc) {
                SelteTix.SelteTix.LogError(exc, "Error in VisitPrints.item_Click()");
                MpMessageBox.ShowError("Błąd podczas dodawania druku do wizyty");
            }
        }

        /// <summary>
        /// Entry point for prints requested from other parts of the visit; labs and
        /// automaticallyAdd are passed through so addPrint can prefill the selected exams.
        /// </summary>
        private void GlobalEvents_OnAddSelectedPrintClicked(Print pr, System.Collections.Generic.List<string> labs, bool automaticallyAdd) {
            addPrint(pr,labs, automaticallyAdd);
        }

        private void GlobalEvents_OnAddSelectedCustomPrintClicked(CustomPrint customPrint) {
            addCustomPrint(customPrint);
        }

        /// <summary>
        /// Takes the same path as the "Dodaj z szablonu" button.
        /// </summary>
        private void GlobalEvents_OnAddPrintClicked() {
            
            addFromTemplate();
        }

        #endregion

        #region Common methods

        /// <summary>
        /// Rebuilds the add drop-down from scratch; Items is cleared first because this runs on
        /// every SetVisitObject and every custom print list change. Dictionary prints are added in
        /// the order returned until the first one with Code "06", then a separator, that "06" print
        /// alone, another separator, and the custom prints of the current cell. Example: codes 01,
        /// 02, 06, 07 give 01, 02, separator, 06, separator, custom prints; 07 gets no item. Any
        /// exception is logged and disables the drop button.
        /// </summary>
        private void loadPrintsFromDatabase() {
            try {
                addContextMenuStrip.Items.Clear();
                System.Collections.Generic.List<Print> prints = GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager.GetAll();

                foreach (Print pr in prints) {
                    if (pr.Code == "06") {
                        break;
                    }
                    ToolStripItem item = new ToolStripMenuItem();
                    item.Text = pr.Name;
                    item.Tag = pr;
                    item.Click += item_Click;
                    addContextMenuStrip.Items.Add(item);
                }
                addContextMenuStrip.Items.Add(new ToolStripSeparator());

                // The "06" entry is looked up separately because the loop above stops just before
                // it.
                Print lastPrint = prints.Find(c => c.Code == "06");
                ToolStripItem lastItem = new ToolStripMenuItem();
                lastItem.Text = lastPrint.Name;
                lastItem.Tag = lastPrint;
                lastItem.Click += item_Click;
                addContextMenuStrip.Items.Add(lastItem);
                addContextMenuStrip.Items.Add(new ToolStripSeparator());

                System.Collections.Generic.List<CustomPrint> customPrints = CustomPrintsManager.GetAll(GabinetCurrent.CurrentCell.CellID);
                foreach (CustomPrint cp in customPrints) {
                    ToolStripItem item = new ToolStripMenuItem();
                    item.Text = cp.Name;
                    item.Tag = cp;
                    item.Click += item_Click;
                    addContextMenuStrip.Items.Add(item);
                }
            }
            catch (Exception exc) {
                SelteTix.SelteTix.LogError(exc, "Error in VisitPrints.loadPrintsFromDatabase()");
                addPrintDropButton.Enabled = false;
            }
        }

        /// <summary>
        /// Loads a custom print assembly from its local path and returns a new instance, made with
        /// its parameterless constructor, of the first type in GetTypes order that implements
        /// ICustomPrint. Returns null when the types cannot be read (after reporting through
        /// ControlsManager), when the assembly has no types, or when none implements the interface.
        /// </summary>
        public static ICustomPrint GetICustomPrintForLocalFile(CustomPrint print) {
            Assembly ass = Assembly.LoadFile(print.LocalFilePath);
            Type[] c;

            try {
                c = ass.GetTypes();
            }
            catch (Exception exc) {
                ControlsManager.CatchException(exc,
                 "Error in GabonetPrintsManager.GenerateCustomPreview(), blad w pliku .dll",
                 "Wystąpił błąd w trakcie wczytywania pliku z drukiem");
                return null;
            }

            if (c.Length < 1) {
                return null;
            }

            foreach (Type t in c) {
                // The interface is matched by its full name string passed to GetInterface.
                if (t.GetInterface(typeof(ICustomPrint).ToString()) != null) {
                    Object result = Activator.CreateInstance(t);
                    return (ICustomPrint)result;
                }
            }

            return null;

        }

        /// <summary>
        /// Same search as GetICustomPrintForLocalFile, but the assembly comes from
        /// CustomPrintsManager for a dictionary custom print; addCustomPrint uses it when a new
        /// custom print is added.
        /// </summary>
        public static ICustomPrint GetICustomPrintForCustomPrint(CustomPrint customPrint) {
            Assembly ass = CustomPrintsManager.GetAssemblyForCustomPrint(customPrint);
            Type[] c;

            try {
                c = ass.GetTypes();
            }
            catch (Exception exc) {
                ControlsManager.CatchException(exc,
                 "Error in GabonetPrintsManager.GenerateCustomPreview(), blad w pliku .dll",
                 "Wystąpił błąd w trakcie wczytywania pliku z drukiem");
                return null;
            }

            if (c.Length < 1) {
                return null;
            }

            foreach (Type t in c) {
                if (t.GetInterface(typeof(ICustomPrint).ToString()) != null) {
                    Object result = Activator.CreateInstance(t);
                    return (ICustomPrint)result;
                }
            }

            return null;

        }

        /// <summary>
        /// Overload for a custom print already attached to the visit; the assembly is resolved from
        /// the print's stored data, and editCurrent uses it to reopen the custom print editor.
        /// </summary>
        public static ICustomPrint GetICustomPrintForCustomPrint(CustomPrintBase customPrint) {
            Assembly ass = CustomPrintsManager.GetAssemblyForCustomPrintData(customPrint);
            Type[] c;

            try {
                c = ass.GetTypes();
            }
            catch (Exception exc) {
                ControlsManager.CatchException(exc,
                 "Error in GabonetPrintsManager.GenerateCustomPreview(), blad w pliku .dll",
                 "Wystąpił błąd w trakcie wczytywania pliku z drukiem");
                return null;
            }

            if (c.Length < 1) {
                return null;
            }

            foreach (Type t in c) {
                if (t.GetInterface(typeof(ICustomPrint).ToString()) != null) {
                    Object result = Activator.CreateInstance(t);
                    return (ICustomPrint)result;
                }
            }

            return null;

        }

        /// <summary>
        /// Contract code passed to the print dialogs and to the preview. The cell's additional NFZ
        /// number wins when it is not blank after trimming; otherwise the code of the contract
        /// selected in the visit's NFZ settlement is used; otherwise an empty string.
        /// </summary>
        private string NfzContractCode {
            get {
                if (!string.IsNullOrEmpty(GabinetCurrent.AdditionalNfzNumberForCell.Trim()))
                    return GabinetCurrent.AdditionalNfzNumberForCell;
                if (EditVisitObject.VisitNfzSettlement != null && EditVisitObject.VisitNfzSettlement.SelectedContract != null)
                    return EditVisitObject.VisitNfzSettlement.SelectedContract.Code;
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads a number out of a medication Lag text, returning -1 when it cannot. For text
        /// starting with "la" the first four characters are dropped and the digits up to the next
        /// space are parsed: "la: 30 op." becomes "30 op.", is cut at the space to "30", and gives
        /// 30. For text starting with "no" everything after three characters is parsed whole: "no
        /// 5" gives 5. Another prefix, a failed parse or an exception, such as text shorter than
        /// four characters, gives -1. Both prefix checks are case sensitive.
        /// </summary>
        private int GetLag(string lag) {
            try {
                if (lag.StartsWith("la")) {
                    string st = lag.Substring(4);
                    int result;
                    if (int.TryParse(st.Substring(0, st.IndexOf(" ") > 0 ? st.IndexOf(" ") : st.Length), out result)) {
                        return result;
                    }
                    return -1;
                }
                if (lag.StartsWith("no")) {
                    int result;
                    if (int.TryParse(lag.Substring(3), out result)) {
                        return result;
                    }
                    return -1;
                }
                return -1;
            }
            catch (Exception exc) {
                SelteTix.SelteTix.LogError(exc, "Error in VisitRecomendation.GetLag");
                return -1;
            }
        }

        /// <summary>
        /// Opens AddNewPrint for a dictionary print and, on OK, adds the result to the visit.
        /// Before the dialog, the print data from GabonetPrintsManager.GetPrintByCode is filled
        /// with visit context: imaging and lab examination names, medications of this visit, the
        /// patient's chronic medications and the visit end.
        /// </summary>
        private void addPrint(Print pr, System.Collections.Generic.List<String> labs, bool automaticallyAdd) {
            try {
                AddNewPrint ad = new AddNewPrint();

                // labList holds the imaging examination names and goes to ExamImg; achtungList
                // holds the laboratory examination names and goes to ExamLabs.
                System.Collections.Generic.List<String> labList = EditVisitObject.ImgExaminations.CurrentList.Select(c => c.Name).ToList();
                System.Collections.Generic.List<String> achtungList = EditVisitObject.LabExaminations.CurrentList.Select(c => c.Name).ToList();

                ad.Title = string.Format("Dodanie nowego druku - {0}", pr.Name);
                System.Collections.Generic.List<String> visitMeds = new System.Collections.Generic.List<String>(); 
                // The recipe list comes from a delegate that may be unassigned; in that case
                // visitMeds stays an empty list.
                if (GabinetDAO.GabonetDaoEvents.GetRecipesListFromVisit != null)
                    visitMeds = GabinetDAO.GabonetDaoEvents.GetRecipesListFromVisit();
                System.Collections.Generic.List<String> chronicMeds = new System.Collections.Generic.List<String>();
                // Each patient medication becomes one text line. When Lag starts with "no" in any
                // case, the parts are simply joined; otherwise GetLag's number is inserted in
                // parentheses. Example: Tradename "A", Form "tabl.", Lag "la: 30", Dose "10 mg",
                // Pack "30 szt.", Dosage "1x1" gives "A tabl. (30 op.), 10 mg, 30 szt. dawkowanie:
                // 1x1"; when GetLag returns -1 the parenthesis is replaced by ", ".
                foreach (PatientMed med in EditVisitObject.PatientEdit.PatientMeds.CurrentList) {
                    if (med.Lag.ToLower().StartsWith("no")) {
                        chronicMeds.Add(string.Format(med.Tradename + " " + med.Form + med.Lag + med.Dose + ", dawkowanie: " + med.Dosage));
                    }
                    else {
                        int lag = GetLag(med.Lag);
                        chronicMeds.Add(string.Format(med.Tradename + " " + med.Form
                            + (lag != -1 ? string.Format(" ({0} op.), ", lag) : ", ")
                            + med.Dose + ", " + med.Pack + " dawkowanie: " + med.Dosage)
                        );
                    }
                }

                WaitCursorsManager.RaiseAddTask();
                PrintBaseData data = GabonetPrintsManager.GetPrintByCode(pr.Code);
                data.ExamImg = labList;
                data.VisitMeds = visitMeds;
                data.ChronicMeds = chronicMeds;
                data.ExamLabs = achtungList;
                data.VisitEnd = EditVisitObject.EndVisit;
                // Only an automatic add with a non-empty list joins the requested exams with ", "
                // into SelectedExam, so "A", "B", "C" becomes "A, B, C". Menu items pass an empty
                // list, leaving SelectedExam as GetPrintByCode set it.
                if (automaticallyAdd && labs != null && labs.Count > 0) {
                    string tmpSelectedExam = string.Empty;
                    foreach (string s in labs) {
                        tmpSelectedExam += string.IsNullOrEmpty(tmpSelectedExam) ? s : ", " + s;
                    }
                    data.SelectedExam = tmpSelectedExam;
                }
                // Only the OK path changes the visit; on cancel nothing is added and the grid is
                // not refreshed.
                if (ad.ShowEditDialog(data, EditVisitObject.PatientEdit, EditVisitObject.Icd10List.CurrentList, NfzContractCode) == DialogResult.OK) {
                    //jeśli to druogi format druku ZUSZLA, to nalezy sprawdzić czy nie ma kilku miejsc pracy
                    var zuszla = ad.Print as PrintZusZla;
                    // When the confirmed ZUS ZLA print lists more than one workplace, the dialog's
                    // print itself is not added; instead one copy per workplace is added, each
                    // with that workplace's NIP and name and all other fields copied from the
                    // dialog's print. Two workplaces give two grid rows. A single or missing
                    // workplace list goes through the normal branch below.
                    if (zuszla != null && zuszla.WorkPlaces != null && zuszla.WorkPlaces.Count > 1) {
                        foreach (PatientWorkPlace pwp in zuszla.WorkPlaces) {
                            PrintZusZla newZusZla = new PrintZusZla();
                            newZusZla.Unit = zuszla.Unit;
                            newZusZla.CompanyNip = pwp.WorkNip;
                            newZusZla.CompanyName = pwp.WorkPlace;
                            newZusZla.ToOriginal = zuszla.ToOriginal;
                            newZusZla.To = zuszla.To;
                            newZusZla.StaffID = zuszla.StaffID;
                            newZusZla.PatientTranscode = zuszla.PatientTranscode;
                            newZusZla.PatientSurname = zuszla.PatientSurname;
                            newZusZla.PatientStreet = zuszla.PatientStreet;
                            newZusZla.PatientPhone = zuszla.PatientPhone;
                            newZusZla.PatientPesel = zuszla.PatientPesel;
                            newZusZla.PatientName = zuszla.PatientName;
                            newZusZla.PatientInsuranceIn = zuszla.PatientInsuranceIn;
                            newZusZla.PatientHouseNumber = zuszla.PatientHouseNumber;
                            newZusZla.PatientFlatNumber = zuszla.PatientFlatNumber;
                            newZusZla.PatientFirstName = zuszla.PatientFirstName;
                            newZusZla.PatientCity = zuszla.PatientCity;
                            newZusZla.PatientBirthDate = zuszla.PatientBirthDate;
                            newZusZla.PatientBirth = zuszla.PatientBirth;
                            newZusZla.PatientAge = zuszla.PatientAge;
                            newZusZla.PatientAddress = zuszla.PatientAddress;
                            newZusZla.InstituteNip = zuszla.InstituteNip;
                            newZusZla.HospitalDays = zuszla.HospitalDays;
                            newZusZla.From = zuszla.From;
                            newZusZla.DocumentTyp = zuszla.DocumentTyp;
                            newZusZla.DocumentSerie = zuszla.DocumentSerie;
                            newZusZla.DocumentDate = zuszla.DocumentDate;
                            newZusZla.DoctorSurname = zuszla.DoctorSurname;
                            newZusZla.DoctorName = zuszla.DoctorName;
                            newZusZla.DoctorIndication = zuszla.DoctorIndication;
                            newZusZla.DoctorId = zuszla.DoctorId;
                            newZusZla.DiseaseId = zuszla.DiseaseId;
                            newZusZla.DaysOriginal = zuszla.DaysOriginal;
                            newZusZla.Days = zuszla.Days;
                            newZusZla.Date = zuszla.Date;
                            newZusZla.Codes = zuszla.Codes;
                            newZusZla.City = zuszla.City;
                            newZusZla.ChargeBirth = zuszla.ChargeBirth;
                            newZusZla.AffinitiLevel = zuszla.AffinitiLevel;
                            // The row caption is taken from the copy's own PrintNameText.
                            newZusZla.PrintName = newZusZla.PrintNameText;

                            EditVisitObject.Prints.AddObject(newZusZla);
                        }
                    } else {
                        PrintBase pb = ad.Print;
                        // With NFZ enabled and a contract selected, the print is stamped with that
                        // contract's code; this happens only in this branch, not for the
                        // per-workplace copies above.
                        if (CommonGabinetSettings.UseNfz) {
                            if (EditVisitObject.VisitNfzSettlement != null && EditVisitObject.VisitNfzSettlement.SelectedContract != null) {
                                pb.NfzContractNumber = EditVisitObject.VisitNfzSettlement.SelectedContract.Code;
                            }
                        }
                        EditVisitObject.Prints.AddObject(pb);
                    }
                    // ResetBindings(false) makes the grid re-read a list that was changed behind
                    // the binding source; false because the item properties, and so the columns,
                    // stay the same.
                    printBaseBindingSource.ResetBindings(false);
                    // Other controls are told how many X-ray prints the visit now holds, counted
                    // over the whole current list.
                    GlobalEvents.RaiseXRayNumberChanged(EditVisitObject.Prints.CurrentList.Where(c => c is PrintXRay).Count());
                }
                ad.Dispose();
            }
            catch (Exception exc) {
                MpMessageBox.ShowError("Błąd podczas dodawania druku do wizyty");
                SelteTix.SelteTix.LogError(exc, "Error in VisitPrints.item_Click");
            }
        }
        /// <summary>
        /// Previews the print in the grid's current row and does nothing without one. The wait
        /// cursor task is finished before the preview dialog opens, so the cursor is normal while
        /// the user reads it.
        /// </summary>
        private void previewCurrent() {
            try {
                if (printsDataGridView.CurrentRow == null) {
                    return;
                }
                WaitCursorsManager.RaiseAddTask();

                PrintBase print = (PrintBase)printsDataGridView.CurrentRow.DataBoundItem;

                var preview = PrintsXAMLManager.GeneratePreview(
                    print,
                    PrinterSettingsManager.GetCurrentDefaultPrintSetting(),
                    true,
                    GabinetCurrent.CurrentCell.CellID);
                WaitCursorsManager.RaiseFinishedTask();
                FlowDocumentPreview.ShowPreviewDialog(preview);
            }
            catch (Exception exc) {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(exc,
                "Error in VisitPrints.previewButton_Click()",
                "Błąd podczas generowania podgladu druku");
            }
        }
        /// <summary>
        /// Shows the standard edit dialog for a print object and applies the dialog's changes to it
        /// on OK. Returns true only for OK; cancel and errors give false, and errors are also
        /// reported to the user. addFromTemplate uses the result to decide whether to add the
        /// print.
        /// </summary>
        private bool editPrint(PrintBase print) {
            try {
                WaitCursorsManager.RaiseAddTask();
                AddNewPrint ad = new AddNewPrint();
                if (ad.ShowEditDialog(print, EditVisitObject.PatientEdit, EditVisitObject.Icd10List.CurrentList, NfzContractCode) == DialogResult.OK) {
                    ad.SetChanges();
                    return true;
                }
                return false;
            }
            catch (Exception exc) {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(exc,
                "Error in VisitPrints.editPrint()",
                "Błąd podczas generowania podgladu druku");
                return false;
            }
        }
        /// <summary>
        /// Edits a print already in the visit in place, so the list object itself changes and only
        /// a grid refresh is needed. Custom prints first get their ICustomPrint implementation
        /// loaded from the print's assembly and use the custom editor; all other prints use the
        /// standard editor with the current NFZ contract code.
        /// </summary>
        private void editCurrent(PrintBase print) {
            try {
                WaitCursorsManager.RaiseAddTask();
                using (AddNewPrint ad = new AddNewPrint()) {
                    ad.Title = string.Format("Edycja druku - {0}", print.PrintName);

                    if (print is CustomPrintBase) {
                        CustomPrintBase cp = print as CustomPrintBase;
                        ICustomPrint _customPrint = GetICustomPrintForCustomPrint(cp);
                        if (ad.ShowEditDialogCustomPrint(_customPrint, cp, EditVisitObject.PatientEdit, EditVisitObject.Icd10List.CurrentList) == DialogResult.OK) {
                            ad.SetChanges();
                            print = cp;
                            printBaseBindingSource.ResetBindings(false);
                        }
                    } else if (ad.ShowEditDialog(print, EditVisitObject.PatientEdit, EditVisitObject.Icd10List.CurrentList, NfzContractCode) == DialogResult.OK) {
                        ad.SetChanges();
                        printBaseBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception exc) {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(exc,
                "Error in VisitPrints.previewButton_Click()",
                "Błąd podczas edycji druku");
            }
        }

        #endregion Common methods

        #region CustomPrints

        /// <summary>
        /// Adds a dictionary custom print to the visit. The ICustomPrint implementation is loaded
        /// first, and if none can be created the method returns before any dialog is shown. The
        /// dialog works on a CustomPrintItem carrying that implementation plus the print's id and
        /// name; on OK the resulting custom print receives the source file id, name and id before
        /// it is added. The grid is refreshed whether or not the dialog was confirmed.
        /// </summary>
        private void addCustomPrint(Print print) {
            try {
                CustomPrint pr = print as CustomPrint;

                AddNewPrint ad = new AddNewPrint();

                ad.Title = string.Format("Dodawanie nowego druku - {0}", pr.Name);

                WaitCursorsManager.RaiseAddTask();

                ICustomPrint cp = null;
                cp =  GetICustomPrintForCustomPrint(pr);

                if (cp == null)
                    return;

                CustomPrintsData.CustomPrintItem customPrintItem = new CustomPrintsData.CustomPrintItem();

                CustomPrint c = print as CustomPrint;
                if (c == null) 
                    return;

                customPrintItem.CustomPrintDataObject = cp;
                customPrintItem.CustomPrintId = c.Id;
                customPrintItem.CustomPrintName = c.Name;
                if (ad.ShowEditDialogCustomPrint(customPrintItem, EditVisitObject.PatientEdit, EditVisitObject.Icd10List.CurrentList) == DialogResult.OK) {
                    ad.CustomPrint.FileId = pr.FileId; 
                    ad.CustomPrint.PrintName = c.Name;
                    ad.CustomPrint.CustomPrintId = c.Id;
                    EditVisitObject.Prints.AddObject(ad.CustomPrint);
                }
                printBaseBindingSource.ResetBindings(false);
                ad.Dispose();
            }
            catch (Exception exc) {
                MpMessageBox.ShowError("Błąd podczas dodawania nowego druku do wizyty");
                SelteTix.SelteTix.LogError(exc, "Error in VisitPrints.item_Click");
            }
        }

        #endregion CustomPrints
        #region Eventy kontrolek

        private void addTemplateButton_Click (object sender, EventArgs e) {

            addFromTemplate();
        }

        /// <summary>
        /// Lets the user pick a template of the prints template type, builds a PrintTemplate from
        /// its content after TemplatesKeyManager.ReplaceKeys has substituted the keys, and names
        /// the print after the template. The print goes through editPrint and is added only if that
        /// edit is confirmed, so cancelling either dialog leaves the visit unchanged.
        /// </summary>
        private void addFromTemplate() {
            try {
                TemplateSelectDialog tsd = new TemplateSelectDialog();

                if (tsd.ShowSelectDialog(
                    TemplateTypesManager.GetByCode(GabinetDAO.DataManagers.DictionaresDataManagers.TemplatesManager.PrintsCode)
                    ) == DialogResult.OK) {
                        PrintTemplate pt = new PrintTemplate(
                        TemplatesKeyManager.ReplaceKeys(tsd.SelectedTemplate.TemplateContent)
                        );
                    pt.PrintName = tsd.SelectedTemplate.Name;

                        if (editPrint(pt)) {
                            EditVisitObject.Prints.AddObject(pt);
                            printBaseBindingSource.ResetBindings(false);
                        }
                    }
                    tsd.Close();
            }
            catch (Exception exc) {
                SelteTix.SelteTix.LogError(exc, "Error in VisitRecomendationControl.GlobalEvents_OnVisitRecTemplateClicked");
                MpMessageBox.ShowError("Błąd podczas dodawania druku z szablonów");
            }
        }

        /// <summary>
        /// Wired to the grid's CellDoubleClick; header double clicks have RowIndex -1 and are
        /// ignored, while a double click on any data cell previews the current row.
        /// </summary>
        private void printsDataGridView_CellContentDoubleClick (object sender, DataGridViewCellEventArgs e) {
            if (e.RowIndex < 0) {
                return;
            }
            previewCurrent();
        }

        /// <summary>
        /// Uses the same handler as the global history event.
        /// </summary>
        private void historyButton_Click (object sender, EventArgs e) {
            this.GlobalEvents_OnVisitPrintHistoryClicked();
        }

        /// <summary>
        /// Dispatches clicks on the three icon columns by column index; a negative RowIndex means
        /// the header row and is skipped in every branch. Each action has its own try block so a
        /// failure is reported with its own message and does not stop the later checks.
        /// </summary>
        private void printsDataGridView_CellClick (object sender, DataGridViewCellEventArgs e) {
            try {
                if (e.ColumnIndex == this.previewColumn.Index && e.RowIndex >= 0) {
                    WaitCursorsManager.RaiseAddTask();

                    PrintBase print = (PrintBase)printsDataGridView.Rows[e.RowIndex].DataBoundItem;
                    // The print is stamped with the current NfzContractCode before previewing, so
                    // the preview shows the contract that applies now rather than the value the
                    // print held.
                    print.NfzContractNumber = NfzContractCode;

                    var preview = PrintsXAMLManager.GeneratePreview(
                        print,
                        PrinterSettingsManager.GetCurrentDefaultPrintSetting(),
                        true,
                        GabinetCurrent.CurrentCell.CellID);
                    WaitCursorsManager.RaiseFinishedTask();
                    FlowDocumentPreview.ShowPreviewDialog(preview);
                    return;
                }
            }
            catch (Exception exc) {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(exc, " Error in CloseVisit.defaultDataGridView1_CellContentClick () - generate preview for print", "Błąd podczas generowania podglądu dokumentu");
            }

            if (e.ColumnIndex == this.deleteColumn.Index && e.RowIndex >= 0) {
                try {
                    PrintBase print = (PrintBase)printsDataGridView.Rows[e.RowIndex].DataBoundItem;
                    // Deletion happens only after Yes in a confirmation box that names the print;
                    // removal goes through the visit's print collection rather than the binding
                    // source, and the grid is refreshed afterwards.
                    if (MpMessageBox.Show(string.Format("Czy napewno chcesz usunąć druk {0} ?", print.PrintName), "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        EditVisitObject.Prints.DeleteObject(print);
                        printBaseBindingSource.ResetBindings(false);
                    }
                }
                catch (Exception exc) {
                    ControlsManager.CatchException(exc, "Błąd podczas usuwania wydruku");
                }
            }

            try {
                if (e.ColumnIndex == this.editColumn.Index && e.RowIndex >= 0) {
                    // editCurrent handles its own errors; the catch here covers reading and
                    // casting the bound row item.
                    this.editCurrent((PrintBase)printsDataGridView.Rows[e.RowIndex].DataBoundItem);
                    
                    return;
                }
            }
            catch (Exception exc) {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(exc, " Error in CloseVisit.defaultDataGridView1_CellContentClick () - generate preview for print", "Błąd podczas generowania podglądu dokumentu");
            }
        }

        #endregion Eventy kontrolek


        /// <summary>
        /// Edits the grid's current row through editCurrent; row access and the cast sit inside the
        /// try, so any failure there is reported through ControlsManager instead of propagating.
        /// </summary>
        private void editButton_Click (object sender, EventArgs e) {
            try {
                this.editCurrent((PrintBase)printsDataGridView.CurrentRow.DataBoundItem);
            }
            catch (Exception exc) {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(exc, "Error in VisitPrints.editButton_Click", "Błąd podczas generowania podglądu dokumentu");
            }
        }
    }
}
