/*
 * Patient edit data extended with two plain values: the date the record was archived and the ID of
 * that archive entry.
 */
#region

using System;
using AlneLin.Data;

#endregion

namespace GabinetDAO.UIObjects.Patients
{
    public class PatientArchive : PatientToEdit
    {
        private DateTime _archiveDate;
        private long _patientArchiveID;

        public DateTime ArchiveDate
        {
            get { return _archiveDate; }
            set { _archiveDate = value; }
        }

        public long PatientArchiveID
        {
            get { return _patientArchiveID; }
            set { _patientArchiveID = value; }
        }
    }
}
