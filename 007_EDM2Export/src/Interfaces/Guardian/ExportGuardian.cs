/*
 * Wraps a guardianship as an export element whose name is built by GetGuardianDisplayText.
 */
using EHR.Import.Api.Guardianships;
using EDM2Export.Extensions;

namespace EDM2Export.Interfaces.Guardian
{
    public class ExportGuardian : ExportElement<Guardianship>
    {
        public ExportGuardian(int internalDatabaseId, Guardianship guardianship)
            : base(internalDatabaseId, guardianship, GetGuardianDisplayText(guardianship))
        {
        }

        public ExportGuardian(System.Exception exception, string name)
            : base(exception, name)
        {
        }

        public override string ElementNameLabel
        {
            get { return "Opiekun"; }
        }

	    /// <summary>
	    /// Checks in order: a null guardianship, then the first guardian form (its name), then the
	    /// second form (its file id), and finally falls back to the patient's file id; with
	    /// Guardian null and patient file id 7 the result is "Opiekun Pacjenta 7".
	    /// </summary>
	    public static string GetGuardianDisplayText(Guardianship guardianship)
	    {
			if(guardianship == null )
				return "Opiekun NULL";

			if(guardianship.Guardian != null)
		    {
			    if(guardianship.Guardian.First != null)
				    return "Opiekun: " +guardianship.Guardian.First.Name.ToDisplayText();

				if(guardianship.Guardian.Second != null)
					return "Opiekun: " + guardianship.Guardian.Second.FileId;
		    }

			return "Opiekun Pacjenta " + guardianship.PatientId.FileId;
	    }

    }
}
