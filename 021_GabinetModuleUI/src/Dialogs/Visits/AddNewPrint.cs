/*
 * A modal dialog that hosts one print editor in mainPanel, either a standard PrintBaseData control
 * or the main control of an ICustomPrint, and lets the user preview and confirm it. Every
 * ShowEditDialog overload first prepares the editor with the patient, the ICD-10 list and, for
 * standard prints, the contract code. It then installs the editor through DataControl or
 * CustomPrintControl, reports the wait-cursor task as finished and shows the form modally. The
 * preview button and the OK handler validate the hosted editor and show its messages as warnings.
 * After the dialog closes, callers read Print or CustomPrint and may call SetChanges, which
 * forwards to whichever editor field is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Documents;
using System.Windows.Forms;
using AlneLin.Data;
using ComponentFactory.Krypton.Toolkit;
using renneMex.Controls;
using renneMex.Controls.Dialogs;
using GabinetCustomPrints;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.UnitDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Staff;
using GabinetDAO.UIObjects.UnitData;
using GabinetPrints;
using GabinetPrints.CustomPrints;
using GabinetPrints.Forms;

namespace GabinetModule.UI.Dialogs.Visits
{
    using System.ComponentModel;

    using AlneLin.Data;

    using renneMex.Controls;
    using renneMex.Controls.Dialogs;

    using GabinetCustomPrints;

    using GabinetDAO;
    using GabinetDAO.Common;
    using GabinetDAO.DataManagers.PatientDataManagers;
    using GabinetDAO.DataManagers.StafDataManagers;
    using GabinetDAO.DataManagers.StafDataManagers;
    using GabinetDAO.UnitDataManagers;
    using GabinetDAO.UIObjects;
    using GabinetDAO.UIObjects.Patients;
    using GabinetDAO.UIObjects.Staff;
    using GabinetDAO.UIObjects.UnitData;

    using GabinetPrints;
    using GabinetPrints.CustomPrints;
    using GabinetPrints.Forms;

    public class AddNewPrint : UIBaseDialog
    {
        /// <summary>
        /// Contract code passed on to the standard editor's preview; only the two standard-print
        /// overloads assign it.
        /// </summary>
        private string _nfzContractCode;
        /// <summary>
        /// Standard editor, assigned by the DataControl setter. When both editor fields are set,
        /// the OK handler uses this one but the preview uses the custom one.
        /// </summary>
        private PrintBaseData _printControl;
        /// <summary>
        /// Custom editor, assigned by the CustomPrintControl setter, which does not clear
        /// _printControl.
        /// </summary>
        private ICustomPrint _customPrintControl;
        private int _patientID;
        private AdvancedList<PatientIcd10Preview> _icdList;
        private IContainer components;
        private KryptonHeaderGroup mainHeaderGroup;
        private ButtonSpecHeaderGroup previewSpecHeaderGroup;
        private KryptonPanel mainPanel;

        /// <summary>
        /// The OK subscription made here is removed again in AddNewPrint_FormClosing.
        /// </summary>
        public AddNewPrint()
        {
            InitializeComponent();
            OnOKButtonClicked += new OKButtonClicked(AddNewPrint_OnOKButtonClicked);
        }

        /// <summary>
        /// Gives the control its patient ID and ICD list, and mounts it in mainPanel through
        /// DataControl, before Initialize and LoadInitialData run. The editor is therefore already
        /// docked when it loads its data.
        /// </summary>
        public DialogResult ShowEditDialog(PrintBaseData control, PatientToEdit patient, AdvancedList<PatientIcd10Preview> icd, string nfzContractCode)
        {
            control.PatientID = patient.PatientD;
            control.Icd10List = icd;
            _nfzContractCode = nfzContractCode;
            DataControl = control;
            _icdList = icd;          
            control.Initialize(patient, nfzContractCode);
            control.LoadInitialData();
            WaitCursorsManager.RaiseFinishedTask();
            return ShowDialog();
        }

        /// <summary>
        /// Builds a fresh CustomPrintBase from the patient through GetCPBforPatient, unlike the
        /// other custom overload, which reuses a given one. The ICD map is keyed by code, the
        /// medicines come from the current list as trade names, and the chronic conditions are kept
        /// as names only.
        /// </summary>
        public DialogResult ShowEditDialogCustomPrint(CustomPrintsData.CustomPrintItem print, PatientToEdit patient, AdvancedList<PatientIcd10Preview> icd)
        {
            CustomPrintControl = print.CustomPrintDataObject;
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            foreach (PatientIcd10Preview item in icd)
            {
                // Dictionary.Add throws ArgumentException if two entries share the same ICD-10
                // code.
                dictionary.Add(item.Icd10Code, item.Icd10Name);
            }

            List<string> meds = new List<string>();
            foreach (PatientMed med in patient.PatientMeds.CurrentList)
            {
                meds.Add(med.Tradename);
            }

            List<string> chro = new List<string>();
            foreach (PatientIcd10Preview chronicle in patient.PatientChronicIcds)
            {
                chro.Add(chronicle.Icd10Name);
            }
                      
            print.CustomPrintDataObject.IcdList = dictionary;
            print.CustomPrintDataObject.CustomPrintId = print.CustomPrintId;
            print.CustomPrintDataObject.Meds = meds;
            print.CustomPrintDataObject.Chronicles = chro;
            print.CustomPrintDataObject.PrintData = GetCPBforPatient(patient);
           
          
            WaitCursorsManager.RaiseFinishedTask();
            return ShowDialog();
        }

        /// <summary>
        /// Opens an existing print: loadData picks and fills the matching editor, and the contract
        /// code is stored afterwards for the preview.
        /// </summary>
        public DialogResult ShowEditDialog(PrintBase print, PatientToEdit patient, AdvancedList<PatientIcd10Preview> icd, string nfzContractCode)
        {
            loadData(print, patient, icd, nfzContractCode);
            _nfzContractCode = nfzContractCode;
            WaitCursorsManager.RaiseFinishedTask();
            return ShowDialog();
        }

        /// <summary>
        /// Reuses the supplied cpb as the print data and copies its CustomPrintId onto the editor.
        /// The editor's main control is mounted before any of this data is assigned.
        /// </summary>
        public DialogResult ShowEditDialogCustomPrint(ICustomPrint print, CustomPrintBase cpb, PatientToEdit patient, AdvancedList<PatientIcd10Preview> icd)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            foreach (PatientIcd10Preview item in icd)
            {
                // As in the other custom overload, a repeated ICD-10 code makes Add throw.
                dictionary.Add(item.Icd10Code, item.Icd10Name);
            }

            List<string> meds = new List<string>();
            foreach (PatientMed med in patient.PatientMeds.CurrentList)
            {
                meds.Add(med.Tradename);
            }

            List<string> chro = new List<string>();
            foreach (PatientIcd10Preview chronicle in patient.PatientChronicIcds)
            {
                chro.Add(chronicle.Icd10Name);
            }
            
            
            CustomPrintControl = print;
            print.CustomPrintId = cpb.CustomPrintId;
            print.PrintData = cpb;
            print.IcdList = dictionary;           
            print.Meds = meds;
            print.Chronicles = chro;          
            WaitCursorsManager.RaiseFinishedTask();
            return ShowDialog();
        }

        /// <summary>
        /// Pushes edits back into the print objects. Both calls run if both editor fields are set,
        /// and nothing happens if neither is.
        /// </summary>
        internal void SetChanges()
        {
            if (_printControl != null)
            {
                _printControl.SetChanges();
            }

            if (_customPrintControl != null)
            {
                _customPrintControl.SaveChanges();
            }
        }

        /// <summary>
        /// Takes a snapshot for a custom print: patient identity, main and forwarding address,
        /// current unit, city, doctor stamp and address, and institute codes. Date is the moment of
        /// the call.
        /// </summary>
        private CustomPrintBase GetCPBforPatient(PatientToEdit patient)
        {
            CustomPrintBase cpb = new CustomPrintBase();
            cpb.PatientAddress = PatientsManager.GetFormattedAddress(patient);
            cpb.PatientStreet = patient.Street;
            cpb.PatientHouseNumber = patient.HouseNumber;
            cpb.PatientFlatNumber = patient.FlatNumber;
            cpb.PatientTranscode = patient.TransCode;
            cpb.PatientCity = patient.City;
            cpb.PatientAge = patient.Age.ToString();
            cpb.PatientName = string.Format("{0} {1}", patient.Name, patient.Surname);
            cpb.PatientFirstName = patient.Name;
            cpb.PatientSurname = patient.Surname;         
            // BirthDate is nullable. A present value becomes a culture-dependent short date
            // string, for example 1980-05-03 shown as 03.05.1980 under a Polish culture, and a
            // missing one becomes an empty string.
            if (patient.BirthDate != null)
                cpb.PatientBirth = patient.BirthDate.Value.ToShortDateString();
            else
                cpb.PatientBirth = string.Empty;
            cpb.PatientID = patient.PatientD;
            cpb.PatientPesel = patient.Pesel;           
            cpb.DocumentSerie = patient.DocumentNameSerie;           
            cpb.PatientPhone = patient.Phone;
            cpb.Unit = GabinetCurrent.UnitHeaderToPrints;
            cpb.Date = DateTime.Now;
            cpb.City = GabinetCurrent.CellCityToPrescription;
            cpb.DoctorStamp = StaffManager.GetStaffStampByID(GabinetCurrent.CurrentStaffID);
            cpb.PatientBirthDate = (patient.BirthDate == null) ? null : patient.BirthDate;
            InstituteBase institute = InstituteManager.GetInstituteForPrint(GabinetCurrent.CurrentInstituteID);
            // When no institute is found, the four institute fields are left at their defaults.
            if (institute != null)
            {
                cpb.InstituteRegon = institute.Regon;
                cpb.InstituteTeryt = institute.Teryt;
                cpb.InstituteSubject = institute.Subject;
                cpb.InstituteSpecjal = institute.Specjal;
            }

            cpb.PatientCommune = patient.Commune.Name;
            cpb.PatientCommuneForw = patient.CommuneForw.Name;
            cpb.PatientCityForw = patient.CityForw;
            cpb.PatientTranscodeForw = patient.TransCodeForw;
            cpb.PatientStreetForw = patient.StreetForw;
            cpb.PatientHouseForw = patient.HouseNumberForw;
            cpb.PatientFlatForw = patient.FlatNumberForw;
            cpb.PatientSex = patient.Sex.Letter;
            StaffWithAddress staff = StaffManager.GetStaffForPrint(GabinetCurrent.CurrentStaffID);
            cpb.DoctorCity = staff.City;
            cpb.DoctorFlat = staff.FlatNumber;
            cpb.DoctorHouse = staff.HouseNumber;
            cpb.DoctorTranscode = staff.TransCode;
            cpb.DoctorPhone = staff.Phone;
            return cpb;
        }

        /// <summary>
        /// Write-only. Clearing mainPanel removes any previously hosted editor before the new one
        /// is docked to fill the panel.
        /// </summary>
        public PrintBaseData DataControl
        {
            set
            {
                mainPanel.Controls.Clear();
                value.Dock = DockStyle.Fill;
                mainPanel.Controls.Add(value);
                _printControl = value;
            }
        }

        /// <summary>
        /// Write-only. Hosts the control returned by GetMainControl rather than the print object
        /// itself.
        /// </summary>
        public ICustomPrint CustomPrintControl
        {
            set
            {
                mainPanel.Controls.Clear();
                var x = value.GetMainControl();
                x.Dock = DockStyle.Fill;
                mainPanel.Controls.Add(x);
                _customPrintControl = value;
            }
        }

        /// <summary>
        /// Writes the same text to the base dialog's title label and to the header group's heading.
        /// </summary>
        public string Title
        {
            set
            {
                titleLabel.Text = value;
                mainHeaderGroup.ValuesPrimary.Heading = value;
            }
        }

        /// <summary>
        /// Builds the result from the standard editor, so it needs a standard editor to have been
        /// installed.
        /// </summary>
        public PrintBase Print
        {
            get
            {
               return _printControl.GetPrint();
                
            }
        }
        /// <summary>
        /// Returns the custom editor's PrintData, which is either the supplied cpb or the one built
        /// by GetCPBforPatient.
        /// </summary>
        public CustomPrintBase CustomPrint
        {
            get
            {
                return _customPrintControl.PrintData;

            }
        }

        /// <summary>
        /// A custom editor takes precedence. A validation message only warns, and the preview is
        /// still built afterwards.
        /// </summary>
        private void previewSpecHeaderGroup_Click(object sender, EventArgs e)
        {
            FlowDocument doc = null;           

            if (_customPrintControl != null)
            {
                if (!string.IsNullOrEmpty(_customPrintControl.ValidateData()))
                {
                    MpMessageBox.Show(_customPrintControl.ValidateData(), "Niekompletny druk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                PrintSetting settings = PrinterSettingsManager.GetCurrentDefaultPrintSetting();
                FlowDocument res;
                // Without a default print setting, the fallback passes true for vertical
                // orientation, false for A5 and 10 for each of the left, right, top and bottom
                // margins.
                if (settings == null)
                {                    
                    res = _customPrintControl.GetFlowDocument(true, false, 10, 10, 10, 10);
                }
                else
                {
                    res = _customPrintControl.GetFlowDocument(settings.PrintVerticalOrientation, settings.CustomPrintA5,
                                                           settings.PrintLeftMargin, settings.PrintRightMargin,
                                                           settings.PrintTopMargin, settings.PrintBottomMargin);
                }

                if (res != null)
                    doc = res;

            }
            else
            {
                if (!string.IsNullOrEmpty(_printControl.ValidateData()))
                {
                    MpMessageBox.Show(_printControl.ValidateData(), "Niekompletny druk", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                // The standard editor receives the default setting as returned, together with the
                // stored contract code.
                doc = _printControl.GetPreview(PrinterSettingsManager.GetCurrentDefaultPrintSetting(), _nfzContractCode);
            }

            // A null document, whether from a failed build or a null result from GetFlowDocument,
            // ends in an error message instead of a preview.
            if (doc != null)
            {
                // Registers a wait-cursor task before the modal preview opens and finishes it once
                // the preview closes.
                WaitCursorsManager.RaiseAddTask();
                FlowDocumentPreview.ShowPreviewDialog(doc);
                WaitCursorsManager.RaiseFinishedTask();
            }
            else
            {
                MpMessageBox.ShowError("Błąd podczas wyświetlania podglądu");
            }
        }

        /// <summary>
        /// Warnings do not stop the close, except for a ZusZla editor whose ValidateDataAsBool
        /// returns false, which keeps the dialog open. If neither editor is set, nothing happens.
        /// Any exception is reported through ControlsManager, and the dialog stays open.
        /// </summary>
        private void AddNewPrint_OnOKButtonClicked()
        {
            try
            {
                if (_printControl != null)
                {
                    if (!string.IsNullOrEmpty(_printControl.ValidateData()))
                    {
                        MpMessageBox.Show(_printControl.ValidateData(), "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Only this print type has a blocking validation step.
                    if (_printControl is ZusZla)
                    {
                        if (!_printControl.ValidateDataAsBool())
                            return;
                    }
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (_customPrintControl != null)
                {
                    if (!string.IsNullOrEmpty(_customPrintControl.ValidateData()))
                    {
                        MpMessageBox.Show(_customPrintControl.ValidateData(), "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ControlsManager.CatchException(ex, "Error in AddNewPrint.AddNewPrint_OnOKButtonClicked()", "Błąd podczas dodawania druku");
            }
        }

        /// <summary>
        /// Asks GabonetPrintsManager for the editor that matches the print's type. It gives the
        /// editor the ICD list and calls Initialize before SetPrint loads the existing print's
        /// values, and it assigns PatientID after that load.
        /// </summary>
        private void loadData(PrintBase print, PatientToEdit patient, AdvancedList<PatientIcd10Preview> icd, string nfzContractCode)
        {
            PrintBaseData control = GabonetPrintsManager.GetPrintByPrintBaseType(print);
            control.Icd10List = icd;
            control.Initialize(patient, nfzContractCode);
            control.SetPrint(print);
            control.PatientID = patient.PatientD;
            DataControl = control;
            _icdList = icd;           
        }

        /// <summary>
        /// Detaches the OK, preview and closing handlers. Showing this instance again after it has
        /// closed would leave OK and Podgląd without a response.
        /// </summary>
        private void AddNewPrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnOKButtonClicked -= new OKButtonClicked(AddNewPrint_OnOKButtonClicked);
            previewSpecHeaderGroup.Click -= new EventHandler(previewSpecHeaderGroup_Click);
            FormClosing -= new FormClosingEventHandler(AddNewPrint_FormClosing);
        }

        /// <summary>
        /// Disposes the designer container before the base dialog releases its own resources.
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
        /// Builds the header group carrying the Podgląd button, with mainPanel docked inside it,
        /// and puts it in the upper panel of kryptonSplitContainer2. It also lays out the base
        /// dialog's OK and cancel buttons, labels and picture, sets DPI scaling and a minimum size,
        /// and wires the preview and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddNewPrint));
            ControlSettings controlSettings = new ControlSettings();
            mainHeaderGroup = new KryptonHeaderGroup();
            previewSpecHeaderGroup = new ButtonSpecHeaderGroup();
            mainPanel = new KryptonPanel();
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
            ((ISupportInitialize)mainHeaderGroup).BeginInit();
            ((ISupportInitialize)mainHeaderGroup.Panel).BeginInit();
            mainHeaderGroup.Panel.SuspendLayout();
            mainHeaderGroup.SuspendLayout();
            ((ISupportInitialize)mainPanel).BeginInit();
            SuspendLayout();

            addInfLabel.Values.Text = string.Empty;

            titleLabel.Values.Text = string.Empty;

            mainPicture.Image = (Image)resources.GetObject("mainPicture.Image");
            mainPicture.Location = new Point(624, 0);

            cancelButton.Anchor = AnchorStyles.Top;
            cancelButton.Location = new Point(72, 7);
            cancelButton.Values.Text = "Anuluj";

            okButton.Anchor = AnchorStyles.Left;
            okButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            okButton.Location = new Point(480, 7);
            okButton.Size = new Size(83, 25);
            okButton.Values.Text = "OK";

            kryptonSplitContainer2.Panel1.Controls.Add(mainHeaderGroup);
            kryptonSplitContainer2.Size = new Size(696, 574);
            kryptonSplitContainer2.SplitterDistance = 534;

            kryptonSplitContainer1.Size = new Size(696, 636);

            mainHeaderGroup.ButtonSpecs.AddRange(new ButtonSpecHeaderGroup[] { previewSpecHeaderGroup });
            mainHeaderGroup.Dock = DockStyle.Fill;
            mainHeaderGroup.HeaderStylePrimary = HeaderStyle.Secondary;
            mainHeaderGroup.HeaderVisibleSecondary = false;
            mainHeaderGroup.Location = new Point(0, 0);
            mainHeaderGroup.Name = "mainHeaderGroup";
            mainHeaderGroup.Panel.Controls.Add(mainPanel);
            mainHeaderGroup.Size = new Size(696, 534);
            mainHeaderGroup.TabIndex = 1;
            mainHeaderGroup.ValuesPrimary.Heading = "";
            mainHeaderGroup.ValuesPrimary.Image = null;

            previewSpecHeaderGroup.Style = PaletteButtonStyle.Standalone;
            previewSpecHeaderGroup.Text = "Podgląd";
            previewSpecHeaderGroup.UniqueName = "96975944F4FE4CAA96975944F4FE4CAA";
            previewSpecHeaderGroup.Click += new EventHandler(previewSpecHeaderGroup_Click);

            mainPanel.Dock = DockStyle.Fill;
            mainPanel.Location = new Point(0, 0);
            mainPanel.Name = "mainPanel";
            mainPanel.Size = new Size(694, 503);
            mainPanel.StateNormal.Color1 = Color.White;
            mainPanel.TabIndex = 3;

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(696, 636);
            controlSettings.AccessAction1Description = null;
            controlSettings.AccessAction1Rights = null;
            controlSettings.AccessAction2Description = null;
            controlSettings.AccessAction2Rights = null;
            controlSettings.AccessAction3Description = null;
            controlSettings.AccessAction3Rights = null;
            controlSettings.VisibleRights = null;
            ControlSettingsObject = controlSettings;
            FormBorderStyle = FormBorderStyle.Sizable;
            MinimumSize = new Size(712, 672);
            Name = "AddNewPrint";
            FormClosing += new FormClosingEventHandler(AddNewPrint_FormClosing);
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
            ((ISupportInitialize)mainHeaderGroup.Panel).EndInit();
            mainHeaderGroup.Panel.ResumeLayout(false);
            ((ISupportInitialize)mainHeaderGroup).EndInit();
            mainHeaderGroup.ResumeLayout(false);
            ((ISupportInitialize)mainPanel).EndInit();
            ResumeLayout(false);
        }
    }
}
