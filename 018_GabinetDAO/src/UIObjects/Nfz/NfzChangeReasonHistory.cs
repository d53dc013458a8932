/*
 * Holds three lists of change-reason texts: patient other reasons, patient medical reasons and
 * institution reasons. Each list starts empty, but its setter accepts any list, including null.
 */
using System.Collections.Generic;

namespace GabinetDAO.UIObjects.Nfz
{
  public class NfzChangeReasonHistory
  {
    private List<string> _patientOtherReasons = new List<string>();
    public List<string> PatientOtherReasons
    {
      get { return _patientOtherReasons; }
      set { _patientOtherReasons = value; }
    }

    private List<string> _patientMedicalReasons = new List<string>();
    public List<string> PatientMedicalReasons
    {
      get { return _patientMedicalReasons; }
      set { _patientMedicalReasons = value; }
    }

    private List<string> _instReasons = new List<string>();
    public List<string> InstReasons
    {
      get { return _instReasons; }
      set { _instReasons = value; }
    }
  }
}
