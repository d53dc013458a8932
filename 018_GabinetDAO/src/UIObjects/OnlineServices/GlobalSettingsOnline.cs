/*
 * Online-service settings for one cell or institute. They include the overall active switch,
 * booking and patient-notification switches, mail and SMS switches with their settings objects,
 * and the owning cell, institute and row ids. The constructor gives a new instance ready mail and
 * SMS settings objects and turns Active on. The patient-notification settings are not created, so
 * they stay null until assigned. All other flags start false and all ids start 0.
 */
namespace GabinetDAO.UIObjects.OnlineServices
{
	public class GlobalSettingsOnline
  {
    private bool _active;
    private bool _bookingActive;
    private int _cellIdx;
    private int _id;
    private bool _patientNotificationsActive;
    private int _instituteIdx;
    private bool _mailActive;
    private bool _smsActive;
    private Settings.OnlineSettingMail _mailSettings;
    private Settings.OnlineSettingSms _smsSettings;
    private Settings.OnlineSettingPatientNotification _patientNotifSettings;

    public GlobalSettingsOnline()
    {
      MailSettings = new Settings.OnlineSettingMail();
      SmsSettings = new Settings.OnlineSettingSms();
      // A new instance starts active, while BookingActive, MailActive, SmsActive and
      // PatientNotificationsActive start false.
      _active = true;
    }

    public Settings.OnlineSettingPatientNotification PatientNotifSettings
    {
      get { return _patientNotifSettings; }
      set { _patientNotifSettings = value; }
    }

		public bool PatientNotificationsActive
		{
      get { return _patientNotificationsActive; }
      set { _patientNotificationsActive = value; }
		}

		public bool BookingActive
		{
      get { return _bookingActive; }
      set { _bookingActive = value; }
		}

    public Settings.OnlineSettingMail MailSettings
    {
      get { return _mailSettings; }
      set { _mailSettings = value; }
    }

    public Settings.OnlineSettingSms SmsSettings
    {
      get { return _smsSettings; }
      set { _smsSettings = value; }
    }
		
    public bool Active
		{
      get { return _active; }
      set { _active = value; }
		}

    public int CellIdx
    {
      get { return _cellIdx; }
      set { _cellIdx = value; }
    }


    public int Id
    {
      get { return _id; }
      set { _id = value; }
    }


    public int InstituteIdx
    {
      get { return _instituteIdx; }
      set { _instituteIdx = value; }
    }

    /// <summary>
    /// The MailActive and SmsActive switches are stored separately from the MailSettings and
    /// SmsSettings objects created in the constructor.
    /// </summary>
    public bool MailActive
    {
      get { return _mailActive; }
      set { _mailActive = value; }
    }

    public bool SmsActive
    {
      get { return _smsActive; }
      set { _smsActive = value; }
    }
	}
}
