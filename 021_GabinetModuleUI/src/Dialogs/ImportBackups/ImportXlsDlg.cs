/*
 * Runs a wizard that imports patient records from an Excel sheet, an .empp file or a declaration
 * XML file into the patient database. On the first page the user picks a file. Excel files then go
 * through a column-mapping page, and the other types are loaded directly. The loaded patients are
 * matched against every patient in the database, and likely duplicates appear twenty per page on a
 * conflicts page where each one gets an action. The final page saves the chosen patients on a
 * BackgroundWorker, forwarding the patients manager's progress events to the labels, while
 * okButton_Click moves between steps based on the selected page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonModule;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using renneMex.Controls.Dialogs;
using renneMex.Icons;
using GabinetDAO.DataManagers.Import;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.Events;
using GabinetModule.Managers;
using GabinetModule.UI.Controls.Import;
using GabinetModule.UI.Controls.MigrationControls;
using SelteTix;
using org.in2bits.MyXls;
using GabinetDAO.DataManagers.ImportExport;
using MigrationTool.Systems.Model;

namespace GabinetModule.UI.Dialogs.ImportBackups {
  /// <summary>
  /// Four pages in order: file choice, Excel column mapping, conflicts and import progress; each
  /// step is reached only through SelectPage.
  /// </summary>
  public class ImportXlsDlg : UIBaseDialog {
    
    /// <summary>
    /// These instances act as tags compared by reference (== and Equals, which ImportType does not
    /// override), so callers must assign one of these exact objects to ImportType1; a new
    /// ImportType with the same filter matches no branch.
    /// </summary>
    public static ImportType DECLARATION_IMPORT_TYPE = new ImportType()
    {
        Filter = "Pliki deklaracji|*.xml"
    };
    public static ImportType EMPENDIUM_IMPORT_TYPE = new ImportType {
      Filter = "Pliki empendium|*.empp"
    };
    public static ImportType EDM2_EXPORT_TYPE = new ImportType {
      Filter = "Pliki eksportu empendium EDM|*.zip"
    };
    public static ImportType EXCELL_IMPORT_TYPE = new ImportType {
      Filter = "Pliki Excel 97-2003|*.xls"
    };

    /// <summary>
    /// While true, the navigator's Selecting handler lets every page change through.
    /// </summary>
    bool _allowChange = true;
    int _currPage;

    /// <summary>
    /// Patients read from the chosen file or sheet; replaced on each load.
    /// </summary>
    List<PatientToEdit> _patients = new List<PatientToEdit>();

    ImportType _importType;

    /// <summary>
    /// One entry per conflicting patient holding the user's action and matched database patient;
    /// null until LoadConflictedData runs, and getPatientsToSave treats null as "no conflicts".
    /// </summary>
    List<MigrPatients> _patientses;

    /// <summary>
    /// Numbers each loaded patient starting at 2; the number identifies the patient in conflict
    /// controls, and lookups search by patient reference.
    /// </summary>
    Dictionary<int, PatientToEdit> _rowIds = new Dictionary<int, PatientToEdit>();

    /// <summary>
    /// Database patient list cached by the first drawPage call and reused for later pages.
    /// </summary>
    List<PatientSearchResult> _patientsInDB;

    XlsDocument _xls;
    /// <summary>
    /// Loaded patient mapped to the database patient it probably duplicates; filled by
    /// getConflictedPatients.
    /// </summary>
    Dictionary<PatientToEdit, PatientSearchResult> conflictedPatients;
    /// <summary>
    /// Replaced by a new worker on each import(); PatientsManager_ReportProgress reports through
    /// whichever instance is current.
    /// </summary>
    BackgroundWorker bw = new BackgroundWorker();
    /// <summary>
    /// Number of 20-row conflict pages, rounded up.
    /// </summary>
    int pages;
    List<PatientToEdit> patients;
    /// <summary>
    /// Set on the UI thread when the progress value -1 (true) or -2 (false) arrives.
    /// </summary>
    public bool RESULT;
    /// <summary>
    /// Mirrors the navigator's page; okButton_Click branches on it, so page changes must go through
    /// SelectPage to keep both in step.
    /// </summary>
    KryptonPage selectedPage;

    /// <summary>
    /// Tab clicks are disabled so the user can move between steps only with the OK button.
    /// </summary>
    public ImportXlsDlg() {
      InitializeComponent();
      selectedPage = kryptonPage1;
      kryptonNavigator1.AllowTabSelect = false;
    }

    public ImportType ImportType1 {
      get {
        return _importType;
      }
      // Setting the type also sets the file dialog filter and reconfigures the pages, so it must
      // happen before the dialog is shown.
      set {
        _importType = value;
        openFileDialog1.Filter = value.Filter;
        initialize();
      }
    }

    /// <summary>
    /// Hides the later pages and adapts icon, title and option checkboxes to the type; for Excel
    /// the first page keeps its designer state.
    /// </summary>
    public void initialize() {
      selectColumnsPage.Visible = false;
      kryptonPage3.Visible = false;
      kryptonPage4.Visible = false;
      if(ImportType1 == EMPENDIUM_IMPORT_TYPE) {
        kryptonPage1.Visible = true;
        kryptonPage3.Visible = false;
        selectColumnsPage.Visible = false;
        SelectPage(kryptonPage1);
        empendiumTypesToImport.Visible = true;
        mainPicture.Image = MPIcons.gabinet32;
        Title = "Import danych w formacie .empp";
      } else if(ImportType1 == EXCELL_IMPORT_TYPE) {
        mainPicture.Image = MPIcons.Excell;
        empendiumTypesToImport.Visible = false;
        Title = "Import danych z arkusza kalkulacyjnego Excell";
      } else if (ImportType1 == DECLARATION_IMPORT_TYPE)
      {
          mainPicture.Image = MPIcons.Qualifications48;
          empendiumTypesToImport.Visible = false;
          importEwusCB.Checked = false;
          importVisitsCB.Checked = false;
          Title = "Import danych z pliku deklaracji POZ/KAOS";
      }
      
    }

    /// <summary>
    /// Counts the patients to save first; with zero it shows the "no data" labels and starts no
    /// worker.
    /// </summary>
    public void import() {
      ExcellStructureDefine.DisposeAll(conflictsPanel.Controls);
      progressBar1.Maximum = getPatientsToSave().Count();
      if(progressBar1.Maximum == 0) {
        progressLabel.Text = "Brak danych";
        doneLabel.Visible = true;
        doneLabel.Text = "Brak pacjentów do importu";
        return;
      }
      // Each run uses a new worker whose handlers are detached again in bw_RunWorkerCompleted, so
      // repeated imports don't stack handlers.
      bw = new BackgroundWorker();
      bw.DoWork += bw_DoWork;
      bw.ProgressChanged += bw_ProgressChanged;
      bw.RunWorkerCompleted += bw_RunWorkerCompleted;
      bw.WorkerReportsProgress = true;
      bw.RunWorkerAsync(this);
    }

    #region Step3Functions

    /// <summary>
    /// Needs conflictedPatients from getConflictedPatients and _rowIds filled from the same
    /// _patients list, otherwise the First lookup below throws.
    /// </summary>
    public void LoadConflictedData() {
      patientsCountLabel.Text = "Wczytano dane " + _patients.Count + " pacjentów.";
      if(_patients.Count < 1) {
        MpMessageBox.Show("Nie udało się pobrać informacji o żadnym pacjencie", "Gabinet", MessageBoxButtons.OK);

        return;
      }

      
      defaultLabel1.Text = "Wykryto " + conflictedPatients.Keys.Count + " prawdopodobnych konfliktów. Dla każdego z nich określ właściwą czynność";
      ignoreButton.Visible = setOverwriteButton1.Visible = true;
      // Example: 45 conflicts gives 45/20 = 2 full pages, and the remainder 5 adds a third page.
      pages = conflictedPatients.Keys.Count/20;
      conflictsPanel.Visible = true;
      conflictsHeaderGroup.Visible = true;
      if(conflictedPatients.Keys.Count%20 > 0) {
        pages++;
      }

      // Every conflict starts as Ignore, so a patient the user never touches is not saved.
      _patientses = conflictedPatients.Select(p => new MigrPatients {
        MatchedPatient = p.Value,
        Patient = p.Key,
        SelectedAction = ImportActionEnum.Ignore,
        rowId = _rowIds.Where(c => c.Value == p.Key).First().Key
      }).ToList();
      drawPage(0);
    }

    #endregion

    public DialogResult ShowImportDialog() {
      return ShowDialog();
    }

    /// <summary>
    /// Marshals the label update to the UI thread; if the dialog was already disposed the update is
    /// dropped.
    /// </summary>
    public void updateStatus(string s) {
      try
      {
          Invoke(new EventHandler((sender2, e2) => {
              progressLabel.Text = s;

          }));
          
      }
      catch (ObjectDisposedException)
      {
          //happens if close was clicked before import finished
      }
      
    }

    /// <summary>
    /// Checks the path held by the file dialog, set when the user picks a file with the "Wybierz"
    /// button. The extension test applies only to Excel and ignores letter case.
    /// </summary>
    public bool ValidateFile() {
      if(String.IsNullOrEmpty(openFileDialog1.FileName) || !System.IO.File.Exists(openFileDialog1.FileName)) {
        MpMessageBox.Show("Podany plik nie istnieje. Upewnij się czy wprowadziłeś ścieżkę do pliku poprawnie.", "Uwaga",
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }
      if(ImportType1.Equals(EXCELL_IMPORT_TYPE)) {
        if(Path.GetExtension(openFileDialog1.FileName).ToLower() != ".xls") {
          MpMessageBox.Show("Podany plik nie jest plikiem programu Excel.", "Uwaga",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
          return false;
        }
      }

      return true;
    }

    private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
      progressLabel.Text = "" + e.ProgressPercentage + " z " + _patients.Count;
      progressBar1.Value = e.ProgressPercentage;
    }

    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
      GlobalEvents.RaiseSearchPatient("", true, false);
      waitLabel.Visible = false;
      doneLabel.Visible = true;
      okButton.Visible = true;
    }

    private void button1_Click(object sender, EventArgs e) {
      import();
    }

    /// <summary>
    /// Runs on the worker thread; importSync reads checkbox states and the file dialog from here.
    /// </summary>
    private void bw_DoWork(object sender, DoWorkEventArgs e) {
      importSync();

    }

    /// <summary>
    /// Non-negative values are progress counts shown with their message, and -1 and -2 mark success
    /// and failure. The value goes into progressBar1, whose Maximum was set to the number of
    /// patients to save.
    /// </summary>
    private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e) {
      if(e.ProgressPercentage >= 0) {
        var state = (string)e.UserState;
        progressLabel.Text = state;
        progressBar1.Value = e.ProgressPercentage;
        doneLabel.Visible = false;
      }
      if(e.ProgressPercentage == -1) {
        RESULT = true;
        doneLabel.Visible = true;
        doneLabel.Text = "Dane zostały zaimportowane pomyślnie";
      } else if(e.ProgressPercentage == -2) {
        RESULT = false;
        doneLabel.Visible = true;
        doneLabel.Text = "Wystąpił błąd podczas importu danych";
      }
    }

    /// <summary>
    /// Unhooks the handlers from the worker that finished and disposes it.
    /// </summary>
    void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        var Bw = (BackgroundWorker)sender;
        Bw.DoWork -= bw_DoWork;
        Bw.ProgressChanged -= bw_ProgressChanged;
        Bw.RunWorkerCompleted -= bw_RunWorkerCompleted;
        Bw.Dispose();
    }

    private void chooseFileBtn_Click(object sender, EventArgs e) {
      if(openFileDialog1.ShowDialog() == DialogResult.OK) {
          defaultTextBox1.Text = openFileDialog1.FileName;
      }
    }

    /// <summary>
    /// readStep3 runs first so the choices on the page being replaced are stored in _patientses
    /// before its controls are disposed. Example: page 2 shows entries 40 to 59 of the list.
    /// </summary>
    private void drawPage(int page) {
      readStep3();
      // Repeats the disposal until the panel holds no controls.
      while(conflictsPanel.Controls.Count > 0) {
        ExcellStructureDefine.DisposeAll(conflictsPanel.Controls);
      }
      WaitCursorsManager.RaiseAddTask();
      CommonTools.BlockPaint(conflictsPanel);
      if(_patientsInDB == null) {
        _patientsInDB = PatientsManager.SearchPatientsByText("", false);
      }
      foreach(var pair in _patientses.Skip(20 * page).Take(20)) {
        int id = _rowIds.Where(c => c.Value == pair.Patient).First().Key;
        var extendedInfo = new GenericPatientsMapping<PatientToEdit>(pair.Patient, pair.MatchedPatient, _patientsInDB, id);
        extendedInfo.Dock = DockStyle.Top;
        // Restores the action saved for this patient, so choices survive paging.
        extendedInfo.SelectedAction = pair.SelectedAction;
        conflictsPanel.Controls.Add(extendedInfo);
      }
      CommonTools.ResumePaint(conflictsPanel);
      WaitCursorsManager.RaiseFinishedTask();
      _currPage = page;
      setStep3NavigationButtons();
    }

    /// <summary>
    /// Compares the loaded patients with the whole patient list (empty search text); true when at
    /// least one conflict is found.
    /// </summary>
    bool getConflictedPatients() {
      var patientsInDb = PatientsManager.SearchPatientsByText("", false);
      conflictedPatients = ImportExportPatient.GetConflictedPatients(_patients, patientsInDb);
      if(conflictedPatients != null && conflictedPatients.Count() > 0) {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Example: 100 loaded, 10 conflicts of which 3 are Ignore gives 7 resolved plus 90
    /// non-conflicted, so 97 patients are saved.
    /// </summary>
    private List<PatientToEdit> getPatientsToSave() {
      var result = new List<PatientToEdit>();

      if(_patientses != null) {
        //setting results for found conflicts
        foreach(var patient in _patientses) {
          switch(patient.SelectedAction) {
            case ImportActionEnum.Overwrite:
              // Overwrite targets the matched database patient's ID, while Addnew uses -1.
              patient.Patient.PatientD = patient.MatchedPatient.PatientID;
              result.Add(patient.Patient);
              break;
            case ImportActionEnum.Addnew:
              patient.Patient.PatientD = -1;
              result.Add(patient.Patient);
              break;
            case ImportActionEnum.Ignore:
              break;
          }
        }
        //adding patients that are not conflicted
        result.AddRange(_patients.Where(p => _patientses.Where(pat => pat.Patient == p).Count() == 0)
                        .ToList());
      } else {
        result.AddRange(_patients);
      }
      return result;
    }

    private void GoBackToStep1Button_Click(object sender, EventArgs e) {
      SelectPage(kryptonPage1);
    }

    private void goBackToStep2Button_Click(object sender, EventArgs e) {
      conflictsPanel.Visible = false;
      conflictsHeaderGroup.Visible = false;
      SelectPage(selectColumnsPage);
    }

    private void goToStep4Button_Click(object sender, EventArgs e) {
      readStep3();
      import();
    }

    /// <summary>
    /// Empendium files go through ImportPatients plus an optional Ewus import of the selected
    /// files. Excel and declaration files go through SavePatientFromXls. The progress handler is
    /// removed in finally so it does not outlive the run.
    /// </summary>
    void importSync() {
      patients = getPatientsToSave();
      if(ImportType1.Equals(EMPENDIUM_IMPORT_TYPE)) {
        PatientsManager.ReportProgress += PatientsManager_ReportProgress;
        try {
            PatientsManager.ImportPatients(patients, importVisitsCB.Checked);
            if (importEwusCB.Checked)
            {
                var ewusManager = new EwusImpExpManager();
                ewusManager.doImport(openFileDialog1.FileNames);
            }
        } finally {
          PatientsManager.ReportProgress -= PatientsManager_ReportProgress;
        }
      } else {
          try {
          PatientsManager.ReportProgress += PatientsManager_ReportProgress;

          PatientsManager.SavePatientFromXls(patients);

        } finally {
          PatientsManager.ReportProgress -= PatientsManager_ReportProgress;
        }
      }
    }

    private void kryptonButton2_Click(object sender, EventArgs e) {

      if(_importType == EMPENDIUM_IMPORT_TYPE) {
        loadPatientsDataToList();
      }
      if(_importType == EXCELL_IMPORT_TYPE) {
        excellStructureDefine1.FileName = openFileDialog1.FileName;
        excellStructureDefine1.LoadData();
        SelectPage(selectColumnsPage);
      }
    }

    /// <summary>
    /// Cancels navigator page changes while _allowChange is false.
    /// </summary>
    private void kryptonNavigator1_Selecting(object sender, KryptonPageCancelEventArgs e) {
      if(!_allowChange) {
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Numbers patients from 2, the same numbering as the Excel path. Errors are logged and
    /// swallowed, leaving _patients as it was. Excel files are not read here.
    /// </summary>
    void loadPatientsDataToList() {
      var rowIndex = 2;
      try {
        if(ValidateFile()) {
          WaitCursorsManager.RaiseAddTask();
          _rowIds.Clear();
          if(_importType.Equals(EMPENDIUM_IMPORT_TYPE)) {
            _patients = ImpExpEmpendiumManager.LoadPatients(openFileDialog1.FileName);
          }
          if (_importType.Equals(DECLARATION_IMPORT_TYPE))
          {
              _patients = DeclarationImportManager.LoadPatients(openFileDialog1.FileName);
          }
          foreach(var patient in _patients) {
            _rowIds.Add(rowIndex++, patient);
          }
        }
      } catch(Exception ex) {
        SelteTix.SelteTix.LogError(ex);
      } finally {
        WaitCursorsManager.RaiseFinishedTask();
      }
    }

    /// <summary>
    /// Advances the wizard from the current page: file page to mapping (Excel) or to conflicts or
    /// import, mapping page to conflicts or import, conflicts page to import, and from the import
    /// page it closes. The finally block resets all wait-cursor tasks whatever path was taken.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e) {
      WaitCursorsManager.RaiseAddTask();
      try {
        if(selectedPage == kryptonPage1) {
          if(_importType == EXCELL_IMPORT_TYPE) {
            excellStructureDefine1.FileName = openFileDialog1.FileName;
            // LoadData returning false keeps the user on the file page.
            if(excellStructureDefine1.LoadData()) {
              SelectPage(selectColumnsPage);
            }
          }
          if(_importType == EMPENDIUM_IMPORT_TYPE || _importType == DECLARATION_IMPORT_TYPE) {
            loadPatientsDataToList();
            if(getConflictedPatients()) {
              LoadConflictedData();
              SelectPage(kryptonPage3);
            } else {
              SelectPage(kryptonPage4);
              import();
              okButton.Text = "Zakończ";
            }
          }
        }
        else if(selectedPage == selectColumnsPage) {
          _patients = excellStructureDefine1.loadPatientsFromExcel();
          // A validation error leaves the user on the mapping page to correct the columns.
          if(excellStructureDefine1.ValidationError) {
            return; //walidacja
          }
          _rowIds.Clear();
          int counter = 2;
          foreach(var patient in _patients) {
            _rowIds.Add(counter++, patient);
          }
          if(getConflictedPatients()) {
            LoadConflictedData();
            SelectPage(kryptonPage3);
          } else {
            SelectPage(kryptonPage4);
            import();
            okButton.Text = "Zakończ";
          }
        }
        else if(selectedPage == kryptonPage3) {
          // Saves the visible page's choices, which drawPage has not yet read back.
          readStep3();
          SelectPage(kryptonPage4);
          import();
          okButton.Text = "Zakończ";
        }
        else if(selectedPage == kryptonPage4) {
          Close();
        }
      } catch(Exception ex) {
        SelteTix.SelteTix.LogError(ex);
      } finally {
        WaitCursorsManager.ResetTasks();
      }
    }

    /// <summary>
    /// Called on the worker thread by PatientsManager; ReportProgress delivers the value to
    /// bw_ProgressChanged on the UI thread.
    /// </summary>
    void PatientsManager_ReportProgress(int progress, string e) {
      bw.ReportProgress(progress, e);
    }

    /// <summary>
    /// Every control in the panel is cast to the mapping control, so nothing else may be added
    /// there. The user may also pick a different database patient, which replaces MatchedPatient.
    /// </summary>
    private void readStep3() {
      foreach(var patientsControl in conflictsPanel.Controls) {
        var patientExt = (GenericPatientsMapping<PatientToEdit>)patientsControl;
        var pair = _patientses.Where(p => p.rowId == patientExt.RowId).FirstOrDefault();
        if(pair != null) {
          pair.SelectedAction = patientExt.SelectedAction;
          pair.MatchedPatient = patientExt.SelectedPatient;
        }
      }
    }

    /// <summary>
    /// The page is made visible because initialize hides the later pages. Tab selection is enabled
    /// only for the switch itself.
    /// </summary>
    private void SelectPage(KryptonPage page) {
      kryptonNavigator1.AllowTabSelect = true;
      page.Visible = true;
      kryptonNavigator1.SelectedPage = page;
      selectedPage = page;
      kryptonNavigator1.AllowTabSelect = false;
    }

    /// <summary>
    /// Example: with 3 pages on index 2 the label shows 3, and next/last are disabled while
    /// first/previous stay enabled.
    /// </summary>
    void setStep3NavigationButtons() {

      step3PagingCurrentPage.Text = (_currPage + 1).ToString();
      step3PagingLastPage.Enabled = step3PagingNextPage.Enabled = (_currPage < pages - 1);
      step3PagingFirstPage.Enabled = step3PagingPreviousPage.Enabled = (_currPage > 0);
    }

    private void step3PagingFirstPage_Click(object sender, EventArgs e) {
      if(_currPage != 0) {
        drawPage(0);
      }
    }

    /// <summary>
    /// The last page index is pages - 1.
    /// </summary>
    private void step3PagingLastPage_Click(object sender, EventArgs e) {
      if(_currPage != pages) {
        drawPage(pages - 1);
      }
    }

    private void step3PagingNextPage_Click(object sender, EventArgs e) {
      if(_currPage < pages - 1) {
        drawPage(_currPage + 1);
      }
    }

    private void step3PagingPreviousPage_Click(object sender, EventArgs e) {
      if(_currPage > 0) {
        drawPage(_currPage - 1);
      }
    }

    /// <summary>
    /// Rows set to Ignore become Overwrite; rows set to Add new keep their choice. The visible
    /// controls are changed as well, because drawPage first reads the controls back into the list
    /// and would otherwise undo the change.
    /// </summary>
    private void setOverwriteButton1_Click(object sender, EventArgs e) {
      foreach(var item in _patientses) {
        if(item.SelectedAction == ImportActionEnum.Ignore) {
          item.SelectedAction = ImportActionEnum.Overwrite;
        }
      }
      foreach(GenericPatientsMapping<PatientToEdit> control in conflictsPanel.Controls) {
        if(control.SelectedAction == ImportActionEnum.Ignore) {
          control.SelectedAction = ImportActionEnum.Overwrite;
        }
      }
      drawPage(0);
      conflictsPanel.Refresh();
    }

    /// <summary>
    /// Counterpart of the "Overwrite all" button: Overwrite becomes Ignore, while Addnew choices
    /// stay. The controls are changed too, because drawPage reads them back first.
    /// </summary>
    private void ignoreButton_Click(object sender, EventArgs e) {
      foreach(var item in _patientses) {
        if(item.SelectedAction == ImportActionEnum.Overwrite) {
          item.SelectedAction = ImportActionEnum.Ignore;
        }
      }
      foreach(GenericPatientsMapping<PatientToEdit> control in conflictsPanel.Controls) {
        if(control.SelectedAction == ImportActionEnum.Overwrite) {
          control.SelectedAction = ImportActionEnum.Ignore;
        }
      }
      drawPage(0);
      conflictsPanel.Refresh();
    }

    #region Designer

    private IContainer components;
    private DefaultNavigator kryptonNavigator1;
    private KryptonPage kryptonPage1;
    private KryptonLabel kryptonLabel1;
    private KryptonButton kryptonButton1;
    private DefaultTextBox defaultTextBox1;
    private KryptonPage selectColumnsPage;
    private KryptonPage kryptonPage3;
    private KryptonPage kryptonPage4;
    private OpenFileDialog openFileDialog1;
    private KryptonGroup kryptonGroup1;
    private BindingSource bindingSource1;
    private KryptonLabel progressLabel;
    private KryptonLabel waitLabel;
    private ProgressBar progressBar1;
    private KryptonLabel doneLabel;
    private ExcellStructureDefine excellStructureDefine1;
    private DefaultPanel empendiumTypesToImport;
    private DefaultCheckBox importEwusCB;
    private DefaultCheckBox importVisitsCB;
    private DefaultPanel defaultPanel1;
    private DefaultPanel step3PagingPanel;
    private DefaultButton step3PagingLastPage;
    private DefaultButton step3PagingNextPage;
    private DefaultButton step3PagingFirstPage;
    private DefaultLabel step3PagingCurrentPage;
    private DefaultButton step3PagingPreviousPage;
    private KryptonGroup conflictsHeaderGroup;
    private KryptonLabel kryptonLabel6;
    private KryptonLabel kryptonLabel5;
    private KryptonLabel kryptonLabel4;
    private KryptonPanel conflictsPanel;
    private KryptonLabel patientsCountLabel;
    private DefaultLabel defaultLabel1;
    private DefaultButton ignoreButton;
    private DefaultButton setOverwriteButton1;

    protected override void Dispose(bool disposing) {
      if(disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout; the only navigation handler wired is okButton_Click, plus the file
    /// picker, paging and bulk-action buttons.
    /// </summary>
    private void InitializeComponent() {
      components = new Container();
      var controlSettings1 = new ControlSettings();
      kryptonNavigator1 = new DefaultNavigator();
      kryptonPage1 = new KryptonPage();
      empendiumTypesToImport = new DefaultPanel();
      importEwusCB = new DefaultCheckBox();
      importVisitsCB = new DefaultCheckBox();
      kryptonLabel1 = new KryptonLabel();
      kryptonButton1 = new KryptonButton();
      defaultTextBox1 = new DefaultTextBox();
      selectColumnsPage = new KryptonPage();
      kryptonGroup1 = new KryptonGroup();
      excellStructureDefine1 = new ExcellStructureDefine();
      kryptonPage3 = new KryptonPage();
      defaultPanel1 = new DefaultPanel();
      ignoreButton = new DefaultButton();
      setOverwriteButton1 = new DefaultButton();
      step3PagingPanel = new DefaultPanel();
      step3PagingLastPage = new DefaultButton();
      step3PagingNextPage = new DefaultButton();
      step3PagingFirstPage = new DefaultButton();
      step3PagingCurrentPage = new DefaultLabel();
      step3PagingPreviousPage = new DefaultButton();
      conflictsHeaderGroup = new KryptonGroup();
      kryptonLabel6 = new KryptonLabel();
      kryptonLabel5 = new KryptonLabel();
      kryptonLabel4 = new KryptonLabel();
      conflictsPanel = new KryptonPanel();
      patientsCountLabel = new KryptonLabel();
      defaultLabel1 = new DefaultLabel();
      kryptonPage4 = new KryptonPage();
      doneLabel = new KryptonLabel();
      progressLabel = new KryptonLabel();
      waitLabel = new KryptonLabel();
      progressBar1 = new ProgressBar();
      openFileDialog1 = new OpenFileDialog();
      bindingSource1 = new BindingSource(components);
      ((ISupportInitialize)mainPicture).BeginInit();
      ((ISupportInitialize)kryptonSplitContainer2).BeginInit();
      ((ISupportInitialize)kryptonSplitContainer2.Panel1).BeginInit();
      kryptonSplitContainer2.Panel1.SuspendLayout();
      ((ISupportInitialize)kryptonSplitContainer2.Panel2).BeginInit();
      kryptonSplitContainer2.Panel2.SuspendLayout();
      kryptonSplitContainer2.SuspendLayout();
      ((ISupportInitialize)kryptonSplitContainer1).BeginInit();
      ((ISupportInitialize)kryptonSplitContainer1.Panel1).BeginInit();
      kryptonSplitContainer1.Panel1.SuspendLayout();
      ((ISupportInitialize)kryptonSplitContainer1.Panel2).BeginInit();
      kryptonSplitContainer1.Panel2.SuspendLayout();
      kryptonSplitContainer1.SuspendLayout();
      ((ISupportInitialize)kryptonNavigator1).BeginInit();
      kryptonNavigator1.SuspendLayout();
      ((ISupportInitialize)kryptonPage1).BeginInit();
      kryptonPage1.SuspendLayout();
      ((ISupportInitialize)empendiumTypesToImport).BeginInit();
      empendiumTypesToImport.SuspendLayout();
      ((ISupportInitialize)selectColumnsPage).BeginInit();
      selectColumnsPage.SuspendLayout();
      ((ISupportInitialize)kryptonGroup1).BeginInit();
      ((ISupportInitialize)kryptonGroup1.Panel).BeginInit();
      kryptonGroup1.Panel.SuspendLayout();
      kryptonGroup1.SuspendLayout();
      ((ISupportInitialize)kryptonPage3).BeginInit();
      kryptonPage3.SuspendLayout();
      ((ISupportInitialize)defaultPanel1).BeginInit();
      defaultPanel1.SuspendLayout();
      ((ISupportInitialize)step3PagingPanel).BeginInit();
      step3PagingPanel.SuspendLayout();
      ((ISupportInitialize)conflictsHeaderGroup).BeginInit();
      ((ISupportInitialize)conflictsHeaderGroup.Panel).BeginInit();
      conflictsHeaderGroup.Panel.SuspendLayout();
      conflictsHeaderGroup.SuspendLayout();
      ((ISupportInitialize)conflictsPanel).BeginInit();
      ((ISupportInitialize)kryptonPage4).BeginInit();
      kryptonPage4.SuspendLayout();
      ((ISupportInitialize)bindingSource1).BeginInit();
      SuspendLayout();
      // 
      // addInfLabel
      // 
      addInfLabel.Values.Text = "";
      // 
      // titleLabel
      // 
      titleLabel.Margin = new Padding(4);
      titleLabel.Size = new Size(98, 26);
      titleLabel.Values.Text = "Import danych";
      // 
      // mainPicture
      // 
      mainPicture.Location = new Point(816, 0);
      mainPicture.Margin = new Padding(4);
      mainPicture.Size = new Size(90, 62);
      // 
      // cancelButton
      // 
      cancelButton.Anchor = AnchorStyles.Top;
      cancelButton.Location = new Point(193, 7);
      cancelButton.Margin = new Padding(5);
      cancelButton.Values.Text = "Anuluj";
      // 
      // okButton
      // 
      okButton.Anchor = AnchorStyles.Top;
      okButton.Location = new Point(623, 7);
      okButton.Margin = new Padding(5);
      okButton.Values.Text = "Dalej >";
      okButton.Click += okButton_Click;
      // 
      // kryptonSplitContainer2
      // 
      kryptonSplitContainer2.Margin = new Padding(4);
      kryptonSplitContainer2.Panel1.Controls.Add(kryptonNavigator1);
      kryptonSplitContainer2.Size = new Size(906, 458);
      // 
      // kryptonSplitContainer1
      // 
      kryptonSplitContainer1.Margin = new Padding(4);
      kryptonSplitContainer1.Size = new Size(906, 520);
      // 
      // kryptonNavigator1
      // 
      kryptonNavigator1.Bar.BarOrientation = VisualOrientation.Left;
      kryptonNavigator1.Bar.ItemOrientation = ButtonOrientation.FixedTop;
      kryptonNavigator1.Button.ButtonDisplayLogic = ButtonDisplayLogic.None;
      kryptonNavigator1.Button.CloseButtonDisplay = ButtonDisplay.Hide;
      kryptonNavigator1.Dock = DockStyle.Fill;
      kryptonNavigator1.Location = new Point(0, 0);
      kryptonNavigator1.Name = "kryptonNavigator1";
      kryptonNavigator1.NavigatorMode = NavigatorMode.BarRibbonTabGroup;
      kryptonNavigator1.Pages.AddRange(new KryptonPage[] {
        kryptonPage1,
        selectColumnsPage,
        kryptonPage3,
        kryptonPage4});
      kryptonNavigator1.SelectedIndex = 2;
      kryptonNavigator1.Size = new Size(906, 418);
      kryptonNavigator1.TabIndex = 0;
      kryptonNavigator1.Text = "kryptonNavigator1";
      kryptonNavigator1.Selecting += kryptonNavigator1_Selecting;
      // 
      // kryptonPage1
      // 
      kryptonPage1.AutoHiddenSlideSize = new Size(200, 200);
      kryptonPage1.Controls.Add(empendiumTypesToImport);
      kryptonPage1.Controls.Add(kryptonLabel1);
      kryptonPage1.Controls.Add(kryptonButton1);
      kryptonPage1.Controls.Add(defaultTextBox1);
      kryptonPage1.Flags = 65535;
      kryptonPage1.LastVisibleSet = true;
      kryptonPage1.MinimumSize = new Size(50, 50);
      kryptonPage1.Name = "kryptonPage1";
      kryptonPage1.Size = new Size(810, 416);
      kryptonPage1.Text = "Wybór pliku";
      kryptonPage1.ToolTipTitle = "Page ToolTip";
      kryptonPage1.UniqueName = "D56BD093031A4B0DD56BD093031A4B0D";
      // 
      // empendiumTypesToImport
      // 
      empendiumTypesToImport.Controls.Add(importEwusCB);
      empendiumTypesToImport.Controls.Add(importVisitsCB);
      empendiumTypesToImport.Location = new Point(129, 139);
      empendiumTypesToImport.Name = "empendiumTypesToImport";
      empendiumTypesToImport.Size = new Size(403, 111);
      empendiumTypesToImport.StateCommon.Color1 = Color.White;
      empendiumTypesToImport.TabIndex = 3;
      // 
      // importEwusCB
      // 
      importEwusCB.Checked = true;
      importEwusCB.CheckState = CheckState.Checked;
      importEwusCB.LabelStyle = LabelStyle.TitleControl;
      importEwusCB.Location = new Point(3, 35);
      importEwusCB.Name = "importEwusCB";
      importEwusCB.Size = new Size(197, 26);
      importEwusCB.TabIndex = 1;
      importEwusCB.Values.Text = "Importuj poświadczenia Ewuś";
      // 
      // importVisitsCB
      // 
      importVisitsCB.Checked = true;
      importVisitsCB.CheckState = CheckState.Checked;
      importVisitsCB.LabelStyle = LabelStyle.TitleControl;
      importVisitsCB.Location = new Point(3, 3);
      importVisitsCB.Name = "importVisitsCB";
      importVisitsCB.Size = new Size(174, 26);
      importVisitsCB.TabIndex = 0;
      importVisitsCB.Values.Text = "Importuj dane o wizytach";
      // 
      // kryptonLabel1
      // 
      kryptonLabel1.Location = new Point(129, 56);
      kryptonLabel1.Name = "kryptonLabel1";
      kryptonLabel1.Size = new Size(139, 20);
      kryptonLabel1.TabIndex = 2;
      kryptonLabel1.Values.Text = "Wprowadź nazwę pliku:";
      // 
      // kryptonButton1
      // 
      kryptonButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      kryptonButton1.Location = new Point(558, 81);
      kryptonButton1.Name = "kryptonButton1";
      kryptonButton1.Size = new Size(90, 25);
      kryptonButton1.TabIndex = 1;
      kryptonButton1.Values.Text = "Wybierz";
      kryptonButton1.Click += chooseFileBtn_Click;
      // 
      // defaultTextBox1
      // 
      defaultTextBox1.AlwaysActive = false;
      defaultTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      defaultTextBox1.ControlCode = null;
      defaultTextBox1.IsRequired = false;
      defaultTextBox1.Location = new Point(129, 81);
      defaultTextBox1.Name = "defaultTextBox1";
      defaultTextBox1.Size = new Size(403, 22);
      defaultTextBox1.StateActive.Border.Color1 = Color.Orange;
      defaultTextBox1.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
      defaultTextBox1.StateCommon.Back.Color1 = Color.White;
      defaultTextBox1.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
      defaultTextBox1.StateCommon.Border.Rounding = 2;
      defaultTextBox1.StateCommon.Border.Width = 1;
      defaultTextBox1.StateDisabled.Back.Color1 = Color.WhiteSmoke;
      defaultTextBox1.TabIndex = 0;
      defaultTextBox1.ToolTip = "";
      // 
      // selectColumnsPage
      // 
      selectColumnsPage.AutoHiddenSlideSize = new Size(200, 200);
      selectColumnsPage.Controls.Add(kryptonGroup1);
      selectColumnsPage.Flags = 65535;
      selectColumnsPage.LastVisibleSet = true;
      selectColumnsPage.MinimumSize = new Size(50, 50);
      selectColumnsPage.Name = "selectColumnsPage";
      selectColumnsPage.Size = new Size(810, 416);
      selectColumnsPage.Text = "Wybór kolumn";
      selectColumnsPage.ToolTipTitle = "Page ToolTip";
      selectColumnsPage.UniqueName = "1543C4D4335B4AE51543C4D4335B4AE5";
      // 
      // kryptonGroup1
      // 
      kryptonGroup1.Dock = DockStyle.Fill;
      kryptonGroup1.Location = new Point(0, 0);
      kryptonGroup1.Name = "kryptonGroup1";
      kryptonGroup1.Panel.Controls.Add(excellStructureDefine1);
      kryptonGroup1.Size = new Size(810, 416);
      kryptonGroup1.TabIndex = 5;
      // 
      // excellStructureDefine1
      // 
      excellStructureDefine1.Dock = DockStyle.Fill;
      excellStructureDefine1.FileName = null;
      excellStructureDefine1.Location = new Point(0, 0);
      excellStructureDefine1.Margin = new Padding(4);
      excellStructureDefine1.Name = "excellStructureDefine1";
      excellStructureDefine1.Size = new Size(808, 414);
      excellStructureDefine1.TabIndex = 0;
      excellStructureDefine1.ValidationError = false;
      // 
      // kryptonPage3
      // 
      kryptonPage3.AutoHiddenSlideSize = new Size(200, 200);
      kryptonPage3.Controls.Add(defaultPanel1);
      kryptonPage3.Flags = 65535;
      kryptonPage3.LastVisibleSet = true;
      kryptonPage3.MinimumSize = new Size(50, 50);
      kryptonPage3.Name = "kryptonPage3";
      kryptonPage3.Size = new Size(810, 416);
      kryptonPage3.Text = "Konflikty";
      kryptonPage3.ToolTipTitle = "Page ToolTip";
      kryptonPage3.UniqueName = "017A235507154AE1017A235507154AE1";
      // 
      // defaultPanel1
      // 
      defaultPanel1.Controls.Add(ignoreButton);
      defaultPanel1.Controls.Add(setOverwriteButton1);
      defaultPanel1.Controls.Add(step3PagingPanel);
      defaultPanel1.Controls.Add(conflictsHeaderGroup);
      defaultPanel1.Controls.Add(conflictsPanel);
      defaultPanel1.Controls.Add(patientsCountLabel);
      defaultPanel1.Controls.Add(defaultLabel1);
      defaultPanel1.Dock = DockStyle.Fill;
      defaultPanel1.Location = new Point(0, 0);
      defaultPanel1.Name = "defaultPanel1";
      defaultPanel1.Size = new Size(810, 416);
      defaultPanel1.StateCommon.Color1 = Color.White;
      defaultPanel1.TabIndex = 0;
      // 
      // ignoreButton
      // 
      ignoreButton.ControlCode = null;
      ignoreButton.Location = new Point(574, 44);
      ignoreButton.Name = "ignoreButton";
      ignoreButton.Size = new Size(225, 25);
      ignoreButton.TabIndex = 54;
      ignoreButton.Values.Text = "Wybierz dla wszystkich \"Nie importuj\"";
      ignoreButton.Click += ignoreButton_Click;
      // 
      // setOverwriteButton1
      // 
      setOverwriteButton1.ControlCode = null;
      setOverwriteButton1.Location = new Point(366, 44);
      setOverwriteButton1.Name = "setOverwriteButton1";
      setOverwriteButton1.Size = new Size(202, 25);
      setOverwriteButton1.TabIndex = 54;
      setOverwriteButton1.Values.Text = "Wybierz dla wszystkich \"Nadpisz\"";
      setOverwriteButton1.Click += setOverwriteButton1_Click;
      // 
      // step3PagingPanel
      // 
      step3PagingPanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      step3PagingPanel.AutoScroll = true;
      step3PagingPanel.Controls.Add(step3PagingLastPage);
      step3PagingPanel.Controls.Add(step3PagingNextPage);
      step3PagingPanel.Controls.Add(step3PagingFirstPage);
      step3PagingPanel.Controls.Add(step3PagingCurrentPage);
      step3PagingPanel.Controls.Add(step3PagingPreviousPage);
      step3PagingPanel.Location = new Point(9, 379);
      step3PagingPanel.Name = "step3PagingPanel";
      step3PagingPanel.Size = new Size(775, 29);
      step3PagingPanel.TabIndex = 53;
      // 
      // step3PagingLastPage
      // 
      step3PagingLastPage.ButtonStyle = ButtonStyle.LowProfile;
      step3PagingLastPage.ControlCode = null;
      step3PagingLastPage.Location = new Point(420, 2);
      step3PagingLastPage.Name = "step3PagingLastPage";
      step3PagingLastPage.Size = new Size(29, 25);
      step3PagingLastPage.TabIndex = 4;
      step3PagingLastPage.Values.Text = ">>";
      step3PagingLastPage.Click += step3PagingLastPage_Click;
      // 
      // step3PagingNextPage
      // 
      step3PagingNextPage.ButtonStyle = ButtonStyle.LowProfile;
      step3PagingNextPage.ControlCode = null;
      step3PagingNextPage.Location = new Point(405, 2);
      step3PagingNextPage.Name = "step3PagingNextPage";
      step3PagingNextPage.Size = new Size(15, 25);
      step3PagingNextPage.TabIndex = 3;
      step3PagingNextPage.Values.Text = ">";
      step3PagingNextPage.Click += step3PagingNextPage_Click;
      // 
      // step3PagingFirstPage
      // 
      step3PagingFirstPage.ButtonStyle = ButtonStyle.LowProfile;
      step3PagingFirstPage.ControlCode = null;
      step3PagingFirstPage.Location = new Point(324, 2);
      step3PagingFirstPage.Name = "step3PagingFirstPage";
      step3PagingFirstPage.Size = new Size(29, 25);
      step3PagingFirstPage.TabIndex = 2;
      step3PagingFirstPage.Values.Text = "<<";
      step3PagingFirstPage.Click += step3PagingFirstPage_Click;
      // 
      // step3PagingCurrentPage
      // 
      step3PagingCurrentPage.ControlCode = null;
      step3PagingCurrentPage.Location = new Point(372, 4);
      step3PagingCurrentPage.Name = "step3PagingCurrentPage";
      step3PagingCurrentPage.Size = new Size(30, 20);
      step3PagingCurrentPage.TabIndex = 1;
      step3PagingCurrentPage.Values.Text = "111";
      // 
      // step3PagingPreviousPage
      // 
      step3PagingPreviousPage.ButtonStyle = ButtonStyle.LowProfile;
      step3PagingPreviousPage.ControlCode = null;
      step3PagingPreviousPage.Location = new Point(350, 2);
      step3PagingPreviousPage.Name = "step3PagingPreviousPage";
      step3PagingPreviousPage.Size = new Size(15, 25);
      step3PagingPreviousPage.TabIndex = 0;
      step3PagingPreviousPage.Values.Text = "<";
      step3PagingPreviousPage.Click += step3PagingPreviousPage_Click;
      // 
      // conflictsHeaderGroup
      // 
      conflictsHeaderGroup.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      conflictsHeaderGroup.Location = new Point(1, 73);
      conflictsHeaderGroup.Name = "conflictsHeaderGroup";
      conflictsHeaderGroup.Panel.Controls.Add(kryptonLabel6);
      conflictsHeaderGroup.Panel.Controls.Add(kryptonLabel5);
      conflictsHeaderGroup.Panel.Controls.Add(kryptonLabel4);
      conflictsHeaderGroup.Size = new Size(810, 30);
      conflictsHeaderGroup.StateCommon.Border.DrawBorders = PaletteDrawBorders.Bottom;
      conflictsHeaderGroup.TabIndex = 52;
      conflictsHeaderGroup.Visible = false;
      // 
      // kryptonLabel6
      // 
      kryptonLabel6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      kryptonLabel6.LabelStyle = LabelStyle.TitleControl;
      kryptonLabel6.Location = new Point(417, 2);
      kryptonLabel6.Name = "kryptonLabel6";
      kryptonLabel6.Size = new Size(358, 26);
      kryptonLabel6.TabIndex = 2;
      kryptonLabel6.Values.Text = "Wybór akcji jaka zostanie wykonana podczas zapisu danych";
      // 
      // kryptonLabel5
      // 
      kryptonLabel5.LabelStyle = LabelStyle.TitleControl;
      kryptonLabel5.Location = new Point(197, 2);
      kryptonLabel5.Name = "kryptonLabel5";
      kryptonLabel5.Size = new Size(113, 26);
      kryptonLabel5.TabIndex = 1;
      kryptonLabel5.Values.Text = "Istniejący pacjent";
      // 
      // kryptonLabel4
      // 
      kryptonLabel4.LabelStyle = LabelStyle.TitleControl;
      kryptonLabel4.Location = new Point(1, 2);
      kryptonLabel4.Name = "kryptonLabel4";
      kryptonLabel4.Size = new Size(137, 26);
      kryptonLabel4.TabIndex = 0;
      kryptonLabel4.Values.Text = "Importowany pacjent";
      // 
      // conflictsPanel
      // 
      conflictsPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      conflictsPanel.AutoScroll = true;
      conflictsPanel.Location = new Point(0, 97);
      conflictsPanel.Name = "conflictsPanel";
      conflictsPanel.PanelBackStyle = (PaletteBackStyle)19;
      conflictsPanel.Size = new Size(802, 276);
      conflictsPanel.TabIndex = 51;
      conflictsPanel.Visible = false;
      // 
      // patientsCountLabel
      // 
      patientsCountLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      patientsCountLabel.Location = new Point(573, 9);
      patientsCountLabel.Name = "patientsCountLabel";
      patientsCountLabel.Size = new Size(105, 20);
      patientsCountLabel.TabIndex = 50;
      patientsCountLabel.Values.Text = "Wczytano dane X";
      // 
      // defaultLabel1
      // 
      defaultLabel1.ControlCode = null;
      defaultLabel1.Location = new Point(29, 9);
      defaultLabel1.Name = "defaultLabel1";
      defaultLabel1.Size = new Size(289, 20);
      defaultLabel1.TabIndex = 49;
      defaultLabel1.Values.Text = "Wszystkie dane sa unikatowe. Możesz przejść dalej.";
      // 
      // kryptonPage4
      // 
      kryptonPage4.AutoHiddenSlideSize = new Size(200, 200);
      kryptonPage4.Controls.Add(doneLabel);
      kryptonPage4.Controls.Add(progressLabel);
      kryptonPage4.Controls.Add(waitLabel);
      kryptonPage4.Controls.Add(progressBar1);
      kryptonPage4.Flags = 65535;
      kryptonPage4.LastVisibleSet = true;
      kryptonPage4.MinimumSize = new Size(50, 50);
      kryptonPage4.Name = "kryptonPage4";
      kryptonPage4.Size = new Size(812, 437);
      kryptonPage4.Text = "Import";
      kryptonPage4.ToolTipTitle = "Page ToolTip";
      kryptonPage4.UniqueName = "D5C077EBBC2D4D7FD5C077EBBC2D4D7F";
      // 
      // doneLabel
      // 
      doneLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      doneLabel.LabelStyle = LabelStyle.NormalPanel;
      doneLabel.Location = new Point(218, 179);
      doneLabel.Name = "doneLabel";
      doneLabel.Size = new Size(360, 29);
      doneLabel.TabIndex = 3;
      doneLabel.Values.Text = "Dane zostały zaimportowane pomyślnie";
      doneLabel.Visible = false;
      // 
      // progressLabel
      // 
      progressLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      progressLabel.Location = new Point(704, 75);
      progressLabel.Name = "progressLabel";
      progressLabel.Size = new Size(37, 20);
      progressLabel.TabIndex = 2;
      progressLabel.Values.Text = "1 z X";
      // 
      // waitLabel
      // 
      waitLabel.Location = new Point(77, 75);
      waitLabel.Name = "waitLabel";
      waitLabel.Size = new Size(207, 20);
      waitLabel.TabIndex = 1;
      waitLabel.Values.Text = "Trwa zapisywanie danych pacjentów";
      // 
      // progressBar1
      // 
      progressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
      progressBar1.Location = new Point(77, 97);
      progressBar1.Name = "progressBar1";
      progressBar1.Size = new Size(663, 23);
      progressBar1.TabIndex = 0;
      // 
      // openFileDialog1
      // 
      openFileDialog1.Filter = "Pliki Excel 97-2003|*.xls";
      openFileDialog1.Title = "Wybór pliku z danymi pacjentów";
      // 
      // ImportXlsDlg
      // 
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      ClientSize = new Size(906, 520);
      controlSettings1.AccessAction1Description = null;
      controlSettings1.AccessAction1Rights = null;
      controlSettings1.AccessAction2Description = null;
      controlSettings1.AccessAction2Rights = null;
      controlSettings1.AccessAction3Description = null;
      controlSettings1.AccessAction3Rights = null;
      controlSettings1.VisibleRights = null;
      ControlSettingsObject = controlSettings1;
      FormBorderStyle = FormBorderStyle.Sizable;
      Margin = new Padding(4);
      MaximizeBox = true;
      Name = "ImportXlsDlg";
      OKButtonText = "Dalej >";
      Title = "Import danych";
      ((ISupportInitialize)mainPicture).EndInit();
      ((ISupportInitialize)kryptonSplitContainer2.Panel1).EndInit();
      kryptonSplitContainer2.Panel1.ResumeLayout(false);
      ((ISupportInitialize)kryptonSplitContainer2.Panel2).EndInit();
      kryptonSplitContainer2.Panel2.ResumeLayout(false);
      ((ISupportInitialize)kryptonSplitContainer2).EndInit();
      kryptonSplitContainer2.ResumeLayout(false);
      ((ISupportInitialize)kryptonSplitContainer1.Panel1).EndInit();
      kryptonSplitContainer1.Panel1.ResumeLayout(false);
      kryptonSplitContainer1.Panel1.PerformLayout();
      ((ISupportInitialize)kryptonSplitContainer1.Panel2).EndInit();
      kryptonSplitContainer1.Panel2.ResumeLayout(false);
      ((ISupportInitialize)kryptonSplitContainer1).EndInit();
      kryptonSplitContainer1.ResumeLayout(false);
      ((ISupportInitialize)kryptonNavigator1).EndInit();
      kryptonNavigator1.ResumeLayout(false);
      ((ISupportInitialize)kryptonPage1).EndInit();
      kryptonPage1.ResumeLayout(false);
      kryptonPage1.PerformLayout();
      ((ISupportInitialize)empendiumTypesToImport).EndInit();
      empendiumTypesToImport.ResumeLayout(false);
      empendiumTypesToImport.PerformLayout();
      ((ISupportInitialize)selectColumnsPage).EndInit();
      selectColumnsPage.ResumeLayout(false);
      ((ISupportInitialize)kryptonGroup1.Panel).EndInit();
      kryptonGroup1.Panel.ResumeLayout(false);
      ((ISupportInitialize)kryptonGroup1).EndInit();
      kryptonGroup1.ResumeLayout(false);
      ((ISupportInitialize)kryptonPage3).EndInit();
      kryptonPage3.ResumeLayout(false);
      ((ISupportInitialize)defaultPanel1).EndInit();
      defaultPanel1.ResumeLayout(false);
      defaultPanel1.PerformLayout();
      ((ISupportInitialize)step3PagingPanel).EndInit();
      step3PagingPanel.ResumeLayout(false);
      step3PagingPanel.PerformLayout();
      ((ISupportInitialize)conflictsHeaderGroup.Panel).EndInit();
      conflictsHeaderGroup.Panel.ResumeLayout(false);
      conflictsHeaderGroup.Panel.PerformLayout();
      ((ISupportInitialize)conflictsHeaderGroup).EndInit();
      conflictsHeaderGroup.ResumeLayout(false);
      ((ISupportInitialize)conflictsPanel).EndInit();
      ((ISupportInitialize)kryptonPage4).EndInit();
      kryptonPage4.ResumeLayout(false);
      kryptonPage4.PerformLayout();
      ((ISupportInitialize)bindingSource1).EndInit();
      ResumeLayout(false);
    }

    #endregion

    #region Nested type: MigrPatients

    /// <summary>
    /// rowId links an entry to its mapping control and to _rowIds.
    /// </summary>
    class MigrPatients {
      public PatientSearchResult MatchedPatient;
      public PatientToEdit Patient;
      public int rowId;
      public ImportActionEnum SelectedAction;
    }

    #endregion

    #region Nested type: ImportType

    /// <summary>
    /// Carries only the file dialog filter; the instance identity selects the import path.
    /// </summary>
    public class ImportType {
      string _filter;

      public string Filter {
        get {
          return _filter;
        }
        set {
          _filter = value;
        }
      }
    }

    #endregion

  }
}
