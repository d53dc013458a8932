/*
 * Wraps a practice under its provider identifier, with a "Praktyka: " name fixed at construction.
 */
using EDM2Export.Extensions;
using EHR.Import.Api.Structure.Practices;

namespace EDM2Export.Interfaces.Structure
{
    public class ExportPractice : BaseStructureItem<Practice>, IStructureItem
    {
	    private string _name;
		/// <summary>
		/// medicalPractice is dereferenced here, so it must not be null; later changes to its Name
		/// do not change this wrapper's name.
		/// </summary>
		public ExportPractice(ExportHcpId exportHcpId, Practice medicalPractice)
	    {
		    StructureItem = medicalPractice;
		    StructureId = exportHcpId;

			var sb = new System.Text.StringBuilder();
			sb.AppendFormat("Praktyka: {0}", medicalPractice.Name);
		    _name = sb.ToString();
	    }
		public Practice StructureItem { get; private set; }

	    public ExportHcpId StructureId { get; private set; }

		public string Name {  get { return _name; } }
    }
}
