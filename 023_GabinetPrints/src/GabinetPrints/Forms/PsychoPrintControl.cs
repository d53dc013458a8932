/*
 * Edits the fields of a PrintPsychoData record through text boxes, combo boxes and radio buttons,
 * and builds a print preview from it. SetPrint copies a record into the controls and keeps it in
 * _printData. SetChanges copies the controls back into that same object, creating one first if
 * none is held. GetPreview goes through GetPrint, which calls SetChanges, so the preview reflects
 * what is currently on screen. The combo boxes store selection indices rather than text, so
 * reordering their items changes the meaning of saved values.
 */
using GabinetCustomPrints;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetModule;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Documents;
using System.Windows.Forms;

namespace GabinetPrints.Forms
{
    public class PsychoPrintControl : PrintBaseData
    {
        private IContainer components;
        private renneMex.Controls.Controls.DefaultTextBox tbTarget;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel4;
        private renneMex.Controls.Controls.DefaultRadioButton rbLeavingAlone;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private renneMex.Controls.Controls.DefaultRadioButton rbLeavingWithSomeone;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel1;
        private renneMex.Controls.Controls.DefaultComboBox cbMaritialStatus;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel3;
        private renneMex.Controls.Controls.DefaultComboBox cbWorking;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel5;
        private renneMex.Controls.Controls.DefaultComboBox cbEducationLevel;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel6;
        private renneMex.Controls.Controls.DefaultComboBox cbSelfRestricted;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel7;
        private renneMex.Controls.Controls.DefaultTextBox tbHusband;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel8;
        private renneMex.Controls.Controls.DefaultTextBox tbHelper;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel9;
        private renneMex.Controls.Controls.DefaultTextBox tbCourtTaker;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel10;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel11;
        private renneMex.Controls.Controls.DefaultTextBox tbPatientInterview;
        private renneMex.Controls.Controls.DefaultTextBox tbFamilyInterview;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel12;
        private renneMex.Controls.Controls.DefaultTextBox tbPhysical;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel13;
        private renneMex.Controls.Controls.DefaultTextBox tbMental;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel14;
        private renneMex.Controls.Controls.DefaultTextBox tbInitial;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel15;
        private renneMex.Controls.Controls.DefaultTextBox tbFinalChoice1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel2;
        private renneMex.Controls.Controls.DefaultRadioButton rbFinalChoice3;
        private renneMex.Controls.Controls.DefaultRadioButton rbFinalChoice2;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel16;
        private renneMex.Controls.Controls.DefaultRadioButton rbFinalChoice1;
        /// <summary>
        /// The single record shared by SetPrint, SetChanges and GetPrint; it is null until one of
        /// the first two runs, and GetPrint then returns this same instance on every call.
        /// </summary>
        private GabinetDAO.UIObjects.Visits.PrintPsychoData _printData;
        private renneMex.Controls.Controls.DefaultTextBox tbBirthPlace;
        private ComponentFactory.Krypton.Toolkit.KryptonWrapLabel kryptonWrapLabel17;

        public PsychoPrintControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns an empty string, so the caller receives no validation message for this form.
        /// </summary>
        public override string ValidateData()
        {
            return string.Empty;
        }

        /// <summary>
        /// Merges several generated documents into one. Page height, width and padding come from
        /// the first document only. Each document's blocks go into their own Section.
        /// </summary>
        public static FlowDocument ConvertToOne(List<FlowDocument> docs, PrintSetting setting)
        {
            FlowDocument doc = new FlowDocument();
            doc.TextAlignment = System.Windows.TextAlignment.Left;
            // An empty list yields null rather than an empty document, so callers must handle
            // null. A null list throws here.
            if (docs.Count < 1) return null;

            doc.PageHeight = docs.First().PageHeight;
            doc.PageWidth = docs.First().PageWidth;
            doc.PagePadding = docs.First().PagePadding;

            foreach (var document in docs)
            {
                Section sectionData = new Section();
                // Starts each source document on a new page. For example, three documents give
                // three sections, each beginning a page.
                sectionData.BreakPageBefore = true;
                // ToList takes a snapshot of the source blocks before they are added to the new
                // section.
                sectionData.Blocks.AddRange(document.Blocks.ToList());
                doc.Blocks.Add(sectionData);
            }
            return doc;
        }

        /// <summary>
        /// Stamps the contract code onto the current record and passes it to
        /// GabonetPrintsManager.GeneratePreview. The pages that come back are merged into one
        /// FlowDocument.
        /// </summary>
        public override FlowDocument GetPreview(PrintSetting setting, string nfzContractCode)
        {
            PrintBase newData = this.GetPrint();
            // The cast holds because GetPrint returns _printData, which is only ever assigned a
            // PrintPsychoData.
            PrintPsychoData printData = (PrintPsychoData)newData;
            printData.NfzContractNumber = nfzContractCode;
            return ConvertToOne(GabonetPrintsManager.GeneratePreview(printData, setting), setting);
        }

