/*
 * Keeps one lazily created StatsManager that owns the current UsageStats. GetCurrentStats turns
 * those stats into an XML string through XmlSerializer. CloseStats ends the session and hands the
 * XML element to StatsLoggerManager, which then saves. ClearStats deletes the stats file if it
 * exists and starts a fresh UsageStats, which brings a new guid.
 */
using System.IO;
using System.Text;
using System.Xml.Serialization;
using ErrorLogger;

namespace CommonModule
{
	public class StatsManager
	{
		#region Declaration section

		private static StatsManager _instance;
		private UsageStats _stats;
		private string _filePath;

		#endregion

		#region Constructor

		/// <summary>
		/// The instance is created on the first call. Every later call returns the same object.
		/// </summary>
		public static StatsManager GetStatsManager()
		{
			if (_instance == null)
			{
				_instance = new StatsManager();
			}
			return _instance;
		}

		private StatsManager()
		{			
			_stats = new UsageStats();
		}

		#endregion

		#region Properties

		public UsageStats Stats
		{
			get
			{
				return _stats;
			}
		}

		#endregion

		#region Methods

		public string GetCurrentStats()
		{
			StringBuilder sb = new StringBuilder();

			if (_stats != null)
			{
				XmlSerializer serializer = new XmlSerializer(typeof(UsageStats));
				TextWriter writer = new StringWriter(sb);
				// XmlSerializer writes the stat root element named by XmlRoot and calls
				// UsageStats.WriteXml for its content.
				serializer.Serialize(writer, _stats);
				writer.Close();
			}
			return sb.ToString();
		}
        
		public void CloseStats()
		{
			if (_stats != null)
			{
				// CloseSession must come first, so the pending module spans are moved into a dated
				// session before GetXElement renders them.
				_stats.CloseSession();
                ErrorLogger.StatsLoggerManager.AddStatisticsItem(_stats.GetXElement());
                ErrorLogger.StatsLoggerManager.SaveMedsStats();
			}
		}

		public void ClearStats()
		{
			if (File.Exists(_filePath))
			{
				File.Delete(_filePath);
			}
			_stats = new UsageStats();
		}
		#endregion
	}
}
