/*
 * Pairs a provider identifier with its cells: the constructor re-wraps each ExportOmegaId as an
 * InternalOmegaId that points back to this instance, and Dispose releases those wrappers before
 * clearing its own element.
 */
using EDM2Export.Extensions;
using EHR.Import.Api.Commons;
using System.Linq;

namespace EDM2Export.Interfaces
{
    public class ExportHcpId : ExportElement<HcpId>
    {
        public ExportHcpId(HcpId externalExportId, int internalDatabaseId, ExportOmegaId[] omegaIds)
            : base(internalDatabaseId, externalExportId, externalExportId.GetId())
        {
            // omegaIds must not be null, since Select is called on it directly.
            OmegaIds = omegaIds.Select(o => new InternalOmegaId(o, this)).ToArray();
        }
        
        public InternalOmegaId[] OmegaIds { get; private set; }

        public override string ElementNameLabel
        {
            get { return "Świadczeniodawca"; }
        }

        public override void Dispose()
        {
            // Guards instances whose OmegaIds were never assigned.
            if(OmegaIds != null)
                foreach (var omegaId in OmegaIds)
                {
                    omegaId.Dispose();
                }
            base.Dispose();
        }
    }
}