        public override PrintBase GetPrint()
        {
            // SetChanges must run before SetPrintPreviewObject so the object handed over carries
            // the current control values.
            SetChanges();
            SetPrintPreviewObject(_printData);
            // The print name is overwritten on every call, so a name set elsewhere on the record
            // does not survive.
            _printData.PrintName = "Skierowanie do szpitala psychiatrycznego";
            return _printData;
        }

        /// <summary>
        /// The cast throws for any other PrintBase type. The stored combo indices must fit the item
        /// lists built in InitializeComponent.
        /// </summary>
        public override void SetPrint(PrintBase print)
        {
            _printData = (PrintPsychoData)print;

            tbTarget.Text = _printData.Target;
            rbLeavingAlone.Checked = _printData.IsLivingAlone;
            cbMaritialStatus.SelectedIndex = _printData.MaritialStatus;
            cbWorking.SelectedIndex = _printData.WorkingStatus;
            cbEducationLevel.SelectedIndex = _printData.EducationalStatus;
            cbSelfRestricted.SelectedIndex = _printData.SelfControlStatus;
            tbHusband.Text = _printData.WifeHusband;
            tbHelper.Text = _printData.CareTaker;
            tbCourtTaker.Text = _printData.CourtCareTaker;
            tbPatientInterview.Text = _printData.PatientInterview;
            tbFamilyInterview.Text = _printData.FamilyInterview;
            tbPhysical.Text = _printData.PhysicalState;
            tbMental.Text = _printData.MentalState;
            tbInitial.Text = _printData.InitialDiagnosis;
            // Maps FinalConclusion values 0, 1 and 2 to the three radio buttons. Any other value,
            // such as 5, leaves all three unchecked, and a later SetChanges would then store 2.
            rbFinalChoice1.Checked = _printData.FinalConclusion == 0;
            rbFinalChoice2.Checked = _printData.FinalConclusion == 1;
            rbFinalChoice3.Checked = _printData.FinalConclusion == 2;
            // The reason text is loaded whatever the conclusion is. The box's enabled state is
            // driven separately by rbFinalChoice1_CheckedChanged.
            tbFinalChoice1.Text = _printData.FinalConlusionReason;
            tbBirthPlace.Text = _printData.PatientBirthPlace;
        }

        public override void SetChanges()
        {
            // Lets GetPrint work before SetPrint has ever been called, by starting from a fresh
            // record.
            if (_printData == null)
                _printData = new PrintPsychoData();
            _printData.Target = tbTarget.Text;
            _printData.IsLivingAlone = rbLeavingAlone.Checked;
            _printData.MaritialStatus = cbMaritialStatus.SelectedIndex;
            _printData.WorkingStatus = cbWorking.SelectedIndex;
            _printData.PatientBirthPlace = tbBirthPlace.Text;
            _printData.EducationalStatus = cbEducationLevel.SelectedIndex;
            _printData.SelfControlStatus = cbSelfRestricted.SelectedIndex;
            _printData.WifeHusband = tbHusband.Text;
            _printData.CareTaker = tbHelper.Text;
            _printData.CourtCareTaker = tbCourtTaker.Text;
            _printData.PatientInterview = tbPatientInterview.Text;
            _printData.FamilyInterview = tbFamilyInterview.Text;
            _printData.PhysicalState = tbPhysical.Text;
            _printData.MentalState = tbMental.Text;
            _printData.InitialDiagnosis = tbInitial.Text;
            // The first checked button wins. If neither of the first two is checked, the result is
            // 2 whether or not rbFinalChoice3 is checked.
            _printData.FinalConclusion = rbFinalChoice1.Checked ? 0 : rbFinalChoice2.Checked ? 1 : 2;
            // The reason is kept only for conclusion 0. Choosing another conclusion and saving
            // clears any text still in the box.
            _printData.FinalConlusionReason = rbFinalChoice1.Checked ? tbFinalChoice1.Text : string.Empty;
        }

        #region Events

