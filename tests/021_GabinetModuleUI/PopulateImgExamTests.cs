using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.UI.Controls.PatientsControls.MedicalDataControls;
using GabinetModule.UI.Dialogs.Visits;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The imaging results dialog (PopulateImgExam): which exams reach it and what its OK hands on to each exam.
    /// </summary>
    [Collection("Meds panel")]
    public class PopulateImgExamTests
    {
        [Fact]
        public void ExamWithoutFileList_IsCommittedWithTheFileAddedInTheDialog()
        {
            FieldInfo staff = typeof(GabinetCurrent).GetField("_currentStaff", BindingFlags.NonPublic | BindingFlags.Static);
            object before = staff.GetValue(null);
            staff.SetValue(null, new global::GabinetDAO.UIObjects.Staff.Staff { StaffID = 7 });
            try
            {
                var exam = new VisitImgExam { Name = "RTG klatki piersiowej" };
                var row = new PopulateImgExam.PopulateImgExamination(exam);
                var scan = new PatientDocument();
                row.Files.AddObject(scan);

                row.CommitChanges(5);

                Assert.True(exam.IsFilled);
                Assert.Equal(new[] { scan }, exam.Files.AddedList);
            }
            finally
            {
                staff.SetValue(null, before);
            }
        }

        [Fact]
        public void DoubleClickOnAcceptedAndPendingImaging_EditsOnlyThePendingExam()
        {
            var pending = new VisitImgExam { Name = "USG", Description = "" };
            var accepted = new VisitImgExam { Name = "RTG", Description = "", IsAccepted = true };
            var edited = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (form is PopulateImgExam)
                        edited.AddRange(form.Controls.Find("examDataGridView", true).OfType<DataGridView>().Single().Rows
                            .Cast<DataGridViewRow>().Select(r => ((PopulateImgExam.PopulateImgExamination)r.DataBoundItem).Name));
                    form.DialogResult = DialogResult.Cancel;
                }
            };
            using (var control = new PatientExaminations { TemplatesManager = new TemplateKeysManager(null, null), BindingContext = new BindingContext() })
            {
                var grid = control.Controls.Find("imgDataGridView", true).OfType<DataGridView>().Single();
                ((BindingSource)grid.DataSource).DataSource = new List<VisitImgExam> { pending, accepted };
                // Both rows selected; the accepted one comes first.
                grid.SelectAll();
                timer.Start();
                typeof(PatientExaminations).GetMethod("imgDataGridView_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(control, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
                timer.Dispose();
            }
            Assert.Equal(new[] { "USG" }, edited);
        }
    }
}
