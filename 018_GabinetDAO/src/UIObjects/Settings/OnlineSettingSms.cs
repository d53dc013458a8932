/*
 * Carries one set of reminder-notification settings as plain properties, like the mail settings
 * but without sender, reply-to, title or staff-mail fields.
 */
namespace GabinetDAO.UIObjects.Settings
{
	public class OnlineSettingSms
	{
		private int _id;
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		private int _cellIdx;
		public int CellIdx
		{
			get { return _cellIdx; }
			set { _cellIdx = value; }
		}
		private bool _active;
		public bool Active
		{
			get { return _active; }
			set { _active = value; }
		}
		private bool _useDefaultText;
		public bool UseDefaultText
		{
			get { return _useDefaultText; }
			set { _useDefaultText = value; }
		}

		private bool _sendAutomatically;
		public bool SendAutomatically
		{
			get { return _sendAutomatically; }
			set { _sendAutomatically = value; }
		}

		private string _notificationText;
		public string NotificationText
		{
			get { return _notificationText; }
			set { _notificationText = value; }
		}

		private bool _useSms;
		public bool UseSms
		{
			get { return _useSms; }
			set { _useSms = value; }
		}

		private bool _notificationActive;
		public bool NotificationActive
		{
			get { return _notificationActive; }
			set { _notificationActive = value; }
		}

		private bool _useMail;
		public bool UseMail
		{
			get { return _useMail; }
			set { _useMail = value; }
		}

		private int _sendTerm;
		public int SendTerm
		{
			get { return _sendTerm; }
			set { _sendTerm = value; }
		}

		public OnlineSettingSms()
		{
			// Id and CellIdx start at -1 rather than 0, the setting starts active with the default
			// text, and NotificationText starts empty rather than null.
			Id = -1;
			Active = true;
			CellIdx = -1;
			NotificationText = string.Empty;
			// SendTerm starts at 2, matching the mail settings.
			SendTerm = 2;
			UseDefaultText = true;
			// UseMail starts true and UseSms false. NotificationActive and SendAutomatically are
			// not set, so both stay false.
			UseMail = true;
			UseSms = false;
		}
	}
}
