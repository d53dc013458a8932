/*
 * Repository contract for obsolete PatientVaccine records, adding a query that returns a patient's
 * vaccines as a list by patient id.
 */
using System.Collections.Generic;
using MigrationTool.Systems.Model.Infrastructure;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientVaccineRepository : IBaseRepository<PatientVaccine, int>
    {
        IList<PatientVaccine> GetPatientVaccines(int patientId);
    }

}
