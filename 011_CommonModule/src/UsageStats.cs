/*
 * Accumulates usage data in memory: time spans per module, time per publication page, and search
 * queries. CloseSession moves the current module spans into a session stamped with the day's date.
 * GetXElement and WriteXml render the same shape under a stat root carrying a per-instance guid:
 * modules with appsession and hit children, queries with base64 hit values, and one pubs element
 * per publication id. They differ in one respect: WriteXml always writes the modules and queries
 * elements, while GetXElement leaves out queries when there are none.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using AlneLin.String;

namespace CommonModule
{
	[Serializable]
    [XmlRoot("stat")]
	public class UsageStats : IXmlSerializable
	{
		#region Declaration section

		/// <summary>
		/// Keyed by publication id. Each value lists (page number, seconds) pairs in the order they
		/// were added.
		/// </summary>
		private Dictionary<int, List<KeyValuePair<int, int>>> _pubStats;
		/// <summary>
		/// Module spans of the session still open, as (module name, seconds) pairs. CloseSession
		/// empties this list.
		/// </summary>
		private List<KeyValuePair<string, int>> _moduleStats;
		/// <summary>
		/// Closed sessions as (yyyy-MM-dd date, copied module spans). Two sessions closed on the
		/// same day give two entries with equal keys.
		/// </summary>
		private List<KeyValuePair<string, List<KeyValuePair<string, int>>>> _allSessions; // key - data, Value - statystyki dnia
		private List<string> _searchStats;

		private string _guid;
		#endregion

		#region Constructor
		public string StatsGuid
		{
			get { return _guid; }
		}
		public UsageStats()
		{
			_pubStats = new Dictionary<int, List<KeyValuePair<int, int>>>();
			_moduleStats = new List<KeyValuePair<string, int>>();
			_allSessions = new List<KeyValuePair<string, List<KeyValuePair<string, int>>>>();
			_searchStats = new List<string>();
			_guid = Guid.NewGuid().ToString();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Duplicates are kept, so every call adds a separate hit.
		/// </summary>
		public void AddModuleSpan(string moduleName, int seconds)
		{
			_moduleStats.Add(new KeyValuePair<string, int>(moduleName, seconds));
		}

		public void CloseSession()
		{
			if (_allSessions == null)
			{
				_allSessions = new List<KeyValuePair<string, List<KeyValuePair<string, int>>>>();
			}

			// The list is copied before Clear. Clearing the original would empty the list stored
			// in the session, since both would be the same object.
			List<KeyValuePair<string, int>> statsCopy = new List<KeyValuePair<string, int>>(_moduleStats);
			_moduleStats.Clear();
			_allSessions.Add(new KeyValuePair<string, List<KeyValuePair<string, int>>>(DateTime.Now.ToString("yyyy-MM-dd"), statsCopy));
		}

		public void AddPubPageHit(int pubId, int pageNr, int seconds)
		{
			// The first hit for a publication creates its list, and later hits append to it.
			if (!_pubStats.ContainsKey(pubId))
			{
				_pubStats.Add(pubId, new List<KeyValuePair<int, int>>());
			}
            
            _pubStats[pubId].Add(new KeyValuePair<int, int>(pageNr, seconds));
		}        

		public void AddSearchQuery(string query)
		{
			_searchStats.Add(query);
		}

		public System.Xml.Schema.XmlSchema GetSchema()
		{
			// Returning null is the standard IXmlSerializable answer when no schema is supplied.
			return (null);
		}

		public void ReadXml(System.Xml.XmlReader reader)
		{
		}

		public XElement GetXElement()
		{
			XElement xstats = new XElement("stat", new XAttribute("guid", _guid));			
			if (_allSessions != null)
			{
				XElement modules = new XElement("modules");
				foreach (KeyValuePair<string, List<KeyValuePair<string, int>>> allSession in _allSessions)
				{
					XElement xsession = new XElement("appsession", new XAttribute("date", allSession.Key));
					allSession.Value.ForEach(se => xsession.Add(new XElement("hit", new XAttribute("module", se.Key), new XAttribute("span", se.Value))));
					modules.Add(xsession);
				}
				xstats.Add(modules);
			}

			if (_searchStats != null && _searchStats.Count > 0)
			{
				XElement queries = new XElement("queries");
				// Each query is written as StringCoding.Base64Encode output, not as raw text.
				_searchStats.ForEach(s => queries.Add(new XElement("hit", StringCoding.Base64Encode(s))));
				xstats.Add(queries);			
			}

			// Publications come out in the Dictionary's enumeration order, not sorted by id.
			foreach (int key in _pubStats.Keys)
			{
				XElement xpubs = new XElement("pubs", new XAttribute("pubId", key));
				_pubStats[key].ForEach(p => xpubs.Add(new XElement("hit", new XAttribute("page", p.Key), new XAttribute("span", p.Value))));
				xstats.Add(xpubs);
			}

			return xstats;
		}

		public void WriteXml(System.Xml.XmlWriter writer)
		{												
			// XmlSerializer has already opened the stat element, so the guid attribute has to be
			// written here, before any child element starts.
			writer.WriteAttributeString("guid", _guid);

			writer.WriteStartElement("modules");

			if (_allSessions != null)
			{
				foreach (KeyValuePair<string, List<KeyValuePair<string, int>>> allSession in _allSessions)
				{
					writer.WriteStartElement("appsession");
					writer.WriteAttributeString("date", allSession.Key);

					foreach (KeyValuePair<string, int> session in allSession.Value)
					{
						writer.WriteStartElement("hit");
						writer.WriteAttributeString("module", session.Key);
						writer.WriteAttributeString("span", session.Value.ToString());
						writer.WriteEndElement();
					}

					writer.WriteEndElement();
				}
			}
			writer.WriteEndElement();

			// The queries element is written even when no queries were recorded, which yields an
			// empty element.
			writer.WriteStartElement("queries");

			foreach (string query in _searchStats)
			{
				writer.WriteElementString("hit", StringCoding.Base64Encode(query));				
			}
			
			writer.WriteEndElement();

			foreach (int key in _pubStats.Keys)
			{
				writer.WriteStartElement("pubs");
				writer.WriteAttributeString("pubId", key.ToString());

				foreach (KeyValuePair<int, int> p in _pubStats[key])
				{
					writer.WriteStartElement("hit");
					writer.WriteAttributeString("page", p.Key.ToString());
					writer.WriteAttributeString("span", p.Value.ToString());
					writer.WriteEndElement();
				}

				writer.WriteEndElement();
			}
		}
		#endregion
	}
}
