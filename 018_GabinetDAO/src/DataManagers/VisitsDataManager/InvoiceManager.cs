using System;
using System.Collections.Generic;
using System.Linq;
using AlneLin.Data;
using GabinetDAO.UIObjects;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
    /// <summary>
    /// The institute's invoices: the default series, the next number of a series and the invoices
    /// issued for a booked term. Text columns are stored encrypted.
    /// </summary>
    public static class InvoiceManager
    {
        public static string GetDefualtInvoiceSerie(int instituteID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var serie = entity.institute.Where(i => i.institute_id == instituteID).Select(i => i.invoice_default_serie).FirstOrDefault();
                return ContextManager.DecryptString(serie);
            }
        }

        /// <summary>
        /// The number the next invoice of the series gets this year: one more than the highest
        /// number used so far, 1 for the first one.
        /// </summary>
        public static int GetFirstNumber(int instituteID, string serie)
        {
            short year = (short)DateTime.Now.Year;
            serie = serie ?? string.Empty;
            using (var entity = ContextManager.GetContext())
            {
                var numbers = entity.invoice.Where(i => i.active && i.institute_id == instituteID && i.year == year)
                    .Select(i => new { i.serie, i.number_dec }).ToList();
                var used = numbers.Where(n => ContextManager.DecryptString(n.serie) == serie).Select(n => n.number_dec).ToList();
                return used.Count == 0 ? 1 : used.Max() + 1;
            }
        }

        /// <summary>
        /// The active invoices issued for the term, with their items.
        /// </summary>
        public static AddRemoveList<InvoiceObject> GetTermInvoices(long termID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var rows = entity.term_invoices.Include("invoice")
                    .Where(t => t.active && t.term.term1 == termID && t.invoice.active).ToList();
                var ids = rows.Select(t => t.invoice.invoice_id).ToList();
                var items = entity.invoice_item.Include("invoice").Where(i => i.active && ids.Contains(i.invoice.invoice_id)).ToList();
                var list = rows.Select(t => new InvoiceObject
                {
                    InvoiceID = t.invoice.invoice_id,
                    TermId = termID,
                    TermInvoiceId = t.id,
                    Customer = ContextManager.DecryptString(t.invoice.customer),
                    InvDate = ContextManager.DecryptString(t.invoice.invoice_date),
                    InvSoldDate = ContextManager.DecryptString(t.invoice.invoice_sold_date),
                    PayDate = t.invoice.pay_date,
                    PayForm = ContextManager.DecryptString(t.invoice.pay_form),
                    InvSerie = ContextManager.DecryptString(t.invoice.serie),
                    InvNumber = t.invoice.number_dec.ToString(),
                    Unit = ContextManager.DecryptString(t.invoice.unit),
                    Remarks = ContextManager.DecryptString(t.invoice.remarks),
                    Year = t.invoice.year,
                    IsInvoice = t.invoice.is_invoice,
                    IsReceipt = t.invoice.is_receipt,
                    Printed = t.invoice.printed,
                    InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(items.Where(i => i.invoice.invoice_id == t.invoice.invoice_id).Select(i => new InvoiceObject.InvoiceItem
                    {
                        InvItemID = i.invoice_item_id,
                        Name = i.name,
                        Code = ContextManager.DecryptString(i.code),
                        Pkwiu = i.sww,
                        Quantity = i.item_count,
                        OrginalQuantity = i.item_count,
                        NetPrice = i.net_price,
                        NetOrginalValue = i.net_price,
                        NetValue = i.net_value,
                        Vat = i.vat
                    }).ToList())
                }).ToList();
                return new AddRemoveList<InvoiceObject>(list);
            }
        }
    }
}
