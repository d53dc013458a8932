/*
 * Edits a diagnostic referral print (PrintXRay) through a form of text boxes, a target
 * autocomplete and a template combo. The constructor fills the autocomplete from the staff cell's
 * saved targets and binds the current staff member's diagnostic referral templates. GetPrint
 * builds a fresh print from the fields, and GetPreview adds the contract number and renders it to
 * a FlowDocument. SetPrint loads an existing print into the fields and keeps it in _xRay;
 * SetChanges later writes the fields back into that same object, so SetPrint must run first.
 * Picking a template overwrites several fields, and the "+" buttons append ICD names, codes or
 * prior exams.
 */
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls.Controls;
using GabinetCustomPrints;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Visits.Prints;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Documents;
using PrintsManager = GabinetDAO.DataManagers.DictionaresDataManagers.PrintsManager;

namespace GabinetPrints.Forms
{
    public class XRayMainControl : PrintBaseData
    {
        /// <summary>
        /// Fetched once in the constructor; only its Target list is used, as autocomplete
        /// suggestions.
        /// </summary>
        private XRayHistory history;

        /// <summary>
        /// Null until SetPrint runs; SetChanges dereferences it without a check.
        /// </summary>
        private PrintXRay _xRay;
        private List<string> _targetHistory;
        /// <summary>
        /// Stays true until the template combo has been bound, so the binding's own selection
        /// events do not copy a template into the fields.
        /// </summary>
        private bool _initialisation = true;
        #region Helpers
        List<CustomReferral> templates;
        #endregion
        public XRayMainControl()
        {
            InitializeComponent();

            // When no history comes back, the autocomplete's Data keeps the null assigned in
            // InitializeComponent.
            history = PrintsManager.GetXRayHistory(GabinetCurrent.CurrentStaffCellID);

            if (history != null)
            {
                if (history.Target != null)
                    stringAutoCOmplete1.Data = history.Target;
                else
                    stringAutoCOmplete1.Data = new List<string>();
            }

            // Has to follow InitializeComponent because it binds templateComboBox.
            InitializeTempleteComboBox();
        }
        public override string ValidateData()
        {
            // Only the ICD code box is checked; an empty string means there is nothing to report.
            if (string.IsNullOrEmpty(defaultTextBox3.Text))
                return "Nie wprowadzono kodu ICD-10. Druk może być niekompletny.";
            return string.Empty;
        }
        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            var baseObject = GetPrint();
            // GetPrint always builds a PrintXRay, so this cast holds.
            var print = (PrintXRay)baseObject;

            // The contract number is set only here, so a print taken straight from GetPrint lacks
            // it.
            print.NfzContractNumber = nfzContractCode;

            return GabonetPrintsManager.GeneratePreview(print, setting);
        }
        public override PrintBase GetPrint()
        {
            // A new object on every call, unrelated to _xRay.
            var print = new PrintXRay();

            print.Inspection = defaultTextBox1.Text;
            print.Icd = defaultTextBox2.Text;
            print.IcdCode = defaultTextBox3.Text;
            print.PrintName = "Skierowanie do pracowni diagnostycznej";
            print.Aim = defaultTextBox4.Text;
            print.History = defaultTextBox5.Text;
            print.Target = stringAutoCOmplete1.Text;
            print.AdditionalInformation = additionalTextBox.Text;
            print.Phone = phoneTextBox.Text;
            print.FooterOnPrint = footerTextBox.Text;

            var template = (CustomReferral)templateComboBox.SelectedItem;

            // With no template selected, TemplateName is left unset.
            if (template != null)
                print.TemplateName = template.Name;

            SetPrintPreviewObject(print);

            return print;
        }
        /// <summary>
        /// Updates the object passed to SetPrint in place, so whoever holds that reference sees the
        /// edits; unlike GetPrint it does not set PrintName.
        /// </summary>
        public override void SetChanges()
        {
            _xRay.Icd = defaultTextBox2.Text;
            _xRay.IcdCode = defaultTextBox3.Text;
            _xRay.Aim = defaultTextBox4.Text;
            _xRay.History = defaultTextBox5.Text;
            _xRay.Target = stringAutoCOmplete1.Text;
            _xRay.Inspection = defaultTextBox1.Text;
            _xRay.Phone = phoneTextBox.Text;
            _xRay.AdditionalInformation = additionalTextBox.Text;
            _xRay.FooterOnPrint = footerTextBox.Text;

            var template = (CustomReferral)templateComboBox.SelectedItem;

            if (template != null)
                _xRay.TemplateName = template.Name;
        }
        /// <summary>
        /// The template combo is left as it is; the print's TemplateName is not shown back in it.
        /// </summary>
        public override void SetPrint(PrintBase print)
        {
            _xRay = (PrintXRay)print;

            defaultTextBox2.Text = _xRay.Icd;
            defaultTextBox3.Text = _xRay.IcdCode;
            defaultTextBox4.Text = _xRay.Aim;
            defaultTextBox5.Text = _xRay.History;
            stringAutoCOmplete1.Text = _xRay.Target;
            defaultTextBox1.Text = _xRay.Inspection;

            phoneTextBox.Text = _xRay.Phone;
            additionalTextBox.Text = _xRay.AdditionalInformation;
            footerTextBox.Text = _xRay.FooterOnPrint;
        }

