/*
 * Dialog for creating or editing a patient's declaration. Callers open it through one of the Show
 * methods, which bind the dictionary lists through loadData, fix the patient and, in edit mode,
 * copy a stored Declaration into the controls and lock the fields that define it. While the user
 * works, event handlers keep the form consistent: the declaration type picks the staff list and
 * which groups are enabled, the chosen staff member picks the cells, the declaration number
 * enables the reason group, and the start date enables the legacy group. On OK, validate runs
 * first. Then NewDeclaration builds a new object, or readEditDeclaration writes into _declToEdit.
 * The result is saved through DeclarationsManager, and the user may print it in a layout chosen by
 * type code and start date. Throughout the class, a null _declToEdit is what marks add mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using AlneLin.Data;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.PatientDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using GabinetModule.UI.Dialogs.OtherDialogs;
using GabinetModule.UI.Dialogs.Settings;
using GabinetModule.UI.Controls.Prints;
using Validators_MP;
using renneMex.Controls.Dialogs;
using NfzMessages.Declarations;
using Declaration = GabinetDAO.UIObjects.Declaration;

namespace GabinetModule.UI.Dialogs.PatientDialogs
{
  public partial class AddDeclaration : UIBaseDialog
  {
    /// <summary>
    /// Cutoffs compared with DeclBegin when printing. Before the first, the oldest print layout is
    /// used; before the second, Declaration2014 is used; from the second on, the per-type
    /// Declaration2018 classes are used. beginPicker_ValueChanged also uses the second cutoff to
    /// disable legacyGroup.
    /// </summary>
    DateTime _datePrint2014 = new DateTime(2014, 6, 15);
    DateTime _datePrint2018 = new DateTime(2018, 10, 1);

    /// <summary>
    /// Patient the declaration belongs to. Every Show method and the patient-changed handler set
    /// it, and NewDeclaration reads PatientID from it.
    /// </summary>
    private PatientSearchResult _patient;
    private School _selectedSchool;
    /// <summary>
    /// Every cell of the current institute, reloaded by loadStaff. It is the cell list shown when
    /// no staff member is selected, and it is used to check that an edited declaration's cell still
    /// exists.
    /// </summary>
    private List<CellBase> _allCells;
    /// <summary>
    /// Active declarations of the same type that validate found and the user agreed to withdraw.
    /// Their IDs are passed to SaveDeclaration together with the new declaration. It is null when
    /// none were found.
    /// </summary>
    private List<DeclarationBase> _declarationsToRemove;
    /// <summary>
    /// Non-null only in edit mode; validate and the OK handler branch on it.
    /// </summary>
    private Declaration _declToEdit;
    /// <summary>
    /// Set after a successful add. NewDeclaration starts from this object instead of a fresh one,
    /// so reading the property again returns the saved instance with its fields rewritten from the
    /// controls.
    /// </summary>
    private Declaration _addedDeclaration;

    #region Properties

    public List<DeclarationBase> DeclarationsToRemove
    {
      get { return _declarationsToRemove; }
      set { _declarationsToRemove = value; }
    }

    /// <summary>
    /// Builds a Declaration from the current control values. Missing selections fall back as
    /// follows: no staff gives StaffText "n.d." and StaffID 0, no cell gives a null Cell, and no
    /// second person gives PersonID -1. Any exception is logged and null is returned, so callers
    /// must expect null.
    /// </summary>
    public Declaration NewDeclaration
    {
      get
      {
        try
        {
          Declaration d = _addedDeclaration ?? new Declaration();
          d.StaffText = staffComboBox.SelectedItem == null ? "n.d." : ((Staff)staffComboBox.SelectedItem).FirstLastName;
          d.DeclBegin = beginPicker.Value;
          if (declChargeCatComboBox.SelectedItem != null)
            d.DeclChargeCategoryObject = (DeclarationChargeCategory)declChargeCatComboBox.SelectedItem;
          d.DeclNumber = (int)declNumberUpDown.Value;
          d.Cell = cellsComboBox.SelectedItem == null ? null : (CellBase)cellsComboBox.SelectedItem;
          if (schoolKindComboBox.SelectedItem != null)
            d.DeclSchoolKind = (DeclarationSchoolKind)schoolKindComboBox.SelectedItem;
          if (schoolTypeComboBox.SelectedItem != null)
            d.DeclSchoolType = (SchoolType)schoolTypeComboBox.SelectedItem;
          d.Fluor = fluorRadioButton.Checked;
          // An end date is stored only while the end picker's check box is ticked; otherwise
          // DeclEnd is null.
          d.DeclEnd = endPicker.Checked ? (DateTime?)endPicker.Value : null;
          d.OutOfUse = endPicker.Checked;
          d.PatientID = _patient.PatientID;
          d.PersonID = patientsSearchComboBox2.SelectedPatient == null ? -1 : patientsSearchComboBox2.SelectedPatient.PatientID;
          d.SchoolRegon = schoolRegonTextBox.Text;
          d.StaffID = staffComboBox.SelectedItem == null ? 0 : ((Staff)staffComboBox.SelectedItem).StaffID;
          d.DeclarationTypeObject = declarationTypes1.SelectedDeclarationType;
          d.OutOfUse = false;
          d.IsSoldier1 = false;
          d.IsSoldier2 = false;
          d.IsChanged = true;
          // Null whenever reasonGroup is disabled, which declNumberUpDown_ValueChanged does for
          // declaration number 1.
          d.ReasonID = getReasonId();
          // Free text is kept only for the reason14 option while its text box is enabled; every
          // other case stores an empty string.
          d.ReasonText = reason14RadioButton.Checked && reasonTextBox.Enabled ? reasonTextBox.Text : string.Empty;
          return d;

        }
        catch (Exception ex)
        {
          SelteTix.SelteTix.LogError(ex, "Error in AddDeclaration.NewDeclaration property");
          return null;
        }
      }
    }

    /// <summary>
    /// Maps the checked reason radio button to its stored ID: reason2 gives 22, and reason11 to
    /// reason14 give 1 to 4. reason2 is tested first because it sits in a different container from
    /// reason11..14, so one of those can still be checked beside it. For example, reason13 checked
    /// with the group enabled gives 3. The method returns null if the group is disabled or nothing
    /// is checked. SetReasonCheckBoxes does the reverse mapping, so the two must change together.
    /// </summary>
    private int? getReasonId()
    {
      if (reasonGroup.Enabled)
      {
        if (reason2RadioButton.Checked)
          return 22;
        if (reason11RadioButton.Checked)
          return 1;
        if (reason12RadioButton.Checked)
          return 2;
        if (reason13RadioButton.Checked)
          return 3;
        if (reason14RadioButton.Checked)
          return 4;
      }

      return null;
    }

    /// <summary>
    /// Writes the control values into _declToEdit for edit mode. Unlike NewDeclaration, an empty
    /// combo box clears the stored value: the charge category, school kind and school type become
    /// null, and a missing staff member gives StaffID -1. The soldier flags come from their check
    /// boxes, and ReasonText is kept whenever reason14 is checked.
    /// </summary>
    private void readEditDeclaration()
    {
      _declToEdit.DeclarationTypeObject = declarationTypes1.SelectedDeclarationType;
      _declToEdit.PatientID = patientsSearchComboBox1.SelectedPatientID;
      if (declChargeCatComboBox.SelectedItem != null)
        _declToEdit.DeclChargeCategoryObject = (DeclarationChargeCategory)declChargeCatComboBox.SelectedItem;
      else
        _declToEdit.DeclChargeCategoryObject = null;
      _declToEdit.PersonID = (patientsSearchComboBox2.SelectedPatient != null ? patientsSearchComboBox2.SelectedPatient.PatientID : -1);
      _declToEdit.StaffID = staffComboBox.SelectedItem == null ? -1 : ((Staff)staffComboBox.SelectedItem).StaffID;
      _declToEdit.Cell = cellsComboBox.SelectedItem == null ? null : (CellBase)cellsComboBox.SelectedItem;
      _declToEdit.DeclNumber = (int)declNumberUpDown.Value;

      _declToEdit.IsSoldier1 = soldier1CheckBox.Checked;
      _declToEdit.IsSoldier2 = soldier2CheckBox.Checked;
      _declToEdit.DeclBegin = beginPicker.Value;
      _declToEdit.DeclEnd = endPicker.Checked ? (DateTime?)endPicker.Value : null;
      if (schoolKindComboBox.SelectedItem != null)
        _declToEdit.DeclSchoolKind = (DeclarationSchoolKind)schoolKindComboBox.SelectedItem;
      else
        _declToEdit.DeclSchoolKind = null;
      if (schoolTypeComboBox.SelectedItem != null)
        _declToEdit.DeclSchoolType = (SchoolType)schoolTypeComboBox.SelectedItem;
      else
        _declToEdit.DeclSchoolType = null;

      _declToEdit.SchoolRegon = schoolRegonTextBox.Text;

      _declToEdit.Fluor = fluorRadioButton.Checked;
      _declToEdit.IsSoldier1 = soldier1CheckBox.Checked;
      _declToEdit.IsSoldier2 = soldier2CheckBox.Checked;

      _declToEdit.ReasonID = getReasonId();
      _declToEdit.ReasonText = reason14RadioButton.Checked ? reasonTextBox.Text : string.Empty;

      _declToEdit.IsChanged = true;
    }


    #endregion

    /// <summary>
    /// Hooks the OK handler, which FormClosing removes again. Both pickers start at the current
    /// time, and the end picker is unchecked, so a new declaration has no end date until the user
    /// ticks it. The type list shows CodeWithName instead of the designer's Name member.
    /// </summary>
    public AddDeclaration()
    {
      InitializeComponent();
      OnOKButtonClicked += AddDeclaration_OnOKButtonClicked;
      endPicker.Value = DateTime.Now;
      endPicker.CalendarTodayDate = DateTime.Now;
      endPicker.Checked = false;
      beginPicker.Value = DateTime.Now;
      beginPicker.CalendarTodayDate = DateTime.Now;
      declarationTypes1.DisplayMember = "CodeWithName";
    }

    private AlneLin.Data.AdvancedList<DeclarationBase> _declarations;
    /// <summary>
    /// Add mode with the patient's existing declarations supplied by the caller. validate searches
    /// that list for active declarations of the chosen type. The patient combo box is loaded for
    /// this patient and locked, so the patient cannot be changed here.
    /// </summary>
    public DialogResult ShowAddDeclaration(PatientSearchResult patient, AlneLin.Data.AdvancedList<DeclarationBase> list)
    {
      loadData();
      patientsSearchComboBox2.LoadData();
      patientsSearchComboBox1.LoadData(patient);
      patientsSearchComboBox1.Enabled = false;
      _declarations = list;
      _patient = patient;
      patientsSearchComboBox1.SelectedPatient = patient;
      // No charge category is preselected.
      declChargeCatComboBox.SelectedItem = null;
      // Finishes the wait-cursor task that loadData registered, before the modal dialog blocks.
      WaitCursorsManager.RaiseFinishedTask();
      return ShowDialog();
    }

    /// <summary>
    /// Adapter for callers holding the derived Declaration type: each element is cast to
    /// DeclarationBase and placed in a new list.
    /// </summary>
    public DialogResult ShowAddPatientDeclaration(PatientSearchResult patient, AlneLin.Data.AdvancedList<Declaration> list)
    {
      return ShowAddDeclaration(patient, new AdvancedList<DeclarationBase>(list.Select(de => (DeclarationBase)de).ToList()));
    }

    /// <summary>
    /// Add mode without a caller list. On a fresh dialog _declarations stays null unless the
    /// patient-changed handler fills it, and while it is null validate skips the duplicate-type
    /// check.
    /// </summary>
    public DialogResult ShowAddDeclaration(PatientSearchResult patient)
    {
      _patient = patient;
      patientsSearchComboBox2.LoadData();
      patientsSearchComboBox1.LoadData(_patient);
      patientsSearchComboBox1.Enabled = false;
      loadData();
      declChargeCatComboBox.SelectedItem = null;
      WaitCursorsManager.RaiseFinishedTask();
      return ShowDialog();
    }

    /// <summary>
    /// Edit mode. loadData runs first so the combo boxes have data sources to select from; then
    /// each control is set from the stored declaration. Type, staff, REGON, both dates and the
    /// number are disabled, and the dialog is relabelled for saving.
    /// </summary>
    public DialogResult ShowEditDeclaration(int declarationID)
    {
      Declaration d = DeclarationsManager.GetDeclarationToEdit(declarationID);
      _declToEdit = d;

      loadData();
      _patient = PatientsManager.GetSearchPatientByID(d.PatientID);
      patientsSearchComboBox1.LoadData(_patient);
      patientsSearchComboBox1.Enabled = false;
      declarationTypes1.SelectedDeclarationType = d.DeclarationTypeObject;


      // The staff list bound for the declaration's type may not contain the stored staff member.
      // In that case the person is fetched by ID and appended, so the combo box can still show
      // them. A StaffID of 0 or less skips this step.
      if (d.StaffID > 0)
      {
        List<Staff> sources = ((List<Staff>)staffComboBox.DataSource).ToList();
        Staff staff = sources.Where(s => s.StaffID == d.StaffID).FirstOrDefault();

        if (staff == null)
        {
          staff = StaffManager.GetStaffByID(d.StaffID);
          sources.Add(staff);
          staffComboBox.DataSource = sources;
        }

        staffComboBox.SelectedValue = staff.StaffID;
      }
      staffComboBox.SelectedValue = d.StaffID;

      declChargeCatComboBox.SelectedItem = d.DeclChargeCategoryObject;
      schoolRegonTextBox.Text = d.SchoolRegon;
      schoolKindComboBox.SelectedItem = d.DeclSchoolKind;
      schoolTypeComboBox.SelectedItem = d.DeclSchoolType;

      fluorRadioButton.Checked = d.Fluor;
      soldier1CheckBox.Checked = d.IsSoldier1;
      soldier2CheckBox.Checked = d.IsSoldier2;

      beginPicker.Value = d.DeclBegin;
      if (d.DeclEnd != null)
        endPicker.Value = d.DeclEnd.Value;

      // Widens the designer range of 1 to 20 when the stored number exceeds it, so the value fits.
      if (declNumberUpDown.Maximum < d.DeclNumber) declNumberUpDown.Maximum = d.DeclNumber;
      declNumberUpDown.Value = d.DeclNumber;
      patientsSearchComboBox2.LoadData();
      // A PersonID of 0 or less means there is no second person; both builders write -1 for that
      // case.
      if (d.PersonID > 0)
        patientsSearchComboBox2.SelectedPatientID = d.PersonID;
      else
        patientsSearchComboBox2.SelectedItem = null;
      declarationTypes1.Enabled = false;
      staffComboBox.Enabled = false;
      schoolRegonTextBox.Enabled = false;
      beginPicker.Enabled = false;
      endPicker.Enabled = false;
      declNumberUpDown.Enabled = false;
      SetReasonCheckBoxes(d);
      if (!string.IsNullOrWhiteSpace(d.ReasonText))
      {
        reasonTextBox.Text = d.ReasonText;
      }

      // The stored cell is matched by CellID against the institute's cells. If it is found, its
      // index in the currently bound list is selected. If the cell belongs to the institute but
      // not to that list, FindIndex gives -1 and the selection is cleared. If it is not found at
      // all, the user is told to choose another cell.
      if (d.Cell != null)
      {
        var cell = _allCells.FirstOrDefault(c => c.CellID == d.Cell.CellID);

        if (cell != null)
        {
          int indexCurrentCell = ((List<CellBase>)cellsComboBox.DataSource).FindIndex(c => c.CellID == cell.CellID);
          cellsComboBox.SelectedIndex = indexCurrentCell;
        }
        else
        {
          MpMessageBox.ShowError("Wybrana kolejka nie jest juz dostępna. Wybierz inną komórkę");
        }

      }



      OKButtonText = "Zapisz";
      Title = "Edytuj deklarację";
      WaitCursorsManager.RaiseFinishedTask();
      return ShowDialog();
    }

    /// <summary>
    /// Reverse of getReasonId. IDs 1 to 4 check reason1 and the matching sub-option; for example, 3
    /// checks reason1 and reason13. Any other positive ID, such as the 22 that getReasonId writes,
    /// checks reason2, unchecks reason11 and disables the sub-option group. A null or non-positive
    /// ID leaves the designer defaults, with reason1 and reason11 checked.
    /// </summary>
    private void SetReasonCheckBoxes(Declaration d)
    {
      if (d.ReasonID != null && d.ReasonID > 0)
      {
        if (d.ReasonID < 5)
        {
          reason1RadioButton.Checked = true;
        }

        switch (d.ReasonID)
        {
          case 1:
            reason11RadioButton.Checked = true;
            break;
          case 2:
            reason12RadioButton.Checked = true;
            break;
          case 3:
            reason13RadioButton.Checked = true;
            break;
          case 4:
            reason14RadioButton.Checked = true;
            break;
          default:
            reason2RadioButton.Checked = true;
            reason11RadioButton.Checked = false;
            reason1Group.Enabled = false;
            break;
        }

      }

    }

    #region Load data

    /// <summary>
    /// Binds the dictionary lists, loads staff and cells, and selects the first declaration type.
    /// It also registers a wait-cursor task, which each Show method finishes before ShowDialog. The
    /// reason group is enabled only for a number above 1, the same rule
    /// declNumberUpDown_ValueChanged applies.
    /// </summary>
    private void loadData()
    {
      declChargeCatComboBox.DataSource = DeclarationChargeCategoryManager.GetAll();
      schoolKindComboBox.DataSource = DeclarationSchoolKindManager.GetAll();
      schoolTypeComboBox.DataSource = SchoolsManager.GetAllSchoolTypes();

      loadStaff();
      if (declarationTypes1.SelectedDeclarationType == null)
        declarationTypes1.SelectedIndex = 0;

      WaitCursorsManager.RaiseAddTask();
      declarationTypes1.SelectedIndex = 0;

      reasonGroup.Enabled = false;
      if (declNumberUpDown.Value > 1)
        reasonGroup.Enabled = true;


    }

    /// <summary>
    /// Chooses the staff list by the position of the selected type: index 0 gives doctors, 1 and 3
    /// give nurses, 2 gives midwives, and any other index binds null. The positions therefore must
    /// follow the order of the declaration types list. Afterwards the selection is cleared and the
    /// institute's cells are reloaded.
    /// </summary>
    private void loadStaff()
    {
      List<Staff> staff = null;
      switch (declarationTypes1.SelectedIndex)
      {
        case 0:
          staff = StaffManager.GetDoctors(GabinetCurrent.CurrentInstituteID);
          break;
        case 1:
          staff = StaffManager.GetNurses(GabinetCurrent.CurrentInstituteID);
          break;
        case 2:
          staff = StaffManager.GetMidwifes(GabinetCurrent.CurrentInstituteID);
          break;
        case 3:
          staff = StaffManager.GetNurses(GabinetCurrent.CurrentInstituteID);
          break;
      }
      staffComboBox.DataSource = staff;
      staffComboBox.SelectedItem = null;
      _allCells = CellsManager.GetAllByInstitute(GabinetCurrent.CurrentInstituteID);
    }

    #endregion

    /// <summary>
    /// True while the type at index 0 is selected; reason1RadioButton_Click uses it to decide
    /// whether reason13 is enabled.
    /// </summary>
    private bool isForDoctor;
    /// <summary>
    /// Reconfigures the form for the chosen type. Codes "c" and "h", compared case-insensitively,
    /// are filed without staff: any staff selection is cleared and the combo box is disabled. Only
    /// code "s" enables schoolGroup. reason13 is offered only for index 0; when switching away, a
    /// checked reason13 moves to reason11. Staff is reloaded only while the combo box stays
    /// enabled.
    /// </summary>
    private void declarationTypes1_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (declarationTypes1.SelectedDeclarationType == null)
        return;

      bool filedWithoutStaff = declarationTypes1.SelectedDeclarationType.Code.ToLower() == "c" || declarationTypes1.SelectedDeclarationType.Code.ToLower() == "h";
      staffComboBox.IsRequired = filedWithoutStaff;
      if (filedWithoutStaff && staffComboBox.SelectedIndex >= 0)
      {
        staffComboBox.SelectedIndex = -1;
      }
      staffComboBox.Enabled = !filedWithoutStaff;
      schoolGroup.Enabled = declarationTypes1.SelectedDeclarationType.Code.ToLower() == "s";

      if (declarationTypes1.SelectedIndex == 0)
      {
        isForDoctor = true;
        if (reason1RadioButton.Checked)
        {
          reason13RadioButton.Enabled = true;
        }
      }
      else
      {
        reason13RadioButton.Enabled = isForDoctor = false;
        if (reason13RadioButton.Checked)
        {
          reason11RadioButton.Checked = true;
        }
      }

      if (staffComboBox.Enabled)
        loadStaff();
    }

    /// <summary>
    /// Handles the TextChanged event of the schoolRegonTextBox control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void schoolRegonTextBox_TextChanged(object sender, EventArgs e)
    {
      // Looks the school up on every text change once the box is non-empty. A miss clears the
      // shown name but keeps the previous _selectedSchool. Emptying the box returns early and
      // leaves the label unchanged.
      if (String.IsNullOrEmpty(schoolRegonTextBox.Text)) return;
      School school = SchoolsManager.SearchSchoolByRegon(schoolRegonTextBox.Text);
      if (school == null)
      {
        schoolNameLabel.Text = string.Empty;
        return;
      }
      _selectedSchool = school;
      schoolNameLabel.Text = school.Name;
    }

    /// <summary>
    /// Checks run in order and stop at the first failure, each showing a message: patient, type,
    /// staff (skipped for codes c and h), then REGON, school kind and school type for the type at
    /// index 3. In add mode with a known list, any active declaration of the same type ID triggers
    /// a yes/no prompt: Yes records those declarations for withdrawal, No aborts. A number above 1
    /// needs some reason option checked.
    /// </summary>
    private bool validate()
    {
      if (patientsSearchComboBox1.SelectedPatient == null)
      {
        MpMessageBox.Show("Wybierz pacjenta");
        return false;
      }
      if (declarationTypes1.SelectedItem == null)
      {
        MpMessageBox.Show("Wybierz typ deklaracji");
        return false;
      }
      if (staffComboBox.SelectedItem == null && declarationTypes1.SelectedDeclarationType.Code.ToLower() != "c" && declarationTypes1.SelectedDeclarationType.Code.ToLower() != "h")
      {
        MpMessageBox.Show("Wybierz opiekuna");
        return false;
      }
      if (declarationTypes1.SelectedIndex == 3)
      {
        if (!Validators.IsCorrectRegonNumber(schoolRegonTextBox.Text, false))
        {
          MpMessageBox.Show("Niepoprawny REGON szkoły");
          return false;
        }
        if (schoolKindComboBox.SelectedItem == null)
        {
          MpMessageBox.Show("Niepoprawny typ szkoły");
          return false;
        }
        if (schoolTypeComboBox.SelectedItem == null)
        {
          MpMessageBox.Show("Niepoprawny rodzaj szkoły");
          return false;
        }
      }
      if (_declToEdit == null && _declarations != null)
      {
        IEnumerable<DeclarationBase> activeDeclarations = _declarations.Where(p => p.DeclarationTypeObject.DeclarationTypeID == declarationTypes1.SelectedDeclarationType.DeclarationTypeID && !p.OutOfUse);
        if (activeDeclarations.Count() > 0)
        {
          if (MpMessageBox.Show("Deklaracja tego typu została już złożona, dodanie nowej spowoduje wycofanie poprzedniej. \n    Czy chcesz kontynuować?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
            _declarationsToRemove = activeDeclarations.ToList();
          else
            return false;
        }
        else
          _declarationsToRemove = null;
      }
      if (declNumberUpDown.Value > 1 && !reason11RadioButton.Checked && !reason12RadioButton.Checked && !reason13RadioButton.Checked && !reason14RadioButton.Checked && !reason2RadioButton.Checked)
      {
        MpMessageBox.Show("Należy wskazać przyczynę dokonania wyboru po raz drugi lub kolejny w bieżącym roku");
        return false;
      }
      return true;
    }

    /// <summary>
    /// On failure, the wait task is finished, an error is shown and the dialog stays open for
    /// another try. On success, types whose Name does not start with "S" offer printing, and the
    /// dialog then closes with OK.
    /// </summary>
    void AddDeclaration_OnOKButtonClicked()
    {
      if (!validate()) return;

      // Each return below first finishes this task.
      WaitCursorsManager.RaiseAddTask();

      Declaration d = null;

      if (_declToEdit == null)
      {
        d = NewDeclaration;
        bool success = DeclarationsManager.SaveDeclaration(d, _declarationsToRemove == null ? null : _declarationsToRemove.Select(d2 => d2.DeclarationID).ToList());
        if (!success)
        {
          WaitCursorsManager.RaiseFinishedTask();
          MpMessageBox.ShowError("Błąd podczas dodawania nowej deklaracji");
          return;
        }
        else
        {
          _addedDeclaration = d;
        }

      }
      else
      {
        readEditDeclaration();
        bool success = DeclarationsManager.SaveDeclaration(_declToEdit);
        if (!success)
        {
          WaitCursorsManager.RaiseFinishedTask();
          MpMessageBox.ShowError("Błąd podczas dodawania nowej deklaracji");
          return;
        }
        else
          d = _declToEdit;
      }

      WaitCursorsManager.RaiseFinishedTask();
      if (!declarationTypes1.SelectedDeclarationType.Name.StartsWith("S"))
      {
        if (MpMessageBox.Show("Czy chcesz wydrukować deklarację?", "Gabinet", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          new SelectPrinterSettings();
          // Codes C and H use one layout whatever the start date.
          if (d.DeclarationTypeObject.Code == "C" || d.DeclarationTypeObject.Code == "H")
          {
            DeclarationKAOS printDeclaration = new DeclarationKAOS();
            printDeclaration.SetDeclaration(d.DeclarationID);
            using (FlowDocumentPrint printDecl = new FlowDocumentPrint())
              printDecl.ShowPrintDialog(printDeclaration.Document, "Deklaracja");
          }
          else
          {
            // Other codes choose the layout by DeclBegin: the oldest layout before the first
            // cutoff, Declaration2014 before the second, and otherwise the Declaration2018 class
            // for code L, P or O. Any other code prints nothing after the second cutoff.
            if (d.DeclBegin < _datePrint2014)
            {
              var printDeclaration = new GabinetModule.UI.Controls.Prints.Declaration();
              printDeclaration.SetDeclaration(d.DeclarationID);
              using (FlowDocumentPrint printDecl = new FlowDocumentPrint())
                printDecl.ShowPrintDialog(printDeclaration.Document, "Deklaracja");
            }
            else if (d.DeclBegin < _datePrint2018)
            {
              var printDeclaration = new Declaration2014();
              printDeclaration.SetDeclaration(d.DeclarationID);
              using (FlowDocumentPrint printDecl = new FlowDocumentPrint())
                printDecl.ShowPrintDialog(printDeclaration.Document, "Deklaracja");
            }
            else
            {
              if (d.DeclarationTypeObject.Code == "L")
              {
                var printDeclaration = new Declaration2018Doctor();
                printDeclaration.SetDeclaration(d.DeclarationID);
                using (FlowDocumentPrint printDecl = new FlowDocumentPrint())
                  printDecl.ShowPrintDialog(printDeclaration.Document, "Deklaracja");
              }
              if (d.DeclarationTypeObject.Code == "P")
              {
                var printDeclaration = new Declaration2018Nurse();
                printDeclaration.SetDeclaration(d.DeclarationID);
                using (FlowDocumentPrint printDecl = new FlowDocumentPrint())
                  printDecl.ShowPrintDialog(printDeclaration.Document, "Deklaracja");
              }
              if (d.DeclarationTypeObject.Code == "O")
              {
                var printDeclaration = new Declaration2018Obstetrician();
                printDeclaration.SetDeclaration(d.DeclarationID);
                using (FlowDocumentPrint printDecl = new FlowDocumentPrint())
                  printDecl.ShowPrintDialog(printDeclaration.Document, "Deklaracja");
              }
            }
          }
        }
      }

      DialogResult = DialogResult.OK;
      Close();
    }

    /// <summary>
    /// Handles the Click event of the searchSchoolButton control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void searchSchoolButton_Click(object sender, EventArgs e)
    {
      // A non-null pick shows the school's name and writes its REGON. If the text changes,
      // schoolRegonTextBox_TextChanged fires and looks the school up again by that REGON.
      SearchSchool ss = new SearchSchool();
      School newSchool = ss.ShowSearchSchool();
      if (newSchool != null)
      {
        _selectedSchool = newSchool;
        schoolNameLabel.Text = newSchool.Name;
        schoolRegonTextBox.Text = newSchool.Regon;
      }
    }

    /// <summary>
    /// Handles the OnSelectedPatientChanged event of the patientsSearchComboBox1 control.
    /// </summary>
    /// <param name="patient">The patient.</param>
    void patientsSearchComboBox1_OnSelectedPatientChanged(PatientSearchResult patient)
    {
      // Reloads the patient's declarations into _declarations, replacing any list the caller
      // passed in. It then proposes one more than the highest existing DeclNumber.
      if (patient != null)
      {
        AdvancedList<NfzDeclarationData> l = DeclarationsManager.SearchDeclarations(patientsSearchComboBox1.SelectedPatient.PatientID, null, true);
        _declarations = new AdvancedList<DeclarationBase>();
        foreach (NfzDeclarationData newNfzData in l)
        {
          _declarations.Add(DeclarationsManager.Nfz2DeclBase(newNfzData));
        }
        if (_declarations.Count() > 0)
        {
          // For example, existing numbers 1 and 3 give 4. The maximum is raised if needed, and the
          // reason group is enabled through declNumberUpDown_ValueChanged.
          decimal newMax = (decimal)(_declarations.Select(d => d.DeclNumber).Max() + 1);
          if (declNumberUpDown.Maximum < newMax) declNumberUpDown.Maximum = newMax;
          declNumberUpDown.Value = newMax;
        }
        else
          declNumberUpDown.Value = 1;
        // The same patient becomes the default second person.
        patientsSearchComboBox2.SelectedPatient = patient;
        _patient = patientsSearchComboBox1.SelectedPatient;
      }
      else
      {
        // With no patient the number returns to 1, and the list is dropped, so validate skips the
        // duplicate-type check.
        declNumberUpDown.Value = 1;
        _declarations = null;
      }

    }

    /// <summary>
    /// Detaches the handlers and disposes both patient search combo boxes when the form closes.
    /// </summary>
    private void AddDeclaration_FormClosing(object sender, FormClosingEventArgs e)
    {
      this.FormClosing -= AddDeclaration_FormClosing;
      OnOKButtonClicked -= AddDeclaration_OnOKButtonClicked;
      patientsSearchComboBox1.OnSelectedPatientChanged -= patientsSearchComboBox1_OnSelectedPatientChanged;
      patientsSearchComboBox1.Dispose();
      patientsSearchComboBox2.Dispose();
      searchSchoolButton.Click -= searchSchoolButton_Click;
      schoolRegonTextBox.TextChanged -= schoolRegonTextBox_TextChanged;
      declarationTypes1.SelectedIndexChanged -= declarationTypes1_SelectedIndexChanged;
    }

    private void declTypePupilButton_CheckedChanged(object sender, EventArgs e)
    {
      if (((KryptonRadioButton)sender).Checked)
        loadStaff();
    }

    /// <summary>
    /// Rebinds the cells to those of the selected staff member, or to all institute cells when none
    /// is selected. When the new list holds exactly one cell, that cell is selected automatically.
    /// </summary>
    private void staffComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (staffComboBox.SelectedItem == null)
      {
        cellsComboBox.DataSource = _allCells;

        //monkeypatch: for reason that front present when only one cell active
        if (_allCells.Count == 1)
        {
          cellsComboBox.SelectedIndex = 0;
        }
      }
      else
      {
        List<CellBase> cells = CellsManager.GetAllByStaff(((Staff)staffComboBox.SelectedItem).StaffID);
        cellsComboBox.DataSource = cells;

        //monkeypatch: for reason that front present when only one cell active
        if (cells.Count == 1)
        {
          cellsComboBox.SelectedIndex = 0;
        }
      }
    }

    /// <summary>
    /// Re-enables the sub-options; reason13 is enabled only while the type at index 0 is selected.
    /// </summary>
    private void reason1RadioButton_Click(object sender, EventArgs e)
    {
      reason1Group.Enabled = true;
      reason13RadioButton.Enabled = isForDoctor;
    }

    /// <summary>
    /// Disables the sub-options without changing which of them is checked; getReasonId still
    /// returns 22 because it tests reason2 first.
    /// </summary>
    private void reason2RadioButton_Click(object sender, EventArgs e)
    {
      reason1Group.Enabled = false;
    }

    /// <summary>
    /// A reason is asked for only from the second declaration in the year on. At Value 1 the group
    /// is disabled, which also makes getReasonId return null.
    /// </summary>
    private void declNumberUpDown_ValueChanged(object sender, EventArgs e)
    {
      if (declNumberUpDown.Value > 1)
      {
        reasonGroup.Enabled = true;
      }
      else
      {
        reasonGroup.Enabled = false;
      }
    }

    /// <summary>
    /// A start date on or after the second cutoff disables legacyGroup, which holds the
    /// second-person combo box and both soldier check boxes.
    /// </summary>
    private void beginPicker_ValueChanged(object sender, EventArgs e)
    {
      if (beginPicker.Value >= _datePrint2018)
      {
        legacyGroup.Enabled = false;
      }
      else
      {
        legacyGroup.Enabled = true;
      }
    }

    /// <summary>
    /// The free-text box is usable only while reason14 is checked; NewDeclaration stores its text
    /// only in that state.
    /// </summary>
    private void reason14RadioButton_CheckedChanged(object sender, EventArgs e)
    {
      reasonTextBox.Enabled = reason14RadioButton.Checked;
    }
  }
}