        /// <summary>
        /// Keeps the reason box editable only while the first conclusion is selected. The handler
        /// is attached after rbFinalChoice1 is set checked in InitializeComponent, so it does not
        /// run during construction.
        /// </summary>
        private void rbFinalChoice1_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFinalChoice1.Checked == true)
            {
                tbFinalChoice1.Enabled = true;
            }
            else
                tbFinalChoice1.Enabled = false;
        }

        #endregion Events

        #region Auto designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PsychoPrintControl));
            this.tbTarget = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.rbLeavingAlone = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.tbBirthPlace = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel17 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.rbLeavingWithSomeone = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonWrapLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbMaritialStatus = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonWrapLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbWorking = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonWrapLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbEducationLevel = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonWrapLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.cbSelfRestricted = new renneMex.Controls.Controls.DefaultComboBox();
            this.kryptonWrapLabel7 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbHusband = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel8 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbHelper = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbCourtTaker = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel10 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.kryptonWrapLabel11 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbPatientInterview = new renneMex.Controls.Controls.DefaultTextBox();
            this.tbFamilyInterview = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel12 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbPhysical = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel13 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbMental = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbInitial = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonWrapLabel15 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.tbFinalChoice1 = new renneMex.Controls.Controls.DefaultTextBox();
            this.kryptonPanel2 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.rbFinalChoice3 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.rbFinalChoice2 = new renneMex.Controls.Controls.DefaultRadioButton();
            this.kryptonWrapLabel16 = new ComponentFactory.Krypton.Toolkit.KryptonWrapLabel();
            this.rbFinalChoice1 = new renneMex.Controls.Controls.DefaultRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMaritialStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEducationLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelfRestricted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).BeginInit();
            this.kryptonPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbTarget
            // 
            this.tbTarget.AlwaysActive = false;
            this.tbTarget.ControlCode = null;
            this.tbTarget.IsRequired = false;
            this.tbTarget.Location = new System.Drawing.Point(143, 0);
            this.tbTarget.MaxLength = 85;
            this.tbTarget.Name = "tbTarget";
            this.tbTarget.Size = new System.Drawing.Size(498, 22);
            this.tbTarget.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbTarget.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbTarget.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbTarget.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbTarget.StateCommon.Border.Rounding = 2;
            this.tbTarget.StateCommon.Border.Width = 1;
            this.tbTarget.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbTarget.TabIndex = 1;
            this.tbTarget.ToolTip = "";
            this.tbTarget.WatermarkColor = System.Drawing.Color.Silver;
            this.tbTarget.WatermarkText = null;
            // 
            // kryptonWrapLabel4
            // 
            this.kryptonWrapLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel4.Location = new System.Drawing.Point(3, 3);
            this.kryptonWrapLabel4.Name = "kryptonWrapLabel4";
            this.kryptonWrapLabel4.Size = new System.Drawing.Size(90, 15);
            this.kryptonWrapLabel4.Text = "Skierowanie do:";
            // 
            // rbLeavingAlone
            // 
            this.rbLeavingAlone.Checked = true;
            this.rbLeavingAlone.Location = new System.Drawing.Point(143, 5);
            this.rbLeavingAlone.Name = "rbLeavingAlone";
            this.rbLeavingAlone.Size = new System.Drawing.Size(45, 20);
            this.rbLeavingAlone.TabIndex = 3;
            this.rbLeavingAlone.Values.Text = "sam";
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.tbBirthPlace);
            this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel17);
            this.kryptonPanel1.Controls.Add(this.rbLeavingWithSomeone);
            this.kryptonPanel1.Controls.Add(this.kryptonWrapLabel1);
            this.kryptonPanel1.Controls.Add(this.rbLeavingAlone);
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 25);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel1.Size = new System.Drawing.Size(641, 61);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // tbBirthPlace
            // 
            this.tbBirthPlace.AlwaysActive = false;
            this.tbBirthPlace.ControlCode = null;
            this.tbBirthPlace.IsRequired = false;
            this.tbBirthPlace.Location = new System.Drawing.Point(143, 31);
            this.tbBirthPlace.MaxLength = 35;
            this.tbBirthPlace.Name = "tbBirthPlace";
            this.tbBirthPlace.Size = new System.Drawing.Size(280, 22);
            this.tbBirthPlace.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbBirthPlace.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbBirthPlace.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbBirthPlace.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbBirthPlace.StateCommon.Border.Rounding = 2;
            this.tbBirthPlace.StateCommon.Border.Width = 1;
            this.tbBirthPlace.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbBirthPlace.TabIndex = 7;
            this.tbBirthPlace.ToolTip = "";
            this.tbBirthPlace.WatermarkColor = System.Drawing.Color.Silver;
            this.tbBirthPlace.WatermarkText = null;
            // 
            // kryptonWrapLabel17
            // 
            this.kryptonWrapLabel17.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel17.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel17.Location = new System.Drawing.Point(3, 34);
            this.kryptonWrapLabel17.Name = "kryptonWrapLabel17";
            this.kryptonWrapLabel17.Size = new System.Drawing.Size(105, 15);
            this.kryptonWrapLabel17.Text = "Miejsce urodzenia:";
            // 
            // rbLeavingWithSomeone
            // 
            this.rbLeavingWithSomeone.Location = new System.Drawing.Point(205, 5);
            this.rbLeavingWithSomeone.Name = "rbLeavingWithSomeone";
            this.rbLeavingWithSomeone.Size = new System.Drawing.Size(170, 20);
            this.rbLeavingWithSomeone.TabIndex = 4;
            this.rbLeavingWithSomeone.Values.Text = "wspólnie z innymi osobami";
            // 
            // kryptonWrapLabel1
            // 
            this.kryptonWrapLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel1.Location = new System.Drawing.Point(3, 8);
            this.kryptonWrapLabel1.Name = "kryptonWrapLabel1";
            this.kryptonWrapLabel1.Size = new System.Drawing.Size(114, 15);
            this.kryptonWrapLabel1.Text = "Pacjent zamieszkały:";
            // 
            // cbMaritialStatus
            // 
            this.cbMaritialStatus.AllowNull = true;
            this.cbMaritialStatus.AllowTextEditing = false;
            this.cbMaritialStatus.AlwaysActive = false;
            this.cbMaritialStatus.ControlCode = null;
            this.cbMaritialStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaritialStatus.DropDownWidth = 274;
            this.cbMaritialStatus.IsRequired = false;
            this.cbMaritialStatus.Items.AddRange(new object[] {
            "panna/kawaler",
            "zamężna/żonaty",
            "wdowa/wdowiec",
            "rozwiedziona(-ny)",
            "brak danych"});
            this.cbMaritialStatus.Location = new System.Drawing.Point(143, 92);
            this.cbMaritialStatus.Name = "cbMaritialStatus";
            this.cbMaritialStatus.ShowClearButton = true;
            this.cbMaritialStatus.Size = new System.Drawing.Size(277, 23);
            this.cbMaritialStatus.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbMaritialStatus.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbMaritialStatus.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbMaritialStatus.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbMaritialStatus.StateCommon.ComboBox.Border.Width = 1;
            this.cbMaritialStatus.TabIndex = 5;
            this.cbMaritialStatus.ToolTip = "";
            // 
            // kryptonWrapLabel2
            // 
            this.kryptonWrapLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel2.Location = new System.Drawing.Point(3, 95);
            this.kryptonWrapLabel2.Name = "kryptonWrapLabel2";
            this.kryptonWrapLabel2.Size = new System.Drawing.Size(76, 15);
            this.kryptonWrapLabel2.Text = "Stan cywilny:";
            // 
            // kryptonWrapLabel3
            // 
            this.kryptonWrapLabel3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel3.Location = new System.Drawing.Point(3, 124);
            this.kryptonWrapLabel3.Name = "kryptonWrapLabel3";
            this.kryptonWrapLabel3.Size = new System.Drawing.Size(74, 15);
            this.kryptonWrapLabel3.Text = "Zatrudnienie";
            // 
            // cbWorking
            // 
            this.cbWorking.AllowNull = true;
            this.cbWorking.AllowTextEditing = false;
            this.cbWorking.AlwaysActive = false;
            this.cbWorking.ControlCode = null;
            this.cbWorking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWorking.DropDownWidth = 274;
            this.cbWorking.IsRequired = false;
            this.cbWorking.Items.AddRange(new object[] {
            "czynna(-ny) zawodowo",
            "emeryt(ka)/rencista(-tka)",
            "na utrzymaniu innych osób",
            "bezrobotna(-ny)",
            "utrzymuje się z innych źródeł",
            "brak danych"});
            this.cbWorking.Location = new System.Drawing.Point(143, 121);
            this.cbWorking.Name = "cbWorking";
            this.cbWorking.ShowClearButton = true;
            this.cbWorking.Size = new System.Drawing.Size(277, 23);
            this.cbWorking.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbWorking.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbWorking.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbWorking.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbWorking.StateCommon.ComboBox.Border.Width = 1;
            this.cbWorking.TabIndex = 6;
            this.cbWorking.ToolTip = "";
            // 
            // kryptonWrapLabel5
            // 
            this.kryptonWrapLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel5.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel5.Location = new System.Drawing.Point(3, 155);
            this.kryptonWrapLabel5.Name = "kryptonWrapLabel5";
            this.kryptonWrapLabel5.Size = new System.Drawing.Size(84, 15);
            this.kryptonWrapLabel5.Text = "Wykształcenie:";
            // 
            // cbEducationLevel
            // 
            this.cbEducationLevel.AllowNull = true;
            this.cbEducationLevel.AllowTextEditing = false;
            this.cbEducationLevel.AlwaysActive = false;
            this.cbEducationLevel.ControlCode = null;
            this.cbEducationLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEducationLevel.DropDownWidth = 274;
            this.cbEducationLevel.IsRequired = false;
            this.cbEducationLevel.Items.AddRange(new object[] {
            "podstawowe",
            "zawodowe",
            "średnie",
            "wyższe",
            "inne/niepełne",
            "brak danych"});
            this.cbEducationLevel.Location = new System.Drawing.Point(143, 152);
            this.cbEducationLevel.Name = "cbEducationLevel";
            this.cbEducationLevel.ShowClearButton = true;
            this.cbEducationLevel.Size = new System.Drawing.Size(277, 23);
            this.cbEducationLevel.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbEducationLevel.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbEducationLevel.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbEducationLevel.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbEducationLevel.StateCommon.ComboBox.Border.Width = 1;
            this.cbEducationLevel.TabIndex = 7;
            this.cbEducationLevel.ToolTip = "";
            // 
            // kryptonWrapLabel6
            // 
            this.kryptonWrapLabel6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel6.Location = new System.Drawing.Point(3, 186);
            this.kryptonWrapLabel6.Name = "kryptonWrapLabel6";
            this.kryptonWrapLabel6.Size = new System.Drawing.Size(49, 15);
            this.kryptonWrapLabel6.Text = "Pacjent:";
            // 
            // cbSelfRestricted
            // 
            this.cbSelfRestricted.AllowNull = true;
            this.cbSelfRestricted.AllowTextEditing = false;
            this.cbSelfRestricted.AlwaysActive = false;
            this.cbSelfRestricted.ControlCode = null;
            this.cbSelfRestricted.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSelfRestricted.DropDownWidth = 274;
            this.cbSelfRestricted.IsRequired = false;
            this.cbSelfRestricted.Items.AddRange(new object[] {
            "nie jest ubezwłasnowolniony",
            "jest ubezwłasnowolniony częściowo",
            "jest ubezwłasnowolniony całkowicie",
            "brak danych"});
            this.cbSelfRestricted.Location = new System.Drawing.Point(143, 183);
            this.cbSelfRestricted.Name = "cbSelfRestricted";
            this.cbSelfRestricted.ShowClearButton = true;
            this.cbSelfRestricted.Size = new System.Drawing.Size(277, 23);
            this.cbSelfRestricted.StateActive.ComboBox.Border.Color1 = System.Drawing.Color.Orange;
            this.cbSelfRestricted.StateActive.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbSelfRestricted.StateCommon.ComboBox.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.cbSelfRestricted.StateCommon.ComboBox.Border.Rounding = 2;
            this.cbSelfRestricted.StateCommon.ComboBox.Border.Width = 1;
            this.cbSelfRestricted.TabIndex = 8;
            this.cbSelfRestricted.ToolTip = "";
            // 
            // kryptonWrapLabel7
            // 
            this.kryptonWrapLabel7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.kryptonWrapLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel7.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonWrapLabel7.Location = new System.Drawing.Point(3, 220);
            this.kryptonWrapLabel7.Name = "kryptonWrapLabel7";
            this.kryptonWrapLabel7.Size = new System.Drawing.Size(380, 15);
            this.kryptonWrapLabel7.Text = "Osoby, będące z mocy prawa oczestnikami postępowania sądowego";
            // 
            // tbHusband
            // 
            this.tbHusband.AlwaysActive = false;
            this.tbHusband.ControlCode = null;
            this.tbHusband.IsRequired = false;
            this.tbHusband.Location = new System.Drawing.Point(194, 244);
            this.tbHusband.MaxLength = 70;
            this.tbHusband.Name = "tbHusband";
            this.tbHusband.Size = new System.Drawing.Size(447, 22);
            this.tbHusband.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbHusband.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHusband.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbHusband.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHusband.StateCommon.Border.Rounding = 2;
            this.tbHusband.StateCommon.Border.Width = 1;
            this.tbHusband.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbHusband.TabIndex = 9;
            this.tbHusband.ToolTip = "";
            this.tbHusband.WatermarkColor = System.Drawing.Color.Silver;
            this.tbHusband.WatermarkText = null;
            // 
            // kryptonWrapLabel8
            // 
            this.kryptonWrapLabel8.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel8.Location = new System.Drawing.Point(15, 247);
            this.kryptonWrapLabel8.Name = "kryptonWrapLabel8";
            this.kryptonWrapLabel8.Size = new System.Drawing.Size(61, 15);
            this.kryptonWrapLabel8.Text = "małżonek:";
            // 
            // tbHelper
            // 
            this.tbHelper.AlwaysActive = false;
            this.tbHelper.ControlCode = null;
            this.tbHelper.IsRequired = false;
            this.tbHelper.Location = new System.Drawing.Point(194, 272);
            this.tbHelper.MaxLength = 70;
            this.tbHelper.Name = "tbHelper";
            this.tbHelper.Size = new System.Drawing.Size(447, 22);
            this.tbHelper.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbHelper.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHelper.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbHelper.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbHelper.StateCommon.Border.Rounding = 2;
            this.tbHelper.StateCommon.Border.Width = 1;
            this.tbHelper.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbHelper.TabIndex = 10;
            this.tbHelper.ToolTip = "";
            this.tbHelper.WatermarkColor = System.Drawing.Color.Silver;
            this.tbHelper.WatermarkText = null;
            // 
            // kryptonWrapLabel9
            // 
            this.kryptonWrapLabel9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel9.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel9.Location = new System.Drawing.Point(15, 275);
            this.kryptonWrapLabel9.Name = "kryptonWrapLabel9";
            this.kryptonWrapLabel9.Size = new System.Drawing.Size(178, 15);
            this.kryptonWrapLabel9.Text = "os. sprawująca opiekę faktyczną:";
            // 
            // tbCourtTaker
            // 
            this.tbCourtTaker.AlwaysActive = false;
            this.tbCourtTaker.ControlCode = null;
            this.tbCourtTaker.IsRequired = false;
            this.tbCourtTaker.Location = new System.Drawing.Point(194, 300);
            this.tbCourtTaker.MaxLength = 70;
            this.tbCourtTaker.Name = "tbCourtTaker";
            this.tbCourtTaker.Size = new System.Drawing.Size(447, 22);
            this.tbCourtTaker.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbCourtTaker.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbCourtTaker.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbCourtTaker.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbCourtTaker.StateCommon.Border.Rounding = 2;
            this.tbCourtTaker.StateCommon.Border.Width = 1;
            this.tbCourtTaker.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbCourtTaker.TabIndex = 11;
            this.tbCourtTaker.ToolTip = "";
            this.tbCourtTaker.WatermarkColor = System.Drawing.Color.Silver;
            this.tbCourtTaker.WatermarkText = null;
            // 
            // kryptonWrapLabel10
            // 
            this.kryptonWrapLabel10.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel10.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel10.Location = new System.Drawing.Point(15, 303);
            this.kryptonWrapLabel10.Name = "kryptonWrapLabel10";
            this.kryptonWrapLabel10.Size = new System.Drawing.Size(140, 15);
            this.kryptonWrapLabel10.Text = "przedstawiciel ustawowy:";
            // 
            // kryptonWrapLabel11
            // 
            this.kryptonWrapLabel11.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel11.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel11.Location = new System.Drawing.Point(0, 336);
            this.kryptonWrapLabel11.Name = "kryptonWrapLabel11";
            this.kryptonWrapLabel11.Size = new System.Drawing.Size(101, 30);
            this.kryptonWrapLabel11.Text = "Wywiad od osoby\r\nbadanej:";
            // 
            // tbPatientInterview
            // 
            this.tbPatientInterview.AlwaysActive = false;
            this.tbPatientInterview.ControlCode = null;
            this.tbPatientInterview.IsRequired = false;
            this.tbPatientInterview.Location = new System.Drawing.Point(143, 336);
            this.tbPatientInterview.MaxLength = 285;
            this.tbPatientInterview.Multiline = true;
            this.tbPatientInterview.Name = "tbPatientInterview";
            this.tbPatientInterview.Size = new System.Drawing.Size(498, 69);
            this.tbPatientInterview.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPatientInterview.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbPatientInterview.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPatientInterview.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbPatientInterview.StateCommon.Border.Rounding = 2;
            this.tbPatientInterview.StateCommon.Border.Width = 1;
            this.tbPatientInterview.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPatientInterview.TabIndex = 12;
            this.tbPatientInterview.ToolTip = "";
            this.tbPatientInterview.WatermarkColor = System.Drawing.Color.Silver;
            this.tbPatientInterview.WatermarkText = null;
            // 
            // tbFamilyInterview
            // 
            this.tbFamilyInterview.AlwaysActive = false;
            this.tbFamilyInterview.ControlCode = null;
            this.tbFamilyInterview.IsRequired = false;
            this.tbFamilyInterview.Location = new System.Drawing.Point(143, 411);
            this.tbFamilyInterview.MaxLength = 285;
            this.tbFamilyInterview.Multiline = true;
            this.tbFamilyInterview.Name = "tbFamilyInterview";
            this.tbFamilyInterview.Size = new System.Drawing.Size(498, 69);
            this.tbFamilyInterview.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFamilyInterview.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFamilyInterview.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFamilyInterview.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFamilyInterview.StateCommon.Border.Rounding = 2;
            this.tbFamilyInterview.StateCommon.Border.Width = 1;
            this.tbFamilyInterview.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFamilyInterview.TabIndex = 13;
            this.tbFamilyInterview.ToolTip = "";
            this.tbFamilyInterview.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFamilyInterview.WatermarkText = null;
            // 
            // kryptonWrapLabel12
            // 
            this.kryptonWrapLabel12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel12.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel12.Location = new System.Drawing.Point(0, 411);
            this.kryptonWrapLabel12.Name = "kryptonWrapLabel12";
            this.kryptonWrapLabel12.Size = new System.Drawing.Size(117, 30);
            this.kryptonWrapLabel12.Text = "Wywiad od rodziny i \r\ninnych osób:";
            // 
            // tbPhysical
            // 
            this.tbPhysical.AlwaysActive = false;
            this.tbPhysical.ControlCode = null;
            this.tbPhysical.IsRequired = false;
            this.tbPhysical.Location = new System.Drawing.Point(143, 490);
            this.tbPhysical.MaxLength = 285;
            this.tbPhysical.Multiline = true;
            this.tbPhysical.Name = "tbPhysical";
            this.tbPhysical.Size = new System.Drawing.Size(498, 69);
            this.tbPhysical.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbPhysical.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbPhysical.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbPhysical.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbPhysical.StateCommon.Border.Rounding = 2;
            this.tbPhysical.StateCommon.Border.Width = 1;
            this.tbPhysical.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbPhysical.TabIndex = 14;
            this.tbPhysical.ToolTip = "";
            this.tbPhysical.WatermarkColor = System.Drawing.Color.Silver;
            this.tbPhysical.WatermarkText = null;
            // 
            // kryptonWrapLabel13
            // 
            this.kryptonWrapLabel13.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel13.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel13.Location = new System.Drawing.Point(0, 490);
            this.kryptonWrapLabel13.Name = "kryptonWrapLabel13";
            this.kryptonWrapLabel13.Size = new System.Drawing.Size(135, 15);
            this.kryptonWrapLabel13.Text = "Ocena stanu fizycznego:";
            // 
            // tbMental
            // 
            this.tbMental.AlwaysActive = false;
            this.tbMental.ControlCode = null;
            this.tbMental.IsRequired = false;
            this.tbMental.Location = new System.Drawing.Point(143, 565);
            this.tbMental.MaxLength = 285;
            this.tbMental.Multiline = true;
            this.tbMental.Name = "tbMental";
            this.tbMental.Size = new System.Drawing.Size(498, 69);
            this.tbMental.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbMental.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbMental.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbMental.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbMental.StateCommon.Border.Rounding = 2;
            this.tbMental.StateCommon.Border.Width = 1;
            this.tbMental.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbMental.TabIndex = 15;
            this.tbMental.ToolTip = "";
            this.tbMental.WatermarkColor = System.Drawing.Color.Silver;
            this.tbMental.WatermarkText = null;
            // 
            // kryptonWrapLabel14
            // 
            this.kryptonWrapLabel14.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel14.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel14.Location = new System.Drawing.Point(0, 565);
            this.kryptonWrapLabel14.Name = "kryptonWrapLabel14";
            this.kryptonWrapLabel14.Size = new System.Drawing.Size(82, 30);
            this.kryptonWrapLabel14.Text = "Ocena stanu \r\npsychicznego:";
            // 
            // tbInitial
            // 
            this.tbInitial.AlwaysActive = false;
            this.tbInitial.ControlCode = null;
            this.tbInitial.IsRequired = false;
            this.tbInitial.Location = new System.Drawing.Point(143, 640);
            this.tbInitial.MaxLength = 285;
            this.tbInitial.Multiline = true;
            this.tbInitial.Name = "tbInitial";
            this.tbInitial.Size = new System.Drawing.Size(498, 69);
            this.tbInitial.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbInitial.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbInitial.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbInitial.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbInitial.StateCommon.Border.Rounding = 2;
            this.tbInitial.StateCommon.Border.Width = 1;
            this.tbInitial.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbInitial.TabIndex = 16;
            this.tbInitial.ToolTip = "";
            this.tbInitial.WatermarkColor = System.Drawing.Color.Silver;
            this.tbInitial.WatermarkText = null;
            // 
            // kryptonWrapLabel15
            // 
            this.kryptonWrapLabel15.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel15.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel15.Location = new System.Drawing.Point(0, 640);
            this.kryptonWrapLabel15.Name = "kryptonWrapLabel15";
            this.kryptonWrapLabel15.Size = new System.Drawing.Size(124, 15);
            this.kryptonWrapLabel15.Text = "Rozpoznanie wstępne:";
            // 
            // tbFinalChoice1
            // 
            this.tbFinalChoice1.AlwaysActive = false;
            this.tbFinalChoice1.ControlCode = null;
            this.tbFinalChoice1.IsRequired = false;
            this.tbFinalChoice1.Location = new System.Drawing.Point(143, 32);
            this.tbFinalChoice1.MaxLength = 155;
            this.tbFinalChoice1.Multiline = true;
            this.tbFinalChoice1.Name = "tbFinalChoice1";
            this.tbFinalChoice1.Size = new System.Drawing.Size(498, 55);
            this.tbFinalChoice1.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.tbFinalChoice1.StateActive.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFinalChoice1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.tbFinalChoice1.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.tbFinalChoice1.StateCommon.Border.Rounding = 2;
            this.tbFinalChoice1.StateCommon.Border.Width = 1;
            this.tbFinalChoice1.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.tbFinalChoice1.TabIndex = 19;
            this.tbFinalChoice1.ToolTip = "";
            this.tbFinalChoice1.WatermarkColor = System.Drawing.Color.Silver;
            this.tbFinalChoice1.WatermarkText = null;
            // 
            // kryptonPanel2
            // 
            this.kryptonPanel2.Controls.Add(this.rbFinalChoice3);
            this.kryptonPanel2.Controls.Add(this.rbFinalChoice2);
            this.kryptonPanel2.Controls.Add(this.tbFinalChoice1);
            this.kryptonPanel2.Controls.Add(this.kryptonWrapLabel16);
            this.kryptonPanel2.Controls.Add(this.rbFinalChoice1);
            this.kryptonPanel2.Location = new System.Drawing.Point(3, 715);
            this.kryptonPanel2.Name = "kryptonPanel2";
            this.kryptonPanel2.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.kryptonPanel2.Size = new System.Drawing.Size(641, 196);
            this.kryptonPanel2.TabIndex = 17;
            // 
            // rbFinalChoice3
            // 
            this.rbFinalChoice3.Location = new System.Drawing.Point(143, 129);
            this.rbFinalChoice3.Name = "rbFinalChoice3";
            this.rbFinalChoice3.Size = new System.Drawing.Size(509, 52);
            this.rbFinalChoice3.TabIndex = 21;
            this.rbFinalChoice3.Values.Text = resources.GetString("rbFinalChoice3.Values.Text");
            // 
            // rbFinalChoice2
            // 
            this.rbFinalChoice2.Location = new System.Drawing.Point(143, 93);
            this.rbFinalChoice2.Name = "rbFinalChoice2";
            this.rbFinalChoice2.Size = new System.Drawing.Size(510, 36);
            this.rbFinalChoice2.TabIndex = 20;
            this.rbFinalChoice2.Values.Text = "nieprzyjęcie osoby badanej do szpitala psychiatrycznego spowoduje znaczne pogorsz" +
    "enie \r\nstanu zdrowia psychicznego";
            // 
            // kryptonWrapLabel16
            // 
            this.kryptonWrapLabel16.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.kryptonWrapLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.kryptonWrapLabel16.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.AlternateControl;
            this.kryptonWrapLabel16.Location = new System.Drawing.Point(3, 8);
            this.kryptonWrapLabel16.Name = "kryptonWrapLabel16";
            this.kryptonWrapLabel16.Size = new System.Drawing.Size(88, 15);
            this.kryptonWrapLabel16.Text = "Stwierdzam, że:";
            // 
            // rbFinalChoice1
            // 
            this.rbFinalChoice1.Checked = true;
            this.rbFinalChoice1.Location = new System.Drawing.Point(143, 6);
            this.rbFinalChoice1.Name = "rbFinalChoice1";
            this.rbFinalChoice1.Size = new System.Drawing.Size(492, 20);
            this.rbFinalChoice1.TabIndex = 18;
            this.rbFinalChoice1.Values.Text = "osoba badana zagraża bezpośrednio własnemu życiu albo życiu i zdrowiu innych osó" +
    "b";
            this.rbFinalChoice1.CheckedChanged += new EventHandler(this.rbFinalChoice1_CheckedChanged);
            // 
            // PsychoPrintControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.kryptonPanel2);
            this.Controls.Add(this.tbInitial);
            this.Controls.Add(this.kryptonWrapLabel15);
            this.Controls.Add(this.tbMental);
            this.Controls.Add(this.kryptonWrapLabel14);
            this.Controls.Add(this.tbPhysical);
            this.Controls.Add(this.kryptonWrapLabel13);
            this.Controls.Add(this.tbFamilyInterview);
            this.Controls.Add(this.kryptonWrapLabel12);
            this.Controls.Add(this.tbPatientInterview);
            this.Controls.Add(this.kryptonWrapLabel11);
            this.Controls.Add(this.tbCourtTaker);
            this.Controls.Add(this.kryptonWrapLabel10);
            this.Controls.Add(this.tbHelper);
            this.Controls.Add(this.kryptonWrapLabel9);
            this.Controls.Add(this.tbHusband);
            this.Controls.Add(this.kryptonWrapLabel8);
            this.Controls.Add(this.kryptonWrapLabel7);
            this.Controls.Add(this.kryptonWrapLabel6);
            this.Controls.Add(this.cbSelfRestricted);
            this.Controls.Add(this.kryptonWrapLabel5);
            this.Controls.Add(this.cbEducationLevel);
            this.Controls.Add(this.kryptonWrapLabel3);
            this.Controls.Add(this.cbWorking);
            this.Controls.Add(this.kryptonWrapLabel2);
            this.Controls.Add(this.cbMaritialStatus);
            this.Controls.Add(this.kryptonPanel1);
            this.Controls.Add(this.tbTarget);
            this.Controls.Add(this.kryptonWrapLabel4);
            this.Name = "PsychoPrintControl";
            this.Size = new System.Drawing.Size(617, 412);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            this.kryptonPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMaritialStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEducationLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSelfRestricted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel2)).EndInit();
            this.kryptonPanel2.ResumeLayout(false);
            this.kryptonPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
