/*
 * Wraps a cell identifier as an export element labelled "Komórka", and InternalOmegaId adds a link
 * to the provider wrapper that owns the cell.
 */
using EDM2Export.Extensions;
using EHR.Import.Api.Commons;

namespace EDM2Export.Interfaces
{
    public class ExportOmegaId : ExportElement<OmegaId>
    {
        public ExportOmegaId(OmegaId omegaId, int internalDatabaseId)
            : base(internalDatabaseId, omegaId, omegaId.GetId())
        {
        }

        public override string ElementNameLabel
        {
            get { return "Komórka"; }
        }
    }

    public class InternalOmegaId : ExportOmegaId
    {
        public ExportHcpId HcpId { get; private set; }
        /// <summary>
        /// Copies the element and int id of the source; InternalDatabaseId.Value throws when the
        /// source was built with a long or not-applicable identifier.
        /// </summary>
        public InternalOmegaId(ExportOmegaId exportOmegaId, ExportHcpId hcpId) 
            : base(exportOmegaId.Element, exportOmegaId.InternalIdentifier.InternalDatabaseId.Value)
        {
            HcpId = hcpId;
        }
    }
}
