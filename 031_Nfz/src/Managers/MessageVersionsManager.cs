/*
 * Resolves which plug-in DLL implements a message, given a message code and either a date, a
 * version string or a row ID, then loads that DLL and creates an instance of a named manager type
 * from it, cast to an NfzMessages interface. Version rows are read from the database by
 * loadAssembliesInfo into the shared NfzContextManager.MessageVersionInfos dictionary, keyed by
 * code. Every lookup first triggers that load if the dictionary is still null. The private
 * GetMessageVersionInfo overloads pick an entry and resolve its Type, caching it on the entry, and
 * the Get...Interface methods turn that Type into a new instance. Errors in public methods are
 * logged and come back as null rather than as exceptions.
 */
using SelteTix;
using NfzMessages;
using NfzMessages.Interfaces;
using NfzMessages.Messages;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlneLin.Data;

namespace Nfz.Managers
{
    /// <summary>
    /// All members are static and keep no state of their own; the only shared state is the
    /// dictionary held by NfzContextManager.
    /// </summary>
    public class MessageVersionsManager
    {
        /// <summary>
        /// Full type names looked up inside the DLL chosen for a message code; the name must match
        /// a type in that DLL exactly or GetType throws. SWIAD entries are asked for both the
        /// settlement and the exam type, and REF and R_UMX entries both use the REF type name.
        /// </summary>
        private const string DECLTYPENAME = "NFZDekl.DeclManager";
        private const string SWIADTYPENAME = "NfzSwiad.NfzSettlementManager";
        private const string SWIADEXAMTYPENAME = "NfzSwiad.SwiadExam";
        private const string CONTRACTTYPENAME = "NfzContract.NfzContractManager";
        private const string JGPTYPENAME = "NfzJGP.NfzJgpManager";
        private const string QUEUESTYPENAME = "NFZLiocz.NfzQueuesManager";
        private const string ZBPOZTYPENAME = "NFZZbpoz.ZbpozManager";
        private const string REFTYPENAME = "NFZRef.NfzInvoicesManager";
        private const string FAKTTYPENAME = "NfzFakt.NfzFaktManager";
        /// <summary>
        /// Message codes used as keys of MessageVersionInfos, so they must equal the CODE values
        /// returned by the stored procedure; FAKT and R_UMX are passed as literals in their
        /// getters.
        /// </summary>
        private const string CONTRACTCODE = "UMX";
        private const string QUEUESCODE = "LIOCZ";
        private const string ZBPOZCODE = "ZBPOZ";
        private const string DECLCODE = "DEKL";
        private const string VISITCODE = "SWIAD";
        private const string JGPCODE = "JGP";
        private const string REFCODE = "REF";

