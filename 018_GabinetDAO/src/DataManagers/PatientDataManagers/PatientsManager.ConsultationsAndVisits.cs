/*
 * Reads a patient's active consultations and visits from the database and projects them into UI
 * preview objects. Each method opens its own context from ContextManager, filters rows by patient
 * id and the active flag, and copies the selected columns into new objects. Any exception is
 * logged through SelteTix and replaced by a fallback result. The class also declares a
 * ReportProgress event.
 */
#region  using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GabinetDB;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Visits;

#endregion

namespace GabinetDAO.DataManagers.PatientDataManagers
{
	#region  Class PatientsManager

	public static partial class PatientsManager
	{
		#region  Public Methods

		public static List<PatientConsultation> GetConsultationsEditByPatient(int patientID)
		{
			try
			{
				using(gabonetEntities ctx = ContextManager.GetContext())
				{
					// Speciality and description are copied as stored into the Encrypt properties;
					// no decoding happens here.
					return ctx.patient_consults.Include("patients")
					          .Where(pa => pa.active && pa.patients.patient_id == patientID)
					          .Select(pa => new PatientConsultation
					                        {
					                        	SpecialityEncrypt = pa.speciality,
					                        	StartDate = pa.date,
					                        	RecognitionEncrypt = pa.description,
					                        	ConsultID = pa.consult_id,
					                        	PatientID = pa.patients.patient_id
					                        })
					          .ToList();
				}
			}
			catch(Exception exception)
			{
				SelteTix.SelteTix.LogError(exception, "Error in PatientsManager.GetAllergiesEditByPatient()");
				// Returns an empty list on failure, so callers cannot tell a failure from a
				// patient without consultations.
				return new List<PatientConsultation>();
			}
		}

		/// <summary>
		/// When closedOnly is false every active visit is returned; when true only closed ones are.
		/// Results are ordered newest first by vbegin.
		/// </summary>
		public static List<PatientVisitPreview> GetVisitsEditByPatient(int patientID, bool closedOnly)
		{
			try
			{
				var result = new List<PatientVisitPreview>();
				// A visit without a staff cell gets -1 for both StaffCellID and StaffID instead of
				// failing the projection.
				using(var ctx = ContextManager.GetContext())
					result = ctx.visits
					            .Include("patients")
					            .Include("staff_cells")
					            .Include("staff_cells.staff")
					            .Where(pv => pv.active && pv.patients.patient_id == patientID && (!closedOnly || pv.closed))
					            .OrderByDescending(pv => pv.vbegin)
					            .Select(pv => new PatientVisitPreview
					                          {
					                          	IsClosed = pv.closed,
					                          	PatientID = pv.patients.patient_id,
					                          	StaffCellID = (pv.staff_cells == null) ? -1 : pv.staff_cells.staff_units_idx,
					                          	StaffID = (pv.staff_cells == null) ? -1 : pv.staff_cells.staff.person_id,
					                          	VisitDate = pv.vbegin,
					                          	VisitID = pv.visit_id,
					                          	DoctorNameEncrypted = pv.doctor_name
					                          }).ToList();
				return result;
			}
			catch(Exception exception)
			{
				SelteTix.SelteTix.LogError(exception, "Error in PatientsManager.GetVisitsEditByPatient()");
				// Unlike the consultations query, failure yields null, so callers must check for
				// null before iterating.
				return null;
			}
		}

		#endregion

		#region  Events

		public static event ChangedEventHandler ReportProgress;

		#endregion
	}
	#endregion
}
