/*
 * Stages a patient's work places and attached files on an entity context supplied by the caller,
 * builds patient file IDs of the form "number/year", soft-deletes medication entries, and runs an
 * advanced patient search through a stored procedure. The two save helpers only add or change
 * entities on the given context, so the caller must call SaveChanges afterwards. Each file-ID
 * overload ends in the one that scans every decrypted file_id of an institute for the highest
 * leading number. The current institute and staff member come from GabinetCurrent, and values are
 * encrypted and decrypted through ContextManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetDAO.UIObjects.Patients;
using System.Data.SqlClient;
using GabinetDAO.UIObjects;
using SelteTix;
using GabinetDAO.Common;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.DataManagers.StafDataManagers;
using System.Text.RegularExpressions;

namespace GabinetDAO.DataManagers.PatientDataManagers
{
    public static partial class PatientsManager
    {
        /// <summary>
        /// Works through the three change lists of the edited work places: AddedList becomes new
        /// encrypted rows linked to the patient, other CurrentList entries are overwritten in
        /// place, and DeletedList rows are deactivated rather than removed.
        /// </summary>
        private static void SaveWorkPlaces(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            // A null WorkPlaces means the editor made no work-place changes, so the context is
            // left untouched.
            if (pat.WorkPlaces == null) return;

            patient_work_place temp; 
            foreach (var work in pat.WorkPlaces.AddedList)
            {
                temp = patient_work_place.Createpatient_work_place(-1, true);
                temp.work_addres = ContextManager.EncryptString(work.WorkAddress);
                temp.work_nip = ContextManager.EncryptString(work.WorkNip);
                temp.workplace = ContextManager.EncryptString(work.WorkPlace);
                temp.employeer_pesel = ContextManager.EncryptString(work.EmployerPesel);
                temp.patients = patient;
                entity.AddTopatient_work_place(temp);
            }

            foreach (var item in pat.WorkPlaces.CurrentList)
            {
                // Entries also in AddedList were inserted by the loop above and have no stored row
                // to look up, so only pre-existing ones are updated here.
                if (!pat.WorkPlaces.AddedList.Contains(item))
                {
                    // First throws if no row has this ID, and the exception leaves this method.
                    patient_work_place workEnt = (from p in entity.patient_work_place 
                                                  where p.id == item.ID 
                                                  select p).First();

                    workEnt.work_addres = ContextManager.EncryptString(item.WorkAddress);
                    workEnt.work_nip = ContextManager.EncryptString(item.WorkNip);
                    workEnt.workplace = ContextManager.EncryptString(item.WorkPlace);
                    workEnt.employeer_pesel = ContextManager.EncryptString(item.EmployerPesel);
                }
            }

            foreach (var item in pat.WorkPlaces.DeletedList)
            {
                // An ID of zero or less marks an entry that was never stored, so there is no row
                // to deactivate.
                if (item.ID > 0)
                {
                     patient_work_place workEnt = (from p in entity.patient_work_place
                                                   where p.id == item.ID
                                                   select p).First();
                     workEnt.active = false;
                }
            }
        }

        /// <summary>
        /// Adds new file or scan records linked to the patient, stamped with the current staff
        /// member and time, and deactivates deleted links. As with work places, nothing is saved
        /// here.
        /// </summary>
        private static void SaveFilesData(PatientToEdit pat, patients patient, gabonetEntities entity)
        {
            if (pat.Files == null) return;

            file file;
            patient_file tempFile;
            foreach (var f in pat.Files.AddedList)
            {
                file = null;
                // IsFile chooses between importing from a file path and storing a scan built from
                // the item itself.
                if (f.IsFile)
                {
                    file = FileManager.AddNewFile(f.Path, entity);
                }
                else
                {
                    file = FileManager.AddNewScan(f, entity);
                }

                tempFile = patient_file.Createpatient_file(1, true, ContextManager.EmptyTimeStamp, ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName), DateTime.Now);

                tempFile.file = file;
                // The description is written encrypted onto the file entity, not onto the
                // patient_file link.
                file.description = ContextManager.EncryptString(f.Description);
                tempFile.added_date = DateTime.Now;
                tempFile.patients = patient;
                // The staff entity is loaded through the same context so the new link can
                // reference it without mixing contexts.
                tempFile.AddedBy = StaffManager.GetStaffByID(GabinetCurrent.CurrentStaffID, entity);
                tempFile.added_by_name = ContextManager.EncryptString(GabinetCurrent.CurrentStaff.FirstLastName);

                entity.AddTopatient_file(tempFile);
            }

            foreach (var file_ in pat.Files.DeletedList)
            {
                // Links with no positive ID were never saved, so only stored links are looked up
                // and set inactive.
                if (file_.PatientFileID > 0)
                {
                    patient_file item = (from f in entity.patient_file
                                         where f.patient_file_id == file_.PatientFileID
                                         select f).First();
                    item.active = false;
                }
            }
        }

        /// <summary>
        /// Uses the institute of the currently logged-in user.
        /// </summary>
        public static string CreateNewPatientFileId()
        {
            return CreateNewPatientFileId(GabinetCurrent.CurrentInstituteID);
        }

        public static string CreateNewPatientFileId(int insID)
        {
            // The context is disposed once the ID string is built; the returned string does not
            // depend on it.
            using (var entity = ContextManager.GetContext())
            {
                return CreateNewPatientFileId(insID, entity);
            }
        }

        internal static string CreateNewPatientFileId(patients patient, gabonetEntities entity)
        {
            // The institute reference is loaded lazily, so it is loaded here before
            // institute.institute_id is read.
            if (!patient.instituteReference.IsLoaded) 
                patient.instituteReference.Load();
            return CreateNewPatientFileId(patient.institute.institute_id, entity);
        }

        /// <summary>
        /// Decrypts every file_id of the institute's patients, keeps the largest number before the
        /// slash, and returns that plus one with the current year. Example: "3/2020" and "12/2021"
        /// give "13/" followed by this year. Numbering does not restart per year, because the
        /// maximum is taken over all years.
        /// </summary>
        internal static string CreateNewPatientFileId(int insID, gabonetEntities entity)
        {
            List<string> fileIDs = (from patient in entity.patients
                                   join i in entity.institute on patient.institute equals i
                                    where i.institute_id == insID
                                    select patient.file_id).ToList();

            int number = 0;

            foreach (var item in fileIDs)
            {
                string decypted = ContextManager.DecryptString(item);

                // The pattern is not anchored, so "x5/2020" matches, but its first segment "x5"
                // fails TryParse and is skipped. TryParse also skips numbers too large for int.
                if (Regex.Match(decypted, @"[0-9]+/[0-9]+").Success)
                {
                    int num = -1;
                    if (int.TryParse(decypted.Split('/')[0], out num) && num > number)
                        number = num;
                }

            }

            // With no matching IDs, number stays 0 and the result is "1/" followed by the current
            // year.
            return string.Concat(number + 1, "/", DateTime.Today.Year);
        }



        /// <summary>
        /// Returns only the next free leading number, using the same scan as
        /// CreateNewPatientFileId. Example: "7/2022" and "10/2023" give 11, and an institute with
        /// no matching IDs gives 1.
        /// </summary>
        public static int GetFileIdFirstNumber(int insID)
        {
            using (var entity = ContextManager.GetContext())
            {
                List<string> fileIDs = (from patient in entity.patients
                                        join i in entity.institute on patient.institute equals i
                                        where i.institute_id == insID
                                        select patient.file_id).ToList();

                int number = 0;

                foreach (var item in fileIDs)
                {
                    string decypted = ContextManager.DecryptString(item);

                    // Anchored at the start, so the segment before the first slash is digits only.
                    if (Regex.Match(decypted, @"^[0-9]+/[0-9]+").Success)
                    {
                        var num = int.Parse(decypted.Split('/')[0]);
                        if (num > number)
                            number = num;
                    }

                }
                return number + 1;
            }
        }

        /// <summary>
        /// Builds an unsaved patient entity from the edited name and surname, with -1 as its ID and
        /// fixed defaults for the other factory arguments.
        /// </summary>
        private static patients getNewPatient(PatientToEdit pat)
        {
            return patients.Createpatients(-1, pat.Name, pat.Surname, true, true, true, string.Empty, string.Empty, false);
        }

        /// <summary>
        /// Soft-deletes a medication entry by clearing its active flag and saving at once. It
        /// returns false for an entry that was never stored (ID zero or less) and for any
        /// exception, including a missing row, which is logged.
        /// </summary>
        public static bool DeletePatientMed(PatientMed med)
        {
            try
            {
                if (med.PatientMedID <= 0) return false;

                using (var entity = ContextManager.GetContext())
                {
                    var ent = (from p in entity.patient_meds
                               where p.patient_meds_id == med.PatientMedID
                               select p).First();

                    ent.active = false;
                    entity.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error during deleting of patient chronic item in PatientsManager.DeletePatientMed");
                return false;
            }
        }



        /// <summary>
        /// Runs usp_SearchAdvPatients for the current institute and maps the rows through
        /// readPatients. A criterion left empty, null or MinValue adds no parameter at all. Any
        /// exception is logged and yields null, so callers must tell null apart from an empty list.
        /// </summary>
        public static List<PatientSearchResult> SearchPatientsByAdvancedParams(SearchPatientsArgs args)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ContextManager.ConnectionString))
                {
                    using (SqlCommand command = new SqlCommand("usp_SearchAdvPatients", conn))
                    {
                        conn.Open();
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("insID", GabinetCurrent.CurrentInstituteID);
                        // The institute ID and the crypt key are sent on every call, whatever
                        // criteria are set.
                        command.Parameters.AddWithValue("cryptKey", CommonGabinetSettings.CryptKey);
                        

                        if (!string.IsNullOrEmpty(args.AdvName))
                            command.Parameters.AddWithValue("name", args.AdvName);

                        if (!string.IsNullOrEmpty(args.AdvSurname))
                            command.Parameters.AddWithValue("surname", args.AdvSurname);

                        // Searching for an empty PESEL takes precedence: when it is set, any typed
                        // PESEL is not sent.
                        if (args.AdvEmptyPesel)
                            command.Parameters.AddWithValue("emptyPesel", args.AdvEmptyPesel);
                        else if (!string.IsNullOrEmpty(args.AdvPesel))
                            command.Parameters.AddWithValue("pesel", args.AdvPesel);

                        if (args.SearchBySex)
                            command.Parameters.AddWithValue("sex", args.AdvSex.ID);

                        // When no start date is given but an end date or any staff or cell term
                        // filter is set, termStart is sent as today's date. Example: TermFrom at
                        // MinValue and TermTo set gives termStart equal to today and termEnd equal
                        // to TermTo.
                        if (args.TermFrom != DateTime.MinValue)
                            command.Parameters.AddWithValue("termStart", args.TermFrom);
                        else if (args.TermTo != DateTime.MinValue
                            || (args.StaffTermId >= 0 || args.StaffCellTermId >= 0 || args.CellTermId >= 0))
                            command.Parameters.AddWithValue("termStart", DateTime.Now.Date);

                        if (args.TermTo != DateTime.MinValue)
                            command.Parameters.AddWithValue("termEnd", args.TermTo);


                        // A negative term ID means no filter, so 0 is still sent as a real ID.
                        if (args.StaffTermId >= 0)
                            command.Parameters.AddWithValue("termStaffId", args.StaffTermId);

                        if (args.StaffCellTermId >= 0)
                            command.Parameters.AddWithValue("termStaffCellId", args.StaffCellTermId);

                        if (args.CellTermId >= 0)
                            command.Parameters.AddWithValue("termCellId", args.CellTermId);

                        if (args.AdvSearchByBirthDay)
                        {
                            command.Parameters.AddWithValue("birthDate", args.AdvBirthDate);
                            // Maps the comparison to a number: none and equal both send 0, lesser
                            // sends -1, greater sends 1. For any other enum value, birthDate is
                            // still sent but birthOperator is not.
                            switch (args.AdvBirthOperator)
                            {
                                case VisitManager.EqualityEnum.none:
                                    command.Parameters.AddWithValue("birthOperator", 0);
                                    break;
                                case VisitManager.EqualityEnum.lesser:
                                    command.Parameters.AddWithValue("birthOperator", -1);
                                    break;
                                case VisitManager.EqualityEnum.equal:
                                    command.Parameters.AddWithValue("birthOperator", 0);
                                    break;
                                case VisitManager.EqualityEnum.greater:
                                    command.Parameters.AddWithValue("birthOperator", 1);
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (!string.IsNullOrEmpty(args.AdvBirthPlace))
                            command.Parameters.AddWithValue("birthPlace", args.AdvBirthPlace);

                        if (!string.IsNullOrEmpty(args.AdvFileID))
                            command.Parameters.AddWithValue("fileID", args.AdvFileID);

                        if (!string.IsNullOrEmpty(args.AdvStreet))
                            command.Parameters.AddWithValue("street", args.AdvStreet);

                        if (!string.IsNullOrEmpty(args.AdvHouseNumber))
                            command.Parameters.AddWithValue("houseNumber", args.AdvHouseNumber);

                        if (!string.IsNullOrEmpty(args.AdvFlatNumber))
                            command.Parameters.AddWithValue("flatNumber", args.AdvFlatNumber);

                        // A value made only of dashes and spaces, such as "- ", counts as empty.
                        // Otherwise the original string is sent with its dashes kept.
                        if (!string.IsNullOrEmpty(args.AdvTransCode) &&
                            !string.IsNullOrEmpty(args.AdvTransCode.Replace("-", "").Trim()))
                            command.Parameters.AddWithValue("transCode", args.AdvTransCode);

                        if (args.AdvCounty != null)
                            command.Parameters.AddWithValue("countyID", args.AdvCounty.CountyID);

                        if (!string.IsNullOrEmpty(args.AdvCity))
                            command.Parameters.AddWithValue("city", args.AdvCity);

                        if (!string.IsNullOrEmpty(args.AdvCommune))
                            command.Parameters.AddWithValue("commune", args.AdvCommune);

                        if (args.AdvState != null)
                            command.Parameters.AddWithValue("stateID", args.AdvState.StateID);

                        if (!string.IsNullOrEmpty(args.AdvPhone))
                            command.Parameters.AddWithValue("phone", args.AdvPhone);

                        if (!string.IsNullOrEmpty(args.AdvEmail))
                            command.Parameters.AddWithValue("email", args.AdvEmail);

                        if (args.AdvEducationLevel != null)
                            command.Parameters.AddWithValue("educationLevel", args.AdvEducationLevel.EducationLevelID);

                        if (args.AdvMaritalStatus != null)
                            command.Parameters.AddWithValue("maritalStatus", args.AdvMaritalStatus.MaritalStatusID);

                        if (args.AdvBloodGroup != null)
                            command.Parameters.AddWithValue("bloodGRP", args.AdvBloodGroup.PatientBloodGroupID);

                        if (args.AdvPayer != null)
                            command.Parameters.AddWithValue("payer", args.AdvPayer.PayerID);

                        if (!string.IsNullOrEmpty(args.AdvAssuranceNumber))
                            command.Parameters.AddWithValue("assuranceNumber", args.AdvAssuranceNumber);

                        if (args.AdvDisease != null)
                            command.Parameters.AddWithValue("patDisease", args.AdvDisease.DiseaseID);

                        if (args.AdvRights != null)
                            command.Parameters.AddWithValue("patRight", args.AdvRights.RightID);

                        // Up to five comma-separated codes become icdCode1 to icdCode5, each
                        // trimmed. Example: "A01, B02" sends icdCode1="A01" and icdCode2="B02". A
                        // sixth code and any after it are dropped, and ",," yields empty-string
                        // codes.
                        if (!string.IsNullOrEmpty(args.IcdCodes))
                        {
                            var codes = args.IcdCodes.Split(",".ToCharArray());

                            for (int i = 1; i < codes.Length + 1; i++)
                            {
                                if (i > 5)
                                    break;
                                
                                command.Parameters.AddWithValue(string.Format("icdCode{0}", i), codes[i - 1].Trim());
                            }
                        }

                        // Only the first kind code in the list is sent; any others are ignored.
                        if (args.IcdKindCode != null && args.IcdKindCode.Count > 0)
                            command.Parameters.AddWithValue("icdKind", args.IcdKindCode[0]);

                        // DateTime.MinValue stands for an unset date here, so only real dates add
                        // startDate or endDate.
                        if (args.IcdFrom != DateTime.MinValue &&
                            args.IcdFrom > DateTime.MinValue)
                            command.Parameters.AddWithValue("startDate", args.IcdFrom);

                        if (args.IcdTo != DateTime.MinValue &&
                            args.IcdTo > DateTime.MinValue)
                            command.Parameters.AddWithValue("endDate", args.IcdTo);

                        // The reader is disposed once readPatients returns, so the rows must be
                        // fully read inside that call.
                        using (var reader = command.ExecuteReader()) { return readPatients(reader); }
                    }
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error during searching of patients");
                return null;
            }
        }

        /// <summary>
        /// Case-insensitive substring test done by lowering both strings. Example: ("Anderson",
        /// "DER") is true. A null argument throws NullReferenceException.
        /// </summary>
        private static bool matchesString(string s1, string s2)
        {
            return s1.ToLower().Contains(s2.ToLower());
        }
    }
}
