/*
 * Edits a visit's surgery notes as RTF and can fill them from templates. The constructor
 * subscribes to global ribbon events that run the same template and history actions as the two
 * side-panel buttons, and UnSubscribeEvents detaches them. SetVisitObject loads the visit's RTF
 * and keeps it as a baseline. ReadVisitDataObject writes the current RTF back and sets the changed
 * flag by comparing it with that baseline. Templates and inserted text go through the clipboard as
 * RTF and are pasted at the caret.
 */
using System;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetModule.UI.Dialogs.Visits;
using GabinetModule.Managers;
using GabinetModule.Events.Delegates;
using GabinetModule.Events;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.History;

namespace GabinetModule.UI.Controls.VisitControls.Components
{
    public partial class VisitSurgery : VisitComponentBase, IVisitComponentInsertText
    {
        public VisitSurgery()
        {
            InitializeComponent();

            // These handlers stay attached until UnSubscribeEvents removes them.
            GlobalEvents.OnVisitSurgeryTemplateClicked += new Delegates.RibbonButtonClicked(GlobalEvents_OnVisitSurgeryTemplateClicked);
            GlobalEvents.OnVisitSurgeryHistoryClicked += new Delegates.RibbonButtonClicked(GlobalEvents_OnVisitSurgeryHistoryClicked);

            VisitComponentsManager.SetDpi(kryptonGroup1);

            kryptonHeaderGroup1.ValuesPrimary.Image = renneMex.Icons.MPIcons.Heart_Donor_16;
        }

        private static TrackMe<VisitEdit> abx;
        private string _orgText = string.Empty;
        public override void SetVisitObject(VisitEdit vEdit)
        {
            base.SetVisitObject(vEdit);

            noteRichTextBox.Rtf = vEdit.Surgery;
            // The baseline is read back from the box, not taken from vEdit.Surgery, so the later
            // comparison sees the control's own RTF form on both sides.
            _orgText = noteRichTextBox.Rtf;

            // Registers the format toolbar with the visit's track manager for the Surgery
            // property, under the label "Zabiegi".
            vEdit.TrackManager.addLongTextTrackedItem(richTextBoxFormat1, v => v.Surgery, "Zabiegi");
        }
       

        public override void ReadVisitDataObject(VisitEdit vEdit)
        {
            // The section is marked visible every time data is read back.
            vEdit.IsSurgeryVisible = true;
            vEdit.Surgery = noteRichTextBox.Rtf;
            // The flag is true only if the RTF differs from the baseline, so an edit that is later
            // undone leaves it false.
            vEdit.IsSurgeryChanged = _orgText != noteRichTextBox.Rtf;
        }

        public override void SetRibbon(bool visible)
        {
            // The ribbon group is shown or hidden through a global event, not directly.
            GlobalEvents.RaiseSetRibbonGroupVisibility(Delegates.RibbonGroup.VisitSurgery, visible);
        }

        public override void UnSubscribeEvents()
        {
            GlobalEvents.OnVisitSurgeryHistoryClicked -= new Delegates.RibbonButtonClicked(GlobalEvents_OnVisitSurgeryHistoryClicked);
            GlobalEvents.OnVisitSurgeryTemplateClicked -= new Delegates.RibbonButtonClicked(GlobalEvents_OnVisitSurgeryTemplateClicked);
        }

        public override void SetActionPanelDock(bool onRight)
        {
            // The panel's border is drawn on the side facing the text: a right dock draws it on
            // the left, a left dock on the right.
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
        #region events

        private void GlobalEvents_OnVisitSurgeryHistoryClicked()
        {
            showHistory();
        }

        private void GlobalEvents_OnVisitSurgeryTemplateClicked()
        {
            insertTemplate();
        }

        /// <summary>
        /// Null or empty text is ignored. Otherwise the user's clipboard contents are replaced by
        /// the RTF before pasting.
        /// </summary>
        public void InsertText(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                Clipboard.SetText(text, TextDataFormat.Rtf);
                noteRichTextBox.Paste();
            }
        }

        #endregion

        #region methods

        private void showHistory()
        {
            try
            {
                // Any error is shown through CatchException and is not passed up to the caller.
                VisitHistoryManager.ShowVisitSurgeriesHistory(EditVisitObject.PatientID, this);
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas wyświetlania historii");
            }
        }

        private void insertTemplate()
        {
            try
            {
                TemplateSelectDialog dialog = new TemplateSelectDialog();
                // Only an OK result pastes anything, and template keys are replaced before the
                // content goes to the clipboard.
                if (dialog.ShowSelectDialog(TemplateTypesManager.GetByCode(TemplatesManager.SurgeryCode)) == DialogResult.OK)
                {
                    Clipboard.SetText(TemplatesKeyManager.ReplaceKeys( dialog.SelectedTemplate.TemplateContent), TextDataFormat.Rtf);
                    noteRichTextBox.Paste();
                }
                dialog.Dispose();
            }
            catch (Exception ex)
            {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas pobierania listy szablonów");
            }
        }

        void dialog_OnCopyInterview(string note)
        {
            if (!string.IsNullOrEmpty(note))
            {
                Clipboard.SetText(note, TextDataFormat.Rtf);
                noteRichTextBox.Paste();
            }
        }

        #endregion

        /// <summary>
        /// The side-panel buttons run the same actions as the ribbon events.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            insertTemplate();
        }

        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            showHistory();
        }
    }
}
