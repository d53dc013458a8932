using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.PatientDataManagers;
using GabinetDAO.DataManagers.StafDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.UIObjects;
using GabinetDAO.UIObjects.Patients;
using GabinetDB;
using AlneLin.Data;
using GabinetDAO.UIObjects.Dictionaries;
using NfzMessages.Commons;
using NfzMessages.Declarations;
using NfzMessages.Patients;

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
            dbdec.patients = patient;
            setDeclarationData(dbdec, decl, entity);
            entity.AddTodeclarations(dbdec);
            return dbdec;
        }

        /// <summary>
        /// The columns and links that a new and an edited declaration take alike; the school's
        /// ones only for a school declaration (its REGON column holds no null: empty otherwise).
        /// </summary>
        private static void setDeclarationData(declarations dbdec, Declaration decl, gabonetEntities entity)
        {
            dbdec.end = decl.DeclEnd;
            dbdec.reason_id = decl.ReasonID;
            dbdec.reason_text = decl.ReasonText;
            dbdec.patients1 = decl.PersonID <= 0 ? null : PatientsManager.GetPatientById(decl.PersonID, entity);
            dbdec.declarationtypes = decl.DeclarationTypeObject == null ? null : DeclarationTypesManager.GetByID(decl.DeclarationTypeObject.DeclarationTypeID, entity);
            dbdec.declaration_accurance_title = decl.DeclAssuranceTitleObject == null ? null : DeclarationAssuranceTitleManager.GetByID(decl.DeclAssuranceTitleObject.DeclTitleID, entity);
            dbdec.declaration_charge_category = decl.DeclChargeCategoryObject == null ? null : DeclarationChargeCategoryManager.GetByID(decl.DeclChargeCategoryObject.DeclartionChargeCategoryID, entity);
            dbdec.declaration_school_kind = decl.IsSchool && decl.DeclSchoolKind != null ? DeclarationSchoolKindManager.GetByID(decl.DeclSchoolKind.DeclarationSchoolKindID, entity) : null;
            dbdec.school_regon = decl.IsSchool ? ContextManager.EncryptString(decl.SchoolRegon) : string.Empty;
            dbdec.school_type = decl.IsSchool && decl.DeclSchoolType != null ? SchoolsManager.GetSchoolTypeByID(decl.DeclSchoolType.SchoolTypeID, entity) : null;
            dbdec.staff = decl.StaffID > 0 ? StaffManager.GetStaffByID(decl.StaffID, entity) : null;
            dbdec.cells = decl.CellId > 0 ? CellsManager.GetCellFromDB(decl.CellId, entity) : null;
        }

        /// <summary>
        /// The declaration with what the edit dialog and the prints show, null when there is none.
        /// </summary>
        public static Declaration GetDeclarationToEdit(int declarationID)
        {
            using (var entity = ContextManager.GetContext())
            {
                var d = entity.declarations.Include("declarationtypes").Include("declaration_accurance_title").Include("declaration_charge_category")
                    .Include("declaration_school_kind").Include("school_type").Include("staff").Include("patients").Include("patients1").Include("cells")
                    .FirstOrDefault(dc => dc.declaration_id == declarationID);
                if (d == null)
                    return null;
                var decl = new Declaration
                {
                    DeclarationID = d.declaration_id,
                    DeclBegin = d.begin,
                    DeclEnd = d.end,
                    DeclNumber = d.no,
                    OutOfUse = d.out_of_use,
                    StaffTextEncrypted = d.staff_name,
                    Fluor = d.fluor,
                    IsSoldier1 = d.is_soldier1,
                    IsSoldier2 = d.is_soldier2,
                    ReasonID = d.reason_id,
                    ReasonText = d.reason_text,
                    SchoolRegonEncrypted = d.school_regon,
                    PatientID = d.patients == null ? 0 : d.patients.patient_id,
                    PersonID = d.patients1 == null ? 0 : d.patients1.patient_id,
                    StaffID = d.staff == null ? 0 : d.staff.person_id
                };
                if (d.declarationtypes != null)
                    decl.DeclarationTypeID = d.declarationtypes.declarationtype_id;
                if (d.declaration_accurance_title != null)
                    decl.DeclarationAssuranceTitleID = (short)d.declaration_accurance_title.declaration_accurance_title_id;
                if (d.declaration_charge_category != null)
                    decl.DeclarationChargeCategoryID = (short)d.declaration_charge_category.declaration_charge_category_id;
                if (d.declaration_school_kind != null)
                    decl.DeclarationSchoolKindID = (short)d.declaration_school_kind.declaration_school_kind_id;
                if (d.school_type != null)
                    decl.SchoolTypeID = d.school_type.school_type_id;
                if (d.cells != null)
                {
                    decl.CellId = d.cells.cell_id;
                    decl.CellSetter = d.cells.cell_id;
                }
                return decl;
            }
        }

        /// <summary>
        /// The declarations of the patient (-1: of all patients), of the type (null: all types),
        /// with onlyActive those in force (not out of use, no end before today), by begin date.
        /// </summary>
        public static AdvancedList<NfzDeclarationData> SearchDeclarations(int patientID, DeclarationType declarationType, bool onlyActive)
        {
            var today = DateTime.Today;
            using (var entity = ContextManager.GetContext())
            {
                var query = entity.declarations.Include("declarationtypes").Include("patients").Include("staff").Include("cells").Where(d => d.active);
                if (patientID != -1)
                    query = query.Where(d => d.patients.patient_id == patientID);
                if (declarationType != null)
                {
                    var typeID = declarationType.DeclarationTypeID;
                    query = query.Where(d => d.declarationtypes.declarationtype_id == typeID);
                }
                if (onlyActive)
                    query = query.Where(d => !d.out_of_use && (d.end == null || d.end >= today));
                var list = new AdvancedList<NfzDeclarationData>();
                foreach (var d in query.OrderBy(d => d.begin).ToList())
                {
                    var data = new NfzDeclarationData
                    {
                        Id = d.declaration_id,
                        PatientId = d.patients == null ? 0 : d.patients.patient_id,
                        Date = d.begin,
                        NO = d.no,
                        OutOfUse = d.out_of_use,
                        DeclarationType = NfzDeclarationBase.GetType(d.declarationtypes.code),
                        CellId = d.cells == null ? 0 : d.cells.cell_id,
                        IsFluor = d.fluor,
                        StaffID = d.staff == null ? (int?)null : d.staff.person_id
                    };
                    if (d.end.HasValue)
                        data.DateEnd = d.end.Value;
                    if (d.patients != null)
                        data.Patient = new NfzPatient
                        {
                            PatientName = ContextManager.DecryptString(d.patients.name),
                            Surname = ContextManager.DecryptString(d.patients.surname),
                            Pesel = ContextManager.DecryptString(d.patients.pesel)
                        };
                    if (d.staff != null)
                        data.Staff = new NfzStaffBase
                        {
                            StaffId = d.staff.person_id,
                            Name = ContextManager.DecryptString(d.staff.name),
                            Surname = ContextManager.DecryptString(d.staff.surname),
                            StaffPrefix = d.staff.title_prefix
                        };
                    list.Add(data);
                }
                return list;
            }
        }

        /// <summary>
        /// A declaration as the NFZ messages hold it, turned into the program's declaration (the
        /// type found by its one-letter code).
        /// </summary>
        public static DeclarationBase Nfz2DeclBase(NfzDeclarationData data)
        {
            return new DeclarationBase
            {
                DeclarationID = data.Id,
                DeclarationTypeObject = DeclarationTypesManager.GetByCode(NfzDeclarationBase.GetCode(data.DeclarationType)),
                PatientID = data.PatientId,
                StaffID = data.StaffID ?? 0,
                StaffText = data.StaffName,
                DeclBegin = data.Date,
                DeclEnd = data.DateEndTableColumn,
                DeclNumber = data.NO,
                OutOfUse = data.OutOfUse
            };
        }

        /// <summary>
        /// Removes the declaration from use (the row stays, marked not active).
        /// </summary>
        public static bool DeleteDeclaration(int declarationID)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var d = entity.declarations.FirstOrDefault(dc => dc.declaration_id == declarationID);
                    if (d == null)
                        return false;
                    d.active = false;
                    entity.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationsManager.DeleteDeclaration()");
                return false;
            }
        }

        /// <summary>
        /// The data of the patient the declaration is for, as the declaration prints show them.
        /// </summary>
        public static PatientToEdit GetPatientDataToDeclaration(int declarationID)
        {
            int? patientID;
            using (var entity = ContextManager.GetContext())
            {
                patientID = entity.declarations.Where(d => d.declaration_id == declarationID).Select(d => (int?)d.patients.patient_id).FirstOrDefault();
            }
            return patientID.HasValue ? PatientsManager.GetPatientToEdit(patientID.Value) : null;
        }

        /// <summary>
        /// Ends the declaration: out of use from the date.
        /// </summary>
        public static bool SetOutOfUseDeclaration(int declarationID, DateTime outOfUseDate)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var d = entity.declarations.FirstOrDefault(dc => dc.declaration_id == declarationID);
                    if (d == null)
                        return false;
                    d.out_of_use = true;
                    d.end = outOfUseDate;
                    entity.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationsManager.SetOutOfUseDeclaration()");
                return false;
            }
        }

        /// <summary>
        /// Adds the new declaration of the patient; the declarations it replaces (their IDs, or
        /// null) go out of use from the day it begins. All in one save.
        /// </summary>
        public static bool SaveDeclaration(Declaration decl, List<int> declarationsToRemove)
        {
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var patient = PatientsManager.GetPatientById(decl.PatientID, entity);
                    var dbdec = SaveDeclarationEnt(decl, entity, patient);
                    if (declarationsToRemove != null)
                    {
                        foreach (var old in entity.declarations.Where(d => declarationsToRemove.Contains(d.declaration_id)).ToList())
                        {
                            old.out_of_use = true;
                            old.end = decl.DeclBegin;
                        }
                    }
                    entity.SaveChanges();
                    decl.DeclarationID = dbdec.declaration_id;
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationsManager.SaveDeclaration()");
                return false;
            }
        }

        /// <summary>
        /// Saves the edits of a stored declaration (a new one is added).
        /// </summary>
        public static bool SaveDeclaration(Declaration decl)
        {
            if (decl.DeclarationID <= 0)
                return SaveDeclaration(decl, null);
            try
            {
                using (var entity = ContextManager.GetContext())
                {
                    var d = entity.declarations.FirstOrDefault(dc => dc.declaration_id == decl.DeclarationID);
                    if (d == null)
                        return false;
                    d.begin = decl.DeclBegin;
                    d.no = decl.DeclNumber;
                    d.out_of_use = decl.OutOfUse;
                    d.staff_name = ContextManager.EncryptString(decl.StaffText);
                    d.fluor = decl.Fluor;
                    d.is_soldier1 = decl.IsSoldier1;
                    d.is_soldier2 = decl.IsSoldier2;
                    setDeclarationData(d, decl, entity);
                    entity.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in DeclarationsManager.SaveDeclaration()");
                return false;
            }
        }
    }
}
