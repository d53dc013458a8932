/*
 * Collects usage statistics in memory and as XML in a cache folder under common application data,
 * and sends them to a server. Medication-view events wait in a static list until SaveMedsStats
 * writes them out. Every other item is appended straight to a named set element under the root of
 * stats.xml, and each append reloads and rewrites the whole file under one static lock. SendStats
 * moves the live file into a timestamped .dts snapshot, resets stats.xml, posts all pending
 * snapshots together and deletes them only after the server reports success. Crash text goes
 * separately to exception.xml as appended lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Linq;
using SelteTix;
using System.Security.Cryptography;

namespace ErrorLogger
{
    public class StatsLoggerManager
    {
        /// <summary>
        /// Лок для синхронизации записи статистики в файл
        /// </summary>
        private static readonly object _syncObject = new object();

        private const string STATSFILENAME = "stats.xml";
        private const string EXCEPTIONFILENAME = "exception.xml";

        private const string APPMODULES = "appModules";
        private const string ROOTNAME = "data";
        private const string EXCEPTIONSSETNAME = "exceptions";
        private const string OPERATIONSSETNAME = "operations";
        private const string STATISTICSSSETNAME = "stats";
        private const string GABONETSTATSSETNAME = "gabonet_stats";
        private const string MEDSSTATS = "medsstats";

        /// <summary>
        /// Holds events waiting for SaveMedsStats; null until the first AddMedsStat call, and
        /// reused after being cleared.
        /// </summary>
        static List<MedStat> _medStats;

        public static void AddMedsStat(MedStat stat)
        {
            try
            {
                // The list is created on first use, so nothing is allocated if no event is ever
                // recorded.
                if (_medStats == null)
                {
                    _medStats = new List<MedStat>();
                }

                _medStats.Add(stat);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so a statistics failure never reaches the
                // caller.
                SelteTix.SelteTix.LogError(ex, "Error in StatsLoggerManager.AddMedsStat");
            }
        }

        public static void AddTreeNodeClickStat(string typedText, MedStat.SearchType searchIn, int itemId, int substId, string itemName, string substName)
        {
            AddMedsStat(new MedStat()
            {
                TypedText = typedText,
                ItemName = itemName,
                SubstName = substName,
                Type = MedStat.StatType.TreeNodeClick,
                SearchIn = searchIn,
                ItemId = itemId,
                SubstId = substId,
        });
        }

        public static void AddApplicationStart(Dictionary<string, string> assemblies)
        {
            // Each assembly name and version pair becomes one module element stamped with the
            // current time, and each goes through its own load, append and save cycle of
            // stats.xml.
            foreach (KeyValuePair<string, string> assembly in assemblies)
            {
                XElement module = new XElement("module");
                module.SetAttributeValue("name", assembly.Key);
                module.SetAttributeValue("version", assembly.Value);
                module.SetAttributeValue("date", DateTime.Now);
                AddModuleItem(module);
            }
        }

        public static void AddBannerShown(int bannerId)
        {
            AddMedsStat(new MedStat()
            {
                BannerId = bannerId,
                Type = MedStat.StatType.BannerShown
            });
        }

        public static void AddMainGridClick(int substId, int itemId, string itemName, string substName)
        {
            AddMedsStat(new MedStat()
            {
                SubstId = substId,
                ItemName = itemName,
                Type = MedStat.StatType.MainListClick,
                SubstName = substName,
                ItemId = itemId
            });
        }

        public static void AddSubstDescShown(int substId)
        {
            AddMedsStat(new MedStat()
            {
                SubstId = substId,
                Type = MedStat.StatType.SubstDescShown
            });
        }

        public static void AddItemDescShown(int itemId, string itemName, string substName, int substId)
        {
            AddMedsStat(new MedStat()
            {
                ItemId = itemId,
                SubstId = substId,
                Type = MedStat.StatType.ItemDescShown,
                ItemName = itemName,
                SubstName = substName,
            });
        }

        public static void AddSeeAlso(int substId, string substName)
        {
            AddMedsStat(new MedStat()
            {
                SubstId = substId,
                Type = MedStat.StatType.SeeAlsoClick,
                SubstName = substName
            });
        }

        public static void SaveMedsStats()
        {
            try
            {
                if (_medStats != null)
                {
                    // Each event is converted by GetAsXElement and appended to the medsstats set.
                    // AddStatItem reports failure by returning false rather than throwing, so the
                    // loop visits every item before the buffer is cleared.
                    foreach (var item in _medStats)
                    {
                        AddMedsStatsToFile(item.GetAsXElement());
                    }
                    _medStats.Clear();
                }
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex, "Error in StatsLoggerManager.SaveMedsStats");
            }
        }

        /// <summary>
        /// Получает количество записей об исключениях
        /// </summary>
        /// <returns>null в случае ошибки</returns>
        public static int? GetExceptionsCount()
        {
            try
            {
                // getExceptionsCount catches its own failures and returns null, which is passed
                // through unchanged.
                return getExceptionsCount();
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static bool AddExceptionItem(XElement el)
        {
            return AddStatItem(el, EXCEPTIONSSETNAME);
        }

        static bool AddMedsStatsToFile(XElement el)
        {
            return AddStatItem(el, MEDSSTATS);
        }

        public static bool AddModuleItem(XElement el)
        {
            return AddStatItem(el, APPMODULES);
        }

        public static bool AddGabonetStatsItem(XElement el)
        {
            return AddStatItem(el, GABONETSTATSSETNAME);
        }

        public static bool AddStatisticsItem(XElement el)
        {
            return AddStatItem(el, STATISTICSSSETNAME);
        }

        public static bool AddOperationItem(string message, bool result)
        {
            // A null or empty message is rejected with false, and nothing is written.
            if (string.IsNullOrEmpty(message))
            {
                return false;
            }
            // Stores the message, a local timestamp from GetCurrentDate and the result as a flag:
            // true gives result="1" and false gives result="0".
            var el = new XElement("opres",
                new XAttribute("message", message),
                new XAttribute("date", GetCurrentDate()),
                new XAttribute("result", result ? "1" : "0"));
            return AddStatItem(el, OPERATIONSSETNAME);
        }

        public static bool SendStats()
        {
            try
            {
                var el = GetStats();
                // Only a live file that has content is moved. It is copied to a new .dts snapshot
                // and stats.xml is reset to an empty root, so later appends start a fresh batch.
                if (el.HasElements)
                {
                    CopyStatsToSend();
                }
                // Snapshots left by earlier failed sends are picked up here too, so they are
                // retried together with the new one.
                var toSend = GetStatsToSend();
                if (toSend.Count == 0)
                {
                    return true;
                }
                // The root of every snapshot becomes a child of one files element, and all of them
                // go in a single request.
                XElement srvEl = new XElement("files");
                foreach (var item in toSend.Values)
                {
                    srvEl.Add(item);
                }

                bool res = SendXmlToServer(srvEl);
                if (res)
                {
                    // Snapshots are deleted only after success; when the send returns false they
                    // stay on disk for the next call. Any exception, including an unreadable .dts
                    // file in GetStatsToSend, makes the method return false.
                    foreach (var k in toSend.Keys)
                    {
                        File.Delete(k);
                    }
                }
                return res;
            }
            catch (Exception)
            {
                return false;
            }
        }

        static string GetCurrentDate()
        {
            // Produces year, month, day, hour, minute and second separated by underscores, so the
            // result can be used in file names.
            return DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss");
        }

        static string GetStatsDir()
        {
            // Both folder levels are created on demand, so every path helper can be called before
            // any file exists.
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "eMPendium");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            dir = Path.Combine(dir, "cache");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }

            return dir;
        }

        static string GetStatsPath()
        {
            return Path.Combine(GetStatsDir(), STATSFILENAME);
        }

        static string GetExceptionPath()
        {
            return Path.Combine(GetStatsDir(), EXCEPTIONFILENAME);
        }

        static string GetStatsToSendPath()
        {
            // Milliseconds are appended to the timestamp, which only resolves to the second, to
            // keep snapshot names distinct. File.Copy in CopyStatsToSend throws if the name
            // already exists.
            return Path.Combine(GetStatsDir(), string.Format("{0}_{1}.dts", GetCurrentDate(), DateTime.Now.Millisecond));
        }

        /// <summary>
        /// Для статистики записанной в неправильном формате
        /// </summary>
        static string GetBackupStatsPath()
        {
            return Path.Combine(GetStatsDir(), DateTime.Now.ToString(string.Format("{0}.bak", GetCurrentDate())));
        }

        static void generateEmptyStats(string path)
        {
            // An empty root element is the valid starting content that every loader expects.
            new XElement(ROOTNAME).Save(path);
        }

        /// <summary>
        /// Every call reloads and rewrites the whole stats file. The set element is created on
        /// first use. Returns false on any failure; a file that fails to load is replaced by an
        /// empty one first.
        /// </summary>
        static bool AddStatItem(XElement el, string setName)
        {
            try
            {
                // GetStats takes the same lock again on this thread, which Monitor allows, so the
                // load, the append and the save form one step against other writers.
                lock (_syncObject)
                {
                    var stats = GetStats();
                    var set = stats.Element(setName);
                    // The first item of a kind creates its set; for example, the first
                    // AddOperationItem call adds an operations element under data.
                    if (set == null)
                    {
                        set = new XElement(setName);
                        stats.Add(set);
                    }
                    set.Add(el);
                    SaveStats(stats);

                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        static int? getExceptionsCount()
        {
            try
            {
                var stats = GetStats();
                // Counts Exception children across every exceptions set in the live file; a
                // missing set contributes 0.
                int ret = stats.Elements(EXCEPTIONSSETNAME).Sum(exs => exs.Elements("Exception").Count());
                var toSend = GetStatsToSend();
                if (toSend.Count == 0)
                {
                    return ret;
                }
                // Adds the same count for each pending .dts snapshot, so exceptions that were
                // moved to a snapshot but not yet sent are included.
                ret += toSend.Values.Sum(xml => xml.Elements(EXCEPTIONSSETNAME).Sum(exs => exs.Elements("Exception").Count()));
                return ret;
            }
            catch (Exception)
            {
                return null;
            }
        }

        static void SaveStats(XElement el)
        {
            // Overwrites stats.xml entirely with the in-memory tree.
            el.Save(GetStatsPath());
        }

        public static void LogCriticalException(string lines)
        {
            try
            {
                // Opens the file in append mode, creating it if absent; each call writes one line
                // ending with a timestamp, and every error is ignored.
                using (var writer = new StreamWriter(GetExceptionPath(), true))
                {
                    writer.WriteLine(lines + " TIME: " + DateTime.Now.ToString("yy-MM-ddThh:mm:ss.fff"));
                }
            }
            catch { }
        }

        static XElement GetStats()
        {
            var path = GetStatsPath();
            lock (_syncObject)
            {
                XElement ret = null;
                // A missing file is first created empty, so the load below always has something to
                // read.
                if (!File.Exists(path))
                {
                    generateEmptyStats(path);
                }
                try
                {
                    ret = XElement.Load(path);
                }
                catch (Exception)
                {
                    // A file that fails to parse is kept as a .bak copy before being reset, and an
                    // empty root is returned so callers can carry on.
                    File.Copy(path, GetBackupStatsPath());
                    generateEmptyStats(path);
                    ret = new XElement(ROOTNAME);
                }
                return ret;
            }
        }

        static Dictionary<string, XElement> GetStatsToSend()
        {
            Dictionary<string, XElement> ret = new Dictionary<string, XElement>();
            // Keys are the full paths of all .dts snapshots, used later for deletion; any file
            // that fails to load throws out of this method.
            var files = Directory.GetFiles(GetStatsDir(), "*.dts");
            foreach (var file in files)
            {
                ret.Add(file, XElement.Load(file));
            }
            return ret;
        }

        static void CopyStatsToSend()
        {
            // The copy and the reset happen under the stats lock, so no append can land between
            // them and be lost.
            lock (_syncObject)
            {
                File.Copy(GetStatsPath(), GetStatsToSendPath());
                generateEmptyStats(GetStatsPath());
            }
        }

        static bool SendXmlToServer(XElement element)
        {
            try
            {
                // Each request gets a new GUID as its identifier. Success means the answer's error
                // code is 0, and any exception counts as failure.
                var answer = ErrorSender.StatsRequest(Guid.NewGuid().ToString(), element);
                return answer.Err.iCode == 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
