using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using AlneLin.Data;
using AlneLin.String;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Nfz;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Schedule;
using GabinetDAO.UIObjects.UnitData;
using GabinetDAO.UIObjects.Visits;
using GabinetDAO.UIObjects.Visits.VisitSchemas;
using GabinetModule.UI.Controls.Nfz.Messages;
using GabinetModule.UI.Controls.Settings;
using GabinetModule.UI.Controls.Structure;
using GabinetModule.UI.Controls.VisitControls;
using GabinetModule.UI.Controls.VisitControls.Components;
using GabinetModule.UI.Dialogs.ImportBackups;
using GabinetModule.UI.Dialogs.NFZ;
using GabinetModule.UI.Dialogs.OnlineServices;
using GabinetModule.UI.Dialogs.PatientDialogs;
using GabinetModule.UI.Dialogs.Schedule;
using NfzMessages.Messages;
using NfzMessages.Settlements;
using PluginBase;
using renneMex.Controls.Dialogs;
using Xunit;
using Invoices = GabinetModule.UI.Controls.Settings.VisitSchemaControls.Invoices;

namespace LorveZo.Tests.GabinetModuleUI
{
    [Collection("Meds panel")]
    public class GabinetModuleTests
    {
        static string SourceFile([CallerFilePath] string source = "") { return source; }

        [Fact]
        public void ModuleCreatedAsTheLoaderDoes_OpensItsFirstScreen()
        {
            // The profile store is the one the profile tests make (one per process).
            RuntimeHelpers.RunClassConstructor(typeof(LorveZo.Tests.PluginBase.ProfilesStoreTests).TypeHandle);
            string source = SourceFile();
            // As LorveZo's loader: the module's DLL beside the program, its type named after the file.
            var file = new FileInfo(Path.Combine(Path.GetDirectoryName(source), "..", "..", "Out", "GabinetModule.dll"));
            Type type = Assembly.LoadFrom(file.FullName).GetType(file.Name.Replace(".dll", "") + ".ModuleConfiguration");
            var module = (AssemblyConfiguration)Activator.CreateInstance(type);
            Assert.Equal("Gabinet", module.AssemblyName);
            Assert.NotNull(module.SmallIcon);
            Assert.NotNull(module.LargeIcon);
            Assert.NotNull(module.ExtraLargeIcon);

            // The module's button opens it through GetMainModule. No database server answers here:
            // the module says so and offers its login screen (No), which the user then closes.
            var shown = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    shown.Add(form.GetType().Name + ": " + form.Text);
                    form.DialogResult = shown.Count == 1 ? DialogResult.No : DialogResult.Cancel;
                }
            };
            timer.Start();
            BookMainPanel panel = module.GetMainModule();
            timer.Stop();

