using System.Collections.Generic;
using EDM2Export.Interfaces.Files;
using EDM2Export.Interfaces.Guardian;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Structure;
using EDM2Export.Interfaces.Users;
using EDM2Export.Interfaces.Workhours;
using EHR.Import.Api.Commons;

namespace EDM2Export.Interfaces
{
    /// <summary>
    /// The source of the export: the exporting program maps its data into export elements.
    /// </summary>
    public interface IExport
    {
        bool ValidateUser();

        UserId GetCurrentUser();

        int CountAllPatients();

        IEnumerable<ExportSubject> GetSubjects();

        IEnumerable<ExportPractice> GetPractices();

        IEnumerable<ExportBranoMex> GetBranoMexs();

        IEnumerable<ExportUser> GetUsers(IEnumerable<ExportHcpId> hcpIds);

        DisplayPatient[] GetPatients(ExportHcpId structureId);

        ExportPatient GetPatient(DisplayPatient patientId);

        IEnumerable<ExportGuardian> GetGuardians(IEnumerable<ExportPatient> allValidPatients);

        IEnumerable<ExportVisit> GetVisits(ExportPatient p, ExportHcpId identifiers, ExportUser[] validUsers, bool skipAttachements);

        IEnumerable<ExportWorkhours> GetWorkhours(IEnumerable<ExportPatient> patients, ExportHcpId identifiers, ExportPhysician[] validUsers);

        IEnumerable<ExportOffHours> GetOffHours(IEnumerable<ExportPatient> patients, ExportHcpId identifiers, ExportPhysician[] validUsers);

        IEnumerable<ExportContentFile> GetFiles(IEnumerable<ExportReferenceFile> files);
    }
}