        public override void LoadInitialData()
        {
            // An empty SelectedExam leaves whatever is already in the exam box.
            if (!string.IsNullOrEmpty(SelectedExam))
                defaultTextBox1.Text = SelectedExam;
        }

        #region Helpers
        private void InitializeTempleteComboBox()
        {
            CustomReferralRepository repository = new CustomReferralRepository();
            // Only templates of the DiagnosticRefferal type are offered.
            templates = repository.GetCustomReferralsByStaffId(GabinetCurrent.CurrentStaffID).Where(s => s.Type == TypeOfCustomRefferal.DiagnosticRefferal).ToList();
            templateComboBox.DataSource = templates;
            // Clears the automatic first selection so no template starts selected; _initialisation
            // is still true, so the handler ignores it.
            templateComboBox.SelectedItem = null;
            _initialisation = false;
        }
        #endregion
        /// <summary>
        /// Appends the chosen ICD entry to the diagnosis box and the code box, with ", " only when
        /// a box already has text: "A" plus "B" gives "A, B", while an empty box just gets "B".
        /// </summary>
        private void buttonSpecAny1_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedIcd = GetIcd();

                if (selectedIcd != null)
                {
                    if (!string.IsNullOrEmpty(defaultTextBox2.Text))
                        defaultTextBox2.Text += ", ";

                    defaultTextBox2.Text += selectedIcd.Icd10Name;

                    if (!string.IsNullOrEmpty(defaultTextBox3.Text))
                        defaultTextBox3.Text += ", ";

                    defaultTextBox3.Text += selectedIcd.Icd10Code;
                }
            }
            catch (Exception ex)
            { renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania"); }
        }

        /// <summary>
        /// Does the same as buttonSpecAny1_Click, so both buttons fill both boxes whichever one is
        /// pressed.
        /// </summary>
        private void buttonSpecAny2_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedIcd = GetIcd();

                if (selectedIcd != null)
                {
                    if (!string.IsNullOrEmpty(defaultTextBox2.Text))
                        defaultTextBox2.Text += ", ";

                    defaultTextBox2.Text += selectedIcd.Icd10Name;

                    if (!string.IsNullOrEmpty(defaultTextBox3.Text))
                        defaultTextBox3.Text += ", ";

                    defaultTextBox3.Text += selectedIcd.Icd10Code;
                }
            }
            catch (Exception ex)
            { renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania rozpoznania"); }
        }

        private void buttonSpecAny3_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedHistory = GetXRayHistory();

                // Appended with no separator: "RTG" plus "USG" gives "RTGUSG".
                if (selectedHistory != null)
                    defaultTextBox1.Text += selectedHistory;
            }
            catch (Exception ex)
            { renneMex.Controls.ControlsManager.CatchException(ex, "Błąd podczas dodawania badań"); }
        }

        private void templateComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            var template = (CustomReferral)templateComboBox.SelectedItem;
            // Ignored while the combo is clearing, while no template is selected, or before
            // initialisation has finished.
            if(!templateComboBox.clearning)
            if (template != null&& _initialisation==false)
            {
                    // Overwrites the target, diagnosis name, exam, phone, additional information
                    // and footer; the ICD code, aim and history boxes keep their contents.
                    stringAutoCOmplete1.Text = template.NameOfPerformingEntity;
                    defaultTextBox2.Text = template.Disease;
                    defaultTextBox1.Text = template.PurposeOfConsultation;
                    phoneTextBox.Text = template.PhoneNumber;
                    additionalTextBox.Text = template.AdditionalInformation;
                    footerTextBox.Text = template.FooterOnPrint;
            }
        }

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private DefaultLabel defaultLabel1;
        private DefaultTextBox defaultTextBox1;
        private DefaultLabel defaultLabel2;
        private DefaultLabel defaultLabel3;
        private DefaultLabel defaultLabel4;
        private DefaultLabel defaultLabel5;
        private DefaultTextBox defaultTextBox2;
        private DefaultTextBox defaultTextBox3;
        private DefaultTextBox defaultTextBox4;
        private DefaultTextBox defaultTextBox5;
        private DefaultLabel defaultLabel6;
        private DefaultLabel defaultLabel7;
        private ButtonSpecAny buttonSpecAny1;
        private ButtonSpecAny buttonSpecAny2;
        private StringAutoCOmplete stringAutoCOmplete1;
        private ButtonSpecAny buttonSpecAny3;
        private DefaultComboBox templateComboBox;
        private DefaultLabel defaultLabel8;
        private KryptonRichTextBox footerTextBox;
        private DefaultLabel defaultLabel10;
        private DefaultTextBox additionalTextBox;
        private DefaultLabel defaultLabel11;
        private DefaultTextBox phoneTextBox;
        private DefaultLabel defaultLabel12;
        private DefaultPanel defaultPanel1;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then hands off to the base
        /// class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls, sets input limits such as 50 characters for the ICD
        /// code and 40 for the target, and wires the three "+" buttons and the template combo to
        /// their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.defaultLabel1 = new DefaultLabel();
            this.defaultTextBox1 = new DefaultTextBox();
            this.buttonSpecAny3 = new ButtonSpecAny();
            this.defaultLabel2 = new DefaultLabel();
            this.defaultLabel3 = new DefaultLabel();
            this.defaultLabel4 = new DefaultLabel();
            this.defaultLabel5 = new DefaultLabel();
            this.defaultTextBox2 = new DefaultTextBox();
            this.buttonSpecAny1 = new ButtonSpecAny();
            this.defaultTextBox3 = new DefaultTextBox();
            this.buttonSpecAny2 = new ButtonSpecAny();
            this.defaultTextBox4 = new DefaultTextBox();
            this.defaultTextBox5 = new DefaultTextBox();
            this.defaultLabel6 = new DefaultLabel();
            this.defaultLabel7 = new DefaultLabel();
            this.stringAutoCOmplete1 = new StringAutoCOmplete();
            this.templateComboBox = new DefaultComboBox();
            this.defaultLabel8 = new DefaultLabel();
            this.footerTextBox = new KryptonRichTextBox();
            this.defaultLabel10 = new DefaultLabel();
            this.additionalTextBox = new DefaultTextBox();
            this.defaultLabel11 = new DefaultLabel();
            this.phoneTextBox = new DefaultTextBox();
            this.defaultLabel12 = new DefaultLabel();
            this.defaultPanel1 = new DefaultPanel();
            ((System.ComponentModel.ISupportInitialize)(this.stringAutoCOmplete1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).BeginInit();
            this.defaultPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new Point(5, 59);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new Size(57, 20);
            this.defaultLabel1.TabIndex = 0;
            this.defaultLabel1.Values.Text = "Badanie:";
            // 
            // defaultTextBox1
            // 
            this.defaultTextBox1.AlwaysActive = false;
            this.defaultTextBox1.ButtonSpecs.AddRange(new ButtonSpecAny[] { this.buttonSpecAny3 });
            this.defaultTextBox1.ControlCode = null;
            this.defaultTextBox1.IsRequired = false;
            this.defaultTextBox1.Location = new Point(174, 57);
            this.defaultTextBox1.MaxLength = 340;
            this.defaultTextBox1.Multiline = true;
            this.defaultTextBox1.Name = "defaultTextBox1";
            this.defaultTextBox1.Size = new Size(410, 88);
            this.defaultTextBox1.StateActive.Border.Color1 = Color.Orange;
            this.defaultTextBox1.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox1.StateCommon.Back.Color1 = Color.White;
            this.defaultTextBox1.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox1.StateCommon.Border.Rounding = 2;
            this.defaultTextBox1.StateCommon.Border.Width = 1;
            this.defaultTextBox1.StateCommon.Content.Color1 = Color.Silver;
            this.defaultTextBox1.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.defaultTextBox1.TabIndex = 1;
            this.defaultTextBox1.ToolTip = "";
            this.defaultTextBox1.WatermarkColor = Color.Silver;
            this.defaultTextBox1.WatermarkText = null;
            // 
            // buttonSpecAny3
            // 
            this.buttonSpecAny3.Text = "+";
            this.buttonSpecAny3.UniqueName = "F64A09E1B0B14883B5B4BCB866052C32";
            this.buttonSpecAny3.Click += new EventHandler(this.buttonSpecAny3_Click);
            // 
            // defaultLabel2
            // 
            this.defaultLabel2.ControlCode = null;
            this.defaultLabel2.Location = new Point(5, 239);
            this.defaultLabel2.Name = "defaultLabel2";
            this.defaultLabel2.Size = new Size(79, 20);
            this.defaultLabel2.TabIndex = 2;
            this.defaultLabel2.Values.Text = "Kod (ICD10):";
            // 
            // defaultLabel3
            // 
            this.defaultLabel3.ControlCode = null;
            this.defaultLabel3.Location = new Point(6, 151);
            this.defaultLabel3.Name = "defaultLabel3";
            this.defaultLabel3.Size = new Size(83, 20);
            this.defaultLabel3.TabIndex = 3;
            this.defaultLabel3.Values.Text = "Rozpoznanie:";
            // 
            // defaultLabel4
            // 
            this.defaultLabel4.ControlCode = null;
            this.defaultLabel4.Location = new Point(10, 266);
            this.defaultLabel4.Name = "defaultLabel4";
            this.defaultLabel4.Size = new Size(77, 20);
            this.defaultLabel4.TabIndex = 4;
            this.defaultLabel4.Values.Text = "Cel badania:";
            // 
            // defaultLabel5
            // 
            this.defaultLabel5.ControlCode = null;
            this.defaultLabel5.Location = new Point(0, 342);
            this.defaultLabel5.Name = "defaultLabel5";
            this.defaultLabel5.Size = new Size(178, 20);
            this.defaultLabel5.TabIndex = 5;
            this.defaultLabel5.Values.Text = "Badania dotychczas wykonane:";
            // 
            // defaultTextBox2
            // 
            this.defaultTextBox2.AlwaysActive = false;
            this.defaultTextBox2.ButtonSpecs.AddRange(new ButtonSpecAny[] { this.buttonSpecAny1 });
            this.defaultTextBox2.ControlCode = null;
            this.defaultTextBox2.IsRequired = false;
            this.defaultTextBox2.Location = new Point(174, 151);
            this.defaultTextBox2.MaxLength = 220;
            this.defaultTextBox2.Multiline = true;
            this.defaultTextBox2.Name = "defaultTextBox2";
            this.defaultTextBox2.Size = new Size(409, 76);
            this.defaultTextBox2.StateActive.Border.Color1 = Color.Orange;
            this.defaultTextBox2.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox2.StateCommon.Back.Color1 = Color.White;
            this.defaultTextBox2.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox2.StateCommon.Border.Rounding = 2;
            this.defaultTextBox2.StateCommon.Border.Width = 1;
            this.defaultTextBox2.StateCommon.Content.Color1 = Color.Silver;
            this.defaultTextBox2.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.defaultTextBox2.TabIndex = 2;
            this.defaultTextBox2.ToolTip = "";
            this.defaultTextBox2.WatermarkColor = Color.Silver;
            this.defaultTextBox2.WatermarkText = null;
            // 
            // buttonSpecAny1
            // 
            this.buttonSpecAny1.Text = "+";
            this.buttonSpecAny1.UniqueName = "3682B9B8DC584611C082833D6804B803";
            this.buttonSpecAny1.Click += new EventHandler(this.buttonSpecAny1_Click);
            // 
            // defaultTextBox3
            // 
            this.defaultTextBox3.AlwaysActive = false;
            this.defaultTextBox3.ButtonSpecs.AddRange(new ButtonSpecAny[] { this.buttonSpecAny2 });
            this.defaultTextBox3.ControlCode = null;
            this.defaultTextBox3.IsRequired = false;
            this.defaultTextBox3.Location = new Point(174, 231);
            this.defaultTextBox3.MaxLength = 50;
            this.defaultTextBox3.Name = "defaultTextBox3";
            this.defaultTextBox3.Size = new Size(409, 28);
            this.defaultTextBox3.StateActive.Border.Color1 = Color.Orange;
            this.defaultTextBox3.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox3.StateCommon.Back.Color1 = Color.White;
            this.defaultTextBox3.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox3.StateCommon.Border.Rounding = 2;
            this.defaultTextBox3.StateCommon.Border.Width = 1;
            this.defaultTextBox3.StateCommon.Content.Color1 = Color.Silver;
            this.defaultTextBox3.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.defaultTextBox3.TabIndex = 3;
            this.defaultTextBox3.ToolTip = "";
            this.defaultTextBox3.WatermarkColor = Color.Silver;
            this.defaultTextBox3.WatermarkText = null;
            // 
            // buttonSpecAny2
            // 
            this.buttonSpecAny2.Text = "+";
            this.buttonSpecAny2.UniqueName = "F46BCABF0FAD458189A1F62B63DAD9D5";
            this.buttonSpecAny2.Click += new EventHandler(this.buttonSpecAny2_Click);
            // 
            // defaultTextBox4
            // 
            this.defaultTextBox4.AlwaysActive = false;
            this.defaultTextBox4.ControlCode = null;
            this.defaultTextBox4.IsRequired = false;
            this.defaultTextBox4.Location = new Point(174, 266);
            this.defaultTextBox4.MaxLength = 380;
            this.defaultTextBox4.Multiline = true;
            this.defaultTextBox4.Name = "defaultTextBox4";
            this.defaultTextBox4.Size = new Size(409, 70);
            this.defaultTextBox4.StateActive.Border.Color1 = Color.Orange;
            this.defaultTextBox4.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox4.StateCommon.Back.Color1 = Color.White;
            this.defaultTextBox4.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox4.StateCommon.Border.Rounding = 2;
            this.defaultTextBox4.StateCommon.Border.Width = 1;
            this.defaultTextBox4.StateCommon.Content.Color1 = Color.Silver;
            this.defaultTextBox4.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.defaultTextBox4.TabIndex = 4;
            this.defaultTextBox4.ToolTip = "";
            this.defaultTextBox4.WatermarkColor = Color.Silver;
            this.defaultTextBox4.WatermarkText = null;
            // 
            // defaultTextBox5
            // 
            this.defaultTextBox5.AlwaysActive = false;
            this.defaultTextBox5.ControlCode = null;
            this.defaultTextBox5.IsRequired = false;
            this.defaultTextBox5.Location = new Point(174, 342);
            this.defaultTextBox5.MaxLength = 380;
            this.defaultTextBox5.Multiline = true;
            this.defaultTextBox5.Name = "defaultTextBox5";
            this.defaultTextBox5.Size = new Size(409, 80);
            this.defaultTextBox5.StateActive.Border.Color1 = Color.Orange;
            this.defaultTextBox5.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox5.StateCommon.Back.Color1 = Color.White;
            this.defaultTextBox5.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.defaultTextBox5.StateCommon.Border.Rounding = 2;
            this.defaultTextBox5.StateCommon.Border.Width = 1;
            this.defaultTextBox5.StateCommon.Content.Color1 = Color.Silver;
            this.defaultTextBox5.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.defaultTextBox5.TabIndex = 5;
            this.defaultTextBox5.ToolTip = "";
            this.defaultTextBox5.WatermarkColor = Color.Silver;
            this.defaultTextBox5.WatermarkText = null;
            // 
            // defaultLabel6
            // 
            this.defaultLabel6.ControlCode = null;
            this.defaultLabel6.Location = new Point(6, 33);
            this.defaultLabel6.Name = "defaultLabel6";
            this.defaultLabel6.Size = new Size(96, 20);
            this.defaultLabel6.TabIndex = 10;
            this.defaultLabel6.Values.Text = "Skierowanie do:";
            // 
            // defaultLabel7
            // 
            this.defaultLabel7.ControlCode = null;
            this.defaultLabel7.Location = new Point(6, 168);
            this.defaultLabel7.Name = "defaultLabel7";
            this.defaultLabel7.Size = new Size(94, 20);
            this.defaultLabel7.TabIndex = 12;
            this.defaultLabel7.Values.Text = "(w jęz. polskim)";
            // 
            // stringAutoCOmplete1
            // 
            this.stringAutoCOmplete1.AllowNull = true;
            this.stringAutoCOmplete1.AllowTextEditing = true;
            this.stringAutoCOmplete1.AlwaysActive = false;
            this.stringAutoCOmplete1.ControlCode = null;
            this.stringAutoCOmplete1.Data = null;
            this.stringAutoCOmplete1.DropDownWidth = 365;
            this.stringAutoCOmplete1.IsRequired = false;
            this.stringAutoCOmplete1.Location = new Point(174, 30);
            this.stringAutoCOmplete1.MaxLength = 40;
            this.stringAutoCOmplete1.Name = "stringAutoCOmplete1";
            this.stringAutoCOmplete1.Searchedtext = "";
            this.stringAutoCOmplete1.ShowClearButton = true;
            this.stringAutoCOmplete1.Size = new Size(410, 23);
            this.stringAutoCOmplete1.StateActive.ComboBox.Border.Color1 = Color.Orange;
            this.stringAutoCOmplete1.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.stringAutoCOmplete1.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.stringAutoCOmplete1.StateCommon.ComboBox.Border.Rounding = 2;
            this.stringAutoCOmplete1.StateCommon.ComboBox.Border.Width = 1;
            this.stringAutoCOmplete1.TabIndex = 0;
            this.stringAutoCOmplete1.ToolTip = "";
            // 
            // templateComboBox
            // 
            this.templateComboBox.AllowNull = true;
            this.templateComboBox.AllowTextEditing = true;
            this.templateComboBox.AlwaysActive = false;
            this.templateComboBox.ControlCode = null;
            this.templateComboBox.DisplayMember = "Name";
            this.templateComboBox.DropDownWidth = 419;
            this.templateComboBox.IsRequired = false;
            this.templateComboBox.Location = new Point(174, 3);
            this.templateComboBox.Name = "templateComboBox";
            this.templateComboBox.ShowClearButton = true;
            this.templateComboBox.Size = new Size(410, 23);
            this.templateComboBox.StateActive.ComboBox.Border.Color1 = Color.Orange;
            this.templateComboBox.StateActive.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.templateComboBox.StateCommon.ComboBox.Border.DrawBorders = PaletteDrawBorders.All;
            this.templateComboBox.StateCommon.ComboBox.Border.Rounding = 2;
            this.templateComboBox.StateCommon.ComboBox.Border.Width = 1;
            this.templateComboBox.TabIndex = 70;
            this.templateComboBox.ToolTip = "";
            this.templateComboBox.SelectedIndexChanged += new EventHandler(this.templateComboBox_SelectedIndexChanged);
            // 
            // defaultLabel8
            // 
            this.defaultLabel8.ControlCode = null;
            this.defaultLabel8.Location = new Point(5, 6);
            this.defaultLabel8.Name = "defaultLabel8";
            this.defaultLabel8.Size = new Size(140, 20);
            this.defaultLabel8.TabIndex = 69;
            this.defaultLabel8.Values.Text = "Na podstawie szablonu:";
            // 
            // footerTextBox
            // 
            this.footerTextBox.Location = new Point(174, 482);
            this.footerTextBox.Name = "footerTextBox";
            this.footerTextBox.Size = new Size(410, 95);
            this.footerTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.footerTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.footerTextBox.StateCommon.Border.Rounding = 2;
            this.footerTextBox.TabIndex = 81;
            this.footerTextBox.Text = "";
            // 
            // defaultLabel10
            // 
            this.defaultLabel10.ControlCode = null;
            this.defaultLabel10.Location = new Point(9, 482);
            this.defaultLabel10.Name = "defaultLabel10";
            this.defaultLabel10.Size = new Size(109, 20);
            this.defaultLabel10.TabIndex = 80;
            this.defaultLabel10.Values.Text = "Dopisek na druku:";
            // 
            // additionalTextBox
            // 
            this.additionalTextBox.AlwaysActive = false;
            this.additionalTextBox.ControlCode = null;
            this.additionalTextBox.IsRequired = false;
            this.additionalTextBox.Location = new Point(174, 454);
            this.additionalTextBox.Name = "additionalTextBox";
            this.additionalTextBox.Size = new Size(409, 22);
            this.additionalTextBox.StateActive.Border.Color1 = Color.Orange;
            this.additionalTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.additionalTextBox.StateCommon.Back.Color1 = Color.White;
            this.additionalTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.additionalTextBox.StateCommon.Border.Rounding = 2;
            this.additionalTextBox.StateCommon.Border.Width = 1;
            this.additionalTextBox.StateCommon.Content.Color1 = Color.Silver;
            this.additionalTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.additionalTextBox.TabIndex = 78;
            this.additionalTextBox.ToolTip = "";
            this.additionalTextBox.WatermarkColor = Color.Silver;
            this.additionalTextBox.WatermarkText = null;
            // 
            // defaultLabel11
            // 
            this.defaultLabel11.ControlCode = null;
            this.defaultLabel11.Location = new Point(9, 456);
            this.defaultLabel11.Name = "defaultLabel11";
            this.defaultLabel11.Size = new Size(100, 20);
            this.defaultLabel11.TabIndex = 77;
            this.defaultLabel11.Values.Text = "Dod. informacja:";
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.ControlCode = null;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new Point(174, 428);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new Size(409, 22);
            this.phoneTextBox.StateActive.Border.Color1 = Color.Orange;
            this.phoneTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Back.Color1 = Color.White;
            this.phoneTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Border.Rounding = 2;
            this.phoneTextBox.StateCommon.Border.Width = 1;
            this.phoneTextBox.StateCommon.Content.Color1 = Color.Silver;
            this.phoneTextBox.StateDisabled.Back.Color1 = Color.WhiteSmoke;
            this.phoneTextBox.TabIndex = 76;
            this.phoneTextBox.ToolTip = "";
            this.phoneTextBox.WatermarkColor = Color.Silver;
            this.phoneTextBox.WatermarkText = null;
            // 
            // defaultLabel12
            // 
            this.defaultLabel12.ControlCode = null;
            this.defaultLabel12.Location = new Point(9, 428);
            this.defaultLabel12.Name = "defaultLabel12";
            this.defaultLabel12.Size = new Size(95, 20);
            this.defaultLabel12.TabIndex = 75;
            this.defaultLabel12.Values.Text = "Tel. do poradni:";
            // 
            // defaultPanel1
            // 
            this.defaultPanel1.AutoScroll = true;
            this.defaultPanel1.Controls.Add(this.footerTextBox);
            this.defaultPanel1.Controls.Add(this.templateComboBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel1);
            this.defaultPanel1.Controls.Add(this.defaultLabel10);
            this.defaultPanel1.Controls.Add(this.defaultTextBox1);
            this.defaultPanel1.Controls.Add(this.additionalTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel2);
            this.defaultPanel1.Controls.Add(this.defaultLabel11);
            this.defaultPanel1.Controls.Add(this.defaultLabel3);
            this.defaultPanel1.Controls.Add(this.phoneTextBox);
            this.defaultPanel1.Controls.Add(this.defaultLabel4);
            this.defaultPanel1.Controls.Add(this.defaultLabel12);
            this.defaultPanel1.Controls.Add(this.defaultTextBox5);
            this.defaultPanel1.Controls.Add(this.defaultLabel5);
            this.defaultPanel1.Controls.Add(this.defaultTextBox2);
            this.defaultPanel1.Controls.Add(this.defaultLabel8);
            this.defaultPanel1.Controls.Add(this.defaultTextBox3);
            this.defaultPanel1.Controls.Add(this.stringAutoCOmplete1);
            this.defaultPanel1.Controls.Add(this.defaultTextBox4);
            this.defaultPanel1.Controls.Add(this.defaultLabel7);
            this.defaultPanel1.Controls.Add(this.defaultLabel6);
            this.defaultPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultPanel1.Location = new Point(0, 0);
            this.defaultPanel1.Name = "defaultPanel1";
            this.defaultPanel1.Size = new Size(650, 428);
            this.defaultPanel1.StateCommon.Color1 = Color.White;
            this.defaultPanel1.TabIndex = 82;
            // 
            // XRayMainControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.defaultPanel1);
            this.Name = "XRayMainControl";
            this.Size = new Size(650, 428);
            ((System.ComponentModel.ISupportInitialize)(this.stringAutoCOmplete1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPanel1)).EndInit();
            this.defaultPanel1.ResumeLayout(false);
            this.defaultPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
