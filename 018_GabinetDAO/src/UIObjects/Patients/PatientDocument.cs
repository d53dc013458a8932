/*
 * A File subclass that adds who added the document, when, and which patient file it belongs to;
 * its three constructors pass straight to the matching File constructors. The adder's name can be
 * set in plain form through AddedByName or in encrypted form through AddedByNameEncrypted, and
 * both write the single field that AddedByName reads.
 */
using System;
using GabinetDAO.DataManagers;
using GabinetObjects.Enums;

namespace GabinetDAO.UIObjects.Patients
{
  public class PatientDocument : File
  {
    private int _addedByID;
    private string _addedByName;
    private DateTime _addedDate;
    /// <summary>
    /// Held as a long, unlike the int IDs elsewhere in these classes.
    /// </summary>
    private long _patientFileID;

    //------------------------------------------------------------------------------------
    public PatientDocument()
    {
    }

    //------------------------------------------------------------------------------------
    public PatientDocument(byte[] bytes, string fileName, string description)
      : base(bytes, fileName, description)
    {}

    //------------------------------------------------------------------------------------
    public PatientDocument(File f)
      : base(f)
    {   
    }

    //------------------------------------------------------------------------------------
    public long PatientFileID
    {
      get { return _patientFileID; }
      set { _patientFileID = value; }
    }

    //------------------------------------------------------------------------------------
    public DateTime AddedDate
    {
      get { return _addedDate; }
      set { _addedDate = value; }
    }

    //------------------------------------------------------------------------------------
    public int AddedByID
    {
      get { return _addedByID; }
      set { _addedByID = value; }
    }

    //------------------------------------------------------------------------------------
    public string AddedByNameEncrypted
    {
      // Write-only: the value is decrypted by ContextManager.DecryptString on assignment, so
      // AddedByName then returns the plain text, and a later AddedByName assignment overwrites it.
      set { _addedByName = ContextManager.DecryptString(value); }
    }

    //------------------------------------------------------------------------------------
    public string AddedByName
    {
      get { return _addedByName; }
      set { _addedByName = value; }
    }
  }
}
