/*
 * Carries one set of visit-reminder mail settings as plain properties, with constructor defaults
 * for a setting that has no stored values yet.
 */
namespace GabinetDAO.UIObjects.Settings
{
	public class OnlineSettingMail
	{
		private int _id;
		public int Id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// The staff mail fields, SendFrom and ReplyTo are not set by the constructor, so they
		/// start as 0 or null.
		/// </summary>
		private int _staffMailStatus;
		public int StaffMailStatus
		{
			get { return _staffMailStatus; }
			set { _staffMailStatus = value; }
		}
		private string _staffMailText;
		public string StaffMailText
		{
			get { return _staffMailText; }
			set { _staffMailText = value; }
		}

		private int _staffMailIdx;
		public int StaffMailIdx
		{
			get { return _staffMailIdx; }
			set { _staffMailIdx = value; }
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

		private bool _sendAutomatically;
		public bool SendAutomatically
		{
			get { return _sendAutomatically; }
			set { _sendAutomatically = value; }
		}

		private string _sendFrom;
		public string SendFrom
		{
			get { return _sendFrom; }
			set { _sendFrom = value; }
		}

		private string _replyTo;
		public string ReplyTo
		{
			get { return _replyTo; }
			set { _replyTo = value; }
		}

		private string _title;
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		private bool _useDefaultText;
		public bool UseDefaultText
		{
			get { return _useDefaultText; }
			set { _useDefaultText = value; }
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

		public OnlineSettingMail()
		{
			// Id and CellIdx start at -1 rather than the default 0. Active and UseDefaultText
			// start on, and NotificationText starts as an empty string rather than null.
			Id = -1;
			Active = true;
			CellIdx = -1;
			NotificationText = string.Empty;
			// SendTerm starts at 2.
			SendTerm = 2;
			// Notifications start off. Mail is enabled and SMS disabled. SendAutomatically is not
			// set here, so it stays false.
			NotificationActive = false;
			UseDefaultText = true;
			UseMail = true;
			// Default subject used until another title is assigned.
			Title = "Przypomnienie o wizycie";
			UseSms = false;
		}
	}
}
