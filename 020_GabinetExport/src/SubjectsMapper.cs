/*
 * Builds the export tree of subjects, institutions, units and cells from institute data, pairing
 * exported cells with their local database ids. GetSubjects keeps institutes whose organization
 * form code is in a fixed set and maps each one by reloading it through a new context. MapSubject
 * fills the subject fields and nests one institution from MapEnterprise. The cell ids gathered up
 * through MapUnit and MapCell go into an ExportHcpId. Blank strings become null throughout, and
 * units without cells and service scopes without codes are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Extensions;
using EDM2Export.Interfaces;
using EDM2Export.Interfaces.Structure;
using GabinetDAO.UnitDataManagers;
using GabinetDB;
using GabinetExport.EntityReaders;
using GabinetExport.EntityReaders.Base;
using GabinetExport.EntityReaders.Structure;
using GabinetExport.Extensions;

namespace GabinetExport
{
    public class SubjectsMapper
    {
        public IEnumerable<ExportSubject> GetSubjects()
        {
            // Each institute is loaded twice, first in editable form to read its organization form
            // and then by id in MapInstitute. Institutes with no organization form are skipped.
            var subjects = InstituteManager.GetAll().Select(i => InstituteManager.GetInstituteToEdit(i.InstituteID))
                .Where(i => i.OrganizationFormObject != null && _subjectCodes.Contains(i.OrganizationFormObject.Code))
                .Select(i => MapInstitute(i.InstituteID));
            // ToArray runs the query now, so all database reads happen inside this call and not
            // later when the caller enumerates.
            return subjects.ToArray();
        }

        /// <summary>
        /// Codes are compared exactly, so for example "1" does not match "01".
        /// </summary>
        readonly HashSet<string> _subjectCodes = new HashSet<string> { "01", "12", "14", "15" };

        private ExportSubject MapInstitute(int instituteId)
        {
            using (var context = GabinetDAO.ContextManager.GetContext())
            {
                // The rows are loaded into an array before mapping, so the model is built while
                // the context is still open. First throws if no row has this id.
                var query = context.institute.Where(i => i.institute_id == instituteId).ToArray();
                return query.Select(ins => MapSubject(new InstituteModel(ins), ins.institute_id)).First();
            }
        }

        private ExportSubject MapSubject(InstituteModel inst, int instituteId)
        {
            var contactData = inst.ContactData;

            var subject = new EHR.Import.Api.Structure.Subjects.Subject
            {
                Address = inst.Address.ToEDMAddress(),
                BankAccount = inst.BankAccount.ToEDMBankAccount(),
                CreatingSubjectCode = inst.ResCode3.NullIfWhiteSpace(),
                Email = contactData?.Email.NullIfWhiteSpace(),
                IsVatPayer = inst.IsVatPayer,
                KrsNumber = inst.Krs.NullIfWhiteSpace(),
                Name = inst.Name.NullIfWhiteSpace(),
                Nip = inst.Nip.NullIfWhiteSpace(),
                OrganizationalAndLegalFrameCode = inst.ResCode4.NullIfWhiteSpace(),
                PhoneNumber = contactData?.PhoneNumber.NullIfWhiteSpace(),
                RegisterNumber = inst.ResCode1.NullIfWhiteSpace(),
                Regon = inst.Regon.NullIfWhiteSpace(),
                VoivodeCode = GetVoivodeCode(inst.Address)
            };

            // The subject's SubjectHcpId is passed down so that each cell's export id is derived
            // from this subject.
            var exportInstitute = MapEnterprise(inst, subject.SubjectHcpId);
            subject.Institutions = new[] { exportInstitute.Institution };

            // The subject's id record carries the local institute id and the cell ids collected
            // from the whole tree.
            var subjectOmegaId = new ExportHcpId(subject.HcpId, instituteId, exportInstitute.OmegaIds);
            return new ExportSubject(subjectOmegaId, subject);
        }

        private string GetVoivodeCode(AddressModel addressModel)
        {
            // Takes the first two characters of the trimmed TERYT code, so " 1465011 " gives "14".
            // A code of two characters or fewer gives null.
            if (addressModel != null && addressModel.TerytCode != null && addressModel.TerytCode.Trim().Length > 2)
                return addressModel.TerytCode.Trim().Substring(0, 2).Trim();
            return null;
        }

        private ExportInstitution MapEnterprise(InstituteModel instituteModel, EHR.Import.Api.Commons.SubjectHcpId sHcpId)
        {
            // A missing enterprise gives an ExportInstitution with no Institution set, and
            // MapSubject still puts that value into the subject's Institutions array.
            if (instituteModel == null || instituteModel.Enterprise == null)
                return new ExportInstitution();
            var enterprise = instituteModel.Enterprise;

            // A unit is kept only if at least one cell survives mapping. Because OmegaIds is
            // collected from this filtered list, the ids of a dropped unit's cells are dropped
            // too.
            var units = instituteModel.Units.Select(u => MapUnit(u, sHcpId)).Where(u => u != null && u.Unit != null && u.Unit.Cells != null && u.Unit.Cells.Any()).ToArray();

            var institute = new EHR.Import.Api.Structure.Subjects.Institution
            {
                Address = enterprise.Address.ToEDMAddress(),
                MedicalActivityKindCode = instituteModel.ResCode6.NullIfWhiteSpace(),
                Name = enterprise.Name.NullIfWhiteSpace(),
                PhoneNumber = enterprise.Phone.NullIfWhiteSpace(),
                Regon = enterprise.Regon.NullIfWhiteSpace(),
                Units = units.Select(u => u.Unit).ToArray()
            };
            return new ExportInstitution
            {
                Institution = institute,
                OmegaIds = units.SelectMany(u => u.OmegaIds).ToArray()
            };
        }

        private ExportUnit MapUnit(UnitModel u, EHR.Import.Api.Commons.SubjectHcpId sHcpId)
        {
            // A null unit gives an ExportUnit with no Unit, which the filter in MapEnterprise
            // removes.
            if (u == null)
                return new ExportUnit();

            // A cell is exported when it is active, or when it is deactivated but still has roles
            // or visits.
            var cells = u.Cells
                .Where(c => c.HasRoles || c.HasVisits || !c.IsDeactivated)
                .Select(c => MapCell(c, sHcpId))
                .ToArray();
            var contactData = u.ContactData;
            var unit = new EHR.Import.Api.Structure.Subjects.Unit
            {
                Address = u.Address.ToEDMAddress(),
                Cells = cells.Select(c => c.Cell).ToArray(),
                Email = contactData?.Email.NullIfWhiteSpace(),
                PhoneNumber = contactData?.PhoneNumber.NullIfWhiteSpace(),
                UnitIdentifier = u.ResCode5.NullIfWhiteSpace(),
                Name = u.Name.NullIfWhiteSpace()
            };
            return new ExportUnit
            {
                Unit = unit,
                OmegaIds = cells.Select(c => c.OmegaId).ToArray()
            };
        }

        private ExportCell MapCell(CellModel c, EHR.Import.Api.Commons.SubjectHcpId sHcpId)
        {
            if (c == null)
                return new ExportCell();
            var contactData = c.ContactData;
            var cell = new EHR.Import.Api.Structure.Subjects.Cell
            {
                Address = c.Address.ToEDMAddress(),
                CellIdentifier = c.ResCode7.NullIfWhiteSpace(),
                CellSpecialtyCode = c.ResCode8.NullIfWhiteSpace(),
                Email = contactData?.Email.NullIfWhiteSpace(),
                IsDeactivated = c.IsDeactivated,
                Name = c.Name.NullIfWhiteSpace(),
                PhoneNumber = contactData?.PhoneNumber.NullIfWhiteSpace(),
                ScopesOfProvidedCellServices = new[]
                {
                    new EHR.Import.Api.Structure.Subjects.ScopeOfProvidedCellServices()
                    {
                        FieldOfMedicineAndNursingCode = c.ResCode10.NullIfWhiteSpace(),
                        HealthcareFunctionCode = c.ResCode9.NullIfWhiteSpace()
                    }
                }
            };
            // A scope with neither code is replaced by an empty array, so no blank scope is
            // exported.
            if (cell.ScopesOfProvidedCellServices[0].FieldOfMedicineAndNursingCode == null &&
                cell.ScopesOfProvidedCellServices[0].HealthcareFunctionCode == null)
            {
                cell.ScopesOfProvidedCellServices = new EHR.Import.Api.Structure.Subjects.ScopeOfProvidedCellServices[0];
            }

            // The cell's export id, derived from the subject id, is paired with the local cell id,
            // which lets the subject's id record link export ids back to database rows.
            return new ExportCell
            {
                Cell = cell,
                OmegaId = new ExportOmegaId(cell.OmegaId(sHcpId), c.Id)
            };
        }
    }
}
