using System.Collections.Generic;
using System.Windows.Forms;

namespace PluginBase
{

	/// <summary>
	/// Saved logins keyed by address; keys are compared exactly and case-sensitively, so a
	/// differently written address counts as a separate entry.
	/// </summary>
	public class LoginInfos
	{
		private Dictionary<string, LoginInfo> _logins = new Dictionary<string, LoginInfo>();

		/// <summary>
		/// Returns the Login Info stored for the given url, or null if there is none.
		/// </summary>
		/// <param name="url">Url key</param>
		/// <returns></returns>
		public LoginInfo this[string url]
		{
			get
			{
				// A missing address returns null instead of throwing; a null url still throws.
				if (!_logins.ContainsKey(url))
					return null;
				return _logins[url];
			}
			set
			{
				// Setting an existing address replaces its login.
				_logins[url] = value;
			}
		}

		/// <summary>
		/// Live view of the keys; adding a login while enumerating it throws.
		/// </summary>
		public Dictionary<string, LoginInfo>.KeyCollection Urls
		{
			get
			{
				return _logins.Keys;
			}
		}

		public int Count
		{
			get
			{
				return _logins.Count;
			}
		}

		public bool Contains(string url)
		{
			return _logins.ContainsKey(url);
		}
	}
}
