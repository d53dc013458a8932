/*
 * Hosts the recommendations part of a visit editor: a rich-text note with a side panel of buttons,
 * each of which builds an RTF fragment (template, prescribed medicines, chronic medicines,
 * next-visit term, text copied from history), puts it on the clipboard and pastes it at the caret.
 * The same insert actions are reachable through GlobalEvents handlers, which the constructor
 * subscribes and UnSubscribeEvents removes. SetVisitObject loads the visit's RTF and registers
 * change tracking, TextChanged writes every edit back to EditVisitObject.Recomendation, and
 * ReadVisitDataObject sets the visibility flags. Recommendation cards are matched against the
 * visit's ICD-10 codes to build the header text, can be toggled by global events or chosen in the
 * print dialog, and the note can be emailed as Base64-encoded HTML inside an XElement.
 */
#region Using directives
using System;
using System.Text;
using System.Linq;
using System.Xml.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using PluginBase;

using CommonModule.CustomControls;

using ComponentFactory.Krypton.Toolkit;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;

using renneMex.Controls.Dialogs;

using AlneLin.Data;

using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.RecomendationCards;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.Visits;

using GabinetModule.Events;
using GabinetModule.Managers;
using Validators_MP;


#endregion

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    public partial class VisitRecommendation : VisitComponentBase
    {
        /// <summary>
        /// Reloaded from PatientsManager on every chronic-medicine insert, so it only holds the
        /// list used by the latest insert.
        /// </summary>
        private AdvancedList<PatientMed> _chronicMeds;
        private string _orgRecomendationText = string.Empty;
        private VisitEdit _vEdit;
        /// <summary>
        /// Cache of the patient's cards. CheckReccomCardsCount reloads it on each call, and the
        /// card-selected handler loads it only when it is still null.
        /// </summary>
        private List<RecomendationCardForPatient> _allCards;

        /// <summary>
        /// Subscribes to the global events, fits the button panel to the DPI, lays out the mail and
        /// newsletter buttons, then builds the drop-down menu.
        /// </summary>
        public VisitRecommendation()
        {
            InitializeComponent();
            GlobalEvents.OnVisitRecHistoryClicked += GlobalEvents_OnVisitRecHistoryClicked;
            GlobalEvents.OnVisitRecMedsClicked += GlobalEvents_OnVisitRecMedsClicked;
            GlobalEvents.OnVisitRecChronicMedsClicked += GlobalEvents_OnVisitRecChronicMedsClicked;
            GlobalEvents.OnVisitRecNextVisitClicked += GlobalEvents_OnVisitRecNextVisitClicked;
            GlobalEvents.OnVisitRecTemplateClicked += GlobalEvents_OnVisitRecTemplateClicked;
            // Any change to the visit's ICD-10 list recalculates the matching cards in the header;
            // the handler name does not reflect this.
            GlobalEvents.OnIcd10ListChanged += new Events.Delegates.Delegates.Icd10ListChanged(GlobalEvents_OnAddChronicToVisitClicked);
            GlobalEvents.OnReccCardSelectes += new Events.Delegates.Delegates.PatientReccCardSelected(GlobalEvents_OnReccomCardSelected);

            // In the designer both mail buttons sit on the row at y=158: sendMailButton at x=9 and
            // btNewsletter at x=75. When the newsletter is enabled, the mail button is narrowed to
            // 62 px so it ends at x=71 and leaves room for the newsletter button. Otherwise it
            // keeps its full 128 px width.
            VisitComponentsManager.SetDpi(this.kryptonGroup1);
            if (CommonGabinetSettings.UseNewsletter)
            {
                sendMailButton.Size = new Size(62, 25);
                this.btNewsletter.Visible = true;
                
            }
            else
            {
                sendMailButton.Size = new Size(128, 25);
                this.btNewsletter.Visible = false;
            }
            SetMenu();
        }
        /// <summary>
        /// Rebuilds the "Wstaw leki" drop-down with two items, prescribed and chronic medicines,
        /// which run the same handlers as the matching global events.
        /// </summary>
        public void SetMenu()
        {
            // Clearing first keeps the menu at two items when SetMenu is called more than once.
            addMenuStrip.Items.Clear();
            var prescribedMedsItem = new ToolStripMenuItem
                               {
                                   Text = "Wstaw przepisane leki",
                                   Tag = null
                               }; prescribedMedsItem.Click += this.prescribedMedsItem_Click;

            this.addMenuStrip.Items.Add(prescribedMedsItem);
            
            var chronicMedsItem = new ToolStripMenuItem
                               {
                                   Text = "Wstaw leki stosowane przewlekle",
                                   Tag = null
                               }; chronicMedsItem.Click += this.chronicMedsItem_Click;
            this.addMenuStrip.Items.Add(chronicMedsItem);
        }
        void prescribedMedsItem_Click(object sender, EventArgs e)
        {
            GlobalEvents_OnVisitRecMedsClicked();
        }

        void chronicMedsItem_Click(object sender, EventArgs e)
        {
            GlobalEvents_OnVisitRecChronicMedsClicked();
        }

        /// <summary>
        /// Reads a pack count from a medicine's Lag text and returns -1 when none can be parsed.
        /// </summary>
        private int GetLag(string lag)
        {
            try
            {
                // Text starting with "la": the first four characters are skipped and the number is
                // read up to the next space. For example, "lag 3 szt." gives "3 szt.", the space
                // is at index 1, so "3" is parsed and 3 is returned.
                if (lag.StartsWith("la"))
                {
                    var lagW = lag.Substring(4);
                    var i = 0;
                    return int.TryParse(lagW.Substring(0, (lagW.IndexOf(" ") > 0 ? lagW.IndexOf(" ") : lagW.Length)), out i) ? i : -1;
                }
                // Text starting with "no": everything after the third character is parsed. For
                // example, "no 5" gives "5", so 5 is returned. Any trailing text makes TryParse
                // fail and -1 is returned.
                if (lag.StartsWith("no"))
                {
                    var i=0;
                    return int.TryParse(lag.Substring(3), out i) ? i : -1;
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in VisitRecomendation.GetLag");
            }
            return -1;
        }
        /// <summary>
        /// Builds a numbered RTF list of the patient's chronic medicines under a bold heading and
        /// pastes it into the note. If the patient has none, only a message is shown.
        /// </summary>
        private void GlobalEvents_OnVisitRecChronicMedsClicked()
        {
            try
            {
                _chronicMeds = new AdvancedList<PatientMed>(PatientsManager.GetChronicMeds(EditVisitObject.PatientEdit.PatientD));

                if (_chronicMeds.Count < 1)
                {
                    MpMessageBox.Show("Pacjent nie posiada leków stosowanych przewlekle");
                    return;
                }
                int counter = 1;
                StringBuilder sb = new StringBuilder();
                // The fragment opens as a full RTF document with code page 1250, so the Polish
                // characters in the heading and medicine names paste correctly. The closing brace
                // is appended after the loop.
                sb.Append(@"{\rtf1\ansi\ansicpg1250\b Leki stosowane przewlekle: \b0\par ");

                foreach (var plm in _chronicMeds)
                {
                    sb.Append(String.Concat(counter, ". "));
                    // Lags starting with "no" in any case are printed as they are, with only the
                    // first letter forced to "N". This rewrites plm.Lag on the object in
                    // _chronicMeds.
                    if (plm.Lag.ToLower().StartsWith("no"))
                    {
                        plm.Lag = plm.Lag.Remove(0, 1);
                        plm.Lag = plm.Lag.Insert(0, "N");
                        sb.AppendFormat("{0} {1}, {2}, {3}, dawkowanie: {4}", plm.Tradename, plm.Form, plm.Lag, plm.Dose, plm.Dosage);
                    }
                    else
                    {
                        // For any other lag, a parsed pack count appears as " (n op.)" after the
                        // form. For example, lag "lag 2" yields "Name Form (2 op.), dose, pack
                        // dawkowanie: ...", and when parsing fails only ", " is used.
                        var packCount = GetLag(plm.Lag);
                        sb.Append(plm.Tradename + " " + plm.Form + (packCount != -1 ? String.Format(" ({0} op.), ", packCount) : ", ") + plm.Dose + ", " + plm.Pack + " dawkowanie: " + plm.Dosage);
                    }
                    sb.Append(@"\par ");
                    counter++;
                }

                sb.Append("}");
                string medsString = sb.ToString();
                // The string always contains at least the RTF header, so this check always passes.
                if (!String.IsNullOrEmpty(medsString))
                {
                    // Pasting through the clipboard inserts formatted RTF at the caret, replacing
                    // any selection. It also overwrites whatever the user had on the clipboard.
                    Clipboard.SetText(sb.ToString(), TextDataFormat.Rtf);
                    this.noteRichTextBox.Paste();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitRecomendation.GlobalEvents_OnVisitRecMedsClicked()");
                MpMessageBox.ShowError("Błąd podczas wstawiania leków do zaleceń");

            }
        }

        /// <summary>
        /// Moves the button panel to the chosen side and draws its border only on the edge facing
        /// the text box.
        /// </summary>
        public override void SetActionPanelDock(bool onRight)
        {
            if (onRight)
            {
                this.kryptonGroup1.Dock = DockStyle.Right;
                this.kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Left;
            }
            else
            {
                this.kryptonGroup1.Dock = DockStyle.Left;
                this.kryptonGroup1.StateCommon.Border.DrawBorders = PaletteDrawBorders.Right;
            }
        }

        public override void SetRibbon(bool visible)
        {
            base.SetRibbon(visible);
            GlobalEvents.RaiseSetRibbonGroupVisibility(GabinetModule.Events.Delegates.Delegates.RibbonGroup.VisitRecomendation, visible);
        }

        /// <summary>
        /// Removes the same handlers the constructor added. A newly created delegate for the same
        /// method and target compares equal, so -= with new instances still detaches them.
        /// </summary>
        public override void UnSubscribeEvents()
        {
            base.UnSubscribeEvents();
            GlobalEvents.OnVisitRecHistoryClicked -= GlobalEvents_OnVisitRecHistoryClicked;
            GlobalEvents.OnVisitRecMedsClicked -= GlobalEvents_OnVisitRecMedsClicked;
            GlobalEvents.OnVisitRecChronicMedsClicked -= GlobalEvents_OnVisitRecChronicMedsClicked;
            GlobalEvents.OnVisitRecNextVisitClicked -= GlobalEvents_OnVisitRecNextVisitClicked;
            GlobalEvents.OnVisitRecTemplateClicked -= GlobalEvents_OnVisitRecTemplateClicked;
            GlobalEvents.OnIcd10ListChanged -= new Events.Delegates.Delegates.Icd10ListChanged(GlobalEvents_OnAddChronicToVisitClicked);
            GlobalEvents.OnReccCardSelectes -= new Events.Delegates.Delegates.PatientReccCardSelected(GlobalEvents_OnReccomCardSelected);
        }

        /// <summary>
        /// Stores the visit before calling base and before CheckReccomCardsCount, because that
        /// method reads _vEdit. Template keys in the stored RTF are replaced before it is shown,
        /// and assigning Rtf can raise TextChanged, which writes back to
        /// EditVisitObject.Recomendation.
        /// </summary>
        public override void SetVisitObject(VisitEdit vEdit)
        {
            this._vEdit = vEdit;
            base.SetVisitObject(vEdit);

            this.noteRichTextBox.Rtf = TemplatesKeyManager.ReplaceKeys(vEdit.Recomendation);
            _orgRecomendationText = TemplatesKeyManager.ReplaceKeys(vEdit.Recomendation);
            CheckReccomCardsCount();
            // Registers the format toolbar control for change tracking of the Recomendation
            // property under the label "Zalecenia".
            this.EditVisitObject.TrackManager.addLongTextTrackedItem(richTextBoxFormat1, v => v.Recomendation, "Zalecenia");
        }

        /// <summary>
        /// Shows in the header how many of the patient's unprinted cards match the visit's ICD-10
        /// codes, and how many cards are selected for printing. It does nothing while the visit has
        /// no ICD-10 list.
        /// </summary>
        private void CheckReccomCardsCount()
        {
            if (this._vEdit.Icd10List == null)
            {
                return;
            }

            _allCards = RecomendationCardsManager.GetAllForPatient(_vEdit.PatientID);

            // Every reload resets the AddToPrint flag on each card to false.
            _allCards.ForEach(rc => rc.AddToPrint = false);

            var count = 0;

            var icd10Codes = _vEdit.Icd10List.CurrentList.Select(pi => pi.Icd10Code).ToList();

            var icd10FoundInList = new List<RecomendationCardForPatient>();
            // Matching is by substring after trimming, so visit code "J45" matches a card entry
            // "J45.0". The icd10FoundInList check counts a card only once, even when several visit
            // codes match it.
            foreach (var card in _allCards.Where(c => !c.WasPrintedForPatient))
            {
                foreach (var icd10 in icd10Codes)
                {
                    if (card.Icd10List.Where(c => c.Trim().Contains(icd10.Trim())).ToList().Count > 0)
                    {
                        if (!icd10FoundInList.Contains(card))
                        {
                            count++;
                            icd10FoundInList.Add(card);
                        }
                    }
                }
            }

            if (count > 0)
            {
                // The selected-count part shows 0 when SelectedRecomendationCards is null. The
                // matching-card part appears only when at least one card matched.
                this.kryptonHeaderGroup1.ValuesPrimary.Heading = string.Format("Zalecenia, pasujące karty zaleceń: {0}, karty zaleceń wybrane do druku: {1}", count, _vEdit.SelectedRecomendationCards == null ? 0 : _vEdit.SelectedRecomendationCards.CurrentList.Count());
            }
            else
            {
                this.kryptonHeaderGroup1.ValuesPrimary.Heading = string.Format("Zalecenia, karty zaleceń wybrane do druku: {0}", _vEdit.SelectedRecomendationCards == null ? 0 : _vEdit.SelectedRecomendationCards.CurrentList.Count());
            }

            // Forces a repaint so the new heading text shows at once.
            this.kryptonHeaderGroup1.Refresh();
            this.kryptonHeaderGroup1.ValuesPrimary.PerformNeedPaint(true);
        }

        /// <summary>
        /// An empty note only hides the recommendation and leaves vEdit.Recomendation as it is.
        /// Otherwise the RTF is copied and marked visible. At that point Text is non-empty, so
        /// IsRecomendationChanged is set to true.
        /// </summary>
        public override void ReadVisitDataObject(VisitEdit vEdit)
        {
            if (String.IsNullOrEmpty(this.noteRichTextBox.Text))
            {
                vEdit.IsRecomendationVisible = false;
                return;
            }

            vEdit.Recomendation = this.noteRichTextBox.Rtf;
            vEdit.IsRecomendationVisible = true;
            vEdit.IsRecomendationChanged = !String.IsNullOrEmpty(this.noteRichTextBox.Text) || vEdit.IsRepeatMedsVisist;
        }


        private void GlobalEvents_OnAddChronicToVisitClicked(AdvancedList<PatientIcd10Preview> list)
        {
            try
            {
                CheckReccomCardsCount();           
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Błąd w VisitReccomendation.GlobalEvents_OnIcd10ListChanged");
            }
        }

        /// <summary>
        /// Toggles a card, found by ID among the patient's cards, in the visit's print selection.
        /// Negative IDs and IDs not among the patient's cards are ignored.
        /// </summary>
        private void GlobalEvents_OnReccomCardSelected(int cardId)
        {
            if (cardId < 0)
            {
                return;
            }

            if (_allCards == null)
            {
                _allCards = RecomendationCardsManager.GetAllForPatient(_vEdit.PatientID);
            }

            var card = _allCards.Where(c => c.RecomendationCardID == cardId).FirstOrDefault();

            if (card == null)
            {
                return;
            }

            // The first selection creates the list holding only this card and returns before the
            // header is recalculated.
            if (_vEdit.SelectedRecomendationCards == null)
            {
                _vEdit.SelectedRecomendationCards = new AddRemoveList<RecomendationCardForPatient>(new List<RecomendationCardForPatient>());
                _vEdit.SelectedRecomendationCards.CurrentList.Add(card);
                return;
            }

            var selectedCard = _vEdit.SelectedRecomendationCards.CurrentList.Where(c => c.RecomendationCardID == cardId).FirstOrDefault();

            // A card that is already selected is removed; otherwise it is added. The header counts
            // are then refreshed.
            if (selectedCard != null)
            {
                _vEdit.SelectedRecomendationCards.CurrentList.Remove(selectedCard);
            }
            else
            {
                _vEdit.SelectedRecomendationCards.CurrentList.Add(card);
            }

            CheckReccomCardsCount();
        }

        /// <summary>
        /// Opens the template picker filtered to the recommendation template type and pastes the
        /// chosen template with its keys replaced. A template with empty content is ignored.
        /// </summary>
        private void GlobalEvents_OnVisitRecTemplateClicked()
        {
            try
            {
                using (var sd = new UI.Dialogs.Visits.TemplateSelectDialog())
                {
                    if (sd.ShowSelectDialog(TemplateTypesManager.GetByCode(TemplatesManager.RecomendationCode)) == DialogResult.OK)
                    {
                        if (!String.IsNullOrEmpty(sd.SelectedTemplate.TemplateContent))
                        {
                            Clipboard.SetText(TemplatesKeyManager.ReplaceKeys(sd.SelectedTemplate.TemplateContent), TextDataFormat.Rtf);
                            this.noteRichTextBox.Paste();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in VisitRecomendationControl.GlobalEvents_OnVisitRecTemplateClicked");
                MpMessageBox.ShowError("Błąd podczas pobierania listy szablonów");
            }
        }
        /// <summary>
        /// Opens the schedule dialog to book the patient's next visit and pastes an RTF note with
        /// the term's date and, when relevant, the staff cell and person.
        /// </summary>
        private void GlobalEvents_OnVisitRecNextVisitClicked()
        {
            try
            {
                StaffCell staffCell = null;
                if (GabinetCurrent.CurrentStaffCell != null)
                {
                    // The current user's staff cell is passed to the dialog only for staff groups
                    // "1" and "5". Otherwise -1 is passed.
                    if (GabinetCurrent.CurrentStaffType.StaffGroup == "1" || GabinetCurrent.CurrentStaffType.StaffGroup == "5")
                    {
                        staffCell = GabinetCurrent.CurrentStaffCell;
                    }
                }

                using (var sd = new UI.Dialogs.Schedule.ScheduleAddNewTermCombo())
                {
                    if (sd.ShowAddDialog(staffCell != null ? staffCell.StaffCellID : -1, EditVisitObject.PatientID, null, -1, true) == DialogResult.OK)
                    {
                        var term = sd.SelectedTerm;
                        if (term != null)
                        {
                            StringBuilder sb = new StringBuilder();
                            sb.Append(@"{\rtf1\ansi\ansicpg1250\b Następna wizyta: \b0\par ");
                            // Terms without an hour are written with "(poza kolejką)" instead of a
                            // time. The date uses the long month and weekday names of the current
                            // culture.
                            if (term.HasHour)
                            {
                                sb.Append(term.TermStart.ToString("dd MMMM yyyy (dddd)") + " godz. " + term.TermStart.ToShortTimeString());
                            }
                            else
                            {
                                sb.Append(term.TermStart.ToString("dd MMMM yyyy (dddd)") + " (poza kolejką)");
                            }

                            // A term with no staff cell takes the preselected cell, so the
                            // comparison below sees it as the current user's.
                            if (term.StaffCellIDX <= 0 && staffCell != null)
                            {
                                term.StaffCellIDX = staffCell.StaffCellID;
                            }

                            // Cell and staff names are added only when the term belongs to another
                            // cell than the current user's. The staff name is skipped when no
                            // staff member is found for that cell.
                            if (term.StaffCellIDX != GabinetCurrent.CurrentStaffCellID)
                            {
                                sb.Append(@"\par ");
                                sb.Append(GabinetDAO.DataManagers.UnitDataManager.CellsManager.GetStaffCellByID(term.StaffCellIDX).CellName);
                                sb.Append(", ");
                                Staff s = StaffManager.GetStaffByStaffCellID(term.StaffCellIDX);
                                if (s != null)
                                    sb.Append(s.FirstLastName);
                            }
                            sb.Append("}");


                            if (!String.IsNullOrEmpty(sb.ToString()))
                            {
                                Clipboard.SetText(sb.ToString(), TextDataFormat.Rtf);
                                this.noteRichTextBox.Paste();
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitRecomendation.GlobalEvents_OnVisitRecNextVisitClicked()");
                MpMessageBox.ShowError("Błąd podczas umawiania następnej wizyty");

            }
        }
        /// <summary>
        /// Asks the visit's prescription component for its medicine lines through a delegate. If no
        /// component has set the delegate, the list stays empty and the user is told that nothing
        /// was prescribed.
        /// </summary>
        private void GlobalEvents_OnVisitRecMedsClicked()
        {
            try
            {
                var recipeItems = new List<string>();
                if (GabonetDaoEvents.GetRecipesListFromVisit != null)
                    recipeItems = GabonetDaoEvents.GetRecipesListFromVisit();

                if (recipeItems.Count == 0)
                {
                    MpMessageBox.Show("Podczas tej wizyty nie przepisano jeszcze żadnych leków");
                    return;
                }

                int counter = 1;
                StringBuilder sb = new StringBuilder();
                sb.Append(@"{\rtf1\ansi\ansicpg1250\b Przepisane leki: \b0\par ");

                foreach (var s in recipeItems)
                {
                    sb.Append(String.Concat(counter, ". "));
                    sb.Append(s);
                    sb.Append(@"\par ");
                    counter++;
                }

                sb.Append("}");
                string medsString = sb.ToString();
                if (!String.IsNullOrEmpty(medsString))
                {
                    Clipboard.SetText(sb.ToString(), TextDataFormat.Rtf);
                    this.noteRichTextBox.Paste();
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitRecomendation.GlobalEvents_OnVisitRecMedsClicked()");
                MpMessageBox.ShowError("Błąd podczas wstawiania leków do zaleceń");

            }
        }
        /// <summary>
        /// Opens the recommendation history. The copy handler is attached only while the modal
        /// dialog is shown, so text the user copies from the history is pasted into this note.
        /// </summary>
        private void GlobalEvents_OnVisitRecHistoryClicked()
        {
            try
            {
                using (var rh = new UI.Dialogs.Visits.RecomendationHistory())
                {
                    rh.OnCopyRecommendation += new GabinetModule.UI.Dialogs.Visits.RecomendationHistory.CopyRecommendation(dialog_OnCopyRecommendation);
                    rh.ShowHistoryDialog(this.EditVisitObject.PatientID);
                    rh.OnCopyRecommendation -= new GabinetModule.UI.Dialogs.Visits.RecomendationHistory.CopyRecommendation(dialog_OnCopyRecommendation);
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitInterviewControl.buttonSpecHeaderGroup2_Click");
                MpMessageBox.ShowError("Błąd podczas inicjalizacji historii wizyt");
            }
        }
        /// <summary>
        /// Copied text is pasted as RTF. An empty or null note is ignored.
        /// </summary>
        private void dialog_OnCopyRecommendation(string note)
        {
            if (!String.IsNullOrEmpty(note))
            {
                Clipboard.SetText(note, TextDataFormat.Rtf);
                this.noteRichTextBox.Paste();
            }
        }
        void kryptonButton1_Click(object sender, EventArgs e)
        {
            GlobalEvents_OnVisitRecTemplateClicked();
        }
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            GlobalEvents_OnVisitRecHistoryClicked();
        }
        private void kryptonButton3_Click(object sender, EventArgs e)
        {
            GlobalEvents_OnVisitRecMedsClicked();
        }

        private void kryptonButton4_Click(object sender, EventArgs e)
        {
            GlobalEvents_OnVisitRecNextVisitClicked();
        }

        /// <summary>
        /// Keeps the visit object in step with the editor on every change, including programmatic
        /// Rtf assignments and pastes.
        /// </summary>
        private void noteRichTextBox_TextChanged(object sender, EventArgs e)
        {
            this.EditVisitObject.Recomendation = this.noteRichTextBox.Rtf;
        }
        #region Send mail
        private void sendMailButton_Click(object sender, EventArgs e)
        {
            sendRecViaMail();
        }

        /// <summary>
        /// Uses the staff member's stored account if there is one, otherwise asks for a login.
        /// Cancelling the login aborts the send. The patient's address is validated before anything
        /// is sent.
        /// </summary>
        private void sendRecViaMail()
        {
            try
            {
                string mail;
                string password;
                if (!StaffManager.IsMpAccountInitialized(GabinetCurrent.CurrentStaffID, out mail, out password))
                {
                    using (var mplogin = new UI.Dialogs.Login.MPLogin())
                    {
                        if (mplogin.ShowLoginDialog() == DialogResult.OK)
                        {
                            mail = mplogin.Email;
                            password = mplogin.Password;
                        }
                        else
                            return;
                    }
                }

                if (!EmailAddressValidators.IsCorrectEmailAddress(EditVisitObject.PatientEdit.Email))
                {
                    MpMessageBox.Show("Niepoprawny adres e-mail pacjenta");
                    return;
                }

                // Each result code of SendMail is mapped to a message. UnknownError and
                // InternalError show the same error text.
                switch (SendMessagesManager.SendMail(mail, password, getRecomendationsToSend()))
                {
                    case SendMessagesManager.SendMailResult.OK:
                        MpMessageBox.Show("Zalecenia zostały wysłane");
                        break;
                    case SendMessagesManager.SendMailResult.ConnectionError:
                        MpMessageBox.ShowError("Błąd komunikacji z serwerem");
                        break;
                    case SendMessagesManager.SendMailResult.AuthorizationError:
                        MpMessageBox.Show("Niepoprawny login lub hasło użytkownika");
                        break;
                    case SendMessagesManager.SendMailResult.UnknownError:
                        MpMessageBox.ShowError("Błąd podczas wysyłania zaleceń");
                        break;
                    case SendMessagesManager.SendMailResult.InternalError:
                        MpMessageBox.ShowError("Błąd podczas wysyłania zaleceń");
                        break;
                }
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in VisitRecomendation.sendRecViaMail()");
                MpMessageBox.ShowError("Błąd podczas wysyłania zaleceń");
            }
        }

        /// <summary>
        /// Wraps the configured header and the note in one RTF document, converts it to HTML and
        /// returns it with the patient address and staff name, all Base64-encoded, as attributes of
        /// a "recomendationmail" element.
        /// </summary>
        private XElement getRecomendationsToSend()
        {

            StringBuilder rtf = new StringBuilder();
            // The RTF opening is added only when the header does not already contain it. The
            // single closing brace appended below closes that document.
            if (!GabinetCurrent.RecomendationHeader.Contains(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045"))
            {
                rtf.Append(@"{\rtf1\ansi\ansicpg1250\deff0\deflang1045");
            }
            rtf.Append(TemplatesKeyManager.ReplaceKeys(GabinetCurrent.RecomendationHeader));
            rtf.Append(TemplatesKeyManager.ReplaceKeys(this.noteRichTextBox.Rtf));
            rtf.Append("}");

            XElement recElement = new XElement("recomendationmail");
            recElement.Add(new XAttribute("patientMail", AlneLin.String.StringCoding.Base64Encode(this.EditVisitObject.PatientEdit.Email)));

            string htmlRec = HtmlRichTextBox.ConvertRtfToHtml(rtf.ToString());

            // Line feeds left by the RTF-to-HTML conversion become explicit <br /> tags, so the
            // line breaks show in the HTML mail.
            htmlRec = htmlRec.Replace("\n", "<br />");

            recElement.Add(new XAttribute("recomendationText", AlneLin.String.StringCoding.Base64Encode(htmlRec)));
            recElement.Add(new XAttribute("staffName", AlneLin.String.StringCoding.Base64Encode(GabinetCurrent.CurrentStaff.FirstLastName)));
            return recElement;
        }
        #endregion

        #region Print
        /// <summary>
        /// Lets the user choose cards to print with the current note. On OK, the visit's selection
        /// is replaced by the chosen cards, and the header and other listeners are updated.
        /// </summary>
        private void printRecCardButton_Click(object sender, EventArgs e)
        {
            try
            {
                using (UI.Dialogs.Visits.PrintRecomendationCard prc = new GabinetModule.UI.Dialogs.Visits.PrintRecomendationCard())
                {
                    if (prc.ShowPrintDialog(EditVisitObject, noteRichTextBox.Rtf) == System.Windows.Forms.DialogResult.OK)
                    {
                        if (EditVisitObject.SelectedRecomendationCards == null)
                        {
                            EditVisitObject.SelectedRecomendationCards = new AddRemoveList<RecomendationCardForPatient>(new List<RecomendationCardForPatient>());
                        }
                        // The existing selection is cleared and rebuilt from the dialog's choice.
                        // Duplicate IDs in that choice are skipped, and cards are added through
                        // AddObject.
                        EditVisitObject.SelectedRecomendationCards.CurrentList.Clear();

                        foreach (var rec in prc.SelectedRecomendationCards)
                        {
                            if(EditVisitObject.SelectedRecomendationCards.CurrentList.Where(c => c.RecomendationCardID == rec.RecomendationCardID).FirstOrDefault() == null)
                            {
                                EditVisitObject.SelectedRecomendationCards.AddObject(rec);
                            }
                        }

                        CheckReccomCardsCount();

                        var cardIds = new List<int>();

                        foreach (var card in EditVisitObject.SelectedRecomendationCards.CurrentList)
                        {
                            cardIds.Add(card.RecomendationCardID);
                        }

                        // Broadcasts the new selected IDs so other views can refresh their
                        // selection.
                        GlobalEvents.OnReccCardsRefreshSelection(cardIds);
                    }

                    setLabel();
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Exception in VisitRecomendation.printRecCardButton_Click()");
                MpMessageBox.ShowError("Błąd podczas wydruku kart zaleceń");
            }
        }

        private void setLabel()
        {
        }
        #endregion

        /// <summary>
        /// Clicking the main part of the drop button inserts the prescribed medicines; the chronic
        /// medicines are reached through its menu.
        /// </summary>
        private void defaultDropButton1_Click(object sender, EventArgs e)
        {
            //wstaw leki przepisane
            prescribedMedsItem_Click(sender, e);
        }

        /// <summary>
        /// Opens the newsletter dialog for the visit's patient. Errors are only logged, with no
        /// message shown to the user.
        /// </summary>
        private void btNewsletter_Click(object sender, EventArgs e)
        {

            try
            {
                using (var frm = new UI.Dialogs.PatientDialogs.ManagePatientNewsletters(_vEdit.PatientID, true, String.Empty))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                SelteTix.SelteTix.LogError(exc, "Error in VisitReccomemendateion.btNewsletter_Click");
            }
        }

        private void defaultDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

    }
}
