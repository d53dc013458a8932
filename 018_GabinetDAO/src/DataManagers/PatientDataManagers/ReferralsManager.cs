/*
 * Reads and writes a patient's referral records. SaveReferral copies a ReferralVisit onto a
 * referral entity, encrypting its text fields and linking related rows looked up in the same
 * context, then returns the stored id. GetReferralsByPatientID runs a stored procedure and turns
 * each row into a ReferralVisit through ReadReferralVisit, which decrypts the referral's own
 * fields. GetFiles lists the active files attached to one referral. The two GetReferralType
 * overloads convert between the institution type and the one-letter code in the type column, so
 * saved and read values agree, and the data methods log failures and return null or -1 instead of
 * throwing.
 */
using CommonModule;
using GabinetDAO.DataManagers.DictionaresDataManagers;
using GabinetDAO.DataManagers.UnitDataManager;
using GabinetDAO.DataManagers.UnitDataManagers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using GabinetDAO.UIObjects.Patients;
using GabinetDAO.UIObjects.Visits;
using AlneLin.Data;
using GabinetObjects.Base;
using GabinetDAO.UIObjects.UnitData;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public class ReferralsManager
    {
        /// <summary>
        /// A non-positive id returns an empty list without opening a context, so null means only
        /// that an exception was caught. File name, extension and added-by name are passed through
        /// as stored, without decrypting them.
        /// </summary>
        internal static List<PatientDocument> GetFiles(int refID)
        {
            try
            {
                if (refID <= 0)
                    return new List<PatientDocument>();

                using (var context = ContextManager.GetContext())
                {
                    // Only links with the active flag set are returned. A missing staff row gives
                    // AddedByID 0, and a missing added date falls back to 1 January 2000.
                    return (from pcf in context.referral_file.Include("referral").Include("file").Include("staff")
                            where (pcf.referral.id == refID && pcf.active)
                            select new PatientDocument
                            {
                                PatientFileID = pcf.id,
                                FileID = pcf.file.file_id,
                                FileNameEncrypted = pcf.file.name,
                                ExtensionEncrypted = pcf.file.extension,
                                AddedByID = pcf.staff == null ? 0 : pcf.staff.person_id,
                                AddedByNameEncrypted = pcf.added_by_name ?? string.Empty,
                                AddedDate = pcf.added_date ?? new DateTime(2000, 1, 1),
                            }).ToList();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// MedicalInstitution maps to "S" and Other maps to "I". Any other enum value throws, which
        /// inside SaveReferral becomes a -1 result.
        /// </summary>
        public static string GetReferralType(OtherInstitute.OtherInstitutionType type)
        {
            switch (type)
            {
                case OtherInstitute.OtherInstitutionType.MedicalInstitution: return "S";
                case OtherInstitute.OtherInstitutionType.Other:              return "I";
                default: throw new ArgumentOutOfRangeException("type");
            }
        }

        /// <summary>
        /// This is the inverse of the overload above. The match is exact and case-sensitive, so
        /// "s", an empty string or null throws. ReadReferralVisit calls it for every row, so one
        /// unknown code makes GetReferralsByPatientID log the error and return null.
        /// </summary>
        public static OtherInstitute.OtherInstitutionType GetReferralType(string type)
        {
            if (type == "S")
                return OtherInstitute.OtherInstitutionType.MedicalInstitution;
            else if (type == "I")
                return OtherInstitute.OtherInstitutionType.Other;

            throw new ArgumentOutOfRangeException(type);
        }

        /// <summary>
        /// An ID of zero or less creates a new referral, and a positive ID updates the matching
        /// row. Any exception, including a missing row or a null OtherInstitue, returns -1.
        /// </summary>
        public static int SaveReferral(ReferralVisit re)
        {
            try
            {
                using (var context = ContextManager.GetContext())
                {
                    GabinetDB.referral _referral;

                    if (re.ID <= 0)
                    {
                        // The new entity starts from placeholder constructor arguments that the
                        // assignments below fill in.
                        _referral = GabinetDB.referral.Createreferral(-1, string.Empty, string.Empty, DateTime.Now, string.Empty, true, false, string.Empty, 0, string.Empty, string.Empty, ContextManager.EmptyTimeStamp);
                    }
                    else
                    {
                        // First throws when no row has this id. The catch then turns that into -1.
                        _referral = context.referral.Where(refer => refer.id == re.ID).First();
                    }

                    // OtherCell and OtherStaff are optional, and their fields become empty or null
                    // when absent. OtherInstitue is dereferenced unconditionally below, so it must
                    // be set.
                    _referral.cell_name = re.OtherCell == null ? string.Empty : ContextManager.EncryptString(re.OtherCell.NameShort);
                    _referral.cell_res_code7 = re.OtherCell == null ? string.Empty : re.OtherCell.ResCode7; //jak zaszyfrujesz to za jednym zapisem bez odszyfrowania nie bedzie pasowac do testu
                    // Only the id of the ResCode8 object is stored, and it is null when either the
                    // cell or its ResCode8 is missing.
                    _referral.cell_res_code8 = re.OtherCell == null || re.OtherCell.ResCode8 == null ? (int?)null : re.OtherCell.ResCode8.ID;
                    _referral.cells = CellsManager.GetCellFromDB(re.CellIdx,context); //jak by kolejnosc szyfrowania i tworzenia z bazy by zmienic to za jednym zapisem plaintext byl by rozny od szyfrogramu
                    _referral.closed = false;
                    _referral.date = re.ReferralDate;
                    _referral.icd10_code = ContextManager.EncryptString(re.Icd10);
                    _referral.info = ContextManager.EncryptString(re.Note);
                    _referral.ins_name = ContextManager.EncryptString(re.OtherInstitue.NameShort);
                    _referral.ins_regon = ContextManager.EncryptString(re.OtherInstitue.Regon);
                    _referral.ins_res_code1 = ContextManager.EncryptString(re.OtherInstitue.ResCodePart1);
                    // The institution type is stored twice: as its integer value here and as a
                    // letter code in the type column. ReadReferralVisit reads both back, as
                    // OI_TYPE and TYPE.
                    _referral.ins_type = (int)re.OtherInstitue.InstitutionType;
                    _referral.number = ContextManager.EncryptString(re.ReferralIdientifier);
                    _referral.type = GetReferralType(re.OtherInstitue.InstitutionType);
                    _referral.other_cell = re.OtherCell == null ? null : OtherStructureManager.GetOtherCellByID(re.OtherCell.ID, context);
                    _referral.other_institution = OtherStructureManager.GetOtherInstituteByID(re.OtherInstitue.ID, context);
                    _referral.other_staff = re.OtherStaff == null ? null : OtherStructureManager.GetOtherStaffByID(re.OtherStaff.ID, context);
                    _referral.patients = PatientsManager.GetPatientById(re.PatientId,context);
                    _referral.staff_name = re.OtherStaff == null ? string.Empty : ContextManager.EncryptString(re.OtherStaff.Name);
                    _referral.staff_surname = re.OtherStaff == null ? string.Empty : ContextManager.EncryptString(re.OtherStaff.Surname);
                    _referral.staff_type = re.OtherStaff == null ? (int?)null : (int?)re.OtherStaff.StaffType;
                    _referral.staff_work_number = re.OtherStaff == null ? string.Empty : ContextManager.EncryptString(re.OtherStaff.WorkNumber);
                    _referral.staff_pesel = re.OtherStaff == null ? string.Empty : ContextManager.EncryptString(re.OtherStaff.Pesel);
                    _referral.staff_prof_groups = re.OtherStaff == null || re.OtherStaff.StaffProfGroup == null ? null : StaffProfGroupManager.GetByID(re.OtherStaff.StaffProfGroup.StaffProfGroupID, context);

                    // When MedType is null or empty, med_type is not assigned, so an existing
                    // referral keeps its previous value.
                    if (!string.IsNullOrEmpty(re.OtherInstitue.MedType))
                    {
                        // For example, a three-character value is stored as given, while a one- or
                        // two-character value is encrypted first.
                        if (re.OtherInstitue.MedType.Length > 2) // jesli nie zaszyfrowane gabinet
                            _referral.med_type = re.OtherInstitue.MedType;
                        else // zaszyfrowane
                            _referral.med_type = ContextManager.EncryptString(re.OtherInstitue.MedType);
                        
                    }

                    // The id is read only after SaveChanges has run.
                    context.SaveChanges();
                    return _referral.id;
                }

            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return -1;
            }
        }

        /// <summary>
        /// An empty list means the patient has no referrals, and null means an exception was caught
        /// and logged.
        /// </summary>
        public static List<ReferralVisit> GetReferralsByPatientID(int patientID)
        {
            try
            {
                using (SqlConnection con = SQLConnectionManager.GetGabonetConnection())
                {
                    using (SqlCommand cmd = SQLConnectionManager.GetSqlProcedureCommand("usp_getReferrals", con))
                    {
                        cmd.Parameters.AddWithValue("patientID", patientID);
                        // The reader is closed explicitly after the loop, and the using blocks
                        // dispose the command and the connection.
                        SqlDataReader sqlReader = cmd.ExecuteReader();
                        List<ReferralVisit> ruleList = new List<ReferralVisit>();
                        while (sqlReader.Read())
                        {
                            ruleList.Add(ReadReferralVisit(sqlReader));

                        }
                        sqlReader.Close();
                        return ruleList;
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// The reader must already be positioned on a row and must return the named columns. Only
        /// the referral's own text columns are decrypted here, while the OC_, OI_ and OS_ values
        /// are copied as read.
        /// </summary>
        public static ReferralVisit ReadReferralVisit(SqlDataReader reader)
        {
            ReferralVisit re = new ReferralVisit();
            re.IsLoaded = false;
            re.ID = reader.GetInt32Value("ID");
            // TYPE is decoded first because the OtherCell and OtherStaff objects built below copy
            // it into their InsType.
            re.ReferralInstitutionType = ReferralsManager.GetReferralType(reader.GetStringValue("TYPE"));
            re.CellIdx = reader.GetInt32Value("CELLIDX");
            re.CellName = ContextManager.DecryptString(reader.GetStringValue("CELLNAME"));
            re.Icd10 = ContextManager.DecryptString(reader.GetStringValue("ICD10"));
            re.InstituteName = ContextManager.DecryptString(reader.GetStringValue("OTHERINSNAME"));
            // The display name puts the surname first, then a space, then the given name, for
            // example "Surname Name".
            re.StaffName = string.Format("{0} {1}", ContextManager.DecryptString(reader.GetStringValue("OTHERSTAFFSURNAME")), ContextManager.DecryptString(reader.GetStringValue("OTHERSTAFFNAME")));
            re.ReferralIdientifier = ContextManager.DecryptString(reader.GetStringValue("REFERRALNUMBER"));
            re.FilesCount = reader.GetInt32Value("FILESCOUNT");
            re.ReferralDate = reader.GetDateTimeValue("DATE");
            re.Note = ContextManager.DecryptString(reader.GetStringValue("NOTE"));
            re.OtherCell = new OtherCell() { ID = reader.GetInt32Value("OC_ID"), NameShort = reader.GetStringValue("OC_NAME"), ResCode7 = reader.GetStringValue("OC_RES7"), InsType = re.ReferralInstitutionType };
            re.OtherInstitue = new OtherInstitute() { ID = reader.GetInt32Value("OI_ID"), InstitutionType = (OtherInstitute.OtherInstitutionType)reader.GetInt32Value("OI_TYPE"), NameShort = reader.GetStringValue("OI_NAME"), Regon = reader.GetStringValue("OI_REGON"), ResCodePart1 = reader.GetStringValue("OI_RES1"), MedType = reader.GetStringValue("OI_MED_TYPE") };
            // StaffProfGroupManager.GetByID runs once for every row, using the OS_GROUP id.
            re.OtherStaff = new OtherStaff() { ID = reader.GetInt32Value("OS_ID"), Name = reader.GetStringValue("OS_NAME"), Pesel = reader.GetStringValue("OS_PESEL"), StaffProfGroup = StaffProfGroupManager.GetByID(reader.GetInt32Value("OS_GROUP")), StaffType = (OtherStaff.OtherStaffType)reader.GetInt32Value("OS_TYPE"), Surname = reader.GetStringValue("OS_SURNAME"), WorkNumber = reader.GetStringValue("OS_WORK_NUMBER"), InsType = re.ReferralInstitutionType};
            return re;
        }
    }
}
