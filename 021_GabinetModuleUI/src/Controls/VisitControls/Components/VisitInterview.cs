/*
 * Edits a visit's interview as RTF in a rich text box, beside a panel of voice notes and buttons
 * for templates and history. SetVisitObject loads the interview, hooks voice-note insertion and
 * registers both the text and the voice-note list with the visit's TrackManager. While the user
 * types, the TextChanged handler keeps EditVisitObject.Interview in step with the box.
 * ReadVisitDataObject then writes the final RTF and a changed flag. Text from templates, voice
 * notes and other callers goes in through the clipboard and Paste, at the caret; the
 * AddToInterview event instead appends at the end.
 */
using System;
using System.Windows.Forms;
using renneMex.Resources.Properties;
using GabinetDAO.UIObjects;
using renneMex.Controls;
using CommonModule.CustomControls;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using GabinetExport;
using GabinetModule.UI.Controls.PatientsControls;
using GabinetDAO.UIObjects.History;
using GabinetModule.UI.Dialogs.Visits;
using renneMex.Icons;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.History;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetModule.Events;
using DictionaresDataManagers = GabinetDAO.DataManagers.DictionaresDataManagers;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    public partial class VisitInterview : VisitComponentBase, IVisitComponentInsertText
    {
        /// <summary>
        /// Interview RTF as loaded in SetVisitObject; ReadVisitDataObject compares against it to
        /// decide whether the interview changed.
        /// </summary>
        private string _orgText = string.Empty;

        public VisitInterview()
        {
            InitializeComponent();
            
            // These three global subscriptions stay live until UnSubscribeEvents removes them, so
            // each instance needs that call when it is discarded.
            GlobalEvents.OnVisitInterviewTemplateClicked += new Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnVisitInterviewTemplateClicked);
            GlobalEvents.OnVisitInterviewHistoryClicked += new Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnVisitInterviewHistoryClicked);
            GlobalEvents.OnAddToInterview += new Events.Delegates.Delegates.AddToInterview(GlobalEvents_OnAddToInterview);

            VisitComponentsManager.SetDpi(kryptonGroup1);

            // The designer sets the voice-note panel to 23 pixels high, so this normally shows the
            // Expand image.
            expandSpecHeaderGroup.Image = defaultHeaderPanel1.Height < 50 ? Resources.Expand : Resources.Collapse;
            recordSpecHeaderGroup1.Image = MPIcons.RecordHS;
        }
        
        public override void SetVisitObject(VisitEdit vEdit)
        {
            base.SetVisitObject(vEdit);

            // Assigning Rtf raises TextChanged, whose handler copies the box's Rtf back into
            // EditVisitObject.Interview.
            noteRichTextBox.Rtf = vEdit.Interview;
            this._orgText = vEdit.Interview;
            // Voice-note text is put on the clipboard as plain text and pasted, so it lands at the
            // caret rather than at the end.
            patientVoiceMessages1.OnInsertText = new PatientVoiceMessages.InsertText((t)=>
                {
                    Clipboard.SetText(t, TextDataFormat.Text);
                    noteRichTextBox.Paste();
                }
            );

            vEdit.TrackManager.addLongTextTrackedItem(richTextBoxFormat1,
                                                      new TrackMe<VisitEdit>(v => v.Interview),
                                                      "Wywiad");

            // Each voice message is labelled as its name followed by its id in parentheses, for
            // example "note(5)".
            vEdit.TrackManager.addListTrackedItem<VoiceMessage>(defaultHeaderPanel1,
                                                                new TrackMe<VisitEdit>(v => v.VoiceMessages.CurrentList),
                                                                new TrackMe<VoiceMessage>(vm => vm.Name+"("+vm.VoiceMessageId+")"),
                                                                "Notatki głosowe");

            patientVoiceMessages1.SetData(vEdit.VoiceMessages);
        }

        public override void ReadVisitDataObject(VisitEdit vEdit)
        {
            vEdit.IsInterviewVisible = true;
            vEdit.Interview = noteRichTextBox.Rtf;
            // Marked as changed if the RTF differs from the loaded text, if the visit is a
            // repeat-medication visit, or if at least one voice message is in the current list.
            vEdit.IsInterviewChanged = this._orgText != noteRichTextBox.Rtf || vEdit.IsRepeatMedsVisist || vEdit.VoiceMessages.CurrentList.Count>0;
        }

        /// <summary>
        /// Ustawia dostepnosc komponentu w ribbonach
        /// </summary>
        public override void SetRibbon(bool visible)
        {
            GlobalEvents.RaiseSetRibbonGroupVisibility(GabinetModule.Events.Delegates.Delegates.RibbonGroup.VisitInterview, visible);
        }

        public override void UnSubscribeEvents()
        {
            // Removal with a new delegate instance works because delegates compare equal when
            // their target and method match.
            GlobalEvents.OnVisitInterviewTemplateClicked -= new Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnVisitInterviewTemplateClicked);
            GlobalEvents.OnVisitInterviewHistoryClicked -= new Events.Delegates.Delegates.RibbonButtonClicked(GlobalEvents_OnVisitInterviewHistoryClicked);
            GlobalEvents.OnAddToInterview -= new Events.Delegates.Delegates.AddToInterview(GlobalEvents_OnAddToInterview);
        }

        /// <summary>
        /// Dopasowywuje grupe z przyciskami w zaleznosci od ustawien
        /// </summary>
        public override void SetActionPanelDock(bool onRight)
        {
            // The border is drawn on the side of the button group that faces the text box.
            if (onRight)
            {
                kryptonGroup1.Dock = DockStyle.Right;
                kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left;
            }
            else
            {
                kryptonGroup1.Dock = DockStyle.Left;
                kryptonGroup1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right;
            }
        }

        void GlobalEvents_OnVisitInterviewHistoryClicked()
        {
            this.showHistory();
        }
        
        private void GlobalEvents_OnAddToInterview(string content)
        {
            // Adds the content as plain text after the existing text, regardless of the caret
            // position.
            noteRichTextBox.AppendText(content);
        }

        public void InsertText(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                // Null or empty text is ignored; otherwise the text goes onto the clipboard as RTF
                // and is pasted at the caret.
                Clipboard.SetText(text, TextDataFormat.Rtf);
                noteRichTextBox.Paste();
            }
        }

        private void showHistory()
        {
            try
            {
                // Any exception from showing the history is caught here and reported with a
                // message instead of propagating.
                GabinetModule.Managers.VisitHistoryManager.ShowVisitIntervieHistory(this.EditVisitObject.PatientID, this);
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas wyświetlania historii wizyt");
            }
        }

        private void GlobalEvents_OnVisitInterviewTemplateClicked()
        {
            insertTemplate();
        }

        private void insertTemplate()
        {
            try
            {
                TemplateSelectDialog templateDialog = new TemplateSelectDialog();
                // Only templates of the interview template type are offered, and nothing is
                // inserted unless the dialog returns OK.
                if (templateDialog.ShowSelectDialog(DictionaresDataManagers.TemplateTypesManager.GetByCode(DictionaresDataManagers.TemplatesManager.TemplateInterviewCode)) == DialogResult.OK)
                {
                    // Template keys are replaced before the content goes onto the clipboard as RTF
                    // and is pasted at the caret.
                    Clipboard.SetText(TemplatesKeyManager.ReplaceKeys(templateDialog.SelectedTemplate.TemplateContent), TextDataFormat.Rtf);
                    noteRichTextBox.Paste();
                }
                templateDialog.Dispose();
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user; the method returns without inserting
                // anything.
                SelteTix.SelteTix.LogError(ex, "Error in VisitInterviewControl.GlobalEvents_OnVisitInterviewHistoryClicked");
                MpMessageBox.ShowError("Błąd podczas pobierania listy szablonów");
            }
        }

        private void dialog_OnCopyInterview(string note)
        {
            if (!string.IsNullOrEmpty(note))
            {
                Clipboard.SetText(note, TextDataFormat.Rtf);
                noteRichTextBox.Paste();
            }
        }

        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            insertTemplate();
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            showHistory();
        }

        private void noteRichTextBox_TextChanged(object sender, EventArgs e)
        {
            // Keeps the visit object's interview equal to the box's current RTF after every edit.
            EditVisitObject.Interview = noteRichTextBox.Rtf;
        }

        private void expandSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            // Toggles between 23 and 125 pixels; any other height, for example 60, falls back to
            // 23.
            defaultHeaderPanel1.Height = defaultHeaderPanel1.Height == 23 ? 125 : 23;
            expandSpecHeaderGroup.Image = defaultHeaderPanel1.Height < 50 ? Resources.Expand : Resources.Collapse;
        }

        private void recordSpecHeaderGroup1_Click(object sender, EventArgs e)
        {
            patientVoiceMessages1.RecordStop();
            // The icon follows the state after RecordStop: the pause icon while recording, the
            // record icon otherwise.
            recordSpecHeaderGroup1.Image = patientVoiceMessages1.IsRecording ? MPIcons.PauseHS : MPIcons.RecordHS;
        }
    }
}
