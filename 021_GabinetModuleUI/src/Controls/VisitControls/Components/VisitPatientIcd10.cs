/*
 * Shows the diagnoses of the visit being edited in a read-only grid and lets the user add, delete
 * and reclassify them. Reclassifying covers the main diagnosis, up to three coexisting ones, a
 * change of kind and a decision on a suspected diagnosis, started from side buttons, GlobalEvents
 * ribbon events or the delete image column. Every edit works on
 * EditVisitObject.Icd10List.CurrentList, resets the binding source while _adding suppresses
 * selection handling, and then calls Icd10ListChanged to push the list out through GlobalEvents.
 * SetVisitObject must run before any handler, because all of them read EditVisitObject. Changes
 * made to the same diagnoses elsewhere arrive through OnPatientIcd10Changed and
 * OnPatientIcd10Deleted.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlneLin.Data;
using renneMex.Controls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.History;
using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Dialogs.Visits;
using GabinetObjects.Dictionaries;
using NfzMessages.Settlements;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    /// <summary>
    /// Visit component for ICD-10 diagnoses; the grid is bound directly to the live visit list, so
    /// list edits become visible only after patientIcd10PreviewBindingSource.ResetBindings.
    /// </summary>
    public class VisitPatientIcd10 : VisitComponentBase
    {
        public VisitPatientIcd10()
        {
            InitializeComponent();

            // Static events keep this instance reachable and call it for every raise until Dispose.
            GlobalEvents.OnVisitIcdAddClicked += GlobalEvents_OnVisitIcdAddClicked;
            GlobalEvents.OnVisitIcdChronicClicked += GlobalEvents_OnVisitIcdChronicClicked;
            GlobalEvents.OnVisitIcdMainClicked += GlobalEvents_OnVisitIcdMainClicked;

            GlobalEvents.OnPatientIcd10Deleted += GlobalEvents_OnPatientIcd10Deleted;
            GlobalEvents.OnPatientIcd10Changed += GlobalEvents_OnPatientIcd10Changed;

            VisitComponentsManager.SetDpi(kryptonGroup1);

            // The delete column gets its image here rather than in InitializeComponent;
            // itemsDataGridView_CellClick recognises a delete by this column's index.
            deleteColumn.Image = MPIcons.Recycle_Bin;
        }

        /// <summary>
        /// Docks the button group to one side and draws its single border on the edge facing the
        /// grid: docked right gives a left border, docked left gives a right border.
        /// </summary>
        public override void SetActionPanelDock(bool onRight)
        {
            if (onRight)
            {
                kryptonGroup1.Dock = DockStyle.Right;
                kryptonGroup1.StateCommon.Border.DrawBorders =
                    ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            }
            else
            {
                kryptonGroup1.Dock = DockStyle.Left;
                kryptonGroup1.StateCommon.Border.DrawBorders =
                    ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            }
        }

        /// <summary>
        /// Asks, through GlobalEvents, for the VisitIcd ribbon group to be shown or hidden.
        /// </summary>
        public override void SetRibbon(bool visible)
        {
            GlobalEvents.RaiseSetRibbonGroupVisibility(Delegates.RibbonGroup.VisitIcd, visible);
        }

        public override void SetVisitObject(VisitEdit vEdit)
        {
            base.SetVisitObject(vEdit);
            // Points a static delegate at this instance, so the control that last received a visit
            // object is the one that answers GetIcdListFromVisit.
            Delegates.GetIcdListFromVisit = GetIcdList;

            // Replaces the design-time type placeholder with the visit's live list; later
            // AddObject and DeleteObject calls on Icd10List change what this source enumerates.
            patientIcd10PreviewBindingSource.DataSource = vEdit.Icd10List.CurrentList;

            // Normalises the main flag on the freshly loaded list and broadcasts it, as
            // checkMainIcd does after every deletion.
            checkMainIcd();
            // Registers the list for change tracking; the getter returns null when Icd10List is
            // missing, and each tracked item is labelled with its name followed by VisitIcdID in
            // parentheses.
            vEdit.TrackManager.addListTrackedItem<PatientIcd10Preview>(kryptonHeaderGroup1,
                v => v.Icd10List != null ? v.Icd10List.CurrentList : null,
                i => i.Icd10Name +
                    "(" + i.VisitIcdID + ")",
                "Rozpoznania(ICD-10)");
        }

        public override void ReadVisitDataObject(VisitEdit vEdit)
        {
            // Only sets the visibility flag; the diagnoses themselves already live in
            // vEdit.Icd10List and are not copied here.
            vEdit.IsIcd10Visible = true;
        }

        /// <summary>
        /// Returns a new List, so callers that add or remove entries do not change the visit's own
        /// list, although they can still change the items inside it.
        /// </summary>
        public List<PatientIcd10Preview> GetIcdList()
        {
            return EditVisitObject.Icd10List.CurrentList.ToList();
        }


        private void GlobalEvents_OnVisitIcdMainClicked()
        {
            SetMain();
        }

        /// <summary>
        /// Applies a kind change made elsewhere to the matching visit entry. A positive
        /// PatientIcd10ID matches by id; otherwise the entry is matched by Icd10Code. Only the
        /// first match is updated, so with id 0 and two entries coded the same, only the earlier
        /// entry receives the change.
        /// </summary>
        private void GlobalEvents_OnPatientIcd10Changed(PatientIcd10Preview icd)
        {
            // A positive id means the event refers to one specific stored record, so the id is the
            // match key.
            if (icd.PatientIcd10ID > 0)
            {
                if (EditVisitObject.Icd10List.CurrentList.Any(i => i.PatientIcd10ID == icd.PatientIcd10ID))
                {
                    var updatedIcd = EditVisitObject.Icd10List.CurrentList.First(i => i.PatientIcd10ID == icd.PatientIcd10ID);

                    updatedIcd.KindChanged = icd.KindChanged;
                    updatedIcd.DateTo = icd.DateTo;
                    updatedIcd.Icd10KindObject = icd.Icd10KindObject;
                    updatedIcd.Icd10KindCode = icd.Icd10KindCode;
                    updatedIcd.Icd10Type = icd.Icd10Type;

                    // Refreshes the grid so the new kind, type text and end date appear;
                    // Icd10ListChanged is not called here.
                    patientIcd10PreviewBindingSource.ResetBindings(false);
                }
            }
            else
            {
                // No positive id is available, so the code string is the only key, and an event
                // with no matching code changes nothing.
                if (EditVisitObject.Icd10List.CurrentList.Count(i => i.Icd10Code == icd.Icd10Code) > 0)
                {
                    var updatedIcd = EditVisitObject.Icd10List.CurrentList.First(i => i.Icd10Code == icd.Icd10Code);

                    updatedIcd.KindChanged = icd.KindChanged;
                    updatedIcd.DateTo = icd.DateTo;
                    updatedIcd.Icd10KindObject = icd.Icd10KindObject;
                    updatedIcd.Icd10KindCode = icd.Icd10KindCode;
                    updatedIcd.Icd10Type = icd.Icd10Type;

                    patientIcd10PreviewBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Removes the visit entry matching a diagnosis deleted elsewhere, using the same
        /// id-then-code rule as the change handler.
        /// </summary>
        private void GlobalEvents_OnPatientIcd10Deleted(PatientIcd10Preview icd)
        {
            if (icd.PatientIcd10ID > 0)
            {
                if (EditVisitObject.Icd10List.CurrentList.Count(i => i.PatientIcd10ID == icd.PatientIcd10ID) > 0)
                {
                    var deletedIcd = EditVisitObject.Icd10List.CurrentList.First(i => i.PatientIcd10ID == icd.PatientIcd10ID);

                    // DeleteObject on the tracked list, rather than a plain removal, keeps the
                    // deletion visible to Icd10List.
                    EditVisitObject.Icd10List.DeleteObject(deletedIcd);

                    patientIcd10PreviewBindingSource.ResetBindings(false);
                }
            }
            else
            {
                if (EditVisitObject.Icd10List.CurrentList.Count(i => i.Icd10Code == icd.Icd10Code) > 0)
                {
                    var deletedIcd = EditVisitObject.Icd10List.CurrentList.First(i => i.Icd10Code == icd.Icd10Code);

                    EditVisitObject.Icd10List.DeleteObject(deletedIcd);

                    patientIcd10PreviewBindingSource.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Zmienia wybrany Icd na oznaczony jako główny
        /// </summary>
        private void SetMain()
        {
            try
            {
                if (itemsDataGridView.CurrentRow == null)
                    return;

                // A direct cast: a bound item that is not a PatientIcd10Preview throws and lands
                // in the catch below.
                var icd = (PatientIcd10Preview)itemsDataGridView.CurrentRow.DataBoundItem;

                if (MpMessageBox.Show("Czy napewno chcesz oznaczyć rozpoznanie jako " +
                    "rozpoznanie główne wizyty?",
                    string.Empty, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Clears every main flag first so exactly one entry ends up main after the
                    // assignment below.
                    foreach (var i in EditVisitObject.Icd10List.CurrentList)
                    {
                        i.MainIcd10 = false;
                    }

                    icd.MainIcd10 = true;
                    // A main diagnosis is never left coexisting, which keeps it out of the
                    // three-entry coexisting count.
                    icd.IsCoExisting = false;

                    // The visit's own main diagnosis follows the chosen row's Icd10Object.
                    EditVisitObject.MainIcd10 = icd.Icd10Object;
                }

                // The refresh, button update and broadcast below run whether or not the user
                // confirmed.
                _adding = true;
                patientIcd10PreviewBindingSource.ResetBindings(false);
                _adding = false;

                // Called explicitly because selection changes raised while _adding was true were
                // ignored.
                checkButtons();

                Icd10ListChanged();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in VisitPatientIcd10.setMain()");
                MpMessageBox.ShowError("Błąd podczas zmieniania statusu rozpoznania ICD-10");
            }
        }

        private void GlobalEvents_OnVisitIcdChronicClicked()
        {
            SetChronic();
        }

        /// <summary>
        /// Metoda wykonywana po każdej zmianie wartości DataGridView pacjenta
        /// </summary>
        private void Icd10ListChanged()
        {
            // Builds a fresh list for the event, so listeners never receive CurrentList itself.
            var visitList = new AdvancedList<PatientIcd10Preview>();

            foreach (var i in EditVisitObject.Icd10List.CurrentList)
            {
                // Code, Name and MainPoz are copied only when NfzIcd10 is first created; later
                // changes to those fields on the entry are not carried into an existing NfzIcd10.
                if (i.NfzIcd10 == null)
                {
                    i.NfzIcd10 = new NfzIcd10();
                    i.NfzIcd10.Code = i.Icd10Code;
                    i.NfzIcd10.Name = i.Icd10Name;
                    i.NfzIcd10.MainPoz = i.MainPoz;
                }

                // These two flags are copied on every call, so they always match the entry's
                // current state after a broadcast.
                i.NfzIcd10.IsCoexisting = i.IsCoExisting;
                i.NfzIcd10.IsMain = i.MainIcd10;

                visitList.Add(i);
            }

            GlobalEvents.RaiseICD10ChangedEvent(visitList);
        }


        /// <summary>
        /// Switches the selected diagnosis to the kind ICD10KindsManager returns for code "2",
        /// marks it changed, sets its end date, and announces the change.
        /// </summary>
        private void SetChronic()
        {
            try
            {
                if (itemsDataGridView.CurrentRow == null)
                    return;

                var icd = itemsDataGridView.CurrentRow.DataBoundItem as PatientIcd10Preview;

                if (icd == null)
                    return;

                // Only kinds "0" and "1" can be switched; checkButtons uses the same test to
                // enable kryptonButton4.
                if (icd.Icd10KindObject.Code != "0"
                    && icd.Icd10KindObject.Code != "1")
                    return;

                if (MpMessageBox.Show("Czy napewno chcesz zmienić rozpoznanie przewlekłe na " +
                    "przewlekłe przebyte?", "Gabinet",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The object, the display text shown in the Typ column, and the code are all
                    // set, so the three stay consistent for the grid and for matching by kind
                    // code.
                    icd.Icd10KindObject = ICD10KindsManager.GetByCode("2");
                    icd.Icd10Type = ICD10KindsManager.GetByCode("2").Name;
                    icd.Icd10KindCode = ICD10KindsManager.GetByCode("2").Code;

                    icd.KindChanged = true;
                    // DateTo takes the local time of the switch and appears in the Wyleczono
                    // column.
                    icd.DateTo = DateTime.Now;

                    // Raised only when the user confirms; declining still refreshes and broadcasts
                    // below.
                    GlobalEvents.RaiseVisitIcd10Changed(icd);
                }

                _adding = true;
                patientIcd10PreviewBindingSource.ResetBindings(false);

                Icd10ListChanged();

                _adding = false;
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in VisitPatientIcd10.setChronic()");
                MpMessageBox.ShowError("Błąd podczas zmieniania statusu rozpoznania ICD-10");
            }
        }

        /// <summary>
        /// Records the decision on a suspected diagnosis through a three-way dialog: Yes confirms
        /// it, No keeps it marked as suspected with a NotComfirmed decision, and any other result
        /// changes nothing.
        /// </summary>
        private void setSuspicion()
        {
            try
            {
                if (itemsDataGridView.CurrentRow == null)
                    return;

                var icd = itemsDataGridView.CurrentRow.DataBoundItem as PatientIcd10Preview;

                if (icd == null)
                    return;

                // Kind "3" entries and entries that already have a decision are left untouched, so
                // a decision is made at most once.
                if (icd.Icd10KindObject.Code == "3"
                    || icd.SuspicionDecision != PatientIcd10Preview.SuspicionDecisions.NaN)
                    return;

                // Yes, No and Cancel presumably come from SaveBtn, DontSaveBtn and CancelBtn; the
                // switch below relies only on the returned DialogResult.
                var dialog = new MpTwoTasksDialog()
                                           {
                                               DialogTitle = "Podejrzenie rozpoznania",
                                               TitleLabel = "Zmiana statusu podejrzenia rozpoznania",
                                               SaveBtn =
                                                {
                                                    Text = "Potwierdź rozpoznanie",
                                                    Values = { ExtraText = "Zatwierdzenie rozpoznania" }
                                                },
                                               DontSaveBtn =
                                                {
                                                    Text = "Wyklucz rozpoznanie",
                                                    Values = { ExtraText = "Spowoduje to oznaczenie rozpoznania jako wykluczone" }
                                                },
                                               CancelBtn =
                                                {
                                                    Text = "Anuluj",
                                                    Values = { ExtraText = "Anuluj zmianę statusu" }
                                                }
                                           };

                switch (dialog.ShowDialog())
                {
                    // IsSuspiction stays true, and checkButtons keeps the button disabled for a
                    // NotComfirmed decision.
                    case DialogResult.No: //Nie potwierdz

                        icd.IsSuspiction = true;
                        icd.SuspicionDecision = PatientIcd10Preview.SuspicionDecisions.NotComfirmed;

                        _adding = true;
                        patientIcd10PreviewBindingSource.ResetBindings(false);

                        Icd10ListChanged();

                        _adding = false;

                        break;

                    // Clearing IsSuspiction also disables the button, because checkButtons
                    // requires it to be true.
                    case DialogResult.Yes: //Potwierdź jako rozpoznanie

                        icd.IsSuspiction = false;
                        icd.SuspicionDecision = PatientIcd10Preview.SuspicionDecisions.Comfirmed;

                        _adding = true;
                        patientIcd10PreviewBindingSource.ResetBindings(false);

                        // Icd10ListChanged refreshes only the main and coexisting flags; the
                        // suspicion fields set above reach listeners on the items themselves.
                        Icd10ListChanged();

                        _adding = false;

                        break;
                }

                checkButtons();
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in VisitPatientIcd10.setSuspicion()");
                MpMessageBox.ShowError("Błąd podczas zmieniania statusu rozpoznania ICD-10");
            }
        }


        private void GlobalEvents_OnVisitIcdAddClicked()
        {
            addVisitIcd();
        }

        /// <summary>
        /// Opens the selection dialog with the current list and, on OK, appends the chosen
        /// diagnosis and settles the main and coexisting flags.
        /// </summary>
        private void addVisitIcd()
        {
            try
            {
                var form = new AddVisitICD10();
                if (form.ShowSelectDialog(Icd10KindGroups.Nothing, EditVisitObject.Icd10List.CurrentList, true) == DialogResult.OK)
                {
                    var icd = form.SelectedICDObject;

                    // An OK result with nothing selected is reported as an error and nothing is
                    // added.
                    if (icd == null)
                    {
                        MpMessageBox.ShowError("Błąd podczas dodawania nowego rozpoznania");
                        return;
                    }

                    EditVisitObject.Icd10List.AddObject(icd);

                    // Runs before the coexisting check, so if the list had no main entry the new
                    // one may become main and then skips the coexisting step.
                    checkMainIcd();

                    // Example: with two coexisting entries the new non-main entry becomes the
                    // third; with three already, it is added without the flag.
                    if (icd.MainIcd10 == false)
                        if (EditVisitObject.Icd10List.CurrentList.Count(i => i.IsCoExisting) < 3) // Nowo dodany, wsystko jest w porządku, sprawdzanie trzech współistniejacych wystarczy
                            icd.IsCoExisting = true;

                    _adding = true;
                    patientIcd10PreviewBindingSource.ResetBindings(false);
                    _adding = false;

                    checkButtons();

                    Icd10ListChanged();
                }

                // Disposed after either dialog result once the add step is done.
                form.Dispose();

            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in VisitPatientIcd10.addVisitIcd()");
                MpMessageBox.ShowError("Błąd podczas dodawania rozpoznania ICD-10");
            }
        }

        /// <summary>
        /// Keeps exactly one main diagnosis on a non-empty list and none on an empty one, syncing
        /// EditVisitObject.MainIcd10. With no main, the first kind "9" entry is chosen, or else the
        /// first entry.
        /// </summary>
        private void checkMainIcd()
        {
            // The opening broadcast ensures listeners see the list even when the method returns
            // early below.
            Icd10ListChanged();

            // An empty list clears the visit's main diagnosis.
            if (EditVisitObject.Icd10List.CurrentList.Count == 0)
            {
                EditVisitObject.MainIcd10 = null;
                return;
            }
            else if (EditVisitObject.Icd10List.CurrentList.Count(p => p.MainIcd10) == 1)
            {
                // Exactly one main entry is already valid and is left as is.
                return;
            }
            else if (EditVisitObject.Icd10List.CurrentList.Count(p => p.MainIcd10) > 1)
            {
                // With several main entries all are cleared, and control then falls into the
                // zero-main branch below.
                foreach (var i in EditVisitObject.Icd10List.CurrentList.Where(p => p.MainIcd10).ToList())
                {
                    i.MainIcd10 = false;
                }
            }

            // Example: A (main) and B (main, kind "9") are both cleared, then B becomes main
            // because it is the first kind "9" entry; with no kind "9" entry, A would.
            if (EditVisitObject.Icd10List.CurrentList.Count(p => p.MainIcd10) == 0)
            {
                if (EditVisitObject.Icd10List.CurrentList.Count(p => p.Icd10KindCode == "9") == 0)
                {
                    // The list is non-empty here, so First cannot fail.
                    var visitIcd = EditVisitObject.Icd10List.CurrentList.First();

                    visitIcd.MainIcd10 = true;
                    EditVisitObject.MainIcd10 = visitIcd.Icd10Object;
                }
                else
                {
                    var firstMainSymptom =
                        EditVisitObject.Icd10List.CurrentList.First(p => p.Icd10KindCode == "9");

                    firstMainSymptom.MainIcd10 = true;
                    EditVisitObject.MainIcd10 = firstMainSymptom.Icd10Object;
                }
            }

            // The second broadcast carries the final main flags into NfzIcd10.IsMain.
            Icd10ListChanged();
        }


        private void kryptonButton1_Click(object sender, System.EventArgs e)
        {
            addVisitIcd();
        }

        /// <summary>
        /// Toggles the coexisting flag on the selected row. Removing it needs confirmation; adding
        /// it is allowed only for a non-main entry while fewer than three entries are coexisting.
        /// </summary>
        private void kryptonButton2_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (itemsDataGridView.CurrentRow == null)
                {
                    checkButtons();
                    return;
                }

                var icd = itemsDataGridView.CurrentRow.DataBoundItem as PatientIcd10Preview;

                if (icd == null)
                {
                    checkButtons();
                    return;
                }

                // Removing the flag always frees a slot among the three.
                if (icd.IsCoExisting)
                {
                    if (MpMessageBox.Show("Czy napewno chcesz odznaczyć rozpoznanie jako współistniejące?", "Gabinet",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        icd.IsCoExisting = false;
                        patientIcd10PreviewBindingSource.ResetBindings(false);
                        Icd10ListChanged();
                    }
                }
                else
                {
                    // When either condition fails, the click does nothing, matching the disabled
                    // state checkButtons sets.
                    if (icd.MainIcd10 == false)
                        if (EditVisitObject.Icd10List.CurrentList.Count(i => i.IsCoExisting) < 3)
                        {
                            icd.IsCoExisting = true;
                            patientIcd10PreviewBindingSource.ResetBindings(false);
                            Icd10ListChanged();
                        }
                }
            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Błąd podczas zmiany rozpoznania");
            }
        }

        private void kryptonButton3_Click(object sender, System.EventArgs e)
        {
            SetMain();
        }

        private void kryptonButton4_Click(object sender, System.EventArgs e)
        {
            SetChronic();
        }

        /// <summary>
        /// Ignores selection changes raised while a caller is resetting bindings; most of those
        /// callers call checkButtons themselves afterwards.
        /// </summary>
        private void itemsDataGridView_SelectionChanged(object sender, System.EventArgs e)
        {
            if (_adding == false)
                checkButtons();
        }

        private void setSuspicionButton_Click(object sender, System.EventArgs e)
        {
            setSuspicion();
        }

        /// <summary>
        /// Handles clicks on the delete image column. The confirmation and dialog depend on whether
        /// the entry has a positive PatientIcd10ID and on its kind code.
        /// </summary>
        private void itemsDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // A negative RowIndex is a header click, which is ignored.
                if (e.RowIndex >= 0 && e.ColumnIndex == deleteColumn.Index)
                {
                    var icd = itemsDataGridView.Rows[e.RowIndex].DataBoundItem as PatientIcd10Preview;

                    // Without a positive id, the entry is only removed from the visit list after a
                    // yes/no question.
                    if (icd.PatientIcd10ID <= 0)
                    {
                        if (MpMessageBox.Show("Czy napewno chcesz usunąć rozpoznanie z bieżącej wizyty?", string.Empty,
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            EditVisitObject.Icd10List.DeleteObject(icd);
                        }
                    }
                    else
                    {
                        // Kind "9" uses the same visit-only removal; its code matches none of the
                        // later checks.
                        if (icd.Icd10KindObject.Code == "9")
                        {
                            if (MpMessageBox.Show("Czy napewno chcesz usunąć rozpoznanie z bieżącej wizyty?", string.Empty,
                           MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                EditVisitObject.Icd10List.DeleteObject(icd);
                            }
                        }

                        // Kinds "2" and "3" ask about removal from the patient's history; a No
                        // returns before the grid is refreshed.
                        if (icd.Icd10KindObject.Code == "2" || icd.Icd10KindObject.Code == "3")
                        {
                            //Spytaj czy ma usunąć z historii
                            if (MpMessageBox.Show("Czy napewno chcesz usunąć rozpoznanie z historii pacjenta?", string.Empty,
                                MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                EditVisitObject.Icd10List.DeleteObject(icd);
                                GlobalEvents.RaiseVisitIcd10Deleted(icd);
                            }
                            else return;
                        }

                        // Kinds "0" and "1" need OK in DeleteVisitICD10. Its Delete flag decides
                        // whether the entry leaves the visit list, but the deleted event is raised
                        // in both cases.
                        if (icd.Icd10KindObject.Code == "0" || icd.Icd10KindObject.Code == "1")
                        {
                            var dialog = new DeleteVisitICD10();
                            if (dialog.ShowDeleteDialog(icd) != DialogResult.OK)
                                return;

                            if (dialog.Delete)
                            {
                                EditVisitObject.Icd10List.DeleteObject(icd);
                            }

                            GlobalEvents.RaiseVisitIcd10Deleted(icd);
                        }
                    }

                    // Reached after every branch that did not return, including a No in the
                    // visit-only questions, so the grid and main flag are recomputed even when
                    // nothing was removed.
                    _adding = true;
                    patientIcd10PreviewBindingSource.ResetBindings(false);
                    // If the removed entry was main, checkMainIcd picks a replacement by its kind
                    // "9" or first-entry rule.
                    checkMainIcd();

                    Icd10ListChanged();

                    _adding = false;

                    checkButtons();
                }

            }
            catch (Exception exc)
            {
                ControlsManager.CatchException(exc, "Bład podczas usuwania rozpoznania");
            }
        }

        /// <summary>
        /// Sets the text and enabled state of the side buttons from the selected row. With no row
        /// or a non-diagnosis row, every button except Dodaj is disabled.
        /// </summary>
        private void checkButtons()
        {
            if (itemsDataGridView.CurrentRow != null)
            {
                var icd = itemsDataGridView.CurrentRow.DataBoundItem as PatientIcd10Preview;

                if (icd != null)
                {
                    if (icd.IsCoExisting)
                    {
                        kryptonButton2.Text = "Usuń z\nwspółistniejących";
                        kryptonButton2.Enabled = true;
                    }
                    else
                    {
                        kryptonButton2.Text = "Ustaw jako\nwspółistniejące";
                        // Mirrors the guard in kryptonButton2_Click: not main, and fewer than
                        // three coexisting entries.
                        kryptonButton2.Enabled = !icd.MainIcd10 && EditVisitObject.Icd10List.CurrentList.Count(i => i.IsCoExisting) < 3;
                    }

                    kryptonButton3.Enabled = !icd.MainIcd10;
                    // Same kind test as SetChronic.
                    kryptonButton4.Enabled = icd.Icd10KindObject.Code == "0" ||
                                             icd.Icd10KindObject.Code == "1";

                    // Enabled only for an unresolved suspicion of a kind other than "3"; after
                    // Yes, IsSuspiction is false, and after No the decision is NotComfirmed, so
                    // either disables it.
                    setSuspicionButton.Enabled = icd.Icd10KindObject.Code != "3" && icd.IsSuspiction &&
                                                 icd.SuspicionDecision != PatientIcd10Preview.SuspicionDecisions.NotComfirmed;
                    return;
                }

            }

            kryptonButton2.Enabled = false;
            kryptonButton3.Enabled = false;
            kryptonButton4.Enabled = false;
            setSuspicionButton.Enabled = false;
        }

        /// <summary>
        /// True while bindings are being reset, so itemsDataGridView_SelectionChanged skips its
        /// button refresh.
        /// </summary>
        private bool _adding = false;

        /// <summary>
        /// Unsubscribes the five static handlers added in the constructor, releasing this instance
        /// from GlobalEvents.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                GlobalEvents.OnVisitIcdAddClicked -= GlobalEvents_OnVisitIcdAddClicked;
                GlobalEvents.OnVisitIcdChronicClicked -= GlobalEvents_OnVisitIcdChronicClicked;
                GlobalEvents.OnVisitIcdMainClicked -= GlobalEvents_OnVisitIcdMainClicked;
                GlobalEvents.OnPatientIcd10Deleted -= GlobalEvents_OnPatientIcd10Deleted;
                GlobalEvents.OnPatientIcd10Changed -= GlobalEvents_OnPatientIcd10Changed;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(VisitPatientIcd10));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.itemsDataGridView = new DefaultDataGridView();
            this.patientIcd10PreviewBindingSource =
                new System.Windows.Forms.BindingSource(this.components);
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.setSuspicionButton = new renneMex.Controls.Controls.DefaultButton();
            this.kryptonButton4 = new DefaultButton();
            this.kryptonButton3 = new DefaultButton();
            this.kryptonButton2 = new DefaultButton();
            this.kryptonButton1 = new DefaultButton();
            this.icd10CodeDataGridViewTextBoxColumn =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.icd10NameDataGridViewTextBoxColumn =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.informationsDataGridViewTextBoxColumn =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSuspiction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mainIcd10DataGridViewCheckBoxColumn =
                new System.Windows.Forms.DataGridViewImageColumn();
            this.icd10TypeDataGridViewTextBoxColumn =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateFromDataGridViewTextBoxColumn =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateToDataGridViewTextBoxColumn =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteColumn = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIcd10PreviewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonHeaderGroup1
            // 
            this.kryptonHeaderGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonHeaderGroup1.HeaderStylePrimary =
                ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.kryptonHeaderGroup1.HeaderVisibleSecondary = false;
            this.kryptonHeaderGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeaderGroup1.Name = "kryptonHeaderGroup1";
            //
            // kryptonHeaderGroup1.Panel
            //
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.itemsDataGridView);
            this.kryptonHeaderGroup1.Panel.Controls.Add(this.kryptonGroup1);
            this.kryptonHeaderGroup1.Size = new System.Drawing.Size(782, 261);
            this.kryptonHeaderGroup1.TabIndex = 1;
            this.kryptonHeaderGroup1.ValuesPrimary.Heading = "Rozpoznania";
            this.kryptonHeaderGroup1.ValuesPrimary.Image =
                ((System.Drawing.Image)(resources.GetObject("kryptonHeaderGroup1.ValuesPrimary.Image")));
            // 
            // itemsDataGridView
            // 
            this.itemsDataGridView.AllowUserToAddRows = false;
            this.itemsDataGridView.AllowUserToDeleteRows = false;
            this.itemsDataGridView.AllowUserToOrderColumns = true;
            this.itemsDataGridView.AllowUserToResizeRows = false;
            this.itemsDataGridView.AutoGenerateColumns = false;
            this.itemsDataGridView.AutoSizeColumnsMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.itemsDataGridView.ClipboardCopyMode =
                System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.itemsDataGridView.Columns.AddRange(
                new System.Windows.Forms.DataGridViewColumn[]
                                                            {
                                                                this
                                                                    .icd10CodeDataGridViewTextBoxColumn,
                                                                this
                                                                    .icd10NameDataGridViewTextBoxColumn,
                                                                this
                                                                    .informationsDataGridViewTextBoxColumn,
                                                                this.IsSuspiction,
                                                                this
                                                                    .mainIcd10DataGridViewCheckBoxColumn,
                                                                this
                                                                    .icd10TypeDataGridViewTextBoxColumn,
                                                                this
                                                                    .dateFromDataGridViewTextBoxColumn,
                                                                this
                                                                    .dateToDataGridViewTextBoxColumn,
                                                                this.deleteColumn
                                                            });
            this.itemsDataGridView.DataSource = this.patientIcd10PreviewBindingSource;
            this.itemsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsDataGridView.EditMode =
                System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.itemsDataGridView.GridStyles.Style =
                ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Mixed;
            this.itemsDataGridView.GridStyles.StyleBackground =
                ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.itemsDataGridView.GridStyles.StyleDataCells =
                ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.itemsDataGridView.GridStyles.StyleRow =
                ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.itemsDataGridView.HideOuterBorders = true;
            this.itemsDataGridView.Location = new System.Drawing.Point(100, 0);
            this.itemsDataGridView.MultiSelect = false;
            this.itemsDataGridView.Name = "itemsDataGridView";
            this.itemsDataGridView.ReadOnly = true;
            this.itemsDataGridView.RowHeadersVisible = false;
            this.itemsDataGridView.SelectionMode =
                System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.itemsDataGridView.Size = new System.Drawing.Size(680, 238);
            this.itemsDataGridView.TabIndex = 0;
            this.itemsDataGridView.CellClick +=
                new System.Windows.Forms.DataGridViewCellEventHandler(
                this.itemsDataGridView_CellClick);
            this.itemsDataGridView.SelectionChanged +=
                new System.EventHandler(this.itemsDataGridView_SelectionChanged);
            // 
            // patientIcd10PreviewBindingSource
            // 
            this.patientIcd10PreviewBindingSource.DataSource = typeof(PatientIcd10Preview);
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Left;
            this.kryptonGroup1.GroupBackStyle =
                ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCustom1;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 0);
            this.kryptonGroup1.Name = "kryptonGroup1";
            //
            // kryptonGroup1.Panel
            // 
            this.kryptonGroup1.Panel.AutoScroll = true;
            this.kryptonGroup1.Panel.Controls.Add(this.setSuspicionButton);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton4);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton3);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton2);
            this.kryptonGroup1.Panel.Controls.Add(this.kryptonButton1);
            this.kryptonGroup1.Size = new System.Drawing.Size(100, 238);
            this.kryptonGroup1.StateCommon.Border.DrawBorders =
                ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            this.kryptonGroup1.TabIndex = 1;
            // 
            // setSuspicionButton
            // 
            this.setSuspicionButton.ControlCode = null;
            this.setSuspicionButton.Enabled = false;
            this.setSuspicionButton.Location = new System.Drawing.Point(2, 187);
            this.setSuspicionButton.Name = "setSuspicionButton";
            this.setSuspicionButton.Size = new System.Drawing.Size(92, 43);
            this.setSuspicionButton.TabIndex = 5;
            this.setSuspicionButton.Values.Text = @"Zmień status" + Environment.NewLine + "podejrzenia";
            this.setSuspicionButton.Click +=
                new System.EventHandler(this.setSuspicionButton_Click);
            // 
            // kryptonButton4
            // 
            this.kryptonButton4.ControlCode = null;
            this.kryptonButton4.Enabled = false;
            this.kryptonButton4.Location = new System.Drawing.Point(2, 141);
            this.kryptonButton4.Name = "kryptonButton4";
            this.kryptonButton4.Size = new System.Drawing.Size(92, 43);
            this.kryptonButton4.TabIndex = 4;
            this.kryptonButton4.Values.Text = @"Ustaw jako" + Environment.NewLine + "przebyte";
            this.kryptonButton4.Click += new System.EventHandler(this.kryptonButton4_Click);
            // 
            // kryptonButton3
            // 
            this.kryptonButton3.ControlCode = null;
            this.kryptonButton3.Enabled = false;
            this.kryptonButton3.Location = new System.Drawing.Point(3, 49);
            this.kryptonButton3.Name = "kryptonButton3";
            this.kryptonButton3.Size = new System.Drawing.Size(92, 43);
            this.kryptonButton3.TabIndex = 3;
            this.kryptonButton3.Values.Text = @"Ustaw jako" + Environment.NewLine + "główne";
            this.kryptonButton3.Click += new System.EventHandler(this.kryptonButton3_Click);
            // 
            // kryptonButton2
            // 
            this.kryptonButton2.ControlCode = null;
            this.kryptonButton2.Enabled = false;
            this.kryptonButton2.Location = new System.Drawing.Point(3, 95);
            this.kryptonButton2.Name = "kryptonButton2";
            this.kryptonButton2.Size = new System.Drawing.Size(92, 43);
            this.kryptonButton2.TabIndex = 2;
            this.kryptonButton2.Values.Text = @"Ustaw jako " + Environment.NewLine +
                "współistniejące" + Environment.NewLine;
            this.kryptonButton2.Click += new System.EventHandler(this.kryptonButton2_Click);
            // 
            // kryptonButton1
            // 
            this.kryptonButton1.ControlCode = null;
            this.kryptonButton1.Location = new System.Drawing.Point(3, 3);
            this.kryptonButton1.Name = "kryptonButton1";
            this.kryptonButton1.Size = new System.Drawing.Size(92, 43);
            this.kryptonButton1.TabIndex = 1;
            this.kryptonButton1.Values.Image =
                ((System.Drawing.Image)(resources.GetObject("kryptonButton1.Values.Image")));
            this.kryptonButton1.Values.Text = "Dodaj";
            this.kryptonButton1.Click += new System.EventHandler(this.kryptonButton1_Click);
            // 
            // icd10CodeDataGridViewTextBoxColumn
            // 
            this.icd10CodeDataGridViewTextBoxColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.icd10CodeDataGridViewTextBoxColumn.DataPropertyName = "Icd10Code";
            this.icd10CodeDataGridViewTextBoxColumn.HeaderText = @"Kod ICD-10";
            this.icd10CodeDataGridViewTextBoxColumn.Name = "icd10CodeDataGridViewTextBoxColumn";
            this.icd10CodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.icd10CodeDataGridViewTextBoxColumn.Width = 55;
            // 
            // icd10NameDataGridViewTextBoxColumn
            // 
            this.icd10NameDataGridViewTextBoxColumn.DataPropertyName = "Icd10Name";
            this.icd10NameDataGridViewTextBoxColumn.FillWeight = 200F;
            this.icd10NameDataGridViewTextBoxColumn.HeaderText = @"Rozpoznanie";
            this.icd10NameDataGridViewTextBoxColumn.MinimumWidth = 90;
            this.icd10NameDataGridViewTextBoxColumn.Name = "icd10NameDataGridViewTextBoxColumn";
            this.icd10NameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // informationsDataGridViewTextBoxColumn
            // 
            this.informationsDataGridViewTextBoxColumn.DataPropertyName = "Informations";
            this.informationsDataGridViewTextBoxColumn.HeaderText = @"Informacje";
            this.informationsDataGridViewTextBoxColumn.MinimumWidth = 70;
            this.informationsDataGridViewTextBoxColumn.Name =
                "informationsDataGridViewTextBoxColumn";
            this.informationsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // IsSuspiction
            //
            this.IsSuspiction.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsSuspiction.DataPropertyName = "SuspictionIcd10Image";
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Red;
            this.IsSuspiction.DefaultCellStyle = dataGridViewCellStyle1;
            this.IsSuspiction.HeaderText = @"Podejrzenie";
            this.IsSuspiction.Name = "IsSuspiction";
            this.IsSuspiction.ReadOnly = true;
            this.IsSuspiction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSuspiction.SortMode =
                System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IsSuspiction.Width = 85;
            // 
            // mainIcd10DataGridViewCheckBoxColumn
            // 
            this.mainIcd10DataGridViewCheckBoxColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.mainIcd10DataGridViewCheckBoxColumn.DataPropertyName = "MainIcd10Image";
            this.mainIcd10DataGridViewCheckBoxColumn.HeaderText = @"Główne";
            this.mainIcd10DataGridViewCheckBoxColumn.Name =
                "mainIcd10DataGridViewCheckBoxColumn";
            this.mainIcd10DataGridViewCheckBoxColumn.ReadOnly = true;
            this.mainIcd10DataGridViewCheckBoxColumn.Resizable =
                System.Windows.Forms.DataGridViewTriState.True;
            this.mainIcd10DataGridViewCheckBoxColumn.Width = 55;
            // 
            // icd10TypeDataGridViewTextBoxColumn
            // 
            this.icd10TypeDataGridViewTextBoxColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.icd10TypeDataGridViewTextBoxColumn.DataPropertyName = "Icd10Type";
            this.icd10TypeDataGridViewTextBoxColumn.HeaderText = @"Typ";
            this.icd10TypeDataGridViewTextBoxColumn.Name =
                "icd10TypeDataGridViewTextBoxColumn";
            this.icd10TypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.icd10TypeDataGridViewTextBoxColumn.Width = 140;
            // 
            // dateFromDataGridViewTextBoxColumn
            // 
            this.dateFromDataGridViewTextBoxColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateFromDataGridViewTextBoxColumn.DataPropertyName = "DateFrom";
            this.dateFromDataGridViewTextBoxColumn.HeaderText = @"Rozpoznano";
            this.dateFromDataGridViewTextBoxColumn.Name = "dateFromDataGridViewTextBoxColumn";
            this.dateFromDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateFromDataGridViewTextBoxColumn.Width = 90;
            // 
            // dateToDataGridViewTextBoxColumn
            // 
            this.dateToDataGridViewTextBoxColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dateToDataGridViewTextBoxColumn.DataPropertyName = "DateTo";
            this.dateToDataGridViewTextBoxColumn.HeaderText = @"Wyleczono";
            this.dateToDataGridViewTextBoxColumn.Name = "dateToDataGridViewTextBoxColumn";
            this.dateToDataGridViewTextBoxColumn.ReadOnly = true;
            this.dateToDataGridViewTextBoxColumn.Width = 90;
            // 
            // deleteColumn
            // 
            this.deleteColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.deleteColumn.HeaderText = "";
            this.deleteColumn.Name = "deleteColumn";
            this.deleteColumn.ReadOnly = true;
            this.deleteColumn.Width = 20;
            // 
            // VisitPatientIcd10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.kryptonHeaderGroup1);
            this.Name = "VisitPatientIcd10";
            this.Size = new System.Drawing.Size(782, 261);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.itemsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientIcd10PreviewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup kryptonHeaderGroup1;
        private DefaultDataGridView itemsDataGridView;
        /// <summary>
        /// Bound to the PatientIcd10Preview type at design time so the columns resolve their
        /// DataPropertyName values; SetVisitObject swaps in the real list.
        /// </summary>
        private System.Windows.Forms.BindingSource patientIcd10PreviewBindingSource;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private DefaultButton kryptonButton4;
        private DefaultButton kryptonButton3;
        private DefaultButton kryptonButton2;
        private DefaultButton kryptonButton1;
        private DefaultButton setSuspicionButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10CodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10NameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn informationsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSuspiction;
        private System.Windows.Forms.DataGridViewImageColumn mainIcd10DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn icd10TypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateFromDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateToDataGridViewTextBoxColumn;
        /// <summary>
        /// Unbound image column with an empty header; its Index is the delete trigger in
        /// itemsDataGridView_CellClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn deleteColumn;

        #endregion
    }
}
