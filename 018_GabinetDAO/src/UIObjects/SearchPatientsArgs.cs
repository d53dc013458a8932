using System;
using System.Collections.Generic;
using GabinetDAO.DataManagers.Dictionaries;
using GabinetDAO.DataManagers.VisitsDataManager;
using GabinetDAO.UIObjects.Dictionaries;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.UIObjects
{
    /// <summary>
    /// What the patients' search asks for: a simple text, a file number or the advanced criteria.
    /// Term ids below zero mean no filter.
    /// </summary>
    public class SearchPatientsArgs
    {
        public enum SearchingType
        {
            Text,
            FileNumber,
            Advanced
        }

        public SearchingType Type { get; set; }
        public string SimpleText { get; set; }
        public bool OnlyActive { get; set; }
        public string IdNumber { get; set; }

        public string AdvName { get; set; }
        public string AdvSurname { get; set; }
        public string AdvPesel { get; set; }
        public bool AdvEmptyPesel { get; set; }
        public bool SearchBySex { get; set; }
        public Sexes AdvSex { get; set; }
        public bool AdvSearchByBirthDay { get; set; }
        public DateTime AdvBirthDate { get; set; }
        public VisitManager.EqualityEnum AdvBirthOperator { get; set; }
        public string AdvBirthPlace { get; set; }
        public string AdvFileID { get; set; }
        public string AdvStreet { get; set; }
        public string AdvHouseNumber { get; set; }
        public string AdvFlatNumber { get; set; }
        public string AdvTransCode { get; set; }
        public County AdvCounty { get; set; }
        public string AdvCity { get; set; }
        public string AdvCommune { get; set; }
        public States AdvState { get; set; }
        public string AdvPhone { get; set; }
        public string AdvEmail { get; set; }
        public EducationLevel AdvEducationLevel { get; set; }
        public MaritalStatus AdvMaritalStatus { get; set; }
        public PatientBloodGroup AdvBloodGroup { get; set; }
        public Payer AdvPayer { get; set; }
        public string AdvAssuranceNumber { get; set; }
        public Disease AdvDisease { get; set; }
        public PatientRight AdvRights { get; set; }

        public string IcdCodes { get; set; }
        public List<int> IcdKindCode { get; set; }
        public DateTime IcdFrom { get; set; }
        public DateTime IcdTo { get; set; }

        public DateTime TermFrom { get; set; }
        public DateTime TermTo { get; set; }
        public int StaffTermId { get; set; } = -1;
        public long StaffCellTermId { get; set; } = -1;
        public int CellTermId { get; set; } = -1;
    }
}
