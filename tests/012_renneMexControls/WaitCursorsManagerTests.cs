using System.Windows.Forms;
using renneMex.Controls.Dialogs;
using Xunit;

namespace LorveZo.Tests.Controls
{
    [CollectionDefinition("Wait cursor", DisableParallelization = true)]
    public class WaitCursorCollection { }

    [Collection("Wait cursor")]
    public class WaitCursorsManagerTests
    {
        [Fact]
        public void WaitCursorStaysWhileAnyTaskRunsAndResetEndsAll()
        {
            using (var form = new Form())
            {
                form.Show();
                WaitCursorsManager.ResetTasks();

                WaitCursorsManager.RaiseAddTask();
                WaitCursorsManager.RaiseAddTask();
                WaitCursorsManager.RaiseFinishedTask();
                Assert.True(Application.UseWaitCursor);
                WaitCursorsManager.RaiseFinishedTask();
                Assert.False(Application.UseWaitCursor);

                // A finish with no task open does not run the count below zero.
                WaitCursorsManager.RaiseFinishedTask();
                WaitCursorsManager.RaiseAddTask();
                Assert.True(Application.UseWaitCursor);

                WaitCursorsManager.RaiseAddTask();
                WaitCursorsManager.RaiseProgressChanged(140);
                WaitCursorsManager.ResetTasks();
                Assert.False(Application.UseWaitCursor);
                form.Close();
            }
        }
    }
}
