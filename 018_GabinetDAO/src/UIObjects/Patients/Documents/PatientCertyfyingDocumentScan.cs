/*
 * A patient document that also carries its own DocumentID; both constructors defer to
 * PatientDocument, and the one taking a File hands it to the base constructor chain.
 */
using GabinetDAO.DataManagers;
using GabinetObjects.Enums;

namespace GabinetDAO.UIObjects.Patients.Documents
{
  public class PatientCertyfyingDocumentScan : PatientDocument      
  {       
    //------------------------------------------------------------------------------------
    private int _documentID;

    //------------------------------------------------------------------------------------
    public PatientCertyfyingDocumentScan()
    {
    }

    //------------------------------------------------------------------------------------
    public PatientCertyfyingDocumentScan(File f)
      : base(f)
    {
    }

    //------------------------------------------------------------------------------------
    public int DocumentID
    {
      // DocumentID is kept apart from the PatientFileID inherited from PatientDocument; neither
      // constructor sets it, so it stays 0 until a caller assigns it.
      get { return _documentID; }
      set { _documentID = value; }
    }  
  }
}
