/*
 * Describes one term-change reason as text with two flags: whether it comes from the patient and
 * whether it is medical.
 */
namespace GabinetDAO.UIObjects.Nfz
{
  public class NfzChangeTermReason
  {
    private bool _isPatientReason;
    public bool IsPatientReason
    {
      get { return _isPatientReason; }
      set { _isPatientReason = value; }
    }

    private string _reason;
    public string Reason
    {
      get { return _reason; }
      set { _reason = value; }
    }

    private bool _isMedical;
    public bool IsMedical
    {
      get { return _isMedical; }
      set { _isMedical = value; }
    }
  }
}
