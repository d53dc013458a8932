/*
 * Gathers a patient's print history and changes visit-related records: it marks prescriptions and
 * invoices as printed, closes and reopens visits, lists files attached to visits and reads ICD-9
 * entries waiting for a decision. Most database methods open their own context through
 * ContextManager.GetContext, change the loaded entities and then call SaveChanges once at the end,
 * so a failure part-way leaves none of that call's changes saved. Closing and reopening a visit
 * also records it through HistoryVisitManager in the same context. When the NFZ queue setting is
 * on, closing a visit also stamps its open queue entry. Errors go to SelteTix.LogError; some
 * methods then swallow them, some return false and some rethrow.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using GabinetDAO.Common;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;
using GabinetDB;
using System.Text;
using System.Data.SqlClient;
using GabinetDAO.DataManagers.History;
using GabinetDAO.UIObjects.Nfz;
using GabinetCustomPrints;
using AlneLin.Data;

#endregion

namespace GabinetDAO.DataManagers.VisitsDataManager
{
	public partial class VisitManager
	{
		public delegate void ChangedProgress(double val);

		#region Prints

        /// <summary>
        /// Zwraca liste wydrukow zmapowanych do typow utworzonych na potrzeby bufora dokumentow
        /// lekarskich. Wyjatek stanowi wydruk wlasny dla ktorego nie wykonuje sie mapowania ze wzgledu
        /// postac zwracanego obiektu. (Mapuje sie tutaj tylko property dotyczace wszystkich klas tak
        /// zeby klasa bazowa za potrzeby wyswietlenia w buforze (jakies wartosci wspolne)
        /// </summary>
        /// <param name="patientID">wjezwane wydruki song filtrowane poprzez przekazanie numeru pacjenta</param>
        /// <returns>Lista wydrukow w postaci klas bazowych (dowolne klasy wydrukow dziedzicza z klasy PrintBase) </returns>
        public static List<PrintBase> GetPrintsHistory(int patientID, string printCode, int customPrintId)
        {
            // A patient id of zero or less returns an empty list without querying any print
            // source.
            if (patientID <= 0)
                return new List<PrintBase>();
			
            var retVal = new List<PrintBase>();

            // A printCode that matches no case leaves the list empty. The All case uses the
            // getCustomPrintsList overload without customPrintId, while Individual passes
            // customPrintId.
            switch (printCode)
            {
                //01 - wszystkie zlecenia
                case DataManagers.Prints.PrintCode.All:
                    retVal.AddRange(getHospPrintsList(patientID));
                    retVal.AddRange(getSpecPrintsList(patientID));
                    retVal.AddRange(getTransPrintsList(patientID));
                    retVal.AddRange(getZusZlaPrintsList(patientID));
                    retVal.AddRange(getMedCertPrintsList(patientID));
                    retVal.AddRange(getCustomPrintsList(patientID));
                    retVal.AddRange(getInfDoctorPrintsList(patientID));
                    break;

                //02 - skierowanie do lecznicy odwykowej
                case DataManagers.Prints.PrintCode.HospitalRef:
                    retVal.AddRange(getHospPrintsList(patientID));
                    break;

                //03 - skierowanie do specjalisty
                case DataManagers.Prints.PrintCode.SpecialistRef:
                    retVal.AddRange(getSpecPrintsList(patientID));
                    break;

                //04 - skierowanie transportowe
                case DataManagers.Prints.PrintCode.TransportRef:
                    retVal.AddRange(getTransPrintsList(patientID));
                    break;

                //05 - skierowanie ZUS ZLA
                case DataManagers.Prints.PrintCode.ZusZlaRef:
                    retVal.AddRange(getZusZlaPrintsList(patientID));
                    break;

                //06 - orzeczenie lekarskie
                case DataManagers.Prints.PrintCode.Noinstitute:
                    retVal.AddRange(getMedCertPrintsList(patientID));
                    break;

                //07 - indywidualny druk
                case DataManagers.Prints.PrintCode.Individual:
                    retVal.AddRange(getCustomPrintsList(patientID, customPrintId));
                    break;

                case DataManagers.Prints.PrintCode.Medical:
                    retVal.AddRange(getInfDoctorPrintsList(patientID));
                    break;
            }

            // Prints of different kinds are merged here and sorted by Date, newest first.
            return retVal.OrderByDescending(p => p.Date).ToList();
        }        
		#endregion

		internal static visits GetNewVisit()
		{
			// The new entity gets id -1, both date arguments set to the current time, and empty
			// strings for the two text arguments.
			return visits.Createvisits(-1, DateTime.Now, DateTime.Now, true, true, string.Empty, string.Empty);
		}

		public static void SavePrescPrinted(VisitEdit visitEdit)
		{
			try
			{
				// A null or empty prescription list returns before any context is opened.
				if (visitEdit.PrescList == null || visitEdit.PrescList.CurrentList.Count == 0)
					return;
				using (var entity = ContextManager.GetContext())
				{
					foreach (var item in visitEdit.PrescList.CurrentList)
					{
                        // The id of the attached DbPrescription is used first and PrescriptionID
                        // only when no entity is attached and the id is positive; items with
                        // neither are skipped. If First() finds no row it throws before
                        // SaveChanges, so no flag from this call is saved.
                        if (item.DbPrescription != null)
                        {
                            var presc = entity.prescription.Where(pr => pr.prescription_id == item.DbPrescription.prescription_id).First();
                            presc.printed = item.IsPrinted;
                        }
                        else if (item.PrescriptionID > 0)
                        {
							var presc = entity.prescription.Where(pr => pr.prescription_id == item.PrescriptionID).First();
							presc.printed = item.IsPrinted;
						}
					}
					entity.SaveChanges();
				}
			}
			catch (Exception e)
			{
				// The exception is only logged, and the caller gets no sign that the flags were
				// not saved.
				SelteTix.SelteTix.LogError(e, "Error in VisitsManager.SavePrescPrinted()");
			}
		}

		public static bool CloseVisits(List<int> vi)
		{
			try
			{
				// An empty id list counts as success and opens no context.
				if (vi.Count == 0)
					return true;
				using (var entity = ContextManager.GetContext())
				{
					foreach (int item in vi)
					{
						// An id with no matching visit makes First() throw, so the whole batch is
						// left unsaved and the method returns false.
						var visit = entity.visits.Where(v => v.visit_id == item).First();
						
						if (CommonGabinetSettings.UseNfzQueues)
						{
							// Only a queue entry tied to this visit's term that has no delete
							// reason yet is picked, and only the first such entry is updated.
							var term_queue = entity.nfz_term_queue.Include("term").Where(c => c.term.visits.visit_id == item && c.nfz_delete_term_reason == null).FirstOrDefault();
							if (term_queue != null)
							{
								term_queue.delete_date = DateTime.Now;
								// The delete reason is set to the one whose code is "1";
								// First() throws if that code is not defined.
								term_queue.nfz_delete_term_reason = entity.nfz_delete_term_reason.Where(c => c.code == "1").First();
							}
						}

						// The closed flag and the history record are made in the same context, so
						// the single SaveChanges below writes them together.
						visit.closed = true;
						HistoryVisitManager.closeVisit(visit, entity);
					};
					entity.SaveChanges();
				}
				return true;
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in VisitsManager.CloseVisits()");
				return false;
			}
		}

		public static bool OpenVisits(List<int> vi)
		{
			try
			{
				// Mirrors CloseVisits without the NFZ queue step: an empty list returns true, and
				// a missing id fails the whole batch with false.
				if (vi.Count == 0)
					return true;
				using (var entity = ContextManager.GetContext())
				{
					foreach (int item in vi)
					{
						var visit = entity.visits.Where(v => v.visit_id == item).First();
						visit.closed = false;
						HistoryVisitManager.openVisit(visit, entity);
					};
					entity.SaveChanges();
				}
				return true;
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in VisitsManager.CloseVisits()");
				return false;
			}
		}

		public static List<VisitFileHistory> GetFilesHistory(int patientID)
		{
			try
			{
                using (var entity = ContextManager.GetContext())
                {
                    // Only active file links on active visits of this patient are read. Their file
                    // fields are passed still encrypted to VisitFileHistory and sorted by visit
                    // start, newest first. ToList runs the query before the context is disposed.
                    return entity.visit_file.Include("files").Include("visits").Include("visits.patients")
                            .Where(vf => vf.visits.patients.patient_id == patientID && vf.active == true && vf.visits.active == true)
                            .Select(vf => new VisitFileHistory
                                              {
                                                  Date = vf.visits.vbegin,
                                                  FileID = vf.file.file_id,
                                                  NameEncrypted = vf.file.name,
                                                  VisitFileID = vf.visit_file_id,
                                                  IsFile = vf.file.is_file,
                                                  DescriptionEncrypted = vf.file.description,
                                                  FileExtensionEncrypted = vf.file.extension
                                              }).OrderByDescending(vf => vf.Date).ToList();
                }
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e, "Error in VisitsManager.VisitFileHistory()");
				// The error is logged and rethrown, so callers must handle it.
				throw;
			}
		}

		public static void SetInvoiceAsPrinted(int invID, bool printed)
		{
			try
			{
				using (gabonetEntities entity = ContextManager.GetContext())
				{
					// invID is the id of the visit_invoices link row, not of the invoice; the
					// printed flag is set on the invoice it points to.
					visit_invoices vi = entity.visit_invoices.Include("invoice").Where(v => v.visit_invoice_id == invID).First();
					vi.invoice.printed = printed;
					entity.SaveChanges();
				}
			}
			catch (Exception e)
			{
				SelteTix.SelteTix.LogError(e);
				throw;
			}
		}

		public static List<VisitIcd9> GetWaitingIcd9ToAccept(int patientID, long staffCellID)
		{
			// The connection and reader are declared outside the try so the finally block can
			// close them even when opening or running the command throws.
			SqlConnection conn = null;
			SqlDataReader reader = null;
			try
			{
				conn = SQLConnectionManager.GetGabonetConnection();
				using (SqlCommand cmd = SQLConnectionManager.GetSqlProcedureCommand("usp_GetWaitingIcd9", conn))
				{
					cmd.Parameters.AddWithValue("patientID", patientID);
					cmd.Parameters.AddWithValue("staffCellID", staffCellID);
					reader = cmd.ExecuteReader();
					var list = new List<VisitIcd9>();
					while (reader.Read())
					{
						var icd = new VisitIcd9();
						// The same ICD9CODE column fills both CodeEncrypted and
						// Icd9ToLoadEncrypted. A null Decision together with IsWaitingForDecision
						// set to true marks each entry as still pending.
						icd.CodeEncrypted = reader.GetStringValue("ICD9CODE");
						icd.Decision = null;
						icd.Icd9ToLoadEncrypted = reader.GetStringValue("ICD9CODE");
						icd.IsWaitingForDecision = true;
						icd.NameEncrypted = reader.GetStringValue("ICD9NAME");
						icd.VisitIcd9ID = reader.GetInt64Value("ID");
						list.Add(icd);
					}
					return list;
				}
			}
			catch(Exception ex)
			{
				SelteTix.SelteTix.LogError(ex);
				throw;
			}
			finally
			{
				SQLConnectionManager.CloseConnectionReader(conn, reader);
			}
		}

		/// <summary>
		/// Holds a doctor's name parts, NPWZ number and list of specialities. The constructor
		/// starts Specs as an empty list, so it is never null after construction.
		/// </summary>
		private class DocStamp
		{
			public int Id { get; set; }
			public string FirstName { get; set; }
			public string Surname { get; set; }
			public string Title { get; set; }
			public string WorkNumber { get; set; }
			public List<string> Specs { get; set; }

			public DocStamp()
			{
				Specs = new List<string>();
			}

			public override string ToString()
			{
				var sb = new StringBuilder();
				// Example: Title "dr", FirstName "A", Surname "B", WorkNumber "123" gives "dr A B,
				// NPWZ: 123". Missing name parts turn into empty strings inside the format and
				// leave extra spaces. With only WorkNumber set the result starts with ", NPWZ: ".
				if (!string.IsNullOrEmpty(FirstName) || !string.IsNullOrEmpty(Surname) || !string.IsNullOrEmpty(Title))
				{
					sb.Append(string.Format("{0} {1} {2}", Title, FirstName, Surname));
				}
				if (!string.IsNullOrEmpty(WorkNumber))
				{
					sb.Append(", NPWZ: " + WorkNumber);
				}
				return sb.ToString();
			}
		}

		public enum EqualityEnum
		{
			none,
			lesser,
			equal,
			greater,
			lesserOrEqual,
			greaterOrEqual
		}
	}
}
