using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace CommonModule
{
    /// <summary>
    /// The rest of what the licences bring to the main program: the sponsor of a licence (its
    /// name, id, logo and medicines) from the licences' sponsor files (info{LicenceId}.dat in the
    /// data folder, downloaded by the update; info{LicenceId}-{version}.dat is one still being
    /// checked), whose content is the maker's encoding that the native update library reads
    /// (GetCDataB64); and the messages of the server's answers and the sponsors (the riding line
    /// of the main window and its messages window).
    /// </summary>
    public static partial class ResourceManager
    {
        private static string _sponsorName;
        private static string _sponsorId;
        private static Image _logo;
        private static readonly List<string> _messages = new List<string>();
        private static int _readCount;

        public static void LoadLicencesInfo()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eMPendium");
            foreach (string file in Directory.GetFiles(folder, "info*.dat").Where(f => !Path.GetFileName(f).Contains("-")))
            {
                string content = null;
                if (!NativeCommonMethods.GetCDataB64(File.ReadAllText(file), ref content) || string.IsNullOrEmpty(content))
                    continue;

                XElement sponsor = XElement.Parse(content);
                _sponsorName = (string)sponsor.Attribute("name");
                _sponsorId = (string)sponsor.Attribute("id");
                if (sponsor.Element("logo") != null)
                    _logo = Image.FromStream(new MemoryStream(Convert.FromBase64String(sponsor.Element("logo").Value)));
                _sponsorMeds.AddRange(sponsor.Elements("med").Select(m => (int)m.Attribute("id")));
                foreach (XElement messages in sponsor.Elements("Messages"))
                    _messages.AddRange(messages.Elements("Message").Select(m => m.Value));
            }
        }

        public static bool HasSponsoredLogo
        {
            get { return _logo != null; }
        }

        public static Image GetLogo()
        {
            return _logo;
        }

        public static bool HasSponsorName
        {
            get { return !string.IsNullOrEmpty(_sponsorName); }
        }

        public static string GetSponsorName()
        {
            return _sponsorName;
        }

        public static string GetSponsorId()
        {
            return _sponsorId ?? "0";
        }

        /// <summary>The messages in one line, for the riding label of the main window.</summary>
        public static string GetRidingMsgs()
        {
            return string.Join("   •   ", _messages.ToArray());
        }

        public static bool HasNewMessages
        {
            get { return _readCount < _messages.Count; }
        }

        /// <summary>Adds the messages (Message elements) of the answers' Messages documents not yet known.</summary>
        public static void RefreshMessages(List<string> messagesXml)
        {
            foreach (string xml in messagesXml)
                foreach (XElement message in XElement.Parse(xml).Elements("Message"))
                    if (!_messages.Contains(message.Value))
                        _messages.Add(message.Value);
        }

        /// <summary>The messages not yet shown, or all of them; all count as read then.</summary>
        public static List<string> GetMessages(bool onlyNew)
        {
            List<string> result = onlyNew ? _messages.Skip(_readCount).ToList() : new List<string>(_messages);
            _readCount = _messages.Count;
            return result;
        }
    }
}
