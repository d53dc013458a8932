/*
 * Stores one patient's online permissions: the row id, the patient id, an active flag and the SMS,
 * mail and booking switches. Every flag starts false.
 */
namespace GabinetDAO.UIObjects.OnlineServices
{
  public class PatientOnlinePermission
  {
    private int _id;
    private int _patientId;
    private bool _active;
    private bool _allowSms;
    private bool _allowMail;
    private bool _allowBooking;

    public int Id
    {
      get { return _id; }
      set { _id = value; }
    }

    public int PatientId
    {
      get { return _patientId; }
      set { _patientId = value; }
    }

    public bool Active
    {
      get { return _active; }
      set { _active = value; }
    }

    public bool AllowSms
    {
      get { return _allowSms; }
      set { _allowSms = value; }
    }

    public bool AllowMail
    {
      get { return _allowMail; }
      set { _allowMail = value; }
    }

    public bool AllowBooking
    {
      get { return _allowBooking; }
      set { _allowBooking = value; }
    }
  }
}
