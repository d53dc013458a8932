/*
 * Holds one institute's patient-notification settings: sender, reply-to and activity flags as
 * plain properties.
 */
namespace GabinetDAO.UIObjects.Settings
{
	public class OnlineSettingPatientNotification
	{
		private bool _notificationsActive;
		private int _id;
		private int _instituteId;
		private bool _active;
		private string _sendFrom;
		private string _replyTo;
		private int _replyToNotMp;
		public bool NotificationsActive
		{
			get { return _notificationsActive; }
			set { _notificationsActive = value; }
		}

		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}
		public int InstituteId
		{
			get { return _instituteId; }
			set { _instituteId = value; }
		}
		public bool Active
		{
			get { return _active; }
			set { _active = value; }
		}
		public string SendFrom
		{
			get { return _sendFrom; }
			set { _sendFrom = value; }
		}
		public string ReplyTo
		{
			get { return _replyTo; }
			set { _replyTo = value; }
		}

		public int ReplyToNotMp
		{
			get { return _replyToNotMp; }
			set { _replyToNotMp = value; }
		}

		public OnlineSettingPatientNotification()
		{
			// Only the identifier and the notifications flag are set here. Active stays false,
			// InstituteId and ReplyToNotMp stay 0, and SendFrom and ReplyTo stay null.
			_id = -1;
			_notificationsActive = false;
		}
	}
}
