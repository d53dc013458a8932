/*
 * Fills a WPF flow-document invoice layout from an InvoiceObject, and callers read the result
 * through Document. SetInvoice writes the header runs through XamlManager and rebuilds the item
 * and VAT-total tables. It adds an exemption note to the remarks when any item's VAT text is
 * "zw.", then rewrites the payment summary cell. The two-argument overload does all of this first
 * and then sets the copy/original label. IsInvoice is set from the invoice during filling and
 * changes the layout only when true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Windows.Xps;
using System.IO.Packaging;
using GabinetDAO;
using AlneLin;
using AlneLin.Data;
using AlneLin.FlowDocuments;
using GabinetDAO.UIObjects;

namespace GabinetPrints.Prints
{
	/// <summary>
	/// Interaction logic for InvoicePrint.xaml
	/// </summary>
	public partial class InvoicePrint : UserControl
	{
		/// <summary>
		/// Last invoice passed to SetInvoice; null until the first call.
		/// </summary>
		InvoiceObject _invoice;
		AdvancedList<InvoiceObject> _visitInvoices;

		public InvoicePrint()
		{
			this.InitializeComponent();
		}


		public InvoiceObject Invoice
		{
			get { return _invoice; }
		}

		/// <summary>
		/// Modes other than the three listed leave the invMode label unchanged.
		/// </summary>
		public void SetInvoice(InvoiceObject inv, InvoiceObject.InvoiceMode mode)
		{
			this.SetInvoice(inv);

			switch (mode)
			{
				case InvoiceObject.InvoiceMode.Copy:
					this.invMode.Text = "KOPIA";
					break;
				case InvoiceObject.InvoiceMode.Original:
					this.invMode.Text = "ORYGINAŁ";
					break;
				case InvoiceObject.InvoiceMode.CopyOriginal:
					this.invMode.Text = "ORYGINAŁ/KOPIA";
					break;
				default:
					break;
			}
		}

		public AdvancedList<InvoiceObject> VisitInvoices
		{
			get { return _visitInvoices; }
			set { _visitInvoices = value; }
		}

		public void SetInvoice(InvoiceObject inv)
		{
			_invoice = inv;
			// Runs before any text is filled. A false value returns at once, so it does not undo
			// an earlier true on the same control.
			this.IsInvoice = inv.IsInvoice;

			XamlManager.SetRunText(unitName, inv.Unit);
			XamlManager.SetBoldText(invName, inv.IsInvoice ? "FAKTURA VAT " : "FAKTURA ");
			XamlManager.SetRunRtf(invNumber, inv.InvNumberToDisplay);
			XamlManager.SetRunText(invCustomer, inv.Customer);
			XamlManager.SetRunText(depDate, inv.InvDate);
			XamlManager.SetRunText(sellDate, inv.InvSoldDate);
			XamlManager.SetRunText(payForm, inv.PayForm);
			// Because && binds tighter than ||, the pay-date paragraph is removed when PayForm
			// starts with "got" (any case, via ToLower) or is null or empty. Otherwise payDate is
			// filled.
			if (inv.PayForm != null && inv.PayForm.ToLower().StartsWith("got") || string.IsNullOrEmpty(inv.PayForm))
			{
				this.payDateParagraph.Inlines.Clear();
			}
			else
			{
				XamlManager.SetRunText(payDate, inv.PayDate);
			}
			XamlManager.SetRunRtf(footer1, inv.IsInvoice ? "faktury VAT" : "faktury");
			XamlManager.SetRunRtf(footer2, inv.IsInvoice ? "faktury VAT" : "faktury");

			// Keeps the first row group and drops the rest, so calling SetInvoice again replaces
			// the old item rows instead of appending to them.
			if (this.invItems.RowGroups.Count > 1)
			{
				this.invItems.RowGroups.RemoveRange(1, this.invItems.RowGroups.Count - 1);
			}

			bool isViatZw = false;
			// Builds one row group per item, with eleven cells in the table's column order. Money
			// values use the "0.00" format with the current culture, so 12.5 prints as "12.50" or
			// "12,50".
			foreach (var item in inv.InvoiceItems.CurrentList)
			{
				TableRowGroup trg = new TableRowGroup();
				invItems.RowGroups.Add(trg);
				TableRow tr = new TableRow();
				trg.Rows.Add(tr);

				// Exact, case-sensitive match; one such item is enough to add the exemption note
				// to the remarks.
				if (item.VatText == "zw.")
				{
					isViatZw = true;
				}

				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.Lp)))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.Code)))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.Name)))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.Pkwiu)))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.Quantity.ToString())))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((string.IsNullOrEmpty(item.QuantityUnit) ? string.Empty : item.QuantityUnit.ToString())))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.NetPrice.ToString("0.00"))))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.NetTotalValue.ToString("0.00"))))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.VatText)))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.VatAmount.ToString("0.00"))))));
				tr.Cells.Add(new TableCell(new Paragraph(new Run((item.GrossValue.ToString("0.00"))))));
			}

			// Same reset as the item table, so totals from a previous invoice do not remain.
			if (this.invTotal.RowGroups.Count > 1)
			{
				this.invTotal.RowGroups.RemoveRange(1, this.invTotal.RowGroups.Count - 1);
			}
			foreach (var item in inv.VatTotals)
			{
				// An empty Vat marks the overall total row, labelled "RAZEM" with a blank rate
				// cell. Other entries show their rate in the third column and leave the first
				// blank.
				if (string.IsNullOrEmpty(item.Vat))
				{
					TableRowGroup trg = new TableRowGroup();
					invTotal.RowGroups.Add(trg);
					TableRow tr = new TableRow();
					trg.Rows.Add(tr);

					tr.Cells.Add(new TableCell(new Paragraph(new Run(("RAZEM")))));
					tr.Cells.Add(new TableCell(new Paragraph(new Run(item.NetValue.ToString("0.00")))));
					tr.Cells.Add(new TableCell(new Paragraph(new Run(string.Empty))));
					tr.Cells.Add(new TableCell(new Paragraph(new Run((item.VatPrice.ToString("0.00"))))));
					tr.Cells.Add(new TableCell(new Paragraph(new Run((item.GrossPrice.ToString("0.00"))))));
				}
				else
				{
					TableRowGroup trg = new TableRowGroup();
					invTotal.RowGroups.Add(trg);
					TableRow tr = new TableRow();
					trg.Rows.Add(tr);

					tr.Cells.Add(new TableCell(new Paragraph(new Run((string.Empty)))));
					tr.Cells.Add(new TableCell(new Paragraph(new Run(item.NetValue.ToString("0.00")))));
					tr.Cells.Add(new TableCell(new Paragraph(new Run((item.Vat)))));
					tr.Cells.Add(new TableCell(new Paragraph(new Run((item.VatPrice.ToString("0.00"))))));
					tr.Cells.Add(new TableCell(new Paragraph(new Run((item.GrossPrice.ToString("0.00"))))));
				}
			}
			string tail = "\n\rStawka VAT zw. - zwolnienie z VAT na podstawie art. 43 ust. 1 pkt 18-19 ustawy z dnia 11.03.2004 o podatku od towarów i usług (Dz. U. 2004 nr 54 poz.535 ze zm.), tj. usługi w zakresie opieki medycznej, służące profilaktyce, zachowaniu, ratowaniu, przywracaniu i poprawie zdrowia, oraz dostawę towarów i\u00A0świadczenie usług ściśle z tymi usługami związane, wykonywane w ramach działalności leczniczej przez podmioty lecznicze – dot. wykonywania czynności w ramach własnego podmiotu leczniczego;";
			if (isViatZw)
			{
				// The tail begins with "\n\r", so the note starts on its own line after the
				// remarks. A null Remarks concatenates as empty, leaving only the note.
				tail = inv.Remarks + tail;
				XamlManager.SetRunText(invRemarks, tail);
			}
			else
				XamlManager.SetRunText(invRemarks, inv.Remarks);

			// The amount in words comes from the second argument; the other lines read
			// inv.GrossPrice directly.
			setTotalSumText(inv, inv.GrossPrice);
		}

		public bool IsInvoice
		{
			// Setter only; a true value widens the item-name column, pads the total cell and
			// relabels two column headers as net values.
			set
			{
				if (!value)
				{
					return;
				}
				itemNameColumn.Width = new GridLength(200);
				totalCelll.Padding = new Thickness(445, 0, 0, 0);
				valueGross.Text = "wart. netto";
				priceCl.Text = "cena netto";
			}
		}

		public FlowDocument Document { get { return this.flowDocument; } }

		/// <summary>
		/// Unlike the pay-date check, this test is case-sensitive. A non-null PayForm not starting
		/// with "przelew" shows the gross amount as paid with nothing left. A null PayForm, or one
		/// starting with "przelew", shows the gross as due, adds it in words from DatesManager, and
		/// shows zero paid.
		/// </summary>
		private void setTotalSumText(InvoiceObject inv, decimal p)
		{
			if (inv.PayForm != null && !inv.PayForm.StartsWith("przelew"))
			{
				this.totalCell.Blocks.Clear();
				this.totalCell.Blocks.Add(new Paragraph(new Run(string.Format("zapłacono {0} zł", inv.GrossPrice))));
				this.totalCell.Blocks.Add(new Paragraph(new Run("pozostało do zapłaty: 0,00 zł")));
			}
			else
			{
				this.totalCell.Blocks.Clear();
				this.totalCell.Blocks.Add(new Paragraph(new Run(string.Format("Do zapłaty: {0} zł", inv.GrossPrice))));
				this.totalCell.Blocks.Add(new Paragraph(new Run(string.Format("słownie: {0}", DatesManager.GetTextMoneyText(p, true)))));
				this.totalCell.Blocks.Add(new Paragraph(new Run("zapłacono 0,00 zł")));
				this.totalCell.Blocks.Add(new Paragraph(new Run(string.Format("pozostało do zapłaty: {0} zł", inv.GrossPrice))));
			}
		}
	}
}
