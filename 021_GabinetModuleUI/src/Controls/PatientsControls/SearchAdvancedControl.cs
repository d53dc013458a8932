/*
 * A Windows Forms control that collects advanced patient search criteria and publishes them as a
 * SearchPatientsArgs. The constructor fills the dictionary, cell and staff combo boxes. The
 * SearchArgs getter then reads every input into a new args object. The search button, a second
 * button and the Enter key all raise GlobalEvents.RaiseSearchPatientsClicked with that snapshot.
 * Groups of panels collapse and expand through the defaultButton handlers, and each toggle reports
 * the new flowLayoutPanel1 height through OnMPSizeChanged. The ICD code text box is capped at five
 * comma-separated entries, and codes can be appended through UpdateIcd10Search.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetModule.Events;
using ComponentFactory.Krypton.Navigator;
using GabinetDAO.UIObjects.Visits;
using GabinetModule.Events.Args;
using GabinetModule.UI.Dialogs.OtherDialogs;
using renneMex.Controls.Controls;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UIObjects.Staff;
using ComponentFactory.Krypton.Toolkit;
using GabinetModule.Events.Delegates;
using GabinetDAO.UIObjects.UnitData;
namespace GabinetModule.UI.Controls.PatientsControls
{    
    public partial class SearchAdvancedControl : UIControlBase
    {
        public SearchAdvancedControl()
        {
            InitializeComponent();
            
            // If any load in this block throws, the remaining steps are skipped, the exception is
            // discarded and construction still completes, so some combo boxes may stay empty.
            try
            {
                
                rightsComboBox.DataSource = RightsManager.GetAll();
                // Index -1 leaves nothing preselected, so SelectedItem is null and SearchArgs
                // applies no rights filter until the user picks one.
                rightsComboBox.SelectedIndex = -1;

                diseasesComboBox.DataSource = DiseasesManager.GetAll();
                diseasesComboBox.DisplayMember = "name";
                diseasesComboBox.SelectedIndex = -1;
                // Both term pickers have today as their minimum, so a term range cannot start or
                // end in the past.
                dtTermFrom.MinDate = DateTime.Now.Date;
                dtTermTo.MinDate = DateTime.Now.Date;
                // Cells and staff load only when a current institute exists; otherwise both combos
                // stay empty and the term ids in SearchArgs remain -1.
                if (GabinetCurrent.CurrentInstitute != null)
                {
                    List<CellBase> cells = CellsManager.GetWithOnlineSettingsAndQueuesByInstitute((int)GabinetCurrent.CurrentInstitute.InstituteID);
                    cbCells.DataSource = cells;
                    cbCells.SelectedIndex = -1;

                    List<Staff> staffs = StaffManager.GetStaffByInstitute((int)GabinetCurrent.CurrentInstitute.InstituteID);
                    cbStaffCells.DataSource = staffs;
                    cbStaffCells.SelectedIndex = -1;
                }
                counties1.BindData(null, null, null);
                states1.BindData(null, null);
                
            }
            catch (Exception e) { };

            // CheckedChanged fires only on a change, so the sex combo's enabled state is synced
            // once here to match the checkbox's initial value.
            sexComboBox.Enabled = searchBySexCheckBox.Checked;
        }

        /// <summary>
        /// Appends an ICD code to the comma-separated list unless it looks present already: for
        /// "A01, B02", adding "B02" is skipped because the text ends with it, while adding "C03"
        /// gives "A01, B02, C03". The new text passes through tbIcdKinds_TextChanged, which
        /// enforces the five-entry cap.
        /// </summary>
        public void UpdateIcd10Search(string text)
        {
            if(string.IsNullOrEmpty(tbIcdKinds.Text))
                tbIcdKinds.Text = text;
            else if (!tbIcdKinds.Text.Contains(text + ",") && tbIcdKinds.Text != text && !tbIcdKinds.Text.EndsWith(text))
                tbIcdKinds.Text += ", " + text;
        }

        /// <summary>
        /// args do wyszukiwania pacjenta
        /// </summary>
        public SearchPatientsArgs SearchArgs
        {
            get
            {
                // A new args object is built on every read, so each search gets an independent
                // snapshot of the current inputs.
                SearchPatientsArgs args = new SearchPatientsArgs();
                args.Type = SearchPatientsArgs.SearchingType.Advanced;

                args.AdvName = nameTextBox.Text;

                args.AdvSurname = surnameBox.Text;
                args.SearchBySex = searchBySexCheckBox.Checked;
                args.AdvSex = sexComboBox.SelectedSex;
                args.IcdCodes = tbIcdKinds.Text;
                // The ICD date bounds are set only when their checkboxes are ticked; otherwise
                // these properties keep whatever default SearchPatientsArgs gives them.
                if (chbIcdFrom.Checked)
                {
                    args.IcdFrom = dtIcdFrom.Value;
                }

                if (chbIcdTo.Checked)
                {
                    args.IcdTo = dtIcdTo.Value;
                }

                // The list holds at most one id, the kind selected in icd10Kinds1, and is empty
                // when nothing is selected.
                var icdList = new List<int>();
                if (icd10Kinds1.SelectedIcd10Kind != null)
                {
                    icdList.Add((int)icd10Kinds1.SelectedIcd10Kind.Icd10KindID);
                }
                args.IcdKindCode = icdList;

                args.AdvPesel = peselTextBox.Text;
                args.AdvEmptyPesel = peselEmptyCheckBox.Checked;
                // The birth date is copied even when the checkbox is off; AdvSearchByBirthDay
                // tells the consumer whether to use it, and .Date drops the time part.
                args.AdvSearchByBirthDay = searchByBirthDayCheckBox.Checked;
                args.AdvBirthOperator = getBirthOperator();
                args.AdvBirthDate = birthDayDateTimePicker.Value.Date;
                args.AdvBirthPlace = birthPlaceTextBox.Text;

                args.IdNumber = idNumberTextBox.Text;
                args.AdvStreet = streetTextBox.Text;
                args.AdvFileID = idNumberTextBox.Text;
                args.AdvFlatNumber = flatTextBox.Text;
                args.AdvHouseNumber = houseTextBox.Text;
                args.AdvCity = cityTextBox.Text;
                args.AdvTransCode = codeMaskedTextBox.Text;
                args.AdvCounty = counties1.SelectedCounty;
                args.AdvState = states1.SelectedState;
                args.AdvPhone = phoneTextBox.Text;
                args.AdvEmail = emailTextBox.Text;
                args.AdvEducationLevel = educationLevels1.SelectedEducationLevel;
                args.AdvMaritalStatus = maritalStatus1.SelectedMaritalStatus;
                args.AdvBloodGroup = bloodGroup1.SelectedBloodGroup;
                args.AdvAssuranceNumber = assuranceNoTextBox.Text;
                args.AdvPayer = payers1.SelectedPayer;
                if(cbTermFrom.Checked)
                {
                    args.TermFrom = dtTermFrom.Value;
                }
                    
                if(cbTermTo.Checked)
                {
                    args.TermTo = dtTermTo.Value;
                }

                // -1 in all three term ids means no cell or staff restriction; at most one of them
                // is overwritten below.
                args.StaffTermId = args.CellTermId = -1;
                args.StaffCellTermId = -1;
                // Selecting both a cell and a staff entry sets StaffCellTermId, a cell alone sets
                // CellTermId, and a staff entry alone sets StaffTermId. The same staff combo item
                // is cast to StaffCell in the first case and to Staff in the last.
                if (cbCells.SelectedItem != null)
                {
                    if (cbStaffCells.SelectedItem != null)
                    {
                        StaffCell scell = (StaffCell)cbStaffCells.SelectedItem;
                        args.StaffCellTermId = scell.StaffCellID;
                    }
                    else
                    {
                        CellBase cell = (CellBase)cbCells.SelectedItem;
                        args.CellTermId = cell.CellID;
                    }
                }
                else if (cbStaffCells.SelectedItem != null)
                {
                    Staff staff = (Staff)cbStaffCells.SelectedItem;
                    args.StaffTermId = staff.StaffID;
                }
                // Disease and rights are set only when an item is selected; the constructor's -1
                // index keeps them unset by default.
                if (diseasesComboBox.SelectedItem != null)
                {

                    args.AdvDisease = (Disease)diseasesComboBox.SelectedItem;
                }
                if (rightsComboBox.SelectedItem != null)
                {

                    args.AdvRights = (PatientRight)rightsComboBox.SelectedItem;
                }
                return args;
            }
        }
        
        /// <summary>
        /// zwraca wybrany operator do wyszukwiania na podstawie daty urodzenia
        /// </summary>
        /// <returns></returns>
        private VisitManager.EqualityEnum getBirthOperator()
        {
            // Without a selection the enum's default value is returned, the same as for any item
            // text other than "<", "=" or ">".
            if (birthOperatorComboBox.SelectedItem == null)
                return default(VisitManager.EqualityEnum);
            // The operator is matched on the item's ToString() text, so the combo's items must
            // render exactly as these three symbols.
            switch (birthOperatorComboBox.SelectedItem.ToString())
            {
                case "<": return VisitManager.EqualityEnum.lesser;
                case "=": return VisitManager.EqualityEnum.equal;
                case ">": return VisitManager.EqualityEnum.greater;

            }
            return default(VisitManager.EqualityEnum);
        }
        /// <summary>
        /// Delegat wywoływany kiedy zmieni się rozmiar kontrolki
        /// </summary>
        /// <param name="newSize">Nue rozmiary</param>
        public delegate void MPSizeChanged(int newSize);

        /// <summary>
        /// Wystąpienie delegata <see cref="MPSizeChanged"/>
        /// </summary>
        public event MPSizeChanged OnMPSizeChanged;

        /// <summary>
        /// Raised by the header click below to ask the host to switch to the simple search control.
        /// </summary>
        public event Delegates.SearchControlChangedHandler SearchControlChanged;
        /// <summary>
        /// This button, searchButton and the Enter key all raise the same global search event with
        /// a fresh SearchArgs.
        /// </summary>
        private void kryptonButton1_Click(object sender, EventArgs e)
        {
            GlobalEvents.RaiseSearchPatientsClicked(SearchArgs);
        }


        private void showSimpleSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            if (SearchControlChanged != null)
                SearchControlChanged(this, new SearchControlChangedArgs(SearchControlChangedArgs.SearchControlEnum.SIMPLE));
        }
        
        /// <summary>
        /// zwraca wysokość kontrolki
        /// </summary>
        /// <returns>Wysokość</returns>
        internal int GetSize()
        {
            // The flow panel's height is what collapse and expand toggles change, so it serves as
            // the control's size in OnMPSizeChanged.
            return flowLayoutPanel1.Height;
        }

        #region Zdarzenia
     

        /// <summary>
        /// zdarzenie inicjalizujące stan kontrolek rozdz√glową
        /// </summary>
        /// <param name="sender">obiekt wywołujący metodę</param>
        /// <param name="e">argumenty</param>
        private void peselEmptyCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            renneMex.Controls.ControlsManager.SetDisabledControl(peselEmptyCheckBox, peselTextBox);
        }

        private void searchByBirthDayCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The birth date picker and operator combo are passed together so they follow the
            // birth-day checkbox as one group.
            renneMex.Controls.ControlsManager.SetEnableControl(searchByBirthDayCheckBox, new Control[] { birthDayDateTimePicker, 
                                                                                                  birthOperatorComboBox } );
        }

        private void searchButton_Click(object sender, EventArgs e)
        {            
            GlobalEvents.RaiseSearchPatientsClicked(SearchArgs);
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers a search; other keys pass through unhandled.
            if (e.KeyCode == Keys.Return)
                GlobalEvents.RaiseSearchPatientsClicked(SearchArgs);
        }
        #endregion

        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
               
        }

        public void RefreshLayout()
        {
            
        }
        private int _oldHeight = 0;
        private void defaultButton1_Click(object sender, EventArgs e)
        {
            // The first panel of the group stands for the whole group, since setContactDataVisible
            // always sets all its panels to the same value. The size event is raised after the
            // toggle so listeners see the new height.
            if (!kryptonPanel7.Visible)//jest zwinięta
                setContactDataVisible(true);
            else//otwarta
                setContactDataVisible(false);
            if (OnMPSizeChanged != null)
                OnMPSizeChanged(GetSize());
        }
        private void setContactDataVisible(bool visible)
        {
            kryptonPanel7.Visible = visible;
            kryptonPanel8.Visible = visible;
            kryptonPanel9.Visible = visible;
            kryptonPanel11.Visible = visible;
            kryptonPanel12.Visible = visible;
            kryptonPanel13.Visible = visible;
            kryptonPanel14.Visible = visible;
            // The arrow image tracks the group state: it points left when the group is expanded
            // and right when it is collapsed.
            setButtonImageState(visible, defaultButton1);
        }

        /// <summary>
        /// ustawia stan zwinięcia przycisku z grupy
        /// </summary>
        /// <param name="visible">czy zwinięte</param>
        /// <param name="button1">button</param>
        private void setButtonImageState(bool visible, DefaultButton button1)
        {
            if (visible)
                button1.Values.Image = renneMex.Resources.Properties.Resources.Navigation_1_Left_Green;
            else
                button1.Values.Image = renneMex.Resources.Properties.Resources.Navigation_1_Right_Green;
        }

        private void defaultButton2_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as the contact group, keyed on kryptonPanel1 for the basic data
            // panels.
            if (!kryptonPanel1.Visible)//jest zwinięta
                setBasicDataVisible(true);
            else//otwarta
                setBasicDataVisible(false);
            if (OnMPSizeChanged != null)
                OnMPSizeChanged(GetSize());
        }
        private void setBasicDataVisible(bool visible)
        {
            kryptonPanel1.Visible = visible;
            kryptonPanel2.Visible = visible;
            kryptonPanel3.Visible = visible;
            kryptonPanel4.Visible = visible;
            kryptonPanel5.Visible = visible;
            kryptonPanel6.Visible = visible;
            kryptonPanel17.Visible = visible;
            setButtonImageState(visible, defaultButton2);
        }

        private void defaultButton3_Click(object sender, EventArgs e)
        {
            // Same toggle pattern, keyed on kryptonPanel16 for the additional data group.
            if (!kryptonPanel16.Visible)//jest zwinięta
                setAdditionalDataVisible(true);
            else//otwarta
                setAdditionalDataVisible(false);
            if (OnMPSizeChanged != null)
                OnMPSizeChanged(GetSize());
        }
        private void setAdditionalDataVisible(bool visible)
        {
            kryptonPanel16.Visible = visible;
            kryptonPanel15.Visible = visible;
            kryptonPanel18.Visible = visible;
            kryptonPanel19.Visible = visible;
            kryptonPanel20.Visible = visible;
            setButtonImageState(visible, defaultButton3);
        }

        private void defaultButton4_Click(object sender, EventArgs e)
        {
            // Same toggle pattern, keyed on kryptonPanel21 for the two recipe panels.
            if (!kryptonPanel21.Visible)//jest zwinięta
                setRecipeDataVisible(true);
            else//otwarta
                setRecipeDataVisible(false);
            if (OnMPSizeChanged != null)
                OnMPSizeChanged(GetSize());
        }
        private void setRecipeDataVisible(bool visible)
        {
            kryptonPanel21.Visible = visible;
            kryptonPanel24.Visible = visible;
            setButtonImageState(visible, defaultButton4);
        }

        private void setTermsVisible(bool visible)
        {
            // The chained assignment gives all four term panels the same visibility, and
            // defaultButton7's arrow is updated to match.
            defaultPanel7.Visible = defaultPanel8.Visible = 
                defaultPanel9.Visible = defaultPanel10.Visible = visible;
            setButtonImageState(visible, defaultButton7);
        }

        private void setIcd10Visible(bool visible)
        {
            kryptonPanel25.Visible = visible;
            kryptonPanel23.Visible = visible;
            kryptonPanel10.Visible = visible;
            kryptonPanel22.Visible = visible;
            setButtonImageState(visible, defaultButton5);
        }

        private void searchBySexCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            sexComboBox.Enabled = searchBySexCheckBox.Checked;
        }

        private void defaultButton5_Click(object sender, EventArgs e)
        {
            // Same toggle pattern, keyed on kryptonPanel25 for the ICD-10 panels.
            if (!kryptonPanel25.Visible)//jest zwinięta
                setIcd10Visible(true);
            else//otwarta
                setIcd10Visible(false);
            if (OnMPSizeChanged != null)
                OnMPSizeChanged(GetSize());
        }

        private void icd10Kinds1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void chbIcdFrom_CheckedChanged(object sender, EventArgs e)
        {
            dtIcdFrom.Enabled = chbIcdFrom.Checked;
        }

        private void chbIcdTo_CheckedChanged(object sender, EventArgs e)
        {
            dtIcdTo.Enabled = chbIcdTo.Checked;
        }

        private void defaultButton6_Click(object sender, EventArgs e)
        {
            // The ICD-10 finder receives this control and opens modally; the using block disposes
            // it once the dialog closes.
            using (FindIcd10Window form = new FindIcd10Window(this))
                form.ShowDialog();
        }

        /// <summary>
        /// Caps the list at five entries: "A, B, C, D, E, F" splits into six parts, so the text is
        /// cut at the last comma to "A, B, C, D, E" and the caret is moved to the end. Setting Text
        /// here raises this handler again, and that call sees five parts.
        /// </summary>
        private void tbIcdKinds_TextChanged(object sender, EventArgs e)
        {
            if (tbIcdKinds.Text.Split(",".ToCharArray()).Length > 5)
            {
                tbIcdKinds.Text = tbIcdKinds.Text.Substring(0, tbIcdKinds.Text.LastIndexOf(","));
                tbIcdKinds.SelectionStart = tbIcdKinds.Text.Length;
            }
            // At exactly five entries the ICD finder button is disabled, so no sixth code can be
            // added from the dialog. Removing an entry re-enables it.
            if (tbIcdKinds.Text.Split(",".ToCharArray()).Length == 5)
                defaultButton6.Enabled = false;
            else
                defaultButton6.Enabled = true;
        }

        private System.ComponentModel.IContainer components;
        private DefaultComboBox birthOperatorComboBox;
        private DefaultTextBox cityTextBox;
        private DefaultDateTimePicker birthDayDateTimePicker;
        private DefaultTextBox idNumberTextBox;
        private DefaultDateTimePicker dtIcdTo;
        private DefaultDateTimePicker dtIcdFrom;
        private DefaultDateTimePicker dtTermFrom;
        private DefaultDateTimePicker dtTermTo;
        /// <summary>
        /// Bound in the constructor to the institute's staff list; SearchArgs reads its selection
        /// as the staff or staff-cell term filter.
        /// </summary>
        private DefaultComboBox cbStaffCells;
        private DefaultComboBox cbCells;
    }

}
