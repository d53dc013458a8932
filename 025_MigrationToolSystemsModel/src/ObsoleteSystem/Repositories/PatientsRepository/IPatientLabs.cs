/*
 * Repository contract for obsolete PatientLab records, extending the base operations with a list
 * of a patient's labs by patient id.
 */
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;
using System.Collections.Generic;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientLabs:IBaseRepository<PatientLab,int>
    {
        IList<PatientLab> GetPatientLabs(int patientId);
    }
}
