using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Prescriptions;
using GabinetModule.Events;
using GabinetModule.UI.Controls.PatientsControls;
using GabinetModule.UI.Controls.PatientsControls.MedicalDataControls;
using GabinetModule.UI.Dialogs.PatientDialogs.MedicalDataDialogs;
using GabinetModule.UI.Dialogs.Visits;
using renneMex.Controls.Dialogs;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The ribbon's "add chronic disease" on the patient's prescription data. The chronic diseases come from
    /// DiseasesManager's cache, as no database answers here; Patient, which stores the chosen disease
    /// (AddPatientDisease), needs SQL Server, so the test takes that event itself. And the ribbon's "add
    /// allergy" on the patient's medical data, and the dialog that adds a chronic drug.
    /// </summary>
    [Collection("Meds panel")]
    public class PatientDiseaseTests
    {
        [Fact]
        public void AddPatientDiseaseClicked_AsksForAChronicDisease_AndHandsItToThePatientsStore()
        {
            var diseases = new List<Disease> { new Disease { DiseaseID = 3, Name = "Astma", PersistentType = 1 }, new Disease { DiseaseID = 8, Name = "Cukrzyca", PersistentType = 1 } };
            FieldInfo cache = typeof(DiseasesManager).GetField("_diseases", BindingFlags.NonPublic | BindingFlags.Static);
            cache.SetValue(null, diseases);
            var added = new List<string>();
            GabinetModule.Events.Delegates.Delegates.ChangeAddPatientDisease store = (p, d) => added.Add(p + " " + d.Name);
            GlobalEvents.OnAddPatientDesease += store;
            bool okShown = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                AddDiseasesToPresc dialog = Application.OpenForms.OfType<AddDiseasesToPresc>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                var grid = (DataGridView)dialog.Controls.Find("diseasesDataGridView", true)[0];
                grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                var ok = (Button)typeof(BaseDialog).GetField("okButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
                okShown = ok.Parent.ClientRectangle.Contains(ok.Bounds);
                ok.PerformClick();
            };
            try
            {
                using (var section = new PatientPrescriptionsDataControl())
                {
                    section.SetPatient(new PatientToEdit { PatientD = 12 });
                    timer.Start();
                    GlobalEvents.RaiseAddPatientDiseaseClicked();
                    timer.Stop();
                }
                Assert.Equal(new[] { "12 Cukrzyca" }, added);
                // The dialog's designer placed its buttons for another row; they stay inside this one.
                Assert.True(okShown);
            }
            finally
            {
                timer.Stop();
                GlobalEvents.OnAddPatientDesease -= store;
                cache.SetValue(null, null);
            }
        }

        [Fact]
        public void RibbonAddAllergy_AfterTheNextPatientIsShown_OpensOneDialog()
        {
            // The medical data tabs keep their section and hand it each patient in turn.
            Dictionary<string, PermissionEnum> rights = GabinetCurrent.PermissionsList;
            GabinetCurrent.PermissionsList = new Dictionary<string, PermissionEnum> { { "(2a)", PermissionEnum.Default } };
            int opened = 0;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (AllergyDialog dialog in Application.OpenForms.OfType<AllergyDialog>().Where(f => f.Visible).ToList())
                {
                    opened++;
                    dialog.DialogResult = DialogResult.Cancel;
                }
            };
            try
            {
                using (var section = new PatientAllergyControl())
                {
                    section.SetPatient(new PatientToEdit { PatientD = 12 });
                    section.SetPatient(new PatientToEdit { PatientD = 13 });
                    timer.Start();
                    GlobalEvents.RaiseOnPatientAllergyAddClicked();
                    timer.Stop();
                }
                Assert.Equal(1, opened);
            }
            finally
            {
                timer.Stop();
                GabinetCurrent.PermissionsList = rights;
            }
        }

        [Fact]
        public void ChronicMed_SwitchingLagToNo_CountsAPackOfTwoCharacters()
        {
            using (var dialog = new AddChronicMed())
            {
                dialog.SelectedMed = new PatientMed { Tradename = "Nitrogliceryna", Pack = "30" };
                ((RadioButton)Meds.MedsModuleTests.Private(dialog, "noRadioButton")).Checked = true;
                Assert.Equal(30, ((NumericUpDown)Meds.MedsModuleTests.Private(dialog, "noNumericUpDown")).Value);
            }
        }

        [Fact]
        public void ChronicMed_ADrugOfTheOwnList_ShowsItsTradeName()
        {
            using (var dialog = new AddChronicMed())
            {
                // As the own list's panel reports the drug picked in it.
                typeof(AddChronicMed).GetMethod("ownMed_SelectionChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dialog, new object[] { new OwnMed { TradeName = "Maść salicylowa 2%", Pack = "1 op." } });
                Assert.Equal("Maść salicylowa 2%", ((TextBox)Meds.MedsModuleTests.Private(dialog, "nameTextBox")).Text);
            }
        }
    }
}
