/*
 * Holds one patient's entry on a queue list. It carries the patient's PESEL and names, the dates
 * the patient was added to and removed from the list, and the removal reason with its code. Each
 * *Encrypted setter keeps the cipher text and also decrypts it through
 * ContextManager.DecryptString into the matching plain field. The plain value therefore follows
 * the last encrypted write. A later write to a plain property changes only the plain field and
 * leaves the stored encrypted text as it was.
 */
using System;
using System.Data.SqlClient;
using AlneLin.Data;
using GabinetDAO.UIObjects.Patients;

namespace GabinetDAO.UIObjects.Nfz
{
  public class NfzPatientOnQueue
  {
    private string _patientPesel;
    private string _patientPeselEncrypted;
    private string _patientNames;
    private string _patientFirstName;
    private string _patientSurname;
    private string _patientFirstNameEncrypted;
    private string _patientSurnameEncrypted;
    /// <summary>
    /// Both dates stay DateTime.MinValue until they are set.
    /// </summary>
    private DateTime _addedOnList;
    private DateTime _deleteFromList;
    private string _deleteReason;
    private string _deleteReasonCode;

    public string PatientPeselEncrypted
    {
      get
      {
        return _patientPeselEncrypted;
      }
      set
      {
        _patientPeselEncrypted = value;
        // Decrypts on every assignment, so the plain PESEL always matches the newest encrypted
        // value until PatientPesel is written directly.
        _patientPesel = ContextManager.DecryptString(value);
      }
    }

    public string PatientPesel
    {
      get
      {
        return _patientPesel;
      }
      set
      {
        _patientPesel = value;
      }
    }

    public string PatientNames
    {
      get
      {
        // Always built from the two name fields. For example, first name "A" and surname "B" give
        // "A B", and with neither set the result is a single space.
        return _patientFirstName + " "+_patientSurname;
      }
      set
      {
        _patientNames = value;
      }
    }

    public string PatientFirstName
    {
      get
      {
        return _patientFirstName;
      }
      set
      {
        _patientFirstName = value;
      }
    }

    public string PatientSurname
    {
      get
      {
        return _patientSurname;
      }
      set
      {
        _patientSurname = value;
      }
    }

    public string PatientFirstNameEncrypted
    {
      get
      {
        return _patientFirstNameEncrypted;
      }
      set
      {
        _patientFirstNameEncrypted = value;
        // Updates the plain first name that PatientNames reads.
        _patientFirstName = ContextManager.DecryptString(value);
      }
    }

    public string PatientSurnameEncrypted
    {
      get
      {
        return _patientSurnameEncrypted;
      }
      set
      {
        _patientSurnameEncrypted = value;
        // Updates the plain surname that PatientNames reads.
        _patientSurname = ContextManager.DecryptString(value);
      }
    }

    public DateTime AddedOnList
    {
      get
      {
        return _addedOnList;
      }
      set
      {
        _addedOnList = value;
      }
    }

    public DateTime DeleteFromList
    {
      get
      {
        return _deleteFromList;
      }
      set
      {
        _deleteFromList = value;
      }
    }

    public string DeleteReason
    {
      get
      {
        return _deleteReason;
      }
      set
      {
        _deleteReason = value;
      }
    }

    public string DeleteReasonCode
    {
      get
      {
        return _deleteReasonCode;
      }
      set
      {
        _deleteReasonCode = value;
      }
    }
  }
}
