/*
 * Repository contract for obsolete patient declarations, adding a query that lists the
 * declarations found for one patient id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientDeclarationsRepository : IBaseRepository<PatientDeclarations, int>
    {
       IList<PatientDeclarations> FindPatientDeclarationsByPatientId(int patientId);
     }

}
