/*
 * Lets the current staff member edit their print profiles, with a list on the left and an editor
 * on the right for the selected profile's name, public flag and printer settings. ShowEditDialog
 * loads the profiles into an AddRemoveList whose CurrentList feeds the list box through the
 * binding source. Editor handlers write straight into the selected PrintSetting and set IsChanged.
 * The OK handler reads those flags and DeletedList to decide whether to confirm, validate and save
 * through PrinterSettingsManager. The _isLoaded flag mutes the change handlers while controls are
 * filled from code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Settings;

using renneMex.Controls.Dialogs;
using GabinetDAO.Common;
using AlneLin.Data;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetModule.UI.Controls.Settings;


namespace GabinetModule.UI.Dialogs.Settings
{
    public partial class PrescPrintSettings : UIBaseDialog
    {
        /// <summary>
        /// The profile that the name box and public checkbox write into; null when the list has no
        /// selection.
        /// </summary>
        private PrintSetting _currentSetting;
        /// <summary>
        /// False until loadPrintSettings finishes and again while loadSetting fills the controls,
        /// so changes made from code do not mark a freshly loaded profile as changed.
        /// </summary>
        private bool _isLoaded;
        private bool _isPrintPreviewLoaded;
        /// <summary>
        /// CurrentList is the data behind the list box; DeletedList and each item's IsChanged
        /// decide whether OK offers to save.
        /// </summary>
        private AddRemoveList<PrintSetting> _printSettings;

        public PrescPrintSettings()
        {
            InitializeComponent();
            // OK runs through this handler, which sets DialogResult and closes the form itself
            // once saving is done or declined.
            OnOKButtonClicked += PrescPrintSettings_OnOKButtonClicked;
        }


        public DialogResult ShowEditDialog()
        {
            // With no current staff cell, the dialog is not shown and Cancel is returned.
            if (GabinetCurrent.CurrentStaffCell == null)
                return DialogResult.Cancel;

            // The editor control is initialised before loading, because loading at once pushes the
            // selected profile into it.
            printSettingControl1.init();
            loadPrintSettings();


            return ShowDialog();

        }


        private  void PrescPrintSettings_OnOKButtonClicked()
        {
            //sprawdz czy zmieniono cokolwiek
            var changed = _printSettings.CurrentList.Where(p => p.IsChanged).ToList();
            // The prompt appears only if some profile has IsChanged or one was deleted. Answering
            // No still closes with OK, and the in-memory edits are not saved.
            if ((changed.Count > 0) || (_printSettings.DeletedList.Count > 0))
            {
                if (MpMessageBox.Show("Profil został zmieniony, czy chcesz zapisać zmiany?", "eMPendium", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A failed validation or save returns early and leaves the dialog open.
                    if (!validate())
                        return;
                    try
                    {
                        if (!saveProfiles(_printSettings))
                        {
                            MpMessageBox.Show("Nie udało się zapisać profili druków");
                            return;
                        }
                    }
                    finally
                    {
                        // Clears the wait cursor whether saving succeeded, failed or threw.
                        WaitCursorsManager.ResetTasks();
                    }
                }
            }

            DialogResult = DialogResult.OK;
            Close();


        }

        private bool saveProfiles(AddRemoveList<PrintSetting> _printSettings)
        {
            return PrinterSettingsManager.SaveSettings(_printSettings);
        }


        private void deletePrintBtn_Click(object sender, EventArgs e)
        {

            if (profilesListBox.SelectedItem == null)
            {
                MpMessageBox.Show("Wybierz profil do usunięcia");
                return;
            }

            try
            {
                var setting = (PrintSetting)profilesListBox.SelectedItem;
                //potwierdz
                if (MpMessageBox.Show("Czy napewno chcesz usunąć profil z bazy danych?", "eMPendium", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The wait cursor is raised only on confirmation, while the finally block
                    // resets it on every path.
                    WaitCursorsManager.RaiseAddTask();
                    _printSettings.DeleteObject(setting);
                    // Refreshes the list box after the underlying list changed; false means only
                    // values changed, not the schema.
                    printSettingBindingSource.ResetBindings(false);
                }
            }
            finally
            {
                WaitCursorsManager.ResetTasks();
            }

        }

        /// <summary>
        /// Syncs the editor with the list selection: no selection clears _currentSetting and hides
        /// the flow reader, otherwise the selected profile is loaded. Returns early before the
        /// first load completes.
        /// </summary>
        private void loadSett()
        {
            if (!_isLoaded)
                return;

            if (profilesListBox.SelectedItem == null)
            {
                _currentSetting = null;
                printSettingControl1.HideFlowReader();
            }
            else
            {
                printSettingControl1.ShowFlowReader();
                loadSetting((PrintSetting)profilesListBox.SelectedItem);
            }

            // An empty list is disabled.
            profilesListBox.Enabled = profilesListBox.Items.Count > 0;

        }

        private void profilesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadSett();

        }

        private void isPublicCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!_isLoaded || _currentSetting == null)
                return;
            _currentSetting.IsPublic = isPublicCheckBox.Checked;
            _currentSetting.IsChanged = true;

        }



        private void newPrintBtn_Click(object sender, EventArgs e)
        {
            setNewSetting();
        }

        private void profileNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!_isLoaded || _currentSetting == null)
                return;
            _currentSetting.ProfileName = profileNameTextBox.Text;
            _currentSetting.IsChanged = true;
        }




        /// <summary>
        /// Takes the printer choices from the editor control and overlays the name and public flag
        /// from the header controls.
        /// </summary>
        private PrintSetting SelectedPrintSettings
        {
            get
            {
                var printSetting = printSettingControl1.SelectedPrintSettings;
                printSetting.IsPublic = isPublicCheckBox.Checked;
                printSetting.ProfileName = profileNameTextBox.Text;
                return printSetting;
            }
        }


        private void loadPrintSettings()
        {
            _printSettings = new AddRemoveList<PrintSetting>(PrinterSettingsManager.GetPrintSettings(GabinetCurrent.CurrentStaff.StaffID, false));
            printSettingBindingSource.DataSource = _printSettings.CurrentList;
            // An empty list gets a fresh profile at once, so there is always one to edit.
            if (_printSettings.CurrentList.Count == 0)
                setNewSetting();

            // Set before calling the handler by hand; otherwise loadSett would return early and
            // nothing would be shown.
            _isLoaded = true;

            profilesListBox_SelectedIndexChanged(null, null);

        }

        private void loadSetting(PrintSetting printSetting)
        {
            // Stops the checkbox and text assignments below from writing back and setting
            // IsChanged on a profile that was only displayed.
            _isLoaded = false;

            // The list is disabled while the editor loads, so the selection cannot change partway
            // through.
            profilesListBox.Enabled = false;

            _currentSetting = printSetting;

            printSettingControl1.LoadSetting(printSetting);

            profilesListBox.Enabled = true;

            //profile
            isPublicCheckBox.Checked = printSetting.IsPublic;
            profileNameTextBox.Text = printSetting.ProfileName;
            _isLoaded = true;

        }



        private void setNewSetting()
        {
            // Starts with IsChanged set, so OK offers to save even an untouched new profile.
            var printSetting = new PrintSetting() { ProfileName = "Nowy profil", IsChanged = true };
            // A new PrintDocument gives the default printer name, which is used for all three
            // printer kinds.
            var printerDoc = new System.Drawing.Printing.PrintDocument();
            var printerName = printerDoc.PrinterSettings.PrinterName;
            printSetting.PrescPrinter = printerName;
            printSetting.PrintPrinter = printerName;
            printSetting.ZusZlaPrinter = printerName;

            printSetting.StaffCellID = GabinetCurrent.CurrentStaffCellID;

            _printSettings.AddObject(printSetting); ;
            // Moving the position selects the new item, which raises SelectedIndexChanged and
            // loads it.
            printSettingBindingSource.Position = _printSettings.CurrentList.IndexOf(printSetting);

            // With only one item, the selection may not change, so loadSett is called directly.
            // During loadPrintSettings it returns early, and the later manual handler call does
            // the load.
            if(printSettingBindingSource.Count < 2)
                loadSett();

        }

        /// <summary>
        /// Checks the name box and the three printer kinds in the editor, which reflect the
        /// displayed profile. The first failure shows its message and returns false.
        /// </summary>
        private bool validate()
        {
            if (String.IsNullOrEmpty(profileNameTextBox.Text))
            {
                MpMessageBox.Show("Niepoprawna nazwa profilu druku");
                return false;
            }

            //czy definiowano drukarke
            if (String.IsNullOrEmpty(printSettingControl1.GetPrinter(PrintSettingKindEnum.PRINT)))
            {
                MpMessageBox.Show("Wybierz drukarkę do druków");
                return false;
            }

            //recepty
            if (String.IsNullOrEmpty(printSettingControl1.GetPrinter(PrintSettingKindEnum.PRESC)))
            {
                MpMessageBox.Show("Wybierz drukarkę do recept");
                return false;
            }

            if (String.IsNullOrEmpty(printSettingControl1.GetPrinter(PrintSettingKindEnum.ZUSZLA)))
            {
                MpMessageBox.Show("Wybierz drukarkę do druków ZUS ZLA");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Unhooks the handlers, including this one, and disposes the split container, binding
        /// source and editor control as the form closes.
        /// </summary>
        private void PrescPrintSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClosing -= PrescPrintSettings_FormClosing;
            OnOKButtonClicked -= PrescPrintSettings_OnOKButtonClicked;
            profileNameTextBox.TextChanged -= profileNameTextBox_TextChanged;
            newPrintBtn.Click -= newPrintBtn_Click;

            isPublicCheckBox.CheckedChanged -= isPublicCheckBox_CheckedChanged;


            profilesListBox.SelectedIndexChanged -= profilesListBox_SelectedIndexChanged;

            deletePrintBtn.Click -= deletePrintBtn_Click;
            kryptonSplitContainer1.Dispose();
            printSettingBindingSource.Dispose();
            printSettingControl1.Dispose();

        }

        /// <summary>
        /// An empty name only shows a message and refocuses the box; the form itself is not
        /// blocked.
        /// </summary>
        private void profileNameTextBox_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(profileNameTextBox.Text))
            {
                MpMessageBox.Show("Nazwa profilu nie może być pusta.", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                profileNameTextBox.Focus();
            }
        }
    }
}
