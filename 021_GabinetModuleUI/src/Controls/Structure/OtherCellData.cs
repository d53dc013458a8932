/*
 * A user control for editing an organisational cell: its short name, the seventh part of its code,
 * and a specialty picked in two levels. Initialize sets which fields are required from the
 * institution type. It then loads every cell specialty and fills the level-1 list. The level-2
 * list holds the children of the chosen level-1 item. Finally it copies in the given cell's
 * values. While loading is in progress the level-1 change handler does nothing, so level-2 lists
 * are rebuilt explicitly. Validate checks input only for medical institutions, and the read-only
 * properties expose the current values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Controls;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.UnitData;
using static GabinetDAO.UIObjects.UnitData.OtherInstitute;
using GabinetObjects.Dictionaries;
using System.Text.RegularExpressions;

namespace GabinetModule.UI.Controls.Structure
{
    public class OtherCellData : UIControlBase
    {
        private List<CellSpec> _cellSpecs;
        private OtherCell _otherCell;
        /// <summary>
        /// Starts true and is cleared only at the end of Initialize, so programmatic level-1
        /// selections made during setup do not trigger the change handler.
        /// </summary>
        private bool _isLoading = true;
        private OtherInstitutionType _insType;

        private IContainer components;
        private DefaultLabel defaultLabel8;
        private DefaultLabel defaultLabel6;
        private DefaultLabel defaultLabel5;
        private DefaultComboBox cellSpecLevel2ComboBox;
        private DefaultComboBox cellSpecLevel1ComboBox;
        private DefaultPanel defaultPanel1;
        private DefaultTextBox cellResCode7TextBox;
        private DefaultTextBox cellNameTextBox;

        public OtherCellData()
        {
            InitializeComponent();
        }

        public void Initialize(OtherInstitutionType insType)
        {
            Initialize(insType, null);
        }

        public void SetInsType(OtherInstitutionType insTYpe)
        {
            _insType = insTYpe;
            // Either all four inputs are marked required (medical institution) or none are; this
            // replaces the designer default of true.
            cellNameTextBox.IsRequired = cellResCode7TextBox.IsRequired = cellSpecLevel1ComboBox.IsRequired = cellSpecLevel2ComboBox.IsRequired = insTYpe == OtherInstitutionType.MedicalInstitution;
        }

        /// <summary>
        /// Order matters: loadCell looks items up in _cellSpecs and selects index 0 in lists that
        /// loadCellSpecs must already have filled.
        /// </summary>
        public void Initialize(OtherInstitutionType insType,OtherCell cell)
        {
            SetInsType(insType);
            _otherCell = cell;
            loadCellSpecs();
            loadCell();
            _isLoading = false;
        }

        /// <summary>
        /// Returns the error messages found; an empty list means the input is accepted, and for
        /// non-medical types the list is always empty.
        /// </summary>
        public List<string> Validate()
        {
            var toReturn = new List<string>();
            if (_insType == OtherInstitutionType.MedicalInstitution)
            {
                if (String.IsNullOrEmpty(cellNameTextBox.Text.Trim()))
                {
                    toReturn.Add("Niepoprawna nazwa komórki organizacyjnej");
                }
                if (String.IsNullOrEmpty(cellResCode7TextBox.Text.Trim()))
                {
                    toReturn.Add("Niepoprawna 7 część kodu resortowego komórki");
                }
                else if (!Regex.IsMatch(cellResCode7TextBox.Text,@"^[\d]{3,4}$"))
                {
                    toReturn.Add("Niepoprawna 7 część kodu resortowego komórki");
                }
                // Only the level-2 choice is checked, since it already belongs to the chosen
                // level-1 group.
                if (cellSpecLevel2ComboBox.SelectedItem == null)
                {
                    toReturn.Add("Niepoprawna specjalność komórki organizacyjnej");
                }
            }
            
            return toReturn;
        }

        public string CellName
        {
            get { return cellNameTextBox.Text; }
        }

        public string CellResCodePart7 
        {
            get { return cellResCode7TextBox.Text; }
        }

        public CellSpec CellSpec
        {
            get
            {
                return cellSpecLevel2ComboBox.SelectedItem != null ? (CellSpec) cellSpecLevel2ComboBox.SelectedItem : null;
            }
        }

        private void cellSpecLevel1ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignores selections made by loadCellSpecs and loadCell.
                if (_isLoading) return;
                getCellSpecslevel2();
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex,"Błąd podczas pobierania ósmej części kodu resortowego");
            }
        }

        /// <summary>
        /// Without a cell, or without a level-8 code, the text is cleared or copied and both lists
        /// fall back to their first entries.
        /// </summary>
        private void loadCell()
        {
            if(_otherCell == null)
            {
                cellNameTextBox.Text = String.Empty;
                cellResCode7TextBox.Text = String.Empty;
                cellSpecLevel1ComboBox.SelectedIndex = 0;
                cellSpecLevel2ComboBox.SelectedIndex = 0;
                return;
            }
            cellNameTextBox.Text = _otherCell.NameShort;
            cellResCode7TextBox.Text = _otherCell.ResCode7;
            if (_otherCell.ResCode8 == null)
            {
                cellSpecLevel1ComboBox.SelectedIndex = 0;
                cellSpecLevel2ComboBox.SelectedIndex = 0;
                return;
            }
            // The parent group is the level-1 spec whose code equals the first character of the
            // cell's code, e.g. "A12" selects "A"; First throws if none matches.
            cellSpecLevel1ComboBox.SelectedItem = _cellSpecs.Where(c => c.Code == _otherCell.ResCode8.Code.Substring(0, 1)).First();
            // Called directly because the change handler is suppressed while _isLoading is true.
            getCellSpecslevel2();
            // FirstOrDefault yields null when the code is not among the loaded specs.
            cellSpecLevel2ComboBox.SelectedItem = _cellSpecs.Where(c => c.Code == _otherCell.ResCode8.Code).FirstOrDefault();

        }
        private void loadCellSpecs()
        {
            _cellSpecs = CellSpecsManager.GetAll();
            // Level-1 specs are shown sorted by Code.
            cellSpecLevel1ComboBox.DataSource = _cellSpecs.Where(c => c.Level == 1).OrderBy(c => c.Code).ToList();
            cellSpecLevel1ComboBox.SelectedIndex = 0;
            getCellSpecslevel2();
        }


        /// <summary>
        /// Fills level 2 with level-2 specs whose Code starts with the selected level-1 code,
        /// sorted by Code, e.g. "A" gives "A1", "A2"; with no level-1 selection the list is empty.
        /// </summary>
        private void getCellSpecslevel2()
        {
            if (cellSpecLevel1ComboBox.SelectedItem == null)
            {
                cellSpecLevel2ComboBox.DataSource = new List<CellSpec>();
                return;
            }
            var cs = (CellSpec) cellSpecLevel1ComboBox.SelectedItem;
            cellSpecLevel2ComboBox.DataSource = _cellSpecs.Where(c => c.Code.StartsWith(cs.Code) && c.Level == 2).OrderBy(c => c.Code).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.defaultLabel8 = new DefaultLabel();
            this.defaultLabel6 = new DefaultLabel();
            this.defaultLabel5 = new DefaultLabel();
            this.cellSpecLevel2ComboBox = new DefaultComboBox();
            this.cellSpecLevel1ComboBox = new DefaultComboBox();
            this.defaultPanel1 = new DefaultPanel();
            this.cellResCode7TextBox = new DefaultTextBox();
            this.cellNameTextBox = new DefaultTextBox();
            ((ISupportInitialize)(this.cellSpecLevel2ComboBox)).BeginInit();
            ((ISupportInitialize)(this.cellSpecLevel1ComboBox)).BeginInit();
            ((ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new Point(24, 10);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new Size(50, 20);
            this.defaultLabel8.TabIndex = 9;
            this.defaultLabel8.Values.Text = "Nazwa:";
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new Point(9, 40);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new Size(65, 20);
            this.defaultLabel6.TabIndex = 11;
            this.defaultLabel6.Values.Text = "7-my kod:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new Point(9, 102);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new Size(65, 20);
            this.defaultLabel5.TabIndex = 13;
            this.defaultLabel5.Values.Text = "8-my kod:";
            // 
            // cellSpecLevel2ComboBox
            // 
            this.cellSpecLevel2ComboBox.AllowNull = false;
            this.cellSpecLevel2ComboBox.AllowTextEditing = false;
            this.cellSpecLevel2ComboBox.AlwaysActive = false;
            this.cellSpecLevel2ComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cellSpecLevel2ComboBox.ControlCode = null;
            this.cellSpecLevel2ComboBox.DisplayMember = "CodeNameText";
            this.cellSpecLevel2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cellSpecLevel2ComboBox.DropDownWidth = 469;
            this.cellSpecLevel2ComboBox.IsRequired = true;
            this.cellSpecLevel2ComboBox.Location = new Point(80, 97);
            this.cellSpecLevel2ComboBox.Name = "cellSpecLevel2ComboBox";
            this.cellSpecLevel2ComboBox.ShowClearButton = false;
            this.cellSpecLevel2ComboBox.Size = new Size(600, 25);
            this.cellSpecLevel2ComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
            this.cellSpecLevel2ComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cellSpecLevel2ComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cellSpecLevel2ComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.cellSpecLevel2ComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.cellSpecLevel2ComboBox.TabIndex = 14;
            this.cellSpecLevel2ComboBox.ToolTip = "";
            this.cellSpecLevel2ComboBox.ValueMember = "ID";
            // 
            // cellSpecLevel1ComboBox
            // 
            this.cellSpecLevel1ComboBox.AllowNull = false;
            this.cellSpecLevel1ComboBox.AllowTextEditing = false;
            this.cellSpecLevel1ComboBox.AlwaysActive = false;
            this.cellSpecLevel1ComboBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cellSpecLevel1ComboBox.ControlCode = null;
            this.cellSpecLevel1ComboBox.DisplayMember = "CodeNameText";
            this.cellSpecLevel1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cellSpecLevel1ComboBox.DropDownWidth = 471;
            this.cellSpecLevel1ComboBox.IsRequired = true;
            this.cellSpecLevel1ComboBox.Location = new Point(80, 66);
            this.cellSpecLevel1ComboBox.Name = "cellSpecLevel1ComboBox";
            this.cellSpecLevel1ComboBox.ShowClearButton = false;
            this.cellSpecLevel1ComboBox.Size = new Size(600, 25);
            this.cellSpecLevel1ComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
            this.cellSpecLevel1ComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cellSpecLevel1ComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.cellSpecLevel1ComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.cellSpecLevel1ComboBox.StateCommon.ComboBox.Border.Width = 2;
            this.cellSpecLevel1ComboBox.TabIndex = 15;
            this.cellSpecLevel1ComboBox.ToolTip = "";
            this.cellSpecLevel1ComboBox.ValueMember = "ID";
            this.cellSpecLevel1ComboBox.SelectedIndexChanged += new EventHandler(this.cellSpecLevel1ComboBox_SelectedIndexChanged);
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.Controls.Add(this.cellSpecLevel1ComboBox);
            this.defaultPanel1.Controls.Add(this.cellSpecLevel2ComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.cellResCode7TextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Controls.Add(this.cellNameTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel8);
            this.defaultPanel1.Dock = DockStyle.Fill;
            this.defaultPanel1.Location = new Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new Size(692, 129);
            this.defaultPanel1.StateCommon.Color1 = Color.White;
            this.defaultPanel1.TabIndex = 0;
            // 
            // cellResCode7TextBox
            // 
            this.cellResCode7TextBox.AlwaysActive = false;
            this.cellResCode7TextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cellResCode7TextBox.ControlCode = null;
            this.cellResCode7TextBox.IsRequired = true;
            this.cellResCode7TextBox.Location = new Point(80, 36);
            this.cellResCode7TextBox.MaxLength = 4;
            this.cellResCode7TextBox.Name = "cellResCode7TextBox";
            this.cellResCode7TextBox.Size = new Size(600, 24);
            this.cellResCode7TextBox.StateActive.Border.Color1 = Color.Orange;
            this.cellResCode7TextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.cellResCode7TextBox.StateCommon.Back.Color1 = Color.White;
            this.cellResCode7TextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.cellResCode7TextBox.StateCommon.Border.Rounding = 2;
            this.cellResCode7TextBox.StateCommon.Border.Width = 2;
            this.cellResCode7TextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.cellResCode7TextBox.TabIndex = 12;
            this.cellResCode7TextBox.ToolTip = "";
            // 
            // cellNameTextBox
            // 
            this.cellNameTextBox.AlwaysActive = false;
            this.cellNameTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cellNameTextBox.ControlCode = null;
            this.cellNameTextBox.IsRequired = true;
            this.cellNameTextBox.Location = new Point(80, 6);
            this.cellNameTextBox.MaxLength = 100;
            this.cellNameTextBox.Name = "cellNameTextBox";
            this.cellNameTextBox.Size = new Size(600, 24);
            this.cellNameTextBox.StateActive.Border.Color1 = Color.Orange;
            this.cellNameTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.cellNameTextBox.StateCommon.Back.Color1 = Color.White;
            this.cellNameTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.cellNameTextBox.StateCommon.Border.Rounding = 2;
            this.cellNameTextBox.StateCommon.Border.Width = 2;
            this.cellNameTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.cellNameTextBox.TabIndex = 10;
            this.cellNameTextBox.ToolTip = "";
            // 
            // OtherCellData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "OtherCellData";
            this.Size = new Size(692, 129);
            ((ISupportInitialize)(this.cellSpecLevel2ComboBox)).EndInit();
            ((ISupportInitialize)(this.cellSpecLevel1ComboBox)).EndInit();
            ((ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
