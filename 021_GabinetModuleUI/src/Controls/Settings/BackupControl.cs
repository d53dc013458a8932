/*
 * Backs a settings page for database backups: choosing the server-side backup folder, making a
 * backup on demand, the reminder interval and an optional automatic schedule (frequency, day,
 * hour). InitControl loads the stored settings once and keeps a snapshot of each loaded value.
 * While the load runs, the change handlers skip CheckButtonState. Afterwards each edit calls
 * CheckButtonState, which enables Save only while some value differs from its snapshot. Save
 * validates first, then writes the settings and the backup folder through SettingsManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GabinetModule.UI.Dialogs.Settings;
using ComponentFactory.Krypton.Navigator;
using System.Windows.Forms;
using renneMex.Controls;
using GabinetDAO.UIObjects.Data;
using renneMex.Controls.Dialogs;
using GabinetModule.Managers;
using System.Data.SqlClient;
using GabinetDAO;
using GabinetDAO.DataManagers;
using GabinetDAO.Common;
using PluginBase;

namespace GabinetModule.UI.Controls.Settings
{
    public partial class BackupControl : UIControlBase
    {
        /// <summary>
        /// Stays false until loadSettings has finished, so change events fired by the load itself
        /// leave the Save button alone.
        /// </summary>
        private bool _isLoaded = false;
        private List<FrequencyType> _frequencyTypes;
        private List<DayOfWeek> _daysOfWeek;
        private List<DayOfWeek> _daysOfMonth;

        /// <summary>
        /// Values as loaded; CheckButtonState compares the controls against them. They are set only
        /// when a stored version exists, and the schedule ones only when the service is on.
        /// </summary>
        private String _directory;
        private String _create;
        private String _day;
        /// <summary>
        /// -1 means not loaded, so the reminder-days term in CheckButtonState stays off until a
        /// real value is stored.
        /// </summary>
        private Decimal _days = -1;
        private DateTime _hour;
        /// <summary>
        /// Null means not loaded, which keeps the checkbox term in CheckButtonState off.
        /// </summary>
        private bool? _automatic = null;

        public BackupControl()
        {
            InitializeComponent();
            // Opens on the create-backup tab, not the restore tab.
            kryptonNavigator1.SelectedPage = kryptonPage1;
            restoreDBFromEMPendium1.UseWhiteBackground = true;
        }

        public void InitControl()
        {
            // Runs the load only on the first call, so later calls keep the user's unsaved edits.
            // The flag is raised only after loading ends.
            if (_isLoaded == false)
            {
                loadSettings();
                restoreDBFromEMPendium1.InitializeControl();
               
                _isLoaded = true;
            }
        }

        #region Events

        #region Krypton buttons

        /// <summary>
        /// Raises rights with ExecuteAsAdmin1 before the server folder browser opens and reverts
        /// them after it closes. The chosen folder goes to both the text box and the restore tab.
        /// Writing the text box fires TextChanged, which rechecks the Save button.
        /// </summary>
        private void kryptonButton2_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(ContextManager.ConnectionStringToMaster))
                {
                    con.Open();

                    SQLConnectionManager.ExecuteAsAdmin1(con);

                    SQLBackup backup = new SQLBackup(con);
                    ServerDirChooser dir = new ServerDirChooser(backup);
                    if (dir.ShowDialog() == DialogResult.OK)
                    {
                        directoryTextBox.Text = dir.SelectedDirectory;
                        restoreDBFromEMPendium1.RestoreDir = dir.SelectedDirectory;
                    }

                    SQLConnectionManager.Revert(con);
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas pobierania danych");
            }
        }

        /// <summary>
        /// Writes the backup to the folder now typed in the text box, even if that folder has not
        /// been saved. Databases are read first so that GetBackupDatabases has data to return.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            // Every RaiseAddTask is paired with a RaiseFinishedTask, on success and on any
            // exception. The connection to master is closed in finally whatever happens.
            WaitCursorsManager.RaiseAddTask();

            SqlConnection con = new SqlConnection(ContextManager.ConnectionStringToMaster);
            try
            {
                con.Open();

                SQLBackup backup = new SQLBackup(con);
                backup.ReadDatabaseInfos();

                IList<FileRestoreInfo> dbs = backup.GetBackupDatabases();
                backup.CreateBackup(directoryTextBox.Text, dbs);

                // Ends the wait cursor before the modal message, so the busy cursor is not left
                // showing behind it.
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.Show("Kopia zapasowa została utworzona pomyślnie", "Gabinet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (BackupException bEx)
            {
                WaitCursorsManager.RaiseFinishedTask();
                MpMessageBox.ShowError(bEx.Message);
            }
            catch (Exception ex)
            {
                WaitCursorsManager.RaiseFinishedTask();
                ControlsManager.CatchException(ex, "Błąd podczas tworzenia kopii zapasowej");
            }
            finally
            {
                con.Close();
            }
        }

        private void useServiceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Runs before the load check, so the schedule panel also follows the checkbox while
            // the load sets it.
            servicePanel.Enabled = useServiceCheckBox.Checked;

            if (_isLoaded == false)
            {
                return;
            }
            CheckButtonState();
        }

        private void kryptonNumericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoaded == false)
            {
                return;
            }
            CheckButtonState();
        }

        #endregion

        #region Class-private methods

        private void saveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops at the first stage that fails. Validation problems are listed in a dialog,
                // and nothing is written.
                List<String> validations = validate();
                if (validations.Count > 0)
                {
                    MpValidationDialog.ShowValidationDialog(validations);
                    return;
                }
                if (SaveData() == false)
                {
                    MpMessageBox.ShowError("Wystąpił błąd podczas zapisywania danych");
                    return;
                }
                MpMessageBox.Show("Dane zostały zapisane");
            }
            catch (Exception ee)
            {
                ControlsManager.CatchException(ee, "Wystąpił błąd podczas zapisywania danych");
            }
        }

        private List<String> validate()
        {
            List<String> validations = new List<String>();
            // An empty path or a folder that ExistsFolder does not confirm is rejected. The check
            // goes through SettingsManager, not the local file system.
            if (String.IsNullOrEmpty(directoryTextBox.Text) || GabinetDAO.DataManagers.StaticDataManagers.SettingsManager.ExistsFolder(directoryTextBox.Text) == false)
            {
                validations.Add("Niepoprawny folder zapisu");
            }
            // A frequency must be picked only when automatic backups are on; "wybierz" maps to
            // None.
            if (useServiceCheckBox.Checked && SelectedFrequency == GabonetVersion.BackupFrequency.None)
            {
                validations.Add("Wybierz częstotliwość tworzenia kopii zapasowej");
            }
            return validations;
        }

        /// <summary>
        /// Reads and writes the frequency combo as an enum value. The setter needs _frequencyTypes
        /// to be loaded, and First throws if no item has the given value.
        /// </summary>
        private GabonetVersion.BackupFrequency SelectedFrequency
        {
            get
            {
                return (servFrequencyComboBox.SelectedItem as FrequencyType).Value;
            }
            set
            {
                servFrequencyComboBox.SelectedItem = _frequencyTypes.Where(f => f.Value == value).First();
            }
        }

        private bool SaveData()
        {
            String directory = directoryTextBox.Text;
            int days = (int)kryptonNumericUpDown1.Value;
            bool service = useServiceCheckBox.Checked;
            GabonetVersion.BackupFrequency frequency = SelectedFrequency;
            // The day is taken from the combo only while it is enabled. Weekly with "Środa" gives
            // 3; Daily leaves the combo disabled and gives 1.
            int day = servDayComboBox.Enabled ? (servDayComboBox.SelectedItem as DayOfWeek).Value : 1;
            DateTime hour = servHourDateTimePicker.Value;

            // Only the time of day is stored; the picker's date part is dropped.
            if (GabinetDAO.DataManagers.StaticDataManagers.SettingsManager.SaveData(directory, days, service, frequency, day, hour.TimeOfDay) == false)
            {
                return false;
            }
            // If saving the folder fails, an error is shown but the method still returns true. The
            // caller then also reports success.
            if (GabinetDAO.DataManagers.StaticDataManagers.SettingsManager.SaveBackupDir(directoryTextBox.Text) == false)
            {
                MpMessageBox.ShowError("Błąd podczas zapisywania danych");
            }
            return true;
        }

        /// <summary>
        /// Built once and bound again each time Weekly is chosen. Monday comes first in the list,
        /// but Sunday has value 0.
        /// </summary>
        private void loadDaysOfWeek()
        {
            if (_daysOfWeek == null)
            {
                _daysOfWeek = new List<DayOfWeek>();
                _daysOfWeek.AddRange(
                    new DayOfWeek[]{
                        new DayOfWeek(){ Text = "Poniedziałek", Value = 1},
                        new DayOfWeek(){ Text = "Wtorek", Value = 2},
                        new DayOfWeek(){ Text = "Środa", Value = 3},
                        new DayOfWeek(){ Text = "Czwartek", Value = 4},
                        new DayOfWeek(){ Text = "Piątek", Value = 5},
                        new DayOfWeek(){ Text = "Sobota", Value = 6},
                        new DayOfWeek(){ Text = "Niedziela", Value = 0}
                    }
                );
            }
            servDayComboBox.DataSource = _daysOfWeek;
        }

        /// <summary>
        /// Same combo, but bound to days 1 to 31. The label is zero-padded, so i = 5 gives Text
        /// "05" with Value 5.
        /// </summary>
        private void loadDays()
        {
            if (_daysOfMonth == null)
            {
                _daysOfMonth = new List<DayOfWeek>();                
                
                for (int i = 1; i <= 31; i++)
                {
                    _daysOfMonth.Add(new DayOfWeek() { Text = String.Format("{0:00}", i), Value = i});
                }
            }
            servDayComboBox.DataSource = _daysOfMonth;
        }

        private void loadFrequency()
        {
            if (_frequencyTypes == null)
            {
                _frequencyTypes = new List<FrequencyType>();
                _frequencyTypes.AddRange(
                    new FrequencyType[]{
                        new FrequencyType(){ Text = "wybierz", Value = GabonetVersion.BackupFrequency.None },
                        new FrequencyType(){ Text = "codziennie", Value = GabonetVersion.BackupFrequency.Daily },
                        new FrequencyType(){ Text = "co tydzień", Value = GabonetVersion.BackupFrequency.Weekly },
                        new FrequencyType(){ Text = "co miesiąc", Value = GabonetVersion.BackupFrequency.Monthly }
                    }
                );
            }
            servFrequencyComboBox.DataSource = _frequencyTypes;
        }

        /// <summary>
        /// The frequency list is bound first, so the SelectedFrequency setter can find its item.
        /// Setting the frequency fires the combo's change handler, which binds the weekly or
        /// monthly day list before the matching day is picked. If no version is stored, only the
        /// default reminder interval is set and every snapshot stays empty.
        /// </summary>
        private void loadSettings()
        {
            GabonetVersion ver = DataManager.GetGabonetVersion();
            loadFrequency();

            if (ver != null)
            {
                directoryTextBox.Text = ver.BackupDir ?? String.Empty;
                _directory = directoryTextBox.Text;

                // With no stored reminder interval, 7 days is used.
                kryptonNumericUpDown1.Value = ver.BackupDays ?? 7;
                _days = kryptonNumericUpDown1.Value;

                useServiceCheckBox.Checked = ver.UseService == true;
                _automatic = (useServiceCheckBox.Checked);

                if (ver.UseService == true)
                {
                    SelectedFrequency = ver.BackupUnit;
                    _create = SelectedFrequency.ToString();
                    if (SelectedFrequency == GabonetVersion.BackupFrequency.Weekly)
                    {
                        // If no list entry matches BackupDay, FirstOrDefault gives null and the
                        // combo is left with no selection.
                        servDayComboBox.SelectedItem = _daysOfWeek.Where(d => d.Value == ver.BackupDay).FirstOrDefault();
                    }
                    else if (SelectedFrequency == GabonetVersion.BackupFrequency.Monthly)
                    {                       
                        servDayComboBox.SelectedItem = _daysOfMonth.Where(d => d.Value == ver.BackupDay).FirstOrDefault();
                    }                    
                    _day = servDayComboBox.Text;

                    // Puts the stored time of day on DateTime.MinValue's date; a missing time
                    // becomes 00:00.
                    servHourDateTimePicker.Value = DateTime.MinValue.Date + ver.BackupTime.GetValueOrDefault();
                    _hour = servHourDateTimePicker.Value;
                }
            }
            else
            {
                kryptonNumericUpDown1.Value = (decimal)CommonGabinetSettings.DefaultDaysBeetwenBackups;
            }
            CheckButtonState();
        }

        /// <summary>
        /// Builds a text summary of restored logins. An empty key means the current session login,
        /// reported with "hasło bez zmiany" instead of a password. On any error the error is logged
        /// and a fixed message is returned.
        /// </summary>
        private string GetResults(Dictionary<string, string> ll)
        {
            try
            {
                StringBuilder result = new StringBuilder();

                result.Append("Odtworzono następujące loginy do bazy danych:\n");

                foreach (string login in ll.Keys)
                {
                    if (String.IsNullOrEmpty(login))
                    {
                        result.Append(String.Format("\tlogin: {0}, hasło bez zmiany\n", CommonSessionSettings.Login));
                    }
                    else
                    {
                        result.Append(String.Format("\tlogin: {0}, hasło: {1} \n", login, ll[login]));
                    }
                }
                return result.ToString();
            }
            catch (Exception e)
            {
                SelteTix.SelteTix.LogError(e, "Error in ImportedDataFromMPSystem.GetResults()");
                return "Błąd podczas tworzenia podsumowania";
            }
        } 
        #endregion

        #region Service panel

        private void servFrequencyComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also fires while the combo is first bound and while loadSettings sets it. The
            // flag keeps those events from touching the Save button, but the day combo is still
            // set up.
            if (_isLoaded)
            {
                CheckButtonState();
            }

            // Daily disables the day choice. Weekly and Monthly rebind the day combo to their own
            // list. Monthly also enables the hour picker. None changes nothing.
            switch (SelectedFrequency)
            {
                case GabonetVersion.BackupFrequency.Daily:
                    servDayComboBox.Enabled = false;
                    break;
                case GabonetVersion.BackupFrequency.Weekly:
                    loadDaysOfWeek();
                    servDayComboBox.Enabled = true;
                    break;
                case GabonetVersion.BackupFrequency.Monthly:
                    loadDays();
                    servDayComboBox.Enabled = true;
                    servHourDateTimePicker.Enabled = true;
                    break;
                case GabonetVersion.BackupFrequency.None:
                default:
                    break;
            }
        }
        #endregion

        private void CheckButtonState()
        {
            // Save is enabled if any watched value differs from its snapshot. Each term counts
            // only once its snapshot was set. Example: reminder days loaded as 7 and changed to 10
            // enables Save; moving back to 7 disables it again unless another term still differs.
            // The hour term also needs a picker year above 1.
            saveButton.Enabled = (_automatic.HasValue && _automatic.Value != useServiceCheckBox.Checked)
                || (_create != null && _create != SelectedFrequency.ToString())
                || (_day != null && _day != servDayComboBox.Text)
                || (_days >= 0 && _days != kryptonNumericUpDown1.Value)
                || (_directory != null && _directory != directoryTextBox.Text)
                || (servHourDateTimePicker.Value.Year > 1 && _hour.TimeOfDay != servHourDateTimePicker.Value.TimeOfDay);
        }

        #endregion

        private void directoryTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_isLoaded == false)
            {
                return;
            }
            CheckButtonState();
        }

        #region private class FrequencyType
        /// <summary>
        /// Klasa określająca częstotliwość wykonywania kopii zapasowej
        /// </summary>
        private class FrequencyType
        {
            private String _text;
            /// <summary>
            /// Nazwa określająca częstotliwość (wyświetlana na liście wyboru)
            /// </summary>
            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }

            private GabonetVersion.BackupFrequency _value;
            /// <summary>
            /// Wartość enum określająca częstotliwość
            /// </summary>
            public GabonetVersion.BackupFrequency Value
            {
                get { return _value; }
                set { _value = value; }
            }
        }
        #endregion

        #region private class DayOfWeek
        /// <summary>
        /// Holds one entry for the day combo. It is used for weekdays (0 to 6) and for days of the
        /// month (1 to 31). Its properties match the combo's "Text" display member.
        /// </summary>
        private class DayOfWeek
        {
            private String _text;
            public string Text
            {
                get { return _text; }
                set { _text = value; }
            }

            private int _value;
            public int Value
            {
                get { return _value; }
                set { _value = value; }
            }
        }
        #endregion

        private void servDayComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isLoaded == false)
            {
                return;
            }
            CheckButtonState();
        }

        private void servHourDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            if (_isLoaded == false)
            {
                return;
            }
            CheckButtonState();
        }
    }
}
