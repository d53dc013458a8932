using System;
using System.Collections.Generic;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects;
using GabinetModule.Events;
using GabinetModule.UI.Controls.VisitControls.Components;
using OICFiscalPrinterLib;
using Xunit;

namespace LorveZo.Tests.GabinetModuleUI
{
    /// <summary>
    /// The ribbon's "add receipt" on a visit, as far as Mono goes: the visit's invoice dialog (AddInvoice) hosts a WPF
    /// preview in an ElementHost and the closing dialog (CloseVisit) lists prints that hold an XpsDocument, neither of
    /// which Mono has, and both read SQL Server. The receipt the dialog hands back is built here and handed on as
    /// CloseVisit's printing does, through ReceiptsManager to the fiscal printer stand-in.
    /// </summary>
    [Collection("Meds panel")]
    public class VisitReceiptTests
    {
        [Fact]
        public void ReceiptAddClicked_ReachesTheVisitsInvoices_AndAReceiptOnTheVisitPrintsOnTheFiscalPrinter()
        {
            var visit = new VisitEdit { InvoicesList = new AddRemoveList<InvoiceObject>(new List<InvoiceObject>()) };
            var section = (VisitInvoices)VisitComponentsManager.GetComponent("VINVO");
            section.SetVisitObject(visit);
            try
            {
                // The section's handler goes on to the invoice dialog, whose type Mono can't load.
                Assert.Contains("AddInvoice", Assert.Throws<TypeLoadException>(() => GlobalEvents.RaiseVisitReceiptAddClicked()).Message);
            }
            finally
            {
                section.UnSubscribeEvents();
            }

            var receipt = new InvoiceObject { IsReceipt = true, InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(new List<InvoiceObject.InvoiceItem>
                { new InvoiceObject.InvoiceItem { Name = "Porada lekarska", NetPrice = 100m, NetValue = 200m, Quantity = 2, Vat = 23 } }) };
            visit.InvoicesList.AddObject(receipt);

            int before = OICFiscalPrinterClass.PrintedReceipts.Count;
            Assert.True(ReceiptsManager.PrintReceipt(visit.InvoicesList.CurrentList.Single(c => c.IsReceipt)));
            PrintedReceipt printed = OICFiscalPrinterClass.PrintedReceipts.Skip(before).Single();
            Assert.Equal("Porada lekarska", printed.Items.Single().Name);
            Assert.Equal("A", printed.Items.Single().TaxLetter);
            Assert.Equal(246m, printed.Summary.Amounts.FindByName("Razem").Value);
        }
    }
}
