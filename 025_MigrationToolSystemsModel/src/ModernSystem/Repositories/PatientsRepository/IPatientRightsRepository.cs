/*
 * Repository contract for modern patient rights: the shared base operations plus a batch save that
 * takes a whole list of rights in one call.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ModernSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ModernSystem.Repositories.PatientsRepository
{
    public interface IPatientRightsRepository:IBaseRepository<PatientModernRight,int>
    {
         void SavePatientRights(IList<PatientModernRight> patientVaccines);
    }
}
