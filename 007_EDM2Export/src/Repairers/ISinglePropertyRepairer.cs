using System.Collections.Generic;
using EDM2Export.Common;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Users;
using EHR.Import.Api;
using EHR.Import.Api.Validation;

namespace EDM2Export.Repairers
{
    /// <summary>
    /// Mends the errors found at the paths it is written for (IsForPath).
    /// </summary>
    public interface ISinglePropertyRepairer<TI> where TI : IImportData
    {
        bool IsForPath(IEnumerable<PathElement> elements);

        ExportWarning Repair(ExportElement<TI> element, ExportUser exportUser, PathElement[] path);

        ExportWarning SimulateRepair(ExportElement<TI> element, ExportUser exportUser, PathElement[] path);
    }

    /// <summary>
    /// A check beyond the attributes of the import model.
    /// </summary>
    public interface ISinglePropertyValidator<TEl, TI> where TEl : ExportElement<TI> where TI : IImportData
    {
        IEnumerable<InternalValidationError> Validate(TEl element);
    }
}
