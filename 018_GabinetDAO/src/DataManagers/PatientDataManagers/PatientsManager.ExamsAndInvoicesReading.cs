/*
 * Loads a patient's imaging exams, invoices, online permission flags, referrals and lab exams from
 * SQL result sets into UI objects. GetPatientImgExams opens its own connection and runs a stored
 * procedure that returns two result sets: exam rows first, then document rows that each carry an
 * exam ID. The documents are grouped by that ID and attached to the matching exams. The private
 * read methods take a reader the caller has already positioned and fill one part of a
 * PatientToEdit; only readPatientImgExams moves on to a further result set. Exam and document text
 * goes into *Encrypted properties as read, while invoice text is decrypted here through
 * ContextManager.DecryptString.
 */
namespace GabinetDAO.DataManagers.PatientDataManagers {
	using System;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Linq;
	using AlneLin.Data;
	using GabinetDAO.UIObjects;
	using SelteTix;
	using GabinetDAO.UIObjects.Patients;
	using GabinetDAO.UIObjects.Visits;

	public static partial class PatientsManager {
		#region public methods

		/// <summary>
		/// Any exception is logged and turned into a null return, so a caller must treat null as a
		/// failure and an empty list as a patient with no imaging exams.
		/// </summary>
		public static AddRemoveList<VisitImgExam> GetPatientImgExams(int patientId) {
			try {
				using (var connection = new SqlConnection(ContextManager.ConnectionString)) {
					connection.Open();
					// The procedure takes one parameter, patientid; the exam rows come back first
					// and the document rows second.
					using (var command = SQLConnectionManager.GetSqlProcedureCommand("usp_getPatientImgExams", connection)) {
						command.Parameters.AddWithValue("patientid", patientId);

						using (var reader = command.ExecuteReader()) {
							var examinations = new List<VisitImgExam>();
							// Columns are read by name, so the index list below is only a guide
							// and the code does not rely on column order.
							while (reader.Read()) {
								// 0 - ID  
								// 1 - Name  
								// 2 - STC  
								// 3 - Description  
								// 4 - isFilled  
								// 5 - isAccepted  
								// 6 - isThisInstitute  
								// 7 - DeputedBy  
								// 8 - DeputedWhen  
								// 9 - ExaminationDate  
								// 10 - VisitID  
								// 11 - LabParamID  
								// 12 - LabParamResult  
								// 13 - FilledBy  
								// 14 - FilledDate  
								// 15 - AcceptedBy  
								// 16 - AcceptedDate  
								// 17 - vAcceptedByName  
								// 18 - DeputedByName  
								// 19 - FilledByName  
								examinations.Add(new VisitImgExam
								{
									DescriptionEncrypted = reader.GetStringValue("DESCRIPTION"),
									VisitImgExaminationID = reader.GetInt64Value("ID"),
									NameEncrypted = reader.GetStringValue("NAME"),
									IsFilled = reader.GetBoolValue("ISFILLED"),
									IsAccepted = reader.GetBoolValue("ISACCEPTED"),
									IsThisInstitute = reader.GetBoolValue("ISTHISINSTITUTE"),
									DeputedByID = reader.GetInt32WithDefaultValue("DEPUTEDBYIDX", 0),
									DeputedDate = reader.GetDateTimeValue("DEPUTEDWHEN"),
									ExaminationDate = reader.GetNullableDateTimeValue("EXAMINATIONDATE"),
									VisitID = reader.GetInt32Value("VISITID"),
									FilledBy = reader.GetNullableInt32Value("FILLEDBYIDX"),
									FilledDate = reader.GetNullableDateTimeValue("FILLEDDATE"),
									AcceptedBy = reader.GetNullableInt32Value("ACCEPTEDBYIDX"),
									AcceptedDate = reader.GetNullableDateTimeValue("ACCEPTEDDATE"),
									AcceptedByNameEncrypted = reader.GetStringValue("VACCEPTEDBYNAME"),
									DeputedByNameEncrypted = reader.GetStringValue("DEBUTEDBYNAME"),
									FilledByNameEncrypted = reader.GetStringValue("FILLEDBYNAME")
								});
							}

							// Moves to the document result set; the returned bool is not checked
							// before the next loop reads.
							reader.NextResult();

							// Groups documents by exam ID, keeping row order; for example rows
							// with EXAMINATIONID 5, 5, 7 give {5: [d1, d2], 7: [d3]}.
							var documents = new Dictionary<long, List<PatientDocument>>();
							while (reader.Read()) {
								// 0 - ID
								// 1 - PATIENTID
								// 2 - CATEGORYID
								// 3 - DESCRIPTION
								// 4 - EXTENSION
								// 5 - FILEID
								// 6 - ISFILE
								// 7 - FILENAME
								// 8 - ADDEDBYIDX
								// 9 - ADDEDDATE
								// 10 - ADDEDBYNAME 
								// 11 - EXAMINATIONID
								var examinationId = reader.GetInt64Value("EXAMINATIONID");

								var document = new PatientDocument
								{
									DescriptionEncrypted = reader.GetStringValue("DESCRIPTION"),
									ExtensionEncrypted = reader.GetStringValue("EXTENSION"),
									FileID = reader.GetInt64Value("FILEID"),
									PatientFileID = reader.GetInt64Value("ID"),
									IsFile = reader.GetBoolValue("ISFILE"),
									FileNameEncrypted = reader.GetStringValue("FILENAME"),
									AddedByID = reader.GetInt32Value("ADDEDBYIDX"),
									AddedByNameEncrypted = reader.GetStringValue("ADDEDBYNAME"),
									AddedDate = reader.GetDateTimeValue("ADDEDDATE")
								};

								// The first document seen for an exam ID creates that ID's list,
								// and later rows with the same ID append to it.
								if (!documents.ContainsKey(examinationId)) {
									documents.Add(examinationId, new List<PatientDocument>());
								}

								documents[examinationId].Add(document);
							}

							// Each group goes to the first exam with an equal ID, which is a
							// linear search per key. A group whose ID matches no exam is dropped.
							foreach (var key in documents.Keys) {
								var examination = examinations.Where(e => e.VisitImgExaminationID == key).FirstOrDefault();
								if (examination != null) {
									examination.Files = new AddRemoveList<PatientDocument>(documents[key]);
								}
							}
							// After this loop every exam has a non-null Files list, empty when no
							// document pointed at it, so consumers can enumerate Files without a
							// null check.
							foreach (var examination in examinations) {
								if (examination.Files == null) {
									examination.Files = new AddRemoveList<PatientDocument>(new List<PatientDocument>());
								}
							}

							return new AddRemoveList<VisitImgExam>(examinations);
						}
					}
				}
			}
			catch (Exception ex) {
				// The connection, command and reader are disposed by their using blocks before
				// this handler runs.
				SelteTix.LogError(ex, "Error in PatientsManager.GetPatientImgExams");
				return null;
			}
		}