            Assert.Null(panel);
            Assert.Equal(new[] { "MpTwoTasksDialog: Pierwsze uruchomienie", "NewLogin: Gabinet" }, shown);
        }

        [Fact]
        public void CommandSearch_GivesAList_NotNothing()
        {
            // The main window's search box counts and binds what it gets; no action is registered yet.
            Assert.Empty(GabinetModule.Managers.SearchActionsManager.SearchItems("wizyt"));
        }

        [Fact]
        public void ExamPreview_ShowsADash_ForAFilledExamWithoutItsExaminationDate()
        {
            using (var preview = new ExaminationPreview())
            {
                preview.SetExamination(new VisitExamBase { IsFilled = true, FilledBy = 0, FilledDate = new DateTime(2024, 3, 5) });
                var lines = (List<string>)((ListBox)preview.Controls.Find("detailsListBox", true)[0]).DataSource;
                Assert.EndsWith("data badania: -;\n", lines[1]);
            }
        }

        [Fact]
        public void VisitDiagnoses_ExcludingASuspicion_ClosesItsDecision_AndAnnouncesIt()
        {
            var icd = new PatientIcd10Preview { Icd10Code = "J18", Icd10Name = "Zapalenie płuc", Icd10KindObject = new Icd10Kind { Code = "0", Name = "Ostre" }, IsSuspiction = true };
            var visit = new VisitEdit { Icd10List = new AddRemoveList<PatientIcd10Preview>(new List<PatientIcd10Preview> { icd }) };
            int announced = 0;
            GabinetModule.Events.Delegates.Delegates.Icd10ListChanged listener = l => announced++;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (MpTwoTasksDialog dialog in Application.OpenForms.OfType<MpTwoTasksDialog>().Where(f => f.Visible).ToList())
                    dialog.DontSaveBtn.PerformClick();
            };
            using (var form = new Form())
            using (var section = new VisitPatientIcd10())
            {
                // SetVisitObject also registers the list's history, whose WPF types Mono lacks: the grid is bound as it does.
                section.EditVisitObject = visit;
                ((BindingSource)Meds.MedsModuleTests.Private(section, "patientIcd10PreviewBindingSource")).DataSource = visit.Icd10List.CurrentList;
                form.Controls.Add(section);
                form.Show();
                Application.DoEvents();
                GabinetModule.Events.GlobalEvents.OnIcd10ListChanged += listener;
                try
                {
                    timer.Start();
                    typeof(VisitPatientIcd10).GetMethod("setSuspicion", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(section, null);
                    timer.Stop();
                }
                finally
                {
                    timer.Stop();
                    GabinetModule.Events.GlobalEvents.OnIcd10ListChanged -= listener;
                }
                Assert.False(((Control)section.Controls.Find("setSuspicionButton", true)[0]).Enabled);
                Assert.Equal(1, announced);
            }
        }

        [Fact]
        public void TemplateEditor_OpenedWithATypeOnly_SavesANewTemplate()
        {
            var type = new TemplateType { Code = "W", Name = "Wywiad" };
            FieldInfo staff = typeof(GabinetCurrent).GetField("_currentStaff", BindingFlags.NonPublic | BindingFlags.Static);
            object before = staff.GetValue(null);
            staff.SetValue(null, new global::GabinetDAO.UIObjects.Staff.Staff { StaffID = 7 });
            try
            {
                using (var editor = new TemplateEditControl { BindingContext = new BindingContext() })
                {
                    // The tag tree and the type list as read before (no database answers here).
                    T field<T>(string name) => (T)typeof(TemplateEditControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor);
                    field<TreeView>("patternsView").Nodes.Add("Pacjent");
                    field<BindingSource>("templatetypesBindingSource").DataSource = new List<TemplateType> { type };
                    editor.LoadData(type);
                    field<Control>("templateNameTextBox").Text = "Kontrola";
                    field<Control>("templateRichTextBox").Text = "Bez zmian.";

                    Assert.True(editor.SaveTemplate(false));
                    Assert.Equal("Kontrola", editor.CurrentTemplate.Name);
                    Assert.Same(type, editor.CurrentTemplate.TemplateType);
                }
            }
            finally
            {
                staff.SetValue(null, before);
            }
        }

        [Fact]
        public void VisitSchemaInvoices_KeepTheQuantityUnit_WhenTheServicesAreWrittenBack()
        {
            var tab = new VisitSchema.VisitSchemaTabControl { XmlData = new XElement("services", new XElement("service",
                new[] { "sww", "code", "name", "quanUnit" }.Zip(new[] { "86.21.Z", "P1", "Porada", "szt." }, (n, v) => new XAttribute(n, StringCoding.Base64Encode(v))))) };
            using (var invoices = new Invoices())
            {
                invoices.SetSettings(tab);
                invoices.ReadSettings();
            }
            Assert.Equal(StringCoding.Base64Encode("szt."), (string)tab.XmlData.Element("service").Attribute("quanUnit"));
        }

        [Fact]
        public void LoadedPrescription_KeepsItsNumber_WhenReadBack()
        {
            var items = new AddRemoveList<PrescriptionItem>(new List<PrescriptionItem> { new PrescriptionItem { Name = "Kwas acetylosalicylowy" } });
            using (var preview = new PrescriptionPreview { Presc = new Prescription(false, false, null, "15", items) })
                Assert.Equal("15", preview.Presc.Number);
        }

        [Fact]
        public void SettlementPositionPreview_ReloadedWithoutErrors_DropsThePreviousErrors()
        {
            using (var preview = new NfzSettlementPositionPreview())
            {
                preview.LoadData(new NfzConfirmPosition { Errors = new List<NfzMessageError> { new NfzMessageError { Code = "E1" } } });
                preview.LoadData(new NfzConfirmPosition { Errors = new List<NfzMessageError>() });
                Assert.Empty(preview.Controls.Find("defaultPanel1", true)[0].Controls);
            }
        }

        [Fact]
        public void SettlementPositionPreview_SizedAsItsListDoes_ShowsEveryError()
        {
            using (var preview = new NfzSettlementPositionPreview())
            {
                preview.LoadData(new NfzConfirmPosition { Errors = new List<NfzMessageError> { new NfzMessageError { Code = "E1" }, new NfzMessageError { Code = "E2" } } });
                preview.Height = preview.MPHeight;
                Control panel = preview.Controls.Find("defaultPanel1", true)[0];
                Assert.All(panel.Controls.Cast<Control>(), error => Assert.True(error.Bottom <= panel.ClientSize.Height));
            }
        }

        [Fact]
        public void ReferralPreview_ShowsAStructureWithoutAStaffMember()
        {
            using (var preview = new ReferralPreview())
            {
                preview.Referral.OtherInstitue = new OtherInstitute { NameShort = "Szpital Miejski" };
                preview.Referral.OtherCell = new OtherCell { NameShort = "Poradnia kardiologiczna" };
                preview.LoadStructure();
                Assert.Equal("", preview.Controls.Find("staffLabel", true)[0].Text);
            }
        }

        [Fact]
        public void OnlineTermsChooser_KeepsAStoredVisitDurationOf45Minutes()
        {
            var schedule = new ScheduleToDisplay { FromDay = new DateTime(2024, 3, 4, 8, 0, 0), ToDay = new DateTime(2024, 3, 4, 12, 0, 0), VisitDuration = 45 };
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (ChangeTermsToOnline form in Application.OpenForms.OfType<ChangeTermsToOnline>().Where(f => f.Visible).ToList())
                    form.DialogResult = DialogResult.OK;
            };
            using (var dialog = new ChangeTermsToOnline())
            {
                timer.Start();
                dialog.ShowChooseDialog(schedule);
                timer.Stop();
                Assert.Equal(45, dialog.VisitDuration);
            }
        }

        [Fact]
        public void PatientIdentifiers_KeepAPeselLockedAndAnotherNumberEditable()
        {
            var patient = new PatientToEdit { Idientifiers = new List<PatientIdentifier> {
                new PatientIdentifier { SsnType = new SsnType { Code = "P" }, Value = "02070803628" },
                new PatientIdentifier { SsnType = new SsnType { Code = "D" }, Value = "ABC123456" } } };
            var locks = new List<bool>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (PatientIdentifiersEdit form in Application.OpenForms.OfType<PatientIdentifiersEdit>().Where(f => f.Visible).ToList())
                {
                    var grid = (DataGridView)form.Controls.Find("defaultDataGridView1", true)[0];
                    locks.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].ReadOnly));
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            using (var dialog = new PatientIdentifiersEdit())
            {
                timer.Start();
                typeof(PatientIdentifiersEdit).GetMethod("ShowEditDialog", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { patient });
                timer.Stop();
            }
            Assert.Equal(new[] { true, false }, locks);
        }

        [Fact]
        public void ReferralChooser_ForAnUnsavedPatientOfIdZero_HandsBackItsNewReferrals()
        {
            var referrals = new AdvancedList<ReferralVisit> { new ReferralVisit { InstituteName = "Szpital Miejski", ReferralDate = new DateTime(2024, 3, 4) } };
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (SelectReferral form in Application.OpenForms.OfType<SelectReferral>().Where(f => f.Visible).ToList())
                    ((Button)typeof(BaseDialog).GetField("okButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            };
            using (var dialog = new SelectReferral())
            {
                timer.Start();
                Assert.Equal(DialogResult.OK, dialog.ShowSelectNonStaticDialog(0, 5, referrals));
                timer.Stop();
                Assert.Same(referrals, dialog.NewRefferals);
                Assert.True(referrals[0].IsSelected);
            }
        }

        [Fact]
        public void NfzArchiveImport_SavesIntoAStoredMonthThatCarriesATimeOfDay()
        {
            var stored = new NfzArchiveStatsData { Id = 3, PatientsNumber = 4, StatsStart = new DateTime(2011, 10, 1, 8, 30, 0) };
            var list = new List<NfzArchiveStatsData> { stored };
            using (var dialog = new NfzQueuesArchiveImport())
            {
                void set(string name, object value) => typeof(NfzQueuesArchiveImport).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, value);
                set("_stableQueue", new NfzQueue { QueueInitialized = new DateTime(2012, 3, 17) });
                set("_stableArchiveList", list);
                typeof(NfzQueuesArchiveImport).GetMethod("SetPatientsNumber", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { 5, "7" });
            }
            Assert.Equal(new[] { stored }, list);
            Assert.Equal(7, stored.PatientsNumber);
        }

        [Fact]
        public void NfzArchiveImport_AFileThatIsNotXml_IsShownAsAValidationError()
        {
            string file = Path.GetTempFileName();
            System.IO.File.WriteAllText(file, "<terms><term>");
            // Mono's file dialog opens on the desktop folder and stops on a message when it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            var shown = new List<Form>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // Mono's file dialog is a form of its OpenFileDialog: the file is typed in and opened.
                    var owner = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as FileDialog;
                    if (owner != null)
                    {
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner)).Text = file;
                        typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
                    }
                    else
                    {
                        shown.Add(form);
                        form.DialogResult = DialogResult.OK;
                    }
                }
            };
            using (var dialog = new NfzQueuesArchiveImport())
            {
                timer.Start();
                try
                {
                    typeof(NfzQueuesArchiveImport).GetMethod("defaultButton1_Click_1", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { null, EventArgs.Empty });
                }
                finally
                {
                    timer.Stop();
                    System.IO.File.Delete(file);
                }
            }
            Assert.IsType<MpValidationDialog>(Assert.Single(shown));
        }

        [Fact]
        public void NfzTermWizard_EnteringStep2Again_ListensToStaffAndDateChanges()
        {
            FieldInfo institute = typeof(GabinetCurrent).GetField("_currentInstitute", BindingFlags.NonPublic | BindingFlags.Static);
            object before = institute.GetValue(null);
            institute.SetValue(null, new InstituteBase());
            try
            {
                // Step 2's data is already there, as after going back to step 1.
                using (var dialog = new NfzTermAddDialog { TermInitData = new TermQueueInitData() })
                {
                    typeof(NfzTermAddDialog).GetMethod("showStep2", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null);
                    Assert.False((bool)typeof(NfzTermAddDialog).GetField("_isLoading", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                }
            }
            finally
            {
                institute.SetValue(null, before);
            }
        }

        [Fact]
        public void OtherStaffData_OpenedOnAStaffMemberOfTypeOther_KeepsThatType()
        {
            // The professional groups as read before (no database answers here).
            FieldInfo groups = typeof(global::GabinetDAO.DataManagers.DictionaresDataManagers.StaffProfGroupManager).GetField("_currentList", BindingFlags.NonPublic | BindingFlags.Static);
            object before = groups.GetValue(null);
            groups.SetValue(null, new List<StaffProfGroup> { new StaffProfGroup { Code = "11" } });
            try
            {
                using (var data = new OtherStaffData { BindingContext = new BindingContext() })
                {
                    data.Initialize(OtherInstitute.OtherInstitutionType.Other, new OtherStaff { Name = "Jan", Surname = "Nowak", Pesel = "", WorkNumber = "", StaffType = OtherStaff.OtherStaffType.Other });
                    Assert.Equal(OtherStaff.OtherStaffType.Other, data.StaffMedType);
                }
            }
            finally
            {
                groups.SetValue(null, before);
            }
        }

        [Fact]
        public void CertifyingDocuments_ForAnEntitlement_KeepTheSuggestedDocument()
        {
            // The document and form dictionaries as read before (no database answers here).
            var card = new CertifyingDocument { ID = 2, Code = "karta", Name = "Karta" };
            FieldInfo docs = typeof(global::GabinetDAO.DataManagers.DictionaresDataManagers.CertifyingDocumentsManager).GetField("_documents", BindingFlags.NonPublic | BindingFlags.Static);
            FieldInfo forms = typeof(global::GabinetDAO.DataManagers.DictionaresDataManagers.EFormsManager).GetField("_eforms", BindingFlags.NonPublic | BindingFlags.Static);
            object docsBefore = docs.GetValue(null), formsBefore = forms.GetValue(null);
            docs.SetValue(null, new List<CertifyingDocument> { new CertifyingDocument { ID = 1, Code = "decyzja", Name = "Decyzja" }, card });
            forms.SetValue(null, new List<E_Form>());
            try
            {
                using (var control = new GabinetModule.UI.Controls.PatientsControls.PatientCertifyingDocumentsControl { BindingContext = new BindingContext() })
                {
                    control.SetData();
                    control.Entitlement = new Entitlement { Code = "U", PossibleIDS = new List<int> { 1, 2 } };
                    Assert.Same(card, typeof(GabinetModule.UI.Controls.PatientsControls.PatientCertifyingDocumentsControl).GetProperty("SelectedDocumentType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control));
                }
            }
            finally
            {
                docs.SetValue(null, docsBefore);
                forms.SetValue(null, formsBefore);
            }
        }

        [Fact]
        public void XlsImport_OverwriteForAll_SavesAConflictedPatientOverItsMatch()
        {
            // The conflict that the file's patients meet in the database (no database answers here).
            var imported = new PatientToEdit { Name = "Anna", Surname = "Nowak", Pesel = "02070803628" };
            var match = new PatientSearchResult { PatientID = 7, Name = "Anna", Surname = "Nowak", Pesel = "02070803628" };
            using (var dialog = new ImportXlsDlg())
            {
                void set(string name, object value) => typeof(ImportXlsDlg).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialog, value);
                set("_patients", new List<PatientToEdit> { imported });
                set("_rowIds", new Dictionary<int, PatientToEdit> { { 1, imported } });
                set("conflictedPatients", new Dictionary<PatientToEdit, PatientSearchResult> { { imported, match } });
                set("_patientsInDB", new List<PatientSearchResult> { match });
                dialog.Show();
                dialog.LoadConflictedData();
                ((Button)typeof(ImportXlsDlg).GetField("setOverwriteButton1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
                var saved = (List<PatientToEdit>)typeof(ImportXlsDlg).GetMethod("getPatientsToSave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null);
                Assert.Equal(new[] { 7 }, saved.Select(p => p.PatientD));
            }
        }
    }
}
