/*
 * Extends the standard print data with the custom print's own key-value content, held as an
 * original and a current dictionary, and with the ids of the custom print, its data row and a
 * file. IsChanged here replaces the base class's field-by-field check with an id test and a
 * dictionary reference test. CopyData moves the custom content, the ids and most patient, doctor
 * and institute fields from one instance to another. A static delegate lets callers fetch dated
 * history values for one column of a custom print.
 */
using System;
using System.Collections.Generic;

namespace GabinetCustomPrints
{
    public class CustomPrintBase : PrintBase 
    {
        #region Var
        /// <summary>
        /// Baseline dictionary; IsChanged compares it with _customPrintData by reference, not by
        /// content.
        /// </summary>
        private Dictionary<string, string> _originalPrintData;
        private Dictionary<string, string> _customPrintData;
        private int _customPrintId;
        private int _customPrintDataId;
        private long _fileId;
        #endregion

        /// <summary>
        /// Static, so one handler serves every instance; it stays null until some code assigns it,
        /// and invoking it while unset throws NullReferenceException.
        /// </summary>
        public static CustomPrintsHistory GetCustomPrintsHistory;
        public delegate List<HistoryObject> CustomPrintsHistory(string column, int customPrintId);

        #region Properties

        public Dictionary<string, string> OriginalPrintData
        {
            get { return _originalPrintData; }
            set { _originalPrintData = value; }
        }

        public Dictionary<string, string> CustomPrintData
        {
            get { return _customPrintData; }
            set { _customPrintData = value; }
        }

        public int CustomPrintId
        {
            get { return _customPrintId; }
            set { _customPrintId = value; }
        }

        public int CustomPrintDataId
        {
            get { return _customPrintDataId; }
            set { _customPrintDataId = value; }
        }

        public long FileId
        {
            get { return _fileId; }
            set { _fileId = value; }
        }
        #endregion
       
        /// <summary>
        /// Dictionary does not overload !=, so this is a reference test: two separate dictionaries
        /// with identical entries count as changed, while the same instance in both properties
        /// counts as unchanged unless the id is below 1. The base class's doctor, patient and
        /// document pairs are not consulted here.
        /// </summary>
        public override bool IsChanged()
        {
            return CustomPrintDataId < 1 || _originalPrintData != _customPrintData;
        }

        /// <summary>
        /// One entry of a column's history, as returned by the CustomPrintsHistory delegate: a date
        /// paired with the value it held.
        /// </summary>
        public class HistoryObject
        {
            private DateTime _date;
            private string _value;

            public DateTime Date
            {
                get { return _date; }
                set { _date = value; }
            }

            public string Value
            {
                get { return _value; }
                set { _value = value; }
            }

        }

        /// <summary>
        /// Uses only its parameters, never this. The assignments copy references, so source and
        /// target end up sharing one CustomPrintData dictionary. CustomPrintDataId,
        /// OriginalPrintData and the base Original fields are not copied, so the target keeps its
        /// own change baseline.
        /// </summary>
        public void CopyData(CustomPrintBase source, CustomPrintBase target)
        {
            target.CustomPrintData = source.CustomPrintData; //przyda sie w konkretnych printach
            target.CustomPrintId = source.CustomPrintId;
            target.FileId = source.FileId;
            target.PatientName = source.PatientName;
            target.PatientAddress = source.PatientAddress;
            target.PatientStreet = source.PatientStreet;
            target.PatientHouseNumber = source.PatientHouseNumber;
            target.PatientFlatNumber = source.PatientFlatNumber;
            target.PatientTranscode = source.PatientTranscode;
            target.PatientCity = source.PatientCity;
            target.PatientAge = source.PatientAge;
            target.PatientName = source.PatientName;
            target.PatientFirstName = source.PatientName; //name, bo patient first name z tabeli vizit nie jest uzupelniane dla prywatnych
            target.PatientSurname = source.PatientSurname;
            target.PatientBirth = source.PatientBirth;
            target.PatientID = source.PatientID;
            target.PatientPesel = source.PatientPesel;
            target.DocumentSerie = source.DocumentSerie;
            target.PatientPhone = source.PatientPhone;
            // Reading source.Unit may first append the NFZ contract line to the source's stored
            // text; the target gets that extended text, and its own getter will not append it
            // again because the marker is already there.
            target.Unit = source.Unit;
            target.Date = source.Date;
            target.City = source.City;
            target.DoctorStamp = source.DoctorStamp;
            target.PatientBirthDate = source.PatientBirthDate;
            target.InstituteRegon = source.InstituteRegon;
            target.InstituteTeryt = source.InstituteTeryt;
            target.InstituteSubject = source.InstituteSubject;
            target.InstituteSpecjal = source.InstituteSpecjal;
            target.PatientCommune = source.PatientCommune;
            target.PatientCommuneForw = source.PatientCommuneForw;
            target.PatientCityForw = source.PatientCityForw;
            target.PatientTranscodeForw = source.PatientTranscodeForw;
            target.PatientStreetForw = source.PatientStreetForw;
            target.PatientHouseForw = source.PatientHouseForw;
            target.PatientFlatForw = source.PatientFlatForw;
            target.PatientSex = source.PatientSex;
            target.DoctorCity = source.DoctorCity;
            target.DoctorFlat = source.DoctorFlat;
            target.DoctorHouse = source.DoctorHouse;
            target.DoctorTranscode = source.DoctorTranscode;
            target.DoctorPhone = source.DoctorPhone;
        }


    }
}
