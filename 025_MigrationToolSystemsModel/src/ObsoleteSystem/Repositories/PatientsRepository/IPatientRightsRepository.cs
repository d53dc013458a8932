/*
 * Repository contract in the obsolete namespace that works on PatientModernRight records from the
 * modern domain, listing them by patient id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientRightsRepository:IBaseRepository<PatientModernRight,int>
    {
        IList<PatientModernRight> GetPatientRights(int patientId);
    }
}
