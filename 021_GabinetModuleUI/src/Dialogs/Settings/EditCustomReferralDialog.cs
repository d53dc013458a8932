/*
 * A modal dialog for editing a custom referral template. ShowAddDialog stores the given referral,
 * copies its fields into the controls and shows the form; the OK button reads the controls back
 * into a referral exposed through NewReferral. The type radio pair enables either the specialist
 * section or the examination section. With the edition flag set, readData writes into the passed
 * object itself; otherwise it builds a new one. ShowAddDialog has to be used rather than a plain
 * ShowDialog, because loadData and readData both read the stored referral.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetDAO.UIObjects.UnitData;
using renneMex.Controls.Controls;
using renneMex.Icons;

namespace GabinetModule.UI.Dialogs.Settings
{
    public class EditCustomReferralDialog : UIBaseDialog
    {
        /// <summary>
        /// The referral passed to ShowAddDialog. It is the source for loadData and, in edit mode,
        /// the very object readData changes and returns.
        /// </summary>
        private CustomReferral data;
        /// <summary>
        /// Set only by the two-argument overload and never reset, so it stays set for later calls
        /// on the same instance.
        /// </summary>
        private bool _forEdition;

        private System.ComponentModel.IContainer components = null;
        private DefaultTable groupTable;
        private DefaultTable spetialistDataTable;
        private DefaultTable commonDataTable;
        private DefaultTable typeTable;
        private DefaultTable defaultTable2;
        private DefaultRadioButton spetialistRadioButton;
        private DefaultRadioButton diagnoseRadioButton;
        private DefaultLabel typeLabel;
        private DefaultLabel type2Label;
        private DefaultLabel diagnoseLabel;
        private DefaultLabel nameLabel;
        private DefaultLabel phoneLabel;
        private DefaultLabel entityName;
        private DefaultLabel additionalInformationLabel;
        private DefaultLabel footerLabel;
        private DefaultTextBox nameTextBox;
        private DefaultTextBox entityTextBox;
        private DefaultTextBox phoneTextBox;
        private DefaultTextBox additionalInformationTextBox;
        private KryptonRichTextBox footerRichTextBox;
        private DefaultTable defaultTable1;
        private DefaultRadioButton treatmentRadioButton;
        private DefaultRadioButton consultationRadioButton;
        private KryptonRichTextBox diseaseRichTextBox;
        private KryptonRichTextBox consultationPurposeRichTextBox;
        private DefaultTable accessibilityTable;
        private DefaultRadioButton publicRadioButton;
        private DefaultRadioButton ownRadioButton;
        private DefaultLabel accessibilityLabel;
        private DefaultTable examinationTable;
        private KryptonRichTextBox examinationRichTextBox;
        private DefaultLabel defaultLabel1;
        private DefaultLabel consultationLabel;

        /// <summary>
        /// Konstruktor obiektu formularza
        /// </summary>
        public EditCustomReferralDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wyświetla formularz dodawania skierowania
        /// </summary>
        /// <param name="referral">Skierowanie</param>
        /// <returns>Rezultat działania formularza</returns>
        public DialogResult ShowAddDialog(CustomReferral referral)
        {
            this.mainPicture.Image = MPIcons.Printer_Laser72;
            this.data = referral;
            loadData();
            return ShowDialog();
        }

        /// <summary>
        /// Sets the edit flag before delegating, so that OK writes into the caller's referral
        /// instead of a new object.
        /// </summary>
        public DialogResult ShowAddDialog(CustomReferral referral, bool forEdition)
        {
            _forEdition = forEdition;
            return ShowAddDialog(referral);
        }
        /// <summary>
        /// Ładuje dane skierowania
        /// </summary>
        private void loadData()
        {
            this.publicRadioButton.Checked = data.IsPublic;

            // The chained assignment runs right to left. For a diagnostic referral,
            // diagnoseRadioButton and examinationTable become true, while spetialistRadioButton
            // and spetialistDataTable become false. Any other type gives the reverse.
            this.spetialistDataTable.Enabled = this.spetialistRadioButton.Checked = !(this.examinationTable.Enabled = this.diagnoseRadioButton.Checked = (data.Type == TypeOfCustomRefferal.DiagnosticRefferal));
            this.nameTextBox.Text = data.Name;
            this.entityTextBox.Text = data.NameOfPerformingEntity;
            this.phoneTextBox.Text = data.PhoneNumber;
            this.additionalInformationTextBox.Text = data.AdditionalInformation;
            this.footerRichTextBox.Text = data.FooterOnPrint;
            // Treatment checks treatmentRadioButton. Every other specialist type checks the
            // consultation button.
            this.consultationRadioButton.Checked = !(this.treatmentRadioButton.Checked = (data.SpetialistType == TypeOfSpetialistRefferal.Treatment));
            this.diseaseRichTextBox.Text = data.Disease;
            this.consultationPurposeRichTextBox.Text = data.PurposeOfConsultation;
            // PurposeOfConsultation is shared by both referral types. For a diagnostic referral it
            // is also shown in the examination box, which readData reads back for that type.
            if (data.Type == TypeOfCustomRefferal.DiagnosticRefferal)
                this.examinationRichTextBox.Text = data.PurposeOfConsultation;

        }

        /// <summary>
        /// Odczytuje dane skierowania
        /// </summary>
        /// <returns>Skierowanie</returns>
        private CustomReferral readData()
        {
            CustomReferral ret;
            // In edit mode the same instance is returned, so the caller's original reference sees
            // every change.
            if (_forEdition) ret = data;
            else ret = new GabinetDAO.UIObjects.UnitData.CustomReferral();

            ret.IsPublic = this.publicRadioButton.Checked;
            // The owner id comes from the stored referral, not from a control, so a newly built
            // object keeps the original owner.
            ret.OwnerStaffId = data.OwnerStaffId;
            ret.Name = this.nameTextBox.Text;
            ret.NameOfPerformingEntity = this.entityTextBox.Text;
            ret.PhoneNumber = this.phoneTextBox.Text;
            ret.AdditionalInformation = this.additionalInformationTextBox.Text;
            ret.FooterOnPrint = this.footerRichTextBox.Text;
            // Fields of the disabled section are not written. For a diagnostic referral,
            // SpetialistType and Disease keep their previous values on an edited object, or their
            // defaults on a new one.
            if (this.spetialistRadioButton.Checked)
            {
                ret.Type = TypeOfCustomRefferal.SpetialistRefferal;
                ret.SpetialistType = consultationRadioButton.Checked ? TypeOfSpetialistRefferal.Consultation : TypeOfSpetialistRefferal.Treatment;
                ret.Disease = this.diseaseRichTextBox.Text;
                ret.PurposeOfConsultation = this.consultationPurposeRichTextBox.Text;
            }
            else
            {
                ret.Type=TypeOfCustomRefferal.DiagnosticRefferal;
                ret.PurposeOfConsultation = this.examinationRichTextBox.Text;
            }

            return ret;
        }

        /// <summary>
        /// Assigned only in okButton_Click. After Cancel it keeps whatever value it had before.
        /// </summary>
        public CustomReferral NewReferral { get; set; }

        private void spetialistRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs whenever the specialist button's checked state changes, so it
            // covers both directions: checked enables the specialist section and disables the
            // examination section.
            this.examinationTable.Enabled = !(this.spetialistDataTable.Enabled = this.spetialistRadioButton.Checked);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // readData runs before DialogResult is set, so NewReferral is ready by the time
            // ShowDialog returns OK.
            NewReferral = readData();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // readData is not called here, so in edit mode the passed referral stays unchanged.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// groupTable stacks four rows: type choice, common data, specialist section and
        /// examination section. Layout stays suspended until all child controls are configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.spetialistDataTable = new DefaultTable();
            this.defaultTable1 = new DefaultTable();
            this.treatmentRadioButton = new DefaultRadioButton();
            this.consultationRadioButton = new DefaultRadioButton();
            this.type2Label = new DefaultLabel();
            this.diagnoseLabel = new DefaultLabel();
            this.diseaseRichTextBox = new KryptonRichTextBox();
            this.consultationPurposeRichTextBox = new KryptonRichTextBox();
            this.commonDataTable = new DefaultTable();
            this.accessibilityTable = new DefaultTable();
            this.publicRadioButton = new DefaultRadioButton();
            this.ownRadioButton = new DefaultRadioButton();
            this.phoneLabel = new DefaultLabel();
            this.entityName = new DefaultLabel();
            this.additionalInformationLabel = new DefaultLabel();
            this.footerLabel = new DefaultLabel();
            this.nameTextBox = new DefaultTextBox();
            this.entityTextBox = new DefaultTextBox();
            this.phoneTextBox = new DefaultTextBox();
            this.additionalInformationTextBox = new DefaultTextBox();
            this.footerRichTextBox = new KryptonRichTextBox();
            this.nameLabel = new DefaultLabel();
            this.accessibilityLabel = new DefaultLabel();
            this.typeTable = new DefaultTable();
            this.defaultTable2 = new DefaultTable();
            this.spetialistRadioButton = new DefaultRadioButton();
            this.diagnoseRadioButton = new DefaultRadioButton();
            this.typeLabel = new DefaultLabel();
            this.groupTable = new DefaultTable();
            this.examinationTable = new DefaultTable();
            this.consultationLabel = new DefaultLabel();
            this.defaultLabel1 = new DefaultLabel();
            this.examinationRichTextBox = new KryptonRichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.spetialistDataTable.SuspendLayout();
            this.defaultTable1.SuspendLayout();
            this.commonDataTable.SuspendLayout();
            this.accessibilityTable.SuspendLayout();
            this.typeTable.SuspendLayout();
            this.defaultTable2.SuspendLayout();
            this.groupTable.SuspendLayout();
            this.examinationTable.SuspendLayout();
            this.SuspendLayout();
            // 
            // addInfLabel
            // 
            this.addInfLabel.Size = new System.Drawing.Size(302, 20);
            this.addInfLabel.Values.Text = "Zdefiniuj domyślną zawartość elementów skierowania";
            // 
            // titleLabel
            // 
            this.titleLabel.Size = new System.Drawing.Size(214, 26);
            this.titleLabel.Values.Text = "Zarządzanie szablonami skierowań";
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cancelButton.Location = new System.Drawing.Point(10, 7);
            this.cancelButton.TabIndex = 0;
            this.cancelButton.Values.Text = "Anuluj";
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.okButton.Location = new System.Drawing.Point(440, 7);
            this.okButton.TabIndex = 1;
            this.okButton.Values.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // kryptonSplitContainer2.Panel1
            // 
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.groupTable);
            this.kryptonSplitContainer2.Panel1.PanelBackStyle = (PaletteBackStyle)19;
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(540, 532);
            this.kryptonSplitContainer2.SplitterDistance = 492;
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(540, 594);
            // 
            // spetialistDataTable
            // 
            this.spetialistDataTable.BackColor = System.Drawing.Color.Transparent;
            this.spetialistDataTable.ColumnCount = 2;
            this.spetialistDataTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.4045F));
            this.spetialistDataTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.5955F));
            this.spetialistDataTable.Controls.Add(this.defaultTable1, 0, 0);
            this.spetialistDataTable.Controls.Add(this.type2Label, 0, 0);
            this.spetialistDataTable.Controls.Add(this.diagnoseLabel, 0, 1);
            this.spetialistDataTable.Controls.Add(this.consultationLabel, 0, 2);
            this.spetialistDataTable.Controls.Add(this.diseaseRichTextBox, 1, 1);
            this.spetialistDataTable.Controls.Add(this.consultationPurposeRichTextBox, 1, 2);
            this.spetialistDataTable.Location = new System.Drawing.Point(3, 287);
            this.spetialistDataTable.Name = "spetialistDataTable";
            this.spetialistDataTable.RowCount = 3;
            this.spetialistDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 38.55422F));
            this.spetialistDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 61.44578F));
            this.spetialistDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.spetialistDataTable.Size = new System.Drawing.Size(534, 138);
            this.spetialistDataTable.TabIndex = 2;
            // 
            // defaultTable1
            // 
            this.defaultTable1.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable1.ColumnCount = 2;
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable1.Controls.Add(this.treatmentRadioButton, 1, 0);
            this.defaultTable1.Controls.Add(this.consultationRadioButton, 0, 0);
            this.defaultTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable1.Location = new System.Drawing.Point(144, 3);
            this.defaultTable1.Name = "defaultTable1";
            this.defaultTable1.RowCount = 1;
            this.defaultTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable1.Size = new System.Drawing.Size(387, 27);
            this.defaultTable1.TabIndex = 0;
            // 
            // treatmentRadioButton
            // 
            this.treatmentRadioButton.Location = new System.Drawing.Point(196, 3);
            this.treatmentRadioButton.Name = "treatmentRadioButton";
            this.treatmentRadioButton.Size = new System.Drawing.Size(66, 20);
            this.treatmentRadioButton.TabIndex = 1;
            this.treatmentRadioButton.Values.Text = "leczenie";
            // 
            // consultationRadioButton
            // 
            this.consultationRadioButton.Checked = true;
            this.consultationRadioButton.Location = new System.Drawing.Point(3, 3);
            this.consultationRadioButton.Name = "consultationRadioButton";
            this.consultationRadioButton.Size = new System.Drawing.Size(84, 20);
            this.consultationRadioButton.TabIndex = 0;
            this.consultationRadioButton.Values.Text = "konsultacja";
            // 
            // type2Label
            // 
            this.type2Label.ControlCode = null;
            this.type2Label.Location = new System.Drawing.Point(3, 3);
            this.type2Label.Name = "type2Label";
            this.type2Label.Size = new System.Drawing.Size(134, 20);
            this.type2Label.TabIndex = 0;
            this.type2Label.Values.Text = "Przyczyna skierowania:";
            // 
            // diagnoseLabel
            // 
            this.diagnoseLabel.ControlCode = null;
            this.diagnoseLabel.Location = new System.Drawing.Point(3, 36);
            this.diagnoseLabel.Name = "diagnoseLabel";
            this.diagnoseLabel.Size = new System.Drawing.Size(83, 20);
            this.diagnoseLabel.TabIndex = 0;
            this.diagnoseLabel.Values.Text = "Rozpoznanie:";
            // 
            // diseaseRichTextBox
            // 
            this.diseaseRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.diseaseRichTextBox.Location = new System.Drawing.Point(144, 36);
            this.diseaseRichTextBox.Name = "diseaseRichTextBox";
            this.diseaseRichTextBox.Size = new System.Drawing.Size(387, 48);
            this.diseaseRichTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.diseaseRichTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.diseaseRichTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.diseaseRichTextBox.StateCommon.Border.Rounding = 2;
            this.diseaseRichTextBox.TabIndex = 1;
            this.diseaseRichTextBox.Text = "";
            // 
            // consultationPurposeRichTextBox
            // 
            this.consultationPurposeRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.consultationPurposeRichTextBox.Location = new System.Drawing.Point(144, 90);
            this.consultationPurposeRichTextBox.Name = "consultationPurposeRichTextBox";
            this.consultationPurposeRichTextBox.Size = new System.Drawing.Size(387, 45);
            this.consultationPurposeRichTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.consultationPurposeRichTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.consultationPurposeRichTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.consultationPurposeRichTextBox.StateCommon.Border.Rounding = 2;
            this.consultationPurposeRichTextBox.TabIndex = 2;
            this.consultationPurposeRichTextBox.Text = "";
            // 
            // commonDataTable
            // 
            this.commonDataTable.BackColor = System.Drawing.Color.Transparent;
            this.commonDataTable.ColumnCount = 2;
            this.commonDataTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.21723F));
            this.commonDataTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.78277F));
            this.commonDataTable.Controls.Add(this.accessibilityTable, 0, 0);
            this.commonDataTable.Controls.Add(this.phoneLabel, 0, 3);
            this.commonDataTable.Controls.Add(this.entityName, 0, 2);
            this.commonDataTable.Controls.Add(this.additionalInformationLabel, 0, 4);
            this.commonDataTable.Controls.Add(this.footerLabel, 0, 5);
            this.commonDataTable.Controls.Add(this.nameTextBox, 1, 1);
            this.commonDataTable.Controls.Add(this.entityTextBox, 1, 2);
            this.commonDataTable.Controls.Add(this.phoneTextBox, 1, 3);
            this.commonDataTable.Controls.Add(this.additionalInformationTextBox, 1, 4);
            this.commonDataTable.Controls.Add(this.footerRichTextBox, 1, 5);
            this.commonDataTable.Controls.Add(this.nameLabel, 0, 1);
            this.commonDataTable.Controls.Add(this.accessibilityLabel, 0, 0);
            this.commonDataTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.commonDataTable.Location = new System.Drawing.Point(3, 41);
            this.commonDataTable.Name = "commonDataTable";
            this.commonDataTable.RowCount = 6;
            this.commonDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.commonDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.commonDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.commonDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.commonDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.commonDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.commonDataTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.commonDataTable.Size = new System.Drawing.Size(534, 240);
            this.commonDataTable.TabIndex = 1;
            // 
            // accessibilityTable
            // 
            this.accessibilityTable.BackColor = System.Drawing.Color.Transparent;
            this.accessibilityTable.ColumnCount = 2;
            this.accessibilityTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.accessibilityTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.accessibilityTable.Controls.Add(this.publicRadioButton, 0, 0);
            this.accessibilityTable.Controls.Add(this.ownRadioButton, 1, 0);
            this.accessibilityTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accessibilityTable.Location = new System.Drawing.Point(142, 3);
            this.accessibilityTable.Name = "accessibilityTable";
            this.accessibilityTable.RowCount = 1;
            this.accessibilityTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.accessibilityTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.accessibilityTable.Size = new System.Drawing.Size(389, 27);
            this.accessibilityTable.TabIndex = 0;
            // 
            // publicRadioButton
            // 
            this.publicRadioButton.Checked = true;
            this.publicRadioButton.Location = new System.Drawing.Point(3, 3);
            this.publicRadioButton.Name = "publicRadioButton";
            this.publicRadioButton.Size = new System.Drawing.Size(75, 20);
            this.publicRadioButton.TabIndex = 0;
            this.publicRadioButton.Values.Text = "publiczne";
            // 
            // ownRadioButton
            // 
            this.ownRadioButton.Location = new System.Drawing.Point(197, 3);
            this.ownRadioButton.Name = "ownRadioButton";
            this.ownRadioButton.Size = new System.Drawing.Size(60, 20);
            this.ownRadioButton.TabIndex = 1;
            this.ownRadioButton.Values.Text = "własne";
            // 
            // phoneLabel
            // 
            this.phoneLabel.ControlCode = null;
            this.phoneLabel.Location = new System.Drawing.Point(3, 92);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.Size = new System.Drawing.Size(122, 20);
            this.phoneLabel.TabIndex = 0;
            this.phoneLabel.Values.Text = "Numer tel. odbiorcy:";
            // 
            // entityName
            // 
            this.entityName.ControlCode = null;
            this.entityName.Location = new System.Drawing.Point(3, 64);
            this.entityName.Name = "entityName";
            this.entityName.Size = new System.Drawing.Size(101, 20);
            this.entityName.TabIndex = 0;
            this.entityName.Values.Text = "Nazwa odbiorcy:";
            // 
            // additionalInformationLabel
            // 
            this.additionalInformationLabel.ControlCode = null;
            this.additionalInformationLabel.Location = new System.Drawing.Point(3, 120);
            this.additionalInformationLabel.Name = "additionalInformationLabel";
            this.additionalInformationLabel.Size = new System.Drawing.Size(133, 20);
            this.additionalInformationLabel.TabIndex = 0;
            this.additionalInformationLabel.Values.Text = "Dodatkowa informacja:";
            // 
            // footerLabel
            // 
            this.footerLabel.ControlCode = null;
            this.footerLabel.Location = new System.Drawing.Point(3, 148);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.Size = new System.Drawing.Size(131, 20);
            this.footerLabel.TabIndex = 0;
            this.footerLabel.Values.Text = "Dopisek pod drukiem:";
            // 
            // nameTextBox
            // 
            this.nameTextBox.AlwaysActive = false;
            this.nameTextBox.ControlCode = null;
            this.nameTextBox.IsRequired = false;
            this.nameTextBox.Location = new System.Drawing.Point(142, 36);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(389, 22);
            this.nameTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.nameTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.nameTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.nameTextBox.StateCommon.Border.Rounding = 2;
            this.nameTextBox.StateCommon.Border.Width = 1;
            this.nameTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.nameTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.nameTextBox.TabIndex = 1;
            this.nameTextBox.ToolTip = "";
            this.nameTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.nameTextBox.WatermarkText = null;
            // 
            // entityTextBox
            // 
            this.entityTextBox.AlwaysActive = false;
            this.entityTextBox.ControlCode = null;
            this.entityTextBox.IsRequired = false;
            this.entityTextBox.Location = new System.Drawing.Point(142, 64);
            this.entityTextBox.Name = "entityTextBox";
            this.entityTextBox.Size = new System.Drawing.Size(389, 22);
            this.entityTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.entityTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.entityTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.entityTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.entityTextBox.StateCommon.Border.Rounding = 2;
            this.entityTextBox.StateCommon.Border.Width = 1;
            this.entityTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.entityTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.entityTextBox.TabIndex = 2;
            this.entityTextBox.ToolTip = "";
            this.entityTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.entityTextBox.WatermarkText = null;
            // 
            // phoneTextBox
            // 
            this.phoneTextBox.AlwaysActive = false;
            this.phoneTextBox.ControlCode = null;
            this.phoneTextBox.IsRequired = false;
            this.phoneTextBox.Location = new System.Drawing.Point(142, 92);
            this.phoneTextBox.Name = "phoneTextBox";
            this.phoneTextBox.Size = new System.Drawing.Size(389, 22);
            this.phoneTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.phoneTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.phoneTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.phoneTextBox.StateCommon.Border.Rounding = 2;
            this.phoneTextBox.StateCommon.Border.Width = 1;
            this.phoneTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.phoneTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.phoneTextBox.TabIndex = 3;
            this.phoneTextBox.ToolTip = "";
            this.phoneTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.phoneTextBox.WatermarkText = null;
            // 
            // additionalInformationTextBox
            // 
            this.additionalInformationTextBox.AlwaysActive = false;
            this.additionalInformationTextBox.ControlCode = null;
            this.additionalInformationTextBox.IsRequired = false;
            this.additionalInformationTextBox.Location = new System.Drawing.Point(142, 120);
            this.additionalInformationTextBox.Name = "additionalInformationTextBox";
            this.additionalInformationTextBox.Size = new System.Drawing.Size(389, 22);
            this.additionalInformationTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.additionalInformationTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.additionalInformationTextBox.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.additionalInformationTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.additionalInformationTextBox.StateCommon.Border.Rounding = 2;
            this.additionalInformationTextBox.StateCommon.Border.Width = 1;
            this.additionalInformationTextBox.StateCommon.Content.Color1 = System.Drawing.Color.Silver;
            this.additionalInformationTextBox.StateDisabled.Back.Color1 = System.Drawing.Color.WhiteSmoke;
            this.additionalInformationTextBox.TabIndex = 4;
            this.additionalInformationTextBox.ToolTip = "";
            this.additionalInformationTextBox.WatermarkColor = System.Drawing.Color.Silver;
            this.additionalInformationTextBox.WatermarkText = null;
            // 
            // footerRichTextBox
            // 
            this.footerRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerRichTextBox.Location = new System.Drawing.Point(142, 148);
            this.footerRichTextBox.Name = "footerRichTextBox";
            this.footerRichTextBox.Size = new System.Drawing.Size(389, 89);
            this.footerRichTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.footerRichTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.footerRichTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.footerRichTextBox.StateCommon.Border.Rounding = 2;
            this.footerRichTextBox.TabIndex = 5;
            this.footerRichTextBox.Text = "";
            // 
            // nameLabel
            // 
            this.nameLabel.ControlCode = null;
            this.nameLabel.Location = new System.Drawing.Point(3, 36);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(102, 20);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Values.Text = "Nazwa szablonu:";
            // 
            // accessibilityLabel
            // 
            this.accessibilityLabel.ControlCode = null;
            this.accessibilityLabel.Location = new System.Drawing.Point(3, 3);
            this.accessibilityLabel.Name = "accessibilityLabel";
            this.accessibilityLabel.Size = new System.Drawing.Size(77, 20);
            this.accessibilityLabel.TabIndex = 0;
            this.accessibilityLabel.Values.Text = "Dostępność:";
            // 
            // typeTable
            // 
            this.typeTable.BackColor = System.Drawing.Color.Transparent;
            this.typeTable.ColumnCount = 2;
            this.typeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.21723F));
            this.typeTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.78277F));
            this.typeTable.Controls.Add(this.defaultTable2, 1, 0);
            this.typeTable.Controls.Add(this.typeLabel, 0, 0);
            this.typeTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.typeTable.Location = new System.Drawing.Point(3, 3);
            this.typeTable.Name = "typeTable";
            this.typeTable.RowCount = 1;
            this.typeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.typeTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.typeTable.Size = new System.Drawing.Size(534, 32);
            this.typeTable.TabIndex = 0;
            // 
            // defaultTable2
            // 
            this.defaultTable2.BackColor = System.Drawing.Color.Transparent;
            this.defaultTable2.ColumnCount = 2;
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable2.Controls.Add(this.spetialistRadioButton, 0, 0);
            this.defaultTable2.Controls.Add(this.diagnoseRadioButton, 1, 0);
            this.defaultTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultTable2.Location = new System.Drawing.Point(142, 3);
            this.defaultTable2.Name = "defaultTable2";
            this.defaultTable2.RowCount = 1;
            this.defaultTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.defaultTable2.Size = new System.Drawing.Size(389, 26);
            this.defaultTable2.TabIndex = 0;
            // 
            // spetialistRadioButton
            // 
            this.spetialistRadioButton.Checked = true;
            this.spetialistRadioButton.Location = new System.Drawing.Point(3, 3);
            this.spetialistRadioButton.Name = "spetialistRadioButton";
            this.spetialistRadioButton.Size = new System.Drawing.Size(169, 20);
            this.spetialistRadioButton.TabIndex = 0;
            this.spetialistRadioButton.Values.Text = "do poradni specjalistycznej";
            this.spetialistRadioButton.CheckedChanged += new System.EventHandler(this.spetialistRadioButton_CheckedChanged);
            // 
            // diagnoseRadioButton
            // 
            this.diagnoseRadioButton.Location = new System.Drawing.Point(197, 3);
            this.diagnoseRadioButton.Name = "diagnoseRadioButton";
            this.diagnoseRadioButton.Size = new System.Drawing.Size(83, 20);
            this.diagnoseRadioButton.TabIndex = 1;
            this.diagnoseRadioButton.Values.Text = "na badania";
            // 
            // typeLabel
            // 
            this.typeLabel.ControlCode = null;
            this.typeLabel.Location = new System.Drawing.Point(3, 3);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(100, 20);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Values.Text = "Typ skierowania:";
            // 
            // groupTable
            // 
            this.groupTable.BackColor = System.Drawing.Color.Transparent;
            this.groupTable.ColumnCount = 1;
            this.groupTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.groupTable.Controls.Add(this.examinationTable, 0, 3);
            this.groupTable.Controls.Add(this.spetialistDataTable, 0, 2);
            this.groupTable.Controls.Add(this.commonDataTable, 0, 1);
            this.groupTable.Controls.Add(this.typeTable, 0, 0);
            this.groupTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupTable.Location = new System.Drawing.Point(0, 0);
            this.groupTable.Name = "groupTable";
            this.groupTable.RowCount = 4;
            this.groupTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8.878505F));
            this.groupTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.47663F));
            this.groupTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.65155F));
            this.groupTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.groupTable.Size = new System.Drawing.Size(540, 492);
            this.groupTable.TabIndex = 0;
            // 
            // examinationTable
            // 
            this.examinationTable.BackColor = System.Drawing.Color.Transparent;
            this.examinationTable.ColumnCount = 2;
            this.examinationTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.4045F));
            this.examinationTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.5955F));
            this.examinationTable.Controls.Add(this.examinationRichTextBox, 0, 0);
            this.examinationTable.Controls.Add(this.defaultLabel1, 0, 0);
            this.examinationTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examinationTable.Location = new System.Drawing.Point(3, 431);
            this.examinationTable.Name = "examinationTable";
            this.examinationTable.RowCount = 1;
            this.examinationTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.examinationTable.Size = new System.Drawing.Size(534, 58);
            this.examinationTable.TabIndex = 3;
            // 
            // consultationLabel
            // 
            this.consultationLabel.ControlCode = null;
            this.consultationLabel.Location = new System.Drawing.Point(3, 90);
            this.consultationLabel.Name = "consultationLabel";
            this.consultationLabel.Size = new System.Drawing.Size(91, 20);
            this.consultationLabel.TabIndex = 0;
            this.consultationLabel.Values.Text = "Cel konsultacji:";
            // 
            // defaultLabel1
            // 
            this.defaultLabel1.ControlCode = null;
            this.defaultLabel1.Location = new System.Drawing.Point(3, 3);
            this.defaultLabel1.Name = "defaultLabel1";
            this.defaultLabel1.Size = new System.Drawing.Size(57, 20);
            this.defaultLabel1.TabIndex = 2;
            this.defaultLabel1.Values.Text = "Badanie:";
            // 
            // examinationRichTextBox
            // 
            this.examinationRichTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.examinationRichTextBox.Location = new System.Drawing.Point(144, 3);
            this.examinationRichTextBox.Name = "examinationRichTextBox";
            this.examinationRichTextBox.Size = new System.Drawing.Size(387, 52);
            this.examinationRichTextBox.StateActive.Border.Color1 = System.Drawing.Color.Orange;
            this.examinationRichTextBox.StateActive.Border.DrawBorders = PaletteDrawBorders.All;
            this.examinationRichTextBox.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.examinationRichTextBox.StateCommon.Border.Rounding = 2;
            this.examinationRichTextBox.TabIndex = 3;
            this.examinationRichTextBox.Text = "";
            // 
            // EditCustomReferralDialog
            // 
            this.AdditionalInformations = "Zdefiniuj domyślną zawartość elementów skierowania";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 594);
            this.Name = "EditCustomReferralDialog";
            this.Title = "Zarządzanie szablonami skierowań";
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer1.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.spetialistDataTable.ResumeLayout(false);
            this.spetialistDataTable.PerformLayout();
            this.defaultTable1.ResumeLayout(false);
            this.defaultTable1.PerformLayout();
            this.commonDataTable.ResumeLayout(false);
            this.commonDataTable.PerformLayout();
            this.accessibilityTable.ResumeLayout(false);
            this.accessibilityTable.PerformLayout();
            this.typeTable.ResumeLayout(false);
            this.typeTable.PerformLayout();
            this.defaultTable2.ResumeLayout(false);
            this.defaultTable2.PerformLayout();
            this.groupTable.ResumeLayout(false);
            this.examinationTable.ResumeLayout(false);
            this.examinationTable.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
