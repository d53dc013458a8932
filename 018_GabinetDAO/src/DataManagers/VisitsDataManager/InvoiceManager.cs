using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.Common;
using GabinetDB;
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
                var list = rows.Select(t =>
                {
                    var invoice = toInvoiceObject(t.invoice, items);
                    invoice.TermId = termID;
                    invoice.TermInvoiceId = t.id;
                    return invoice;
                }).ToList();
                return new AddRemoveList<InvoiceObject>(list);
            }
        }

        /// <summary>
        /// The next number of the series this year as GetFirstNumber gives it, or one more than the
        /// highest number of the series among the invoices not saved yet, if that is higher.
        /// </summary>
        public static int GetFirstNumber(int instituteID, string serie, AdvancedList<InvoiceObject> pendingInvoices)
        {
            return Math.Max(GetFirstNumber(instituteID, serie), pendingNumbers(pendingInvoices, serie, DateTime.Now.Year).DefaultIfEmpty(0).Max() + 1);
        }

        /// <summary>
        /// Whether the number is free in the series and year: no active invoice of the institute and
        /// none of the invoices not saved yet has it.
        /// </summary>
        public static bool IsCorrectInvoiceNumber(int instituteID, int number, string serie, int year, AdvancedList<InvoiceObject> pendingInvoices)
        {
            serie = serie ?? string.Empty;
            using (var entity = ContextManager.GetContext())
            {
                var series = entity.invoice.Where(i => i.active && i.institute_id == instituteID && i.year == year && i.number_dec == number).Select(i => i.serie).ToList();
                if (series.Any(s => ContextManager.DecryptString(s) == serie))
                    return false;
            }
            return !pendingNumbers(pendingInvoices, serie, year).Contains(number);
        }

        private static List<int> pendingNumbers(IEnumerable<InvoiceObject> invoices, string serie, int year)
        {
            var numbers = new List<int>();
            foreach (var invoice in invoices ?? Enumerable.Empty<InvoiceObject>())
            {
                int number;
                if ((invoice.InvSerie ?? string.Empty) == (serie ?? string.Empty) && invoice.Year == year && int.TryParse(invoice.InvNumber, out number))
                    numbers.Add(number);
            }
            return numbers;
        }

        /// <summary>
        /// The institute's active invoices of the years from the first date's to the second's, with
        /// their items, by year, series and number; each invoice followed by its corrections.
        /// </summary>
        public static AdvancedList<InvoiceObject> GetAllInvoicesForInstitute(int instituteID, DateTime from, DateTime to)
        {
            int fromYear = from.Year, toYear = to.Year;
            var parents = getParents(instituteID);
            using (var entity = ContextManager.GetContext())
            {
                var rows = entity.invoice.Where(i => i.active && i.institute_id == instituteID && i.year >= fromYear && i.year <= toYear).ToList();
                var ids = rows.Select(i => i.invoice_id).ToList();
                var items = entity.invoice_item.Include("invoice").Where(i => i.active && ids.Contains(i.invoice.invoice_id)).ToList();
                var invoices = rows.Select(r =>
                {
                    var invoice = toInvoiceObject(r, items);
                    invoice.InstituteID = instituteID;
                    int parent;
                    invoice.ParentInvoiceId = parents.TryGetValue(r.invoice_id, out parent) ? parent : -1;
                    return invoice;
                }).ToList();
                var ordered = new List<InvoiceObject>();
                foreach (var invoice in invoices.Where(i => i.ParentInvoiceId < 0 || !ids.Contains(i.ParentInvoiceId))
                    .OrderBy(i => i.Year).ThenBy(i => i.InvSerie).ThenBy(i => int.Parse(i.InvNumber)))
                {
                    ordered.Add(invoice);
                    ordered.AddRange(invoices.Where(c => c.ParentInvoiceId == invoice.InvoiceID).OrderBy(c => c.InvoiceID));
                }
                return new AdvancedList<InvoiceObject>(ordered);
            }
        }

        /// <summary>
        /// Saves the corrections not saved yet (InvoiceID below 0) as invoices of the current
        /// institute, each with its items and the link to the invoice it corrects.
        /// </summary>
        public static bool SaveInvoiceCorrects(List<InvoiceObject> corrections)
        {
            try
            {
                var saved = new List<KeyValuePair<invoice, int>>();
                using (var entity = ContextManager.GetContext())
                {
                    foreach (var correction in corrections.Where(c => c.InvoiceID < 0))
                    {
                        var row = invoice.Createinvoice(-1, string.Empty, ContextManager.EncryptString(correction.Customer), correction.Year, correction.NetPrice, correction.GrossPrice,
                            correction.Printed, int.Parse(correction.InvNumber), correction.IsReceipt, ContextManager.EmptyTimeStamp, correction.IsInvoice, true);
                        row.institute_id = GabinetCurrent.CurrentInstituteID;
                        row.invoice_date = ContextManager.EncryptString(correction.InvDate);
                        row.invoice_sold_date = ContextManager.EncryptString(correction.InvSoldDate);
                        row.pay_date = correction.PayDate;
                        row.pay_form = ContextManager.EncryptString(correction.PayForm);
                        row.remarks = ContextManager.EncryptString(correction.Remarks);
                        row.serie = ContextManager.EncryptString(correction.InvSerie);
                        row.unit = ContextManager.EncryptString(correction.Unit);
                        entity.AddToinvoice(row);
                        foreach (var item in correction.InvoiceItems.CurrentList)
                        {
                            var itemRow = invoice_item.Createinvoice_item(-1L, ContextManager.EncryptString(item.Code), ContextManager.EncryptString(item.Pkwiu), item.GrossPrice,
                                ContextManager.EncryptString(item.Name), item.NetPrice, item.Vat, false, true, ContextManager.EmptyTimeStamp, item.Quantity, item.NetValue);
                            itemRow.invoice = row;
                            entity.AddToinvoice_item(itemRow);
                        }
                        saved.Add(new KeyValuePair<invoice, int>(row, correction.ParentInvoiceId));
                    }
                    entity.SaveChanges();
                }
                using (var connection = SQLConnectionManager.GetGabonetConnection())
                    foreach (var correction in saved)
                        using (var command = new SqlCommand("UPDATE invoice SET parent_invoice_idx = @parent WHERE invoice_id = @id", connection))
                        {
                            command.Parameters.AddWithValue("parent", correction.Value);
                            command.Parameters.AddWithValue("id", correction.Key.invoice_id);
                            command.ExecuteNonQuery();
                        }
                return true;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in InvoiceManager.SaveInvoiceCorrects()");
                return false;
            }
        }

        /// <summary>
        /// The corrected invoice of each correction of the institute (the model maps no column for
        /// the link, so it is read in SQL).
        /// </summary>
        private static Dictionary<int, int> getParents(int instituteID)
        {
            var parents = new Dictionary<int, int>();
            using (var connection = SQLConnectionManager.GetGabonetConnection())
            using (var command = new SqlCommand("SELECT invoice_id AS ID, parent_invoice_idx AS IPARENT FROM invoice WHERE institute_id = @instituteID AND parent_invoice_idx IS NOT NULL", connection))
            {
                command.Parameters.AddWithValue("instituteID", instituteID);
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        parents[reader.GetInt32Value("ID")] = reader.GetInt32Value("IPARENT");
            }
            return parents;
        }

        private static InvoiceObject toInvoiceObject(invoice i, List<invoice_item> items)
        {
            return new InvoiceObject
            {
                InvoiceID = i.invoice_id,
                Customer = ContextManager.DecryptString(i.customer),
                InvDate = ContextManager.DecryptString(i.invoice_date),
                InvSoldDate = ContextManager.DecryptString(i.invoice_sold_date),
                PayDate = i.pay_date,
                PayForm = ContextManager.DecryptString(i.pay_form),
                InvSerie = ContextManager.DecryptString(i.serie),
                InvNumber = i.number_dec.ToString(),
                Unit = ContextManager.DecryptString(i.unit),
                Remarks = ContextManager.DecryptString(i.remarks),
                Year = i.year,
                IsInvoice = i.is_invoice,
                IsReceipt = i.is_receipt,
                Printed = i.printed,
                InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(items.Where(it => it.invoice.invoice_id == i.invoice_id).Select(it => new InvoiceObject.InvoiceItem
                {
                    InvItemID = it.invoice_item_id,
                    Name = ContextManager.DecryptString(it.name),
                    Code = ContextManager.DecryptString(it.code),
                    Pkwiu = ContextManager.DecryptString(it.sww),
                    Quantity = it.item_count,
                    OrginalQuantity = it.item_count,
                    NetPrice = it.net_price,
                    NetOrginalValue = it.net_price,
                    NetValue = it.net_value,
                    Vat = it.vat
                }).ToList())
            };
        }
    }
}
