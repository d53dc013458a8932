/*
 * Loads full visit records for editing and export by running the stored procedure
 * usp_getVisitToEdit once per visit and reading its result sets into a VisitEdit. The three public
 * entry points each open their own SqlConnection and all pass the reader to readVisitEdit, which
 * walks the result sets in a fixed order and hands each to a dedicated reader method. Prescription
 * rows arrive flattened and are regrouped here into prescriptions, items and own elements. During
 * exports the static progress delegate receives a completion fraction. Any exception is logged and
 * the caller gets null instead of partial data.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using AlneLin.Data;
using ErrorLogger;
using GabinetDAO.DataManagers.PrescriptionsManagers;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients.Documents;
using GabinetDAO.UIObjects.Visits;

namespace GabinetDAO.DataManagers.VisitsDataManager
{
	public partial class VisitManager
	{
		/// <summary>
		/// Static, so it is shared by every caller of this class; when non-null it is called with a
		/// fraction of work done, between 0 and 1.
		/// </summary>
		private static ChangedProgress progress;

		/// <summary>
		/// Groups the loaded visits by each patient's PatientD; two entries with the same PatientD
		/// append to one shared list. On any failure the whole result is discarded and null is
		/// returned.
		/// </summary>
		public static Dictionary<int, List<VisitEdit>> GetVisitsForExport(List<PatientToEdit> patientIDs)
		{
			var retVal = new Dictionary<int, List<VisitEdit>>();
			try
			{
				using (var ctx = ContextManager.GetContext())
				{
					using (var conn = new SqlConnection(ContextManager.ConnectionString))
					{
						conn.Open();

						using (var cmd = new SqlCommand("usp_getVisitToEdit", conn))
						{
							// Kept as double so the division below yields a fraction: with 4
							// patients progress receives 0.25, 0.5, 0.75 and 1.0. An empty list
							// never enters the loop, so no division by zero occurs.
							double all_items_count = patientIDs.Count();
							double progresstick = 0;
							cmd.CommandType = System.Data.CommandType.StoredProcedure;
							foreach (var pat in patientIDs)
							{
								if (!retVal.ContainsKey(pat.PatientD))
								{
									retVal.Add(pat.PatientD, new List<VisitEdit>());
								}
								foreach (var item in pat.PatientVisits)
								{
									// The command object is reused for every visit, so the
									// previous visitID parameter must be removed or the call would
									// carry two parameters with the same name.
									cmd.Parameters.Clear();
									cmd.Parameters.AddWithValue("visitID", item.VisitID);

									// The reader is closed before the next ExecuteReader on the
									// same connection, because an open reader blocks further
									// commands on it.
									using (var reader = cmd.ExecuteReader())
									{
										bool isVisitClosed;
										var visit = new VisitEdit();
										// VisitID comes from the request, not from the result set.
										visit.VisitID = item.VisitID;
										readVisitEdit(visit, out isVisitClosed, reader);
										retVal[pat.PatientD].Add(visit);
									}
								}

								// Progress advances once per patient, not once per visit, so a
								// patient with many visits counts the same as one with none.
								if (progress != null)
									progress((++progresstick) / all_items_count);
							}
						}
						conn.Close();

					}
				}

			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in VisitsManager.GetVisitDocumentation()");

				return null;
			}

			return retVal;

		}

		/// <summary>
		/// Same loading as the per-patient overload, but returns a flat list in input order and
		/// discards each visit's closed flag.
		/// </summary>
		public static List<VisitEdit> GetVisitsForExport(List<int> visitIds)
		{
			var retVal = new List<VisitEdit>();
			try
			{
				using (var ctx = ContextManager.GetContext())
				{
					using (var conn = new SqlConnection(ContextManager.ConnectionString))
					{
						conn.Open();

						using (var cmd = new SqlCommand("usp_getVisitToEdit", conn))
						{
							cmd.CommandType = System.Data.CommandType.StoredProcedure;
							foreach (var visID in visitIds)
							{
								cmd.Parameters.Clear();
								cmd.Parameters.AddWithValue("visitID", visID);

								using (var reader = cmd.ExecuteReader())
								{
									bool isVisitClosed;
									var visit = new VisitEdit();
									visit.VisitID = visID;
									readVisitEdit(visit, out isVisitClosed, reader);
									retVal.Add(visit);
								}
							}

							// Only one progress report is made, after all visits have been read.
							if (progress != null)
								progress(1);
						}
						conn.Close();

					}
				}

			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in VisitsManager.GetVisitDocumentation()");

				return null;
			}

			return retVal;

		}

		/// <summary>
		/// Loads one visit. On failure it returns null and reports the visit as closed through
		/// isVisitClosed.
		/// </summary>
		public static VisitEdit LoadVisitToEdit(int visitID, out bool isVisitClosed)
		{
			try
			{
				using (var ctx = ContextManager.GetContext())
				{
					var visit = new VisitEdit();
					visit.VisitID = visitID;

					using (var conn = new SqlConnection(ContextManager.ConnectionString))
					{
						conn.Open();

						using (var cmd = new SqlCommand("usp_getVisitToEdit", conn))
						{
							cmd.CommandType = System.Data.CommandType.StoredProcedure;
							cmd.Parameters.AddWithValue("visitID", visitID);

							using (var reader = cmd.ExecuteReader())
							{
								readVisitEdit(visit, out isVisitClosed, reader);
							}
						}
						conn.Close();

					}
					return visit;
				}

			}
			catch (Exception ex)
			{
				SelteTix.SelteTix.LogError(ex, "Error in VisitsManager.GetVisitDocumentation()");

				isVisitClosed = true;
				return null;
			}

		}

		/// <summary>
		/// Result sets must be consumed in exactly the order the procedure emits them. Each
		/// NextResult moves on by one set, so inserting or swapping a step would make every later
		/// reader parse the wrong columns. ISCLOSED is read from the first row of the first set.
		/// </summary>
		private static void readVisitEdit(VisitEdit visit, out bool isVisitClosed, SqlDataReader reader)
		{
			reader.Read();
			isVisitClosed = reader.GetBoolValue("ISCLOSED");
			visit.Closed = isVisitClosed;
			GetBaseVisitData(reader, visit);

			reader.NextResult();
			getVisitIcd10(reader, visit);

			reader.NextResult();
			getVisitRecomendation(reader, visit);

			reader.NextResult();
			getVisitPhysExam(reader, visit);

			reader.NextResult();
			getVisitDiseasesForPrescription(reader, visit);

			reader.NextResult();
			getVisitIcd9(reader, visit);

			reader.NextResult();
			getVisitInterview(reader, visit);

			reader.NextResult();
			getVisitInvoices(reader, visit);

			reader.NextResult();
			getVisitFiles(reader, visit);

			reader.NextResult();
			getVisitPrints(reader, visit);

			reader.NextResult();
			// getVisitExams consumes two result sets, lab and then imaging, so getPrescsList
			// receives the set after both.
			getVisitExams(reader, visit);

			reader.NextResult();
			getPrescsList(reader, visit);

			reader.NextResult();
			getSurgeryList(reader, visit);

			reader.NextResult();
			getInterviewVoiceMessages(reader, visit);

			// Closing here frees the connection for the next command in the export loops.
			reader.Close();
		}

		private static void getInterviewVoiceMessages(SqlDataReader reader, VisitEdit visit)
		{
			var vms = new List<VoiceMessage>();

			while (reader.Read())
			{
				var vm = new VoiceMessage();
				vm.AddedBy = reader.GetStringValue("ADDEDBYNAME").DecryptString();
				vm.AddedDate = reader.GetDateTimeValue("ADDEDDATE");
				vm.IsTextTranslated = reader.GetBoolValue("TEXTTRANSLATED");
				vm.IsWave = reader.GetBoolValue("ISWAVE");
				vm.Name = reader.GetStringValue("NAME").DecryptString();
				vm.Text = reader.GetStringValue("DESCRIPTION").DecryptString();
				vm.VisitVoiceMessageId = reader.GetInt32Value("VISITVOICEID");
				vm.VoiceMessageId = reader.GetInt32Value("VOICEMESSAGEID");
				vms.Add(vm);
			}

			visit.VoiceMessages = new AddRemoveList<VoiceMessage>(vms);
			// Turns the interview section on when any voice message exists, and otherwise keeps
			// whatever value the earlier readers set.
			visit.IsInterviewVisible = vms.Count > 0 || visit.IsInterviewVisible;
		}

		private static void getVisitDiseasesForPrescription(SqlDataReader reader, VisitEdit visit)
		{
			var diseases = new List<VisitDisease>();

			while (reader.Read())
			{
				diseases.Add(new VisitDisease
				{
					Name = reader.GetStringValue("NAME"),
					VisitDiseaseId = reader.GetInt32Value("ID"),
					PatientDisease = new PatientDisease
					{
						DiseaseSetter = reader.GetInt16Value("DISEASEIDX")
					}
				});
			}

			visit.Diseases = new AddRemoveList<VisitDisease>(diseases);
		}

		private static void getVisitExams(SqlDataReader reader, VisitEdit visit)
		{
			getVisitLabExams(reader, visit);
			reader.NextResult();
			getVisitImgExams(reader, visit);
			// The examination section is visible when either the lab list or the imaging list has
			// entries.
			visit.IsExaminationVisible = visit.LabExaminations.CurrentList.Any() || visit.ImgExaminations.CurrentList.Any();
		}

		/// <summary>
		/// Rows are a flattened listing, one per own element or per item, expected to be grouped by
		/// prescription and then by item. A change of PRESCRIPTIONID closes the current
		/// prescription and a change of ITEMID closes the current item. Example: rows (P1,I1,O1),
		/// (P1,I1,O2), (P1,I2,none), (P2,I3,none) give P1 with I1 holding O1 and O2 plus I2, and P2
		/// with I3.
		/// </summary>
		private static void getPrescsList(SqlDataReader reader, VisitEdit visit)
		{
			var prescList = new List<Prescription>();

			// The -1 starting values make the first row always open a new prescription and a new
			// item.
			Int64 prescId = -1,
					 prescItemId = -1;

			Prescription presc = null;
			PrescriptionItem presItem = null;

			List<PrescriptionItem> presItems = new List<PrescriptionItem>();
			List<PrescriptionItem.OwnMedElement> ownElems = new List<PrescriptionItem.OwnMedElement>();

			while (reader.Read())
			{
				var currPrescId = reader.GetInt64Value("PRESCRIPTIONID");
				if (prescId != currPrescId)
				{
					// Flush the pending item and its own elements into the prescription being
					// closed before starting the next one.
					if (presc != null)
					{
						if (presItem != null)
						{
							presItems.Add(presItem);
						}

						if (ownElems.Count > 0)
						{
							presItem.OwnMedElements = new List<PrescriptionItem.OwnMedElement>(ownElems);
						}

						presc.PrescList = new AddRemoveList<PrescriptionItem>(presItems);

						prescList.Add(presc);
					}

					// Reset all per-prescription state so items from the previous prescription
					// don't leak into this one.
					presc = new Prescription();
					presc.PrescriptionID = currPrescId;
					prescId = currPrescId;
					presItem = null;
					ownElems = new List<PrescriptionItem.OwnMedElement>();
					presItems = new List<PrescriptionItem>();

					presc.Nz = reader.GetBoolValue("NZ");
					presc.Ct = reader.GetBoolValue("CT");
					presc.ImplDate = reader.GetNullableDateTimeValue("IMPLDATE");

					var prescNum = reader.GetStringValue("PRESCNUMBER");

					if (!string.IsNullOrEmpty(prescNum))
					{
						// A leading "!" marks an encrypted number that must be decrypted before
						// lookup; other numbers are used as they are.
						if (prescNum.StartsWith("!"))
						{
							prescNum = prescNum.DecryptString();
						}
						presc.PrescNumberObject = PrescriptionNumberSeriesManager.GetNumber(prescNum, visit.StaffCellId);
					}

					// Refund mapping: PRESCREFUND false gives None; true with REFUNDTYPE 2 gives
					// P_EB; true with any other or null type gives P.
					if (reader.GetBoolValue("PRESCREFUND"))
					{
						var refType = reader.GetNullableInt16Value("REFUNDTYPE");
						if (refType.HasValue && refType.Value == 2)
						{
							presc.Refund = Prescription.PrescriptionRefund.P_EB;
						}
						else
						{
							presc.Refund = Prescription.PrescriptionRefund.P;
						}
					}
					else
					{
						presc.Refund = Prescription.PrescriptionRefund.None;
					}

					presc.IsPrinted = reader.GetBoolValue("PRINTED");

					var rigth = reader.GetNullableInt16Value("RIGHTIDX");
					if (rigth.HasValue)
						presc.RightSetter = reader.GetNullableInt16Value("RIGHTIDX").Value;
				}

				// Item fields are read only on the first row of each item; later rows of the same
				// item contribute only own elements.
				var currItemId = reader.GetInt64Value("ITEMID");
				if (prescItemId != currItemId)
				{
					if (presItem != null)
					{
						if (ownElems.Count > 0)
						{
							presItem.OwnMedElements = new List<PrescriptionItem.OwnMedElement>(ownElems);
						}
						presItems.Add(presItem);
					}
					ownElems = new List<PrescriptionItem.OwnMedElement>();
					presItem = new PrescriptionItem();
					prescItemId = currItemId;

					//nz and ct is invisible in prescriptionItemGrid - must be written like this
					presItem.Ct = presc.Ct;
					presItem.PrescItemID = reader.GetInt64Value("ITEMID");
					presItem.Dosage = reader.GetStringValue("ITEMDOSAGE").DecryptString();
					presItem.Dose = reader.GetStringValue("ITEMDOSE").DecryptString();
					presItem.Form = reader.GetStringValue("ITEMFORM").DecryptString();
					presItem.ImplDate = presc.ImplDate;
					presItem.Lag = reader.GetStringValue("ITEMLAG").DecryptString();
					presItem.MedIdx = reader.GetNullableInt32Value("ITEMMEDIDX");
					presItem.IsLz = reader.GetBoolValue("ISLZ");
					presItem.IsOne = reader.GetBoolValue("ISONE");
					presItem.IsPsycho = reader.GetBoolValue("ISPSYCHO");
					presItem.IsRpw = reader.GetBoolValue("ISRPW");
					presItem.Refund = presc.Refund;
					presItem.RefundFromDB = reader.GetStringValue("REFUNDITEMDB");
					presItem.Name = reader.GetStringValue("ITEMTRADENAME").DecryptString();
					presItem.Nz = presc.Nz;
					presItem.Pack = reader.GetStringValue("ITEMPACK").DecryptString();
					presItem.IsFree = reader.GetBoolWithDefaultValue("ISFREEFORSENIOR", false);
				}

				var ownId = reader.GetNullableInt64Value("OWNID");
				// A null OWNID means the row carries no own element for the current item.
				if (ownId != null)
				{
					var elem = new PrescriptionItem.OwnMedElement();
					elem.ItemElementID = ownId.Value;
					elem.Number = reader.GetStringValue("OWNNUMBER").DecryptString();
					elem.Order = reader.GetInt16Value("ROWORDER");
					elem.Name = reader.GetStringValue("OWNNAME").DecryptString();
					ownElems.Add(elem);
				}
			}

			// The last prescription has no following row to trigger its flush, so it is completed
			// here. With no rows at all, presc stays null and the visit gets an empty list.
			if (presc != null)
			{
				if (presItem != null)
				{
					presItems.Add(presItem);
				}

				if (ownElems.Count > 0)
				{
					presItem.OwnMedElements = new List<PrescriptionItem.OwnMedElement>(ownElems);
				}

				presc.PrescList = new AddRemoveList<PrescriptionItem>(presItems);

				prescList.Add(presc);
			}

			visit.PrescList = new AddRemoveList<Prescription>(prescList);
			// The prescription section is shown only when at least one prescription was read.
			visit.IsPrescriptionVisible = visit.PrescList.CurrentList.Count > 0;

			visit.PrescList = new AddRemoveList<Prescription>(prescList);
		}

		private static void getVisitLabExams(SqlDataReader reader, VisitEdit visit)
		{
			var labExams = new List<VisitLabExam>();

			while (reader.Read())
			{
				var labEx = new VisitLabExam();
				labEx.NormMax = reader.GetNullableDecimalValue("NORMMAX");
				labEx.NormMin = reader.GetNullableDecimalValue("NORMMIN");
				labEx.Unit = reader.GetStringValue("UNIT").DecryptString();
				labEx.Value = reader.GetNullableDecimalValue("VALUE");
				labEx.LabExaminationID = reader.GetInt64Value("VISITLABEXAMINATIONID");
				labEx.Name = reader.GetStringValue("NAME").DecryptString();
				labEx.IsFilled = reader.GetBoolValue("ISFILLED");
				labEx.IsAccepted = reader.GetBoolValue("ISACCEPTED");
				labEx.Note = reader.GetStringValue("NOTE").DecryptString();
				// A null VISITID becomes -1 and a null DEPUTEDBYIDX becomes 0; most other nullable
				// columns stay null.
				labEx.VisitID = reader.GetInt32WithDefaultValue("VISITID", -1);
				labEx.IsThisInstitute = reader.GetBoolValue("ISTHISINSTITUTE");
				labEx.DeputedByID = reader.GetInt32WithDefaultValue("DEPUTEDBYIDX", 0);
				labEx.DeputedByName = reader.GetStringValue("DEPUTEDBYNAME").DecryptString();
				labEx.DeputedDate = reader.GetNullableDateTimeValue("DEPUTEDWHEN");
				labEx.ExaminationDate = reader.GetNullableDateTimeValue("EXAMINATIONDATE");
				labEx.AcceptedByName = reader.GetStringValue("ACCEPTEDBYNAME").DecryptString();
				labEx.DeputedByName = reader.GetStringValue("DEPUTEDBYNAME").DecryptString();
				labEx.FilledByName = reader.GetStringValue("FILLEDBYNAME").DecryptString();
				labEx.FilledBy = reader.GetNullableInt32Value("FILLEDBYIDX");
				labEx.FilledDate = reader.GetNullableDateTimeValue("FILLEDDATE");
				labEx.AcceptedBy = reader.GetNullableInt32Value("ACCEPTEDBYIDX");
				labEx.AcceptedDate = reader.GetNullableDateTimeValue("ACCEPTEDDATE");
				labExams.Add(labEx);
			}

			visit.LabExaminations = new AddRemoveList<VisitLabExam>(labExams);
		}
	}


}
