/*
 * Shows a modal dialog that collects an institution's details together with one cell and one staff
 * member, and saves all three in one call. ShowAddDialog creates the dialog, stores the given
 * structure set, runs initialize and shows it. initialize fills both type lists and primes the
 * cell and staff controls with the selected institution type, while _isLoading holds back change
 * handling. On OK, validate merges the dialog's own field checks with those of the two child
 * controls. Any message keeps the dialog open; otherwise saveData hands the three built objects to
 * OtherStructureManager.AddNewInstituteFast, and the dialog closes with OK only when that returns
 * true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.UnitData.Nfz;
using GabinetModule.UI.Controls.Structure;
using GabinetModule.UI.Dialogs;
using renneMex.Controls.Dialogs;
using renneMex.Controls.Controls;
using Validators_MP;

namespace GabinetModule.UI.Dialogs.Structure
{
    public class NewOtherData : UIBaseDialog
    {
        #region Members

        private OtherStructureSet _otherStructureSet;
        /// <summary>
        /// Starts true because assigning DataSource in loadInsTypes raises SelectedIndexChanged.
        /// While it is set, the handler does not push a type into child controls that initialize
        /// has not yet set up.
        /// </summary>
        private bool _isLoading = true;

        private IContainer components;
        private KryptonGroupBox kryptonGroupBox1;
        private DefaultTextBox insNameTextBox;
        private DefaultLabel defaultLabel1;
        private DefaultComboBox insTypeComboBox;
        private DefaultLabel defaultLabel2;
        private DefaultTextBox insRegonTextBox;
        private DefaultLabel defaultLabel3;
        private DefaultTextBox insResCode1TextBox;
        private DefaultLabel defaultLabel4;
        private KryptonGroupBox kryptonGroupBox2;
        private KryptonGroupBox kryptonGroupBox3;
        private OtherCellData otherCellData1;
        private OtherStaffData otherStaffData1;
        private DefaultComboBox medTypeComboBox;
        private DefaultLabel medLabel;

        #endregion

        #region Constructors

        public NewOtherData()
        {
            InitializeComponent();
            // The base dialog raises this for the OK button. The dialog closes with OK only from
            // this handler, after validation and saving succeed.
            OnOKButtonClicked += NewOtherData_OnOKButtonClicked;
        }

        #endregion

        #region Methods

        /// <summary>
        /// After an error is reported, the method returns Abort. The using block disposes the
        /// dialog once ShowDialog returns, whatever the result.
        /// </summary>
        public static DialogResult ShowAddDialog(OtherStructureSet otherStructureSet)
        {
            try
            {
                using (NewOtherData nfd = new NewOtherData())
                {
                    nfd._otherStructureSet = otherStructureSet;
                    nfd.initialize();
                    return nfd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas dodawania danych");
                return DialogResult.Abort;
            }
        }

        private void NewOtherData_OnOKButtonClicked()
        {
            try
            {
                // The list holds the institution messages first, then the cell messages, then the
                // staff messages. A non-empty list only shows them, so the user can correct the
                // form and press OK again.
                var msgList = validate();
                if (msgList.Count > 0)
                {
                    MpValidationDialog.ShowValidationDialog(msgList);
                    return;
                }

                //save data
                if(!saveData())
                    return;

                // This is set before Close so that ShowDialog, and with it ShowAddDialog, returns
                // OK.
                DialogResult = DialogResult.OK;
                Close();

            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Błąd podczas zapisywania danych");
            }
        }

        /// <summary>
        /// When the combo is still empty and has nothing selected, the type list is bound first.
        /// The property then casts whatever item the binding left selected.
        /// </summary>
        private OtherInstitute.OtherInstitutionType InsType
        {
            get
            {
                if (insTypeComboBox.SelectedItem == null && insTypeComboBox.Items.Count == 0)
                    loadInsTypes();
                return ((InstituteType)insTypeComboBox.SelectedItem).Type;
            }
        }
        private void insTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The medical-type picker is usable only for MedicalInstitution. This runs before the
            // loading check, so the picker's state already follows the type bound during
            // initialize.
            medTypeComboBox.Enabled = ((InstituteType) insTypeComboBox.SelectedItem).Type == OtherInstitute.OtherInstitutionType.MedicalInstitution;
            if (_isLoading)
                return;
            if (insTypeComboBox.SelectedItem == null)
                return;
            // After loading ends, each type change is forwarded so the cell and staff controls can
            // adapt their fields.
            otherCellData1.SetInsType(InsType);
            otherStaffData1.SetInstituteType(InsType);
        }

        private void initialize()
        {
            _isLoading = true;
            loadInsTypes();
            loadMedTypes();
            // Both child controls take the type read right after binding, which is the list's
            // initial selection.
            otherCellData1.Initialize(InsType);
            otherStaffData1.Initialize(InsType);
            _isLoading = false;
        }
        private void loadInsTypes()
        {
            var insTypes = new List<InstituteType>();
            insTypes.Add(new InstituteType{ Name = "Instytucja medyczna", Type = OtherInstitute.OtherInstitutionType.MedicalInstitution});
            insTypes.Add(new InstituteType{ Name = "Inna", Type = OtherInstitute.OtherInstitutionType.Other});
            insTypeComboBox.DataSource = insTypes;
        }
        private void loadMedTypes()
        {
            // The list is built from the dictionary's values. saveData maps the chosen value back
            // to its key.
            var medTypes = OtherInstitute.MedTypes.Values.ToList();
            medTypeComboBox.DataSource = medTypes;
        }

        /// <summary>
        /// Per the designer settings, Name is the DisplayMember and Type the ValueMember of
        /// insTypeComboBox.
        /// </summary>
        internal class InstituteType
        {
            private string _name;
            public string Name
            {
                get { return _name; }
                set { _name = value; }
            }
            private OtherInstitute.OtherInstitutionType _type;
            public OtherInstitute.OtherInstitutionType Type
            {
                get { return _type; }
                set { _type = value; }
            }
        }

        /// <summary>
        /// A name or register number that is blank after trimming is rejected. REGON goes to
        /// Validators.IsCorrectRegonNumber with false as its second argument.
        /// </summary>
        private List<string> validate()
        {
            var listOfTypes = new List<string>();
            if (string.IsNullOrEmpty(insNameTextBox.Text.Trim()))
                listOfTypes.Add("Niepoprawna nazwa świadczeniodawcy");
            if (!Validators.IsCorrectRegonNumber(insRegonTextBox.Text, false))
                listOfTypes.Add("Niepoprawny REGON świadczeniodawcy");
            if (string.IsNullOrEmpty(insResCode1TextBox.Text.Trim()))
                listOfTypes.Add("Niepoprawny numer księgi rejestrowej zakładu");
            listOfTypes.AddRange(otherCellData1.Validate());
            listOfTypes.AddRange(otherStaffData1.Validate());
            return listOfTypes;
        }

        private bool saveData()
        {
            // MedType is set only for medical institutions. It is the key of the first MedTypes
            // entry whose value equals the string form of medTypeComboBox.SelectedValue, and null
            // otherwise. If no entry matches, First throws, the OK handler reports it, and the
            // dialog stays open.
            var instData = new OtherInstitute
                               {
                                   InstitutionType =
                                       ((InstituteType) insTypeComboBox.SelectedItem).Type,
                                   NameShort = insNameTextBox.Text,
                                   Regon = insRegonTextBox.Text,
                                   ResCodePart1 = insResCode1TextBox.Text,
                                   MedType = ((InstituteType) insTypeComboBox.SelectedItem).Type == OtherInstitute.OtherInstitutionType.MedicalInstitution 
                                        ? OtherInstitute.MedTypes.First(mt => mt.Value == medTypeComboBox.SelectedValue.ToString()).Key
                                        : null
                               };

            var cellData = new OtherCell
                               {
                                   NameShort = otherCellData1.CellName,
                                   ResCode7 = otherCellData1.CellResCodePart7,
                                   ResCode8 = otherCellData1.CellSpec
                               };

            var staffData = new OtherStaff
                                {
                                    Name = otherStaffData1.FirstName,
                                    Surname = otherStaffData1.Surname,
                                    Pesel = otherStaffData1.Pesel,
                                    StaffProfGroup = otherStaffData1.StaffProfGroup,
                                    StaffType = otherStaffData1.StaffMedType,
                                    WorkNumber = otherStaffData1.WorkNumber
                                };

            // The bool returned here decides whether the OK handler closes the dialog.
            return OtherStructureManager.AddNewInstituteFast(instData, cellData, staffData);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Releases the designer component container before the base dialog disposes its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks three top-docked group boxes for the institution, cell and person data in the
        /// base dialog's split panel, and wires the type combo's change handler.
        /// </summary>
        private void InitializeComponent()
        {
            ControlSettings controlSettings1 = new ControlSettings();
            this.kryptonGroupBox1 = new KryptonGroupBox();
            this.medTypeComboBox = new DefaultComboBox();
            this.insResCode1TextBox = new DefaultTextBox();
            this.defaultLabel4 = new DefaultLabel();
            this.insRegonTextBox = new DefaultTextBox();
            this.defaultLabel3 = new DefaultLabel();
            this.insTypeComboBox = new DefaultComboBox();
            this.defaultLabel2 = new DefaultLabel();
            this.insNameTextBox = new DefaultTextBox();
            this.defaultLabel1 = new DefaultLabel();
            this.kryptonGroupBox2 = new KryptonGroupBox();
            this.otherCellData1 = new OtherCellData();
            this.kryptonGroupBox3 = new KryptonGroupBox();
            this.otherStaffData1 = new OtherStaffData();
            this.medLabel = new DefaultLabel();
            ((ISupportInitialize)(this.mainPicture)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            ((ISupportInitialize)(this.kryptonGroupBox1.Panel)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.medTypeComboBox)).BeginInit();
            ((ISupportInitialize)(this.insTypeComboBox)).BeginInit();
            ((ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            ((ISupportInitialize)(this.kryptonGroupBox2.Panel)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            ((ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            ((ISupportInitialize)(this.kryptonGroupBox3.Panel)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Values.Text = "";
            // 
            // titleLabel
            // 
            this.titleLabel.Values.Text = "";
            // 
            // mainPicture
            // 
            this.mainPicture.Location = new Point(488, 0);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = AnchorStyles.Top;
            this.cancelButton.Location = new Point(20, 7);
            this.cancelButton.Values.Text = "Anuluj";
            // 
            // okButton
            // 
            this.okButton.Anchor = AnchorStyles.Top;
            this.okButton.Location = new Point(450, 7);
            this.okButton.Values.Text = "OK";
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroupBox3);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroupBox2);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroupBox1);
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new Size(560, 516);
            this.kryptonSplitContainer2.SplitterDistance = 476;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new Size(560, 578);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.Dock = DockStyle.Top;
            this.kryptonGroupBox1.Location = new Point(0, 0);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            // 
            // kryptonGroupBox1.Panel
            // 
            this.kryptonGroupBox1.Panel.Controls.Add(this.medTypeComboBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.insResCode1TextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.medLabel);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.insRegonTextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.insTypeComboBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.insNameTextBox);
            this.kryptonGroupBox1.Panel.Controls.Add(this.defaultLabel1);
            this.kryptonGroupBox1.Size = new Size(560, 186);
            this.kryptonGroupBox1.TabIndex = 0;
            this.kryptonGroupBox1.Values.Heading = "Dane świadczeniodawny";
            // 
            // medTypeComboBox
            // 
            this.medTypeComboBox.AllowNull = false;
            this.medTypeComboBox.AllowTextEditing = false;
            this.medTypeComboBox.AlwaysActive = false;
            this.medTypeComboBox.ControlCode = null;
            this.medTypeComboBox.DisplayMember = "Name";
            this.medTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.medTypeComboBox.DropDownWidth = 221;
            this.medTypeComboBox.IsRequired = true;
            this.medTypeComboBox.Location = new Point(143, 125);
            this.medTypeComboBox.Name = "medTypeComboBox";
            this.medTypeComboBox.ShowClearButton = false;
            this.medTypeComboBox.Size = new Size(401, 25);
            this.medTypeComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
            this.medTypeComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.medTypeComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.medTypeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.medTypeComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.medTypeComboBox.TabIndex = 8;
            this.medTypeComboBox.ToolTip = "";
            this.medTypeComboBox.ValueMember = "Type";
            // 
            // insResCode1TextBox
            // 
            this.insResCode1TextBox.AlwaysActive = false;
            this.insResCode1TextBox.ControlCode = null;
            this.insResCode1TextBox.IsRequired = false;
            this.insResCode1TextBox.Location = new Point(143, 99);
            this.insResCode1TextBox.MaxLength = 9;
            this.insResCode1TextBox.Name = "insResCode1TextBox";
            this.insResCode1TextBox.Size = new Size(401, 22);
            this.insResCode1TextBox.StateActive.Border.Color1 = Color.Orange;
            this.insResCode1TextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.insResCode1TextBox.StateCommon.Back.Color1 = Color.White;
            this.insResCode1TextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.insResCode1TextBox.StateCommon.Border.Rounding = 2;
            this.insResCode1TextBox.StateCommon.Border.Width = 1;
            this.insResCode1TextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.insResCode1TextBox.TabIndex = 7;
            this.insResCode1TextBox.ToolTip = "";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new Point(13, 99);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new Size(124, 20);
            this.defaultLabel4.TabIndex = 6;
            this.defaultLabel4.Values.Text = "Nr księgi rejestrowej:";
            // 
            // insRegonTextBox
            // 
            this.insRegonTextBox.AlwaysActive = false;
            this.insRegonTextBox.ControlCode = null;
            this.insRegonTextBox.IsRequired = true;
            this.insRegonTextBox.Location = new Point(69, 69);
            this.insRegonTextBox.MaxLength = 9;
            this.insRegonTextBox.Name = "insRegonTextBox";
            this.insRegonTextBox.Size = new Size(475, 24);
            this.insRegonTextBox.StateActive.Border.Color1 = Color.Orange;
            this.insRegonTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.insRegonTextBox.StateCommon.Back.Color1 = Color.White;
            this.insRegonTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.insRegonTextBox.StateCommon.Border.Rounding = 2;
            this.insRegonTextBox.StateCommon.Border.Width = 2;
            this.insRegonTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.insRegonTextBox.TabIndex = 5;
            this.insRegonTextBox.ToolTip = "";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new Point(13, 73);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new Size(49, 20);
            this.defaultLabel3.TabIndex = 4;
            this.defaultLabel3.Values.Text = "Regon:";
            // 
            // insTypeComboBox
            // 
            this.insTypeComboBox.AllowNull = false;
            this.insTypeComboBox.AllowTextEditing = false;
            this.insTypeComboBox.AlwaysActive = false;
            this.insTypeComboBox.ControlCode = null;
            this.insTypeComboBox.DisplayMember = "Name";
            this.insTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.insTypeComboBox.DropDownWidth = 221;
            this.insTypeComboBox.IsRequired = true;
            this.insTypeComboBox.Location = new Point(69, 8);
            this.insTypeComboBox.Name = "insTypeComboBox";
            this.insTypeComboBox.ShowClearButton = false;
            this.insTypeComboBox.Size = new Size(475, 25);
            this.insTypeComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
            this.insTypeComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.insTypeComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.insTypeComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.insTypeComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.insTypeComboBox.TabIndex = 3;
            this.insTypeComboBox.ToolTip = "";
            this.insTypeComboBox.ValueMember = "Type";
            this.insTypeComboBox.SelectedIndexChanged += new EventHandler(this.insTypeComboBox_SelectedIndexChanged);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new Point(13, 11);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new Size(33, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Typ:";
            // 
            // insNameTextBox
            // 
            this.insNameTextBox.AlwaysActive = false;
            this.insNameTextBox.ControlCode = null;
            this.insNameTextBox.IsRequired = true;
            this.insNameTextBox.Location = new Point(69, 39);
            this.insNameTextBox.MaxLength = 100;
            this.insNameTextBox.Name = "insNameTextBox";
            this.insNameTextBox.Size = new Size(475, 24);
            this.insNameTextBox.StateActive.Border.Color1 = Color.Orange;
            this.insNameTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.insNameTextBox.StateCommon.Back.Color1 = Color.White;
            this.insNameTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.Top | PaletteDrawBorders.Bottom | PaletteDrawBorders.Left | PaletteDrawBorders.Right;
            this.insNameTextBox.StateCommon.Border.Rounding = 2;
            this.insNameTextBox.StateCommon.Border.Width = 2;
            this.insNameTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.insNameTextBox.TabIndex = 1;
            this.insNameTextBox.ToolTip = "";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new Point(13, 41);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new Size(50, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Nazwa:";
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.Dock = DockStyle.Top;
            this.kryptonGroupBox2.Location = new Point(0, 186);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            // 
            // kryptonGroupBox2.Panel
            // 
            this.kryptonGroupBox2.Panel.Controls.Add(this.otherCellData1);
            this.kryptonGroupBox2.Size = new Size(560, 157);
            this.kryptonGroupBox2.TabIndex = 1;
            this.kryptonGroupBox2.Values.Heading = "Dane komórki";
            // 
            // otherCellData1
            // 
            this.otherCellData1.BackColor = Color.White;
            this.otherCellData1.ControlSettingsObject = null;
            this.otherCellData1.Location = new Point(6, 4);
            this.otherCellData1.Name = "otherCellData1";
            this.otherCellData1.Size = new Size(547, 126);
            this.otherCellData1.TabIndex = 0;
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.Dock = DockStyle.Top;
            this.kryptonGroupBox3.Location = new Point(0, 343);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            // 
            // kryptonGroupBox3.Panel
            // 
            this.kryptonGroupBox3.Panel.Controls.Add(this.otherStaffData1);
            this.kryptonGroupBox3.Size = new Size(560, 148);
            this.kryptonGroupBox3.TabIndex = 2;
            this.kryptonGroupBox3.Values.Heading = "Dane osoby";
            // 
            // otherStaffData1
            // 
            this.otherStaffData1.BackColor = Color.White;
            this.otherStaffData1.ControlSettingsObject = null;
            this.otherStaffData1.Location = new Point(10, 2);
            this.otherStaffData1.Name = "otherStaffData1";
            this.otherStaffData1.Size = new Size(541, 124);
            this.otherStaffData1.TabIndex = 0;
            // 
            // medLabel
            // 
            this.medLabel.ControlCode = null;
            this.medLabel.Location = new Point(13, 130);
            this.medLabel.Name = "medLabel";
            this.medLabel.Size = new Size(136, 20);
            this.medLabel.TabIndex = 6;
            this.medLabel.Values.Text = "Typ świadczeniodawcy:";
            // 
            // NewOtherData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 578);
            controlSettings1.AccessAction1Description = null;
            controlSettings1.AccessAction1Rights = null;
            controlSettings1.AccessAction2Description = null;
            controlSettings1.AccessAction2Rights = null;
            controlSettings1.AccessAction3Description = null;
            controlSettings1.AccessAction3Rights = null;
            controlSettings1.VisibleRights = null;
            this.ControlSettingsObject = controlSettings1;
            this.Name = "NewOtherData";
            ((ISupportInitialize)(this.mainPicture)).EndInit();
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonGroupBox1.Panel)).EndInit();
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            ((ISupportInitialize)(this.medTypeComboBox)).EndInit();
            ((ISupportInitialize)(this.insTypeComboBox)).EndInit();
            ((ISupportInitialize)(this.kryptonGroupBox2.Panel)).EndInit();
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonGroupBox3.Panel)).EndInit();
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
