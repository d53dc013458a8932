/*
 * Implements the export interface by delegating each request to one of seven mappers built in the
 * constructor. Init must run after login, because it copies the crypt key that
 * GabinetAuthorizer.LogInToDb stored into DecryptExtensions, then initializes the visit mapper.
 * Patient counts are summed over all institutes. File contents are read straight from the database
 * context and decrypted. Guardians are returned as an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Files;
using EDM2Export.Interfaces.Guardian;
using EDM2Export.Interfaces.Orders;
using EDM2Export.Interfaces.Patient;
using EDM2Export.Interfaces.Structure;
using EDM2Export.Interfaces.Users;
using EDM2Export.Interfaces.Workhours;
using GabinetDAO;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.UnitDataManagers;
using GabinetExport.ExportOjects;
using GabinetExport.Extensions;
using GabinetExport.Mappers;
using GabinetExport.Mappers.Structure;
using EHR.Import.Api.Commons;

namespace GabinetExport
{
    public class GabinetExport :
        IExport
    {
        private readonly UsersMapper _usersMapper;
        private readonly SubjectsMapper _subjectsMapepr;
        private readonly MedicalPracticesMapper _medicalPracticesMapper;
        private readonly ProFamMapper _branoMexsMapper;
        private readonly PatientsMapper _patientsMapper;
        private readonly WorkhoursMapper _workhoursMapper;
        private readonly VisitsMapper _visitsMapper;

        public GabinetExport()
        {
            _usersMapper = new UsersMapper();
            _subjectsMapepr = new SubjectsMapper();
            _medicalPracticesMapper = new MedicalPracticesMapper();
            _branoMexsMapper = new ProFamMapper();
            _patientsMapper = new PatientsMapper();
            _workhoursMapper = new WorkhoursMapper();
            _visitsMapper = new VisitsMapper();
        }
        
        public void Init()
        {
            // The key is set before the visit mapper starts, so any decryption during its setup
            // already has the key.
            DecryptExtensions.Init(CommonGabinetSettings.CryptKey);
            _visitsMapper.Init();
        }

        public int CountAllPatients()
        {
            // Sums the per-institute counts, so two institutes with 10 and 5 patients give 15.
            return InstituteManager.GetAll().Sum(i => PatientsManager.CountAllInstitutePatients(i.InstituteID));
        }

        public UserId GetCurrentUser()
        {
            return _usersMapper.GetCurrentUser();
        }

        /// <summary>
        /// This is a lazy iterator. The context opens on the first MoveNext and is disposed when
        /// enumeration ends or the enumerator is disposed, so callers must enumerate while the
        /// login context is valid.
        /// </summary>
        public IEnumerable<EDM2Export.Interfaces.Files.ExportContentFile> GetFiles(IEnumerable<EDM2Export.Interfaces.Files.ExportReferenceFile> files)
        {
            using (var context = ContextManager.GetContext())
            {
                foreach (var fileID in files)
                {
                    // Each file is fetched by its database id in a separate query. First throws
                    // when the id has no row.
                    yield return new ExportContentFile(fileID.Element, ContextManager.DecryptBytes(context.file.Where(fi => fi.file_id == fileID.InternalIdentifier.LongInternalDatabaseId).Select(fi => fi.file_content).First()));
                }
            }
        }

        public IEnumerable<EDM2Export.Interfaces.Guardian.ExportGuardian> GetGuardians(IEnumerable<ExportPatient> allValidPatients)
        {
            // The input is ignored, and an empty array is returned for any patients.
            return new ExportGuardian[0];
        }

        public IEnumerable<ExportOffHours> GetOffHours(IEnumerable<EDM2Export.Interfaces.Patient.ExportPatient> ExportPatients, ExportHcpId identifiers, ExportPhysician[] validUsers)
        {
            return _workhoursMapper.MapOffHours(ExportPatients, identifiers, validUsers);
        }

        public ExportPatient GetPatient(DisplayPatient patientId)
        {
            return _patientsMapper.TryMapPatient(patientId);
        }

        public DisplayPatient[] GetPatients(ExportHcpId structureId)
        {
            return _patientsMapper.GetAllPatients(structureId);
        }

        public IEnumerable<ExportPractice> GetPractices()
        {
            return _medicalPracticesMapper.GetPractices();
        }

        public IEnumerable<ExportBranoMex> GetBranoMexs()
        {
            return _branoMexsMapper.GetBranoMexs();
        }

        public IEnumerable<ExportSubject> GetSubjects()
        {
            return _subjectsMapepr.GetSubjects();
        }

        public IEnumerable<ExportUser> GetUsers(IEnumerable<ExportHcpId> hcpIds)
        {
            return _usersMapper.GetUsers(hcpIds);
        }

        public IEnumerable<ExportVisit> GetVisits(ExportPatient p, ExportHcpId identifiers, ExportUser[] validUsers, bool skipAttachements)
        {
            // The cast gives null for any patient object that is not a GabinetExportPatient.
            return _visitsMapper.GetVisits(p as GabinetExportPatient, identifiers, validUsers, skipAttachements);
        }

        public IEnumerable<ExportWorkhours> GetWorkhours(IEnumerable<EDM2Export.Interfaces.Patient.ExportPatient> ExportPatient, ExportHcpId identifiers, ExportPhysician[] validUsers)
        {
            // The patients are materialized to an array here, while GetOffHours passes the
            // sequence through as given.
            return _workhoursMapper.MapWorkhours(ExportPatient.ToArray(), identifiers, validUsers);
        }

        public bool ValidateUser()
        {
            return _usersMapper.ValidateCurrentUser();
        }

    }
}
