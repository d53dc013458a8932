using System.Reflection;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetModule.UI.Dialogs.Visits;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The imaging results dialog (PopulateImgExam): what its OK hands on to each exam.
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
    }
}
