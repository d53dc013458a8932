using System;
using System.Linq;
using System.Windows.Forms;
using NfzMessages.Commons;
using NfzMessages.Interfaces;
using Xunit;

namespace LorveZo.Tests.NfzZbpoz
{
    [Collection("Message versions")]
    public class PozGroupEditDataTests
    {
        [Fact]
        public void PluginsEditPanelShowsOnlyTheSectionsOfTheReportsKind()
        {
            IPozGroupUI ui = Zbpoz.Load(new DateTime(2016, 6, 30)).GetNewUI();
            var data = Zbpoz.Data(NfzGroupMessage.GroupKind.Month);
            ui.SetData(data);
            using (var form = new Form())
            {
                form.Controls.Add(ui.GetControl());
                form.Show();
                Application.DoEvents();
                Control Find(string name) => ui.GetControl().Controls.Find(name, true).Single();

                // A monthly report holds the survey only: its statistics are listed, the services box is hidden.
                Assert.True(Find("kryptonGroupBox1").Visible);
                Assert.False(Find("kryptonGroupBox2").Visible);
                var stats = (DataGridView)Find("statsDataGridView");
                Assert.Equal("A01", stats.Rows.Cast<DataGridViewRow>().Single().Cells["codeColumn"].Value);
            }
        }
    }
}
