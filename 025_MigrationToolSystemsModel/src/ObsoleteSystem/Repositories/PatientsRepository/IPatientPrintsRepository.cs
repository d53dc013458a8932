/*
 * Repository contract for obsolete PatientPrints records; unlike most patient repositories here,
 * it queries by visit id, not patient id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientPrintsRepository : IBaseRepository<PatientPrints, int>
    {
        IList<PatientPrints> FindByVisitId(int visitId);
       }

}
