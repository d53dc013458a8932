/*
 * Converts an invoice's line items into a fiscal receipt, hands it to FiskalPrinterManager and
 * reports success as a bool. A second method reports whether the printer driver can be reached.
 * Both methods catch every exception and return false instead of throwing.
 */
using System;
using System.Collections.Generic;
using GabinetDAO.UIObjects;
using PrivaNo;
using renneMex.Controls.Dialogs;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    public class ReceiptsManager
    {
        /// <summary>
        /// Prints the receipt using printserver and return status about printing
        /// </summary>
        public static bool PrintReceipt(InvoiceObject invoice)
        {
            try
            {
                PrivaNo.Model.Receipt receipt = new PrivaNo.Model.Receipt();
                receipt.Items = new List<PrivaNo.Model.ReceiptItem>();
                foreach (InvoiceObject.InvoiceItem item in invoice.InvoiceItems.CurrentList)
                {
                    PrivaNo.Model.ReceiptItem receiptItem = new PrivaNo.Model.ReceiptItem();
                    receiptItem.TaxValue = item.Vat;
                    receiptItem.Unit = string.Empty;
                    receiptItem.Quantity = item.Quantity;
                    // GrossPrice is the whole line's; the printer takes the unit's and multiplies it by the quantity.
                    receiptItem.Price = Math.Round(item.GrossPrice / item.Quantity, 2);
                    receiptItem.Name = item.Name;
                    // ItemValue holds the rounded unit price, not the line total. With GrossPrice
                    // 10.00 and Quantity 3 both are 3.33, so the printed line comes to 9.99.
                    receiptItem.ItemValue = receiptItem.Price;
                    receipt.Items.Add(receiptItem);
                }
                // A printer-side failure shows an error dialog to the user before returning false.
                if (!FiskalPrinterManager.PrintReceipt(receipt))
                {
                    MpMessageBox.ShowError("Błąd podczas drukowania paragonu");

                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, with no dialog, so the caller sees the same false
                // either way.
                SelteTix.SelteTix.LogError(ex);

                return false;
            }
        }

        /// <summary>
        /// check if driver to fiskal printer is accessible
        /// </summary>
        public static bool IsPrinterDriverAvailable()
        {
            try
            {
                return FiskalPrinterManager.CheckPrinterDriversAvailable();
            }
            catch (Exception)
            {

                // Any exception from the driver check counts as the driver being unavailable.
                return false;
            }
        }
    }
}
