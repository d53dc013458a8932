/*
 * Lets the user either pick an existing institute, cell and staff combination from a searchable
 * grid on the first navigator page, or describe a new one on the second page, and exposes the
 * choice through SelectedStructure. LoadData must run first: it fills _otherData, filters it into
 * the grid and loads the type combos that later handlers cast from. NextClick acts on the current
 * page: page 0 takes the grid's current row, and page 1 validates the form and builds an in-memory
 * structure through StoreStructure. FinishClicked writes to the database only when page 1 is
 * selected, using the structure StoreStructure built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using renneMex.Controls;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects.UnitData;

using GabinetModule.UI.Dialogs.Structure;

using renneMex.Controls.Dialogs;

namespace GabinetModule.UI.Controls.Structure {
    public partial class OtherStructureSelection : UserControl {

        #region Fields

        /// <summary>
        /// Set by NextClick on page 0 or by StoreStructure on page 1; saveStructInDB reads its
        /// three parts, so one of those must run before it.
        /// </summary>
        private OtherStructureSearchResult _selectedStructure = null;
        /// <summary>
        /// Unfiltered list fetched by LoadData; search dereferences it, so LoadData has to run
        /// before the search text changes.
        /// </summary>
        private List<OtherStructureSearchResult> _otherData;
        /// <summary>
        /// True while initializeAdd fills the combos, so the type-change handler stops before
        /// pushing the type into the child controls.
        /// </summary>
        private bool _isLoading = true;
        #endregion

        public OtherStructureSelection() {
            InitializeComponent();
        }

        /// <summary>
        /// Item type for insTypeComboBox; the designer binds DisplayMember to Name and ValueMember
        /// to Type.
        /// </summary>
        internal class InstituteType {
            public string Name { get; set; }
            public OtherInstitute.OtherInstitutionType Type { get; set; }

        }

        /// <summary>
        /// Replaces the grid's data with a new filtered list on every keystroke; MatchesData gets
        /// null and the search text, so an empty text box shows whatever MatchesData accepts for
        /// empty input.
        /// </summary>
        private void search() {
            otherStructureSearchBindingSource.DataSource =
                _otherData.Where(o => o.MatchesData(null,searchTextBox.Text)).ToList();
        }

        public void LoadData() {
            _otherData = OtherStructureManager.GetSearchData();
            search();


            initializeAdd();
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e) {
            search();
        }

        public OtherStructureSearchResult SelectedStructure { get => _selectedStructure; set => _selectedStructure = value; }

        /// <summary>
        /// Two fixed entries; binding them normally selects the first, the medical one, which
        /// raises SelectedIndexChanged.
        /// </summary>
        private void loadInsTypes() {
            List<InstituteType> lTypes = new List<InstituteType>();
            lTypes.Add(new InstituteType() { Name = "Instytucja medyczna", Type = OtherInstitute.OtherInstitutionType.MedicalInstitution });
            lTypes.Add(new InstituteType() { Name = "Inna", Type = OtherInstitute.OtherInstitutionType.Other });
            insTypeComboBox.DataSource = lTypes;
        }

        /// <summary>
        /// Returns true only after a structure has been assigned to SelectedStructure; any
        /// exception is reported through CatchException and ends in the false at the bottom.
        /// </summary>
        public bool NextClick() {
            if (kryptonDockableNavigator1.SelectedIndex == 0) {
                try {
                    if (defaultDataGridView1.CurrentRow == null) {
                        MpMessageBox.Show("Wybierz instytucję");
                        return false;
                    }
                    OtherStructureSearchResult l = (OtherStructureSearchResult)defaultDataGridView1.CurrentRow.DataBoundItem;
                    // Compares the row's display text; a medical row with no MedType opens the
                    // edit dialog first, and the row is selected afterwards whatever the dialog
                    // does.
                    if (l.InstituteType == "Ins. medyczna" && string.IsNullOrEmpty(l.OtherInstitute.MedType)) {
                        EditOtherInstitute.ShowEditDialog(l.OtherInstitute, true);
                    }
                    SelectedStructure = l;
                    return true;
                } catch (Exception ex) {
                    ControlsManager.CatchException(ex, "Błąd podczas wybierania instytucji");
                }
            } else {
                try {

                    List<string> vRes = validate();
                    if (vRes.Count > 0) {
                        MpValidationDialog.ShowValidationDialog(vRes);
                        return false;
                    }

                    if (!StoreStructure()) {
                        return false;
                    }


                    return true;
                } catch (Exception ex) {
                    ControlsManager.CatchException(ex, "Błąd podczas zapisywania danych");
                }
            }
            return false;
        }

        /// <summary>
        /// The one text box feeds either Regon or ResCodePart1, depending on the checked radio
        /// button, and the other stays an empty string; nothing is written to the database here.
        /// </summary>
        public bool StoreStructure() {
            string regon = "";
            string resCode1 = "";
            if (regonRB.Checked) {
                regon = insResCode1TextBox.Text;
            } else if (resCodeRB.Checked) {
                resCode1 = insResCode1TextBox.Text;
            }

            // MedTypes maps keys to display strings and medTypeComboBox is bound to the display
            // strings, so the key is found by reverse lookup of the selected text; First throws if
            // nothing matches, and non-medical institutes get null.
            OtherInstitute lDataIns = new OtherInstitute() {
                InstitutionType = ((InstituteType)insTypeComboBox.SelectedItem).Type,
                NameShort = insNameTextBox.Text,
                Regon = regon,
                ResCodePart1 = resCode1,
                MedType = ((InstituteType)insTypeComboBox.SelectedItem).Type == OtherInstitute.OtherInstitutionType.MedicalInstitution ? OtherInstitute.MedTypes.First(mt => mt.Value == medTypeComboBox.SelectedValue.ToString()).Key : null
            };

            OtherCell lDataCell = new OtherCell() {
                NameShort = otherCellData1.CellName,
                ResCode7 = otherCellData1.CellResCodePart7,
                ResCode8 = otherCellData1.CellSpec
            };

            OtherStaff lDataStaff = new OtherStaff() {
                Name = otherStaffData1.FirstName,
                Surname = otherStaffData1.Surname,
                Pesel = otherStaffData1.Pesel,
                StaffProfGroup = otherStaffData1.StaffProfGroup,
                StaffType = otherStaffData1.StaffMedType,
                WorkNumber = otherStaffData1.WorkNumber
            };
            SelectedStructure = new OtherStructureSearchResult(lDataIns, lDataCell, lDataStaff);
            return true;
        }

        /// <summary>
        /// On page 0 there is nothing to write, so it succeeds at once.
        /// </summary>
        public bool FinishClicked() {
            if (kryptonDockableNavigator1.SelectedIndex == 1) {
                return saveStructInDB();
            } else {
                return true;
            }
        }

        public bool saveStructInDB() {
            return OtherStructureManager.AddNewInstituteFast(SelectedStructure.OtherInstitute, SelectedStructure.OtherCell, SelectedStructure.OtherStaff);
        }

        /// <summary>
        /// Gathers every message rather than stopping at the first, so the dialog can list them
        /// all; an empty list means the form passed. The registry number is only checked for being
        /// non-blank.
        /// </summary>
        private List<string> validate() {
            List<string> lValidates = new List<string>();
            if (string.IsNullOrEmpty(insNameTextBox.Text.Trim())) {
                lValidates.Add("Niepoprawna nazwa świadczeniodawcy");
            }
            if (!resCodeRB.Checked && !regonRB.Checked) {
                lValidates.Add("Określ czy świadczeniodawca bedzie identyfikowany przez 'Regon' czy przez 'Nr księgi rejestrowej'");
            }
            if (regonRB.Checked && !Validators_MP.Validators.IsCorrectRegonNumber(insResCode1TextBox.Text, false)) {
                lValidates.Add("Niepoprawny REGON świadczeniodawcy");
            }
            if (resCodeRB.Checked && string.IsNullOrEmpty(insResCode1TextBox.Text.Trim())) {
                lValidates.Add("Wpisz numer księgi rejestrowej zakładu");
            }
            lValidates.AddRange(otherCellData1.Validate());
            lValidates.AddRange(otherStaffData1.Validate());
            return lValidates;
        }

        /// <summary>
        /// Both combos must be filled before InsType is read, because the child controls are
        /// initialised with the selected institute type.
        /// </summary>
        private void initializeAdd() {
            _isLoading = true;
            loadInsTypes();
            loadMedTypes();

            otherCellData1.Initialize(InsType);
            otherStaffData1.Initialize(InsType);
            _isLoading = false;
        }

        /// <summary>
        /// If the combo has no items yet, loads them first so the cast has an entry to read.
        /// </summary>
        private OtherInstitute.OtherInstitutionType InsType {
            get {
                if (insTypeComboBox.SelectedItem == null && insTypeComboBox.Items.Count == 0) {
                    loadInsTypes();
                }
                return ((InstituteType)insTypeComboBox.SelectedItem).Type;
            }
        }

        private void loadMedTypes() {
            List<string> mtDisplay = OtherInstitute.MedTypes.Values.ToList();
            medTypeComboBox.DataSource = mtDisplay;
           
        }

        /// <summary>
        /// The medical-type combo's enabled state is updated even while loading; only forwarding
        /// the type to the child controls waits until loading ends.
        /// </summary>
        private void insTypeComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            medTypeComboBox.Enabled = ((InstituteType)insTypeComboBox.SelectedItem).Type == OtherInstitute.OtherInstitutionType.MedicalInstitution;
            if (_isLoading) {
                return;
            }
            if (insTypeComboBox.SelectedItem == null) {
                return;
            }
            otherCellData1.SetInsType(InsType);
            otherStaffData1.SetInstituteType(InsType);
        }

        /// <summary>
        /// The preview follows the first selected row; when no row is selected it keeps showing the
        /// previous structure.
        /// </summary>
        private void defaultDataGridView1_SelectionChanged(object sender, EventArgs e) {
            if (defaultDataGridView1.SelectedRows.Count>0) {
                otherStructurePreview1.OtherStructure = (OtherStructureSearchResult)defaultDataGridView1.SelectedRows[0].DataBoundItem;
                otherStructurePreview1.loadOtherStructurePreview();
            }
            }
    }
}
