using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.UIObjects;
using GabinetDB;

namespace GabinetDAO.PatientDataManagers
{
    /// <summary>
    /// The patients' declarations (choice of doctor, nurse or midwife).
    /// </summary>
    public static class DeclarationsManager
    {
        /// <summary>
        /// Adds a new declarations row for the patient to the context (saving is the caller's).
        /// </summary>
        internal static declarations SaveDeclarationEnt(Declaration decl, gabonetEntities entity, patients patient)
        {
            var dbdec = declarations.Createdeclarations(-1, decl.DeclBegin, decl.DeclNumber, true, string.Empty, decl.Fluor, 0,
                decl.OutOfUse, ContextManager.EncryptString(decl.StaffText), ContextManager.EmptyTimeStamp, decl.IsSoldier2, decl.IsSoldier1);
            dbdec.end = decl.DeclEnd;
            dbdec.reason_id = decl.ReasonID;
            dbdec.reason_text = decl.ReasonText;
            dbdec.patients = patient;
            dbdec.patients1 = decl.PersonID <= 0 ? null : PatientsManager.GetPatientById(decl.PersonID, entity);
            dbdec.declarationtypes = decl.DeclarationTypeObject == null ? null : DeclarationTypesManager.GetByID(decl.DeclarationTypeObject.DeclarationTypeID, entity);
            dbdec.declaration_accurance_title = decl.DeclAssuranceTitleObject == null ? null : DeclarationAssuranceTitleManager.GetByID(decl.DeclAssuranceTitleObject.DeclTitleID, entity);
            dbdec.declaration_charge_category = decl.DeclChargeCategoryObject == null ? null : DeclarationChargeCategoryManager.GetByID((int)decl.DeclChargeCategoryObject.DeclartionChargeCategoryID, entity);
            if (decl.IsSchool)
            {
                dbdec.declaration_school_kind = decl.DeclSchoolKind == null ? null : DeclarationSchoolKindManager.GetByID((int)decl.DeclSchoolKind.DeclarationSchoolKindID, entity);
                dbdec.school_regon = ContextManager.EncryptString(decl.SchoolRegon);
                dbdec.school_type = decl.DeclSchoolType == null ? null : SchoolsManager.GetSchoolTypeByID(decl.DeclSchoolType.SchoolTypeID, entity);
            }
            if (decl.StaffID > 0)
                dbdec.staff = StaffManager.GetStaffByID(decl.StaffID, entity);
            if (decl.CellId > 0)
                dbdec.cells = CellsManager.GetCellFromDB(decl.CellId, entity);
            entity.AddTodeclarations(dbdec);
            return dbdec;
        }
    }
}
