using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GabinetModule.UI.Dialogs.OnlineServices;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The online-services wizard takes most of its page texts from its resources: each page shows them.
    /// </summary>
    [Collection("Meds panel")]
    public class OnlineWizardTextsTests
    {
        static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void EveryTextOfTheWizardsPagesIsFilled()
        {
            using (var wizard = new OnlineNewConfigurationWizzard())
            {
                // lbAdmin alone is the code's to fill: the administrator's address, on the last page.
                var empty = All(wizard).OfType<KryptonWrapLabel>().Where(l => l.Name != "lbAdmin" && string.IsNullOrWhiteSpace(l.Text)).Select(l => l.Name);
                Assert.Empty(empty);
            }
        }
    }
}
