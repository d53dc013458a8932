/*
 * Converts staff members of the Gabinet database into export user records. GetUsers loads every
 * staff row and passes each to MapUser. MapUser reloads the editable staff record, matches the
 * user's active cells against the supplied HCP identifiers, checks admin and scheduling
 * permissions, and builds a User with physician data, associations and text templates. The admin
 * check decides the manager associations, and the scheduler and medical-filer associations reuse
 * that same list, so users without admin access get empty lists for all three. ValidateCurrentUser
 * and GetCurrentUser act on the staff member of the current session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Interfaces.Users;
using EDM2Export.Interfaces;
using EHR.Import.Api.Users;
using EHR.Import.Api.Commons;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.UIObjects.Staff;
using GabinetObjects.Base;
using AlneLin.FlowDocuments;
using AlneLin;
using System.Windows;
using EDM2Export.Extensions;
using GabinetExport.EntityReaders;
using GabinetExport.Extensions;

namespace GabinetExport
{
    public class UsersMapper
    {
        /// <summary>
        /// Returns true only when the session's staff member has the admin permission at any level
        /// other than NotAvailable.
        /// </summary>
        public Boolean ValidateCurrentUser()
        {
            var id = GabinetDAO.Common.GabinetCurrent.CurrentStaffID;

            return HasAdminAccess(id);
        }

        private bool HasAdminAccess(int userId)
        {
            var perms = GabinetDAO.DataManagers.DictionaresDataManagers.RightItemsManager.GetPermissionsByStaff(userId).Values;

            // A single permission entry with the matching rights-object code and a level other
            // than NotAvailable is enough to grant access.
            return perms.Any(p => p.RigtsObject.Code == GabinetDAO.Common.CommonGabinetSettings.PermAdmin && p.Permission != PermissionEnum.NotAvailable);
        }

        /// <summary>
        /// Same test as HasAdminAccess, applied to the scheduling permission code.
        /// </summary>
        private bool HasSchedulerAccess(int userId)
        {
            var perms = GabinetDAO.DataManagers.DictionaresDataManagers.RightItemsManager.GetPermissionsByStaff(userId).Values;

            return perms.Any(p => p.RigtsObject.Code == GabinetDAO.Common.CommonGabinetSettings.PermTerm && p.Permission != PermissionEnum.NotAvailable);
        }

        internal IEnumerable<ExportUser> GetUsers(IEnumerable<ExportHcpId> hcpIds)
        {
            // Both ToArray calls force the query and the mapping to finish before the context is
            // disposed at the end of the using block.
            using (var context = GabinetDAO.ContextManager.GetContext())
            {
                var staff = context.staff.ToArray();
                // An entry is null for any staff member whose editable record cannot be loaded.
                return staff.Select(s => MapUser(new UserBaseModel(s), hcpIds)).ToArray();
            }
        }


        private ExportUser MapUser(UserBaseModel userBase, IEnumerable<ExportHcpId> hcpIds)
        {
            var user = GabinetDAO.DataManagers.StafDataManagers.StaffManager.LoadStaffToEdit(userBase.Id);

            if (user == null)
            {
                return null;
            }

            // Null when the user has no cell list or hcpIds is null; GetPhysicianData substitutes
            // an empty array.
            var roles = GetUserCellRoles(user, hcpIds);

            var isAdmin = HasAdminAccess(userBase.Id);
            // An admin is associated as manager with every HCP id passed in; for example, three
            // ExportHcpIds give three HcpId elements, and a non-admin gets none.
            var managerAssoociations = isAdmin ? hcpIds.Select(h => h.Element).ToArray() : new HcpId[0];

            var isScheduler = HasSchedulerAccess(userBase.Id);
            // Receptionist and schedule-manager associations share this array, which is derived
            // from the admin list, so a scheduler without admin access still gets an empty one.
            var recepSchedMagenerRoles = isScheduler ? managerAssoociations : new HcpId[0];

            var specs = GetUserSpecialities(user);

            var maping = new User
            {
                Address = userBase.Address.ToEDMAddress(),

                Email = user.Email.NullIfWhiteSpace(),

                Login = user.Login.NullIfWhiteSpace(),

                IsAdmin = isAdmin,
                ManagerHcpAssociations = isAdmin ? managerAssoociations : new HcpId[0],

                Name = new Name { FamilyName = user.Surname.NullIfWhiteSpace(), GivenName = user.Name.NullIfWhiteSpace() },

                Pesel = user.Pesel.NullIfWhiteSpace(),

                PhoneNumber = user.Phone.NullIfWhiteSpace(),

                PhysicianData = GetPhysicianData(user, specs, roles),

                ReceptionistHcpAssociations = recepSchedMagenerRoles,

                SchedulesManagerHcpAssociations = recepSchedMagenerRoles,

                MedicalFilerAssociations = HasMedicalFilerPermissions(user) ? managerAssoociations : new HcpId[0],

                TextTemplates = MapTextTemplates(user),

                IsDeactivated = userBase.IsDeactivated

            };

            // When the mapped User reports a PhysicianId, the result is an ExportPhysician;
            // otherwise it is a plain ExportUser. Both carry the specialities, the source staff id
            // and the cell roles.
            return maping.PhysicianId == null ? new ExportUser(maping, specs, userBase.Id, roles) : new ExportPhysician(maping, specs, userBase.Id, roles);
        }

        private TextTemplate[] MapTextTemplates(UserToEdit u)
        {
            // Templates are gathered in a fixed order (interview, physical examination,
            // recommendation, surgery), and any whose converted content is null are dropped.
            var texts = GetTemplates(TemplatesManager.TemplateInterviewCode, u, TextTemplateKind.VisitInterview);
            var exams = GetTemplates(TemplatesManager.PhysicalExaminationCode, u, TextTemplateKind.VisitPhysicalInterview);
            var recoms = GetTemplates(TemplatesManager.RecomendationCode, u, TextTemplateKind.VisitIndications);
            var sugs = GetTemplates(TemplatesManager.SurgeryCode, u, TextTemplateKind.InterventionContent);

            return texts.Concat(exams).Concat(recoms).Concat(sugs).Where(t => t.Content != null).ToArray();
        }

        private IEnumerable<TextTemplate> GetTemplates(String code, UserToEdit u, TextTemplateKind Kind)
        { 
            // The projection is lazy, so templates are converted only when MapTextTemplates
            // enumerates them with ToArray.
            return TemplatesManager.GetAll(u.StaffID, code).Select(t => new TextTemplate
            {
                Content = MapTemplateContent(t),
                Kind = Kind,
                Name = t.Name.NullIfWhiteSpace()
            });
        }

        private String MapTemplateContent(Template t)
        {
            // RTF content is converted to plain text before placeholders are removed; any other
            // content is used unchanged.
            var doc = RtfManager.IsRtf(t.TemplateContent) ? t.TemplateContent.ConvertRtfToText() : t.TemplateContent;

            // The class [^>>] equals [^>], so a match is "<<", then characters other than '>',
            // then ">>". For example, "Dear <<name>>, hi" becomes "Dear , hi", and text left blank
            // becomes null.
            return System.Text.RegularExpressions.Regex.Replace(doc, @"<<[^>>]*>>", String.Empty).NullIfWhiteSpace();
        }

        private FullSpeciality[] GetUserSpecialities(UserToEdit u)
        {
            // A missing user or speciality list yields an empty array rather than null, so
            // GetPhysicianData can always project it.
            if (u == null || u.SpecsList == null)
            {
                return new FullSpeciality[0];
            }

            // Entries without a Spec are skipped; each kept entry pairs the export Specialty with
            // its display name.
            return u.SpecsList.CurrentList.Where(s => s.Spec != null).Select(s => new FullSpeciality(new Specialty
            {
                Code = s.Spec.Code.NullIfWhiteSpace(),
                Level = MapSpecLevel(s.SpecLevel)
            }, s.SpecName)).ToArray();
        }

        private PhysicianData GetPhysicianData(UserToEdit u, FullSpeciality[] specialities, InternalOmegaId[] roles)
        {
            // Only the five doctor medical types receive physician data; every other type gets
            // null.
            if (IsPhysician(u.UserMedType))
            {
                return new PhysicianData
                {
                    Npwz = u.WorkNumber.NullIfWhiteSpace(),

                    OmegaAssociations = (roles ?? new InternalOmegaId[0]).Select(r => r.Element).ToArray(),
                    Specialties = specialities.Select(s => s.Speciality).ToArray()

                    
                };
            }

            return null;
        }

        private Boolean IsPhysician(UserToEdit.StaffMedType staffMedType)
        {
            switch (staffMedType)
            {
                case UserToEdit.StaffMedType.DoctorSpec:
                case UserToEdit.StaffMedType.DoctorZoz:
                case UserToEdit.StaffMedType.DoctorAdmin:
                case UserToEdit.StaffMedType.DoctorAdminSpec:
                case UserToEdit.StaffMedType.DoctorAdminPoz:
                    return true;

                default:
                    return false;
            }
        }

        private SpecialtyLevel MapSpecLevel(SpecLevel specLevel)
        {
            // Level ids 1, 2 and 3 map to I, II and Specialist; any other id throws, and the
            // exception propagates out of GetUsers and stops the whole export.
            switch (specLevel.SpecLevelID)
            {
                case 1:
                    return SpecialtyLevel.I;

                case 2:
                    return SpecialtyLevel.II;

                case 3:
                    return SpecialtyLevel.Specialist;

                default:
                    throw new ArgumentOutOfRangeException("specLevel");
            }
        }

        /// <summary>
        /// Roles are the Omega ids, across all passed HCP ids, whose internal database id equals
        /// one of the user's active cells. For example, active cells 5 and 9 against Omega ids with
        /// database ids 5, 7 and 9 keep the ids for 5 and 9.
        /// </summary>
        private InternalOmegaId[] GetUserCellRoles(UserToEdit u, IEnumerable<ExportHcpId> hcpIds)
        {
            if (u.StaffCells == null || hcpIds == null)
            {
                return null;
            }
            // Inactive cells and cells with id 0 are excluded before matching.
            var availableCells = u.StaffCells.Where(sc => sc.Active == true && sc.CellID != 0).Select(r => r.CellID).ToArray();

            return hcpIds.SelectMany(h => h.OmegaIds).Where(o => availableCells.Any(r => r == o.InternalIdentifier.InternalDatabaseId)).ToArray();
        }

       

        private Boolean HasMedicalFilerPermissions(UserToEdit u)
        {
            // Nurse types and receptionists qualify; their medical-filer associations are still
            // empty unless they also have admin access.
            switch(u.UserMedType)
            {
                case UserToEdit.StaffMedType.Nurse:
                case UserToEdit.StaffMedType.NurseAmb:
                case UserToEdit.StaffMedType.NurseMid:
                case UserToEdit.StaffMedType.NurseMidAmb:
                case UserToEdit.StaffMedType.Receptionist:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns only the login of the session's staff member, with a blank login turned into
        /// null, or null when their record cannot be loaded.
        /// </summary>
        public UserId GetCurrentUser()
        {
            var staffId = GabinetDAO.Common.GabinetCurrent.CurrentStaffID;

            var staff = GabinetDAO.DataManagers.StafDataManagers.StaffManager.LoadStaffToEdit(staffId);

            if(staff == null)
            {
                return null;
            }

            return new UserId { Login = staff.Login.NullIfWhiteSpace() };
        }
    }
}
