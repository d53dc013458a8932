using System.Collections.Generic;
using System.Linq;
using OICFiscalPrinterLib;
using PrivaNo;
using PrivaNo.Model;
using Xunit;

namespace LorveZo.Tests.FiscalPrinter
{
    public class FiskalPrinterManagerTests
    {
        static ReceiptItem Item(string name, int vat, decimal price, double quantity)
        {
            return new ReceiptItem { Name = name, TaxValue = vat, Price = price, Quantity = quantity, Unit = string.Empty, ItemValue = price };
        }

        static PrintedReceipt Print(params ReceiptItem[] items)
        {
            int before = OICFiscalPrinterClass.PrintedReceipts.Count;
            Assert.True(FiskalPrinterManager.PrintReceipt(new Receipt { Items = items.ToList() }));
            Assert.Equal(before + 1, OICFiscalPrinterClass.PrintedReceipts.Count);
            return OICFiscalPrinterClass.PrintedReceipts.Last();
        }

        [Fact]
        public void PrintReceipt_SendsEachItemUnderItsRateLetter_AndTheTotalPaidInCash()
        {
            PrintedReceipt printed = Print(Item("Wizyta lekarska", 23, 150.00m, 1), Item("Szczepienie", 8, 40.50m, 2));

            Assert.Equal(new[] { "Wizyta lekarska", "Szczepienie" }, printed.Items.Select(i => i.Name));
            Assert.Equal(new[] { "A", "B" }, printed.Items.Select(i => i.TaxLetter));
            Assert.Equal(new[] { 150.00m, 81.00m }, printed.Items.Select(i => i.Value));
            Assert.Equal(231.00m, printed.Summary.Amounts.FindByName("Razem").Value);
            Assert.Equal(231.00m, printed.Summary.Amounts.FindByName("Wpłata").Value);
            Assert.False(new OICFiscalPrinterClass().ReceiptIsOpen);
        }

        [Fact]
        public void PrintReceipt_AbortsAReceiptLeftOpen_AndPrintsAnExemptItemUnderTheZwLetter()
        {
            // A receipt left open on the printer with a line not printed.
            var other = new OICFiscalPrinterClass();
            Assert.True(other.Open() && other.OpenReceipt() && other.ReceiptItem("Stara pozycja", "A", 10m, 1, "", 10m));
            other.Close();

            // -1 is the settings' "exempt", the printer's -2 (letter E here).
            PrintedReceipt printed = Print(Item("Zaświadczenie", -1, 50m, 1));

            Assert.Equal("Zaświadczenie", Assert.Single(printed.Items).Name);
            Assert.Equal("E", printed.Items[0].TaxLetter);
        }
    }
}