        /// <summary>
        /// Picks the contract entry whose date range contains the given day and instantiates its
        /// manager type. A missing code, no matching range, a DLL or type that cannot be loaded, or
        /// a type not implementing IContracts all end in null. The other Get...Interface methods
        /// follow this same pattern, so callers must check for null.
        /// </summary>
        public static IContracts GetContractInterface(DateTime date)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(CONTRACTCODE, date, CONTRACTTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IContracts>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Looks up REF by exact version string; passing string.Empty as nfzVersion makes the
        /// NfzVersion column irrelevant, so the first row with that version in load order is used.
        /// </summary>
        public static IInvoices GetRefInterface(string version)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(REFCODE, version, string.Empty, REFTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IInvoices>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Same version lookup as GetRefInterface(string) but under the R_UMX code while still
        /// asking for the REF manager type, so R_UMX rows must name a DLL that contains that type
        /// and implements IInvoices.
        /// </summary>
        public static IInvoices GetRUMXInterface(string version)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo("R_UMX", version, string.Empty, REFTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IInvoices>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        public static IFaktManager GetFaktInterface(DateTime date)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo("FAKT", date, FAKTTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IFaktManager>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        public static IInvoices GetRefInterface(DateTime date)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(REFCODE, date, REFTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IInvoices>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        public static IQueues GetQueuesInterface(DateTime date)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(QUEUESCODE, date, QUEUESTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IQueues>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        public static IZbpoz GetZbpozInterface(DateTime date)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(ZBPOZCODE, date, ZBPOZTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IZbpoz>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Version must match exactly; nfzVersion narrows the choice only when it is non-empty,
        /// otherwise the first row with that version wins.
        /// </summary>
        public static IDeclarations GetDeclInterface(string version, string nfzVersion)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(DECLCODE, version, nfzVersion, DECLTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IDeclarations>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        public static IDeclarations GetDeclInterface(DateTime date)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(DECLCODE, date, DECLTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IDeclarations>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the SWIAD entry for a database row ID with its Type resolved to the settlement
        /// manager, without creating an instance; an exam type previously cached on that entry is
        /// replaced.
        /// </summary>
        public static MessageVersionInfo GetSwiadInfo(int assemblyID)
        {
            try
            {
                return GetMessageVersionInfo(VISITCODE, assemblyID, SWIADTYPENAME);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the cached SWIAD list itself, not a copy, so a caller that changes it changes
        /// the shared cache; no types are resolved here. If no SWIAD rows were loaded, the indexer
        /// throws KeyNotFoundException and the catch returns null.
        /// </summary>
        public static List<MessageVersionInfo> GetSwiadsInfo()
        {
            try
            {
                if (NfzContextManager.MessageVersionInfos == null)
                    loadAssembliesInfo();
                return NfzContextManager.MessageVersionInfos[VISITCODE];
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the shared queue list like GetSwiadsInfo, but first makes every entry carry the
        /// queue manager type. If one DLL fails, the exception leaves the loop and the result is
        /// null, while entries resolved before it keep their cached Type.
        /// </summary>
        public static List<MessageVersionInfo> GetLioczInfo()
        {
            try
            {
                if (NfzContextManager.MessageVersionInfos == null)
                    loadAssembliesInfo();

                List<MessageVersionInfo> result = NfzContextManager.MessageVersionInfos[QUEUESCODE];
                // Every queue entry without the queue type cached gets its DLL loaded and its type
                // resolved, not only the entry that is eventually used.
                foreach (MessageVersionInfo mi in result)
                    if (mi.Type == null || mi.Type.FullName != QUEUESTYPENAME)
                        mi.Type  = GetType(mi.DllName, QUEUESTYPENAME);
                return result;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Selects the SWIAD entry by database ID instead of by date, so a caller can get a
        /// specific version regardless of date ranges.
        /// </summary>
        public static ISwiadManager GetSwiadInterface(int assemblyID)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(VISITCODE, assemblyID, SWIADTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<ISwiadManager>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        public static ISwiadManager GetSwiadInterface(DateTime date)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(VISITCODE, date, SWIADTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<ISwiadManager>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// Uses the same SWIAD entries as GetSwiadInterface(DateTime) but a different type name, so
        /// alternating the two calls on one entry reloads its DLL each time.
        /// </summary>
        public static ISwiadExam GetSwiadExamInterface(DateTime date)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(VISITCODE, date, SWIADEXAMTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<ISwiadExam>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        public static IJGP GetJgpInterface(DateTime date)
        {
            try
            {
                MessageVersionInfo versionInfo = GetMessageVersionInfo(JGPCODE, date, JGPTYPENAME);
                if (versionInfo == null) return null;
                else return GetInterface<IJGP>(versionInfo.Type);
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        private static string GetFilePath(string fileName)
        {
            // Plug-in DLLs are looked for beside the executable: a DllName of X becomes X.dll in
            // the folder of Application.ExecutablePath, so DllName is stored without the
            // extension.
            return Path.Combine(new FileInfo(Application.ExecutablePath).DirectoryName, string.Format("{0}.dll", fileName));
        }

        private static Assembly GetAssemblyFromFile(string fileName)
        {
            try
            {
                string filePath = GetFilePath(fileName);
                // The file is read fully into memory and loaded from bytes, so the loaded assembly
                // does not keep the DLL file open; each call loads a fresh copy of the assembly.
                byte[] bytes = File.ReadAllBytes(filePath);
                return Assembly.Load(bytes);
            }
            catch (Exception ex)
            {
                // Logs with the file name and rethrows, so the calling lookup logs the error a
                // second time and returns null.
                SelteTix.SelteTix.LogError(ex, string.Format("Exception in MessageVersionsManager.GetAssemblyFromFile, File's name: {0}", fileName));
                throw;
            }
        }

        private static Type GetType(string fileName, string typeName)
        {
            Assembly assembly = GetAssemblyFromFile(fileName);
            // Assembly.GetType returns null rather than throwing when the name is absent, which is
            // why the explicit check follows.
            Type type = assembly.GetType(typeName);
            if (type == null)
                throw new InvalidOperationException(string.Format("Incorrect assembly or type's name!!! Name :{0}",typeName));
            return type;
        }

        private static T GetInterface<T>(Type type)
        {
            // Needs a public parameterless constructor and creates a new object on every call; if
            // the type does not implement T, the cast throws InvalidCastException, which the
            // calling getter turns into null.
            return (T)Activator.CreateInstance(type);
        }

        private static MessageVersionInfo GetMessageVersionInfo(string messageCode, DateTime date, string typeName)
        {
            try
            {
                // Time of day is dropped so a boundary day still matches: a call at 14:30 on a
                // range's last day satisfies ToDate >= date when ToDate is stored at that day's
                // midnight.
                date = date.Date;
                
                if (NfzContextManager.MessageVersionInfos == null)
                    loadAssembliesInfo();
                // An unknown code yields null here rather than an exception.
                if (!NfzContextManager.MessageVersionInfos.ContainsKey(messageCode))
                    return null;
                var mis = NfzContextManager.MessageVersionInfos[messageCode];

                // A null FromDate or ToDate leaves that side of the range open; the HasValue
                // checks are needed because comparing a null DateTime? with a date yields false.
                // When ranges overlap, the first entry in the stored procedure's row order wins.
                var mi = mis.FirstOrDefault(a => (a.FromDate <= date || !a.FromDate.HasValue) && (a.ToDate >= date || !a.ToDate.HasValue));
                if (mi == null) return null;

                // Only one Type is cached per entry; asking the same entry for a different type
                // name reloads the DLL and overwrites the cache. The entry object is shared, so
                // later callers see the new Type.
                if (mi.Type == null || mi.Type.FullName != typeName)
                    mi.Type = GetType(mi.DllName, typeName);
                return mi;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }

        private static MessageVersionInfo GetMessageVersionInfo(string messageCode, int assemblyID, string typeName)
        {
            try
            {
                if (NfzContextManager.MessageVersionInfos == null)
                    loadAssembliesInfo();
                // An unknown code makes the indexer throw KeyNotFoundException, which the catch
                // below logs and turns into null.
                var mis = NfzContextManager.MessageVersionInfos[messageCode];
                // If an ID appears more than once, the first entry in load order is used.
                var mi = mis.FirstOrDefault(a => a.ID == assemblyID);
                if (mi == null) return null;

                if (mi.Type == null || mi.Type.FullName != typeName)
                    mi.Type = GetType(mi.DllName, typeName);
                return mi;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
        
        /// <summary>
        /// Reads every version row from usp_getNfzAllMessageVersions and groups the rows by CODE,
        /// keeping row order within each list; the FirstOrDefault lookups depend on that order for
        /// precedence. The connection, command and reader are disposed by the using blocks.
        /// </summary>
        private static void loadAssembliesInfo()
        {
            using (var conn = NfzContextManager.GetConnection())
            {
                using (var com = new System.Data.SqlClient.SqlCommand("usp_getNfzAllMessageVersions", conn))
                {
                    using (var dr = com.ExecuteReader())
                    {
                        // The dictionary is assigned before the first row is read, so a query with
                        // no rows leaves it empty rather than null, and later calls do not query
                        // again.
                        NfzContextManager.MessageVersionInfos = new Dictionary<string, List<MessageVersionInfo>>();

                        while (dr.Read())
                        {
                            string code = dr.GetStringValue("CODE");
                            MessageVersionInfo mi = new MessageVersionInfo();
                            mi.DllName = dr.GetStringValue("DLLNAME");
                            // FROMDATE and TODATE are read as nullable values, which is what
                            // allows a range to be open on either side.
                            mi.FromDate = dr.GetNullableDateTimeValue("FROMDATE");
                            mi.ToDate = dr.GetNullableDateTimeValue("TODATE");
                            mi.NfzVersion = dr.GetStringValue("NFZVERSION");
                            mi.Version = dr.GetStringValue("VERSION");
                            // Type is left unset here and is resolved lazily the first time a
                            // lookup picks this entry.
                            mi.ID = dr.GetInt32Value("ID");
                            mi.Code = code;
                            // The first row of a code creates its list; later rows with the same
                            // code are appended to it.
                            if (!NfzContextManager.MessageVersionInfos.ContainsKey(code))
                                NfzContextManager.MessageVersionInfos.Add(code, new List<MessageVersionInfo>());

                            NfzContextManager.MessageVersionInfos[code].Add(mi);
                        }
                    }

                }
            }
        }

        private static MessageVersionInfo GetMessageVersionInfo(string messageCode, string version, string nfzVersion, string typeName)
        {
            try
            {
                if (NfzContextManager.MessageVersionInfos == null)
                    loadAssembliesInfo();
                if (!NfzContextManager.MessageVersionInfos.ContainsKey(messageCode))
                    return null;
                var mis = NfzContextManager.MessageVersionInfos[messageCode];

                // Version is compared with ==, which is exact and case-sensitive. A null or empty
                // nfzVersion matches any NfzVersion, so ("A", "") takes the first row with Version
                // "A", while ("A", "B") also requires NfzVersion "B".
                var mi = mis.FirstOrDefault(a => a.Version == version && (string.IsNullOrEmpty(nfzVersion) || a.NfzVersion == nfzVersion));
                if (mi == null) return null;

                if (mi.Type == null || mi.Type.FullName != typeName)
                    mi.Type = GetType(mi.DllName, typeName);
                return mi;
            }
            catch (Exception ex)
            {
                SelteTix.SelteTix.LogError(ex);
                return null;
            }
        }
    }
}
