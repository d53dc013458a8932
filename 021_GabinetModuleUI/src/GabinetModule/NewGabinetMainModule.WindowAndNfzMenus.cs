/*
 * Handles window lifecycle events, builds the title, and wires ribbon and context-menu clicks for
 * visits, NFZ settings, the cash register, the command search box and visit schemes. Most handlers
 * either open a modal dialog or call a static GlobalEvents raiser, and many wrap that call in
 * try/catch that logs or shows an error. ResizeBegin stores the window size in _width/_height, and
 * ResizeEnd compares against it to decide whether _mainPanel needs a full redraw. LoadVisitSchemes
 * builds menu items that carry a VisitSchemaPreview in Tag, which item_Click casts back, so both
 * sides must agree on that tag type. The NFZ admin entries first consult ActivateNfzWindowShow,
 * then the admin flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.Sql;

using renneMex.Controls.Controls;


using GabinetDAO.DataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.Visits.VisitSchemas;

using GabinetModule.Events;
using GabinetModule.Events.Delegates;
using GabinetModule.UI.Controls.BaseControls;
using GabinetModule.UI.Panels;
using GabinetModule.UI.Dialogs.NFZ;
using GabinetModule.UI.Dialogs.NFZ.Messages;
using GabinetModule.UI.Dialogs.Patients;
using GabinetModule.UI.Dialogs.Schedule;
using GabinetModule.UI.Dialogs.Settings;
using GabinetModule.UI.Dialogs.Visits;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabinetModule.Common;
using PrivaNo;


using renneMex.Resources;
using renneMex.Icons;
using SelteTix;


namespace GabinetModule {
    public partial class NewGabinetMainModule : PluginBase.BookMainPanel {
        #region events

        /// <summary>
        /// Unless DisableClosedEvent is set, closing the window asks the plugin host, through the
        /// event dispatcher, to close the module identified by the Gabinet assembly setting;
        /// setting the flag lets the form close without sending that request.
        /// </summary>
        void NewGabinetMainModule_FormClosed(object sender, FormClosedEventArgs e) {
            if (!this.DisableClosedEvent) {
                PluginBase.EventDispatcher.FireCloseModuleRequestEvent(this, new
                    PluginBase.commonevents.ShowModuleRequestArgs(PluginBase.AssemblySettings.GabonetAssembly));
            }
        }

        void NewGabinetMainModule_ResizeEnd(object sender, EventArgs e) {
            // Compares against the size captured in ResizeBegin, because moving the form also
            // raises ResizeBegin/ResizeEnd; a plain move leaves the size unchanged and skips the
            // costly redraw.
            if (_width != this.Width || _height != this.Height) {
                // The panel may not exist yet, so the redraw is skipped when it is null.
                if (_mainPanel != null) _mainPanel.ForceRedrawAll();
            }
        }

        void NewGabinetMainModule_ResizeBegin(object sender, EventArgs e) {
            _width = this.Width;
            _height = this.Height;
        }

        #endregion
        #region methods

        /// <summary>
        /// Title precedence is current cell, then current institute, then TITLENAME alone; with a
        /// cell named "A" the result is TITLENAME followed by " - A", even if an institute is also
        /// set.
        /// </summary>
        internal void SetTitle() {
            if (GabinetDAO.Common.GabinetCurrent.CurrentCell != null) {
                this.Text = string.Format("{0} - {1}", TITLENAME, GabinetDAO.Common.GabinetCurrent.CurrentCell.Name);
            } else if (GabinetDAO.Common.GabinetCurrent.CurrentInstitute != null) {
                this.Text = string.Format("{0} - {1}", TITLENAME, GabinetDAO.Common.GabinetCurrent.CurrentInstitute.Name);
            } else {
                this.Text = TITLENAME;
            }
        }

        private void cashRegisterConfMenuItem76_Click(object sender, EventArgs e) {
            // The using block disposes the dialog once the modal ShowEditDialog returns.
            using (CashRegisterSettings dialog = new CashRegisterSettings()) {
                dialog.ShowEditDialog();
            }
        }

        private void cashRegPrintDayContextMenuItem77_Click(object sender, EventArgs e) {
            // The daily report is printed only when the user answers Yes; No closes the prompt and
            // nothing is sent to the printer.
            if (renneMex.Controls.Dialogs.MpMessageBox.Show("Czy na pewno chcesz wydrukować raport dobowy?",
                "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                FiskalPrinterManager.PrintDailyReport();
            }
        }
        private void cashRegPrintMonthContextMenuItem78_Click(object sender, EventArgs e) {
            
        }

        private void kryptonContextMenuItem73_Click(object sender, EventArgs e) {
            try {
                // The component request is raised before the receipt-add event; any exception
                // thrown by a handler is caught and shown through CatchException instead of
                // escaping the click.
                GlobalEvents.RaiseVisitComponentRequested("VINVO");
                GlobalEvents.RaiseVisitReceiptAddClicked();
            } catch (Exception ex) {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd aplikacji");
            }
        }

        private void kryptonRibbonGroupButton46_Click(object sender, EventArgs e) {
            // The import dialog is modal and is not disposed here; after it closes, the add-term
            // dialog opens with a new Term and -1 for its numeric arguments.
            GabinetModule.UI.Dialogs.ImportBackups.ImportPatientsFromMPSystem dialog2 = new GabinetModule.UI.Dialogs.ImportBackups.ImportPatientsFromMPSystem();
            dialog2.ShowDialog();
            using (ScheduleAddNewTermCombo dialog = new ScheduleAddNewTermCombo()) {
                dialog.ShowAddDialog(-1, -1, new GabinetDAO.UIObjects.Schedule.Term(), -1, false);
            }
        }

        private void visitSurgeryRibbonGroupButton_Click(object sender, EventArgs e) {
            try {
                GlobalEvents.RaiseVisitComponentRequested("VSURGE");
            } catch (Exception ex) {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd aplikacji");
            }
        }

        private void kryptonContextMenuItem76_Click(object sender, EventArgs e) {
            try {
                // DoEvents lets pending window messages, such as the context menu closing, be
                // processed before the event handlers run.
                Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VSURGE");
                GlobalEvents.RaiseVisitSurgeryTemplateClicked();
            } catch (Exception ex) {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd aplikacji");
            }
        }

        private void kryptonContextMenuItem77_Click(object sender, EventArgs e) {
            try {
                Application.DoEvents();
                GlobalEvents.RaiseVisitComponentRequested("VSURGE");
                GlobalEvents.RaiseVisitSurgeryHistoryClicked();
            } catch (Exception ex) {
                renneMex.Controls.ControlsManager.CatchException(ex, "Błąd aplikacji");
            }
        }

        private void NewGabinetMainModule_KeyDown(object sender, KeyEventArgs e) {
            // Comparing ModifierKeys for equality with Keys.Control means only Ctrl+Q matches;
            // Ctrl+Shift+Q does not move focus to the search box.
            if (e.KeyCode == Keys.Q && Control.ModifierKeys == Keys.Control) {
                searchCommandTextBox.Focus();
                e.Handled = true;
            }
        }

        private void searchCommandTextBox_TextChanged(object sender, EventArgs e) {
            // Every text change re-runs the search, including the change to an empty string when
            // Return or Escape clears the box.
            menuTextBoxResultsPanel1.SearchText(searchCommandTextBox.Text);
        }

        private void searchCommandTextBox_KeyDown(object sender, KeyEventArgs e) {
            // Up calls NextResult and Down calls PreviousResult, while Left and Right call the
            // matching methods; each branch marks the key handled and returns.
            if (e.KeyCode == Keys.Up) {
                menuTextBoxResultsPanel1.NextResult();
                e.Handled = true;
                return;
            } else if (e.KeyCode == Keys.Down) {
                menuTextBoxResultsPanel1.PreviousResult();
                e.Handled = true;
                return;
            } else if (e.KeyCode == Keys.Left) {
                menuTextBoxResultsPanel1.LeftResult();
                e.Handled = true;
                return;
            } else if (e.KeyCode == Keys.Right) {
                menuTextBoxResultsPanel1.RightResult();
                e.Handled = true;
                return;
            } else if (e.KeyCode == Keys.Return) {
                // The current result is activated before the text is cleared, so it is chosen from
                // the results of the typed query; clearing afterwards fires TextChanged with an
                // empty string.
                menuTextBoxResultsPanel1.EnterClicked();
                e.Handled = true;
                searchCommandTextBox.Text = string.Empty;
                return;
            } else if (e.KeyCode == Keys.Escape) {
                // Escape clears the text first and then closes the results panel.
                searchCommandTextBox.Text = string.Empty;
                menuTextBoxResultsPanel1.Close();
                e.Handled = true;
            }
        }

        public static bool ActivateNfzWindowShow() {
            // As written this returns false, so each `if (ActivateNfzWindowShow()) return;` guard
            // falls through and the DropDown handler never cancels.
            return false;
        }

        private void kryptonContextMenuItem60_Click(object sender, EventArgs e) {
            if (ActivateNfzWindowShow()) return;
            // Non-admin users get a message and the contracts dialog is not opened.
            if (!GabinetDAO.Common.GabinetCurrent.IsUserAdmin) {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Brak uprawnień dla wybranego elementu");
                return;
            }
            using (GabinetModule.UI.Dialogs.Structure.NFZ.NfzContractsList dialog = new GabinetModule.UI.Dialogs.Structure.NFZ.NfzContractsList()) {
                dialog.ShowPreviewDialog();
            }
        }

        private void kryptonContextMenuItem6022_Click(object sender, EventArgs e) {

            Application.DoEvents();
            // The component request is raised before the chronic-medications event, after pending
            // messages have been processed.
            GlobalEvents.RaiseVisitComponentRequested("VRECOM");
            GlobalEvents.RaiseVisitRecChronicMedsClicked();
        }

        private void nfzSettingsOtherStructureContextMenuItem_Click(object sender, EventArgs e) {
            if (ActivateNfzWindowShow()) return;
            GabinetModule.UI.Dialogs.Structure.OtherStructurePreview.ShowPreviewDialog();
        }

        private void referralsRibbonGroupButton_Click(object sender, EventArgs e) {
            // Requests the patient component opened on its Referrals view.
            GlobalEvents.RaisePatientComponentRequested(GabinetModule.Events.Delegates.Delegates.PatientView.Referrals);
        }

        private void kryptonContextMenuItem80_Click(object sender, EventArgs e) {
            if (ActivateNfzWindowShow()) return;
            if (!GabinetDAO.Common.GabinetCurrent.IsUserAdmin) {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Brak uprawnień dla wybranego elementu");
                return;
            }
            GabinetModule.UI.Dialogs.NFZ.NfzQueues.ShowQueuesDialog();
        }

        private void nfzMessagesContextMenuItem_Click(object sender, EventArgs e) {
            if (ActivateNfzWindowShow()) return;
            if (!GabinetDAO.Common.GabinetCurrent.IsUserAdmin) {
                renneMex.Controls.Dialogs.MpMessageBox.Show("Brak uprawnień dla wybranego elementu");
                return;
            }
            GabinetModule.UI.Dialogs.NFZ.Messages.NfzMessagesDialog.ShowPreviewDialog();
        }

        private void kryptonRibbonGroupButton48_Click(object sender, EventArgs e) {
            GabinetModule.UI.Dialogs.Visits.VoiceMessagesList.ShowListDialog();
        }

        private void remoteHelpSpecAny_Click(object sender, EventArgs e) {
            try {
                System.Diagnostics.Process psi = new System.Diagnostics.Process();
                // The launched executable is looked up in the same folder as the running
                // application, taken from Application.ExecutablePath.
                FileInfo info = new FileInfo(Application.ExecutablePath);
                psi.StartInfo.FileName = Path.Combine(info.DirectoryName, "empendiumQS.exe");
                psi.Start();
            } catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex);
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Wystąpił błąd podczas uruchamiania modułu zdalnej pomocy");
            }
        }

        public void LoadVisitSchemes() {
            try {
                // With no current staff, or a negative StaffID, the method returns before the menu
                // is cleared, so any items already in it stay.
                if (GabinetDAO.Common.GabinetCurrent.CurrentStaff == null || GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID < 0) return;
                // Clearing first keeps repeated calls from duplicating the scheme items.
                kryptonContextMenuItems29.Items.Clear();
                List<VisitSchemaPreview> list = GabinetDAO.DataManagers.VisitsDataManager.VisitSchemaManager.GetAll(GabinetDAO.Common.GabinetCurrent.CurrentStaff.StaffID);
                // With a null or empty list, the button loses its context menu and becomes a plain
                // push button, so clicking it opens no drop-down.
                if (list == null || list.Count <= 0) {
                    patientMedicalRibbonGroupButton.KryptonContextMenu = null;
                    patientMedicalRibbonGroupButton.ButtonType = ComponentFactory.Krypton.Ribbon.GroupButtonType.Push;
                } else {
                    foreach (VisitSchemaPreview preview in list) {
                        ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem schemeItem = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
                        schemeItem.Text = preview.SchemaName;
                        // The preview stored in Tag is what item_Click reads to find which scheme
                        // to start.
                        schemeItem.Tag = preview;
                        schemeItem.Image = MPIcons.PlayHS;
                        schemeItem.Click += new EventHandler(item_Click);
                        this.kryptonContextMenuItems29.Items.AddRange(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItemBase[] { schemeItem });
                    }
                }
            } catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.LoadVisitSchemes");
            }
        }

        private void item_Click(object sender, EventArgs e) {
            try {
                ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem item = sender as ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem;
                // If sender is not a KryptonContextMenuItem, item is null and the Tag access
                // throws; the catch below logs that instead of letting it escape.
                VisitSchemaPreview preview = (VisitSchemaPreview)item.Tag;
                // Only the scheme's VisitSchemaID is passed on to the start-scheme event.
                GlobalEvents.RaiseStartVisitScheme(preview.VisitSchemaID);
            } catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.item_Click");
            }
        }

        private void nfzConfigurationRibbonGroupButton_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextMenuArgs e) {
            if (ActivateNfzWindowShow()) {
                // Setting Cancel stops the NFZ configuration drop-down from opening.
                e.Cancel = true;
            }
        }

        #endregion

        private void unlockVisitRibbonButton1_Click(object sender, EventArgs e) {
            try {
                // Errors from the unlock handlers are logged and a generic error box is shown.
                GlobalEvents.RaiseUnlockVisitNoteClicked();
            } catch (Exception ex) {
                SelteTix.SelteTix.LogError(ex, "Error in NewGabinetMainModule.unlockVisitRibbonButton1_Click()");
                renneMex.Controls.Dialogs.MpMessageBox.ShowError("Błąd aplikacji");
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // Designer components are disposed only on an explicit dispose, while the base class
            // is always given the call.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