		#endregion

		#region private methods

		/// <summary>
		/// Rows are a flat join of invoice header and item columns, one item per row. A new invoice
		/// starts whenever IID differs from the previous row's, so each invoice's rows must be
		/// consecutive. If IIDs arrive as 3, 4, 3, three invoice objects are built and two of them
		/// have ID 3. Exceptions are logged and swallowed, and patient.Invoices is assigned only
		/// after the whole loop succeeds.
		/// </summary>
		private static void readPatientInvoices(SqlDataReader reader, PatientToEdit patient) {
			try {
				// With -1 as the starting value, the first row always opens an invoice unless its
				// IID is itself -1.
				int invoiceId = -1;
				var list = new List<InvoiceObject>();
				InvoiceObject invoice = null;
				List<InvoiceObject.InvoiceItem> items = null;

				//1          2           3            4            5           6           7            8           9             10          11          12          13           14          15          16          17          18          19          20          21          22                        23              24              25              26             27            28             29            30                31          32             33             34           35            36            37              38               39          40             41            42             43 
				//ID(inv)    Parent      Customer     Date         PayForm     PayDate     Number       Serie       Unit          Year        Printed     Remarks     isInvoice    isReceipt   SoldDate    TermDate    VisitDate   PatientID   TermInvoice VisitInvoice TermID                    vatt            Quantity        Net_Price       NetValues_Total     Code            Name            Sww           origQuantity        origNetValue  Net_PriceOriginal   IID
				while (reader.Read()) {
					int iid = reader.GetInt32Value("IID");
					if (iid != invoiceId) {
						// Closes the previous invoice, attaching its collected items, before the
						// next one is opened.
						if (invoice != null) {
							invoice.InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(items);
							list.Add(invoice);
						}
						invoice = new InvoiceObject();
						items = new List<InvoiceObject.InvoiceItem>();

						invoiceId = iid;
						invoice.InvoiceID = iid;
						// A missing header string becomes an empty string before it is passed to
						// DecryptString.
						invoice.Customer = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ICUSTOMER", string.Empty));
						invoice.InvDate = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("IDATE", string.Empty));
						invoice.InvoiceID = reader.GetInt32Value("IID");
						invoice.InvSoldDate = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ISOLDDATE", string.Empty));
						invoice.IsInvoice = reader.GetBoolWithDefaultValue("IISINVOICE", false);
						invoice.IsReceipt = reader.GetBoolWithDefaultValue("IISRECEIPT", false);
						// The number is read as an int and kept as decimal text, so 42 becomes
						// "42".
						invoice.InvNumber = reader.GetInt32Value("INUMBERDEC").ToString();
						invoice.ParentInvoiceId = reader.GetInt32WithDefaultValue("IPARENT", -1);
						invoice.PayDate = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("IPAYDATE", string.Empty));
						invoice.PayForm = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("IPAYFORM", string.Empty));
						invoice.Printed = reader.GetBoolWithDefaultValue("IPRINTED", false);
						invoice.Remarks = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("IREMARKS", string.Empty));
						invoice.InvSerie = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("ISERIE", string.Empty));
						invoice.Unit = ContextManager.DecryptString(reader.GetStringValueWithDefaultValue("IUNIT", string.Empty));
						// The year is narrowed from int to short.
						invoice.Year = (short)reader.GetInt32Value("IYEAR");
						invoice.PatientId = reader.GetInt32WithDefaultValue("IPATID", -1);
						invoice.VisitId = reader.GetInt32WithDefaultValue("VISID", -1);
						invoice.VisitDate = reader.GetDateTimeValueWithNullValue("VDATE");
						invoice.TermDate = reader.GetDateTimeValueWithNullValue("TEDATE");
						invoice.TermId = reader.GetInt64WithDefaultValue("TEID", -1);
						// An invoice linked to a term or a visit loses its patient link. For
						// example TEID 12 with IPATID 40 leaves PatientId at -1, so PatientId
						// stays set only for invoices tied neither to a term nor to a visit.
						if (invoice.TermId >= 0 || invoice.VisitId >= 0) {
							invoice.PatientId = -1;
						}
						invoice.TermInvoiceId = reader.GetInt32WithDefaultValue("TIID", -1);
						invoice.VisitInvoiceId = reader.GetInt32WithDefaultValue("VIINVID", -1);
					}

					// Every row adds one item, including the row that opened its invoice.
					var item = new InvoiceObject.InvoiceItem();

					item.Name = ContextManager.DecryptString(reader.GetStringValue("ITEMNAME"));
					item.NetPrice = reader.GetDecimalWithDefaultValue("ITEMNETPRICE", default(decimal));
					item.Pkwiu = ContextManager.DecryptString(reader.GetStringValue("ITEMSWW"));
					item.NetValue = reader.GetDecimalWithDefaultValue("ITEMNETVALUE", default(decimal));
					item.Quantity = reader.GetInt32WithDefaultValue("ITEMCOUNT", 0);
					// The original quantity and the original net value are read from the same
					// columns as the current quantity and net price, so both pairs start out
					// equal.
					item.OrginalQuantity = reader.GetInt32WithDefaultValue("ITEMCOUNT", 0);
					item.NetOrginalValue = reader.GetDecimalWithDefaultValue("ITEMNETPRICE", default(decimal));
					item.Vat = reader.GetInt32WithDefaultValue("ITEMVAT", 0);
					// An item with no ITEMID gets -1.
					item.InvItemID = reader.GetInt64WithDefaultValue("ITEMID", -1);
					item.Code = ContextManager.DecryptString(reader.GetStringValue("CODE"));

					items.Add(item);
				}

				// The loop only closes an invoice when the IID changes, so the last invoice is
				// added here. An empty reader leaves invoice null and yields an empty list.
				if (invoice != null) {
					invoice.InvoiceItems = new AddRemoveList<InvoiceObject.InvoiceItem>(items);
					list.Add(invoice);
				}

				patient.Invoices = new AddRemoveList<InvoiceObject>(list);
			}
			catch (Exception ex) {
				SelteTix.LogError(ex, "Error in PatientsManager.readPatientInvoices");
			}
		}

		/// <summary>
		/// Each row overwrites all three flags, so the last row wins. With no rows the patient's
		/// flags are left as they were.
		/// </summary>
		private static void readPatientOnlinePermissions(SqlDataReader reader, PatientToEdit patient) {
			while (reader.Read()) {
				patient.AllowMails = reader.GetBoolWithDefaultValue("aMail", false);
				patient.AllowSchedule = reader.GetBoolWithDefaultValue("aSchedule", false);
				patient.AllowSms = reader.GetBoolWithDefaultValue("aSms", false);
			}
		}

		/// <summary>
		/// Each row is handed to ReferralsManager.ReadReferralVisit, which reads from the current
		/// row; the list keeps row order.
		/// </summary>
		private static void readPatientReferrals(SqlDataReader reader, PatientToEdit patient) {
			var referrals = new List<ReferralVisit>();
			while (reader.Read()) {
				referrals.Add(ReferralsManager.ReadReferralVisit(reader));
			}
			patient.Referrals = new AddRemoveList<ReferralVisit>(referrals);
		}

		/// <summary>
		/// Does the same exam and document pass as GetPatientImgExams, but on the caller's reader
		/// and without a try block, so errors reach the caller. It consumes two result sets, and a
		/// caller reading further sets must call NextResult itself.
		/// </summary>
		private static void readPatientImgExams(SqlDataReader reader, PatientToEdit patient) {
			var examinations = new List<VisitImgExam>();
			while (reader.Read()) {
				// 0 - ID  
				// 1 - Name  
				// 2 - STC  
				// 3 - Description  
				// 4 - isFilled  
				// 5 - isAccepted  
				// 6 - isThisInstitute  
				// 7 - DeputedBy  
				// 8 - DeputedWhen  
				// 9 - ExaminationDate  
				// 10 - VisitID  
				// 11 - LabParamID  
				// 12 - LabParamResult  
				// 13 - FilledBy  
				// 14 - FilledDate  
				// 15 - AcceptedBy  
				// 16 - AcceptedDate  
				// 17 - vAcceptedByName  
				// 18 - DeputedByName  
				// 19 - FilledByName  
				examinations.Add(new VisitImgExam
				{
					DescriptionEncrypted = reader.GetStringValue("DESCRIPTION"),
					VisitImgExaminationID = reader.GetInt64Value("ID"),
					NameEncrypted = reader.GetStringValue("NAME"),
					IsFilled = reader.GetBoolValue("ISFILLED"),
					IsAccepted = reader.GetBoolValue("ISACCEPTED"),
					IsThisInstitute = reader.GetBoolValue("ISTHISINSTITUTE"),
					DeputedByID = reader.GetInt32WithDefaultValue("DEPUTEDBYIDX", 0),
					DeputedDate = reader.GetDateTimeValue("DEPUTEDWHEN"),
					ExaminationDate = reader.GetNullableDateTimeValue("EXAMINATIONDATE"),
					VisitID = reader.GetInt32Value("VISITID"),
					FilledBy = reader.GetNullableInt32Value("FILLEDBYIDX"),
					FilledDate = reader.GetNullableDateTimeValue("FILLEDDATE"),
					AcceptedBy = reader.GetNullableInt32Value("ACCEPTEDBYIDX"),
					AcceptedDate = reader.GetNullableDateTimeValue("ACCEPTEDDATE"),
					AcceptedByNameEncrypted = reader.GetStringValue("VACCEPTEDBYNAME"),
					DeputedByNameEncrypted = reader.GetStringValue("DEBUTEDBYNAME"),
					FilledByNameEncrypted = reader.GetStringValue("FILLEDBYNAME")
				});
			}

			// Leaves the exam rows and moves to the document rows that belong to them.
			reader.NextResult();

			var documents = new Dictionary<long, List<PatientDocument>>();
			while (reader.Read()) {
				// 0 - ID
				// 1 - PATIENTID
				// 2 - CATEGORYID
				// 3 - DESCRIPTION
				// 4 - EXTENSION
				// 5 - FILEID
				// 6 - ISFILE
				// 7 - FILENAME
				// 8 - ADDEDBYIDX
				// 9 - ADDEDDATE
				// 10 - ADDEDBYNAME 
				// 11 - EXAMINATIONID
				var examinationId = reader.GetInt64Value("EXAMINATIONID");

				var document = new PatientDocument
				{
					DescriptionEncrypted = reader.GetStringValue("DESCRIPTION"),
					ExtensionEncrypted = reader.GetStringValue("EXTENSION"),
					FileID = reader.GetInt64Value("FILEID"),
					PatientFileID = reader.GetInt64Value("ID"),
					IsFile = reader.GetBoolValue("ISFILE"),
					FileNameEncrypted = reader.GetStringValue("FILENAME"),
					AddedByID = reader.GetInt32Value("ADDEDBYIDX"),
					AddedByNameEncrypted = reader.GetStringValue("ADDEDBYNAME"),
					AddedDate = reader.GetDateTimeValue("ADDEDDATE")
				};

				if (!documents.ContainsKey(examinationId)) {
					documents.Add(examinationId, new List<PatientDocument>());
				}

				documents[examinationId].Add(document);
			}

			// A group whose exam ID matches no exam row is dropped; otherwise the first exam with
			// that ID receives the documents.
			foreach (var key in documents.Keys) {
				var examination = examinations.Where(e => e.VisitImgExaminationID == key).FirstOrDefault();
				if (examination != null) {
					examination.Files = new AddRemoveList<PatientDocument>(documents[key]);
				}
			}
			// Gives every exam a non-null Files list, empty when no document rows referred to it.
			foreach (var examination in examinations) {
				if (examination.Files == null) {
					examination.Files = new AddRemoveList<PatientDocument>(new List<PatientDocument>());
				}
			}

			patient.ImgExaminations = new AddRemoveList<VisitImgExam>(examinations);
		}

		/// <summary>
		/// Lab exams come from a single result set, and this method does not call NextResult. A
		/// missing norm bound becomes -1 and a missing value stays null. Unlike the imaging exams,
		/// DeputedDate here may be null.
		/// </summary>
		private static void readPatientLabExams(SqlDataReader reader, PatientToEdit patient) {
			var examinations = new List<VisitLabExam>();
			while (reader.Read()) {
				// 0 - ID
				// 1 - Name
				// 2 - Note
				// 3 - Unit
				// 4 - Value 
				// 5 - isFilled
				// 6 - isAccepted
				// 7 - VisitID
				// 8 - isThisInstitute
				// 9 - NormMin
				// 10 - NormMax
				// 11 - LabParamID
				// 12 - LabParamResult
				// 13 - DeputedBy
				// 14 - ExaminationDate
				// 15 - FilledByName
				// 16 - FilledBy
				// 17 - FilledDate
				// 18 - AcceptedByName
				// 19 - AcceptedBy
				// 20 - AcceptedDate
				examinations.Add(new VisitLabExam
				{
					NormMax = reader.GetDecimalWithDefaultValue("NORMMAX", -1),
					NormMin = reader.GetDecimalWithDefaultValue("NORMMIN", -1),
					UnitEncrypted = reader.GetStringValue("UNIT"),
					Value = reader.GetNullableDecimalValue("VALUE"),
					LabExaminationID = reader.GetInt64Value("ID"),
					NameEncrypted = reader.GetStringValue("NAME"),
					IsFilled = reader.GetBoolValue("ISFILLED"),
					IsAccepted = reader.GetBoolValue("ISACCEPTED"),
					NoteEncrypted = reader.GetStringValue("NOTE"),
					VisitID = reader.GetInt32Value("VISITID"),
					IsThisInstitute = reader.GetBoolValue("ISTHISINSTITUTE"),
					DeputedByID = reader.GetInt32WithDefaultValue("DEPUTEDBYIDX", 0),
					DeputedByNameEncrypted = reader.GetStringValue("DEPUTEDBYNAME"),
					DeputedDate = reader.GetNullableDateTimeValue("DEPUTEDWHEN"),
					ExaminationDate = reader.GetNullableDateTimeValue("EXAMINATIONDATE"),
					FilledByNameEncrypted = reader.GetStringValue("FILLEDBYNAME"),
					FilledBy = reader.GetNullableInt32Value("FILLEDBYIDX"),
					FilledDate = reader.GetNullableDateTimeValue("FILLEDDATE"),
					AcceptedByNameEncrypted = reader.GetStringValue("ACCEPTEDBYNAME"),
					AcceptedBy = reader.GetNullableInt32Value("ACCEPTEDBYIDX"),
					AcceptedDate = reader.GetNullableDateTimeValue("ACCEPTEDDATE")
				});
			}

			patient.LabExaminations = new AddRemoveList<VisitLabExam>(examinations);
		}

		#endregion
	}
}
