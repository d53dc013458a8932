/*
 * Builds the XML invoice message for a contract from an invoice, in a FAKT namespace or, for any
 * other type string, a RACH namespace, both at version 2.2. ConvertInvoiceToXML writes the message
 * attributes and the document header, then chooses which positions to emit. For a correcting
 * invoice it rebuilds the corrected document's positions through GetInvoicePositionsForCorrect,
 * puts in the invoice's own positions that match by settlement code and discriminant, and keeps
 * only those. Each chosen position is rendered by getPosition, and the totals gathered from the
 * positions feed the VAT summary and the document summary, which includes the amount in words.
 * Both helpers write back into the position objects they read.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GabinetDAO;
using SelteTix;
using NfzMessages;
using NfzMessages.Commons;
using NfzMessages.Contracts;
using NfzMessages.Interfaces;
using NfzMessages.Invoices;
#endregion

namespace NfzFakt
{
	/// <summary>
	/// Holds no fields, so each call works only on the invoice, contract and template objects
	/// passed to it.
	/// </summary>
	public class NfzFaktManager : IFaktManager
	{
		#region IFaktManager Members

		/// <summary>
		/// Returns the finished message element, or null after logging when any step throws.
		/// Callers must check for null rather than expect an exception. invoiceType "FAKT" also
		/// switches on every VAT sub-block and the VAT summary; any other value produces the
		/// variant without them.
		/// </summary>
		public XElement ConvertInvoiceToXML(NfzInvoice invoice, NfzContractInDB contract, string invoiceType)
		{
			try
			{
				XNamespace currentNamespace;

				// The comparison is exact and case-sensitive, so "fakt" or "RACH" both take the
				// RACH namespace.
				if (invoiceType == "FAKT")
				{
					currentNamespace = NfzMessagesManager.NFZ_FAKT_2_2;
				}
				else
				{
					currentNamespace = NfzMessagesManager.NFZ_RACH_2_2;
				}

				// The explicit xmlns attribute makes the chosen namespace the default one, so
				// child elements created in currentNamespace serialize without a prefix.
				XElement message = new XElement(currentNamespace + "komunikat", new XAttribute("xmlns", currentNamespace.NamespaceName));
				message.Add(new XAttribute("typ", invoiceType));
				message.Add(new XAttribute("wersja", "2.2"));
				message.Add(new XAttribute("id-odb", StringsManager.GetString(invoice.PayerCode, 2)));
				message.Add(new XAttribute("id-swd", StringsManager.GetString(contract.Institute.Code, 16)));

				// The sender info and contact attributes are added only when the communication
				// setting holds a non-empty value; otherwise they are absent from the message, not
				// written as empty strings.
				if (!string.IsNullOrEmpty(contract.CommunicationSetting.SenderAddInf))
				{
					message.Add(new XAttribute("info-aplik-nad", StringsManager.GetString(contract.CommunicationSetting.SenderAddInf, 40)));
				}

				if (!string.IsNullOrEmpty(contract.CommunicationSetting.SenderContact))
				{
					message.Add(new XAttribute("info-kontakt-nad", StringsManager.GetString(contract.CommunicationSetting.SenderContact, 40)));
				}

				XElement documentHeader = new XElement(currentNamespace + "naglowek-dok");
				documentHeader.Add(new XAttribute("numer-dok", StringsManager.GetString(invoice.Number, 25)));
				documentHeader.Add(new XAttribute("interpretacja-dok", StringsManager.GetString(invoice.Interpretation, 2)));
				// Invoice and InvoiceAgreement give "P"; every other document type, including
				// CorrectingInvoice, gives "K".
				documentHeader.Add(new XAttribute("typ-dok", ((invoice.DocumentType == NfzInvoice.NfzInvoiceType.Invoice) || (invoice.DocumentType == NfzInvoice.NfzInvoiceType.InvoiceAgreement)) ? "P" : "K"));
				documentHeader.Add(new XAttribute("duplikat", "N"));
				// The settlement kind enum is written as its integer value, so reordering or
				// renumbering that enum changes the output.
				documentHeader.Add(new XAttribute("typ-dokum", (int) invoice.SettlementKind));

				// Only correcting invoices carry the corrected document number, its issue date and
				// the fixed correction reason text.
				if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
				{
					documentHeader.Add(new XAttribute("numer-dok-koryg", StringsManager.GetString(invoice.OriginalDocumentNumber, 25)));

					// Prefers the sell date of the corrected invoice stored on the template; when
					// there is no template or that date is null, the correcting invoice's own
					// DocumentDate is used instead.
					if (invoice.InvoiceTemplate != null && invoice.InvoiceTemplate.CorrectedInvoice.NfzOriginalDocumentSellDate != null)
					{
						documentHeader.Add(new XAttribute("data-wyst-dok-kor", StringsManager.GetDateString(invoice.InvoiceTemplate.CorrectedInvoice.NfzOriginalDocumentSellDate.Value)));
					}
					else
					{
						documentHeader.Add(new XAttribute("data-wyst-dok-kor", StringsManager.GetDateString(invoice.DocumentDate)));
					}

					documentHeader.Add(new XAttribute("przyczyna-korekty", StringsManager.GetString("Błędnie sprawozdane świadczenia", 250)));
				}

				documentHeader.Add(new XAttribute("umowa-oddzial", StringsManager.GetString(invoice.PayerCode, 2)));
				documentHeader.Add(new XAttribute("nr-umowy", StringsManager.GetString(contract.Code, 24)));

				if (!string.IsNullOrEmpty(contract.AlternativeCode))
				{
					documentHeader.Add(new XAttribute("nr-pierw-umowy", StringsManager.GetString(contract.AlternativeCode, 30)));
				}

				documentHeader.Add(new XAttribute("rok-rozlicz", invoice.AccountingYear));
				// The month is zero-padded to two digits, so month 3 is written as "03" and month
				// 11 as "11".
				documentHeader.Add(new XAttribute("miesiac-rozlicz", string.Format("{0:00}", invoice.AccountingMonth)));

				if (!string.IsNullOrEmpty(invoice.Description))
				{
					documentHeader.Add(new XAttribute("opis", StringsManager.GetString(invoice.Description, 250)));
				}

				documentHeader.Add(new XAttribute("data-wystawienia", StringsManager.GetDateString(invoice.DocumentDate)));
				documentHeader.Add(new XAttribute("miejsce-wystawienia", invoice.CitySigned));
				documentHeader.Add(new XAttribute("data-dost-wyk", StringsManager.GetDateString(invoice.DeliveryDate)));
				// This header amount comes straight from invoice.Amount. It is not checked against
				// the totals computed from the positions further down.
				documentHeader.Add(new XAttribute("kwota", StringsManager.GetDecimal(invoice.Amount, 2)));

				XElement sellerInfo = new XElement(currentNamespace + "sprzedawca");
				XElement sellerData = new XElement(currentNamespace + "adres-telefon");
				sellerInfo.Add(new XAttribute("nazwa", StringsManager.GetString(contract.Institute.Name, 250)));
				sellerInfo.Add(new XAttribute("nip", StringsManager.GetString(invoice.SellerNip, 10)));
				sellerData.Add(new XAttribute("kod-pocztowy", invoice.SellerTranscode));
				sellerData.Add(new XAttribute("miejscowosc", invoice.SellerCity));
				sellerData.Add(new XAttribute("adres", invoice.SellerStreet));
				sellerInfo.Add(sellerData);

				documentHeader.Add(sellerInfo);

				XElement buyerInfo = new XElement(currentNamespace + "nabywca");
				buyerInfo.Add(new XAttribute("nazwa", "Narodowy Fundusz Zdrowia z siedzibą w Warszawie"));
				buyerInfo.Add(new XAttribute("nip", "1070001057"));
				XElement buyerData = new XElement(currentNamespace + "adres-telefon");
				// The buyer address block depends on a cutoff date. The original document date is
				// used when present, so a document that has one is judged by that date rather than
				// its own.
				if ((invoice.OriginalDocumentDate ?? invoice.DocumentDate) >= new DateTime(2020, 7, 1))
				{
					buyerData.Add(new XAttribute("kod-pocztowy", "02-528"));
					buyerData.Add(new XAttribute("miejscowosc", "Warszawa"));
					buyerData.Add(new XAttribute("adres", "ul. Rakowiecka 26/30"));
				}
				else
				{
					buyerData.Add(new XAttribute("kod-pocztowy", "02-390"));
					buyerData.Add(new XAttribute("miejscowosc", "Warszawa"));
					buyerData.Add(new XAttribute("adres", "ul. Grójecka 186"));
				}
				buyerInfo.Add(buyerData);

				documentHeader.Add(buyerInfo);

				XElement receiverInfo = new XElement(currentNamespace + "odbiorca");
				receiverInfo.Add(new XAttribute("nazwa", invoice.PayerName));
				receiverInfo.Add(new XAttribute("nip", "1070001057"));
				XElement receiverData = new XElement(currentNamespace + "adres-telefon");
				// PayerAddress must start with a six-character postal code followed by the town, a
				// comma and the street; otherwise Substring or addressParts[1] throws and the
				// method returns null. Text after a second comma is dropped, and spaces around the
				// parts are not trimmed.
				receiverData.Add(new XAttribute("kod-pocztowy", invoice.PayerAddress.Substring(0, 6)));
				string addressToSplit = invoice.PayerAddress.Substring(6);
				string[] addressParts = addressToSplit.Split(',');
				receiverData.Add(new XAttribute("miejscowosc", addressParts[0]));
				receiverData.Add(new XAttribute("adres", addressParts[1]));
				receiverInfo.Add(receiverData);

				documentHeader.Add(receiverInfo);
				XElement paymentTerm = new XElement(currentNamespace + "termin-platnosci");

				// With a payment date, an explicit dated payment term is written; without one, an
				// empty element stands for the term taken from the contract.
				if (invoice.PaymentDate.HasValue)
				{
					XElement paymentDate = new XElement(currentNamespace + "termin-data");
					paymentDate.Add(new XAttribute("data-plat", StringsManager.GetDateString(invoice.PaymentDate.Value)));
					paymentTerm.Add(paymentDate);
				}
				else
				{
					paymentTerm.Add(new XElement(currentNamespace + "termin-wg-umowy"));
				}

				documentHeader.Add(paymentTerm);
				XElement paymentMethod = new XElement(currentNamespace + "forma-platnosci");
				XElement przelew = new XElement(currentNamespace + "przelew");
				XElement account = new XElement(currentNamespace + "konto-wg-umowy");
				przelew.Add(account);
				paymentMethod.Add(przelew);

				documentHeader.Add(paymentMethod);
				XElement vat = new XElement(currentNamespace + "podst-zwol-vat");
				vat.Add(new XAttribute("podst-zwol-vat", "Usługi zwolnione na podstawie art. 43 ust. 1 pkt 18 ustawy o VAT - PKWiU 86"));

				documentHeader.Add(vat);

				// The template reference block is written only when a template exists and its
				// NfzId is greater than 1. The annex number attribute goes onto the document
				// header, not onto the template element.
				if ((invoice.InvoiceTemplate != null) && (invoice.InvoiceTemplate.NfzId > 1))
				{
					if (!string.IsNullOrEmpty(invoice.InvoiceTemplate.AgreementAnnexNr))
					{
						documentHeader.Add(new XAttribute("nr-aneksu-ugodowego", invoice.InvoiceTemplate.AgreementAnnexNr));
					}

					XElement templateElement = new XElement(currentNamespace + "na-podst-szablonu");
					templateElement.Add(new XAttribute("id-szablonu", invoice.InvoiceTemplate.NfzId));

					// The corrected-template id is added only when the template records the id of
					// an original document.
					if (invoice.InvoiceTemplate.NfzOriginalDocumentId != null)
					{
						templateElement.Add(new XAttribute("id-szablonu-kor", invoice.InvoiceTemplate.NfzOriginalDocumentId.Value));
					}

					documentHeader.Add(templateElement);
				}

				message.Add(documentHeader);

				// Position numbers start at 1 and follow the sorted order below, not the order of
				// the source list.
				int nextNumber = 1;

				XElement positions      = new XElement(currentNamespace + "pozycje");
				NfzInvoiceTemplate template = invoice.InvoiceTemplate;

				decimal originalPriceSum = 0;
				decimal firstPriceSum    = 0;

				List<NfzInvoicePosition> positionsToWrite;

				if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
				{
					// Starts from the corrected invoice's positions with every correction
					// template's quantities applied. The invoice's own positions then replace
					// their matches.
					positionsToWrite = GetInvoicePositionsForCorrect(template.CorrectedInvoice, template.AnotherCorrects);

					foreach (NfzInvoicePosition correctedPosition in invoice.Positions)
					{
						// Positions match on settlement code plus discriminant. FindIndex takes
						// the first hit, so if two invoice positions share a key, the later one
						// overwrites the earlier in the same slot.
						int foundPosition = positionsToWrite.FindIndex(p => p.SettlementSetCode == correctedPosition.SettlementSetCode && p.Discriminant == correctedPosition.Discriminant);

						if (foundPosition != -1)
						{
							correctedPosition.IsCorrected = true;
							positionsToWrite[foundPosition]   = correctedPosition;
						}
					}

					// Only the replaced positions survive. For example, if the original has A/1,
					// A/2 and B/1 and the invoice corrects only A/2, the message lists just A/2 as
					// position 1.
					positionsToWrite = positionsToWrite.Where(p => p.IsCorrected != null && p.IsCorrected.Value).ToList();
				}
				else
				{
					positionsToWrite = invoice.Positions;
				}

				// Sorting by settlement code and then discriminant fixes both the output order and
				// the numbering.
				foreach (NfzInvoicePosition position in positionsToWrite.OrderBy(p => p.SettlementSetCode).ThenBy(p => p.Discriminant))
				{
					// getPosition runs before the totals below are accumulated. It can overwrite
					// the position's Original* fields, so the sums read the values it leaves
					// behind.
					XElement einfo = getPosition(position, invoice, (invoiceType == "FAKT"), currentNamespace);
					einfo.Add(new XAttribute("nr-pozycji", nextNumber));

					// Only a corrected position also carries nr-pozycji-koryg, and it repeats the
					// position's new number.
					if (position.IsCorrected != null)
					{
						if (position.IsCorrected.Value)
						{
							einfo.Add(new XAttribute("nr-pozycji-koryg", nextNumber));
						}
					}

					nextNumber++;

					// Non-"pp" positions add their refund amounts rounded to two places with
					// banker's rounding, so 10.125 adds 10.12 and 10.135 adds 10.14.
					if (position.SettlementSetType.ToLower() != "pp")
					{
						originalPriceSum += Math.Round(position.OriginalRefundAccount, 2, System.MidpointRounding.ToEven);
						firstPriceSum    += Math.Round(position.RefundAccount, 2, System.MidpointRounding.ToEven);
					}
					else
					{
						// "pp" positions sum their settlements' refunds instead. The before-total
						// uses the linked original settlements only when every settlement has one;
						// if any lacks it, the position's OriginalRefundAccount is used as a
						// whole.
						firstPriceSum += position.Settlements.Sum(s => s.RefundSum);

						originalPriceSum += position.Settlements.All(os => os.OriginalInvoiceSettlement != null) ? position.Settlements.Sum(s => s.OriginalInvoiceSettlement.RefundSum) : position.OriginalRefundAccount;
					}

					positions.Add(einfo);
				}

				message.Add(positions);

				decimal afterSum  = firstPriceSum;
				decimal beforeSum = originalPriceSum;

				// The VAT summary is written for FAKT only. Its net and gross values are the same
				// totals with a zero VAT amount.
				if (invoiceType == "FAKT")
				{
					XElement summ       = new XElement(currentNamespace + "podsum-vat");
					XElement vatSummArt = new XElement(currentNamespace + "podsum-stawki-vat");
					vatSummArt.Add(new XAttribute("stawka-vat", "zw"));

					XElement afterSummArt = new XElement(currentNamespace + "podsum-stawki-vat-wart-akt");
					afterSummArt.Add(new XAttribute("wart-netto", afterSum));
					afterSummArt.Add(new XAttribute("wart-vat", "0"));
					afterSummArt.Add(new XAttribute("wart-brutto", afterSum));
					vatSummArt.Add(afterSummArt);

					if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
					{
						XElement preSummArt = new XElement(currentNamespace + "podsum-stawki-vat-wart-pierw");
						preSummArt.Add(new XAttribute("wart-netto", beforeSum));
						preSummArt.Add(new XAttribute("wart-vat", "0"));
						preSummArt.Add(new XAttribute("wart-brutto", beforeSum));

						XElement corSummArt = new XElement(currentNamespace + "podsum-stawki-vat-wart-kor");
						// The correction values are after minus before. For example, a total of
						// 1200.00 after and 1500.00 before gives -300.00.
						corSummArt.Add(new XAttribute("wart-netto", afterSum - beforeSum));
						corSummArt.Add(new XAttribute("wart-vat", "0"));
						corSummArt.Add(new XAttribute("wart-brutto", afterSum - beforeSum));

						vatSummArt.Add(preSummArt);
						vatSummArt.Add(corSummArt);
					}

					summ.Add(vatSummArt);
					message.Add(summ);
				}

				decimal toPayment = 0;

				XElement infSumm = new XElement(currentNamespace + "podsum-dok");

				// A regular invoice pays its full total; a correcting one pays only the difference
				// from the original.
				if (invoice.DocumentType != NfzInvoice.NfzInvoiceType.CorrectingInvoice)
				{
					toPayment = afterSum;
				}
				else
				{
					toPayment = afterSum - beforeSum;
				}

				string priceSummInWords = "";
				priceSummInWords = DatesManager.GetTextMoneyText(toPayment, true);

				// Only a strictly positive amount gets the payment prefix. Zero and negative
				// amounts both get the refund prefix.
				if (toPayment > 0)
				{
					priceSummInWords = "Do zapłaty: " + priceSummInWords;
				}
				else
				{
					priceSummInWords = "Do zwrotu: " + priceSummInWords;
				}

				infSumm.Add(new XAttribute("do-zaplaty-kwota", StringsManager.GetDecimal(toPayment, 2)));
				infSumm.Add(new XAttribute("do-zaplaty-slownie", StringsManager.GetString(priceSummInWords, 250)));

				// FAKT writes net, VAT and gross document totals, while the other type writes a
				// single value per stage. Both add the original and correction stages only for
				// correcting invoices.
				if (invoiceType == "FAKT")
				{
					XElement docSumm = new XElement(currentNamespace + "podsum-dok-faktury");

					XElement afterSummInf = new XElement(currentNamespace + "podsum-dok-wart-akt");
					afterSummInf.Add(new XAttribute("wart-netto", StringsManager.GetDecimal(afterSum, 2)));
					afterSummInf.Add(new XAttribute("wart-vat", "0"));
					afterSummInf.Add(new XAttribute("wart-brutto", StringsManager.GetDecimal(afterSum, 2)));
					docSumm.Add(afterSummInf);

					if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
					{
						XElement preSummInf = new XElement(currentNamespace + "podsum-dok-wart-pierw");
						preSummInf.Add(new XAttribute("wart-netto", StringsManager.GetDecimal(beforeSum, 2)));
						preSummInf.Add(new XAttribute("wart-vat", "0"));
						preSummInf.Add(new XAttribute("wart-brutto", StringsManager.GetDecimal(beforeSum, 2)));
						docSumm.Add(preSummInf);

						XElement corSummInf = new XElement(currentNamespace + "podsum-dok-wart-kor");
						corSummInf.Add(new XAttribute("wart-netto", StringsManager.GetDecimal(afterSum - beforeSum, 2)));
						corSummInf.Add(new XAttribute("wart-vat", "0"));
						corSummInf.Add(new XAttribute("wart-brutto", StringsManager.GetDecimal(afterSum - beforeSum, 2)));
						docSumm.Add(corSummInf);
					}

					infSumm.Add(docSumm);
				}
				else
				{
					XElement nfSum = new XElement(currentNamespace + "podsum-dok-rach-noty");
					nfSum.Add(new XAttribute("wart-akt", StringsManager.GetDecimal(afterSum, 2)));

					if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
					{
						nfSum.Add(new XAttribute("wart-pierw", StringsManager.GetDecimal(beforeSum, 2)));
						nfSum.Add(new XAttribute("wart-kor", StringsManager.GetDecimal(afterSum - beforeSum, 2)));
					}

					infSumm.Add(nfSum);
				}

				message.Add(infSumm);

				return message;
			}
			catch (Exception ex)
			{
				// Any exception above, including bad address text or a missing template on a
				// correcting invoice, ends here. The error is logged and null is returned.
				SelteTix.SelteTix.LogError(ex);
				return null;
			}
		}

		/// <summary>
		/// Renders one position. Non-"pp" positions get quantity blocks for the current, original
		/// and correction stages. "pp" positions get one block per settlement. isVat adds the VAT
		/// sub-blocks with a zero VAT amount.
		/// </summary>
		private static XElement getPosition(NfzInvoicePosition position, NfzInvoice invoice, bool isVat, XNamespace currentNamespace)
		{
			XElement pos = new XElement(currentNamespace + "dane-pozycji");
			pos.Add(new XAttribute("zakres-swiadcz", StringsManager.GetString(position.SettlementSetCode, 14)));
			pos.Add(new XAttribute("wyroznik", StringsManager.GetString(position.Discriminant.ToString(), 4)));
			pos.Add(new XAttribute("nazwa-towaru", StringsManager.GetString(position.SettlementSetName, 250)));

			string unit = position.Unit;

			// An empty unit defaults to "kapitacja" for "pp" positions and to "punkt" for all
			// others. SettlementSetType must not be null here, because ToLower is called on it.
			if (string.IsNullOrEmpty(unit) && position.SettlementSetType.ToLower() == "pp")
			{
				unit = "kapitacja";
			}
			else if (string.IsNullOrEmpty(unit))
			{
				unit = "punkt";
			}

			pos.Add(new XAttribute("jednostka-miary", StringsManager.GetString(unit, 10)));

			XElement calculation = new XElement(currentNamespace + "rozlicz-ilosc-poz-umowy");

			XElement beforeInfo = null;
			XElement afterInfo  = null;

			// The type check ignores case, so "PP" and "pp" both take the settlement branch.
			if (position.SettlementSetType.ToLower() != "pp")
			{
				//amount block
				XElement amountInfo = new XElement(currentNamespace + "rozlicz-ilosc-wart-akt");
				amountInfo.Add(new XAttribute("cena-stawka-brutto", StringsManager.GetDecimal(position.CurrentPrice, 2)));
				amountInfo.Add(new XAttribute("lb-jedn-rozlicz", StringsManager.GetDecimal(position.ProductUnitsCount, 4)));
				amountInfo.Add(new XAttribute("doplata-pacj", StringsManager.GetDecimal(position.PatientSurcharge, 2)));
				amountInfo.Add(new XAttribute("oplata-plat", StringsManager.GetDecimal(position.RefundAccount, 2)));

				//vat block
				if (isVat)
				{
					XElement vatInfo = new XElement(currentNamespace + "rozlicz-ilosc-wart-akt-vat");
					vatInfo.Add(new XAttribute("cena-stawka-netto", StringsManager.GetDecimal(position.CurrentPrice, 2)));
					vatInfo.Add(new XAttribute("stawka-vat", "zw"));
					vatInfo.Add(new XAttribute("wart-netto", StringsManager.GetDecimal(position.RefundAccount, 2)));
					vatInfo.Add(new XAttribute("wart-vat", "0"));
					amountInfo.Add(vatInfo);
				}

				if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
				{
					// When the position is not marked as corrected, its original values are
					// overwritten with the current ones. That makes every correction difference
					// below zero, and the change remains on the position object after this call.
					if (position.IsCorrected == null || (!position.IsCorrected.Value && position.IsCorrected != null))
					{
						position.OriginalPrice             = position.CurrentPrice;
						position.OriginalProductUnitsCount = position.ProductUnitsCount;
						position.OriginalPatientSurcharge  = position.PatientSurcharge;
						position.OriginalRefundAccount     = position.RefundAccount;
					}

					beforeInfo = new XElement(currentNamespace + "rozlicz-ilosc-wart-pierw");
					beforeInfo.Add(new XAttribute("cena-stawka-brutto", StringsManager.GetDecimal(position.OriginalPrice, 2)));
					beforeInfo.Add(new XAttribute("lb-jedn-rozlicz", StringsManager.GetDecimal(position.OriginalProductUnitsCount, 4)));
					beforeInfo.Add(new XAttribute("doplata-pacj", StringsManager.GetDecimal(position.OriginalPatientSurcharge, 2)));
					beforeInfo.Add(new XAttribute("oplata-plat", StringsManager.GetDecimal(position.OriginalRefundAccount, 2)));

					//vat block
					if (isVat)
					{
						XElement vatInfo = new XElement(currentNamespace + "rozlicz-ilosc-wart-pierw-vat");
						vatInfo.Add(new XAttribute("cena-stawka-netto", StringsManager.GetDecimal(position.OriginalPrice, 2)));
						vatInfo.Add(new XAttribute("stawka-vat", "zw"));
						vatInfo.Add(new XAttribute("wart-netto", StringsManager.GetDecimal(position.OriginalRefundAccount, 2)));
						vatInfo.Add(new XAttribute("wart-vat", "0"));
						beforeInfo.Add(vatInfo);
					}

					//corrected amount block
					afterInfo = new XElement(currentNamespace + "rozlicz-ilosc-wart-kor");
					// Each correction field is current minus original. For example, a price of
					// 55.00 against an original 50.00 writes 5.00, and 8 units against 10 writes
					// -2.0000.
					afterInfo.Add(new XAttribute("cena-stawka-brutto", StringsManager.GetDecimal(position.CurrentPrice - position.OriginalPrice, 2)));
					afterInfo.Add(new XAttribute("lb-jedn-rozlicz", StringsManager.GetDecimal(position.ProductUnitsCount - position.OriginalProductUnitsCount, 4)));
					afterInfo.Add(new XAttribute("doplata-pacj", StringsManager.GetDecimal(position.PatientSurcharge - position.OriginalPatientSurcharge, 2)));
					afterInfo.Add(new XAttribute("oplata-plat", StringsManager.GetDecimal(position.RefundAccount - position.OriginalRefundAccount, 2)));

					//corrected vat block
					if (isVat)
					{
						XElement vatInfo = new XElement(currentNamespace + "rozlicz-ilosc-wart-kor-vat");
						vatInfo.Add(new XAttribute("cena-stawka-netto", StringsManager.GetDecimal(position.CurrentPrice - position.OriginalPrice, 2)));
						vatInfo.Add(new XAttribute("wart-netto", StringsManager.GetDecimal(position.RefundAccount - position.OriginalRefundAccount, 2)));
						vatInfo.Add(new XAttribute("wart-vat", "0"));
						afterInfo.Add(vatInfo);
					}
				}

				// The current block always comes first, followed by the original and correction
				// blocks when they were built for a correcting invoice.
				calculation.Add(amountInfo);

				if (beforeInfo != null)
				{
					calculation.Add(beforeInfo);
				}

				if (afterInfo != null)
				{
					calculation.Add(afterInfo);
				}
			}
			else
			{
				// The "pp" branch replaces the calculation element with a differently named one
				// that holds one child per settlement.
				calculation = new XElement(currentNamespace + "rozlicz-ilosc-poz-kap-umowy");

				foreach (NfzInvoiceSettlement settlement in position.Settlements)
				{
					XElement epwitem = new XElement(currentNamespace + "swiadczenie");
					epwitem.Add(new XAttribute("kod-swiadcz", StringsManager.GetString(settlement.Code, 16)));
					epwitem.Add(new XAttribute("nazwa-swiadcz", StringsManager.GetString(settlement.Name, 250)));

					XElement factInfo = new XElement(currentNamespace + "swiadcz-wart-akt");
					factInfo.Add(new XAttribute("wsp-koryg", StringsManager.GetDecimal(settlement.Ratio, 4)));
					factInfo.Add(new XAttribute("cena-stawka-baz-brutto", StringsManager.GetDecimal(settlement.BasePrice, 2)));
					factInfo.Add(new XAttribute("stawka-kapitacyjna-brutto", StringsManager.GetDecimal(settlement.Sum, 2)));
					factInfo.Add(new XAttribute("lb-osob", settlement.PatientsCount));
					factInfo.Add(new XAttribute("oplata-plat", StringsManager.GetDecimal(settlement.RefundSum, 2)));
					epwitem.Add(factInfo);

					if (isVat)
					{
						XElement vatInfo = new XElement(currentNamespace + "swiadcz-wart-akt-vat");
						vatInfo.Add(new XAttribute("stawka-kapitacyjna-netto", StringsManager.GetDecimal(settlement.BasePrice, 2)));
						vatInfo.Add(new XAttribute("stawka-vat", "zw"));
						vatInfo.Add(new XAttribute("wart-netto", StringsManager.GetDecimal(settlement.RefundSum, 2)));
						vatInfo.Add(new XAttribute("wart-vat", "0"));
						factInfo.Add(vatInfo);
					}

					if (invoice.DocumentType == NfzInvoice.NfzInvoiceType.CorrectingInvoice)
					{
						// A settlement without a linked original is compared with itself, so its
						// correction values all come out as zero.
						NfzInvoiceSettlement origSettlement = settlement.OriginalInvoiceSettlement ?? settlement;

						XElement preInfo = new XElement(currentNamespace + "swiadcz-wart-pierw");
						preInfo.Add(new XAttribute("wsp-koryg", StringsManager.GetDecimal(origSettlement.Ratio, 4)));
						preInfo.Add(new XAttribute("cena-stawka-baz", StringsManager.GetDecimal(origSettlement.BasePrice, 2)));
						preInfo.Add(new XAttribute("stawka-kapitacyjna", StringsManager.GetDecimal(origSettlement.Sum, 2)));
						preInfo.Add(new XAttribute("lb-osob", origSettlement.PatientsCount));
						preInfo.Add(new XAttribute("oplata-plat", StringsManager.GetDecimal(origSettlement.RefundSum, 2)));
						epwitem.Add(preInfo);

						if (isVat)
						{
							XElement vatInfo = new XElement(currentNamespace + "swiadcz-wart-pierw-vat");
							vatInfo.Add(new XAttribute("stawka-kapitacyjna-netto", StringsManager.GetDecimal(origSettlement.BasePrice, 2)));
							vatInfo.Add(new XAttribute("stawka-vat", "zw"));
							vatInfo.Add(new XAttribute("wart-netto", StringsManager.GetDecimal(origSettlement.RefundSum, 2)));
							vatInfo.Add(new XAttribute("wart-vat", "0"));
							preInfo.Add(vatInfo);
						}

						XElement corInfo = new XElement(currentNamespace + "swiadcz-wart-kor");
						// For example, a rate of 12.50 against an original 12.00 gives 0.50, and
						// 100 persons against 95 gives 5.
						corInfo.Add(new XAttribute("stawka-kapitacyjna", StringsManager.GetDecimal(settlement.Sum - origSettlement.Sum, 2)));
						corInfo.Add(new XAttribute("lb-osob", settlement.PatientsCount - origSettlement.PatientsCount));
						corInfo.Add(new XAttribute("oplata-plat", StringsManager.GetDecimal(settlement.RefundSum - origSettlement.RefundSum, 2)));
						epwitem.Add(corInfo);

						if (isVat)
						{
							XElement vatInfo = new XElement(currentNamespace + "swiadcz-wart-kor-vat");
							vatInfo.Add(new XAttribute("stawka-kapitacyjna-netto", StringsManager.GetDecimal(settlement.BasePrice - origSettlement.BasePrice, 2)));
							vatInfo.Add(new XAttribute("wart-netto", StringsManager.GetDecimal(settlement.RefundSum - origSettlement.RefundSum, 2)));
							vatInfo.Add(new XAttribute("wart-vat", "0"));
							corInfo.Add(vatInfo);
						}
					}

					calculation.Add(epwitem);
				}
			}

			pos.Add(calculation);
			return pos;
		}

		#endregion

		/// <summary>
		/// Returns the corrected invoice's positions with every later correction template applied,
		/// or null when there is no original or an exception is logged. The position objects are
		/// changed in place, and they are the same objects the original invoice holds.
		/// </summary>
		private List<NfzInvoicePosition> GetInvoicePositionsForCorrect(NfzTemplateBase.NfzCorrectOriginalInvoice original, List<NfzInvoiceTemplate> corrects)
		{
			try
			{
				if (original == null)
				{
					return null;
				}

				List<NfzInvoicePosition> positions = original.InvoicePositions;

				// A non-empty InvoicePositionsToXml list takes precedence over InvoicePositions.
				if (original.InvoicePositionsToXml != null && original.InvoicePositionsToXml.Any())
				{
					positions = original.InvoicePositionsToXml;
				}

				foreach (NfzInvoiceTemplate correction in corrects)
				{
					foreach (NfzTemplatePosition pos in correction.TemplatePositions)
					{
						// Template positions are matched on settlement code and discriminant;
						// those with no match in the list are skipped.
						NfzInvoicePosition editedPosition = positions.Where(c => c.SettlementSetCode == pos.SettlementSetCode && c.Discriminant == pos.Discriminant).FirstOrDefault();

						if (editedPosition != null)
						{
							// A zero unit price with declarations present takes the price and
							// count from the first declaration. An empty declarations list makes
							// First throw, which returns null.
							if (pos.UnitPrice == 0 && pos.DeclarationsData != null)
							{
								editedPosition.CurrentPrice = pos.DeclarationsData.First().Price;
								editedPosition.ProductUnitsCount += pos.DeclarationsData.First().Count;
							}
							else
							{
								editedPosition.CurrentPrice = pos.UnitPrice;
								editedPosition.ProductUnitsCount += pos.Number;
							}

							// Counts accumulate across the correction templates, and the refund is
							// recomputed as count times price. For example, 10 units with a
							// correction of -2 at 5.00 give 8 units and 40.00.
							editedPosition.RefundAccount = editedPosition.ProductUnitsCount * editedPosition.CurrentPrice;
						}
					}
				}

				return positions;
			}
			catch (Exception e)
			{
				// A failure here is logged with this method's name, and null is returned to the
				// caller instead of a partly updated list.
				SelteTix.SelteTix.LogError(e, "Error in NfzFaktManager.GetInvoicePositionsForCorrect");
				return null;
			}
		}
	}
}
