/*
 * Wraps a patient with their exported files and entitlements, keeping a copy of the patient id
 * that can be refreshed from the element later. The display name joins the identification data,
 * the PESEL and the file number.
 */
using EDM2Export.Interfaces.Files;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Patients;
using System.Collections.Generic;
using System.Text;

namespace EDM2Export.Interfaces.Patient
{
    public class ExportPatient : ExportElement<EHR.Import.Api.Patients.Patient>
    {
        public ExportPatient(EHR.Import.Api.Patients.Patient patient, int internalDatabaseId, List<ExportFile> exportFiles,
			ExportEntitlements entitlements)
            : base(internalDatabaseId, patient, GetPatientDisplay(patient))
        {
            ExportFiles = exportFiles;
            // patient is dereferenced here, so the patient-taking constructor needs a non-null
            // patient.
            PatientId = patient.PatientId;
	        ExportEntitlements = entitlements;
        }

        public ExportPatient(System.Exception exception, string name) : base(exception, name)
        {
        }

	    /// <summary>
	    /// For first-form data with given name "A" and family name "B", a PESEL P and file id 12
	    /// the result is "A B", a newline, then "P Numer kartoteki:  [12] "; with no identification
	    /// data it starts straight at " Numer kartoteki".
	    /// </summary>
	    public static string GetPatientDisplay(EHR.Import.Api.Patients.Patient p)
	    {
		    if (p == null) return null;
		    var sb = new StringBuilder();
		    if (p.IdentificationData != null)
		    {
			    if (p.IdentificationData.First != null)
				    sb.AppendFormat("{0} {1}", p.IdentificationData.First.GivenName, p.IdentificationData.First.FamilyName);
			    else if (p.IdentificationData.Second != null)
				    sb.AppendFormat("{0} {1} {2}", p.IdentificationData.Second.Kind, p.IdentificationData.Second.PatientNo, p.IdentificationData.Second.Year);
		    }
		    if (p.Identifiers != null && p.Identifiers.Pesel != null)
		    {
			    sb.AppendLine();
			    sb.Append(p.Identifiers.Pesel);
		    }
		    sb.AppendFormat(" Numer kartoteki:  [{0}] ", p.FileId);
		    return sb.ToString();
	    }
		
		public PatientId PatientId { get; private set; }
        public List<ExportFile> ExportFiles { get; private set; }
		public ExportEntitlements ExportEntitlements { get; private set; }

        /// <summary>
        /// Re-reads the id from Element, for when the element's PatientId changed after
        /// construction; Element must not be null.
        /// </summary>
        public void UpdatePatientId() { PatientId = Element.PatientId; }
        
        public override string ElementNameLabel
        {
            get { return "Pacjent"; }
        }
    }
}
