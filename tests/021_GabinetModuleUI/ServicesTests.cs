using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GabinetDAO.UIObjects;
using GabinetModule.UI.Dialogs.Settings;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The institute's services dialog: what the user types in the fields of the shown service is written back to it
    /// when another row is chosen. The list is handed to the dialog as ShowEditServicesDialog does after reading it
    /// from the database, which does not answer here.
    /// </summary>
    [Collection("Meds panel")]
    public class ServicesTests
    {
        [Fact]
        public void EditedUnitOfMeasure_IsKeptWhenAnotherServiceIsChosen()
        {
            var services = new List<Service> { new Service { Code = "P1", Name = "Porada", QuantityUnit = "usł." }, new Service { Code = "Z1", Name = "Zastrzyk", QuantityUnit = "usł." } };
            using (var dialog = new Services())
            {
                ((ComboBox)dialog.Controls.Find("vatComboBox", true)[0]).DataSource = VatValue.GetAllList();
                ((BindingSource)Meds.MedsModuleTests.Private(dialog, "serviceBindingSource")).DataSource = services;
                dialog.Show();
                var grid = (DataGridView)dialog.Controls.Find("servicesDataGridView", true)[0];
                grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);

                dialog.Controls.Find("tbJm", true)[0].Text = "szt.";
                grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);

                Assert.Equal("szt.", services[0].QuantityUnit);
            }
        }
    }
}
