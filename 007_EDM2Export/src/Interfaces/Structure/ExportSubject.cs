/*
 * Wraps a subject under its provider identifier with a "Podmiot: " name fixed at construction, and
 * defines plain holders linking institutions, cells and units to their cell identifiers.
 */
using EDM2Export.Extensions;
using EHR.Import.Api.Structure.Subjects;

namespace EDM2Export.Interfaces.Structure
{
    public class ExportSubject : BaseStructureItem<Subject>, IStructureItem
    {
		private string _name;

	    /// <summary>
	    /// subject must not be null, as its Name is read here.
	    /// </summary>
	    public ExportSubject(ExportHcpId hcpId, Subject subject)
	    {
		    StructureItem = subject;
		    StructureId = hcpId;

			var sb = new System.Text.StringBuilder();	
			sb.AppendFormat("Podmiot: {0}", subject.Name);
		    _name = sb.ToString();
	    }

		public Subject StructureItem { get; private set; }
		public ExportHcpId StructureId { get; private set; }
		public string Name { get { return _name; } }
    }

	/// <summary>
	/// Institutions and units may map to several cell identifiers, a cell to one.
	/// </summary>
	public class ExportInstitution
	{
		public Institution Institution { get; set; }
		public ExportOmegaId[] OmegaIds { get; set; }
	}

	public class ExportCell
	{
		public Cell Cell { get; set; }
		public ExportOmegaId OmegaId { get; set; }
		public ExportCell() {}
	}

	public class ExportUnit
	{
		public Unit Unit { get; set; }
		public ExportOmegaId[] OmegaIds { get; set; }
	}
}
