/*
 * Repository contract for obsolete Patient records, adding an integer count and a list of strings
 * for persons with empty Pesels.
 */
using MigrationTool.Systems.Model.Infrastructure;
using System.Collections.Generic;
using MigrationTool.Systems.Model.ObsoleteSystem.Domain.PatientAssociation;

namespace MigrationTool.Systems.Model.ObsoleteSystem.Repositories.PatientsRepository
{
    public interface IPatientRepository : IBaseRepository<Patient, int>
    {
        int GetCount();

        IList<string> GetPersonsWithEmptyPesels();
    }

}
