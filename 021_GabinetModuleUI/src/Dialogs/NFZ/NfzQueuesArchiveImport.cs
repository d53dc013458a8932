/*
 * Handles a queue's data from before the queue was started in the program, in two independent
 * parts. The upper part edits patient counts for the five months before the month in which the
 * queue was initialized. LoadImportData loads the stored archive entries and the queue record of
 * whichever queue the radio buttons select into _stableArchiveList and _stableQueue, and the
 * Zapisz handler writes the five text boxes back into that list and saves it. The lower part reads
 * an XML file of terms and checks each term against dictionaries, patients and the staff of the
 * cell. It passes the terms to NfzQueuesManager.ImportData only if no check failed.
 * ShowImportDialog must be the entry point, because it stores the ids that both parts read before
 * the first load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.Nfz;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Nfz;
using System.Xml.Linq;
using System.IO;
using GabinetDAO.VisitsDataManager;

namespace GabinetModule.UI.Dialogs.NFZ
{
    public partial class NfzQueuesArchiveImport : UIBaseDialog
    {
        #region Private Members

        /// <summary>
        /// Holds the archive entries of the queue the radio buttons currently select, which is the
        /// urgent queue when rbUrgent is checked. SetPatientsNumber edits and extends this list in
        /// place before it is saved.
        /// </summary>
        private List<NfzArchiveStatsData> _stableArchiveList;
        /// <summary>
        /// Loaded together with the list; its QueueInitialized month anchors every month that
        /// GetArchiveMonthStart computes.
        /// </summary>
        private NfzQueue _stableQueue;

        /// <summary>
        /// Set only by ShowImportDialog. Besides the archive save, this id is also the target queue
        /// of the XML import.
        /// </summary>
        private int _stableQueueId;
        /// <summary>
        /// Used by the load and the archive save only while rbUrgent is checked.
        /// </summary>
        private int _urgentQueueId;

        /// <summary>
        /// Cell whose staff must include the addedByStaff and doctor pesel of every imported term.
        /// </summary>
        private int _cellId;

        #endregion Private Members

        /// <summary>
        /// Initializes a new instance of the <see cref="NfzQueuesArchiveImport"/> class.
        /// </summary>
        public NfzQueuesArchiveImport()
        {
            // Ids stay at 0 and nothing is loaded here; the first load happens in
            // ShowImportDialog.
            InitializeComponent();
        }

        /// <summary>
        /// Shows the import dialog.
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowImportDialog(int stableQueueId, int urgentQueueId, int cellId)
        {
            // The ids must be stored before LoadImportData runs, because it reads them to pick the
            // queue to fetch.
            _cellId = cellId;
            _stableQueueId = stableQueueId;
            _urgentQueueId = urgentQueueId;

            // The designer checks rbStable, so on a fresh instance the first load is of the stable
            // queue.
            LoadImportData();

            // Modal. It returns OK when okButton closes it; the Zapisz and import buttons leave
            // the dialog open.
            return ShowDialog();
        }

        /// <summary>
        /// Adds to validation results.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="term">The term.</param>
        /// <param name="text">The text.</param>
        /// <param name="level">The level.</param>
        private void AddValidationResult(List<ValidationResult> list, TermImportElement term, string text, ValidationResult.Level level)
        {
            var validationResult = new ValidationResult();

            // An error tied to a term marks that term incomplete. Any entry added to the list, at
            // any level, blocks the whole import in defaultButton1_Click_1.
            if (level == ValidationResult.Level.Error && term != null)
            {
                term.TermComplete = false;
            }
            validationResult.Message = text;
            validationResult.LevelResult = level;

            list.Add(validationResult);
        }

        /// <summary>
        /// Loads the import data.
        /// </summary>
        private void LoadImportData()
        {
            // The radio buttons decide which queue's archive and queue record go into the shared
            // fields. defaultButton2_Click later saves to the id picked by the same test.
            if (rbStable.Checked)
            {
                _stableArchiveList = NfzQueuesManager.GetArchiveDataForCell(_stableQueueId);
                _stableQueue = NfzQueuesManager.GetQueueById(_stableQueueId);
            }
            else
            {
                _stableArchiveList = NfzQueuesManager.GetArchiveDataForCell(_urgentQueueId);
                _stableQueue = NfzQueuesManager.GetQueueById(_urgentQueueId);
            }
            // Labels run from oldest to newest: lbMonth1 shows five months before the
            // initialization month and lbMonth5 shows one month before. The Y format gives month
            // and year in the current culture.
            lbMonth1.Text = string.Format("{0:Y}", GetArchiveMonthStart(5));
            lbMonth2.Text = string.Format("{0:Y}", GetArchiveMonthStart(4));
            lbMonth3.Text = string.Format("{0:Y}", GetArchiveMonthStart(3));
            lbMonth4.Text = string.Format("{0:Y}", GetArchiveMonthStart(2));
            lbMonth5.Text = string.Format("{0:Y}", GetArchiveMonthStart(1));

            // Each text box shows the stored count for the same month as the label beside it, or
            // empty text if that month has no entry.
            tbMonth1.Text = GetDigitalTBValue(5);
            tbMonth2.Text = GetDigitalTBValue(4);
            tbMonth3.Text = GetDigitalTBValue(3);
            tbMonth4.Text = GetDigitalTBValue(2);
            tbMonth5.Text = GetDigitalTBValue(1);

            // Shows the month from which the archive months are counted back.
            lbQueuesStart.Text = string.Format("{0:Y}", _stableQueue.QueueInitialized);
        }

        /// <summary>
        /// Gets the first day of the month lying the given number of months before the queue was initialized.
        /// </summary>
        /// <param name="counter">The number of months.</param>
        /// <returns></returns>
        private DateTime GetArchiveMonthStart(int counter)
        {
            // Truncates to the 1st of the initialization month and steps back counter months. For
            // a queue initialized on day 17 of month 3, counter 5 gives day 1 of month 10 of the
            // previous year, and counter 1 gives day 1 of month 2.
            return new DateTime(_stableQueue.QueueInitialized.Year, _stableQueue.QueueInitialized.Month, 1).AddMonths(-counter);
        }

        /// <summary>
        /// Gets the digital TB value.
        /// </summary>
        /// <param name="counter">The counter.</param>
        /// <returns></returns>
        private string GetDigitalTBValue(int counter)
        {
            // With either field null, the box is simply left empty.
            if (_stableArchiveList == null || _stableQueue == null)
            {
                return string.Empty;
            }

            // Matches the calendar date of StatsStart to the computed month start, so an entry
            // dated other than the 1st of that month is not found. If several entries match, the
            // first in list order is used.
            var archiveData =
                _stableArchiveList.Where(c => c.StatsStart.Date == GetArchiveMonthStart(counter)).FirstOrDefault();
            if (archiveData != null)
            {
                // PatientsNumber can be null; a null count prints as empty text.
                return archiveData.PatientsNumber.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// Handles the Click event of the okButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void okButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on the modal form closes it. The typed month counts are saved
            // only by defaultButton2_Click, not by this button.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Sets the patients number.
        /// </summary>
        /// <param name="counter">The counter.</param>
        /// <param name="value">The value.</param>
        private void SetPatientsNumber(int counter, string value)
        {
            // Without a loaded list and queue, nothing is recorded for this month.
            if (_stableArchiveList == null || _stableQueue == null)
            {
                return;
            }

            var archiveData =
                _stableArchiveList.Where(c => c.StatsStart.Date == GetArchiveMonthStart(counter)).FirstOrDefault();
            // A month with no stored entry gets a new one, so the list handed to the save holds an
            // entry for each of the five months, even those left blank.
            if (archiveData == null)
            {
                archiveData = new NfzArchiveStatsData();
                _stableArchiveList.Add(archiveData);
            }

            int intDat;
            // Parsed as Int32. For example, "12" gives 12, while empty text, non-digit text or a
            // number too large for Int32 gives null. Clearing a box therefore stores null and
            // keeps the entry.
            if (int.TryParse(value, out intDat))
            {
                archiveData.PatientsNumber = intDat;
            }
            else
            {
                archiveData.PatientsNumber = null;
            }

            // Also set on entries found in the list, so the month of a new entry matches the text
            // box it came from.
            archiveData.StatsStart = GetArchiveMonthStart(counter);
        }

        private void rbStable_CheckedChanged(object sender, EventArgs e)
        {
            LoadImportData();
        }

        private void defaultButton1_Click_1(object sender, EventArgs e)
        {
            // Picks the XML file of terms to import. Cancelling the file dialog does nothing.
            var dialog = new OpenFileDialog();
            dialog.Filter = "Terminarz wraz z danymi kolejek oczekujących|*.xml";
            dialog.DefaultExt = "*.xml";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Every failed check appends a result here. terms receives one element per term
                // element, whether or not the term is valid.
                var validationResults = new List<ValidationResult>();
                var terms = new List<TermImportElement>();

                // A file that cannot be read or is not well-formed XML leaves doc null, which is
                // reported below as a validation error.
                XElement doc = null;
                try
                {
                    doc = XElement.Parse(File.ReadAllText(dialog.FileName));
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is System.Xml.XmlException)
                {
                }

                if (doc != null)
                {
                    #region SprawdzenieTermow

                    // Descendants finds term elements at any depth below the root, so the names of
                    // the root and of any wrapping elements are not checked.
                    var termsXmlList = doc.Descendants("term").ToList();
                    if (termsXmlList.Count < 1)
                    {
                        AddValidationResult(validationResults, null, "Brak elementów \"term\"", ValidationResult.Level.Error);
                    }

                    // One-based term number used in the messages, counting every term element in
                    // document order.
                    int counter = 1;
                    foreach (var termXml in termsXmlList)
                    {
                        var termImportElement = new TermImportElement();
                        // Starts as complete; AddValidationResult clears the flag on any error
                        // reported for this term.
                        termImportElement.TermComplete = true;

                        #region Commentary

                        // The commentary is optional and copied as is, without checks.
                        if (termXml.Attribute("commentary") != null)
                        {
                            termImportElement.TermCommentary = termXml.Attribute("commentary").Value;
                        }
                        #endregion

                        #region VisitKind

                        // The visit kind is optional, but a code that is present must resolve
                        // through VisitKindsManager. The stored code is the one returned by that
                        // lookup.
                        if (termXml.Attribute("visitKindCode") != null)
                        {
                            var visitKid = VisitKindsManager.GetByCode(termXml.Attribute("visitKindCode").Value);
                            if (visitKid == null)
                            {
                                AddValidationResult(validationResults, termImportElement, string.Format("Błędnie zdefiniowany rodzaj wizyty dla terminu nr: {0}", counter), ValidationResult.Level.Error);
                            }
                            else
                            {
                                termImportElement.VisitKindCode = visitKid.Code;
                            }
                        }
                        #endregion

                        #region Date

                        // The date element and its start attribute are required. DateTime.TryParse
                        // reads start using the current culture's rules.
                        var date = termXml.Element("date");
                        if (date == null)
                        {
                            AddValidationResult(validationResults, termImportElement, string.Format("Nie zdefiniowano daty dla terminu nr: {0}", counter), ValidationResult.Level.Error);
                        }
                        else
                        {
                            if (date.Attribute("start") == null)
                            {
                                AddValidationResult(validationResults, termImportElement, string.Format("Data dla terminu nr: {0} nie została poprawnie zdefiniowana", counter), ValidationResult.Level.Error);
                            }
                            else
                            {
                                DateTime startTerm;
                                if (DateTime.TryParse(date.Attribute("start").Value, out startTerm))
                                {
                                    termImportElement.TermStart = startTerm;
                                }
                                else
                                {
                                    AddValidationResult(validationResults, termImportElement, string.Format("Data dla terminu nr: {0} nie została poprawnie zdefiniowana", counter), ValidationResult.Level.Error);
                                }
                            }

                            // Start and end hours are optional and checked only when present. Each
                            // must parse as a TimeSpan; for example, "08:30" gives 8 hours 30
                            // minutes.
                            if (date.Attribute("startHour") != null)
                            {
                                TimeSpan startHour;
                                if (TimeSpan.TryParse(date.Attribute("startHour").Value, out startHour))
                                {
                                    termImportElement.StartHour = startHour;
                                }
                                else
                                {
                                    AddValidationResult(validationResults, termImportElement, string.Format("Czas rozpoczęcia dla terminu nr: {0} nie została poprawnie zdefiniowany", counter), ValidationResult.Level.Error);
                                }
                            }

                            if (date.Attribute("endHour") != null)
                            {
                                TimeSpan endHour;
                                if (TimeSpan.TryParse(date.Attribute("endHour").Value, out endHour))
                                {
                                    termImportElement.EndHour = endHour;
                                }
                                else
                                {
                                    AddValidationResult(validationResults, termImportElement, string.Format("Czas rozpoczęcia dla terminu nr: {0} nie została poprawnie zdefiniowany", counter), ValidationResult.Level.Error);
                                }
                            }
                        }
                        #endregion

                        #region Patient

                        // The patient must already exist under the given pesel. The stored value
                        // is the pesel of the record that was found.
                        var patient = termXml.Element("patient");
                        if (patient == null)
                        {
                            AddValidationResult(validationResults, termImportElement, string.Format("Nie zdefiniowano pacjenta dla terminu nr: {0}", counter), ValidationResult.Level.Error);
                        }
                        else
                        {
                            if (patient.Attribute("pesel") == null)
                            {
                                AddValidationResult(validationResults, termImportElement, string.Format("Nie zdefiniowano numeru pesel pacjenta dla terminu nr: {0}", counter), ValidationResult.Level.Error);
                            }
                            else
                            {
                                var patientInfo = PatientsManager.GetPatientBasicDataByPesel(patient.Attribute("pesel").Value);
                                if (patientInfo == null)
                                {
                                    AddValidationResult(validationResults, termImportElement, string.Format("Nie znaleziono pacjenta o numerze pesel {0}", patient.Attribute("pesel").Value), ValidationResult.Level.Error);
                                }
                                else
                                {
                                    termImportElement.PatientPesel = patientInfo.Pesel;
                                }
                            }
                        }

                        #endregion

                        #region AddedBy

                        // The person who added the term must be staff of _cellId, identified by
                        // pesel.
                        var addedBy = termXml.Element("addedByStaff");
                        if (addedBy == null)
                        {
                            AddValidationResult(validationResults, termImportElement, string.Format("Nie zdefiniowano osoby dodającej termin nr: {0}", counter), ValidationResult.Level.Error);
                        }
                        else
                        {
                            if (addedBy.Attribute("pesel") == null)
                            {
                                AddValidationResult(validationResults, termImportElement, string.Format("Nie zdefiniowano numeru pesel dla osoby dodającej termin nr: {0}", counter), ValidationResult.Level.Error);
                            }
                            else
                            {
                                if (StaffManager.CheckIfStaffExistsInCell(addedBy.Attribute("pesel").Value, _cellId))
                                {
                                    termImportElement.AddedByPesel = addedBy.Attribute("pesel").Value;
                                }
                                else
                                {
                                    AddValidationResult(validationResults, termImportElement, string.Format("Nie znaleziono osoby o numerze pesel: {0}", addedBy.Attribute("pesel").Value), ValidationResult.Level.Error);
                                }
                            }
                        }

                        #endregion

                        #region Doctor

                        // Follows the same rule as addedByStaff: the doctor's pesel must belong to
                        // staff of _cellId.
                        var doctor = termXml.Element("doctor");
                        if (doctor == null)
                        {
                            AddValidationResult(validationResults, termImportElement, string.Format("Nie zdefiniowano lekarza dla terminu nr: {0}", counter), ValidationResult.Level.Error);
                        }
                        else
                        {
                            if (doctor.Attribute("pesel") == null)
                            {
                                AddValidationResult(validationResults, termImportElement, string.Format("Nie zdefiniowano numeru pesel dla lekarza, dla terminu nr: {0}", counter), ValidationResult.Level.Error);
                            }
                            else
                            {
                                if (StaffManager.CheckIfStaffExistsInCell(doctor.Attribute("pesel").Value, _cellId))
                                {
                                    termImportElement.DoctorPesel = doctor.Attribute("pesel").Value;
                                }
                                else
                                {
                                    AddValidationResult(validationResults, termImportElement, string.Format("Nie znaleziono osoby o numerze pesel: {0}", doctor.Attribute("pesel").Value), ValidationResult.Level.Error);
                                }
                            }
                        }

                        #endregion

                        #region Queue

                        // The queue element is required. It must carry a known medicalCategoryCode
                        // and a dateAdded that parses.
                        var queue = termXml.Element("queue");
                        if (queue == null)
                        {
                            AddValidationResult(validationResults, termImportElement, string.Format("Nie zdefiniowano danych o kolejce dla terminu nr: {0}", counter), ValidationResult.Level.Error);
                        }
                        else
                        {
                            if (queue.Attribute("medicalCategoryCode") == null)
                            {
                                AddValidationResult(validationResults, termImportElement, string.Format("Kategoria medyczna dla terminu nr: {0} nie została zdefiniowana", counter), ValidationResult.Level.Error);
                            }
                            else
                            {
                                // The category list is fetched again for every term. The code must
                                // equal one entry's Code exactly, since string equality is ordinal
                                // and case-sensitive.
                                var categories = VisitMedicalCategoriesManager.GetAll();
                                if (categories.Count(c => c.Code == queue.Attribute("medicalCategoryCode").Value) < 1)
                                {
                                    AddValidationResult(validationResults, termImportElement, string.Format("Kategoria medyczna dla terminu nr: {0} nie została zdefiniowana poprawnie", counter), ValidationResult.Level.Error);
                                }
                                else
                                {
                                    termImportElement.QueueMedicalCode = queue.Attribute("medicalCategoryCode").Value;
                                }
                            }

                            if (queue.Attribute("dateAdded") == null)
                            {
                                AddValidationResult(validationResults, termImportElement, string.Format("Data dodania do kolejki dla terminu nr: {0} nie została zdefiniowana", counter), ValidationResult.Level.Error);
                            }
                            else
                            {
                                DateTime queueAddDate;
                                if (DateTime.TryParse(queue.Attribute("dateAdded").Value, out queueAddDate))
                                {
                                    termImportElement.QueueAddedDate = queueAddDate;
                                }
                                else
                                {
                                    AddValidationResult(validationResults, termImportElement, string.Format("Data dodania do kolejki dla terminu nr: {0} nie została zdefiniowana poprawnie", counter), ValidationResult.Level.Error);
                                }
                            }

                            // cancelDate is optional. A cancelReasonCode is examined only when
                            // cancelDate is present and parses; otherwise it is ignored.
                            if (queue.Attribute("cancelDate") != null)
                            {
                                DateTime cancelDate;

                                if (DateTime.TryParse(queue.Attribute("cancelDate").Value, out cancelDate))
                                {
                                    termImportElement.QueueCancelDate = cancelDate;
                                    //kolejka moze miec podany tylko powod anulowania terminu
                                    if (queue.Attribute("cancelReasonCode") != null)
                                    {
                                        var reasons = NfzDeleteTermReasonsManager.GetAll();
                                        if (reasons.Count(c => c.Code == queue.Attribute("cancelReasonCode").Value) < 1)
                                        {
                                            AddValidationResult(validationResults, termImportElement, string.Format("Powód usunięcia z kolejki dla terminu nr: {0} nie został zdefiniowany poprawnie", counter), ValidationResult.Level.Error);
                                        }
                                        else
                                        {
                                            termImportElement.QueueCancelReasonCode = queue.Attribute("cancelReasonCode").Value;
                                        }
                                    }
                                }
                                else
                                {
                                    AddValidationResult(validationResults, termImportElement, string.Format("Data usunięcia z kolejki dla terminu nr: {0} nie została zdefiniowana poprawnie", counter), ValidationResult.Level.Error);
                                }
                            }
                        }
                        #endregion

                        // Terms with errors are added too. They are never imported, because any
                        // validation result stops the import.
                        terms.Add(termImportElement);

                        counter++;
                    }

                    #endregion Termy
                }
                else
                {
                    AddValidationResult(validationResults, null, "Brak elementu \"terms\"", ValidationResult.Level.Error);
                }

                // The import runs only when no check produced a result and the user then confirms.
                if (validationResults.Count < 1)
                {
                    if (MpMessageBox.Show("Plik importu nie zawiera żadnych błędów. Czy zaimportować dane?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The terms go to the queue passed in as stableQueueId, whichever radio
                        // button is checked. The text returned by ImportData is shown as the
                        // result.
                        MpMessageBox.Show(NfzQueuesManager.ImportData(terms, _stableQueueId), "Gabinet", MessageBoxButtons.OK);
                    }
                }
                else
                {
                    // Shows all collected messages together, and nothing is imported.
                    MpValidationDialog.ShowValidationDialog(validationResults, "W czasie walidacji danych program natrafił na błędy.\\n Popraw je i spróbuj ponownie zaimportować dane.");
                }
            }
        }

        private void cbCell_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadImportData();
        }

        private void cbQueuesForCell_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadImportData();
        }

        private void defaultButton2_Click(object sender, EventArgs e)
        {
            // Each box is stored for the month its label shows, matching LoadImportData: tbMonth1
            // maps to five months back and tbMonth5 to one month back.
            SetPatientsNumber(5, tbMonth1.Text);
            SetPatientsNumber(4, tbMonth2.Text);
            SetPatientsNumber(3, tbMonth3.Text);
            SetPatientsNumber(2, tbMonth4.Text);
            SetPatientsNumber(1, tbMonth5.Text);

            // Every radio change reloads the list, so at this point it belongs to the checked
            // queue and is saved back under that queue's id.
            if (rbStable.Checked)
            {
                NfzQueuesManager.SaveNfzQueueArchive(_stableQueueId, _stableArchiveList);
            }
            else
            {
                NfzQueuesManager.SaveNfzQueueArchive(_urgentQueueId, _stableArchiveList);
            }
            // Read back, so that the months just added carry their new ids and a second save
            // updates them instead of adding them again.
            LoadImportData();

            // This confirmation appears after SaveNfzQueueArchive returns.
            MpMessageBox.Show("Pomyślnie dodano dane archiwalne", "Gabinet", MessageBoxButtons.OK);
        }

        /// <summary>
        /// The two radio buttons share a panel, so rbUrgent raises CheckedChanged both when it
        /// becomes checked and when it becomes unchecked. This single handler therefore reloads on
        /// a switch in either direction.
        /// </summary>
        private void rbUrgent_CheckedChanged(object sender, EventArgs e)
        {
            LoadImportData();
        }
    }
}
