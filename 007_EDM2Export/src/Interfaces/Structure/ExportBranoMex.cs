using EDM2Export.Extensions;
using EHR.Import.Api.Commons;
using EHR.Import.Api.Structure.BranoMexs;

namespace EDM2Export.Interfaces.Structure
{
	/// <summary>
	/// BranoMex structure node; the display name comes from the physician's name.
	/// </summary>
	public class ExportBranoMex : BaseStructureItem<BranoMex>, IStructureItem
    {
		private string _name;
		public ExportBranoMex(ExportHcpId structureId, BranoMex branoMex)
	    {
		    StructureItem = branoMex;
		    StructureId = structureId;            
			// branoMex and its PhysicianName are dereferenced here, so neither may be null.
			_name = "BranoMex: " + branoMex.PhysicianName.ToDisplayText();
	    }
		public BranoMex StructureItem { get; private set; }
		public string Name { get { return _name; } }

        public ExportHcpId StructureId { get; private set; }
    }
}
